/*
 * Renders one point-shop cell with two slots, each bound to a TShopItem: a top slot for gift
 * products and a bottom slot for chip packs. SetProductTop and SetProductBottom show a slot only
 * when given an item and can hide the other slot. OnBuyItem sends a BuyPPointItem packet for the
 * bottom item after checking the player's points.
 */
using UnityEngine;
using dravira;

public class Cell_One_PShop : MonoBehaviour {

    public GameObject obj_product_name;
    public UILabel label_product_name;

    //상단
    public GameObject obj_top;
    public UISprite sprite_box;
    public UISprite sprite_ppcType; // starbucks, emart, gs25
    public UILabel label_price_top;
    TShopItem topItem;

    // 100 희망줄이기..
    public GameObject obj_100bow;

    //하단
    public GameObject obj_bottom;
    public UISprite sprite_productType; // chip type spriteName = "common_gold_dummy", spriteName = "common_diamond_dummy",
    public UISprite sprite_product;		// chip icon
    public UILabel label_amount;	//chip amount
    public UILabel label_price_bottom;	// need PPoint
    TShopItem bottomItem;

    //추가된 하단 할인 표시
    public GameObject obj_saleInfo;
    public UILabel label_saleInfo;

    /// <summary>
    /// A null item hides the top slot and leaves its labels untouched. Passing _isBottomBlock also
    /// hides the bottom slot, so the order in which the two setters are called decides the final
    /// visibility.
    /// </summary>
    public void SetProductTop(TShopItem _topItem, bool _isBottomBlock = false)
    {
        obj_top.SetActive(_topItem != null);
        this.topItem = _topItem;

        //추가된 바운더리
        if (_isBottomBlock == true)
            obj_bottom.SetActive(false);

        if (_topItem != null)
        {
            //추가된 상품명
            obj_product_name.SetActive(_topItem.id == "P_starbuckscard_550" || _topItem.id == "P_movievoucher_m_200");
            label_product_name.text = (_topItem.id == "P_starbuckscard_550")
                ? Localization.Get("P00842")
                : Localization.Get("P00809");

            //추가된 스베, 영화일 때 더하기 숫자 숨김
            obj_100bow.SetActive(_topItem.id != "P_starbuckscard_550" && _topItem.id != "P_movievoucher_m_200");


            // The two named products use fixed sprites re-centred at the origin, and they show the
            // product-name label instead of the extra-number badge. Every other product uses its
            // own iconID.
            if(_topItem.id == "P_starbuckscard_550") {
                sprite_box.spriteName = "popup_pshop_starbucks";
                sprite_box.transform.localPosition = Vector3.zero;
            }
            else if(_topItem.id == "P_movievoucher_m_200") {
                sprite_box.spriteName = "popup_pshop_movie";
                sprite_box.transform.localPosition = Vector3.zero;
            }
            else {
                sprite_box.spriteName = _topItem.iconID;    // 선물 상품 상자
            }

            // The store type sprite comes from the id with its "P_store_" prefix removed; for
            // example, "P_store_abc" gives "abc". Ids without the prefix pass through unchanged.
            sprite_ppcType.spriteName = this.GetPPCImgName(_topItem.id);
            label_price_top.text = Utility.CommaNumber(topItem.money);          // buy Top Product money
        }
    }


    public void SetProductBottom(TShopItem _bottomItem, bool _isTopBlock = false)
    {
        obj_bottom.SetActive(_bottomItem != null);
        this.bottomItem = _bottomItem;

        //추가된 바운더리
        if (_isTopBlock == true)
            obj_top.SetActive(false);

        if (_bottomItem != null)
        {
            //추가된 할인율 표시 숨기기
            Utility.SetActiveNGUI(obj_saleInfo, _bottomItem.salesDesc != "+0%");

            label_saleInfo.text = _bottomItem.salesDesc;
            // Chip-charged items get the gold sprite; anything else gets the diamond one.
            sprite_productType.spriteName = _bottomItem.chargeType == Constants.CHIPS ? "common_gold_dummy" : "common_diamond_dummy";
            sprite_product.spriteName = _bottomItem.iconID;// chip icon
            // Formats the chip count with separators; for example, 1500000 becomes 1,500,000.
            label_amount.text = string.Format("{0:#,##0}", this.bottomItem.chips);		//chip amount
            label_price_bottom.text = Utility.CommaNumber(bottomItem.money);	//need PPoint
        }
    }

    string GetPPCImgName(string _id)
    {
        string _ret = _id.Replace("P_store_", string.Empty);
        return _ret;
    }

    public void OnBuyItem(string _str)
    {
        AudioController.Play("SE_Button");
        // A tap on the top slot always ends here with an alert, so no packet is ever sent for the
        // top item.
        if (_str == "buy_top") {
            GameManager.Get().ShowAlertGry(Localization.Get("PS0063"));
            return;
        }

        dravira.Packet _packet = new dravira.Packet();
        dravira.BuyPPointItem _request = new dravira.BuyPPointItem();

        _packet.type = dravira.Packet.Type.BuyPPointItem;
        if(_str == "buy_top")
        {
            int _ppoint = int.Parse(this.topItem.money);
            if(GameManager.Get().myPlayer.tplayer.@base.pPoint < _ppoint) {
                GameManager.Get().ShowAlertGry(Localization.Get("P00693"));
                return;
            }
            _request.id = this.topItem.id;
            _request.type = this.topItem.type;
        }
        else
        {
            // money is parsed as an int, so a non-numeric value throws. A balance below the price
            // shows an alert and sends nothing.
            int _ppoint = int.Parse(this.bottomItem.money);
            if(GameManager.Get().myPlayer.tplayer.@base.pPoint < _ppoint) {
                GameManager.Get().ShowAlertGry(Localization.Get("P00693"));
                return;
            }
            _request.id = this.bottomItem.id;
            _request.type = this.bottomItem.type;
        }

        Utility.AppendValue(_packet, _request);
        GameClient.Get().SendPacket(_packet);
    }
}// end of class
