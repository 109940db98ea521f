/*
 * One vault-upgrade entry in the shop, covering the vault_max_plus, vault_max_power and
 * vault_max_super items. Initialize takes the item and the player's current vault name ("plus",
 * "power" or "super"), then sets the buttons, badges, capacity and price labels and current_state.
 * The tiers rank plus below power below super, and an active higher tier makes lower entries
 * unbuyable. An available item can still drop to CANNOT_BUY when the jewel balance is below the
 * price. BuyItem later acts on current_state alone: it sends a BuyItem packet only for CAN_BUY.
 */
using UnityEngine;

public class Cell_Vault_Item : MonoBehaviour {
    public GameObject obj_popup_tip;    // 팝업 보이기 여루
   
    public UILabel label_price_enable;  // 사용중 구입 가능 가격
    public UILabel label_price_able;    // 사용중 아닌 구입 가능 가격 
    
    public UILabel label_capacity;
    public UILabel label_capacity_disable;

    public GameObject obj_button_EnableBuy; // 구입 가능 버튼
    public GameObject obj_button_DisableBuy; //구입 불 버튼, 가지고 있는 현재 게임머니 보다 비싸서 구입 불 가
    
    public GameObject obj_applying;     // 사용중 상태
    public UILabel label_remainDay;     // 아이템 구입 불 상태 남은 시간

    public GameObject obj_belowProduct;  //상위 아이템 적용 중이니 해당 아이템 구입 불
    public GameObject obj_lowerJewel;    //보유 다이아부족

    /// <summary>
    /// Stored by Initialize; BuyItem reads its id and type.
    /// </summary>
    dravira.TShopItem item;

    /// <summary>
    /// NONE stays the state before Initialize and for item ids not handled there; BuyItem then
    /// shows an alert instead of buying.
    /// </summary>
    public enum STATE
    {
        NONE = 0,
        CAN_BUY = 1,
        CANNOT_BUY = 2,
    }
    private STATE current_state;


    void Start()
    {
        // The tip popup starts hidden; ClickTip toggles it.
        obj_popup_tip.SetActive(false);
    }

    void Update()
    {
	
	}

    public void Initialize(dravira.TShopItem _shop,string _myVault)
    {
        item = _shop;

        // Remaining days are parsed from moneyDesc only when both it and _myVault are non-empty,
        // otherwise they stay 0. Both strings must be non-null, and a non-numeric moneyDesc
        // throws.
        int nremainDay = 0;
        if (_shop.moneyDesc.Length > 0 && _myVault.Length > 0)
        {
            nremainDay = int.Parse(_shop.moneyDesc);
        }

        // Cleared first; each id branch sets it again from isAvaiable and the jewel check.
        obj_lowerJewel.SetActive(false);
        // An entry with the tier's key must exist in these contents, because its amount1 is read
        // without a check.
        var content = GameManager.Get().GameContetns;
        //vaultplus
        if(_shop.id == "vault_max_plus")
        {
            // The buttons start from isAvaiable alone; the jewel check below can still swap them.
            obj_button_DisableBuy.SetActive(!item.isAvaiable);
            obj_button_EnableBuy.SetActive(item.isAvaiable);
            obj_lowerJewel.SetActive(!item.isAvaiable); //다이아 부족 상태
            obj_applying.SetActive(_myVault == "plus"? true:false); //사용중 상태
            // Plus is the lowest tier, so either power or super marks it as outranked.
            obj_belowProduct.SetActive((_myVault == "power" || _myVault =="super") ? true : false); // 상위 아이템 적용 중. 하위 아이템 박스

            string key = "VAULTPLUS";
            var amount = content.Find((ContentsBinaryMaker.GameContents obj) => { return obj.key == key; });
            long capacity = amount.amount1;
            // Below ten billion, capacity is shown in whole millions, otherwise in whole billions;
            // integer division truncates, so 2,500,000,000 gives "2500M" and 15,000,000,000 gives
            // "15B".
            if(capacity < 10000000000)
            {
                label_capacity.text = string.Format("{0}M", (capacity/1000000));
                label_capacity_disable.text = string.Format("{0}M", (capacity/1000000));
            }
            else
            {
                label_capacity.text = string.Format("{0}B", (capacity/1000000000));
                label_capacity_disable.text = string.Format("{0}B", (capacity/1000000000));
            }
          
            label_price_able.text = _shop.money;
            label_price_enable.text = _shop.money;
            // When unavailable, the remaining-days text is set, but alpha 0 hides it while a
            // higher tier is active.
            if(item.isAvaiable == false)
            {
                current_state = STATE.CANNOT_BUY;
                label_remainDay.text = string.Format(Localization.Get("P00366"),nremainDay);
                if(_myVault == "power" || _myVault == "super")
                {
                    label_remainDay.alpha = 0;
                }
                else
                {
                    label_remainDay.alpha = 1;
                }
            }
            else //구입 가능 상태
            {
                // An available entry is still CANNOT_BUY under a higher tier, even though the
                // enabled buy button stays visible.
                if (_myVault == "power" || _myVault == "super")
                {
                    current_state = STATE.CANNOT_BUY;
                }
                else
                {
                    current_state = STATE.CAN_BUY;
                }
                //가진 다이아몬드가 구입 가격보다 작으면
                if (GameManager.Get().myPlayer.tplayer.@base.jewel < int.Parse(_shop.money))
                {
                    // A jewel shortfall overrides everything, for example a price of "100" with 80
                    // jewels; the price string must parse as an integer.
                    current_state = STATE.CANNOT_BUY;
                    obj_button_DisableBuy.SetActive(true);
                    obj_button_EnableBuy.SetActive(false);
                    obj_lowerJewel.SetActive(true);
                }
            }
        }
        else if(_shop.id == "vault_max_power")
        {
            obj_button_DisableBuy.SetActive(!item.isAvaiable);
            obj_button_EnableBuy.SetActive(item.isAvaiable);
            obj_lowerJewel.SetActive(!item.isAvaiable); //다이아 부족 상태
            obj_applying.SetActive(_myVault == "power" ? true : false); //사용중 상태
            // Power is outranked only by super.
            obj_belowProduct.SetActive((_myVault == "super") ? true : false); // 상위 아이템 적용 중. 하위 아이템 박스

            string key = "VAULTPOWER";
            var amount = content.Find((ContentsBinaryMaker.GameContents obj) => { return obj.key == key; });
            long capacity = amount.amount1;
            if (capacity < 10000000000)
            {
                label_capacity.text = string.Format("{0}M", (capacity / 1000000));
                label_capacity_disable.text = string.Format("{0}M", (capacity / 1000000));
            }
            else
            {
                label_capacity.text = string.Format("{0}B", (capacity / 1000000000));
                label_capacity_disable.text = string.Format("{0}B", (capacity / 1000000000));
            }
            label_price_able.text = _shop.money;
            label_price_enable.text = _shop.money;
            if(item.isAvaiable == false)
            {
                current_state = STATE.CANNOT_BUY;
                label_remainDay.text = string.Format(Localization.Get("P00366"),nremainDay);
                if(_myVault == "super")
                {
                    label_remainDay.alpha = 0;
                }
                else
                {
                    label_remainDay.alpha = 1;
                }
            }
            else
            {
                if (_myVault == "super") // 상위 상자 적용 중에는 이 상자를 구입할 수 없다.
                {
                    current_state = STATE.CANNOT_BUY;
                }
                else
                {
                    current_state = STATE.CAN_BUY;
                }
               
                if (GameManager.Get().myPlayer.tplayer.@base.jewel < int.Parse(_shop.money))
                {
                    current_state = STATE.CANNOT_BUY;
                    obj_button_DisableBuy.SetActive(true);
                    obj_button_EnableBuy.SetActive(false);
                    obj_lowerJewel.SetActive(true);
                }
            }
        }
        else if( _shop.id == "vault_max_super")
        {
            // Super is the top tier, so no other tier can block it.
            obj_button_DisableBuy.SetActive(!item.isAvaiable);
            obj_button_EnableBuy.SetActive(item.isAvaiable);
            obj_lowerJewel.SetActive(!item.isAvaiable); //다이아 부족 상태
            obj_applying.SetActive(_myVault == "super" ? true : false); //사용중 상태
            obj_belowProduct.SetActive(false); // 상위 아이템 적용 중. 하위 아이템 박스

            string key = "VAULTSUPER";
            var amount = content.Find((ContentsBinaryMaker.GameContents obj) => { return obj.key == key; });
            long capacity = amount.amount1;
            if (capacity < 10000000000)
            {
                label_capacity.text = string.Format("{0}M", (capacity / 1000000));
                label_capacity_disable.text = string.Format("{0}M", (capacity / 1000000));
            }
            else
            {
                label_capacity.text = string.Format("{0}B", (capacity / 1000000000));
                label_capacity_disable.text = string.Format("{0}B", (capacity / 1000000000));
            }
            label_price_able.text = _shop.money;
            label_price_enable.text = _shop.money;
            // Alpha is not set in this branch, so the remaining-days label keeps its prefab value
            // or the value from an earlier call.
            if(item.isAvaiable == false)
            {
                current_state = STATE.CANNOT_BUY;
                label_remainDay.text = string.Format(Localization.Get("P00366"), nremainDay);
            }
            else
            {
               // An available super entry is buyable unless the jewel check below fails.
               current_state = STATE.CAN_BUY;
                if (GameManager.Get().myPlayer.tplayer.@base.jewel < int.Parse(_shop.money))
                {
                    current_state = STATE.CANNOT_BUY;
                    obj_button_DisableBuy.SetActive(true);
                    obj_button_EnableBuy.SetActive(false);
                    obj_lowerJewel.SetActive(true);
                }
            }
        }
    }

    public void ClickTip()
    {
        AudioController.Play("SE_Button");
        if (obj_popup_tip.activeSelf)
        {
            obj_popup_tip.SetActive(false);
        }
        else
        {
            obj_popup_tip.SetActive(true);
        }

    }

    public void BuyItem()
    {
        // CANNOT_BUY returns silently, before the button sound.
        if (current_state == STATE.CANNOT_BUY)
            return;
        AudioController.Play("SE_Button");
        if (current_state == STATE.CAN_BUY)
        {
            GameManager.Get().LockScreen();

            dravira.Packet packet = new dravira.Packet();
            dravira.BuyItem req = new dravira.BuyItem();

            packet.type = dravira.Packet.Type.BuyItem;
            req.id = item.id;
            req.type = item.type;

            packet.AppendValue(req);
            GameClient.Get().SendPacket(packet);
        }
        else
        {
            // Reached only in NONE state; the same localized text serves as both title and body.
            GameManager.Get().ShowAlertDefault(Localization.Get("P00710"),Localization.Get("P00710"));
        }
    }
}
