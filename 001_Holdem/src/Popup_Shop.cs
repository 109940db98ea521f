/*
 * Runs the in-game shop popup: it loads the item lists from the server, shows them by tab and
 * animates the balances after a purchase. Awake asks the server for the hot and bank-transfer item
 * lists. Start chooses the default tabs based on GameManager's AOSLocalBillingOn flag. The
 * selected upper tab (_SelectedUpperTap) and left payment tab (_SelectedLeftTap) together filter
 * the server lists in RefreshShopItems into fixed arrays of cells. HandleEvent fills those lists
 * from reply packets and redraws. For purchase replies it compares the new player data with the
 * cached player, spawns chip, diamond and key rewards, and animates the counters through SetMoney,
 * SetDiamond and SetRunningNumber.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using dravira;
using UnityEngine;

public class Popup_Shop : Popup_ShopBase
{
    /// <summary>
    /// Tab highlight sprites. ActiveShopItems shows only the one that matches the selected upper
    /// tab.
    /// </summary>
    public UISprite HotOn, ChipsOn, DiamondOn, VIPOn, ItemOn;

    public UILabel HotOnLabel, ChipOnLabel, DiamondOnLabel, VIPOnLabel, ItemOnLabel;

    /// <summary>
    /// Fixed slots filled by item id: index 0 is hot_start_pack, 1 is hot_bronz_club, 2 is
    /// hot_silver_club and 3 is hot_gold_club.
    /// </summary>
    public Cell_Hot_ShopItem[] HotItems;

    public Cell_ShopItem[] ChipsItems;

    public Cell_ShopItem[] DiamondItems;

    public Cell_ShopItem[] VIPItems;

    /// <summary>
    /// Index 0, 1 and 2 show the items with ids vault_max_plus, vault_max_power and
    /// vault_max_super, in that order.
    /// </summary>
    public Cell_Vault_Item[] VaultItems;

    public GameObject HotContents, ChipsContents, DiamondContents, VipContents, ItemContents;

    public GameObject PGsLeft;

    public GameObject PGsLeftIOS;

    public GameObject PGsDiaLeft; // for diamond shop

    public GameObject VIPLeft;

    public UISprite VIPNeon;

    public UILabel label_vip;

    public GameObject obj_char;
    public GameObject obj_diamond_char;

    /// <summary>
    /// Each Unselected* sprite is an overlay for one payment button. SelectPGMethod sets its alpha
    /// to 0 when its method is selected and to 1 otherwise. The sprites without the 2 are set on
    /// the chip tab; the *2 sprites are set on the other tabs.
    /// </summary>
    public UISprite UnSelectedDiaToChip;
    public UISprite UnselectedEASY2PAY;

    public UISprite UnselectedBAT;

    public UISprite UnselectedDTAC, UnselectedALS, UnselectedTRUEMONEY, UnselectedPublic, UnselectedMOLPOINT;

    public UISprite PublicIconSprite;

    public UISprite UnSelectedDiaToChipIOS;
    public UISprite UnSelecttedPublicIOS;
    public UISprite PublicIconSpriteIOS;

    public UISprite Unselected2EASY2PAY;

    public UISprite Unselected2BAT;

    public UISprite Unselected2DTAC, Unselected2ALS, Unselected2TRUEMONEY, Unselected2Public, Unselected2MOLPOINT;

    public UISprite PublicIcon2Sprite;
    public UISprite Title;
    public ChestBoxManager chestMrg;
    public UIScrollView scrollview_hot;
    public UIGrid grid_hot;

    public delegate void Callback();

    /// <summary>
    /// When set through AddCallback before Start, this runs in place of the default tab selection.
    /// </summary>
    protected EventDelegate.Callback callback = null;
    /// <summary>
    /// Compared as an int with TShopItem.type. Only VIP is used for filtering here, on the VIP tab.
    /// </summary>
    public enum ItemType
    {
        PLAYSTORE = 2,
        MOBILE_PHONE_ZEST = 3,
        PPC_CARD_DTAC = 4,
        PPC_CARD_AIS = 5,
        PPC_CARD_TRUE = 6,
        POINT_CARD_MOL = 7,
        EVENT = 8,
        VIP = 9,
        INGAME = 10,
        P_POINT = 11,
        HOT_ITEM = 12,
        BANK_ACCOUNT_TRANSFER = 13
    }

    /// <summary>
    /// Replaced on each ShopInfoResult. It starts as an empty list, so a refresh before the first
    /// reply shows no chip, diamond, VIP or vault items.
    /// </summary>
    private List<TShopItem> ShopItems = new List<TShopItem>();

    /// <summary>
    /// Set from ShopInfoResult.voucherDesc. When it is non-empty, purchases that add chips take the
    /// lock-and-reload path in HandleEvent instead of refreshing the cells directly.
    /// </summary>
    private String VoucherInfo = string.Empty;

    /// <summary>
    /// CHIP and DIAMOND have the same values as the chargeType filters (100 and 1001) used for
    /// those tabs in RefreshShopItems.
    /// </summary>
    public enum UpperTap
    {
        NONE = 0,
        HOT = 1,
        VIP = 2,
        ITEM = 3,

        CHIP = 100,

        DIAMOND = 1001
    }
    private UpperTap _SelectedUpperTap = UpperTap.NONE;

    /// <summary>
    /// The numeric value is compared directly with TShopItem.type on the chip and diamond tabs. For
    /// example, MARKET_AND (2) selects items whose type is 2.
    /// </summary>
    public enum LeftTap
    {
        NONE = 0,
        MARKET_IOS = 1,
        MARKET_AND = 2,
        EASY2PAY = 3,
        DTAC = 4,
        ALS = 5,
        TRUEMONEY = 6,
        MOLPOINT = 7,
        BANK_ACCOUNT_TRANSFER = 13,
        DIATOCHIP = 14,
        MARKET_FB = 16
    }

    /// <summary>
    /// NONE serves as a reset value. SelectPGMethod returns early when asked for the tab that is
    /// already selected, so callers set NONE first to force the sprites to update.
    /// </summary>
    private LeftTap _SelectedLeftTap = LeftTap.NONE;

    [HideInInspector]
    public TPlayer tplayer;
    private VipGrades TvipG;

    /// <summary>
    /// Filled by ShopInfoForHotResult. Read only by the HOT tab.
    /// </summary>
    private List<TShopHotItem> HotShopItems = new List<TShopHotItem>();

    /// <summary>
    /// Filled by ShopInfoForBatResult. The popup redraws on that reply only while
    /// BANK_ACCOUNT_TRANSFER is the selected left tab.
    /// </summary>
    private List<TShopItemBat> BatShopItems = new List<TShopItemBat>();

    public enum VIP_PRODUCT_TYPE
    {
        SHOP_ITEM_VIP_01 = 1, /* tp-storeinfo의 PK */
        EVENT_LOGIN = 2, /* event-login table의 id */
        EVENT_REFILL, /* event-refill table의 id */
        EVENT_PEAKTIME, /* event-peaktime table의 id */
        SHOP_SALE,  /* Happy Hour id */
    }

    public UILabel PlayerChips, PlayerDias;

    public GameObject obj_hot, obj_vip, obj_item;

    private GameClient.GAME_STATUS ProductState;

    /// <summary>
    /// Set from VipBenefitCheckResult. It is reset to false in Start before the check request is
    /// sent.
    /// </summary>
    private bool haveVIPItem;


    /// <summary>
    /// Both list requests go out here, before Start, so their replies can arrive while the default
    /// tabs are still being set. Language code 2 selects the _th title sprite; every other code
    /// selects _en.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        obj_char.SetActive(false);
        RequestHotInfo();
        RequestBATInfo();

        GameManager.Get().DispatchEvent(new GameEvent(GameEventType.SHOPINFO_UPDATED, null, null));

        PublicIconSprite.spriteName = "popup_shop_5_aos";
        PublicIconSpriteIOS.spriteName = "popup_shop_5_aos";

        _SelectedUpperTap = UpperTap.NONE;
        _SelectedLeftTap = LeftTap.NONE;

        if (GameManager.Get()._language == 2)
            Title.spriteName = "popup_shop_title_th";
        else
            Title.spriteName = "popup_shop_title_en";

        // The VIP label is filled with the player's current VIP grade, using a localized format
        // string.
        label_vip.text = string.Format(Localization.Get("P00709"), GameManager.Get().myPlayer.tplayer.@base.vip.grade);
    }

    /// <summary>
    /// The reply, ShopInfoForHotResult, replaces HotShopItems and unlocks the screen in
    /// HandleEvent.
    /// </summary>
    private void RequestHotInfo()
    {
        Packet packet = new Packet();
        ShopInfoForHot hot = new ShopInfoForHot();
        packet.type = Packet.Type.ShopInfoForHot;
        Utility.AppendValue(packet, hot);
        GameClient.Get().SendPacket(packet);
    }

    /// <summary>
    /// Also sent again whenever a BATSHOPINFO_REQUEST event arrives.
    /// </summary>
    private void RequestBATInfo()
    {
        Packet packet = new Packet();
        ShopInfoForBat request = new ShopInfoForBat();
        packet.type = Packet.Type.ShopInfoForBat;
        Utility.AppendValue(packet, request);
        GameClient.Get().SendPacket(packet);
    }

    /// <summary>
    /// tplayer is cached here. It supplies the VIP grade passed to the chip and VIP cells, and it
    /// is reassigned in HandleEvent before each purchase delta is computed.
    /// </summary>
    public void Start()
    {
        tplayer = GameManager.Get().myPlayer.tplayer;
        PlayerChips.text = Utility.CommaNumber(tplayer.@base.gameMoney);
        PlayerDias.text = Utility.CommaNumber(tplayer.@base.jewel);

        // SelectPGMethod runs once with the DIAMOND upper tab and once with CHIP, so both the *2
        // overlay set and the chip overlay set start in a consistent state. _SelectedLeftTap is
        // reset to NONE between the calls, because otherwise the second call would hit the early
        // return for the same tab and change nothing. It is reset again afterwards so that the
        // later OnChips call also takes effect.
        if (GameManager.Get().gameInfo.AOSLocalBillingOn)
        {
            _SelectedUpperTap = UpperTap.DIAMOND;
            SelectPGMethod(LeftTap.EASY2PAY);

            _SelectedUpperTap = UpperTap.CHIP;
            _SelectedLeftTap = LeftTap.NONE;
            SelectPGMethod(LeftTap.EASY2PAY);
            _SelectedLeftTap = LeftTap.NONE;

            PGsLeftIOS.SetActive(false);
        }
        else
        {
            _SelectedUpperTap = UpperTap.DIAMOND;
            SelectPGMethod(LeftTap.MARKET_AND);

            _SelectedUpperTap = UpperTap.CHIP;
            _SelectedLeftTap = LeftTap.NONE;
            SelectPGMethod(LeftTap.MARKET_AND);
            _SelectedLeftTap = LeftTap.NONE;

            PGsLeft.SetActive(false);
            // Without local billing, the item tab button is moved to this position, and the hot
            // and VIP tab buttons are hidden below.
            obj_item.transform.localPosition = new Vector3(182, -1.5f);
        }

        // A callback registered through AddCallback replaces the default tab. Without one, local
        // billing opens on HOT and the other mode opens on CHIP.
        if (this.callback == null)
        {
            if (GameManager.Get().gameInfo.AOSLocalBillingOn)
            {
                ActiveShopItems(UpperTap.HOT);
            }
            else
            {
                ActiveShopItems(UpperTap.CHIP);

                // OnChips resets the left tab to NONE, so MARKET_AND is selected again and the
                // chip cells are refreshed a second time.
                this.OnChips();
                this.obj_hot.SetActive(false);
                this.obj_vip.SetActive(false);
            }
              
        }
        else
        {
            this.callback();
        }

        // Hot and vault cells are hidden once the initial tab has been drawn. Only
        // RefreshShopItems turns them back on, and only for ids that are present in the lists.
        HotItems[0].gameObject.SetActive(false);
        HotItems[1].gameObject.SetActive(false);
        HotItems[2].gameObject.SetActive(false);
        HotItems[3].gameObject.SetActive(false);

        VaultItems[0].gameObject.SetActive(false);
        VaultItems[1].gameObject.SetActive(false);
        VaultItems[2].gameObject.SetActive(false);

        haveVIPItem = false;
        // The answer arrives as VipBenefitCheckResult and sets haveVIPItem.
        CheckVipProduct();
    }

    /// <summary>
    /// This only takes effect if it is called before Start, which is the only place the callback is
    /// read.
    /// </summary>
    public void AddCallback(EventDelegate.Callback _callback)
    {
        this.callback = _callback;
    }

    /// <summary>
    /// Resetting the left tab to NONE first makes sure SelectPGMethod never takes its early return,
    /// so the default payment method for the current billing mode is applied each time.
    /// </summary>
    public void OnChips()
    {
        _SelectedLeftTap = LeftTap.NONE;
        _SelectedUpperTap = UpperTap.CHIP;

        if (GameManager.Get().gameInfo.AOSLocalBillingOn)
            SelectPGMethod(LeftTap.EASY2PAY);
        else
            SelectPGMethod(LeftTap.MARKET_AND);

        ActiveShopItems(UpperTap.CHIP);
    }

    public void OnDiamond()
    {
        _SelectedLeftTap = LeftTap.NONE;
        _SelectedUpperTap = UpperTap.DIAMOND;

        if (GameManager.Get().gameInfo.AOSLocalBillingOn)
            SelectPGMethod(LeftTap.EASY2PAY);
        else
            SelectPGMethod(LeftTap.MARKET_AND);

        ActiveShopItems(UpperTap.DIAMOND);
    }

    /// <summary>
    /// The VIP, HOT and ITEM tabs keep whatever left tab was last selected, because their cells do
    /// not filter by it.
    /// </summary>
    public void OnVIP()
    {
        ActiveShopItems(UpperTap.VIP);
    }

    public void OnHot()
    {
        ActiveShopItems(UpperTap.HOT);
    }

    public void OnItem()
    {
        ActiveShopItems(UpperTap.ITEM);
    }

    /// <summary>
    /// Each call plays the button sound, stores the tab and updates every highlight. The selected
    /// label turns white (255,255,255) and the others turn pink (232,77,122). It then sets the side
    /// panels for the billing mode and redraws the cells through RefreshShopItems.
    /// </summary>
    private void ActiveShopItems(UpperTap seluptap)
    {
        PlayFX("SE_Button");

        _SelectedUpperTap = seluptap;

        Utility.SetActiveNGUI(HotOn, _SelectedUpperTap == UpperTap.HOT ? true : false);
        Utility.SetActiveNGUI(ChipsOn, _SelectedUpperTap == UpperTap.CHIP ? true : false);
        Utility.SetActiveNGUI(DiamondOn, _SelectedUpperTap == UpperTap.DIAMOND ? true : false);
        Utility.SetActiveNGUI(VIPOn, _SelectedUpperTap == UpperTap.VIP ? true : false);
        Utility.SetActiveNGUI(ItemOn, _SelectedUpperTap == UpperTap.ITEM ? true : false);

        HotOnLabel.color = _SelectedUpperTap == UpperTap.HOT ? new Color32(255, 255, 255, 255) : new Color32(232, 77, 122, 255);
        ChipOnLabel.color = _SelectedUpperTap == UpperTap.CHIP ? new Color32(255, 255, 255, 255) : new Color32(232, 77, 122, 255);
        DiamondOnLabel.color = _SelectedUpperTap == UpperTap.DIAMOND ? new Color32(255, 255, 255, 255) : new Color32(232, 77, 122, 255);
        VIPOnLabel.color = _SelectedUpperTap == UpperTap.VIP ? new Color32(255, 255, 255, 255) : new Color32(232, 77, 122, 255);
        ItemOnLabel.color = _SelectedUpperTap == UpperTap.ITEM ? new Color32(255, 255, 255, 255) : new Color32(232, 77, 122, 255);

        if (GameManager.Get().gameInfo.AOSLocalBillingOn)
        {
            PGsLeftIOS.SetActive(false);

            // With local billing, PGsLeft appears only for CHIP, PGsDiaLeft only for DIAMOND, and
            // VIPLeft for VIP, HOT or ITEM.
            Utility.SetActiveNGUI(PGsLeft, _SelectedUpperTap == UpperTap.CHIP ? true : false);
            Utility.SetActiveNGUI(PGsDiaLeft, _SelectedUpperTap == UpperTap.DIAMOND ? true : false);
            Utility.SetActiveNGUI(VIPLeft, (_SelectedUpperTap == UpperTap.VIP || _SelectedUpperTap == UpperTap.HOT || _SelectedUpperTap == UpperTap.ITEM) ? true : false);
            Utility.SetActiveNGUI(VIPNeon, _SelectedUpperTap == UpperTap.VIP ? true : false);

            Utility.SetActive(label_vip, _SelectedUpperTap == UpperTap.VIP ? true : false);

            obj_diamond_char.SetActive(false);
        }
        else
        {
            // Without local billing, the diamond tab shows no payment panel. Only PGsLeftIOS is
            // shown, and only on the chip tab; obj_diamond_char is shown on the diamond tab
            // instead.
            Utility.SetActiveNGUI(PGsLeft, false);
            PGsLeftIOS.SetActive(_SelectedUpperTap == UpperTap.CHIP);
            Utility.SetActiveNGUI (PGsDiaLeft, false);
            Utility.SetActiveNGUI(VIPLeft, (_SelectedUpperTap == UpperTap.VIP || _SelectedUpperTap == UpperTap.HOT || _SelectedUpperTap == UpperTap.ITEM) ? true : false);
            Utility.SetActiveNGUI(VIPNeon, _SelectedUpperTap == UpperTap.VIP ? true : false);
            Utility.SetActive(label_vip, _SelectedUpperTap == UpperTap.VIP ? true : false);

            obj_diamond_char.SetActive(_SelectedUpperTap == UpperTap.DIAMOND);
        }

        RefreshShopItems();
        
    }

    public void OnDiaToChip()
    {
        SelectPGMethod(LeftTap.DIATOCHIP);
    }

    public void OnEASY2PAY()
    {
        SelectPGMethod(LeftTap.EASY2PAY);
    }

    public void OnBankAccountTransfer()
    {
        SelectPGMethod(LeftTap.BANK_ACCOUNT_TRANSFER);
    }

    public void OnDTAC()
    {
        SelectPGMethod(LeftTap.DTAC);
    }

    public void OnALS()
    {
        SelectPGMethod(LeftTap.ALS);
    }

    public void OnTRUEMONEY()
    {
        SelectPGMethod(LeftTap.TRUEMONEY);
    }

    public void OnPublic()
    {
        OnMARKET_AND();
    }

    public void OnMARKET_AND()
    {
        SelectPGMethod(LeftTap.MARKET_AND);
    }

    public void OnMARKET_IOS()
    {
        SelectPGMethod(LeftTap.MARKET_IOS);
    }

    public void OnMARKET_FB()
    {
        SelectPGMethod(LeftTap.MARKET_FB);
    }

    public void OnMOLPOINT()
    {
        SelectPGMethod(LeftTap.MOLPOINT);
    }

    /// <summary>
    /// The sound plays even when the early return is taken. Example: choosing EASY2PAY on the chip
    /// tab with local billing sets UnselectedEASY2PAY to alpha 0 and the other seven chip overlays
    /// to alpha 1.
    /// </summary>
    private void SelectPGMethod(LeftTap sellefttap)
    {
        PlayFX("SE_Button");

        if (_SelectedLeftTap == sellefttap)
            return;

        _SelectedLeftTap = sellefttap;

        if (_SelectedUpperTap == UpperTap.CHIP)
        {
            if (GameManager.Get().gameInfo.AOSLocalBillingOn)
            {
                UnSelectedDiaToChip.alpha = _SelectedLeftTap != LeftTap.DIATOCHIP ? 1 : 0;
                UnselectedEASY2PAY.alpha = _SelectedLeftTap != LeftTap.EASY2PAY ? 1 : 0;
                UnselectedALS.alpha = _SelectedLeftTap != LeftTap.ALS ? 1 : 0;
                UnselectedDTAC.alpha = _SelectedLeftTap != LeftTap.DTAC ? 1 : 0;
                UnselectedTRUEMONEY.alpha = _SelectedLeftTap != LeftTap.TRUEMONEY ? 1 : 0;
                UnselectedBAT.alpha = _SelectedLeftTap != LeftTap.BANK_ACCOUNT_TRANSFER ? 1 : 0;
                UnselectedPublic.alpha = _SelectedLeftTap != LeftTap.MARKET_AND ? 1 : 0;
                UnselectedMOLPOINT.alpha = _SelectedLeftTap != LeftTap.MOLPOINT ? 1 : 0;
            }
            else
            {
                UnSelectedDiaToChip.alpha = _SelectedLeftTap != LeftTap.DIATOCHIP ? 1 : 0;
                UnselectedPublic.alpha = _SelectedLeftTap != LeftTap.MARKET_AND ? 1 : 0;

                UnSelectedDiaToChipIOS.alpha = _SelectedLeftTap != LeftTap.DIATOCHIP ? 1 : 0;
                UnSelecttedPublicIOS.alpha = _SelectedLeftTap != LeftTap.MARKET_AND ? 1 : 0;
            }
                
        }
        else
        {
            if (GameManager.Get().gameInfo.AOSLocalBillingOn)
            {
                Unselected2EASY2PAY.alpha = _SelectedLeftTap != LeftTap.EASY2PAY ? 1 : 0;
                Unselected2ALS.alpha = _SelectedLeftTap != LeftTap.ALS ? 1 : 0;
                Unselected2DTAC.alpha = _SelectedLeftTap != LeftTap.DTAC ? 1 : 0;
                Unselected2TRUEMONEY.alpha = _SelectedLeftTap != LeftTap.TRUEMONEY ? 1 : 0;
                Unselected2BAT.alpha = _SelectedLeftTap != LeftTap.BANK_ACCOUNT_TRANSFER ? 1 : 0;
            }
            else
            {
                UnSelectedDiaToChip.alpha = _SelectedLeftTap != LeftTap.DIATOCHIP ? 1 : 0;
                Unselected2Public.alpha = _SelectedLeftTap != LeftTap.MARKET_AND ? 1 : 0;

                UnSelectedDiaToChipIOS.alpha = _SelectedLeftTap != LeftTap.DIATOCHIP ? 1 : 0;
                UnSelecttedPublicIOS.alpha = _SelectedLeftTap != LeftTap.MARKET_AND ? 1 : 0;
            }
            // These two *2 overlays are updated in both billing modes whenever the upper tab is
            // not CHIP.
            Unselected2Public.alpha = _SelectedLeftTap != LeftTap.MARKET_AND ? 1 : 0;
            Unselected2MOLPOINT.alpha = _SelectedLeftTap != LeftTap.MOLPOINT ? 1 : 0;
        }

        // The cells are redrawn so that they match the newly selected payment type.
        if (ShopItems != null)
            RefreshShopItems();
    }

    /// <summary>
    /// All five content roots are hidden first, then only the one for the current upper tab is
    /// shown and filled. An upper tab other than the five handled below throws.
    /// </summary>
    private void RefreshShopItems()
    {

        Utility.SetActiveNGUI(HotContents, false);
        Utility.SetActiveNGUI(ChipsContents, false);
        Utility.SetActiveNGUI(DiamondContents, false);
        Utility.SetActiveNGUI(VipContents, false);
        Utility.SetActiveNGUI(ItemContents, false);

        if (_SelectedUpperTap == UpperTap.HOT)
        {
            Utility.SetActiveNGUI(HotContents, true);

            // This is the id of the hot item recorded on the player, or an empty string if there
            // is none. It sets the two flags passed to each hot cell.
            TShopHotItem hotitems = GameManager.Get().myPlayer.tplayer.@base.shopItem;
            string id = string.Empty;
            if (hotitems != null)
            {
                id = hotitems.id;
            }
              
            // Trace with the player's id set to hot_silver_club. Bronze gets (false, false).
            // Silver gets (true, false). Gold gets (true, true). Start pack always gets (true,
            // false).
            foreach (TShopHotItem item in HotShopItems)
            {
                if (item.id == "hot_start_pack")
                {
                    HotItems[0].gameObject.SetActive(true);
                    HotItems[0].Initialize(item, Cell_Hot_ShopItem.HOT_TYPE.START_PACK, true, false);
                }
                else if (item.id == "hot_bronz_club")
                {
                    HotItems[1].gameObject.SetActive(true);
                    HotItems[1].Initialize(item, Cell_Hot_ShopItem.HOT_TYPE.BRONZE_PACK, id != "hot_gold_club" && id != "hot_silver_club", false);
                }
                else if (item.id == "hot_silver_club")
                { 
                    HotItems[2].gameObject.SetActive(true);
                    HotItems[2].Initialize(item, Cell_Hot_ShopItem.HOT_TYPE.SILVER_PACK, id != "hot_gold_club", id == "hot_bronz_club");
                }
                else if (item.id == "hot_gold_club")
                {
                    HotItems[3].gameObject.SetActive(true);
                    HotItems[3].Initialize(item, Cell_Hot_ShopItem.HOT_TYPE.GOLD_PACK, true, id == "hot_silver_club" || id == "hot_bronz_club");
                }
            }
            // The grid is laid out again after cells are toggled, and the scroll view is moved
            // back to its start.
            grid_hot.repositionNow = true;
            grid_hot.Reposition();
            scrollview_hot.ResetPosition();
        }
        else if (_SelectedUpperTap == UpperTap.ITEM)
        {
            ItemContents.SetActive(true);
            String _time = String.Empty;

            // Find returns null when an id is missing from the list, so each of the next checks
            // tests for null first.
            TShopItem plus = ShopItems.Find(obj => obj.id == "vault_max_plus");
            TShopItem power = ShopItems.Find(obj => obj.id == "vault_max_power");
            TShopItem super = ShopItems.Find(obj => obj.id == "vault_max_super");

            // moneyDesc is parsed as a number. Because later checks overwrite earlier ones, super
            // takes priority over power, and power over plus. Example: plus "10" and super "20"
            // give "super", and that single value is passed to all three vault cells.
            if (plus != null && plus.moneyDesc.Length > 0 && int.Parse(plus.moneyDesc) <= 30)
            {
                _time = "plus";
            }

            if (power != null && power.moneyDesc.Length > 0 && int.Parse(power.moneyDesc) <= 30)
            {
                _time = "power";
            }

            if (super != null && super.moneyDesc.Length > 0 && int.Parse(super.moneyDesc) <= 30)
            {
                _time = "super";
            }

            // A vault cell is enabled only when its item exists and is marked visible.
            if (plus != null && plus.visible)
            {
                VaultItems[0].gameObject.SetActive(true);
                VaultItems[0].Initialize(plus, _time);
            }

            if (power != null && power.visible)
            {
                VaultItems[1].gameObject.SetActive(true);
                VaultItems[1].Initialize(power, _time);
            }

            if (super != null && super.visible)
            {
                VaultItems[2].gameObject.SetActive(true);
                VaultItems[2].Initialize(super, _time);
            }
        }
        else if (_SelectedUpperTap == UpperTap.VIP)
        {
            VipContents.SetActive(true);

            // The break is tested before each item, so at most four VIP cells (indices 0 to 3) are
            // filled. Only items that are visible, have chargeType 100 and type VIP are counted.
            int i = 0;
            foreach (TShopItem item in ShopItems)
            {
                if (i > 3)
                    break;

                if (item.chargeType == 100 && item.type == (int)ItemType.VIP && item.visible)
                {
                    Utility.SetActiveNGUI(VIPItems[i], true);
                    VIPItems[i]._parent = this;
                    VIPItems[i].OnUpdateVIPItemInfo(item, tplayer.@base.vip.grade, i);
                    ++i;
                }
            }
        }
        else if (_SelectedUpperTap == UpperTap.CHIP)
        {
            Utility.SetActiveNGUI(ChipsContents, true);

            // At most six chip cells are filled, from visible items with chargeType 100 whose type
            // equals the left tab's number. The second argument is true only for players at VIP
            // grade 5.
            int i = 0;
            foreach (TShopItem item in ShopItems)
            {
                if (i > 5)
                    break;
                if (item.chargeType == 100 && item.type == (int)_SelectedLeftTap && item.visible)
                {
                    Utility.SetActiveNGUI(ChipsItems[i], true);
                    ChipsItems[i]._parent = this;
                    ChipsItems[i].OnUpdateChipItemInfo(item, tplayer.@base.vip.grade == 5, VoucherInfo);
                    ++i;
                }
            }

            // When fewer than six items match, every cell from the first unused index onward is
            // hidden.
            if (i != 6)
            {
                for (int j = i; j < ChipsItems.Length; ++j)
                    Utility.SetActiveNGUI(ChipsItems[j], false);
            }
        }
        else if (_SelectedUpperTap == UpperTap.DIAMOND)
        {
            Utility.SetActiveNGUI(DiamondContents, true);

            // The index is capped at the number of diamond cells. Later matches are ignored.
            int i = 0;
            foreach (TShopItem item in ShopItems)
            {
                if (i >= DiamondItems.Length)
                    break;
                if (item.chargeType == 1001)
                {
                    if (item.priceUnit == 3) // Happy Hour Sale item must not be in dia list.
                        continue;

                    if (item.type == (int)_SelectedLeftTap && item.visible)
                    {
                        Utility.SetActiveNGUI(DiamondItems[i], true);
                        DiamondItems[i]._parent = this;
                        DiamondItems[i].OnUpdateDiaItemInfo(item);
                        if (_SelectedLeftTap == LeftTap.BANK_ACCOUNT_TRANSFER)
                        {
                            TShopItemBat tempItem = BatShopItems.Find(obj => obj.shopItem.id == item.id);
                        }

                        ++i;
                    }
                }
            }

            // As on the chip tab, every unused cell is hidden when fewer than six items matched.
            if (i != 6)
            {
                for (int j = i; j < DiamondItems.Length; ++j)
                    Utility.SetActiveNGUI(DiamondItems[j], false);
            }
        }
        else
        {
            throw new NotImplementedException("Unknown Tap Type [Top]: " + _SelectedUpperTap.ToString() + ",  [Left] : " + _SelectedLeftTap);
        }
    }


    /// <summary>
    /// The request's type 1 is labeled Shop Item. The reply is handled in HandleEvent as
    /// VipBenefitCheckResult.
    /// </summary>
    private void CheckVipProduct()
    {
        Packet packet = new Packet();
        packet.type = Packet.Type.VipBenefitCheck;
        VipBenefitCheck data = new VipBenefitCheck();
        data.type = 1; // Shop Item
        Utility.AppendValue(packet, data);

        GameClient.Get().SendPacket(packet);
    }

    /// <summary>
    /// The base handler runs first. Only SOCKET_GOT_PACKET events are then split by packet type.
    /// </summary>
    public override void HandleEvent(GameEvent e)
    {
        base.HandleEvent(e);

        if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet packet = e.args[0] as Packet;
            if (packet.type == Packet.Type.VipBenefitCheckResult)
            {
                VipBenefitCheckResult result = Utility.GetExtensible<VipBenefitCheckResult>(packet);
                // For example, isEnable 0 gives true, and isEnable 1 gives false.
                haveVIPItem = result.isEnable != 1;
            }
            else if (packet.type == Packet.Type.StoreBillingResult)
            {
                StoreBillingResult result = Utility.GetExtensible<StoreBillingResult>(packet);
                // the answer ends the wait that the purchase's button locked the screen for
                GameManager.Get().UnlockScreen();

                // Each delta is the new value minus the cached player's value, read before
                // HandleTPlayer receives result.player. Example: 1,000 cached chips and 6,000
                // returned give chips = 5,000 and one chip reward. A delta of zero or less spawns
                // no reward.
                if (StatusCode.isSuccess(result.status))
                {
                    tplayer = GameManager.Get().myPlayer.tplayer;
                    long chips = result.player.@base.gameMoney - tplayer.@base.gameMoney;
                    long diamonds = result.player.@base.jewel - tplayer.@base.jewel;
                    long keys = result.player.@base.key - tplayer.@base.key;

                    if (chips > 0)
                    {
                        chestMrg.MakeRewards(Constants.CHIPS, chips, null, 0.1f);
                    }
                    if (diamonds > 0)
                    {
                        chestMrg.MakeRewards(Constants.DIAMOND, diamonds, null, 0.1f);
                    }
                    if (keys > 0)
                        chestMrg.MakeRewards(Constants.KEY, keys, null, 0.1f);

                    // SetMoney and SetDiamond read the old values from the on-screen labels, not
                    // from tplayer, so the animation starts from whatever number is currently
                    // shown.
                    SetMoney(result.player.@base.gameMoney);
                    SetDiamond(result.player.@base.jewel);
                    
                    GameManager.Get().myPlayer.HandleTPlayer(result.player);

                    // On the voucher path the screen is locked and SHOPINFO_UPDATED is dispatched
                    // in place of a local redraw. The ShopInfoResult and ShopInfoForHotResult
                    // handlers below both unlock it.
                    if (VoucherInfo.Length > 0 && chips > 0)
                    {
                        GameManager.Get().LockScreen();
                        GameManager.Get().DispatchEvent(new GameEvent(GameEventType.SHOPINFO_UPDATED, null, null));
                    }
                    else
                    {
                        RefreshShopItems();
                    }
                }
            }
            else if (packet.type == Packet.Type.BuyItemResult)
            {
                // On success, a fresh ShopInfo request is sent so that ShopItems is reloaded by
                // ShopInfoResult.
                BuyItemResult result = Utility.GetExtensible<BuyItemResult>(packet);

                if (StatusCode.isSuccess(result.status))
                {
                    // Update ingame information
                    Packet success_packet = new Packet();
                    ShopInfo success_request = new ShopInfo();
                    success_packet.type = Packet.Type.ShopInfo;
                    Utility.AppendValue(success_packet, success_request);
                    GameClient.Get().SendPacket(success_packet);

                    tplayer = GameManager.Get().myPlayer.tplayer;
                    long chips = result.player.@base.gameMoney - tplayer.@base.gameMoney;
                    long diamonds = result.player.@base.jewel - tplayer.@base.jewel;
                    long keys = result.player.@base.key - tplayer.@base.key;

                    if (chips > 0)
                    {
                        chestMrg.MakeRewards(Constants.CHIPS, chips, null, 0.1f);
                    }
                    if (diamonds > 0)
                    {
                        chestMrg.MakeRewards(Constants.DIAMOND, diamonds, null, 0.1f);
                    }
                    if (keys > 0)
                        chestMrg.MakeRewards(Constants.KEY, keys, null, 0.1f);

                    SetMoney(result.player.@base.gameMoney);
                    SetDiamond(result.player.@base.jewel);

                    GameManager.Get().myPlayer.HandleTPlayer(result.player);

                    if (VoucherInfo.Length > 0 && chips > 0)
                    {
                        GameManager.Get().LockScreen();
                        GameManager.Get().DispatchEvent(new GameEvent(GameEventType.SHOPINFO_UPDATED, null, null));
                    }
                    else
                    {
                        // Without a voucher, the hot list is also requested again, because the
                        // player's hot item id may have changed.
                        RequestHotInfo();
                        RefreshShopItems();
                    }

                }
                else
                {
                    // On failure, the localized status text is used as both the alert title and
                    // its message.
                    string message = Localization.Get(result.status);
                    GameManager.Get().ShowAlertDefault(message, message, Popup_Alert_Default.Type.TITLE_ONE_BUTTON, false, null, null);
                }
            }
            else if (packet.type == Packet.Type.LocalBillingCallBack)
            {
                // The screen is unlocked, and the web view is closed, whether or not the billing
                // succeeded.
                LocalBillingCallBack result = Utility.GetExtensible<LocalBillingCallBack>(packet);
                GameManager.Get().UnlockScreen();

                if (StatusCode.isSuccess(result.status))
                {
                    TPlayer current = GameManager.Get().myPlayer.tplayer;
                    long chips = result.player.@base.gameMoney - current.@base.gameMoney;
                    long diamonds = result.player.@base.jewel - current.@base.jewel;
                    long keys = result.player.@base.key - current.@base.key;

                    if (chips > 0)
                    {
                        chestMrg.MakeRewards(Constants.CHIPS, chips, null, 0.1f);
                    }
                    if (diamonds > 0)
                    {
                        chestMrg.MakeRewards(Constants.DIAMOND, diamonds, null, 0.1f);
                    }
                    if (keys > 0)
                        chestMrg.MakeRewards(Constants.KEY, keys, null, 0.1f);

                    SetMoney(result.player.@base.gameMoney);
                    SetDiamond(result.player.@base.jewel);

                    GameManager.Get().myPlayer.HandleTPlayer(result.player);

                    if (VoucherInfo.Length > 0 && chips > 0)
                    {
                        GameManager.Get().LockScreen();
                        GameManager.Get().DispatchEvent(new GameEvent(GameEventType.SHOPINFO_UPDATED, null, null));
                    }
                    else
                    {
                        RefreshShopItems();
                    }
                }

                GameManager.Get().CloseWebViewPopup();
            }
            else if (packet.type == Packet.Type.FacebookBillingCallBack)
            {
                // This follows the same steps as LocalBillingCallBack, except that no web view is
                // closed.
                FacebookBillingCallBack result = Utility.GetExtensible<FacebookBillingCallBack>(packet);
                GameManager.Get().UnlockScreen();

                if (StatusCode.isSuccess(result.status))
                {
                    TPlayer current = GameManager.Get().myPlayer.tplayer;
                    long chips = result.player.@base.gameMoney - current.@base.gameMoney;
                    long diamonds = result.player.@base.jewel - current.@base.jewel;
                    long keys = result.player.@base.key - current.@base.key;

                    if (chips > 0)
                    {
                        chestMrg.MakeRewards(Constants.CHIPS, chips, null, 0.1f);
                    }
                    if (diamonds > 0)
                    {
                        chestMrg.MakeRewards(Constants.DIAMOND, diamonds, null, 0.1f);
                    }
                    if (keys > 0)
                        chestMrg.MakeRewards(Constants.KEY, keys, null, 0.1f);

                    SetMoney(result.player.@base.gameMoney);
                    SetDiamond(result.player.@base.jewel);

                    GameManager.Get().myPlayer.HandleTPlayer(result.player);

                    if (VoucherInfo.Length > 0 && chips > 0)
                    {
                        GameManager.Get().LockScreen();
                        GameManager.Get().DispatchEvent(new GameEvent(GameEventType.SHOPINFO_UPDATED, null, null));
                    }
                    else
                    {
                        RefreshShopItems();
                    }
                }
            }
            else if (packet.type == Packet.Type.ShopInfoResult)
            {
                ShopInfoResult result = Utility.GetExtensible<ShopInfoResult>(packet);

                // The same list object is stored both here and in GameManager.shopItems. A List is
                // a reference type, so both names refer to one list.
                ShopItems = result.shopItems;

                VoucherInfo = result.voucherDesc;

                GameManager.Get().shopItems = result.shopItems;
                RefreshShopItems();
                GameManager.Get().UnlockScreen();
            }

            else if (packet.type == Packet.Type.ShopInfoForHotResult)
            {
                ShopInfoForHotResult result = Utility.GetExtensible<ShopInfoForHotResult>(packet);

                HotShopItems = result.shopItems;
                RefreshShopItems();

                GameManager.Get().UnlockScreen();
            }
            else if (packet.type == Packet.Type.ShopInfoForBatResult)
            {
                ShopInfoForBatResult result = Utility.GetExtensible<ShopInfoForBatResult>(packet);
                BatShopItems = result.shopItems;

                // Bank-transfer data affects the diamond cells only under that left tab, so other
                // tabs skip the redraw.
                if (_SelectedLeftTap == LeftTap.BANK_ACCOUNT_TRANSFER)
                {
                    RefreshShopItems();
                }
                
            }
        }
        else if (e.type == GameEventType.PURCHASE_COMPLETED)
        {
            TShopItem item = PlatformManager.Get().lastShopItem;
            if (item.id == "vip_01")
            {
            }
        }
        else if (e.type == GameEventType.PURCHASE_CANCELLED)
        {
            // This releases the lock taken when the purchase started.
            GameManager.Get().UnlockScreen();
        }
        else if(e.type == GameEventType.BATSHOPINFO_REQUEST)
        {
            RequestBATInfo();
        }
    }

    /// <summary>
    /// The previous amount is parsed from the label text after removing commas. If the amount falls
    /// or stays the same, the value is written straight into the player data and the label. If it
    /// rises, only the label is animated. The duration is coeff × 0.1. Example: a gain of 250 chips
    /// is below 1,000, so coeff is 250 and the run lasts 25 seconds. Gains of 1,000, 10,000 and
    /// 100,000 or more use the CREATE_MANY, CREATE_MORE and CREATE_MOST constants.
    /// </summary>
    private void SetMoney(long money)
    {
        string _text = PlayerChips.text.Replace(",", string.Empty);
        long previous_chips = long.Parse(_text);

        long dif_chips = money - previous_chips;

        if (dif_chips <= 0)
        {
            GameManager.Get().myPlayer.tplayer.@base.gameMoney = money;
            PlayerChips.text = string.Format("{0:#,##0}", money);
            return;
        }

        float coeff;
        if (dif_chips >= 100000)
            coeff = Constants.CREATE_MOST;
        else if (dif_chips >= 10000)
            coeff = Constants.CREATE_MORE;
        else if (dif_chips >= 1000)
            coeff = Constants.CREATE_MANY;
        else
            coeff = dif_chips;

        float amt = coeff * 0.1f;
        StartCoroutine(SetRunningNumber(this.PlayerChips, null, previous_chips, money, amt));
    }

    /// <summary>
    /// This works like SetMoney, with diamond thresholds of 5, 50 and 1,000. Example: a gain of 3
    /// gives 0.3 seconds. When the amount does not rise, the value is cast to int for the jewel
    /// field.
    /// </summary>
    private void SetDiamond(long diamond)
    {
        string _text = PlayerDias.text.Replace(",", string.Empty);
        long previous_dia = long.Parse(_text);

        long dif_dia = diamond - previous_dia;

        if (dif_dia <= 0)
        {
            GameManager.Get().myPlayer.tplayer.@base.jewel = (int)diamond;
            PlayerDias.text = string.Format("{0:#,##0}", diamond);
            return;
        }

        float coeff;
        if (dif_dia >= 1000)
            coeff = Constants.CREATE_MOST;
        else if (dif_dia >= 50)
            coeff = Constants.CREATE_MORE;
        else if (dif_dia >= 5)
            coeff = Constants.CREATE_MANY;
        else
            coeff = dif_dia;

        float amt = coeff * 0.1f;
        StartCoroutine(SetRunningNumber(this.PlayerDias, null, previous_dia, diamond, amt));
    }

    /// <summary>
    /// Each frame adds Time.deltaTime to the elapsed time and interpolates by elapsed ÷ _time.
    /// Example: with _time 2 and frames of 0.5 seconds, the steps are 0.25, 0.5, 0.75 and 1.0, so
    /// the run takes four frames. After the loop, the exact _eNumber is written, replacing the last
    /// interpolated float value.
    /// </summary>
    private IEnumerator SetRunningNumber(UILabel _label, UISprite _sprite, long _sNumber, long _eNumber, float _time)
    {
        float fDeltaTime = 0.0f;
        float fTotalTime = _time;
        float fCurValue = 0.0f;
        float fStep = 0.0f;

        while (fStep < 1.0f)
        {
            fDeltaTime += Time.deltaTime;
            fStep = fDeltaTime / fTotalTime;
            fCurValue = Utility.LongLerp(_sNumber, _eNumber, fStep);

            // For one frame the label is drawn 5 points larger with a yellow outline. After the
            // yield, its size, color and effect are restored, which makes the number pulse while
            // it counts.
            int fsize = _label.fontSize;
            Color ocolor = _label.color;
            int esize = fsize + 5;
            _label.fontSize = esize;
            _label.effectStyle = UILabel.Effect.Outline;
            _label.effectDistance = new Vector2(1.0f, 1.0f);
            _label.effectColor = Color.yellow;
            _label.text = string.Format("{0:#,##0}", fCurValue);

            yield return null;

            _label.fontSize = fsize;
            _label.color = ocolor;
            _label.effectStyle = UILabel.Effect.None;
        }

        _label.text = string.Format("{0:#,##0}", _eNumber);
    }
}
