using System;
using System.Linq;
using UnityEngine;
using DG.Tweening;
#if UNITY_EDITOR
using UnityEditor;
#endif
namespace Baccara
{
    public class DropDown_GameMenu : MonoBehaviour
    {
        public enum TYPE
        {
            PRIVATE,
            NORMAL
        }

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
        public GameObject obj_back;
        public GameObject obj_n_back;

        public Color DISABLE_SPRITE_COLOR = new Color(0.5f, 0.5f, 0.5f, 1);
        public Color DISABLE_LABEL_COLOR = new Color(0.4f, 0.4f, 0.4f, 1);

        private bool isOpened = false;
        private bool hasPopup = false;
        private TYPE currentType = TYPE.NORMAL;

        private void Awake()
        {
            obj_normalMenu.transform.localPosition = new Vector3(0, 150, 0);
            obj_hostMenu.transform.localPosition = new Vector3(0, 275, 0);
        }

        // Update is called once per frame
        void Update()
        {

        }

        public void LateUpdate()
        {
            if (Input.GetMouseButton(0))
            {
                if (isOpened && !hasPopup)
                {
                    if (obj_back.active)
                    {
                        Vector2 pos = UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastTouchPosition);
                        var bounds = NGUIMath.CalculateAbsoluteWidgetBounds(obj_back.transform);
                        if (!bounds.Contains(pos))
                        {
                            OpenMenu("NO");
                        }
                    }
                    if (obj_n_back.active)
                    {
                        Vector2 pos2 = UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastTouchPosition);
                        var bounds2 = NGUIMath.CalculateAbsoluteWidgetBounds(obj_n_back.transform);
                        if (!bounds2.Contains(pos2))
                        {
                            OpenMenu("NO");
                        }
                    }
                }
            }
        }

        public void Refresh()
        {
            sprite_exit.color = sprite_n_exit.color = Color.white;            
            label_exit.color = label_exit.color = Color.white;            
            button_exit.enabled = button_n_exit.enabled = true;
        }

        public void OpenMenu(string _sound = null)
        {
            if(_sound == null)
                AudioController.Play("SE_Button");

            currentType = TYPE.NORMAL;        
            obj_normalMenu.SetActive(currentType == TYPE.NORMAL);
            obj_hostMenu.SetActive(currentType == TYPE.PRIVATE);
            obj_normalMenu_list.SetActive(currentType == TYPE.NORMAL);
            obj_hostMenu_list.SetActive(currentType == TYPE.PRIVATE);
           if (isOpened)
            {
                if (currentType == TYPE.NORMAL)
                    obj_normalMenu.transform.DOLocalMoveY(150, 0.5f);
                else
                    obj_hostMenu.transform.DOLocalMoveY(275, 0.5f);
                isOpened = false;
            }
            else
            {
                Refresh();
                obj_normalMenu.transform.localPosition = new Vector3(0, 150, 0);
                obj_hostMenu.transform.localPosition = new Vector3(0, 275, 0);

                if (currentType == TYPE.NORMAL)
                    obj_normalMenu.transform.DOLocalMoveY(0, 0.5f);
                else
                    obj_hostMenu.transform.DOLocalMoveY(0, 0.5f);
                isOpened = true;
            }
        }        
        #region clickevents

        public void Click_ExitGame()
        {
            Scene_Game.Get().OnBack();
        }

        public void Click_Setting()
        {            
            Scene_Game.Get().OnShowOption();
        }
        #endregion
    }
}
