/*
 * A shop row that shows one TShopItem in chip, diamond or VIP layout and sends its purchase. One
 * of the three OnUpdate methods must run before any buy handler, because it stores the item in
 * _tshopItem and the handlers read id, type, priceUnit and money from it. On a press, the handlers
 * route by item type. Type 13 opens an account-transfer popup, types 1 and 2 go to the parent
 * Popup_Shop, and type 16 sends a FacebookBilling packet. Other types send LocalBilling, or
 * BuyItem when a chip item is priced in diamonds. The screen is locked before each packet is sent.
 */
using UnityEngine;
using dravira;

public class Cell_ShopItem : MonoBehaviour
{
    public UILabel quantityLabel;
    public UILabel saleLabel;
    public UILabel buyLabel;
    public UISprite itemImage;
    public GameObject SaleInfo;
    public GameObject VIPSale;

    public GameObject VipItem1Button;
    public GameObject VipItem1DisableButton;
    public UILabel VipItem1TitleLabel;
    public UILabel VipItem3TitleLabel;
    public UISprite VipItem3Disable;

    public Popup_Shop _parent;
    /// <summary>
    /// Holds whichever item the last OnUpdate call received.
    /// </summary>
    TShopItem _tshopItem;

    public UISprite sprite_button;
    public UIButton button_buy;

    public GameObject obj_voucher;
    public UILabel label_voucher;
    public GameObject obj_keyBonus;
    public UILabel label_keyAmount;
    public UISprite sprite_diamond;

    /// <summary>
    /// Starts at 1 and is replaced by OnUpdateVIPItemInfo; it is compared against 2 and 3 to gate
    /// the vip_new_02 and vip_new_03 items.
    /// </summary>
    int vipGrade = 1;

    public void Awake()
    {
        // The key-bonus badge starts hidden, so a row that is never filled shows no bonus.
        obj_keyBonus.SetActive(false);
        label_keyAmount.text = string.Empty;
    }

    public void OnUpdateChipItemInfo( TShopItem itemInfo, bool bVip = false, string _VoucherInfo = null )
    {
        _tshopItem = itemInfo;

        // A null iconID leaves the sprite that the prefab or an earlier call set.
        if(itemInfo.iconID != null)
        {
            itemImage.spriteName = itemInfo.iconID;
        }

        quantityLabel.text = Utility.CommaNumber(itemInfo.chips).ToString();

        // The literal "+0%" means no discount and hides the sale badge; any other text, such as
        // "+20%", is shown as it is.
        if(itemInfo.salesDesc == "+0%")
        {
            Utility.SetActiveNGUI(SaleInfo, false);
        }
        else
        {
            Utility.SetActiveNGUI(SaleInfo, true);
            saleLabel.text = itemInfo.salesDesc;
        }

        buyLabel.text = itemInfo.money;

        // The voucher box is shown only for non-empty text, but the label is assigned even when
        // the text is null.
        obj_voucher.SetActive(!string.IsNullOrEmpty(_VoucherInfo));
        label_voucher.text = _VoucherInfo;
        
        if ( bVip == true )
        {
            // The VIP sale badge needs both bVip and a real discount; with "+0%" it stays hidden
            // even for VIP.
            Utility.SetActiveNGUI(VIPSale, itemInfo.salesDesc == "+0%" ? false : true );
        }
        else
        {
            Utility.SetActiveNGUI(VIPSale, false);
        }

        // The diamond icon marks items whose price is in diamonds; OnBuyChips uses the same test
        // to choose its purchase path.
        Utility.SetActive(sprite_diamond, itemInfo.priceUnit == (int)Constants.ePriceUnit.diamond);   
        obj_keyBonus.SetActive(_tshopItem.bonuskeys > 0);
        // The label is always formatted, so 0 bonus keys gives "+0" behind a hidden badge, and 5
        // gives "+5".
        label_keyAmount.text = string.Format("+{0}", _tshopItem.bonuskeys);
    }

    /// <summary>
    /// Same as the chip version without the voucher, VIP badge and diamond-icon toggles, so those
    /// objects keep whatever state they already had.
    /// </summary>
    public void OnUpdateDiaItemInfo(TShopItem itemInfo)
    {
        _tshopItem = itemInfo;

        if ( itemInfo.iconID != null )
        {
            itemImage.spriteName = itemInfo.iconID;
        }

        quantityLabel.text = Utility.CommaNumber(itemInfo.chips).ToString();

        if ( itemInfo.salesDesc == "+0%" )
        {
            Utility.SetActiveNGUI(SaleInfo, false);
        }
        else
        {
            Utility.SetActiveNGUI(SaleInfo, true);
            saleLabel.text = itemInfo.salesDesc;
        }
        buyLabel.text = itemInfo.money;
        obj_keyBonus.SetActive(_tshopItem.bonuskeys > 0);
        label_keyAmount.text = string.Format("+{0}", _tshopItem.bonuskeys);
    }

    public void OnUpdateVIPItemInfo( TShopItem itemInfo, int vipgrade, int _vipLevel )
    {
        _tshopItem = itemInfo;
        vipGrade = vipgrade;
        // The title shows the next VIP level, so _vipLevel 2 formats the text with 3.
        VipItem1TitleLabel.text = string.Format(Localization.Get("P00346"), _vipLevel + 1 );      
        // isAvaiable picks which of the two buttons is visible.
        Utility.SetActiveNGUI( VipItem1DisableButton, !_tshopItem.isAvaiable );
        Utility.SetActiveNGUI(VipItem1Button, _tshopItem.isAvaiable);
        Utility.SetActive(VipItem3Disable, false);
        // For vip_new_02 below grade 2 (for example vipgrade 1), the disabled overlay shows and
        // the button_buy component is disabled, while the normal-looking button is forced visible.
        if (itemInfo.id == "vip_new_02")
        {
            if (vipGrade < 2)
            {
                Utility.SetActive(VipItem3Disable, true);
                button_buy.enabled = false;
                Utility.SetActiveNGUI(VipItem1Button, true);
                Utility.SetActiveNGUI(VipItem1DisableButton, false);
            }
        }
        if (itemInfo.id == "vip_new_03")
        {
            if (vipGrade < 3)
            {
                Utility.SetActive(VipItem3Disable, true);
                button_buy.enabled = false;
                Utility.SetActiveNGUI(VipItem1Button, true);
                Utility.SetActiveNGUI(VipItem1DisableButton, false);
            }
        }
        quantityLabel.text = Utility.CommaNumber(itemInfo.chips).ToString();
        // Unlike the other two update methods, the sale text is written here without the "+0%"
        // check.
        saleLabel.text = itemInfo.salesDesc;
        buyLabel.text = itemInfo.money;
    }



    public void OnDisable()
    {
        Utility.SetActiveNGUI(this, false);
    }

    public void OnBuyDiamond()
    {
        AudioController.Play("SE_Button");
        // Type 13 sends no packet; the account-transfer popup receives the whole item.
        if (_tshopItem.type == 13 )
        {
            var popup = GameManager.Get().ShowPopup(typeof(Popup_AccountTransfer).Name) as Popup_AccountTransfer;
            popup.Initialize(_tshopItem);
            return;
        }

        // Types 1 and 2 are handed to the parent shop, so _parent must be assigned.
        if ( _tshopItem.type == 1 || _tshopItem.type == 2 )
        {
            _parent.BuyItem(_tshopItem);
            return;
        }

        if( _tshopItem.type == 16 )
        {
            GameManager.Get().LockScreen();
            Packet packet = new Packet();
            FacebookBilling req = new FacebookBilling();
            packet.type = Packet.Type.FacebookBilling;
            req.id = _tshopItem.id;
            req.type = _tshopItem.type;
            packet.AppendValue(req);
            GameClient.Get().SendPacket( packet );
            return;
        }

        // Every type not caught above falls through to local billing.
        GameManager.Get().LockScreen();
        Packet sendPacket = new Packet();
        LocalBilling req2 = new LocalBilling();
        sendPacket.type = Packet.Type.LocalBilling;
        req2.id = _tshopItem.id;
        req2.type = _tshopItem.type;
        sendPacket.AppendValue(req2);
        GameClient.Get().SendPacket( sendPacket );
    }

    /// <summary>
    /// The first three branches match OnBuyDiamond; this method differs in buying diamond-priced
    /// items with the player's jewel balance.
    /// </summary>
    public void OnBuyChips()
    {
        AudioController.Play("SE_Button");

        if ( _tshopItem.type == 13 )
        {
            var popup = GameManager.Get().ShowPopup(typeof(Popup_AccountTransfer).Name) as Popup_AccountTransfer;
            popup.Initialize(_tshopItem);
            return;
        }

        if (_tshopItem.type == 1 || _tshopItem.type == 2)
        {
            _parent.BuyItem(_tshopItem);
            return;
        }

        if (_tshopItem.type == 16)
        {
            GameManager.Get().LockScreen();
            Packet packet = new Packet();
            FacebookBilling req = new FacebookBilling();
            packet.type = Packet.Type.FacebookBilling;
            req.id = _tshopItem.id;
            req.type = _tshopItem.type;
            packet.AppendValue(req);
            GameClient.Get().SendPacket( packet );

            return;
        }

        if(_tshopItem.priceUnit == (int)Constants.ePriceUnit.diamond)
        {
            // The price string is parsed as an integer, so non-numeric money throws. A price of
            // "50" against 30 jewels shows an alert and returns before the screen is locked.
            if(int.Parse(_tshopItem.money) > GameManager.Get().myPlayer.tplayer.@base.jewel)
            {
                GameManager.Get().ShowAlertGry(Localization.Get("P00467"));
                return;
            }
            
            GameManager.Get().LockScreen();
            Packet packet2 = new Packet();
            BuyItem req2 = new BuyItem();

            packet2.type = Packet.Type.BuyItem;
            req2.id = _tshopItem.id;
            req2.type = _tshopItem.type;

            packet2.AppendValue(req2);
            GameClient.Get().SendPacket(packet2);
            return;
        }
        // Items not priced in diamonds go through local billing.
        GameManager.Get().LockScreen();
        Packet sendPacket = new Packet();
        LocalBilling req3 = new LocalBilling();

        sendPacket.type = Packet.Type.LocalBilling;
        req3.id = _tshopItem.id;
        req3.type = _tshopItem.type;
        
        sendPacket.AppendValue(req3);
        GameClient.Get().SendPacket(sendPacket);
    }

    public void OnBuyVipItem()
    {
        AudioController.Play("SE_Button");
        GameManager.Get().LockScreen();
        Packet packet = new Packet();
        BuyItem req = new BuyItem();

		packet.type = Packet.Type.BuyItem;
        // With a null item the request is still sent, carrying the default id and type of a new
        // BuyItem.
        if (_tshopItem != null)
        {
			req.id = _tshopItem.id;
			req.type = _tshopItem.type;
		}
		packet.AppendValue(req);
		GameClient.Get().SendPacket( packet );
    }
}
