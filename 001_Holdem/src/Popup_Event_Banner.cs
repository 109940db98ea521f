/*
 * Shows an event banner popup built from a JSON string. Initialize stores the banner's id, button
 * link, button type, image URL and do-not-open setting, then starts loading the image into
 * bannerTexture. OnWebLink branches on the stored button type: it starts a Facebook login, opens
 * Popup_Shop_N and calls its OnChips, or opens the link. OnSetDoNotOpen records the current UTC
 * time under a per-banner key and closes the popup. The Facebook path locks the screen, logs in,
 * fetches the user's name and sends a ConnectFacebook packet to the game server.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Facebook.Unity;
using Facebook.MiniJSON;
using dravira;

public class Popup_Event_Banner : Popup_Base 
{
	public UITexture bannerTexture;

	private int id;
	private string link;
	private int button_type;
	private string img_url;
	/// <summary>
	/// Defaults to true, so OnSetDoNotOpen works unless the JSON sets is_view_popup_option to
	/// false.
	/// </summary>
	private bool isEnable_doNotOpen = true;

	/// <summary>
	/// These values match the numeric popup_button_type in the JSON. OnWebLink treats NONE,
	/// EXTERNAL, INTERNAL and unknown values alike, opening the link.
	/// </summary>
	private enum BANNER_TYPE
	{
		NONE 			= 0,
		EXTERNAL 		= 1,
		INTERNAL 		= 2,
		FACEBOOK_LOGIN 	= 3,
		POPUP_SHOP 		= 4,
	}
	protected string facebook_ID;

	#region MonoBehaviour Interfaces
	private void Start()
	{
	}

	private void Update()
	{
	}
	#endregion

	#region Public Interfaces
	public void Initialize(string _str, Popup_Base.Callback _callback)
	{
		callback = _callback;

		// Each key is optional, and a missing one leaves its field at the default. int.Parse and
		// Convert.ToBoolean throw if a value is present but is not a number or "true"/"false".
		Dictionary<string, object> dic = Json.Deserialize(_str) as Dictionary<string, object>;
		object obj;
		if (dic.TryGetValue("id", out obj)) {
			id = int.Parse (obj.ToString ());
		}
		if (dic.TryGetValue("popup_button_link", out obj)) {
			link = obj.ToString();
		}
		if (dic.TryGetValue("popup_button_type", out obj)) {
			button_type = int.Parse(obj.ToString());
			// The Facebook SDK is initialised as soon as a login banner is set up, before the
			// button is pressed.
			if (button_type == (int)BANNER_TYPE.FACEBOOK_LOGIN) {
				FB.Init (delegate() {
				}, null, null);
			}
		}
		if (dic.TryGetValue("popup_img_url", out obj)) {
			img_url = obj.ToString();
		}
		if (dic.TryGetValue("is_view_popup_option", out obj)) {
			isEnable_doNotOpen = System.Convert.ToBoolean (obj.ToString());
		}

		// Without popup_img_url the texture is left unchanged.
		if (img_url != null)
			TextureManager.Get ().LoadImage (img_url, bannerTexture);
	}

	public void OnWebLink()
	{
		if (button_type == (int)BANNER_TYPE.FACEBOOK_LOGIN) {
			PlayFX ("SE_Button");
			FacebookLogin();
		} else if (button_type == (int)BANNER_TYPE.POPUP_SHOP) {
			PlayFX ("SE_Button");
			Popup_Shop popup_shop = GameManager.Get ().ShowPopup ("Popup_Shop_N") as Popup_Shop;
			// OnChips runs from the shop's callback, not right after ShowPopup returns.
			popup_shop.AddCallback (delegate() {
				popup_shop.OnChips();
			});

		} else {
			// For other types, a missing link makes the button do nothing, not even play the
			// sound.
			if (link == null)
				return;
		
			PlayFX ("SE_Button");
			Application.OpenURL (link);
		}
	}

	public void OnSetDoNotOpen()
	{
		if (isEnable_doNotOpen == false)
			return;

		DateTime dt = System.DateTime.UtcNow;
		// The seconds value is cast to int because PlayerPrefs.SetInt takes an int. For id 7 the
		// key is "EVENT_ID7".
		long day_sec = (long)Utility.ToSeconds (dt);

		string key = "EVENT_ID" + id.ToString ();
		PlayerPrefs.SetInt(key, (int)day_sec);

		// Calls the base OnCancel directly to close the popup after saving.
		base.OnCancel ();
	}

	#endregion

	#region Facebook Interfaces
	public void FacebookLogin()
	{
		// The lock is released only when login or the Graph call fails. On success the screen
		// stays locked after the packet is sent.
		GameManager.Get ().LockScreen ();
		FB.Init (delegate() {
		}, null, null);

		var perms = new List<string>() { "public_profile", "email", "user_friends" };
		FB.LogInWithReadPermissions(perms, delegate(ILoginResult result) {
			if (result.Error == null) {
				AccessToken token = AccessToken.CurrentAccessToken;
				OnSuccessLoginedFB(token);
			}
			else {
				GameManager.Get ().UnlockScreen ();
			}
		});
	}

	void OnSuccessLoginedFB(AccessToken token)
	{
		FB.API ("me?fields=name", HttpMethod.GET, delegate(IGraphResult resultMe) {
			if (resultMe.Error != null) {
				GameManager.Get().UnlockScreen ();
			}
			else {
				IDictionary dict = Json.Deserialize(resultMe.RawResult) as IDictionary;
				string fbName = dict["name"].ToString ();
				string fburl = FacebookUtil.GetPictureURL(token.UserId, 128, 128);
				
				Packet packet = new Packet ();		
				ConnectFacebook cf = new ConnectFacebook ();
				packet.type = Packet.Type.ConnectFacebook;
				// The user id gets an "FB_" prefix and is kept in facebook_ID as well as in the
				// packet.
				cf.userID = facebook_ID = "FB_" + token.UserId;
				cf.name = fbName;
				cf.imageURL = fburl;
				Utility.AppendValue (packet, cf);
				GameClient.Get().SendPacket (packet);	
			}
		});
	}
	#endregion
}
