/*
 * Builds the form for creating a private room or editing an existing one. Awake collects the
 * private channels of three games and reads twelve entry minimums from the game contents.
 * SetPopupType stores the mode and the room, then Refresh fills the game, stake and entry
 * dropdowns. Change_MinBet rebuilds the entry choices for the chosen stake. Click_Create_Game
 * turns the selections back into a room request, with isCreate false for an update. In create
 * mode, Update enables the create button only while the title is not empty.
 */
using dravira;
using System.Collections.Generic;
using UnityEngine;

public class Popup_PrivateLounge_ManageRoom : Popup_Base
{
	[Header ("Input Value")]
	public GameObject obj_title_make;
	public GameObject obj_update_make;
	public UILabel label_title_value;
	public UILabel label_password_value;
	[Header ("Popup List")]
	public UIPopupList GameList_popup;
	public UIPopupList MinBet_popup;
	public UIPopupList MinChip_popup;
	public UISprite sprite_game;
	public UISprite sprite_minBet;
	public UIButton button_game;
	public UIButton button_minBet;
	[Header ("Parameter")]
	public UISprite sprite_button;
	public UILabel label_button;
	public UIButton button_create;
	/// <summary>
	/// Defaults to CREATE, the enum's zero value, until SetPopupType sets it.
	/// </summary>
	private POPUP_TYPE current_Type;

	public UILabel label_roomNumber;
	public Color32 Disable_Button_Sprite;
	public Color32 Disable_Button_Label;
	public Color32 Enable_Button_Label;

	/// <summary>
	/// Each pair is copied into the matching dropdown's move-to-position fields whenever Refresh
	/// rebuilds that list.
	/// </summary>
	public float Game_ListBox_X = -100f;
	public float Game_ListBox_Y = -100f;
	public float MinBet_ListBox_X = -100f;
	public float MinBet_ListBox_Y = -100f;
	public float MinChip_ListBox_X = -100f;
	public float MinChip_ListBox_Y = -100f;

	/// <summary>
	/// One entry per private channel across all three games, in channel order. Every reader filters
	/// by game and sorts by stake again.
	/// </summary>
	List<PrivateGameInfo> pGameInfo = new List<PrivateGameInfo> ();
	TPrivateRoom privateRoomInfo;
	/// <summary>
	/// Once a typed title is detected, this stays true for the life of the popup and random
	/// template titles stop.
	/// </summary>
	bool isChangedTitle;
	/// <summary>
	/// Twelve entry minimums, four per game in the order Pokdeng, Kaokay, Hold'em, read from the PRIVATE1
	/// to PRIVATE12 content keys.
	/// </summary>
	long[] MinEntry = new long[12];
	/// <summary>
	/// Blocks Refresh until Awake has filled pGameInfo and MinEntry.
	/// </summary>
	bool isFirst = true;

	/// <summary>
	/// Refresh handles only CREATE and UPDATE. For INVITE it just greys the pickers and hides both
	/// title objects.
	/// </summary>
	public enum POPUP_TYPE
	{
		CREATE = 0,
		UPDATE,
		INVITE}

	;

	struct PrivateGameInfo
	{
		/// <summary>
		/// For POKDENG, minBet holds the channel's minBet. For SYRIBEX and HOLDEM it holds
		/// smallBet.
		/// </summary>
		public dravira.Game game;
		public long minBet;
		public long id;
	}

	public override void Awake ()
	{
		base.Awake ();

		foreach (var channel in GameManager.Get().channels)
		{
			if (channel.isPrivate) {
				var getdata = new PrivateGameInfo ();
				getdata.game = dravira.Game.POKDENG;
				getdata.id = channel.id;
				getdata.minBet = channel.minBet;
				pGameInfo.Add (getdata);
			}
		}
		
		// Kaokay and Hold'em channels take smallBet as their minimum bet, while Pokdeng uses minBet.
		foreach (var channel in GameManager.Get().b9_channels)
		{
			if (channel.isPrivate) {
				var getdata = new PrivateGameInfo ();
				getdata.game = dravira.Game.SYRIBEX;
				getdata.id = channel.id;
				getdata.minBet = channel.smallBet;
				pGameInfo.Add (getdata);
			}
		}
		
		foreach (var channel in GameManager.Get().hd_channels)
		{
			if (channel.isPrivate) {
				var getdata = new PrivateGameInfo ();
				getdata.game = dravira.Game.HOLDEM;
				getdata.id = channel.id;
				getdata.minBet = channel.smallBet;
				pGameInfo.Add (getdata);
			}
		}

		var SettingData = GameManager.Get ().GameContetns;

		// PRIVATE1 lands in MinEntry[0] and PRIVATE12 in MinEntry[11], each found by an exact key
		// match.
		for (int i=0; i<12; i++) {
			string keyString = string.Format ("PRIVATE{0}", i + 1);

			ContentsBinaryMaker.GameContents PrivateSettingData = SettingData.Find (obj => obj.key == keyString);
			MinEntry[i] = PrivateSettingData.amount1;
		}
		isFirst = false;
	}
	
	// Use this for initialization
	void Start ()
	{
		Refresh ();
	}

	public void Refresh ()
	{
		if (isFirst)
			return;
		// Outside create mode the game and stake pickers are dimmed and disabled, which matches
		// the single-item lists the UPDATE branch fills.
		sprite_game.color = (current_Type == POPUP_TYPE.CREATE) ? new Color (1, 1, 1, 1) : new Color (0.5f, 0.5f, 0.5f, 1);
		sprite_minBet.color = (current_Type == POPUP_TYPE.CREATE) ? new Color (1, 1, 1, 1) : new Color (0.5f, 0.5f, 0.5f, 1);
		button_game.enabled = (current_Type == POPUP_TYPE.CREATE) ? true : false;
		button_minBet.enabled = (current_Type == POPUP_TYPE.CREATE) ? true : false;

		label_button.text = (current_Type == POPUP_TYPE.CREATE) ? Localization.Get ("P00921") : Localization.Get ("P00012");

		obj_title_make.SetActive (current_Type == POPUP_TYPE.CREATE);
		obj_update_make.SetActive (POPUP_TYPE.UPDATE == current_Type);

		if (POPUP_TYPE.CREATE == current_Type) {
			// The game list is filled only while it has no value, so a later Refresh keeps the
			// game the user picked.
			if (string.Empty == GameList_popup.value) {
				GameList_popup.Clear ();
				GameList_popup.dropdownlist_movetoposition_x = Game_ListBox_X;
				GameList_popup.dropdownlist_movetoposition_y = Game_ListBox_Y;
				GameList_popup.AddItem (Localization.Get ("P00376"));
				GameList_popup.AddItem (Localization.Get ("P00377"));
				GameList_popup.AddItem (Localization.Get ("P00378"));
				GameList_popup.value = Localization.Get ("P00376");
			}

			// A non-empty title that differs from all six template texts counts as typed by the
			// user. Otherwise one of the selected game's two templates is written at random.
			if (!isChangedTitle) {

				if (label_title_value.text != Localization.Get ("P00922") && 
					label_title_value.text != Localization.Get ("P00923") &&
					label_title_value.text != Localization.Get ("P00924") && 
					label_title_value.text != Localization.Get ("P00925") &&
					label_title_value.text != Localization.Get ("P00926") && 
					label_title_value.text != Localization.Get ("P00927") && 
					label_title_value.text.Length > 0) {
					//입력값이 템플릿 문구와 다르다면 isChange 변수를 true로 변경
					isChangedTitle=true;
				}
				
				if(!isChangedTitle)
				{
					if (GameList_popup.value == Localization.Get ("P00376")) {
						//홀덤이라면
						int RandomNumber = UnityEngine.Random.Range (0, 2);
						label_title_value.text = (RandomNumber == 0) ? Localization.Get ("P00922") : Localization.Get ("P00923");
					} else if (GameList_popup.value == Localization.Get ("P00377")) {
						//바둑이라면
						int RandomNumber = UnityEngine.Random.Range (0, 2);
						label_title_value.text = (RandomNumber == 0) ? Localization.Get ("P00924") : Localization.Get ("P00925");
					} else if (GameList_popup.value == Localization.Get ("P00378")) {
						//하이로우라면
						int RandomNumber = UnityEngine.Random.Range (0, 2);
						label_title_value.text = (RandomNumber == 0) ? Localization.Get ("P00926") : Localization.Get ("P00927");
					}
				}
			}



			// The entry list is only cleared here. Change_MinBet fills it for the chosen stake.
			MinChip_popup.Clear ();
			MinChip_popup.dropdownlist_movetoposition_x = MinChip_ListBox_X;
			MinChip_popup.dropdownlist_movetoposition_y = MinChip_ListBox_Y;
			MinBet_popup.Clear ();
			MinBet_popup.dropdownlist_movetoposition_x = MinBet_ListBox_X;
			MinBet_popup.dropdownlist_movetoposition_y = MinBet_ListBox_Y;

			if (GameList_popup.value == Localization.Get ("P00376")) {
				//홀덤이라면
				var targetList = pGameInfo.FindAll (obj => obj.game == dravira.Game.POKDENG);
				targetList.Sort((x, y) => x.minBet.CompareTo(y.minBet));
				foreach (var node in targetList) {
					MinBet_popup.AddItem(string.Format("{0:#,##0}", node.minBet));
				}
				MinBet_popup.value = string.Format ("{0:#,##0}", targetList [0].minBet);
			} else if (GameList_popup.value == Localization.Get ("P00377")) {
				//바둑이라면
				var targetList = pGameInfo.FindAll (obj => obj.game == dravira.Game.SYRIBEX);
				targetList.Sort((x, y) => x.minBet.CompareTo(y.minBet));
				foreach (var node in targetList) {
					MinBet_popup.AddItem(string.Format("{0:#,##0}", node.minBet));
				}
				MinBet_popup.value = string.Format ("{0:#,##0}", targetList [0].minBet);
			} else {
				//하이로우라면
				var targetList = pGameInfo.FindAll (obj => obj.game == dravira.Game.HOLDEM);
				targetList.Sort((x, y) => x.minBet.CompareTo(y.minBet));
				foreach (var node in targetList) {
					MinBet_popup.AddItem(string.Format("{0:#,##0}", node.minBet));
				}
				MinBet_popup.value = string.Format ("{0:#,##0}", targetList [0].minBet);
			}

		} else if (POPUP_TYPE.UPDATE == current_Type) {
			// Update mode reads privateRoomInfo throughout, so SetPopupType must have been given a
			// room.
			label_roomNumber.text = string.Format ("{0}", privateRoomInfo.id);
			GameList_popup.Clear ();
			MinChip_popup.dropdownlist_movetoposition_x = MinChip_ListBox_X;
			MinChip_popup.dropdownlist_movetoposition_y = MinChip_ListBox_Y;
			MinBet_popup.dropdownlist_movetoposition_x = MinBet_ListBox_X;
			MinBet_popup.dropdownlist_movetoposition_y = MinBet_ListBox_Y;
			label_title_value.text = privateRoomInfo.title;
			
		// A game outside these three leaves the list value as it was, and the checks below then
		// fall through to Hold'em.
		if (privateRoomInfo.game == dravira.Game.POKDENG) {
				GameList_popup.value = Localization.Get ("P00376");
			}
			else if (privateRoomInfo.game == dravira.Game.SYRIBEX) {
				GameList_popup.value = Localization.Get ("P00377");
			}
			else if (privateRoomInfo.game == dravira.Game.HOLDEM) {
				GameList_popup.value = Localization.Get ("P00378");
			}
			label_password_value.text = privateRoomInfo.password;

			// The game list holds only the room's game, and the stake list only the room's stake.
			if (GameList_popup.value == Localization.Get ("P00376")) {
				//홀덤이라면
				GameList_popup.AddItem (Localization.Get ("P00376"));
				GameList_popup.value = Localization.Get ("P00376");

				MinBet_popup.Clear ();
				MinBet_popup.AddItem (string.Format ("{0:#,##0}", privateRoomInfo.minBet));
				MinBet_popup.value = string.Format ("{0:#,##0}", privateRoomInfo.minBet);

				// Runs after the stake list holds just the room's stake, so the entry choices
				// match that stake. The room's entryMinMoney then replaces the default selection.
				Change_MinBet ();

				MinChip_popup.value = string.Format ("{0:#,##0}", privateRoomInfo.entryMinMoney);
				
			} else if (GameList_popup.value == Localization.Get ("P00377")) {
				//바둑이라면
				GameList_popup.AddItem (Localization.Get ("P00377"));
				GameList_popup.value = Localization.Get ("P00377");
				
				MinBet_popup.Clear ();
				MinBet_popup.AddItem (string.Format ("{0:#,##0}", privateRoomInfo.minBet));
				MinBet_popup.value = string.Format ("{0:#,##0}", privateRoomInfo.minBet);
				
				Change_MinBet ();

            
				MinChip_popup.value = string.Format ("{0:#,##0}", privateRoomInfo.entryMinMoney);
				
			} else {
				//하이로우라면
				GameList_popup.AddItem (Localization.Get ("P00378"));
				GameList_popup.value = Localization.Get ("P00378");
				
				MinBet_popup.Clear ();
				MinBet_popup.AddItem (string.Format ("{0:#,##0}", privateRoomInfo.minBet));
				MinBet_popup.value = string.Format ("{0:#,##0}", privateRoomInfo.minBet);
				
				Change_MinBet ();

				MinChip_popup.value =  string.Format ("{0:#,##0}", privateRoomInfo.entryMinMoney);
				
			}
		}
		
		
	}

	/// <summary>
	/// Rebuilds the entry-minimum list for the current game and stake. The stake text has its
	/// commas stripped before parsing, so "12,000" becomes 12000.
	/// </summary>
	public void Change_MinBet ()
	{
		MinChip_popup.Clear ();
		var MinBet = MinBet_popup.value.Replace (",", string.Empty);
		var value = long.Parse (MinBet);

		if (GameList_popup.value == Localization.Get ("P00376")) {//홀덤이라면
			// The stake's position in the list sorted by bet picks the entries. Only positions 0
			// to 3 are handled, so an unmatched stake, or one at position 4 or later, leaves the
			// list empty.
			var target = pGameInfo.FindAll (obj => obj.game == dravira.Game.POKDENG);
			target.Sort((x, y) => x.minBet.CompareTo(y.minBet));

			// The stake's rank in the sorted list sets how many entry choices remain; a higher
			// rank drops the lower entries. For Pokdeng, rank 2 offers MinEntry[2] and MinEntry[3].
			for (int i=0; i<target.Count; i++) {
				if (i == 0 && target [i].minBet == value) {
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [0]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [1]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [2]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [3]));
					MinChip_popup.value = string.Format ("{0:#,##0}", MinEntry [0]);
				} else if (i == 1 && target [i].minBet == value) {
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [1]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [2]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [3]));
					MinChip_popup.value = string.Format ("{0:#,##0}", MinEntry [1]);
				} else if (i == 2 && target [i].minBet == value) {
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [2]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [3]));
					MinChip_popup.value = string.Format ("{0:#,##0}", MinEntry [2]);
				} else if (i == 3 && target [i].minBet == value) {
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [3]));
					MinChip_popup.value = string.Format ("{0:#,##0}", MinEntry [3]);
				}
			}


			
		} else if (GameList_popup.value == Localization.Get ("P00377")) {//바둑이라면
			// SYRIBEX uses MinEntry[4] to [7]. For example, the second-lowest stake offers
			// MinEntry[5], [6] and [7] and selects MinEntry[5].
			var target = pGameInfo.FindAll (obj => obj.game == dravira.Game.SYRIBEX);
			target.Sort((x, y) => x.minBet.CompareTo(y.minBet));

			for (int i=0; i<target.Count; i++) {
				if (i == 0 && target [i].minBet == value) {
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [4]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [5]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [6]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [7]));
					MinChip_popup.value = string.Format ("{0:#,##0}", MinEntry [4]);
				} else if (i == 1 && target [i].minBet == value) {
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [5]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [6]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [7]));
					MinChip_popup.value = string.Format ("{0:#,##0}", MinEntry [5]);
				} else if (i == 2 && target [i].minBet == value) {
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [6]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [7]));
					MinChip_popup.value = string.Format ("{0:#,##0}", MinEntry [6]);
				} else if (i == 3 && target [i].minBet == value) {
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [7]));
					MinChip_popup.value = string.Format ("{0:#,##0}", MinEntry [7]);
				}
			}
			
		} else //하이로우라면
		{
			// Any other game label falls here and uses MinEntry[8] to [11] for HOLDEM stakes.
			var target=pGameInfo.FindAll(obj => obj.game == dravira.Game.HOLDEM);
			target.Sort((x, y) => x.minBet.CompareTo(y.minBet));
			
			for (int i=0; i<target.Count; i++) {
				if (i == 0 && target [i].minBet == value) {
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [8]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [9]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [10]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [11]));
					MinChip_popup.value = string.Format ("{0:#,##0}", MinEntry [8]);
				} else if (i == 1 && target [i].minBet == value) {
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [9]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [10]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [11]));
					MinChip_popup.value = string.Format ("{0:#,##0}", MinEntry [9]);
				} else if (i == 2 && target [i].minBet == value) {
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [10]));
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [11]));
					MinChip_popup.value = string.Format ("{0:#,##0}", MinEntry [10]);
				} else if (i == 3 && target [i].minBet == value) {
					MinChip_popup.AddItem (string.Format ("{0:#,##0}", MinEntry [11]));
					MinChip_popup.value = string.Format ("{0:#,##0}", MinEntry [11]);
				}
			}
		}
		
		
	}

	/// <summary>
	/// The room may be left null when creating. Refresh runs at once, so the call redraws the form
	/// in the new mode.
	/// </summary>
	public void SetPopupType (POPUP_TYPE _type, TPrivateRoom _privatroom = null)
	{
		privateRoomInfo = _privatroom;
		current_Type = _type;
		Refresh ();
	}

	/// <summary>
	/// Checks the chosen entry minimum against the player's game money, then sends a create or
	/// update request and hides the popup.
	/// </summary>
	public void Click_Create_Game ()
	{
		PlayFX ("SE_Button");
		var RequestData = new Packet ();
		var createdData = new dravira.CreatePrivateRoom ();
		RequestData.type = Packet.Type.CreatePrivateRoom;
		var roomInfo = new TPrivateRoom ();
		
		if (POPUP_TYPE.UPDATE == current_Type) {
			// Only an update reuses the existing room id. A new room's id is left at its default.
			roomInfo.id = privateRoomInfo.id;
		}

		var MinBet_str=MinBet_popup.value.Replace(",",string.Empty);
		var entry_Str=MinChip_popup.value.Replace(",",string.Empty);
		
		var MinEntryData = long.Parse (entry_Str);
		// gameMoney is converted through its string form to a long for the comparison.
		var target = long.Parse (GameManager.Get ().myPlayer.tplayer.@base.gameMoney.ToString ());
		// If the entry minimum is more than the player holds, a message popup is shown and nothing
		// is sent. The create button stays enabled.
		if (MinEntryData > target) {
			var getPopup1 = GameManager.Get().ShowPopup("Popup_PrivateRoom_Msg") as Popup_PrivateRoom_Msg;
			getPopup1.SetMsg(Localization.Get("P00929"),Localization.Get("P00930"));
			return;
		}
		else {
			// Disabled before sending. In create mode, Update turns it back on the next frame
			// while the title is not empty.
			button_create.enabled = false;
		}

		roomInfo.game = GetGameType (GameList_popup.value);
		roomInfo.title = label_title_value.text;
		roomInfo.password = label_password_value.text;
		// The stake is parsed as an int, so a stake beyond int range throws before any request is
		// built.
		roomInfo.minBet = int.Parse (MinBet_str);
		roomInfo.entryMinMoney = long.Parse (entry_Str);
		roomInfo.hostPlayer = GameManager.Get ().myPlayer.id;
		// The channel is the private channel whose game and stake both match the selections.
		roomInfo.channel = GetChannelInfo (roomInfo.game, roomInfo.minBet);

		createdData.isCreate = (POPUP_TYPE.CREATE == current_Type) ? true : false;
		createdData.privateRoom = roomInfo;
		Utility.AppendValue (RequestData, createdData);
		GameClient.Get ().SendPacket (RequestData);
		OnHideFinished ();
	}
	
	/// <summary>
	/// List.Find returns a default struct when nothing matches, so an unmatched game and stake give
	/// channel id 0.
	/// </summary>
	int GetChannelInfo (dravira.Game _game, int _minBet)
	{
		long _minbet = _minBet;
		return (int)(pGameInfo.Find (obj => obj.game == _game && obj.minBet == _minbet).id);
	}
	
	/// <summary>
	/// Maps a dropdown label to its game. P00376 gives POKDENG, P00377 gives SYRIBEX, and any other
	/// text, including an empty one, gives HOLDEM.
	/// </summary>
	dravira.Game GetGameType (string _str)
	{
		if (_str == Localization.Get ("P00376"))//홀덤이라면
			return dravira.Game.POKDENG;
		else if (_str == Localization.Get ("P00377"))//바둑이라면
			return dravira.Game.SYRIBEX;
		else
			return dravira.Game.HOLDEM;
	}

	/// <summary>
	/// Only create mode is handled. In other modes the create button keeps whatever state it was
	/// last given.
	/// </summary>
	void Update ()
	{
		if (current_Type == POPUP_TYPE.CREATE) {
			if (label_title_value.text.Length > 0) {
				button_create.enabled = true;
				sprite_button.color = new Color32 (255, 255, 255, 255);
				label_button.color = Enable_Button_Label;
			} else {
				button_create.enabled = false;
				sprite_button.color = Disable_Button_Sprite;
				label_button.color = Disable_Button_Label;
			}
		}
	}
}
