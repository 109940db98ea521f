/*
 * Runs the in-game slide-down menu with the exit and settings buttons. OpenMenu toggles the panel
 * by tweening it between an off-screen Y and 0. LateUpdate closes it when a press lands outside
 * the visible background. Click_ExitGame either leaves the room at once or, during an active hand,
 * toggles a reserved exit. The hasPopup flag is set while a confirm popup is open, and LateUpdate
 * checks it so the menu does not close behind the popup.
 */
using UnityEngine;
using Facebook.Unity;
using dravira;
using DG.Tweening;

namespace PD_Boss
{
	public class DropDown_GameMenu : MonoBehaviour
	{
		public enum TYPE
		{
			PRIVATE = 0,
			NORMAL = 1
		};

		[Header("Do Not Change")]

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

		public Color DISABLE_SPRITE_COLOR = new Color (0.5f, 0.5f, 0.5f, 1f);
		public Color DISABLE_LABEL_COLOR = new Color (0.4f, 0.4f, 0.4f, 1f);
		public GameObject obj_back;
		public GameObject obj_n_back;
		
		/// <summary>
		/// isOpened tracks whether the panel is slid down. hasPopup is true only while this menu's
		/// own confirm dialog is waiting.
		/// </summary>
		private bool	isOpened = false;
		private bool	hasPopup = false;
		private TYPE 	currentType = TYPE.NORMAL;

		// Use this for initialization
		void Awake () 
		{
			// These are the closed positions: 150 for the normal panel and 275 for the host panel.
			// OpenMenu slides the active one to Y 0 and back.
			obj_normalMenu.transform.localPosition = new Vector3(0f, 150f, 0f);
			obj_hostMenu.transform.localPosition = new Vector3(0f, 275f, 0f);
			label_exit_reserve.alpha = 0f;
		}
		
		// Update is called once per frame    
		void Update ()
		{

		}

		public void LateUpdate()
		{
			// A held mouse button outside the active background's world bounds closes the menu.
			// Passing "NO" as a non-null sound argument skips the button click sound.
			if (Input.GetMouseButton (0) && isOpened == true && hasPopup == false) 
			{
				if(obj_back.active == true)
				{
					Vector2 clickPosition = UICamera.currentCamera.ScreenToWorldPoint (UICamera.lastTouchPosition);
					Bounds bounds = NGUIMath.CalculateAbsoluteWidgetBounds(obj_back.transform);

					if(!bounds.Contains(clickPosition))
					{
						OpenMenu("NO");
					}
				}
				if(obj_n_back.active == true)
				{
					Vector2 clickPosition = UICamera.currentCamera.ScreenToWorldPoint (UICamera.lastTouchPosition);
					Bounds bounds = NGUIMath.CalculateAbsoluteWidgetBounds(obj_n_back.transform);
					
					if(!bounds.Contains(clickPosition))
					{
						OpenMenu("NO");
					}
				}
			}
		}

		public void Refresh()
		{
			sprite_exit.color = sprite_n_exit.color = Color.white;
			label_exit.color = Color.white;
			button_exit.enabled = button_n_exit.enabled = true;
		}

        /// <summary>
        /// Toggles the menu. A null _sound plays the click sound, and any non-null string keeps it
        /// silent.
        /// </summary>
        public void OpenMenu(string _sound = null)
        {
            if (_sound == null)
            {
                AudioController.Play("SE_Button");
            }

            // The type is forced to NORMAL on each call, so the normal panel and list are shown
            // and the host ones are hidden.
            currentType = TYPE.NORMAL;

			obj_normalMenu.SetActive (currentType == TYPE.NORMAL);
			obj_hostMenu.SetActive (currentType == TYPE.PRIVATE);

			obj_normalMenu_list.SetActive (currentType == TYPE.NORMAL);
			obj_hostMenu_list.SetActive (currentType == TYPE.PRIVATE);

			if (isOpened == true) 
			{
				if(currentType == TYPE.NORMAL)
				{
					obj_normalMenu.transform.DOLocalMoveY(150.0f, 0.5f);
				}
				else
				{
					obj_hostMenu.transform.DOLocalMoveY(275.0f, 0.5f);
				}

				isOpened = false;
			} 
			else 
			{
				// Re-enables the exit controls and snaps both panels back to their closed
				// positions, so every opening slides down from the same start.
				Refresh();
				obj_normalMenu.transform.localPosition = new Vector3(0f, 150f, 0f);
				obj_hostMenu.transform.localPosition = new Vector3(0f, 275f, 0f);

				if(currentType == TYPE.NORMAL)
				{
					obj_normalMenu.transform.DOLocalMoveY(0.0f, 0.5f);
				}
				else
				{
					obj_hostMenu.transform.DOLocalMoveY(0.0f, 0.5f);
				}
				isOpened = true;
			}
		}

		public void Click_ExitGame()
		{
		    // Any popup already open through GameManager blocks the click entirely.
		    if (GameManager.Get().HasPopup())
			{
				return;
			}

			AudioController.Play("SE_Button");
			
			hasPopup = true;
	
			// A second click while an exit is reserved cancels the reservation and switches the
			// labels back to P00935.
			if (Scene_Game.Get().isReservedExit)
			{
				hasPopup = false;
				label_exit_reserve.alpha = 0f;
				Scene_Game.Get().isReservedExit = false;
				label_exit.text = label_n_exit.text = !Scene_Game.Get().isReservedExit ? Localization.Get("P00935") : Localization.Get("P00963");
			}
			//Confirm
			else if(Scene_Game.Get ().room.state >= 3 && Scene_Game.Get ().room.state <= 13 && Scene_Game.Get ().myDeck.tplayer.game.inGame == true)
			{
				GameManager.Get().ShowAlertDefault(Localization.Get("P00044"), Localization.Get("P00045"), Popup_Alert_Default.Type.NO_TITLE, false, null, 
				                                   delegate(int result)
				                                   {
					hasPopup = false;

					// Only a result of 1 counts as confirmation. Any other value just clears
					// hasPopup.
					if (result != 1)
					{
						return;
					}
					
					label_exit_reserve.alpha = 1f;
					Scene_Game.Get().isReservedExit = true;
					label_exit.text = label_n_exit.text = !Scene_Game.Get().isReservedExit ? Localization.Get("P00935") : Localization.Get("P00963");
				}
				);
			}       
			else
			{
				GameManager.Get().ShowAlertDefault(Localization.Get("P00044"), Localization.Get("P00045"), Popup_Alert_Default.Type.NO_TITLE, false, null, 
				                                   delegate(int result)
				                                   {
					hasPopup = false;

					if (result != 1)
					{
						return;
					}
					
					Scene_Game.Get().PlayFX("SE_Exit");
					
					// Sends an empty PDBossLeaveRoom packet, then switches to the lobby scene
					// without waiting for a reply.
					Packet p = new Packet();
					PDBossLeaveRoom lr = new PDBossLeaveRoom();
					
					p.type = Packet.Type.PDBossLeaveRoom;
					
					Utility.AppendValue(p, lr);
					
					GameClient.Get().SendPacket(p);
					
					Scene_Game.Get().GoScene("Scene_Lobby_pdBoss");
				}
				);
			}
		}

		public void Click_Setting()
		{
			Scene_Game.Get().OnShowOption();
		}
	}

}
