/*
 * Drives the client through shell commands (Do, Show, Wait) against a server whose State the tests
 * read and change directly. The tests cover the option popup, logging out, the two link buttons
 * and the vault. Each test logs in first, as a guest or through Facebook, and opens its popup from
 * Scene_Main before it sends clicks. Vault amounts are typed on a keypad in K or M units. The
 * wallet and vault are then read back from the server's player and compared with the client's
 * labels.
 */
using System;
using System.Linq;
using dravira;
using GameServer;
using UnityEngine;
using Xunit;

// Options, log out, links and the vault, from the main menu, against the stand-in server.
public class OptionsVaultTests : HostTest
{
    /// <summary>
    /// The server's only player, as its TPlayer; Single throws if the test has logged in none or
    /// more than one.
    /// </summary>
    TPlayer Me
    {
        get { return server.State.Players.Values.Single().T; }
    }

    [Fact]
    public void OptionsAreSavedTheLanguageSentAndKeptOnTheNextStart()
    {
        LoginGuest();
        Do("call Scene_Main OnClickOption");
        shell.Wait(0.5f);
        // OnSound and OnVoice each turn their volume from 1 to 0, so the BGM label reads off and
        // FX, never touched, stays at 1.
        Do("call Popup_Option OnSound");
        Do("call Popup_Option OnVoice");
        Do("set UIPopupList value Thai");
        Do("call Popup_Option OnLanguage");
        Assert.Contains("Popup_Option(Clone)/bgmLable  \"off\"", Show());
        Do("call Popup_Option OnOK");
        shell.Wait(1);

        // Each default passed is the opposite of the expected value, so a key that was never saved
        // fails the assertion instead of passing on its default.
        Assert.Equal(0f, PlayerPrefs.GetFloat("VolumeBGM", 1));
        Assert.Equal(1f, PlayerPrefs.GetFloat("VolumeFX", 0));
        Assert.Equal(0f, PlayerPrefs.GetFloat("VolumeVoice", 1));
        // Thai is saved as 2, and the same number must reach the server's player.
        Assert.Equal(2, PlayerPrefs.GetInt("LANGUAGE"));
        Assert.Equal(2, server.State.Players.Values.Single().Language);

        // the next start takes the saved language, not the server's (en)
        Localization.language = "English";
        // Setting English just before the restart proves that the Thai which comes back was read
        // from PlayerPrefs.
        Restart();
        Assert.Equal("Thai", Localization.language);
        // The toggles left the GameManager's BGM and voice volumes at 0; they are set back to 1
        // here.
        GameManager.Get().bgmVolume = GameManager.Get().voiceVolume = 1;
    }

    [Fact]
    public void LogoutAsFacebookPlayerClearsTheSavedIdAndReturnsToTheLoginScreen()
    {
        // FB_USER_ID is set before Start so that OnLoginFB finds a Facebook user to sign in.
        Environment.SetEnvironmentVariable("FB_USER_ID", "12345");
        Start(new Settings());
        Do("call Scene_Login OnLoginFB");
        UntilMain();
        // no Facebook user signs in again afterwards
        Environment.SetEnvironmentVariable("FB_USER_ID", null);
        Do("call Scene_Main OnClickOption");
        shell.Wait(0.5f);
        Do("call Popup_Option OnLogout");
        // Logout first asks for confirmation, and OK goes through with it; the two-second wait
        // covers the scene change back to Scene_Login.
        Assert.Contains("Popup_Alert_Default(Clone)/label  \"P00260\"", Show());
        Do("call Popup_Alert_Default OnOK");
        shell.Wait(2);

        Assert.Equal("Scene_Login", Application.loadedLevelName);
        // The saved id is cleared and the Facebook session is ended, while the Facebook button is
        // enabled again.
        Assert.Equal("", PlayerPrefs.GetString("USER_ID"));
        Assert.False(Facebook.Unity.FB.IsLoggedIn);
        Assert.Contains("Scene_Login/loginFBButton  enabled", Show());
    }

    [Fact]
    public void AGuestsLogoutOffersFacebookConnect()
    {
        LoginGuest();
        Do("call Scene_Main OnClickOption");
        shell.Wait(0.5f);
        Do("call Popup_Option OnLogout");
        shell.Wait(0.5f);

        // A guest's logout does not log out: it opens Popup_FacebookConnect, stays on Scene_Main
        // and keeps the saved USER_ID.
        Assert.Contains("popup  Popup_FacebookConnect#1", Show());
        Assert.Equal("Scene_Main", Application.loadedLevelName);
        Assert.NotEqual("", PlayerPrefs.GetString("USER_ID"));
    }

    [Fact]
    public void TheFanPageAndHelpOpenTheirLinks()
    {
        LoginGuest();
        Do("call Scene_Main OnClickOption");
        shell.Wait(0.5f);
        // Printed runs both clicks and returns what they printed. Splitting on newlines and
        // dropping empty entries leaves one OpenURL line per click, in click order.
        string printed = Printed("call Popup_Option OnService", "call Popup_Option OnHelp");

        Assert.Equal(new[] { "OpenURL: https://social.example/game-page/", "OpenURL: https://social.example/game-page/app/APP_ID/?ref=page_internal" },
            printed.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void DepositAndWithdrawMoveMoneyBetweenWalletAndVault()
    {
        LoginGuest();
        Do("call Scene_Main OnClickVault");
        shell.Wait(0.5f);
        // DEPOSIT picks the direction, and the keys 1, 0, 0 type 100 in the keypad's K unit. So
        // 100,000 moves from the 1,000,000 wallet into the vault, leaving 900,000.
        Do("call Popup_Vault Click_Vault_Button DEPOSIT");
        Keys("1", "0", "0");
        Do("call Popup_Vault Click_Vault_Function");
        shell.Wait(2.5f);
        Assert.Equal(900000, Me.@base.gameMoney);
        Assert.Equal(100000, Me.@private.bankMoney);
        string shown = Show();
        // The vault label counts in K (100 for 100,000), while the wallet label shows the full sum
        // with commas.
        Assert.Contains("Popup_Vault(Clone)/label_bankMoney  \"100\"", shown);
        Assert.Contains("Scene_Main/walletLabel  \"900,000\"", shown);

        Do("call Popup_Vault Click_Vault_Button WITHDRAW");
        // DEL clears the whole typed amount, not one digit, so 4, 0 type 40 K. The vault drops
        // from 100,000 to 60,000 and the wallet rises to 940,000.
        Keys("DEL", "4", "0");
        Do("call Popup_Vault Click_Vault_Function");
        shell.Wait(2.5f);
        Assert.Equal(940000, Me.@base.gameMoney);
        Assert.Equal(60000, Me.@private.bankMoney);
        Assert.Contains("Popup_Vault(Clone)/label_bankMoney  \"60\"", Show());
    }

    [Fact]
    public void UpgradeTakesDiamondsAndTooFewOpenTheDiamondShop()
    {
        LoginGuest();
        Do("call Scene_Main OnClickVault");
        shell.Wait(0.5f);
        Do("call Popup_Vault Click_Open_Vault_Upgrade");
        Do("call Popup_Vault Click_Upgrade_Level_Vault");
        shell.Wait(1);
        // VAULT2 costs 5 of the 10 diamonds
        Assert.Equal(2, Me.@private.bankMoneyUpgradeLevel);
        Assert.Equal(5, Me.@base.jewel);
        string shown = Show();
        Assert.Contains("Popup_Vault(Clone)/label_current_level  \"Lv.2\"", shown);
        Assert.Contains("Scene_Main/label_diamond  \"5\"", shown);

        // VAULT3 costs 10
        Do("call Popup_Vault Click_Upgrade_Level_Vault");
        shell.Wait(0.5f);
        // With 5 diamonds left, the next upgrade fails with an alert and the level stays at 2. OK
        // then opens Popup_Shop on its diamond tab rather than on chips.
        Assert.Contains("Popup_Alert_Default(Clone)/label  \"PS0050\"", Show());
        Do("call Popup_Alert_Default OnOK");
        shell.Wait(0.5f);
        Assert.Equal(2, Me.@private.bankMoneyUpgradeLevel);
        Popup_Shop shop = (Popup_Shop)shell.Find("Popup_Shop");
        Assert.True(shop.DiamondOn.gameObject.activeSelf);
        Assert.False(shop.ChipsOn.gameObject.activeSelf);
    }

    // Level 1 holds 10M; the keypad caps what it shows to the wallet, the room left and the vault.
    [Fact]
    public void TheKeypadCapsDepositsAndWithdrawalsAndSwitchesUnits()
    {
        LoginGuest();
        // The wallet is set under a lock on the server's State, and Restart then makes the client
        // read the new 15,000,000.
        lock (server.State)
        {
            Me.@base.gameMoney = 15000000;
        }
        Restart();
        Do("call Scene_Main OnClickVault");
        shell.Wait(0.5f);
        Do("call Popup_Vault Click_Vault_Button DEPOSIT");
        // 9500 K deposits 9,500,000, which is below the level-1 limit of 10M, so nothing is
        // capped.
        Keys("9", "5", "0", "0");
        Do("call Popup_Vault Click_Vault_Function");
        shell.Wait(2.5f);
        Assert.Equal(9500000, Me.@private.bankMoney);

        // 3M typed, 500K of room: under 1M of room the unit drops back to K
        Keys("DEL", "M", "3");
        Assert.Contains("Popup_Vault(Clone)/label_amount  \"500\"", Show());
        Assert.Contains("Popup_Vault(Clone)/label_unit  \"K\"", Show());
        // Sending the capped amount fills the vault to exactly 10,000,000 and leaves 5,000,000 in
        // the wallet.
        Do("call Popup_Vault Click_Vault_Function");
        shell.Wait(2.5f);
        Assert.Equal(10000000, Me.@private.bankMoney);

        // a full vault opens the upgrade panel and sends nothing
        Do("call Popup_Vault Click_Vault_Function");
        shell.Wait(0.5f);
        Assert.True(((Popup_Vault)shell.Find("Popup_Vault")).obj_vaultUpgrade.activeSelf);
        Assert.Equal(10000000, Me.@private.bankMoney);
        // Upgrading to level 2 raises the limit to 20M, which is why the next check finds 10M of
        // room.
        Do("call Popup_Vault Click_Upgrade_Level_Vault");
        shell.Wait(1);
        Do("call Popup_Vault Click_Close_Valut_Upgrade");

        // 8M typed, a wallet of 5M and 10M of room
        Keys("DEL", "M", "8");
        // Of the three caps, the wallet's 5M is the smallest, so the label shows 5 M.
        Assert.Contains("Popup_Vault(Clone)/label_amount  \"5\"", Show());
        Assert.Contains("Popup_Vault(Clone)/label_unit  \"M\"", Show());

        // 12M typed, 10M in the vault
        Do("call Popup_Vault Click_Vault_Button WITHDRAW");
        // The unit stays M from before, so 1, 2 type 12M, which is capped at the vault's 10M.
        Keys("DEL", "1", "2");
        Assert.Contains("Popup_Vault(Clone)/label_amount  \"10\"", Show());
        // K switches the unit back and the amount ends as 300 K. So 300,000 moves out: the vault
        // falls to 9,700,000 and the wallet rises from 5,000,000 to 5,300,000.
        Keys("K", "3", "0", "0");
        Do("call Popup_Vault Click_Vault_Function");
        shell.Wait(1);
        Assert.Equal(9700000, Me.@private.bankMoney);
        Assert.Equal(5300000, Me.@base.gameMoney);
    }

    /// <summary>
    /// Presses each keypad key in turn; every press must print nothing back, so any output fails
    /// the test at that key.
    /// </summary>
    void Keys(params string[] keys)
    {
        foreach (string key in keys)
        {
            Assert.Equal("", Do("call Popup_Vault Click_Keypad " + key));
        }
    }
}
