using System.Collections.Generic;
using System.Linq;
using dravira;
using UnityEngine;
using Xunit;

// The shop from the main menu against the stand-in server: browsing, the store (cancelled, or paid by a
// test's own call), the other payments (not paid), buying with diamonds and P-points, the broke player's package.
public class ShopTests : HostTest
{
    public ShopTests()
    {
        PlatformManager.nextPurchasePaid = false;
    }

    TPlayer Me
    {
        get { return server.State.Players.Values.Single().T; }
    }

    // the packets the client gets, by type
    class Answers : EventListener
    {
        public readonly List<Packet.Type> Types = new List<Packet.Type>();

        public void HandleEvent(GameEvent e)
        {
            if (e.type == GameEventType.SOCKET_GOT_PACKET)
            {
                Types.Add(((Packet)e.args[0]).type);
            }
        }
    }

    // a new guest (1,000,000 chips, 10 diamonds, 100 P-points) in the shop, at its first tab (the hot items)
    void OpenShop()
    {
        LoginGuest();
        Do("call Scene_Main OnClickShop");
        shell.Wait(1);
    }

    // the player's money and diamonds on the server and on the client (a new start)
    void Have(long money, int diamonds)
    {
        lock (server.State)
        {
            Me.@base.gameMoney = money;
            Me.@base.jewel = diamonds;
        }
        Restart();
    }

    // the purchase ended: nothing locks the screen
    void AssertUnlocked()
    {
        Assert.DoesNotContain("popup  Popup_Loading", Show());
    }

    [Fact]
    public void TheTabsAndPaymentMethodsListTheServersItems()
    {
        OpenShop();
        string shown = Show();
        Assert.Contains("Popup_Shop_N(Clone)/HotItems[0]/label_chips  \"2,000,000\"", shown);
        Assert.Contains("Popup_Shop_N(Clone)/HotItems[3]/label_price  \"399\"", shown);

        // the chips tab opens at the first local payment (type 3)
        Do("call Popup_Shop OnChips");
        Assert.Contains("ChipsItems[0]/quantityLabel  \"3,000,000\"", Show());
        Do("call Popup_Shop OnBankAccountTransfer");
        Assert.Contains("ChipsItems[0]/quantityLabel  \"13,000,000\"", Show());
        Do("call Popup_Shop OnDiaToChip");
        shown = Show();
        Assert.Contains("ChipsItems[0]/buyLabel  \"10\"", shown);
        Assert.Contains("ChipsItems[2]/quantityLabel  \"25,000,000\"", shown);
        // back to a method of one item: the other cells are hidden
        Do("call Popup_Shop OnBankAccountTransfer");
        Assert.DoesNotContain("ChipsItems[2]/", Show());

        Do("call Popup_Shop OnDiamond");
        Do("call Popup_Shop OnMARKET_FB");
        Assert.Contains("DiamondItems[0]/quantityLabel  \"160\"", Show());

        // the VIP item of grade 2 is shut to a player below it
        Do("call Popup_Shop OnVIP");
        shown = Show();
        Assert.Contains("VIPItems[1]/quantityLabel  \"10,000,000\"", shown);
        Assert.Contains("VIPItems[0]/button_buy  enabled", shown);
        Assert.DoesNotContain("VIPItems[1]/button_buy", shown);

        Do("call Popup_Shop OnItem");
        Assert.Contains("VaultItems[2]/label_capacity  \"100B\"", Show());
    }

    [Fact]
    public void AStorePurchaseCancelledUnlocksTheScreenAndOnePaidCreditsItsChips()
    {
        OpenShop();
        Do("call Popup_Shop OnChips");
        Do("call Popup_Shop OnPublic");
        // chips_01: 1,000,000 chips for 1.99
        Do("call Cell_ShopItem#1 OnBuyChips");
        shell.Wait(1);
        AssertUnlocked();
        Assert.Equal(1000000, Me.@base.gameMoney);

        PlatformManager.nextPurchasePaid = true;
        Do("call Cell_ShopItem#1 OnBuyChips");
        shell.Wait(3.5f);
        Assert.Equal(2000000, Me.@base.gameMoney);
        string shown = Show();
        Assert.Contains("Popup_Shop_N(Clone)/PlayerChips  \"2,000,000\"", shown);
        Assert.Contains("Scene_Main/walletLabel  \"2,000,000\"", shown);
        AssertUnlocked();
    }

    [Fact]
    public void AThaiLocalPaymentIsNotPaid()
    {
        OpenShop();
        Do("call Popup_Shop OnChips");
        Do("call Popup_Shop OnTRUEMONEY");
        Do("call Cell_ShopItem#1 OnBuyChips");
        shell.Wait(1);
        AssertUnlocked();
        Assert.Equal(1000000, Me.@base.gameMoney);
        Assert.Contains("Popup_Shop_N(Clone)/PlayerChips  \"1,000,000\"", Show());
    }

    [Fact]
    public void ABankTransferIsBookedThenFoundNotPaid()
    {
        OpenShop();
        Do("call Popup_Shop OnChips");
        Do("call Popup_Shop OnBankAccountTransfer");
        Do("call Cell_ShopItem#1 OnBuyChips");
        shell.Wait(0.5f);
        Popup_AccountTransfer popup = (Popup_AccountTransfer)shell.Find("Popup_AccountTransfer");
        Assert.Contains("Popup_AccountTransfer(Clone)/label_step1_chip  \"13,000,000\"", Show());

        Do("call Popup_AccountTransfer OnBooking");
        shell.Wait(1);
        Assert.True(popup.obj_step2.activeSelf);
        string shown = Show();
        Assert.Contains("label_step2_account  \"000-0-00000-0\"", shown);
        Assert.Contains("label_step2_money  \"THB 99\"", shown);
        Assert.Contains("label_step2_remaingTime  \"29:", shown);
        Assert.Single(server.State.Players.Values.Single().Transfers);

        Do("call Popup_AccountTransfer OnTransferNotice");
        Assert.True(popup.obj_step3.activeSelf);
        Do("call Popup_AccountTransfer OnTransferedCheck");
        shell.Wait(1);
        Assert.True(popup.obj_step5.activeSelf);
        Assert.False(popup.obj_step4.activeSelf);
        Assert.Equal(1000000, Me.@base.gameMoney);
    }

    [Fact]
    public void DiamondsBuyTheStartPackChipsAndAVaultItem()
    {
        LoginGuest();
        Have(1000000, 90);
        Do("call Scene_Main OnClickShop");
        shell.Wait(1);
        // the hot start pack for 30 gives what its row shows
        string shown = Show();
        Assert.Contains("HotItems[0]/label_dia  \"0\"", shown);
        Assert.Contains("HotItems[0]/label_text1  \"0\"", shown);
        Do("call Cell_Hot_ShopItem#1 BuyItem");
        shell.Wait(1);
        Assert.Equal(3000000, Me.@base.gameMoney);
        Assert.Equal(60, Me.@base.jewel);

        Do("call Popup_Shop OnChips");
        Do("call Popup_Shop OnDiaToChip");
        // 1,000,000 chips for 10 diamonds
        Do("call Cell_ShopItem#1 OnBuyChips");
        shell.Wait(3.5f);
        Assert.Equal(4000000, Me.@base.gameMoney);
        Assert.Equal(50, Me.@base.jewel);
        shown = Show();
        Assert.Contains("Popup_Shop_N(Clone)/PlayerChips  \"4,000,000\"", shown);
        Assert.Contains("Popup_Shop_N(Clone)/PlayerDias  \"50\"", shown);

        // vault_max_plus for 50: in use for 30 days, and the vault holds VAULTPLUS's 20B
        Do("call Popup_Shop OnItem");
        Do("call Cell_Vault_Item#1 BuyItem");
        shell.Wait(1);
        Assert.Equal(0, Me.@base.jewel);
        Assert.True(((Cell_Vault_Item)shell.Find("Cell_Vault_Item")).obj_applying.activeSelf);
        Assert.Equal("30", GameManager.Get().GetShopItemByID("vault_max_plus").moneyDesc);
        lock (server.State)
        {
            Assert.Equal(20000000000, server.State.VaultCapacity(Me));
        }
    }

    [Fact]
    public void ABrokePlayerIsOfferedThePackageThroughTheStore()
    {
        LoginGuest();
        Have(0, 10);
        string shown = Show();
        Assert.Contains("popup  Popup_Save_Money#1", shown);
        Assert.Contains("Popup_Save_Money(Clone)/packageDetails  \"5,000,000 chips\"", shown);
        Assert.Contains("Popup_Save_Money(Clone)/packageSale  \"+300%\"", shown);

        Do("call Popup_Save_Money OnClickBuyItem");
        shell.Wait(1);
        AssertUnlocked();
        Assert.Equal(0, Me.@base.gameMoney);

        PlatformManager.nextPurchasePaid = true;
        Do("call Popup_Save_Money OnClickBuyItem");
        shell.Wait(1);
        Assert.Equal(5000000, Me.@base.gameMoney);
        Assert.Contains("Scene_Main/walletLabel  \"5,000,000\"", Show());
        AssertUnlocked();
    }

    [Fact]
    public void APShopItemNeedsEnoughPPoints()
    {
        LoginGuest();
        Do("call Scene_Main OnClickPrizeHistory");
        shell.Wait(1);
        Do("call Popup_Prize_History OnClickMyPPC Pshop");
        shell.Wait(0.5f);
        // the cells' bottoms: 500,000 chips for 50 P-points, 2,000,000 for 150, 20 diamonds for 80
        Assert.Contains("obj_cellShop(Clone)/label_price_bottom  \"150\"", Show());

        Do("call Cell_One_PShop#2 OnBuyItem buy_bottom");
        shell.Wait(0.5f);
        Assert.Contains("Popup_Alert_Gray(Clone)/label  \"P00693\"", Show());
        Assert.Equal(100, Me.@base.pPoint);
        Do("call Popup_Alert_Gray OnOK");

        Do("call Cell_One_PShop#1 OnBuyItem buy_bottom");
        shell.Wait(3.5f);
        Assert.Equal(50, Me.@base.pPoint);
        Assert.Equal(1500000, Me.@base.gameMoney);
        string shown = Show();
        Assert.Contains("Popup_Prize_History(Clone)/label_ppoint  \"50\"", shown);
        Assert.Contains("Scene_Main/walletLabel  \"1,500,000\"", shown);

        // a prize ticket is not sold here
        Do("call Cell_One_PShop#1 OnBuyItem buy_top");
        shell.Wait(0.5f);
        Assert.Contains("Popup_Alert_Gray(Clone)/label  \"PS0063\"", Show());
    }

    // Cell_ShopItem.OnBuyDiamond and Cell_Hot_ShopItem.BuyItem choose the payment by the item's type and price unit
    [Fact]
    public void TheBuyButtonsChooseThePaymentByTheItemsType()
    {
        OpenShop();
        Answers answers = new Answers();
        GameClient.Get().AddListener(answers);
        try
        {
            Do("call Popup_Shop OnDiamond");
            (string method, Packet.Type answer)[] paths =
            {
                ("OnMARKET_AND", Packet.Type.DeveloperPayloadResult),
                ("OnMARKET_IOS", Packet.Type.DeveloperPayloadResult),
                ("OnDTAC", Packet.Type.LocalBillingCallBack),
                ("OnMOLPOINT", Packet.Type.LocalBillingCallBack),
                ("OnMARKET_FB", Packet.Type.FacebookBillingCallBack),
            };
            foreach ((string method, Packet.Type answer) in paths)
            {
                Do("call Popup_Shop " + method);
                answers.Types.Clear();
                Do("call Cell_ShopItem#8 OnBuyDiamond");
                shell.Wait(0.5f);
                Assert.Equal(answer, answers.Types.First());
            }

            // a hot item for money goes to the local payment, one for diamonds to the game server
            Do("call Popup_Shop OnHot");
            answers.Types.Clear();
            Do("call Cell_Hot_ShopItem#2 BuyItem");
            shell.Wait(0.5f);
            Assert.Equal(Packet.Type.LocalBillingCallBack, answers.Types.First());
            answers.Types.Clear();
            Do("call Cell_Hot_ShopItem#1 BuyItem");
            shell.Wait(0.5f);
            Assert.Equal(Packet.Type.BuyItemResult, answers.Types.First());

            // a bank transfer's item opens its steps and sends nothing yet
            Do("call Popup_Alert_Default OnOK");
            Do("call Popup_Shop OnDiamond");
            Do("call Popup_Shop OnBankAccountTransfer");
            answers.Types.Clear();
            Do("call Cell_ShopItem#8 OnBuyDiamond");
            shell.Wait(0.5f);
            Assert.Contains("popup  Popup_AccountTransfer#1", Show());
            Assert.Empty(answers.Types);
        }
        finally
        {
            GameClient.Get().RemoveListener(answers);
        }
    }

    [Fact]
    public void TooFewDiamondsStopAPurchaseOnTheClientOrAtTheServer()
    {
        OpenShop();
        // 5,000,000 chips for 60 of the 10 diamonds: P00467, nothing sent
        Do("call Popup_Shop OnChips");
        Do("call Popup_Shop OnDiaToChip");
        Do("call Cell_ShopItem#2 OnBuyChips");
        shell.Wait(0.5f);
        Assert.Contains("Popup_Alert_Gray(Clone)/label  \"P00467\"", Show());
        Do("call Popup_Alert_Gray OnOK");

        // the vault item for 50 shows too few diamonds and its button does nothing
        Do("call Popup_Shop OnItem");
        Cell_Vault_Item plus = (Cell_Vault_Item)shell.Find("Cell_Vault_Item");
        Assert.True(plus.obj_lowerJewel.activeSelf);
        Assert.False(plus.obj_button_EnableBuy.activeSelf);
        Do("call Cell_Vault_Item#1 BuyItem");
        shell.Wait(0.5f);
        Assert.DoesNotContain("popup  Popup_Loading", Show());

        // the hot start pack (30) is not checked on the client: the server refuses it
        Do("call Popup_Shop OnHot");
        Do("call Cell_Hot_ShopItem#1 BuyItem");
        shell.Wait(1);
        string shown = Show();
        Assert.Contains("Popup_Alert_Default(Clone)/label  \"PS0050\"", shown);
        Assert.DoesNotContain("popup  Popup_Loading", shown);
        Assert.Equal(10, Me.@base.jewel);
        Assert.Equal(1000000, Me.@base.gameMoney);
    }
}
