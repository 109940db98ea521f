/*
 * Drives the in-game drop-down menu, which slides down from above. `OpenMenu` opens or closes it.
 * Rooms whose game is ALL, and non-hosts, get the normal variant. The host gets the host variant.
 * The DOTween moves go between a parked height (150 normal, 275 host) and 0. `LateUpdate` closes
 * an open menu when a press lands outside the visible back panel, unless `hasPopup` is set. The
 * click handlers set `hasPopup` before showing a popup and clear it in that popup's callback.
 * `Click_ExitGame` uses the scene's `isReservedExit` flag to either reserve or cancel a leave
 * during a round, or to leave at once.
 */
using UnityEngine;
using DG.Tweening;

public class DropDown_GameMenu : MonoBehaviour {
	
	[Header ("Do Not Change")]
	public GameObject obj_hostMenu_list;
	public GameObject obj_normalMenu_list;
	
	public GameObject obj_hostMenu;
	public GameObject obj_normalMenu;
	
	public UISprite sprite_exit;
	public UILabel label_exit;
	public UIButton button_exit;
	
	public UISprite sprite_n_exit;
	public UILabel label_n_exit;
	public UIButton button_n_exit;
	
	public UISprite sprite_kick;
	public UILabel label_kick;
	public UIButton button_kick;
	
	public UILabel label_exit_reserve;
	
	public GameObject obj_back;
	public GameObject obj_n_back;
	
	/// <summary>
	/// `isOpened` is flipped only by `OpenMenu`, and the close direction depends on it. `hasPopup`
	/// stops the outside-press close while a popup from this menu waits for its callback.
	/// </summary>
	bool isOpened = false;
	bool hasPopup = false;
	
	public Color DISABLE_SPRITE_COLOR = new Color(0.5f, 0.5f, 0.5f, 1f);
	public Color DISABLE_LABEL_COLOR = new Color(0.4f, 0.4f, 0.4f, 1f);
	
	TYPE currentType;
	public enum TYPE
	{
		PRIVATE  = 0, 	// 개인방
		NORMAL, 		// 일반방
	}
	
	/// <summary>
	/// Parks both variants at their closed heights so the first `OpenMenu` slides down from there.
	/// The exit label reads P00963 when an exit is already reserved and P00935 otherwise.
	/// </summary>
	void Awake() {
		obj_normalMenu.transform.localPosition = new Vector3(0f, 150f, 0f);
		obj_hostMenu.transform.localPosition = new Vector3(0f, 275f, 0f);
		
		label_exit_reserve.alpha = 0f;
		label_n_exit.text = label_exit.text = (!Scene_Game.Get().isReservedExit) ? Localization.Get("P00935") : Localization.Get("P00963");
	}
	
	void Update() { }
	
	/// <summary>
	/// Runs every frame the button is held. The touch is converted to world space and tested
	/// against the absolute bounds of the active back panel. Passing a non-null sound argument to
	/// `OpenMenu` skips the click sound, and because `isOpened` is true the call closes the menu.
	/// </summary>
	public void LateUpdate() {
		if(Input.GetMouseButton(0)) {
			if(isOpened && !hasPopup) {
				if(obj_back.active) {
					Vector2 touchPos = UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastTouchPosition);
					Bounds popupBounds = NGUIMath.CalculateAbsoluteWidgetBounds(obj_back.transform);
					
					if (!popupBounds.Contains(touchPos)) {
						OpenMenu("NO");
					}
				}
				
				if(obj_n_back.active) {
					Vector2 touchPos = UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastTouchPosition);
					
					if (!NGUIMath.CalculateAbsoluteWidgetBounds(obj_n_back.transform).Contains(touchPos)) {
						OpenMenu("NO");
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Re-enables the exit controls. Kick is enabled only when more than one seat holds a player id
	/// above zero: two occupied seats turn it white, one grays it with the DISABLE colors.
	/// </summary>
	public void Refresh() {
		sprite_exit.color = sprite_n_exit.color = Color.white;
		label_exit.color = Color.white;
		
		button_exit.enabled = button_n_exit.enabled = true;
		
		// Seats with id 0 or below are treated as empty and not counted.
		int getPlayer = 0;
		foreach(dravira.TPlayer tp in Scene_Game.Get().room.players) {
			if(tp.id > 0) getPlayer++;
		}
		
		sprite_kick.color = (getPlayer > 1) ? Color.white : DISABLE_SPRITE_COLOR;
		label_kick.color = (getPlayer > 1) ? Color.white : DISABLE_LABEL_COLOR;
		button_kick.enabled = (getPlayer > 1);
		
		label_n_exit.text = label_exit.text = (!Scene_Game.Get().isReservedExit) ? Localization.Get("P00935") : Localization.Get("P00963");
	}
	
	/// <summary>
	/// A null `_sound` plays the button sound; any non-null value, even an empty string, makes the
	/// call silent.
	/// </summary>
	public void OpenMenu(string _sound = null) {
		if(_sound == null) AudioController.Play("SE_Button");
		
		// ALL rooms always get the normal menu; other rooms give the host menu only to the room's
		// host.
		if(Scene_Game.Get().pRoomInfo.game == dravira.Game.ALL) {
			currentType = TYPE.NORMAL;
			
		}else {
			if(Scene_Game.Get().pRoomInfo.hostPlayer == GameManager.Get().myPlayer.id) {
				currentType = TYPE.PRIVATE;
				
			}else {
				currentType = TYPE.NORMAL;
			}
		}
		
		obj_normalMenu.SetActive(currentType == TYPE.NORMAL);
		obj_hostMenu.SetActive(currentType == TYPE.PRIVATE);
		
		obj_normalMenu_list.SetActive(currentType == TYPE.NORMAL);
		obj_hostMenu_list.SetActive(currentType == TYPE.PRIVATE);
		
		// Closing slides whichever variant the type just computed selects back to its parked
		// height.
		if(isOpened) { // 닫힘
			if(currentType == TYPE.NORMAL) obj_normalMenu.transform.DOLocalMoveY(   150f,  0.5f);
			else						   obj_hostMenu.transform.DOLocalMoveY  (   275f,  0.5f);
			
			isOpened = false;
			
		}else { // 열림
			// Both variants are snapped to their parked heights before the tween, so an
			// interrupted earlier slide cannot leave the opening one starting low.
			Refresh();
			
			obj_normalMenu.transform.localPosition = new Vector3(0f, 150f, 0f);
			obj_hostMenu.transform.localPosition = new Vector3(0f, 275f, 0f);
			
			if(currentType == TYPE.NORMAL) obj_normalMenu.transform.DOLocalMoveY(     0f,  0.5f);
			else						   obj_hostMenu.transform.DOLocalMoveY  (     0f,  0.5f);
			
			isOpened = true;
		}
	}
	
	/// <summary>
	/// Does nothing while `GameManager` already shows a popup. A reserved exit is cancelled on the
	/// next click without a popup. Otherwise a confirmed popup (result 1) reserves the exit when a
	/// round is running, or calls `OnBack` at once when it is not. The host with other players
	/// present uses the change-host popup; everyone else gets the default alert.
	/// </summary>
	public void Click_ExitGame()
	{
		if(GameManager.Get().HasPopup())
			return;
		
		int getPlayer = 0;
		foreach(dravira.TPlayer tp in Scene_Game.Get().room.players) {
			if(tp.id > 0) getPlayer++;
		}
		
		AudioController.Play("SE_Button");
		
		hasPopup = true;
		
		if(Scene_Game.Get().isReservedExit) {
			label_exit_reserve.alpha = 0f;
			Scene_Game.Get().isReservedExit = false;
			
			label_n_exit.text = label_exit.text = (!Scene_Game.Get().isReservedExit) ? Localization.Get("P00935") : Localization.Get("P00963");
			
		}else {
			
			// Room states 3 through 13 inclusive, with this player still in the game, count as a
			// running round in which leaving can only be reserved.
			if(Scene_Game.Get().room.state >= 3 && Scene_Game.Get().room.state <= 13 && Scene_Game.Get().myDeck.tplayer.game.inGame) {
				
				// `getPlayer` above 1 means someone else is seated who could take over as host.
				if(Scene_Game.Get().pRoomInfo.hostPlayer == Scene_Game.Get().myDeck.tplayer.id && getPlayer > 1) {
					Popup_PrivateRoom_InGame popup = (GameManager.Get().ShowPopup("Popup_PrivateRoom_InGame") as Popup_PrivateRoom_InGame);
					popup.SetPopupType(Popup_PrivateRoom_InGame.TYPE.CHANGE_HOST_RESERVE, Scene_Game.Get().pRoomInfo, Scene_Game.Get().room.troom.players);
					
					popup.Insert_callback((int result) => {
						hasPopup = false;
						
						if(result == 1) {
							// Making `label_exit_reserve` visible marks the reservation on screen;
							// the cancel branch above hides it again.
							label_exit_reserve.alpha = 1f;
							Scene_Game.Get().isReservedExit = true;
							
							label_n_exit.text = label_exit.text = (!Scene_Game.Get().isReservedExit) ? Localization.Get("P00935") : Localization.Get("P00963");
						}
					});
				}else {
					GameManager.Get().ShowAlertDefault(Localization.Get("P00044"), Localization.Get("P00045"), Popup_Alert_Default.Type.NO_TITLE, false, null, (int result) => {
						hasPopup = false;
						
						if(result == 1) {
							label_exit_reserve.alpha = 1f;
							Scene_Game.Get().isReservedExit = true;
							
							label_n_exit.text = label_exit.text = (!Scene_Game.Get().isReservedExit) ? Localization.Get("P00935") : Localization.Get("P00963");
						}
					});
				}
				
			}else {
				if(Scene_Game.Get().pRoomInfo.hostPlayer == Scene_Game.Get().myDeck.tplayer.id && getPlayer > 1) {
					Popup_PrivateRoom_InGame popup = (GameManager.Get().ShowPopup("Popup_PrivateRoom_InGame") as Popup_PrivateRoom_InGame);
					// CHANGE_HOST here differs from the CHANGE_HOST_RESERVE above: a confirm
					// leaves immediately instead of reserving.
					popup.SetPopupType(Popup_PrivateRoom_InGame.TYPE.CHANGE_HOST, Scene_Game.Get().pRoomInfo, Scene_Game.Get().room.troom.players);
					
					popup.Insert_callback((int result) => {
						hasPopup = false;
						
						if(result == 1) {
							Scene_Game.Get().OnBack();
						}
					});
				}else {
					GameManager.Get().ShowAlertDefault(Localization.Get("P00044"), Localization.Get("P00045"), Popup_Alert_Default.Type.NO_TITLE, false, null, (int result) => {
						hasPopup = false;
						
						if(result == 1) {
							Scene_Game.Get().OnBack();
						}
					});
				}
			}
		}
	}
	
	public void Click_Setting(){
		Scene_Game.Get().OnShowOption();
	}
	
	/// <summary>
	/// Opens room management in UPDATE mode for the current room; any result clears `hasPopup`.
	/// </summary>
	public void Click_HostOption()
	{
		AudioController.Play("SE_Button");
		
		hasPopup = true;
		
		Popup_PrivateLounge_ManageRoom popup = (GameManager.Get().ShowPopup("Popup_PrivateLounge_ManageRoom") as Popup_PrivateLounge_ManageRoom);
		popup.SetPopupType(Popup_PrivateLounge_ManageRoom.POPUP_TYPE.UPDATE, Scene_Game.Get().pRoomInfo);
		popup.Insert_callback((int result) => {
			hasPopup = false;
		});
	}
	
	/// <summary>
	/// Opens the invite popup for the current room; any result clears `hasPopup`.
	/// </summary>
	public void Click_Invite()
	{
		AudioController.Play("SE_Button");
		
		hasPopup = true;
		
		Popup_PrivateLounge_Invite popup = (GameManager.Get().ShowPopup("Popup_PrivateLounge_Invite") as Popup_PrivateLounge_Invite);
		popup.SetInfo(Scene_Game.Get().pRoomInfo);
		popup.Insert_callback((int result) => {
			hasPopup = false;
		});
	}
	
	public void Click_KickOut()
	{
		// This guard counts entries in `troom.players`, while `Refresh` counts entries with an id
		// above zero.
		if(Scene_Game.Get().room.troom.players.Count > 1) {
			AudioController.Play("SE_Button");
			
			hasPopup = true;
			
			Popup_PrivateRoom_InGame popup = (GameManager.Get().ShowPopup("Popup_PrivateRoom_InGame") as Popup_PrivateRoom_InGame);
			popup.SetPopupType(Popup_PrivateRoom_InGame.TYPE.KICK_MEMBER, Scene_Game.Get().pRoomInfo, Scene_Game.Get().room.troom.players);
			popup.Insert_callback((int result) => {
				hasPopup = false;
			});
		}
	}
}
