/*
 * Shows another player's profile popup: name, chips, jewels, VIP grade, club badge, friend button
 * and per-game play records, plus actions to send chips, request friendship and throw emotion
 * items at that player. One of the Initialize overloads fills the basic fields and calls
 * SelectMenu, which opens the tab for the current game type. Opening a tab whose record is still
 * null sends a server request and locks the screen. HandleEvent stores the record that comes back,
 * switches tabs through the isMenu setter and calls Refresh, which redraws the labels from the
 * cached record of the active tab. Swipes on the first touch and the emotion cooldown kept in
 * GameManager also drive tab changes and throw buttons.
 */
using UnityEngine;
using dravira;
using System;
using DG.Tweening;

public class Popup_OtherProfile : Popup_Base
{
	/// <summary>
	/// True for AI-controlled seats; AI profiles never request records, hide the user ID and show
	/// no friend controls.
	/// </summary>
	private bool isAi;
	/// <summary>
	/// Server player id of the profiled player, used as the target of record requests, gifts,
	/// friend requests and throws.
	/// </summary>
	private long id;
	private string name;
	private string imageURL;
	/// <summary>
	/// Amount chosen with the slider in OnChangeMoney; OnGift sends nothing while it is zero or
	/// below.
	/// </summary>
	private int _money;
	
	public UITexture image;
	public UILabel nameLabel;
	public UILabel moneyLabel;
	public UILabel label_dia;
	public UISlider slider;
	public UILabel label_userID;
	public UILabel minLabel;
	public UILabel maxLabel;
	
	public UILabel maxGotMoneyLabel;
	public UILabel recordLabel;
	public UILabel recordRate;
	public UILabel todayRecordLabel;
	public UILabel todayRate;
	public UILabel continueWinLabel;
	public UILabel jokboCounterLabel;
	
	public UISprite sprite_menu_pok;
	public UISprite sprite_menu_pok2;
	public UISprite sprite_menu_bet9;
	public UISprite sprite_menu_holdem;
	public UISprite sprite_menu_baccara;
	
	public GameObject obj_pok;
	public GameObject obj_pok2;
	public GameObject obj_bet9;
	public GameObject obj_holdem;
	public GameObject obj_baccara;
	
	public UISprite clicked_pok;
	public UISprite clicked_pok2;
	public UISprite clicked_bet9;
	public UISprite clicked_holdem;
	public UISprite clicked_baccara;
	
	public UIScrollView scrollview;
	public SpringPanel springPanel;
	
	public GameObject panelInfiniteGift;
	public UILabel panelInfiniteGiftText;
	
	public GameObject panelGift;
	public UILabel giftDetailsLabel;

	public GameObject obj_closed;
	public GameObject ChipBuyButton;
	public GameObject DiaBuyButton;

	/// <summary>
	/// Per-tab record caches: null means not fetched yet, so the matching OnClick handler asks the
	/// server instead of switching tabs directly.
	/// </summary>
	private TPdPlayerRecord pok_record;
	private TPdPlayerRecord pok2_record;
	private TBet9PlayerRecord bet9_record;
	private THdPlayerRecord holdem_record;
	private TBacPlayerRecord baccara_record;

	public TPlayerBase PlayerBase;
	public GameObject obj_showFB;
	public GameObject obj_showFBPopup;

	public UILabel label_title_hands;
	public GameObject obj_leftArrow;
	public GameObject obj_rightArrow;

	/// <summary>
	/// Active tab, 1 to 5 in the order pok, pok2, bet9, holdem, baccara; written only through the
	/// isMenu setter so the visuals stay in step.
	/// </summary>
	int _isMenu = 1;
	/// <summary>
	/// Upper bound for the gift slider; OnChangeMoney multiplies it by the slider value.
	/// </summary>
	public long maxMoney;

	public UILabel vipLevel;

	public GameObject obj_emoticon;

	public UISprite sprite_friend_icon;
	public UISprite sprite_friend_back;
	public UILabel label_friend_normal;
	public UILabel label_friend_cancel;
	public UIButton button_friend;
	/// <summary>
	/// Set from each record result and moved on by GameFriendReqResult; NONE keeps the friend
	/// button disabled and makes OnRequestFriend do nothing.
	/// </summary>
	private Friend_Status friend_status = Friend_Status.NONE;

	public UISprite sprite_club;

	/// <summary>
	/// Item thrown at the player; the numeric value is sent as param1 of the room event packet.
	/// </summary>
	public enum THROW_TYPE
	{
		BEER = 0,
		ROSE,
		TOMATO,
		EGG,
	}

	/// <summary>
	/// Emotion buttons tinted grey while the shared emotion cooldown is running.
	/// </summary>
	public UI2DSprite[] sprite_emotions;

	/// <summary>
	/// Game the popup was opened from; it chooses the first tab in SelectMenu and the packet type
	/// in Send_Throw_packet.
	/// </summary>
	Game_Type _gameType = Game_Type.POKDENG;

	public UITexture showTexture;

	/// <summary>
	/// Setting a tab pops its content object in from 0.8 scale, shrinks the other four to 0.8,
	/// makes its menu sprite opaque and the others half transparent, shows only its clicked marker
	/// and springs the scroll view to that tab. Values outside 1 to 5 change no visuals but are
	/// still stored.
	/// </summary>
	public int isMenu
	{
		get { return _isMenu; }
		set
		{
			// Shared start scale: the chosen tab tweens from 0.8 up to 1, and the other tabs are
			// snapped straight to 0.8.
			Vector3 tempFrom = new Vector3(0.8f, 0.8f, 0.8f);

			if (value == 1)
			{
				// ChangeStartValue forces the pop-in to begin at 0.8 even if this object is
				// already at full scale, so reselecting a tab still animates.
				Tweener tempTW = obj_pok.transform.DOScale(Vector3.one, 0.3f);
				tempTW.SetEase(Ease.OutBack);
				tempTW.ChangeStartValue(tempFrom);
				obj_bet9.transform.localScale = obj_baccara.transform.localScale = obj_pok2.transform.localScale = obj_holdem.transform.localScale = tempFrom;
				
				sprite_menu_pok.alpha = 1f;
				sprite_menu_baccara.alpha = sprite_menu_bet9.alpha = sprite_menu_pok2.alpha = sprite_menu_holdem.alpha = 0.5f;
				
				clicked_pok.alpha = 1f;
				clicked_holdem.alpha = clicked_baccara.alpha = clicked_bet9.alpha = clicked_pok2.alpha = 0f;

				// Tabs 1 and 2 share the scroll offset x = 5; tab 3 uses -180, and tabs 4 and 5
				// both use -355.
				SpringPanel.Begin(scrollview.gameObject, new Vector3(5, 0, 0), 8f);

				// The first tab fades only the right arrow and the last tab only the left arrow;
				// middle tabs fade both.
				FadeInAndOut(obj_rightArrow);
				label_title_hands.text = Localization.Get("P00030");
			}
			else if (value == 2)
			{
				Tweener tempTW = obj_pok2.transform.DOScale(Vector3.one, 0.3f);
				tempTW.SetEase(Ease.OutBack);
				tempTW.ChangeStartValue(tempFrom);
				obj_bet9.transform.localScale = obj_baccara.transform.localScale = obj_pok.transform.localScale = obj_holdem.transform.localScale = tempFrom;
				
				sprite_menu_pok2.alpha = 1f;
				sprite_menu_baccara.alpha = sprite_menu_bet9.alpha = sprite_menu_pok.alpha = sprite_menu_holdem.alpha = 0.5f;
				
				clicked_pok2.alpha = 1f;
				clicked_holdem.alpha = clicked_baccara.alpha = clicked_bet9.alpha = clicked_pok.alpha = 0f;

				SpringPanel.Begin(scrollview.gameObject, new Vector3(5, 0, 0), 8f);

				FadeInAndOut(obj_leftArrow);
				FadeInAndOut(obj_rightArrow);
				label_title_hands.text = Localization.Get("P00030");
			}
			else if (value == 3)
			{
				Tweener tempTW = obj_bet9.transform.DOScale(Vector3.one, 0.3f);
				tempTW.SetEase(Ease.OutBack);
				tempTW.ChangeStartValue(tempFrom);
				obj_pok.transform.localScale = obj_baccara.transform.localScale = obj_pok2.transform.localScale = obj_holdem.transform.localScale = tempFrom;
				
				sprite_menu_bet9.alpha = 1f;
				sprite_menu_baccara.alpha = sprite_menu_pok.alpha = sprite_menu_pok2.alpha = sprite_menu_holdem.alpha = 0.5f;
				clicked_bet9.alpha = 1f;
				clicked_holdem.alpha = clicked_baccara.alpha = clicked_pok.alpha = clicked_pok2.alpha = 0f;
				
				SpringPanel.Begin(scrollview.gameObject, new Vector3(-180, 0, 0), 8f);								
				FadeInAndOut(obj_leftArrow);
				FadeInAndOut(obj_rightArrow);
				label_title_hands.text = Localization.Get("P00030");
			}
			else if (value == 4)
			{
				Tweener tempTW = obj_holdem.transform.DOScale(Vector3.one, 0.3f);
				tempTW.SetEase(Ease.OutBack);
				tempTW.ChangeStartValue(tempFrom);
				obj_pok.transform.localScale = obj_baccara.transform.localScale = obj_pok2.transform.localScale = obj_bet9.transform.localScale = tempFrom;

				sprite_menu_holdem.alpha = 1f;
				sprite_menu_pok.alpha = sprite_menu_baccara.alpha = sprite_menu_pok2.alpha = sprite_menu_bet9.alpha = 0.5f;
				clicked_holdem.alpha = 1f;
				clicked_pok.alpha = clicked_baccara.alpha = clicked_pok2.alpha = clicked_bet9.alpha = 0f;

				SpringPanel.Begin(scrollview.gameObject, new Vector3(-355, 0, 0), 8f);
				FadeInAndOut(obj_leftArrow);
				FadeInAndOut(obj_rightArrow);
				label_title_hands.text = Localization.Get("P00030");
			}
			else if (value == 5)
			{
				Tweener tempTW = obj_baccara.transform.DOScale(Vector3.one, 0.3f);
				tempTW.SetEase(Ease.OutBack);
				tempTW.ChangeStartValue(tempFrom);
				obj_pok.transform.localScale = obj_holdem.transform.localScale = obj_pok2.transform.localScale = obj_bet9.transform.localScale = tempFrom;
				
				sprite_menu_baccara.alpha = 1f;
				sprite_menu_pok.alpha = sprite_menu_holdem.alpha = sprite_menu_pok2.alpha = sprite_menu_bet9.alpha = 0.5f;
				clicked_baccara.alpha = 1f;
				clicked_pok.alpha = clicked_holdem.alpha = clicked_pok2.alpha = clicked_bet9.alpha = 0f;
				
				SpringPanel.Begin(scrollview.gameObject, new Vector3(-355, 0, 0), 8f);				
				FadeInAndOut(obj_leftArrow);
				label_title_hands.text = Localization.Get("P00844");
			}
			
			// menuIndex is kept equal to the tab so the next swipe steps from the tab now shown.
			_isMenu = value;
			menuIndex = value;
		}
	}

	/// <summary>
	/// Starts on tab 1 with the buy buttons, closed cover and gift panel hidden; the friend button
	/// stays disabled until a record result sets friend_status.
	/// </summary>
	public override void Awake()
	{
		base.Awake();

		isMenu = 1;

		Utility.SetActiveNGUI(obj_closed, false);
		Utility.SetActiveNGUI(ChipBuyButton, false);
		Utility.SetActiveNGUI(DiaBuyButton, false);

		friend_status = Friend_Status.NONE;
		button_friend.enabled = false;
		Utility.SetActiveNGUI(panelGift, false);
	}

	/// <summary>
	/// For human players the tab of the current game is opened, which triggers a record request if
	/// that record is not cached; AI players get the closed cover instead. Refresh then draws the
	/// image, name and friend controls at once, before any record arrives.
	/// </summary>
	private void SelectMenu()
	{
		if (!isAi)
		{
			if (_gameType == Game_Type.POKDENG)
			{
				OnClickPok();
			}
			else if (_gameType == Game_Type.PD_BOSS)
			{
				OnClickPok2();
			}
			else if (_gameType == Game_Type.SYRIBEX)
			{
				OnClickBet9();
			}
			else if (_gameType == Game_Type.HOLDEM)
			{
				OnClickHoldem();
			}
			else if (_gameType == Game_Type.BACCARA)
			{
				OnClickBaccara();
			}
		}
		else
		{
			Utility.SetActiveNGUI(obj_closed, true);
		}
		Refresh();
	}
	
	/// <summary>
	/// The social profile button appears only when a PlayerBase is set, the scene is none of the
	/// five game scenes and the name does not contain "GUEST"; only then is the profile picture
	/// loaded into showTexture. The social sub-popup always starts hidden.
	/// </summary>
	void Start()
	{
		if(PlayerBase != null)
		{
			if(Application.loadedLevelName != "Scene_Game" && Application.loadedLevelName != "Scene_Game_Syribex" && Application.loadedLevelName != "Scene_Game_Holdem" && Application.loadedLevelName !="Scene_Game_pdBoss" && Application.loadedLevelName != "Scene_Game_Baccara")
			{
				if (PlayerBase.name.Contains("GUEST"))
				{
					obj_showFB.SetActive (false);

				}
				else
				{
					TextureManager.Get().LoadImage(imageURL, showTexture);
					obj_showFB.SetActive(true);
				}
			}
			else
			{
				obj_showFB.SetActive (false);
			}
		}
		else
		{
			obj_showFB.SetActive (false);
		}

		obj_showFBPopup.SetActive (false);
	}
	
	/// <summary>
	/// Each Initialize overload copies the same base fields from its player type and finishes in
	/// SelectMenu, so the game type must be right before the tab is picked.
	/// </summary>
	public void Initialize(TPlayer tplayer,Game_Type gameType) {
		_gameType = gameType;
		nameLabel.text = name = tplayer.@base.name;
		moneyLabel.text = Utility.CommaNumber(tplayer.@base.gameMoney);
		label_dia.text = Utility.CommaNumber(tplayer.@base.jewel);
		imageURL = tplayer.@base.imageURL;
		id = tplayer.id;
		isAi = tplayer.game.isAi;
		PlayerBase = tplayer.@base;
		// For AI the VIP grade is fixed to "1" because no record (and so no real grade) is
		// fetched.
		if (isAi){
			vipLevel.text = "1";
			sprite_club.alpha = 0f;
		}
		// CheckClub runs after the AI branch, so its result decides whether the club badge stays
		// visible.
		CheckClub(tplayer.@base.shopItem);
		// User ID label is shown dimmed at 0.4 alpha for humans and fully hidden for AI.
		label_userID.alpha = isAi==false?0.4f:0f;
		label_userID.text = "USER ID : " + tplayer.@base.csCode;
		
		SelectMenu();
	}

	public void Initialize(Bet9Player tplayer,Game_Type gameType) {
		_gameType = gameType;
		nameLabel.text = name = tplayer.@base.name;
		moneyLabel.text = Utility.CommaNumber(tplayer.@base.gameMoney);
		label_dia.text = Utility.CommaNumber(tplayer.@base.jewel);
		imageURL = tplayer.@base.imageURL;
		id = tplayer.id;
		isAi = tplayer.game.isAi;
		PlayerBase = tplayer.@base;
		if (isAi){
			vipLevel.text = "1";
			sprite_club.alpha = 0f;
		}
		CheckClub(tplayer.@base.shopItem);
		label_userID.alpha = isAi==false?0.4f:0f;
		label_userID.text = "USER ID : " + tplayer.@base.csCode;
		
		SelectMenu();
	}

	public void Initialize(HdPlayer tplayer,Game_Type gameType) {
		_gameType = gameType;
		nameLabel.text = name = tplayer.@base.name;
		moneyLabel.text = Utility.CommaNumber(tplayer.@base.gameMoney);
		label_dia.text = Utility.CommaNumber(tplayer.@base.jewel);
		imageURL = tplayer.@base.imageURL;
		id = tplayer.id;
		isAi = tplayer.game.isAi;
		PlayerBase = tplayer.@base;
		if (isAi){
			vipLevel.text = "1";
			sprite_club.alpha = 0f;
		}
		CheckClub(tplayer.@base.shopItem);
		label_userID.alpha = isAi==false?0.4f:0f;
		label_userID.text = "USER ID : " + tplayer.@base.csCode;
		
		SelectMenu();
	}

	public void Initialize(BacPlayer tplayer,Game_Type gameType) {
		_gameType = gameType;
		nameLabel.text = name = tplayer.@base.name;
		moneyLabel.text = Utility.CommaNumber(tplayer.@base.gameMoney);
		label_dia.text = Utility.CommaNumber(tplayer.@base.jewel);
		imageURL = tplayer.@base.imageURL;
		id = tplayer.id;
		// This overload always treats the player as human, so a baccara profile always goes on to
		// request its record.
		isAi = false;
		PlayerBase = tplayer.@base;
		if (isAi){
			vipLevel.text = "1";
			sprite_club.alpha = 0f;
		}
		CheckClub(tplayer.@base.shopItem);
		label_userID.alpha = isAi==false?0.4f:0f;
		label_userID.text = "USER ID : " + tplayer.@base.csCode;
		
		SelectMenu();
	}

	/// <summary>
	/// Used when only a base profile and id are known; the emoticon panel is hidden and the player
	/// is treated as human, with POKDENG as the default first tab.
	/// </summary>
	public void Initialize(TPlayerBase _base, long _id, Game_Type gameType = Game_Type.POKDENG)
	{
		_gameType = gameType;
		obj_emoticon.SetActive (false);

		nameLabel.text = name = _base.name;
		moneyLabel.text = Utility.CommaNumber(_base.gameMoney);
		label_dia.text = Utility.CommaNumber(_base.jewel);
		imageURL = _base.imageURL;
		id = _id;
		isAi = false;
		PlayerBase = _base;
		if (isAi){
			vipLevel.text = "1";
		}
		CheckClub(_base.shopItem);
		label_userID.alpha = isAi==false?0.4f:0f;
		label_userID.text = "USER ID : " + _base.csCode;
		
		SelectMenu();
	}

	/// <summary>
	/// Maps the three club item ids to badge sprites; a null item or any other id hides the badge.
	/// </summary>
	private void CheckClub(TShopHotItem _item = null)
	{
		if (_item == null)
		{
			sprite_club.alpha = 0f;
		}
		else if (_item.id == "hot_silver_club")
		{
			sprite_club.alpha = 1f;
			sprite_club.spriteName = "popup_profile_club_silver_bg";
		}
		else if (_item.id == "hot_gold_club")
		{
			sprite_club.alpha = 1f;
			sprite_club.spriteName = "popup_profile_club_gold_bg";
		}
		else if (_item.id == "hot_bronz_club")
		{
			sprite_club.alpha = 1f;
			sprite_club.spriteName = "popup_profile_club_bronze_bg";
		}
		else
		{
			sprite_club.alpha = 0f;
			return;
		}
	}
	
	/// <summary>
	/// Reloads the picture and name, then sets the friend button from friend_status. For AI it
	/// clears the friend controls and returns before the record section, so AI profiles never show
	/// record values. When the active tab's record is still null no branch runs and the record
	/// labels keep their previous text.
	/// </summary>
	public void Refresh()
	{
		TextureManager.Get().LoadImage(imageURL, image);
		nameLabel.text = name;

		if (isAi == true)
		{
			button_friend.enabled = false;
			sprite_friend_icon.spriteName = "";
			sprite_friend_back.spriteName = "";
			label_friend_normal.text = "";
			label_friend_cancel.text = "";
			return;
		}
		else
		{
			// NOT_FRIEND shows the add-friend look, FRIEND the unfriend look, DELETE_RESERVATION
			// the cancel look with only the cancel label; any other status disables and blanks the
			// button.
			if (friend_status == Friend_Status.NOT_FRIEND)
			{
				button_friend.enabled = true;
				sprite_friend_icon.spriteName = "popup_profile_addFriend";
				sprite_friend_back.spriteName = "popup_profile_addFriend_bg";
				label_friend_normal.text = Localization.Get("P00558");
				label_friend_cancel.text = "";
			}
			else if (friend_status == Friend_Status.FRIEND)
			{
				button_friend.enabled = true;
				sprite_friend_icon.spriteName = "popup_profile_unFriend";
				sprite_friend_back.spriteName = "popup_profile_unFriend_bg";
				label_friend_normal.text = Localization.Get("P00559");
				label_friend_cancel.text = "";
			}
			else if (friend_status == Friend_Status.DELETE_RESERVATION)
			{
				button_friend.enabled = true;
				sprite_friend_icon.spriteName = "";
				sprite_friend_back.spriteName = "popup_profile_cancelFriend_bg";
				label_friend_normal.text = "";
				label_friend_cancel.text = Localization.Get("P00560");
			}
			else
			{
				button_friend.enabled = false;
				sprite_friend_icon.spriteName = "";
				sprite_friend_back.spriteName = "";
				label_friend_normal.text = "";
				label_friend_cancel.text = "";
			}
		}

		if (isMenu == 1 && pok_record != null)
		{
			maxGotMoneyLabel.text = string.Format("{0} chips",Utility.CommaNumber(pok_record.playRecord.maxGotMoney));
			recordLabel.text = string.Format(Localization.Get("P00033"), pok_record.playRecord.win, pok_record.playRecord.lose);
			todayRecordLabel.text = string.Format(Localization.Get("P00033"), pok_record.playRecord.todayWin, pok_record.playRecord.todayLose);
			continueWinLabel.text = string.Format("{0} " + Localization.Get("P00194"), pok_record.playRecord.continueWin);
			jokboCounterLabel.text = string.Format
			(
				Localization.Get("P00109")+" {0} \n" + Localization.Get("P00110")+" {1} \n" + Localization.Get("P00111")+" {2} \n" + Localization.Get("P00129")+" {3} \n",
				pok_record.jokboPok, pok_record.jokboTong, pok_record.jokbo3Lueang, pok_record.jokboStraight
			);
			
			// The total is a float, so the division below is floating point. Example: 3 wins and 1
			// loss give 3 / 4 * 100 = 75, shown as "75.0%". With no games the total is 0 and the
			// text is "0%" instead of dividing by zero.
			float rec = pok_record.playRecord.win + pok_record.playRecord.lose;
			if (rec > 0)
			{
				float temp = (pok_record.playRecord.win / rec) * 100f;
				recordRate.text = string.Format("{0:F1}%", temp);
			}
			else
			{
				recordRate.text = "0%";
			}
			rec = pok_record.playRecord.todayWin + pok_record.playRecord.todayLose;
			if (rec > 0)
			{
				float temp = (pok_record.playRecord.todayWin / rec) * 100f;
				todayRate.text = string.Format("{0:F1}%", temp);
			}
			else
			{
				todayRate.text = "0%";
			}
		}
		else if (isMenu == 2 && pok2_record != null)
		{
			maxGotMoneyLabel.text = string.Format("{0} chips",Utility.CommaNumber(pok2_record.playRecord.maxGotMoney));
			recordLabel.text = string.Format(Localization.Get("P00033"), pok2_record.playRecord.win, pok2_record.playRecord.lose);
			todayRecordLabel.text = string.Format(Localization.Get("P00033"), pok2_record.playRecord.todayWin, pok2_record.playRecord.todayLose);
			continueWinLabel.text = string.Format("{0} " + Localization.Get("P00194"), pok2_record.playRecord.continueWin);
			jokboCounterLabel.text = string.Format
			(
				Localization.Get("P00109")+" {0} \n" + Localization.Get("P00110")+" {1} \n" + Localization.Get("P00111")+" {2} \n" + Localization.Get("P00129")+" {3} \n",
				pok2_record.jokboPok, pok2_record.jokboTong, pok2_record.jokbo3Lueang, pok2_record.jokboStraight
			);
			
			float rec = pok2_record.playRecord.win + pok2_record.playRecord.lose;
			if (rec > 0)
			{
				float temp = (pok2_record.playRecord.win / rec) * 100f;
				recordRate.text = string.Format("{0:F1}%", temp);
			}
			else
			{
				recordRate.text = "0%";
			}
			rec = pok2_record.playRecord.todayWin + pok2_record.playRecord.todayLose;
			if (rec > 0)
			{
				float temp = (pok2_record.playRecord.todayWin / rec) * 100f;
				todayRate.text = string.Format("{0:F1}%", temp);
			}
			else
			{
				todayRate.text = "0%";
			}
		}
		else if (isMenu == 3 && bet9_record != null)
		{
			maxGotMoneyLabel.text = string.Format("{0} chips",Utility.CommaNumber(bet9_record.playRecord.maxGotMoney));
			recordLabel.text = string.Format(Localization.Get("P00033"), bet9_record.playRecord.win, bet9_record.playRecord.lose);
			todayRecordLabel.text = string.Format(Localization.Get("P00033"), bet9_record.playRecord.todayWin, bet9_record.playRecord.todayLose);
			continueWinLabel.text = string.Format("{0} " + Localization.Get("P00194"), bet9_record.playRecord.continueWin);
			// Bet9 lists five hand counters in a different order and set from the pok tabs.
			jokboCounterLabel.text = string.Format
			(
				Localization.Get("P00127")+" {0} \n" + Localization.Get("P00128")+" {1} \n" + Localization.Get("P00129")+" {2}\n" + Localization.Get("P00130")+" {3} \n" + Localization.Get("P00131")+" {4}",
				bet9_record.jokboTong, bet9_record.jokboStraightFlush, bet9_record.jokboStraight, bet9_record.jokbo3Lueang, bet9_record.jokboFlush
			);
			
			float rec = bet9_record.playRecord.win + bet9_record.playRecord.lose;
			if (rec > 0)
			{
				float temp = (bet9_record.playRecord.win / rec) * 100f;
				recordRate.text = string.Format("{0:F1}%", temp);
			}
			else
			{
				recordRate.text = "0%";
			}
			rec = bet9_record.playRecord.todayWin + bet9_record.playRecord.todayLose;
			if (rec > 0)
			{
				float temp = (bet9_record.playRecord.todayWin / rec) * 100f;
				todayRate.text = string.Format("{0:F1}%", temp);
			}
			else
			{
				todayRate.text = "0%";
			}
		}
		else if (isMenu == 4 && holdem_record != null)
		{
			maxGotMoneyLabel.text = string.Format("{0} chips",Utility.CommaNumber(holdem_record.playRecord.maxGotMoney));
			recordLabel.text = string.Format(Localization.Get("P00033"), holdem_record.playRecord.win, holdem_record.playRecord.lose);
			todayRecordLabel.text = string.Format(Localization.Get("P00033"), holdem_record.playRecord.todayWin, holdem_record.playRecord.todayLose);
			continueWinLabel.text = string.Format("{0} " + Localization.Get("P00194"), holdem_record.playRecord.continueWin);
			// Hold'em lists six hand counters, from royal straight flush down to straight.
			jokboCounterLabel.text = string.Format(
				Localization.Get("PS0208")+" {0} \n" + Localization.Get("PS0204")+" {1} \n" + Localization.Get("PS0209")+" {2}\n" + Localization.Get("PS0210")+" {3} \n" + Localization.Get("PS0207")+" {4} \n" + Localization.Get("PS0205")+" {5}",
				holdem_record.jokboRoyalStraightFlush, holdem_record.jokboStraightFlush, holdem_record.jokboFourCard, holdem_record.jokboFullHouse, holdem_record.jokboFlush, holdem_record.jokboStraight);
			
			
			float rec = holdem_record.playRecord.win + holdem_record.playRecord.lose;
			if (rec > 0)
			{
				float temp = (holdem_record.playRecord.win / rec) * 100f;
				recordRate.text = string.Format("{0:F1}%", temp);
			}
			else
			{
				recordRate.text = "0%";
			}
			rec = holdem_record.playRecord.todayWin + holdem_record.playRecord.todayLose;
			if (rec > 0)
			{
				float temp = (holdem_record.playRecord.todayWin / rec) * 100f;
				todayRate.text = string.Format("{0:F1}%", temp);
			}
			else
			{
				todayRate.text = "0%";
			}

		}
		else if (isMenu == 5 && baccara_record != null)
		{
			maxGotMoneyLabel.text = string.Format("{0} chips",Utility.CommaNumber(baccara_record.playRecord.maxGotMoney));
			recordLabel.text = string.Format(Localization.Get("P00033"), baccara_record.playRecord.win, baccara_record.playRecord.lose);
			todayRecordLabel.text = string.Format(Localization.Get("P00033"), baccara_record.playRecord.todayWin, baccara_record.playRecord.todayLose);
			continueWinLabel.text = string.Format("{0} " + Localization.Get("P00194"), baccara_record.playRecord.continueWin);
			// Baccara shows seven bet-outcome win counts instead of hand counters.
			jokboCounterLabel.text = string.Format(
				Localization.Get("P00775") + " {0} \n" + Localization.Get("P00776") + " {1} \n" + Localization.Get("P00845") + " {2}\n" + Localization.Get("P00846") + " {3} \n" + Localization.Get("P00847") + " {4}\n" + Localization.Get("P00848") + " {5} \n" + Localization.Get("P00849") + " {6} \n",
				baccara_record.playerWin, baccara_record.bankerWin, baccara_record.tieWin,baccara_record.pairWin, baccara_record.perfectPairWin, baccara_record.eitherPairWin, baccara_record.bonusWin);
			
			
			float rec = baccara_record.playRecord.win + baccara_record.playRecord.lose;
			if (rec > 0)
			{
				float temp = (baccara_record.playRecord.win / rec) * 100f;
				recordRate.text = string.Format("{0:F1}%", temp);
			}
			else
			{
				recordRate.text = "0%";
			}
			rec = baccara_record.playRecord.todayWin + baccara_record.playRecord.todayLose;
			if (rec > 0)
			{
				float temp = (baccara_record.playRecord.todayWin / rec) * 100f;
				todayRate.text = string.Format("{0:F1}%", temp);
			}
			else
			{
				todayRate.text = "0%";
			}
		}
	}
	
	/// <summary>
	/// Sends the slider amount to this player. The room must be in the BET state both when the
	/// button is pressed and again when the confirmation is accepted, since the state can change
	/// while the dialog is open. The screen stays locked until HandleEvent receives
	/// SendMoneyToResult.
	/// </summary>
	public void OnGift()
	{
		if (_money <= 0) return;
		
		// Reads the room from Scene_Game, so this only works while that scene's singleton is
		// present.
		Room room = Scene_Game.Get().room;
		if (room.state != Room.State.BET)
		{
			GameManager.Get().ShowLobbyAlert(null, Localization.Get("P00114"), Popup_LobbyAlert.Type.OK, false, null);
			return ;
		}
		
		GameManager.Get().ShowLobbyAlert(Localization.Get("P00035"),
		                                 string.Format(Localization.Get("P00006"), name, _money),
		                                 Popup_LobbyAlert.Type.YES_NO,
		                                 false,
		                                 delegate(int result)
		                                 {
			// Only a result of 1 from the YES_NO dialog sends the transfer; any other result
			// closes without action.
			if (result == 1)
			{
				if (room.state != Room.State.BET)
				{
					GameManager.Get().ShowLobbyAlert(null, Localization.Get("P00114"), Popup_LobbyAlert.Type.OK, false, null);
					return ;
				}
				
				GameManager.Get().LockScreen();
				Packet packet = new Packet();
				SendMoneyTo sendMoneyTo = new SendMoneyTo();
				packet.type = Packet.Type.SendMoneyTo;
				sendMoneyTo.playerID = id;
				sendMoneyTo.money = _money;
				Utility.AppendValue(packet, sendMoneyTo);
				GameClient.Get().SendPacket(packet);
			}
		}
		);
	}
	
	/// <summary>
	/// Each tab handler plays the click sound; for a human with no cached record it only requests
	/// the record, and the tab switch happens later in HandleEvent. Otherwise it switches at once
	/// and redraws.
	/// </summary>
	public void OnClickPok()
	{
		PlayFX("SE_Button");
		if (pok_record == null && isAi == false)
		{
			PokRecordInfo();
		}
		else
		{
			isMenu = 1;
			Refresh();
		}
	}
	
	public void OnClickPok2()
	{
		PlayFX("SE_Button");
		if (pok2_record == null && isAi == false)
		{
			Pok2RecordInfo();
		}
		else
		{
			isMenu = 2;
			Refresh();
		}
	}
	
	public void OnClickBet9()
	{
		PlayFX("SE_Button");
		if (bet9_record == null && isAi == false)
		{
			Bet9RecordInfo();
		}
		else
		{
			isMenu = 3;
			Refresh();
		}
	}
	
	public void OnClickHoldem()
	{
		PlayFX("SE_Button");
		if (holdem_record == null && isAi == false)
		{
			HoldemRecordInfo();
		}
		else
		{
			isMenu = 4;
			Refresh();
		}
	}
	
	public void OnClickBaccara()
	{
		PlayFX("SE_Button");
		if (baccara_record == null && isAi == false)
		{
			BaccaraRecordInfo();
		}
		else
		{
			isMenu = 5;
			Refresh();
		}
	}
	
	/// <summary>
	/// Handles only socket packets. Each record result stores element 0 of playerRecord, takes the
	/// friend status sent with it, sets the VIP grade, switches to the matching tab, redraws and
	/// releases the screen lock taken when the request was sent.
	/// </summary>
	public override void HandleEvent(GameEvent e)
	{
		switch (e.type)
		{
			case GameEventType.SOCKET_GOT_PACKET:
				
				Packet packet = e.args[0] as Packet;
				
				// Releases the lock taken in OnGift after the transfer was sent.
				if (packet.type == Packet.Type.SendMoneyToResult)
				{
					GameManager.Get().UnlockScreen();
				}
				else if (packet.type == Packet.Type.PdPlayerRecordResult)
				{
					PdPlayerRecordResult result = Utility.GetExtensible<PdPlayerRecordResult>(packet);

					friend_status = result.friendStatus;
					pok_record = result.playerRecord[0];

					if (isAi)
					{
						vipLevel.text = "1";
					}
					else
					{
						vipLevel.text = pok_record.playRecord.vipGrade.ToString();
					}
					
					isMenu = 1;
					Refresh();
					GameManager.Get().UnlockScreen();
				}
				else if (packet.type ==  Packet.Type.PdBossPlayerRecordResult)
				{
					PdBossPlayerRecordResult result = Utility.GetExtensible<PdBossPlayerRecordResult>(packet);
					friend_status = result.friendStatus;
					pok2_record = result.playerRecord[0];
					
					if (isAi){
						vipLevel.text = "1";
					}else{
						vipLevel.text = pok2_record.playRecord.vipGrade.ToString();
					}

					isMenu = 2;
					Refresh();
					GameManager.Get().UnlockScreen();
				}
				else if (packet.type == Packet.Type.Bet9PlayerRecordResult)
				{
					Bet9PlayerRecordResult result = Utility.GetExtensible<Bet9PlayerRecordResult>(packet);
					friend_status = result.friendStatus;
					bet9_record = result.playerRecord[0];

					if (isAi == false)
					{
						vipLevel.text = bet9_record.playRecord.vipGrade.ToString();
					}
					else
					{
						vipLevel.text = "1";
					}
					
					isMenu = 3;
					Refresh();
					GameManager.Get().UnlockScreen();
				}
				else if (packet.type == Packet.Type.HdPlayerRecordResult)
				{
					HdPlayerRecordResult result = Utility.GetExtensible<HdPlayerRecordResult>(packet);
					
					friend_status = result.friendStatus;
					holdem_record = result.playerRecord[0];

					if (isAi == false)
					{
						vipLevel.text = holdem_record.playRecord.vipGrade.ToString();
					}
					else
					{
						vipLevel.text = "1";
					}

					isMenu = 4;
					Refresh();					
					GameManager.Get().UnlockScreen();
				}
				else if (packet.type == Packet.Type.BacPlayerRecordResult)
				{
					BacPlayerRecordResult result = Utility.GetExtensible<BacPlayerRecordResult>(packet);
					
					friend_status = result.friendStatus;
					baccara_record = result.playerRecord[0];
					
					if (isAi == false)
					{
						vipLevel.text = baccara_record.playRecord.vipGrade.ToString();
					}
					else
					{
						vipLevel.text = "1";
					}

					isMenu = 5;
					Refresh();					
					GameManager.Get().UnlockScreen();
				}
				else if (packet.type == Packet.Type.GameFriendReqResult)
				{
					GameFriendReqResult result = Utility.GetExtensible<GameFriendReqResult>(packet);
					
					if (StatusCode.isSuccess(result.status))
					{
						if (friend_status == Friend_Status.NOT_FRIEND)
						{
							friend_status = Friend_Status.FRIEND;
						}
						else if (friend_status == Friend_Status.FRIEND)
						{
							friend_status = Friend_Status.DELETE_RESERVATION;
							string _msg = string.Format(Localization.Get("P00562"), name);
							GameManager.Get().ShowAlertDefault(_msg, Localization.Get("P00563"), Popup_Alert_Default.Type.TITLE_AND_CONTENTS, false);
						}
						else if (friend_status == Friend_Status.DELETE_RESERVATION)
						{
							friend_status = Friend_Status.FRIEND;
							GameManager.Get().ShowAlertDefault(Localization.Get("P00560"), Localization.Get("P00564"), Popup_Alert_Default.Type.TITLE_AND_CONTENTS, false);
						}

						Refresh();
					}
					else
					{
						GameManager.Get().ShowAlertGry(Localization.Get(result.status), null);
					}
				}
				break;
		}
	}
	
	/// <summary>
	/// Each record request asks the server for one record list for this player id and locks the
	/// screen; HandleEvent unlocks it when the matching result arrives.
	/// </summary>
	private void PokRecordInfo()
	{
		GameManager.Get().RequestList(Packet.Type.PdPlayerRecord, id);
		GameManager.Get().LockScreen();
	}

	private void Pok2RecordInfo()
	{
		GameManager.Get().RequestList(Packet.Type.PdBossPlayerRecord, id);
		GameManager.Get().LockScreen();
	}

	private void Bet9RecordInfo()
	{
		GameManager.Get().RequestList(Packet.Type.Bet9PlayerRecord, id);
		GameManager.Get().LockScreen();
	}
	
	private void HoldemRecordInfo()
	{
		GameManager.Get().RequestList(Packet.Type.HdPlayerRecord, id);
		GameManager.Get().LockScreen();
	}

	private void BaccaraRecordInfo()
	{
		GameManager.Get().RequestList(Packet.Type.BacPlayerRecord, id);
		GameManager.Get().LockScreen();
	}

	public void OnShowFacebookPopup()
	{
		PlayFX("SE_Button");
		obj_showFBPopup.SetActive (true);
	}
	
	public void CloseShowFacebookPopup()
	{
		PlayFX("SE_Button");
		obj_showFBPopup.SetActive (false);
	}
	
	public void OnOpenFacebookPage()
	{
		PlayFX("SE_Button");
		
		string[] temp = PlayerBase.imageURL.Split('/');

		string url = "http://www.facebook.com/" + temp[3];
		Application.OpenURL(url);
	}
	
	/// <summary>
	/// The amount is truncated to an int. Example: maxMoney 1000 and slider 0.255 give 255; slider
	/// 0 gives 0, which OnGift ignores. The chosen amount replaces the chip text in moneyLabel.
	/// </summary>
	public void OnChangeMoney()
	{
		_money = (int)(maxMoney * slider.value);
		moneyLabel.text = "$" + _money;
	}

	/// <summary>
	/// The request type follows the current status: NOT_FRIEND sends FRIEND, FRIEND sends INVITE,
	/// and DELETE_RESERVATION sends GIFT. The status changes only when GameFriendReqResult reports success.
	/// </summary>
	public void OnRequestFriend()
	{
		// With NONE no record result has arrived yet, so nothing is sent.
		if (friend_status == Friend_Status.NONE)
			return ;

		PlayFX("SE_Button");

		Packet packet = new Packet();
		GameFriendReq req = new GameFriendReq();
		packet.type = Packet.Type.GameFriendReq;
		req.playerID = id;
		if (friend_status == Friend_Status.NOT_FRIEND)
		{
			req.type = GameFriendReq.ReqType.FRIEND;
		}
		else if (friend_status == Friend_Status.FRIEND)
		{
			req.type = GameFriendReq.ReqType.INVITE;
		}
		else if (friend_status == Friend_Status.DELETE_RESERVATION)
		{
			req.type = GameFriendReq.ReqType.GIFT;
		}
		Utility.AppendValue(packet, req);

		GameClient.Get().SendPacket(packet);
	}

	/// <summary>
	/// Sends a throw event at this player as the room-event packet of the current game; param1
	/// carries the thrown item and param2 the target id. Only POKDENG, SYRIBEX, HOLDEM and PD_BOSS
	/// have a branch here.
	/// </summary>
	public void Send_Throw_packet(THROW_TYPE _param1)
	{
		Packet packet = new Packet();

		if (_gameType == Game_Type.POKDENG)
		{
			FireRoomEvent result = new FireRoomEvent();
			packet.type = Packet.Type.FireRoomEvent;
			result.type = (int)FireRoomEvent.Event.THROW;
			result.param1 = (int)_param1;
			result.param2 = (long)id;
			Utility.AppendValue(packet, result);
		}
		else if (_gameType == Game_Type.SYRIBEX)
		{
			Bet9FireRoomEvent result = new Bet9FireRoomEvent();
			
			packet.type = Packet.Type.Bet9FireRoomEvent;
			result.type = (int)Bet9FireRoomEvent.Event.THROW;
			result.param1 = (int)_param1;
			result.param2 = (long)id;
			Utility.AppendValue(packet, result);
		}
		else if (_gameType == Game_Type.HOLDEM)
		{
			HdFireRoomEvent result = new HdFireRoomEvent();
			
			packet.type = Packet.Type.HdFireRoomEvent;
			result.type = (int)HdFireRoomEvent.Event.THROW;
			result.param1 = (int)_param1;
			result.param2 = (long)id;
			Utility.AppendValue(packet, result);
		}
		else if (_gameType == Game_Type.PD_BOSS)
		{
			PDBossFireRoomEvent result = new PDBossFireRoomEvent();

			packet.type = Packet.Type.PDBossFireRoomEvent;
			result.type = (int)PDBossFireRoomEvent.Event.THROW;
			result.param1 = (int)_param1;
			result.param2 = (long)id;
			Utility.AppendValue(packet, result);
		}

		GameClient.Get().SendPacket(packet);
	}

	/// <summary>
	/// Counts down the emotion cooldown kept in GameManager, so the delay carries over between
	/// popups. A value that drops below zero is stored for one frame, then reset to 0 on the next
	/// frame. While time remains the emotion sprites are grey (119) and otherwise white.
	/// </summary>
	void Update()
	{
		float dTime = GameManager.Get().dTimeEmotion;

		if (dTime > 0f)
		{
			dTime -= Time.deltaTime;

			GameManager.Get().dTimeEmotion = dTime;
		}
		else
		{
			GameManager.Get().dTimeEmotion = 0;
		}

		foreach (UI2DSprite _sprite in sprite_emotions)
		{
			_sprite.color = dTime > 0f ? new Color32(119, 119, 119, 255) : new Color32(255, 255, 255, 255);
		}
	}
	
	/// <summary>
	/// Starts a one-second alpha tween on the arrow from fully visible to fully transparent.
	/// </summary>
	private void FadeInAndOut(GameObject _obj)
	{
		TweenAlpha temp = TweenAlpha.Begin(_obj, 1, 1);
		temp.from = 1f;
		temp.to = 0f;
	}
	
	/// <summary>
	/// Swipe tracking: where the first touch began, and whether the current touch moved the scroll
	/// view and so must not also count as a swipe.
	/// </summary>
	private bool m_IsPresed;
	private bool m_SkipTouch;
	private Vector3 m_v3Pos = Vector3.zero;
	private int menuIndex = 1;
	/// <summary>
	/// menuIndex can rise only while below MaxMenu - 1, so the highest tab it reaches is 5.
	/// </summary>
	private int MaxMenu = 6;
	
	/// <summary>
	/// Uses only the first touch. The start position is saved on Began and compared on Ended; a
	/// touch that dragged the scroll view just clears the skip flag at its end instead of changing
	/// tabs.
	/// </summary>
	public void LateUpdate()
	{
		if (scrollview.isDragging == true)
		{
			m_SkipTouch = true;
		}
		
		if (Input.touchCount < 1)
			return ;
		
		if (Input.touches[0].phase == TouchPhase.Began)
		{
			m_v3Pos = Input.touches[0].position;
		}
		else if (Input.touches[0].phase == TouchPhase.Ended)
		{
			float moveX = 0;
			float moveY = 0;
			Vector2 temp = Input.touches[0].position;
			moveX = temp.x - m_v3Pos.x;
			moveY = (Input.touches[0].position.y) - m_v3Pos.y;
			
			if (m_SkipTouch == false)
			{
				_CheckDragEvent(moveX, moveY);
			}
			else
			{
				m_SkipTouch = false;
			}
		}
	}
	
	/// <summary>
	/// A swipe counts only when mostly horizontal and at least 50 pixels long. Example: moveX -80
	/// and moveY 20 move to the next tab; moveX 30 does nothing.
	/// </summary>
	private void _CheckDragEvent(float moveX, float moveY)
	{
		if (Mathf.Abs(moveX) > Mathf.Abs(moveY))
		{
			if (moveX <= -50f)
			{
				SelectedTobMenu("Right");
			}
			else if (moveX >= 50f)
			{
				SelectedTobMenu("Left");
			}
		}
	}

	/// <summary>
	/// "Right" moves to the next tab and "Left" to the previous, stopping at 5 and 1. Example: at
	/// tab 5 "Right" checks 5 &lt; 5, which fails, so tab 5 is reopened. The chosen tab goes
	/// through its OnClick handler, so a missing record is fetched first.
	/// </summary>
	private void SelectedTobMenu(string _dir)
	{
		if (_dir == "Right")
		{
			if (menuIndex < MaxMenu - 1)
				menuIndex++;
		}
		else if (_dir == "Left")
		{
			if (menuIndex > 1)
				menuIndex--;
		}

		if (menuIndex == 1)
		{
			OnClickPok();
		}
		else if (menuIndex == 2)
		{
			OnClickPok2();
		}
		else if (menuIndex == 3)
		{
			OnClickBet9();
		}
		else if (menuIndex == 4)
		{
			OnClickHoldem();
		}
		else if (menuIndex == 5)
		{
			OnClickBaccara();
		}
	}

	/// <summary>
	/// Sending is blocked while the shared emotion cooldown is above zero.
	/// </summary>
	private bool isAvailableSend()
	{
		if (GameManager.Get().dTimeEmotion > 0f)
			return false;

		return true;
	}

	/// <summary>
	/// Restarts the cooldown that Update counts down and isAvailableSend checks.
	/// </summary>
	private void ClickedEmotion()
	{
		// Set the emotion delay
		GameManager.Get().dTimeEmotion = Constants.DelayTimeEmotion;
	}

	/// <summary>
	/// Each throw button checks the cooldown, sends the throw, starts the cooldown and closes the
	/// popup; while cooling down a press does nothing.
	/// </summary>
	public void OnThrowBeer()
	{
		if (!isAvailableSend())
			return ;

		Send_Throw_packet(THROW_TYPE.BEER);

		ClickedEmotion();
		Hide();
	}

	public void OnThrowRose()
	{
		if (!isAvailableSend())
			return ;
		
		Send_Throw_packet(THROW_TYPE.ROSE);
		
		ClickedEmotion();
		Hide();
	}

	public void OnThrowTomato()
	{
		if (!isAvailableSend())
			return ;
		
		Send_Throw_packet(THROW_TYPE.TOMATO);
		
		ClickedEmotion();
		Hide();
	}

	public void OnThrowEgg()
	{
		if (!isAvailableSend())
			return ;
		
		Send_Throw_packet(THROW_TYPE.EGG);
		
		ClickedEmotion();
		Hide();
	}
}
