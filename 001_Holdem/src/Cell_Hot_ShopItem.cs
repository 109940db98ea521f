/*
 * Fills one hot-shop pack card from a TShopHotItem and sends its purchase request. Initialize
 * splits the item's colon-separated displayData into fields and writes them to labels, choosing a
 * layout only when both the HOT_TYPE and the item id match one of four packs. The club layouts
 * also compare the id with the player's current shop item. The item and the button flag are kept,
 * and BuyItem later reads them to choose between a LocalBilling packet, a BuyItem packet or an
 * alert.
 */
using UnityEngine;
using dravira;

public class Cell_Hot_ShopItem : MonoBehaviour {
    public UILabel label_chips;
    public UILabel label_dia;
    public UILabel label_expired;
    public UILabel label_text1;
    public UILabel label_text2;
    public UILabel label_text3;
    public UILabel label_text4;

    public UILabel label_20days;
    public GameObject obj_20days; //20일간 매일
    public UILabel label_extend;   // 연장
    public UILabel label_price;
    public GameObject obj_keyReward;
    public UILabel label_keyAmount;
    public GameObject obj_sale; //할인시 나타남
    /// <summary>
    /// The item last passed to Initialize; BuyItem reads its id, type and priceUnit.
    /// </summary>
    private TShopHotItem shopItem = new TShopHotItem();
    /// <summary>
    /// When false, BuyItem shows an alert instead of sending any packet.
    /// </summary>
    private bool isEnableButton = true;

    public enum HOT_TYPE
    {
        START_PACK = 0,
        BRONZE_PACK = 1,
        SILVER_PACK = 2,
        GOLD_PACK = 3,
    }
    /// <summary>
    /// If no type-and-id pair matches, no branch runs and the labels keep whatever they held
    /// before. _CanUpgrade is read only by the silver and gold layouts.
    /// </summary>
    public void Initialize(TShopHotItem _item, HOT_TYPE _type, bool _EnableButton = true, bool _CanUpgrade = false)
    {
        isEnableButton = _EnableButton;
        shopItem = _item;
        // Fields are read by position, so int.Parse throws on a non-integer field, and reading an
        // index the split did not produce throws too.
        string[] str_splited = _item.displayData.Split(':');
        // The start pack needs at least four fields. Example: "1000:2000:5:3000" gives chips from
        // 1000, text1 from 2000, the raw "5" on the diamond label and text2 from 3000.
        if(_type== HOT_TYPE.START_PACK&& _item.id== "hot_start_pack")
        {
            label_chips.text = Utility.CommaNumber(int.Parse(str_splited[0]));
            label_dia.text = str_splited[2];
            label_text1.text = Utility.CommaNumber(int.Parse(str_splited[1]));
            label_text2.text = Utility.CommaNumber(int.Parse(str_splited[3]));
            // The expiry label is hidden, not removed, when no days remain; its text is still set.
            label_expired.alpha = (_item.remainDays > 0 ? 1 : 0);
            label_expired.text = string.Format(Localization.Get("P00366"), _item.remainDays);
            label_price.text = Utility.CommaNumber(_item.money);
            obj_sale.SetActive(_item.isSale ? true : false);
        }
        else if (_type == HOT_TYPE.BRONZE_PACK && _item.id == "hot_bronz_club")
        {
            // Club packs read six fields: field 0 is chips, fields 1 to 4 go to the text labels (1
            // and 4 through localized format strings), and field 5 is the key reward amount.
            label_chips.text = Utility.CommaNumber(int.Parse(str_splited[0]));
            label_text1.text = string.Format(Localization.Get("P00702"), Utility.CommaNumber(int.Parse(str_splited[1])));
            label_text2.text = Utility.CommaNumber(int.Parse(str_splited[2]));
            label_text3.text = Utility.CommaNumber(int.Parse(str_splited[3]));
            label_text4.text = string.Format(Localization.Get("P00704"), Utility.CommaNumber(int.Parse(str_splited[4])));
            // The day count 20 is fixed here rather than taken from the data.
            label_20days.text = string.Format(Localization.Get("P00703"), 20);
            if(str_splited[5] == null)
            {
                obj_keyReward.SetActive(false);
            }
            else
            {
                obj_keyReward.SetActive(true);
                // Example: a sixth field of "3" shows "+3".
                label_keyAmount.text = string.Format("+{0}", str_splited[5]);
            }
            label_expired.alpha = (_item.remainDays > 0 ? 1 : 0);
            label_expired.text = string.Format(Localization.Get("P00366"), _item.remainDays);
            // The extend label shows only when the player's current shop item is this same pack.
            label_extend.alpha=(GameManager.Get().myPlayer.tplayer.@base.shopItem.id=="hot_bronz_club" ? 1 : 0);
            label_extend.text = Localization.Get("P00705");
            label_price.text = Utility.CommaNumber(_item.money);
            obj_sale.SetActive(_item.isSale ? true : false);
        }
        else if (_type == HOT_TYPE.SILVER_PACK && _item.id == "hot_silver_club")
        {
            label_chips.text = Utility.CommaNumber(int.Parse(str_splited[0]));
            label_text1.text = string.Format(Localization.Get("P00702"), Utility.CommaNumber(int.Parse(str_splited[1])));
            label_text2.text = Utility.CommaNumber(int.Parse(str_splited[2]));
            label_text3.text = Utility.CommaNumber(int.Parse(str_splited[3]));
            label_text4.text = string.Format(Localization.Get("P00704"), Utility.CommaNumber(int.Parse(str_splited[4])));
            label_20days.text = string.Format(Localization.Get("P00703"), 20);
            if (str_splited[5] == null)
            {
                obj_keyReward.SetActive(false);
            }
            else
            {
                obj_keyReward.SetActive(true);
                label_keyAmount.text = string.Format("+{0}", str_splited[5]);
            }
            label_expired.alpha = (_item.remainDays > 0 ? 1 : 0);
            label_expired.text = string.Format(Localization.Get("P00366"), _item.remainDays);
            label_extend.alpha = (GameManager.Get().myPlayer.tplayer.@base.shopItem.id == "hot_silver_club" ? 1 : 0);
            label_extend.text = Localization.Get("P00705");
            // An upgrade offer overrides the extend check, forcing the label visible with the
            // P00706 text in place of P00705.
            if(_CanUpgrade)
            {
                label_extend.alpha = 1;
                label_extend.text = Localization.Get("P00706");        
            }
            label_price.text = Utility.CommaNumber(_item.money);          
            obj_sale.SetActive(_item.isSale ? true : false);
        }
        else if (_type == HOT_TYPE.GOLD_PACK && _item.id == "hot_gold_club")
        {
            label_chips.text = Utility.CommaNumber(int.Parse(str_splited[0]));
            label_text1.text = string.Format(Localization.Get("P00702"), Utility.CommaNumber(int.Parse(str_splited[1])));
            label_text2.text = Utility.CommaNumber(int.Parse(str_splited[2]));
            label_text3.text = Utility.CommaNumber(int.Parse(str_splited[3]));
            label_text4.text = string.Format(Localization.Get("P00704"), Utility.CommaNumber(int.Parse(str_splited[4])));
            label_20days.text = string.Format(Localization.Get("P00703"), 20);
            if (str_splited[5] == null)
            {
                obj_keyReward.SetActive(false);
            }
            else
            {
                obj_keyReward.SetActive(true);
                label_keyAmount.text = string.Format("+{0}", str_splited[5]);
            }
            label_expired.alpha = (_item.remainDays > 0 ? 1 : 0);
            label_expired.text = string.Format(Localization.Get("P00366"), _item.remainDays);
            label_extend.alpha = (GameManager.Get().myPlayer.tplayer.@base.shopItem.id == "hot_gold_club" ? 1 : 0);
            label_extend.text = Localization.Get("P00705");
            // Same upgrade override as the silver layout.
            if(_CanUpgrade)
            {
                label_extend.alpha = 1;
                label_extend.text = Localization.Get("P00706");
            }
            label_price.text = Utility.CommaNumber(_item.money);
            obj_sale.SetActive(_item.isSale ? true : false);
        }
    }
    /// <summary>
    /// Plays the click sound in every case. With the button enabled, it locks the screen and sends
    /// one packet carrying the item id and type.
    /// </summary>
    public void BuyItem()
    {
        AudioController.Play("SE_Button");
        if (isEnableButton)
        {
            GameManager.Get().LockScreen();
            // priceUnit 2 sends a LocalBilling packet; any other unit sends a plain BuyItem
            // packet.
            if(shopItem.priceUnit==2)
            {
                GameManager.Get().LockScreen();
                Packet packet = new Packet();
                LocalBilling _LocalBilling = new LocalBilling();
                packet.type = Packet.Type.LocalBilling;
                _LocalBilling.id = shopItem.id;
                _LocalBilling.type = shopItem.type;
                Utility.AppendValue(packet, _LocalBilling);
                GameClient.Get().SendPacket(packet);
            }
            else
            {
                Packet packet = new Packet();
                BuyItem _BuyItem = new BuyItem();
                packet.type = Packet.Type.BuyItem;
                _BuyItem.id = shopItem.id;
                _BuyItem.type = shopItem.type;
                Utility.AppendValue(packet, _BuyItem);
                GameClient.Get().SendPacket(packet);
            }
           
        }
        else
        {
            // The same localized key serves as both title and message.
            GameManager.Get().ShowAlertDefault(Localization.Get("P00710"), Localization.Get("P00710"), Popup_Alert_Default.Type.TITLE_ONE_BUTTON);
        }
    }
}
