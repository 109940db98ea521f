/*
 * Drives the in-game drop-down menu, which comes in two variants: a normal menu and a host menu
 * for the room's host outside Game.ALL rooms. OpenMenu picks the variant each time it is called
 * and toggles the menu open or closed by sliding it between a hidden Y (150 for the normal menu,
 * 275 for the host menu) and 0. LateUpdate closes the open menu when a press lands outside the
 * visible backing. hasPopup stops that check while a popup started from the menu is up, and each
 * popup's callback clears it.
 */
using UnityEngine;

using dravira;
using DG.Tweening;

namespace Holdem
{
	public class DropDown_GameMenu : MonoBehaviour 
	{
		public enum TYPE
		{
			PRIVATE,
			NORMAL
		}

		[Header("Do Not Change")]
		public GameObject		obj_hostMenu_list;
		public GameObject		obj_normalMenu_list;

		public GameObject 		obj_hostMenu;
		public GameObject 		obj_normalMenu;

		public UISprite			sprite_exit;
		public UILabel			label_exit;
		public UIButton			button_exit;

		public UISprite			sprite_n_exit;
		public UILabel			label_n_exit;
		public UIButton			button_n_exit;

		public UISprite			sprite_kick;
		public UILabel			label_kick;
		public UIButton			button_kick;

		public GameObject 		obj_back;
		public GameObject 		obj_n_back;

		/// <summary>
		/// isOpened records the toggle state for OpenMenu. hasPopup is set by the click handlers
		/// and cleared in their popup callbacks.
		/// </summary>
		private bool			isOpened = false;
		private bool			hasPopup = false;
		private TYPE			currentType;

		public Color DISABLE_SPRITE_COLOR = new Color (0.5f, 0.5f, 0.5f, 1f );
		public Color DISABLE_LABEL_COLOR = new Color (0.4f, 0.4f, 0.4f, 1f );


		private void Awake()
		{
			// These start at the hidden offsets that OpenMenu slides them from and back to.
			obj_normalMenu.transform.localPosition = new Vector3(0f, 150f, 0f);
			obj_hostMenu.transform.localPosition = new Vector3(0f, 275f, 0f);

		}

		private void Update()
		{

		}

		public void LateUpdate()
		{
			// OpenMenu receives a non-null sound argument here, so closing on an outside press
			// plays no button sound. Because the menu is open, the call closes it.
			if( Input.GetMouseButton( 0 ) && isOpened && !hasPopup )
			{	
				if ( obj_back.active )
				{
					// The last touch is converted to world space so that it can be tested against
					// the backing's absolute bounds.
					Vector2 tPos = UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastTouchPosition);
					if ( !NGUIMath.CalculateAbsoluteWidgetBounds( obj_back.transform ).Contains( tPos ) )
					{
						OpenMenu("NO");
					}
				}

				if ( obj_n_back.active )
				{
					Vector2 tPos = UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastTouchPosition);
					if ( !NGUIMath.CalculateAbsoluteWidgetBounds( obj_n_back.transform ).Contains( tPos ) )
					{
						OpenMenu("NO");
					}
				}
			}
		}

		public void Refresh()
		{
			// 나가기
			sprite_exit.color = sprite_n_exit.color = Color.white;
			label_exit.color = Color.white;
			button_exit.enabled = button_n_exit.enabled = true;

			int playerCount = 0;
			// Only players with a positive id count; with one such player or none, kicking is
			// disabled.
			foreach( HdPlayer player in Scene_Game.Get().room.players )
			{
				if( player.id > 0 )
					playerCount++;
			}

			// 쫓아내기
			if (playerCount <= 1)
			{
				sprite_kick.color = DISABLE_SPRITE_COLOR;
				label_kick.color = DISABLE_LABEL_COLOR;
				button_kick.enabled = false;
			}
			else
			{
				sprite_kick.color = Color.white;
				label_kick.color = Color.white;
				button_kick.enabled = true;
			}
		}

		public void OpenMenu( string _sound = null)
		{
			if( _sound == null )
				AudioController.Play("SE_Button");

			// 타입에 따른 위치 조정
			if (Scene_Game.Get().pRoomInfo.game == Game.ALL)
			{
				currentType = TYPE.NORMAL;
			}
			else
			{
				if (Scene_Game.Get().pRoomInfo.hostPlayer == GameManager.Get().myPlayer.id)
					currentType = TYPE.PRIVATE;
				else
					currentType = TYPE.NORMAL;
			}
			
			// 노말 오픈 타입에 따른 메뉴 on off
			obj_normalMenu.SetActive( currentType == TYPE.NORMAL);
			obj_hostMenu.SetActive( currentType == TYPE.PRIVATE);

			obj_normalMenu_list.SetActive( currentType == TYPE.NORMAL);
			obj_hostMenu_list.SetActive( currentType == TYPE.PRIVATE);

			if( isOpened )
			{
				if( currentType == TYPE.NORMAL )
					obj_normalMenu.transform.DOLocalMoveY(150f, 0.5f);
				else
					obj_hostMenu.transform.DOLocalMoveY(275f, 0.5f);

				isOpened = false;
			}
			else
			{
				// 메뉴 갱신
				Refresh();

				// When opening, both menus first snap to their hidden offsets so the slide to 0
				// always starts from the same place.
				obj_normalMenu.transform.localPosition = new Vector3(0f, 150f, 0f);
				obj_hostMenu.transform.localPosition = new Vector3(0f, 275f, 0f);

				if( currentType == TYPE.NORMAL )
					obj_normalMenu.transform.DOLocalMoveY(0f, 0.5f);
				else
					obj_hostMenu.transform.DOLocalMoveY(0f, 0.5f);
				
				isOpened = true;
			}
		}

		// 메뉴 버튼
		public void Click_ExitGame()
		{
			if( GameManager.Get().HasPopup() )
				return;

			int playerCount = 0;
			foreach( HdPlayer player in Scene_Game.Get().room.players )
			{
				if( player.id > 0 )
					playerCount++;
			}

			AudioController.Play("SE_Button");
			hasPopup = true;
			// ALERT 중복 버그 방지

			if (Scene_Game.Get().pRoomInfo.hostPlayer == Scene_Game.Get().myDeck.tplayer.id && playerCount > 1)
			{
				Popup_PrivateRoom_InGame popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_InGame") as Popup_PrivateRoom_InGame;
				popup.SetPopupType( Popup_PrivateRoom_InGame.TYPE.CHANGE_HOST , Scene_Game.Get().pRoomInfo, Scene_Game.Get().room.troom.players );
				popup.Insert_callback( (int result)=>
					{
						hasPopup = false;
						if ( result == 1 )
						{
							Scene_Game.Get().OnBack();
						}
					});
			}
			else
			{
				GameManager.Get().ShowAlertDefault(Localization.Get("P00044"), Localization.Get("P00045"), Popup_Alert_Default.Type.NO_TITLE, false, null, (int result)=>
					{
						hasPopup = false;
						if ( result == 1 )
						{
							Scene_Game.Get().OnBack();
						}
					});
			}
		}

		public void Click_Setting()
		{
			Scene_Game.Get().OnShowOption();
		}

		// 프라이빗 메뉴
		public void Click_HostOption()
		{
			AudioController.Play("SE_Button");
			hasPopup = true;

			Popup_PrivateLounge_ManageRoom popup = GameManager.Get().ShowPopup("Popup_PrivateLounge_ManageRoom") as Popup_PrivateLounge_ManageRoom;
			popup.SetPopupType(Popup_PrivateLounge_ManageRoom.POPUP_TYPE.UPDATE,Scene_Game.Get().pRoomInfo);
			popup.Insert_callback ((int result) => {
				hasPopup = false;
			});
		}

		public void Click_Invite()
		{
			AudioController.Play("SE_Button");
			hasPopup = true;

			Popup_PrivateLounge_Invite popup = GameManager.Get().ShowPopup("Popup_PrivateLounge_Invite") as Popup_PrivateLounge_Invite;
			popup.SetInfo(Scene_Game.Get().pRoomInfo);
			popup.Insert_callback ((int result) => {
				hasPopup = false;
			});
		}

		public void Click_KickOut()
		{
			// This guard counts troom.players, whereas Refresh counts room.players entries with a
			// positive id.
			if( Scene_Game.Get().room.troom.players.Count < 2 )
				return;

			AudioController.Play("SE_Button");
			hasPopup = true;

			Popup_PrivateRoom_InGame popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_InGame") as Popup_PrivateRoom_InGame;
			popup.SetPopupType( Popup_PrivateRoom_InGame.TYPE.KICK_MEMBER,Scene_Game.Get().pRoomInfo, Scene_Game.Get().room.troom.players );
			popup.Insert_callback ((int result) => {
				hasPopup = false;
			});
		}
	}
}
