/*
 * A popup that asks the player to connect a Facebook account. OnOK locks the screen and logs in
 * with read permissions. It then fetches the user's name and sends a ConnectFacebook packet with
 * an "FB_"-prefixed id and a 128x128 picture URL. OnCancel hides the popup. The callback given to
 * Initialize is invoked only from OnCancel, with false.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Facebook.Unity;
using Facebook.MiniJSON;
using dravira;

public class Popup_FacebookConnect : Popup_Base {
	public delegate void Callback(bool result);

	private Callback _callback;

	public UILabel label;
	public UILabel titleLabel;
	public UIButton yesButton;
	public UIButton noButton;
	protected string facebook_ID;

	#region MonoBehaviour Interfaces
	public override void Awake()
	{
		base.Awake ();
	}
	#endregion

	#region Public Interfaces
	public void Initialize(Callback callback)
	{
		_callback = callback;
	}

	public void OnOK()
	{
		PlayFX ("SE_Button");

		GameManager.Get ().LockScreen ();
		FB.Init (delegate() {
		}, null, null);

		var perms = new List<string>() { "public_profile", "email", "user_friends" };
		// A login error unlocks the screen and leaves the popup open. On success the screen stays
		// locked after the packet is sent.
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
				cf.userID = facebook_ID = "FB_" + token.UserId;
				cf.name = fbName;
				cf.imageURL = fburl;
				Utility.AppendValue (packet, cf);
				GameClient.Get().SendPacket (packet);	
			}
		});
	}

	public void OnCancel()
	{
		PlayFX ("SE_Button");

		// Hides the popup before calling back, so the caller's handler runs with the popup already
		// hidden.
		Hide();
		if (_callback != null)
		_callback(false);
	}
	#endregion
}
