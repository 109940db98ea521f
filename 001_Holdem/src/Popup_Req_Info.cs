/*
 * Collects the player's delivery and contact details, fills them from a PlayerAddInfoResult packet
 * and sends them back as a PlayerAddInfo update. Initialize sets a request type that Start reads
 * once to mark fields as required with an asterisk, pick the tip texts and show or hide the close
 * button. OnSave uses the same type to decide how strictly the inputs are checked. Start also
 * builds the province picker list, which OnProvince, CloseProvince and SelectProvince open and
 * close through the shared isProvice flag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using dravira;

public class Popup_Req_Info : Popup_Base
{
    public UIScrollView scrollView;
    public UICenterOnClick center;

    public UILabel label_tip1;
    public UILabel label_bottom_tip;
    public UILabel label_id;
    public UIInput input_name;
    public UIInput input_address;
    public UIInput input_sub_district;
    public UIInput input_district;
    public UIInput input_post;
    public UILabel label_province;
    public UIInput input_tel;
    public UIInput input_email;
    public UILabel label_address;
    public UILabel label_district;
    public UILabel label_subDistrict;
    public UILabel label_province_menu;
    public UILabel label_post;

    public GameObject obj_tel;

    bool isMale;
    public UISprite sprite_male;
    public UISprite sprite_female;

    public GameObject view_province;
    public GameObject cell_province;
    public UIGrid grid;
    public UIScrollView scroll_province;
    public UIButton button_save;
    public UISprite sprite_save;
    public UISprite sprite_diable;
    public GameObject obj_close;

    /// <summary>
    /// NORMAL and PPC_WON share the optional-field layout. Both real-product types are treated
    /// alike, with asterisked fields, stricter checks and a close button.
    /// </summary>
    public enum REQUESTINFO_TYPE{
        NORMAL,
        PPC_WON,
        REAL_PRODUCT_STARBUCKS,
        REAL_PRODUCT_MOVIETICKET,
    }
    /// <summary>
    /// Defaults to NORMAL when Initialize is not called. It has to be set before Start runs,
    /// because Start reads it only once.
    /// </summary>
    private REQUESTINFO_TYPE request_type = REQUESTINFO_TYPE.NORMAL;
    public void Initialize(REQUESTINFO_TYPE _rType = REQUESTINFO_TYPE.NORMAL) { 
        request_type = _rType;
    }
     

    readonly List<string> provinceData = new List<string>();
    
    void Start()
    {
        // Builds keys with five digits after the letter, so i = 7 gives "A00007" and i = 12 gives
        // "A00012"; the 77 entries are added in that order.
        for (int i = 1; i <= 77; ++i) {
            string _loca = string.Empty;
            if (i < 10) {
                _loca = "A0000" + i;
            } else {
                _loca = "A000" + i;
            }
            provinceData.Add(Localization.Get(_loca));
        }
        // PPC_WON도 아니고 마발도 아니면
        if (request_type != REQUESTINFO_TYPE.PPC_WON && request_type != REQUESTINFO_TYPE.NORMAL)  {
            label_address.text = "*" + Localization.Get("P00405");
            label_district.text = "*" + Localization.Get("P00408");
            label_subDistrict.text = "*" + Localization.Get("P00407");
            label_province_menu.text = "*" + Localization.Get("P00409");
            label_post.text = "*" + Localization.Get("P00410");
        }
        else{
            label_address.text = Localization.Get("P00405");
            label_district.text = Localization.Get("P00408");
            label_subDistrict.text = Localization.Get("P00407");
            label_province_menu.text = Localization.Get("P00409");
            label_post.text = Localization.Get("P00410");
        }
        scrollView.ResetPosition();

        // Runs after the key loop because it reads provinceData. The picker then starts hidden,
        // with isProvice false to match.
        InsertProvinceData();
        view_province.SetActive(false);
        label_id.text = GameManager.Get().myPlayer.tplayer.@base.csCode;
        isProvice = false;
        // Male stays the selected gender until a PlayerAddInfoResult says otherwise.
        OnGender("Male");
        sprite_diable.alpha = 0;

        //PPC 일경우 tip 넣기
        if (request_type == REQUESTINFO_TYPE.PPC_WON)  {
            label_tip1.text = Localization.Get("P00453");
        } 
        // 배송문구
        else if (request_type == REQUESTINFO_TYPE.REAL_PRODUCT_MOVIETICKET)  {
            label_tip1.text = string.Format(Localization.Get("P00812"),Localization.Get("P00810"));
        } 
        // 배송문구
        else if (request_type == REQUESTINFO_TYPE.REAL_PRODUCT_STARBUCKS)  {
            label_tip1.text = string.Format(Localization.Get("P00812"),Localization.Get("P00811"));
        } else {
            label_tip1.text = string.Empty;
        }
        
        // PPC_WON도 아니고 마발도 아니면
        if (request_type != REQUESTINFO_TYPE.PPC_WON && request_type != REQUESTINFO_TYPE.NORMAL)  {
            label_bottom_tip.text = Localization.Get("P00813");
            obj_close.SetActive(true);
        }else{
            label_bottom_tip.text = Localization.Get("P00458");
            obj_close.SetActive(false);    
        }
    }

    public override void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_GOT_PACKET) {
            Packet packet = e.args[0] as Packet;
            if (packet.type == Packet.Type.PlayerAddInfoResult) {
                PlayerAddInfoResult result = Utility.GetExtensible<PlayerAddInfoResult>(packet);

                input_email.text = result.info.email;
                // Gender 0 means male and any other value means female, the same mapping OnSave
                // writes back.
                isMale = (result.info.gender == 0) ? true : false;
                if (isMale) {
                    OnGender("Male");
                } else {
                    OnGender("Female");
                }
                // An empty saved name falls back to the player's account name.
                if (result.info.name.Length > 0) {
                    input_name.text = result.info.name;
                } else {
                    input_name.text = GameManager.Get().myPlayer.tplayer.@base.name;
                }
                input_address.text = result.info.address;
                input_district.text = result.info.district;
                input_post.text = result.info.postalCode;
                label_province.text = result.info.province;
                input_sub_district.text = result.info.subDistrict;
                input_tel.text = result.info.phoneNumber;

                // The screen is unlocked only for PlayerAddInfoResult packets, after every field
                // has been filled.
                GameManager.Get().UnlockScreen();
            }
        } 
    }
    
    /// <summary>
    /// isMale is true only for "Male". A string matching neither tab hides both sprites and leaves
    /// isMale false.
    /// </summary>
    public void OnGender(string _tab)
    {
        Utility.SetActiveNGUI(sprite_male, _tab == "Male" ? true : false);
        Utility.SetActiveNGUI(sprite_female, _tab == "Female" ? true : false);
        isMale = (_tab == "Male" ? true : false);
    }

    public void GetInputMsg(string _tab)
    {
    }

    private bool isProvice;
    /// <summary>
    /// Toggles the picker. One call opens it, and the next closes it and sends "OnClick" to the
    /// center component.
    /// </summary>
    public void OnProvince()
    {
        if (!isProvice) {
            isProvice = true;
            view_province.SetActive(true);
        } else {
            isProvice = false;
            view_province.SetActive(false);
            center.SendMessage("OnClick");
        }
    }

    /// <summary>
    /// Closes the picker without the OnClick message that OnProvince sends. It resets isProvice so
    /// that the next OnProvince opens the picker again.
    /// </summary>
    public void CloseProvince()
    {
        isProvice = false;
        view_province.SetActive(false);
    }

    private void InsertProvinceData()
    {
        foreach (var data in this.provinceData) {
            // Each cell is parented under the grid, and its local position and scale are reset so
            // it sits in the grid's space before Reposition lays the cells out.
            GameObject _cell = (GameObject)GameObject.Instantiate(this.cell_province, Vector3.zero, Quaternion.identity);
            _cell.transform.parent = this.grid.transform;
            _cell.transform.localPosition = Vector3.zero;
            _cell.transform.localScale = Vector3.one;
            UILabel _label = _cell.GetComponentInChildren<UILabel>();
            _label.text = data;
            _cell.SetActive(true);
        }
        this.grid.Reposition();
        this.scroll_province.ResetPosition();

        UIPanel _panel = this.view_province.GetComponentInChildren<UIPanel>();
        // Raising the picker panel's depth by one makes NGUI draw it above panels that shared its
        // old depth.
        _panel.depth = _panel.depth + 1;
    }


    public void OnSave()
    {

        //PPC 인경우
        if (this.request_type == REQUESTINFO_TYPE.PPC_WON) {

            // For PPC_WON only email and phone are checked, and each needs at least five
            // characters. On failure the view scrolls to the phone row, selects it and replaces
            // the top tip with a warning.
            if (input_email.text.Length < 5 || input_tel.text.Length < 5) {
                this.scrollView.centerOnChild.CenterOn(this.obj_tel.transform);
                this.input_tel.isSelected = true;
                this.label_tip1.text = Localization.Get("P00476");
                return;
            }

        } 
        // 5자리 이상으로 체크해서 잘못된 배송지 주소 전송에 의한 분실사고 예방
        // PPC_WON도 아니고 마발도 아니면
        else if (this.request_type != REQUESTINFO_TYPE.PPC_WON && request_type != REQUESTINFO_TYPE.NORMAL)  {

            // For both real-product types, six fields need at least five characters each.
            if (
                input_email.text.Length < 5 ||
                input_tel.text.Length < 5 ||
                input_address.text.Length < 5 ||
                input_district.text.Length < 5 ||
                input_sub_district.text.Length < 5  ||
                input_post.text.Length < 5
            ) {
                this.scrollView.centerOnChild.CenterOn(this.obj_tel.transform);
                // Focus goes to the first short field in the order address, sub-district,
                // district, postal code. When only email or phone is short, the phone field is
                // selected.
                if (input_address.text.Length < 5) {
                    input_address.isSelected = true;
                } else if (input_sub_district.text.Length < 5) {
	                input_sub_district.isSelected = true;
	            } else if (input_district.text.Length < 5) {
	                input_district.isSelected = true;
	            } else if (input_post.text.Length < 5) {
	                input_post.isSelected = true;
	            } else {
	                input_tel.isSelected = true;
	            }

	            return;
	        }

        }

        // NORMAL skips every check and comes straight here. The request always carries isUpdate
        // true, an empty last name and the province from the label set by the picker.
        Packet packet = new Packet();
        packet.type = Packet.Type.PlayerAddInfo;
        PlayerAddInfo request = new PlayerAddInfo();
        request.isUpdate = true;
        TPlayerAddInfo _info = new TPlayerAddInfo();
        _info.email = input_email.value;
        _info.gender = ((isMale) ? 0 : 1);
        _info.name = input_name.text;
        _info.lastName = string.Empty;
        _info.address = input_address.text;
        _info.district = input_district.text;
        _info.phoneNumber = input_tel.text;
        _info.postalCode = input_post.text;
        _info.province = label_province.text;
        _info.subDistrict = input_sub_district.text;
        request.info = _info;
        Utility.AppendValue(packet, request);
        GameClient.Get().SendPacket(packet);

        // For PPC_WON the tutorial popup is shown right after sending, before this popup closes
        // through OnOK.
        if (this.request_type == REQUESTINFO_TYPE.PPC_WON) {
            Popup_PPC_Tutorial ui = GameManager.Get().ShowPopup("Popup_PPC_Tutorial") as Popup_PPC_Tutorial;
        }

        OnOK();
    }

    /// <summary>
    /// Sets the label that OnSave sends as the province, then calls OnProvince. With the picker
    /// open, that call closes it.
    /// </summary>
    public void SelectProvince(string _select)
    {
        label_province.text = _select;
        OnProvince();
    }
}
