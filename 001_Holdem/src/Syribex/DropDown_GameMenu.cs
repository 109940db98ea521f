/*
 * Drives the in-game drop-down menu. OpenMenu chooses the host or normal variant from the room
 * info and shows only that variant. It slides the menu between a hidden offset (Y 150 for normal,
 * 275 for host) and 0 with a half-second tween, and flips isOpened each time. While the menu is
 * open, LateUpdate closes it on a press outside the visible backing widget, unless a popup is up.
 * The click handlers set hasPopup before showing a popup and clear it in the popup's callback,
 * which pauses that outside-press check while a dialog is open.
 */
using UnityEngine;
using DG.Tweening;
using dravira;

namespace Syribex
{
    public class DropDown_GameMenu : MonoBehaviour
    {
        /// <summary>
        /// Picks the menu variant: PRIVATE shows the host menu and list, NORMAL shows the one used
        /// by everyone else.
        /// </summary>
        public enum TYPE
        {
            PRIVATE,
            NORMAL
        }

        [Header("Do Not Change")]
        public GameObject obj_hostMenu_list;
        public GameObject obj_normalMenu_list;

        /// <summary>
        /// Sliding roots of the two variants; their local Y is 150 (normal) or 275 (host) while
        /// hidden and 0 while shown.
        /// </summary>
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

        public GameObject obj_back;
        public GameObject obj_n_back;

        /// <summary>
        /// isOpened flips on every OpenMenu call. hasPopup stops LateUpdate from closing the menu
        /// while a popup opened from this menu is up.
        /// </summary>
        bool isOpened = false;
        bool hasPopup;

        private TYPE currentType;

        /// <summary>
        /// Tints for the kick sprite and label when kicking is unavailable.
        /// </summary>
        public Color DISABLE_SPRITE_COLOR = new Color(0.5f, 0.5f, 0.5f, 1f);
        public Color DISABLE_LABEL_COLOR = new Color(0.4f, 0.4f, 0.4f, 1f);

        /// <summary>
        /// Parks both menus at their hidden offsets, so the first opening slides in from the same
        /// place as later ones.
        /// </summary>
        void Awake()
        {
            obj_normalMenu.transform.localPosition = new Vector3(0f, 150f, 0f);
            obj_hostMenu.transform.localPosition = new Vector3(0f, 275f, 0f);
        }

        void Update()
        {

        }

        /// <summary>
        /// Runs after Update each frame. While the left button or a touch is held and the menu is
        /// open, a press outside the active backing closes the menu. Passing "NO" as the sound
        /// argument makes OpenMenu skip its button sound.
        /// </summary>
        public void LateUpdate()
        {
            if (Input.GetMouseButton(0) && isOpened)
            {
                if (hasPopup)
                    return;

                if (obj_back.active)
                {
                    // lastTouchPosition is in screen pixels; converting it through the NGUI camera
                    // puts it in the same world space as the bounds from
                    // CalculateAbsoluteWidgetBounds.
                    Vector2 touchPos = UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastTouchPosition);

                    Bounds touchingArea = NGUIMath.CalculateAbsoluteWidgetBounds(obj_back.transform);
                    if (!touchingArea.Contains(touchPos))
                        OpenMenu("NO");
                }

                if (obj_n_back.active)
                {
                    Vector2 touchPos = UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastTouchPosition);

                    Bounds touchingArea = NGUIMath.CalculateAbsoluteWidgetBounds(obj_n_back.transform);
                    if (!touchingArea.Contains(touchPos))
                        OpenMenu("NO");
                }
            }
        }

        /// <summary>
        /// Resets the exit controls to white and enabled, then counts seats with an id above 0 as
        /// occupied. With one or no occupant, kick is tinted grey and its button disabled. OpenMenu
        /// calls this each time the menu opens.
        /// </summary>
        public void Refresh()
        {
            sprite_n_exit.color = sprite_exit.color = Color.white;
            label_exit.color = label_exit.color = Color.white;
            button_n_exit.enabled = button_exit.enabled = true;
            
            int playerNum = 0;
            foreach (dravira.Bet9Player player in Scene_Game.Get().room.players)
            {
                if (player.id > 0)
                    playerNum++;
            }
                
            sprite_kick.color = playerNum <= 1 ? DISABLE_SPRITE_COLOR : Color.white;
            label_kick.color = playerNum <= 1 ? DISABLE_LABEL_COLOR : Color.white;
            button_kick.enabled = playerNum <= 1 ? false : true;

        }

        /// <summary>
        /// Toggles the menu. A null _sound plays the button sound, while any other string, such as
        /// LateUpdate's "NO", stays silent. The variant is recomputed on every call before the
        /// open/closed branch, so a close moves whichever variant is current at that moment.
        /// </summary>
        public void OpenMenu(string _sound = null)
        {
            if (_sound == null)
                AudioController.Play("SE_Button");

            // ALL tables always get the normal menu, even for the host, so host options are
            // never offered there.
            if (Scene_Game.Get().pRoomInfo.game == dravira.Game.ALL)
            {
                currentType = TYPE.NORMAL;
            }
            else if (Scene_Game.Get().pRoomInfo.hostPlayer == GameManager.Get().myPlayer.id)
                currentType = TYPE.PRIVATE;
            else
                currentType = TYPE.NORMAL;
                                       
            obj_normalMenu.SetActive(currentType == TYPE.NORMAL);
            obj_hostMenu.SetActive(currentType == TYPE.PRIVATE);

            obj_normalMenu_list.SetActive(currentType == TYPE.NORMAL);
            obj_hostMenu_list.SetActive(currentType == TYPE.PRIVATE);

            // Closing slides the shown variant back to its hidden offset without resetting
            // positions first, so a close during the opening tween starts from wherever the menu
            // is.
            if (isOpened == true)
            {
                if (currentType == TYPE.NORMAL)
                    obj_normalMenu.transform.DOLocalMoveY(150f, 0.5f);
                else
                    obj_hostMenu.transform.DOLocalMoveY(275f, 0.5f);
                
                isOpened = false;
            }
            else
            {
                // Opening refreshes the button states, snaps both menus to their hidden offsets
                // and tweens the shown one down to 0 over 0.5 seconds.
                Refresh();

				obj_normalMenu.transform.localPosition = new Vector3(0f, 150f, 0f);
				obj_hostMenu.transform.localPosition = new Vector3(0f, 275f, 0f);

                if (currentType == TYPE.NORMAL)
					obj_normalMenu.transform.DOLocalMoveY(0f, 0.5f);
                else
					obj_hostMenu.transform.DOLocalMoveY(0, 0.5f);
                        
                isOpened = true;
            }
        }

        // 방에서 나가기
        public void Click_ExitGame()
        {
            // Ignores the click while GameManager reports any popup shown.
            if (GameManager.Get().HasPopup())
                return;

            // Counts occupied seats the same way as Refresh.
            int playerNum = 0;
            foreach (dravira.Bet9Player player in Scene_Game.Get().room.players)
            {
                if (player.id > 0)
                    playerNum++;
            }

            AudioController.Play("SE_Button");
            hasPopup = true;

            // 방의 방장이고 방에 2명 이상
            if (Scene_Game.Get().pRoomInfo.hostPlayer == Scene_Game.Get().myDeck.tplayer.id && playerNum > 1)
            {
                // A host with at least one other seated player gets the CHANGE_HOST popup with the
                // room's player list; everyone else gets a plain confirm alert. In both cases
                // hasPopup is cleared whatever the result, and only a result of 1 leaves the room
                // through OnBack.
                Popup_PrivateRoom_InGame popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_InGame") as Popup_PrivateRoom_InGame;
                popup.SetPopupType(Popup_PrivateRoom_InGame.TYPE.CHANGE_HOST, Scene_Game.Get().pRoomInfo, Scene_Game.Get().room.troom.players);
                popup.Insert_callback(result =>
                {
                    hasPopup = false;
                    if (result != 1)
                        return;

                    Scene_Game.Get().OnBack();
                });
            }
            else
            {
                GameManager.Get().ShowAlertDefault(Localization.Get("P00044"), Localization.Get("P00045"), Popup_Alert_Default.Type.NO_TITLE, false, null, result =>
                {
                    hasPopup = false;
                    if (result != 1)
                        return;

                    Scene_Game.Get().OnBack();
                });
            }
        }

        /// <summary>
        /// Unlike the other handlers, this plays no sound and leaves hasPopup unset, so an outside
        /// press can still close the menu afterwards.
        /// </summary>
        public void Click_Setting()
        {
			Scene_Game.Get().OnShowOption();
        }

        // 사설방 옵션 변경
        public void Click_HostOption()
        {
            AudioController.Play("SE_Button");
            hasPopup = true;

            // Opens the room-management popup in UPDATE mode for the current room; the callback
            // ignores the result and only clears hasPopup.
            Popup_PrivateLounge_ManageRoom popup = GameManager.Get().ShowPopup("Popup_PrivateLounge_ManageRoom") as Popup_PrivateLounge_ManageRoom;
            popup.SetPopupType(Popup_PrivateLounge_ManageRoom.POPUP_TYPE.UPDATE, Scene_Game.Get().pRoomInfo);
            popup.Insert_callback(result =>
            {
                hasPopup = false;
            });
        }

        // 초대하기
        public void Click_Invite()
        {
            AudioController.Play("SE_Button");
            hasPopup = true;

            // The callback ignores the invite result and only clears hasPopup.
            Popup_PrivateLounge_Invite popup = GameManager.Get().ShowPopup("Popup_PrivateLounge_Invite") as Popup_PrivateLounge_Invite;
            popup.SetInfo(Scene_Game.Get().pRoomInfo);
            popup.Insert_callback((result) =>
            {
                hasPopup = false;
            });
        }

        // 강퇴
        public void Click_KickOut()
        {
            // Returns before any sound or popup when the room's player list has fewer than two
            // entries. This counts list entries, while Refresh counts seats with an id above 0.
            if (Scene_Game.Get().room.troom.players.Count < 2)
                return;

            AudioController.Play("SE_Button");
            hasPopup = true;

            // Reuses the in-game private-room popup in KICK_MEMBER mode with the room's player
            // list; the result is ignored.
            Popup_PrivateRoom_InGame popup = GameManager.Get().ShowPopup("Popup_PrivateRoom_InGame") as Popup_PrivateRoom_InGame;
            popup.SetPopupType(Popup_PrivateRoom_InGame.TYPE.KICK_MEMBER, Scene_Game.Get().pRoomInfo, Scene_Game.Get().room.troom.players);
            popup.Insert_callback((result) =>
            {
                hasPopup = false;
            });
        }
    }
}
