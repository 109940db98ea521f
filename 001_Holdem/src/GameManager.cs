/*
 * Holds the client's shared state in one eagerly created singleton: the logged-in player, one room
 * model per game type, channel lists sorted by their order, shop items, notices and audio volumes.
 * The constructor restores volumes and the last login from PlayerPrefs and loads the loading-popup
 * prefab and the game contents table. Login and room setup replace these fields wholesale. Popups
 * are stacked on the current scene with rising NGUI depths, so HandleSceneEntered must run before
 * any popup is shown. GameInfo parses the server bootstrap JSON and hands the game server address
 * to PlatformManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Facebook.MiniJSON;
using UnityEngine;
using dravira;

public class GameManager : EventPublisher {
		/// <summary>
		/// Built by the static initializer the first time the class is used; the private
		/// constructor keeps this the only instance.
		/// </summary>
		private static GameManager singleton = new GameManager ();
		public MyPlayer myPlayer;
		public Room room;
		public Bet9Room bet9room;
		public HoldemRoom hdroom;
		public PDBossRoom pdBossRoom;
		public BacRoom bacRoom;

		public List<TChannel> channels;
		public List<Bet9Channel> b9_channels;
		public List<HdChannel> hd_channels;
		public List<TChannel> pdBoss_channels;
		public List<BacChannel> bac_channels;

		public List<TShopItem> shopItems;
		public List<TNotice> notices;

		[HideInInspector]
		public Game LastPlayGame;
		[HideInInspector]
		public Game TopPlayGame;
		[HideInInspector]
		public TPrivateRoom pRoomInfo;

		private Scene_Base scene;
		private GameObject loadingPrefab;
		private Popup_Base loadingPopup;

		[HideInInspector]
		public List<MainMenu_Order> mainMenu_Big_order = new List<MainMenu_Order>();
		[HideInInspector]
		public List<MainMenu_Order> mainMenu_Small_order = new List<MainMenu_Order>();
		public List<Popup_Manager.Popup_Info> listEvent = new List<Popup_Manager.Popup_Info> ();
		[HideInInspector]
		public float finvitTime;

		/// <summary>
		/// Popups opened through ShowPopup, in opening order; their panel depths decide where the
		/// next popup is stacked, and HandlePopupHided and HasPopup remove entries.
		/// </summary>
		private List<Popup_Base> alerts = new List<Popup_Base>();
		
		public bool isChatPopUp;
		public LoadMailBoxResult _MailList;
		public EventMissionResult _tmpMission;

		public List<PPC_Broadcast_Mrg.BroadText> broad_text = new List<PPC_Broadcast_Mrg.BroadText> ();
		public List<string> newbieGuide = new List<string>();
		public Achievement G_Achievement;
		public VipGrades G_VipGrades;
		public bool fromMain = false;
		public bool RefillOrder = false;

		[HideInInspector]
		public float dTimeEmotion = 0;
		[HideInInspector]
		public float dTimeEmoticon = 0;
		public bool VipItem1Order = false;
		public bool VipItem3Order = false;
		public DateTime timeForPromotion1;

		public DL_SetWallet SetWalletLabel { get; set; }
		public DL_SetDiamond SetDiamond { get; set; }
		public RS_delegate RequestList { get; set; }
		public RS_delegate_l RequestReward { get; set; }

		public enum LANGUAGE_TYPE {
				KOREAN,
				ENGLISH,
				THAI,
				CHINESE
		}

		[HideInInspector]
		public int _language = (int)LANGUAGE_TYPE.THAI;
		public string packageName;
		public string piggy_reward_chip = "";
		public DateTime timeForPiggyBank;
		public int period_PiggyBank;
		public int period_Type_PiggyBank;
		public bool isOpenChestEvent = false;
		public bool ShowNewbieGuide = false;
		public List<ContentsBinaryMaker.GameContents> GameContetns = new List<ContentsBinaryMaker.GameContents>();
		
		[HideInInspector]
		public int is_newAchieve = 0;
		[HideInInspector]
		public int type_BG = 0;
		[HideInInspector]
		public bool Hide_Menu_For_Approval = false;
		/// <summary>
		/// -1 is the PlayerPrefs default read in the constructor, so it means no login was ever
		/// stored.
		/// </summary>
		public long _lastLogin = -1;

		/// <summary>
		/// Kept in 0..1 by the property setters; they are written to PlayerPrefs only by
		/// CommitOptions.
		/// </summary>
		private float _bgmVolume = 1;
		private float _fxVolume = 1;
		private float _voiceVolume = 1;

		public delegate void DL_SetWallet( long money );
		public delegate void DL_SetDiamond( long diamond );
		public delegate void RS_delegate(Packet.Type type, long id);
		public delegate void RS_delegate_l(Packet.Type type, long id);

		[HideInInspector]
		public bool hasEvent;

		public class	GameInfo{
			/// <summary>
			/// Stays null until DeserializeInfo reaches its last line, so a parse that throws
			/// partway never marks the info finished.
			/// </summary>
			public bool? finished;
			public string Msg_en,Msg_th;
			public List<string> wifiList = new List<string>();
			public int LatestIOSVersion = -1;
			public int LatestAOSVersion = -1;
			public int LatestFBVersion = -1;
			public int BundleVersion = -1;
			public bool IOSLocalBillingOn;
			public bool AOSLocalBillingOn;
			public string IOSBundleUrl,AOSBundleUrl,FBBundleUrl,ServerAddr;			

			public GameInfo(){}
			
			public void DeserializeInfo(string _str)
			{
                // BasicInfo, BundleInfo and GameInfo must all be objects in the JSON; if one is
                // missing, its lookup gives null and the next TryGetValue throws.
                IDictionary i_data = Json.Deserialize (_str) as IDictionary;								

				object aux;
				Dictionary<string,object> basicInfo = i_data["BasicInfo"] as Dictionary<string,object>;
				if(basicInfo.TryGetValue("ServerStatus",out aux)){
					// The status number is cast straight to the enum, so an unknown number still
					// yields a value. Values go through ToString before parsing, so a JSON number
					// or a numeric string both work.
					GameClient.Get().gameStatus = (GameClient.GAME_STATUS)int.Parse(aux.ToString());
				}
				if(basicInfo.TryGetValue("Message_en",out aux)){
					Msg_en = aux.ToString();
				}
				if(basicInfo.TryGetValue("Message_th",out aux)){
					Msg_th = aux.ToString();
				}
				if(basicInfo.TryGetValue("WifiList",out aux)){
					List<object> wifi = new List<object>();
					wifi = (List<object>)aux;
					// Every list entry must be a string, or the cast throws.
					wifiList = wifi.Select((s) => (string)s).ToList();				
				}
				if(basicInfo.TryGetValue("LatestIOSVersion",out aux)){
					LatestIOSVersion = int.Parse(aux.ToString());
				}
				if(basicInfo.TryGetValue("LatestAOSVersion",out aux)){
					LatestAOSVersion = int.Parse(aux.ToString());
				}
				if(basicInfo.TryGetValue("LatestFBVersion",out aux)){
					LatestFBVersion = int.Parse(aux.ToString());
				}
				if(basicInfo.TryGetValue("IOSLocalBillingOn",out aux)){
					IOSLocalBillingOn = bool.Parse(aux.ToString());
				}
				if(basicInfo.TryGetValue("AOSLocalBillingOn",out aux)){
					AOSLocalBillingOn = bool.Parse(aux.ToString());
				}
				Dictionary<string,object> BundleInfo = i_data["BundleInfo"] as Dictionary<string,object>;
				// BundleVersion is read first because the three URLs embed it; with base "B/" and
				// version 12, iOS and Android get "B/12/doublecasino_0" and the FB URL gets
				// "B/12_1/doublecasino_0". Without it, -1 is embedded.
				if(BundleInfo.TryGetValue("BundleVersion",out aux))
				{
					BundleVersion = int.Parse(aux.ToString());
				}
				if(BundleInfo.TryGetValue("IOSBundleUrl",out aux))
				{
					IOSBundleUrl = string.Format("{0}{1}/doublecasino_0",aux.ToString(),BundleVersion);
				}
				if(BundleInfo.TryGetValue("AOSBundleUrl",out aux))
				{
					AOSBundleUrl = string.Format("{0}{1}/doublecasino_0",aux.ToString(),BundleVersion);
				}
				if(BundleInfo.TryGetValue("FBBundleUrl",out aux))
				{
					FBBundleUrl = string.Format("{0}{1}_1/doublecasino_0",aux.ToString(),BundleVersion);
					
				}

				Dictionary<string,object> gameInfo = i_data["GameInfo"] as Dictionary<string,object>;
				if(gameInfo.TryGetValue("ServerAddr",out aux))
				{
					ServerAddr = aux.ToString();
				}						

				// Runs even when ServerAddr was absent, leaving the host null; the port is always
				// 8300.
				PlatformManager.Get().GameServerHost = ServerAddr;
				PlatformManager.Get().GameServerPort = 8300;

				finished = true;
				
			}
		}
		public GameInfo gameInfo = new GameInfo();

		private GameManager () {
                // Each saved volume defaults to 1 when no value has been stored.
                _bgmVolume = PlayerPrefs.GetFloat("VolumeBGM", 1);
                _fxVolume = PlayerPrefs.GetFloat("VolumeFX", 1);
                _voiceVolume = PlayerPrefs.GetFloat("VolumeVoice", 1);
                _lastLogin = PlayerPrefs.GetInt("LASTLOGIN", -1);
				

				loadingPrefab = Resources.Load("Popups/Popup_Loading", typeof(GameObject)) as GameObject;
				// The game contents table (vault levels and items, private lounge entries) ships as a text asset.
				GameContetns = ContentsBinaryMaker.Read((Resources.Load("GameContents", typeof(TextAsset)) as TextAsset).text);
				isChatPopUp = false;
		}

		public static GameManager Get () {
				return singleton;
		}

		public float bgmVolume {
				get { 
						return _bgmVolume; 
				}
				set {
						// Clamped to 0..1, so 1.4 becomes 1 and -0.2 becomes 0, and applied to the
						// BGM category at once.
						_bgmVolume = Mathf.Max (0, Math.Min (1, value));
						AudioController.SetCategoryVolume("BGM", _bgmVolume);
				}
		}

		public float fxVolume {
				get { 
						return _fxVolume; 
				}
				set {
						_fxVolume = Mathf.Max (0, Math.Min (1, value));
						AudioController.SetCategoryVolume("FX", _fxVolume);
				}
		}

		public float voiceVolume {
				get {
						return _voiceVolume;
				}
				set {
						_voiceVolume = Mathf.Max (0, Math.Min (1, value));
						AudioController.SetCategoryVolume ("Voice", _voiceVolume);
				}
		}

        public void CommitOptions() {
                PlayerPrefs.SetFloat("VolumeBGM", _bgmVolume);
                PlayerPrefs.SetFloat("VolumeFX", _fxVolume);
                PlayerPrefs.SetFloat("VolumeVoice", _voiceVolume);
                PlayerPrefs.SetInt("LANGUAGE", _language);
                PlayerPrefs.Save();
                // RequestReward must be assigned before this call, or invoking the null delegate
                // throws after the preferences are already saved.
                RequestReward(Packet.Type.UpdateLocalize, _language);
        }
		/// <summary>
		/// Sets only the Localization language; _language is left as it was, so CommitOptions
		/// stores whatever that field already holds.
		/// </summary>
		public void SetLanguage( int type) {
				
			switch (type)
			{
				case (int)LANGUAGE_TYPE.KOREAN:
					Localization.language = "Korean"; 
					break;
				case (int)LANGUAGE_TYPE.ENGLISH:
					Localization.language = "English";
					break;
				case (int)LANGUAGE_TYPE.THAI:
					Localization.language = "Thai"; 
					break;
				case (int)LANGUAGE_TYPE.CHINESE:
					Localization.language = "Chinese";
					break;
				default:
					Localization.language = "Thai"; 
					break;
			}
			
		}

		public void InitializeLoginResult (LoginResult lr) {
				myPlayer = new MyPlayer (lr.player);
				channels = lr.channels;
				// Each list from the login result is sorted in place, ascending by order, and kept
				// by reference, so the result object sees the same sorted list. A null list throws
				// here.
				channels.Sort ((x, y) => x.order.CompareTo (y.order));
				
				b9_channels = lr.bet9Channels;
				b9_channels.Sort ((x, y) => x.order.CompareTo (y.order));

                hd_channels = lr.hdChannels;
                hd_channels.Sort ((x, y) => x.order.CompareTo (y.order));

				pdBoss_channels = lr.pdBossChannels;
                pdBoss_channels.Sort ((x, y) => x.order.CompareTo (y.order));

                bac_channels = lr.bacChannels;
                bac_channels.Sort ((x, y) => x.order.CompareTo (y.order));

				shopItems = lr.shopItems;
				notices = lr.notices;
				// the lobbies offer the newbie guide until its final reward is taken
				ShowNewbieGuide = !newbieGuide.Contains (Constants.NEWBIEBUIDE_TYPE.GUIDE_FINISH);

				LastPlayGame = lr.mainLobby.lastPlayGame;
				TopPlayGame = lr.mainLobby.topPlayGame;
				G_Achievement = new Achievement(lr.achievementDataes);
				G_VipGrades = new VipGrades(lr.vipGrades);

		// The user ID is saved immediately so it survives even if the game stops before
		// CommitOptions.
		PlayerPrefs.SetString ("USER_ID", lr.player.@private.userID);
		PlayerPrefs.Save ();
		}

		/// <summary>
		/// The overload is picked by the room argument's type; each one replaces only its own
		/// field, and DestroyRoom clears only room.
		/// </summary>
		public void InitializeRoom (TRoom troom, TRoomOptions options, List<string> _shopIDs) {
				room = new Room (troom, options);
				room.SetInGameShopIDs (_shopIDs);
		}

		public void InitializepdBacRoom (dravira.BacRoom troom, BacRoomOptions options, List<string> _shopIDs, long _subAllinMoney) {
				bacRoom = new BacRoom (troom, options);
				bacRoom.SetInGameShopIDs (_shopIDs);
				bacRoom.subAllinMoney = _subAllinMoney;
		}

        public void InitializepdBossRoom(TPDBossRoom troom, TPDBossRoomOptions options, List<string> _shopIDs)
        {
                pdBossRoom = new PDBossRoom(troom, options);
                pdBossRoom.SetInGameShopIDs(_shopIDs);
        }

        public void InitializeRoom (dravira.Bet9Room troom, Bet9RoomOptions options, List<string> _shopIDs) {
				bet9room = new Bet9Room (troom, options);
				bet9room.SetInGameShopIDs (_shopIDs);
		}

		public void InitializeRoom (HdRoom troom, HdRoomOptions options, List<string> _shopIDs) {
				hdroom = new HoldemRoom (troom, options);
				hdroom.SetInGameShopIDs (_shopIDs);
		}

		public void DestroyLogin () {
				myPlayer = null;
		}

		public void DestroyRoom () {
				room = null;
		}

		/// <summary>
		/// The id is a prefab name under Resources/Popups; a missing prefab passes null on to the
		/// overload below.
		/// </summary>
		public Popup_Base ShowPopup (string id) {
				GameObject prefab = Resources.Load ("Popups/" + id, typeof(GameObject)) as GameObject;
				return ShowPopup (prefab);
		}

		/// <summary>
		/// Adds the prefab under the scene object, so a scene must have been entered first.
		/// </summary>
		public Popup_Base ShowPopup (GameObject prefab) {
				GameObject newpop = NGUITools.AddChild (scene.gameObject, prefab);

				Popup_Base ret = newpop.GetComponent<Popup_Base> ();

				UIPanel panel = newpop.GetComponent<UIPanel> ();

				// Highest depth among popups already open, taken before the new one joins the
				// list.
				int maxDepth = 0;
				foreach (Popup_Base alert in alerts) {
						int depth = alert.GetComponent<UIPanel> ().depth;
						if (maxDepth < depth)
								maxDepth = depth;
				}
				alerts.Add (ret);

				int count = alerts.Count;
				// Normally popup n gets 4000 + n*100 + 1. If a popup below closed, say open depths
				// 4101 and 4301 and the new one makes a count of 3, the base 4301 collides, group
				// becomes (4301-4001)/100+1 = 4 and the new depth is 4401, so a new popup always
				// lands above the highest one.
				int newDepth = 4000 + count * 100 + 1;
				if (maxDepth >= newDepth) {
						int group = ((maxDepth - 4001) / 100) + 1;
						newDepth = 4000 + group * 100 + 1;
				}

				Utility.SetActiveNGUI (newpop, true);
				UIPanel guiPanel = scene.GetComponent<UIPanel> ();
				panel.transform.parent = guiPanel.transform;
				panel.depth = newDepth;
				// The render queue starts at the same number, so draw order follows the depth
				// order.
				panel.renderQueue = UIPanel.RenderQueue.StartAt;
				panel.startingRenderQueue = newDepth;
				foreach (UIPanel p in newpop.GetComponentsInChildren<UIPanel>()) {
						// Child panels keep their relative order by shifting onto the new depth,
						// so a child at depth 2 ends at newDepth + 2; the root panel already
						// equals newDepth and is skipped.
						if (p.depth != newDepth) {
								p.depth = panel.depth + p.depth;
						}
				}

				return ret;
		}

		public void LockScreen () {
				if (loadingPopup != null) {
						loadingPopup.Hide ();
				}

				// The loading popup goes through ShowPopup, so it counts in alerts and HasPopup.
				// Any previous one is hidden first, so only one is tracked.
				loadingPopup = ShowPopup (loadingPrefab);
		}

		public void UnlockScreen () {
				if (loadingPopup != null) {
						loadingPopup.Hide ();
						loadingPopup = null;
				}
		}

		public bool HasPopup () {
				// Walks backwards so RemoveAt does not skip entries; destroyed Unity objects
				// compare equal to null and are dropped before counting.
				for (int i = alerts.Count - 1; i >= 0; i--) {
						if (alerts [i] == null) {
								alerts.RemoveAt (i);
								continue;
						}
				}
				return alerts.Count > 0;
		}
		public void CloseWebViewPopup()
		{
			foreach(Popup_Base alert in alerts)
			{
					// Matches by GameObject name and hides only the first match.
					if(alert.name.Contains("Web_View"))
					{
						   alert.Hide();
						   break;
					}
			}
		}

		public void UpdatePlayerInfo () {
			// Sends a bare PlayerInfo request and returns without waiting for a reply.
			Packet packet = new Packet ();
			packet.type = Packet.Type.PlayerInfo;
			GameClient.Get ().SendPacket (packet);
		}

		public Popup_Alert ShowGameAlert (string text, Popup_Alert.Type type = Popup_Alert.Type.OK, bool hasClose = false, Popup_Base.Callback callback = null) {
			// If the loaded prefab has no Popup_Alert component, the cast gives null and
			// Initialize throws; the other Show helpers below work the same way with their own
			// prefabs.
			Popup_Alert popup = ShowPopup ("Popup_Alert") as Popup_Alert;
			popup.Initialize (type, text, hasClose, callback);
			return popup;
		}

		public Popup_LobbyAlert ShowLobbyAlert (string title, string text, Popup_LobbyAlert.Type type = Popup_LobbyAlert.Type.OK, bool hasClose = false, Popup_Base.Callback callback = null) {
			Popup_LobbyAlert popup = ShowPopup ("Popup_LobbyAlert") as Popup_LobbyAlert;
			popup.Initialize (type, title, text, hasClose, callback);
			return popup;
		}

		public Popup_Alert_Default ShowAlertDefault (string _title, string _text, Popup_Alert_Default.Type _type = Popup_Alert_Default.Type.NO_TITLE,bool _share = false, string _mtext = null, Popup_Base.Callback _callback = null,int star = 0)
		{
			Popup_Alert_Default popup = ShowPopup ("Popup_Alert_Default") as Popup_Alert_Default;
			popup.Initialize(_type, _title, _text,_share,_mtext,_callback,star);
			return popup;
		}

		public Popup_Alert_Default2 ShowTextAlertDefault (string _BigTitle = null, string _smallText = null, string _bottomDesc = null ,Popup_Base.Callback _callback = null)
		{
			Popup_Alert_Default2 popup = ShowPopup ("Popup_Alert_Default2") as Popup_Alert_Default2;
			popup.Initialize(_BigTitle, _smallText, _bottomDesc, _callback);
			return popup;
		}

		public Popup_Alert_Gray ShowAlertGry (string _text, Popup_Base.Callback _callback = null)
		{
			Popup_Alert_Gray popup = ShowPopup ("Popup_Alert_Gray") as Popup_Alert_Gray;
			popup.Initialize(_text,_callback);
			return popup;
		}

		public Popup_gNotice ShowGlobalNotice (string text) {
				// An existing notice in the scene is returned as it is, without its text being
				// replaced.
				if (scene.gameObject.GetComponentInChildren<Popup_gNotice> () != null) {
						return scene.gameObject.GetComponentInChildren<Popup_gNotice> ();
				}
				GameObject prefab = 	Resources.Load ("Popups/Popup_gNotice", typeof(GameObject)) as GameObject;
				GameObject newpop = NGUITools.AddChild (scene.gameObject, prefab);
				UIPanel panel = newpop.GetComponent<UIPanel> ();
				newpop.GetComponent<Popup_gNotice> ().SetNotice (text);

				// 글로벌 노티스 팝업은 스택에 넣지 않는다

				Utility.SetActiveNGUI (newpop, true);
				UIPanel guiPanel = scene.GetComponent<UIPanel> ();
				panel.transform.parent = guiPanel.transform;
				// Notices use a band from 10000 up, which stays above ShowPopup's depths while
				// fewer than 60 popups are open.
				panel.depth = 10000 + alerts.Count * 100 + 1;
				panel.renderQueue = UIPanel.RenderQueue.StartAt;
				panel.startingRenderQueue = 10000 + alerts.Count * 100 + 1;
				foreach (UIPanel p in newpop.GetComponentsInChildren<UIPanel>()) {
						// GetComponentsInChildren also returns the root panel, so every panel ends
						// at depth + 1, 10002 when no popups are open.
						p.depth = panel.depth + 1;
				}
				
				return newpop.GetComponent<Popup_gNotice> ();
		}

		public void HandlePopupHided (Popup_Base popup) {
				// Removes the first matching entry; a popup that is not in the list is ignored.
				alerts.Remove (popup);
		}

		public void HandleSceneEntered (Scene_Base scene) {
				this.scene = scene;

				// Volumes are applied only when an AudioController exists, since the property
				// setters call it unconditionally.
				if (SingletonMonoBehaviour<AudioController>.DoesInstanceExist ()) {
						AudioController.SetCategoryVolume ("BGM", _bgmVolume);
						AudioController.SetCategoryVolume ("FX", _fxVolume);
						AudioController.SetCategoryVolume ("Voice", _voiceVolume);
				}
		}

		public void HandleSceneLeft (Scene_Base scene) {
				// Clears the scene only when the one leaving is current, so a late leave from an
				// old scene cannot clear a newly entered one.
				if (this.scene == scene) {
						this.scene = null;
				}
		}

		public void HandlePushToken (string pushToken) {
		}

		public TShopItem GetShopItemByID (string itemID) {
			// Linear search returning the first item with a matching id, or null; shopItems is
			// null until InitializeLoginResult runs, and then this throws.
			foreach (TShopItem item in shopItems) {
				if (item.id == itemID) {
					return item;
				}
			}
			return null;
		}
}
