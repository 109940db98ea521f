/*
 * Each test logs a guest in, joins a table through a lobby row's QuickJoin, then acts through the
 * host's Do commands. It checks both the server's State (player money, missions, table seats) and
 * the labels Show lists. Join and JoinPokdeng seat the player, Named turns a seat component into
 * the name Do needs, and BetAndDeal moves a Pokdeng round from betting to the hit-or-stay state.
 * The money figures follow one chain: a new guest has 1,000,000, product_1 adds 1,000,000, and a
 * gift takes the slider's share from the giver.
 */
using System.Linq;
using dravira;
using GameServer;
using UnityEngine;
using Xunit;

// What a player does at any table beside the round, against the stand-in server: chat, throw an item, gift chips,
// the in-game shop, the sound options, the mission box and the round event; then the emoticons' cooldown and the
// gift's rules.
public class TableExtrasTests : HostTest
{
    GameServer.Player Me
    {
        // Single throws unless the server holds exactly one player record, which is the logged-in
        // guest.
        get { return server.State.Players.Values.Single(); }
    }

    // a new guest at a table of that game's lobby row
    void Join(string lobby, string row, string scene)
    {
        LoginGuest();
        Do("call Scene_Main " + lobby);
        shell.Wait(1);
        Do("call " + row + " QuickJoin");
        // The wait allows up to 3 for the table scene to load, then half a second more so the
        // scene has settled before a test acts on it.
        Until(() => Application.loadedLevelName == scene, 3);
        shell.Wait(0.5f);
    }

    // a new guest at "Pokdeng 10000", where a stand-in deals and starts the round; no pok in its first deals
    void JoinPokdeng()
    {
        Join("OnClickPokdeng", "Cell_OneChannel#5", "Scene_Game");
        // Seeding after the join fixes the server's deal order, so each round's cards repeat from
        // run to run.
        Table.Random = new System.Random(8);
    }

    // the host's name of that component: its type and place among the live ones
    string Named(Component c)
    {
        // Counts up #1, #2 and so on until the host's lookup returns this very instance. The loop
        // has no other exit, so the component must be one of the live ones.
        for (int n = 1; ; n++)
        {
            if (shell.Find(c.GetType().FullName + "#" + n) == c)
            {
                return c.GetType().FullName + "#" + n;
            }
        }
    }

    [Fact]
    public void ChatShowsAnEmoticonAndATypedLineInTheBubbleAndTheLog()
    {
        JoinPokdeng();
        Do("call Scene_Game OnEmoticon");
        // decks[0] is my own seat, so the emoticon bubble appears there.
        Do("call Panel_Chat OnClickCell Emoticon emoticon_01");
        shell.Wait(0.5f);
        Assert.Contains("Scene_Game/decks[0]/emoticonPrefab(Clone)  \"emoticon_01\"", Show());

        Do("call Scene_Game OnEmoticon");
        Do("call Panel_Chat OnClickChatTab");
        Do("set Panel_Chat input.value hello table");
        Do("call Panel_Chat OnSubmit");
        shell.Wait(0.5f);
        string shown = Show();
        Assert.Contains("Scene_Game/decks[0]/chatPrefab(Clone)/Label  \"hello table\"", shown);
        Assert.Contains("Scene_Game/emoticonPanel/_ItemList/cellPrefab(Clone)/label  \"" + Me.T.@base.name + ": hello table\"", shown);
        // The typed line replaces the emoticon bubble on my seat, and the chat log entry is
        // prefixed with my name.
        Assert.DoesNotContain("emoticonPrefab(Clone)", shown);
    }

    [Fact]
    public void ThrowAnEggAtAKaokaySeatFliesFromMySeatToIt()
    {
        Join("OnClickKaokay", "Cell_OneChannel#4", "Scene_Game_Syribex");
        Syribex.Scene_Game scene = Syribex.Scene_Game.Get();
        // Picks a seat other than mine whose player has a positive id.
        Syribex.Cell_Deck target = scene.decks.First(d => d != scene.myDeck && d.tplayer != null && d.tplayer.id > 0);
        Do("call " + Named(target) + " OnClick");
        shell.Wait(0.5f);
        Assert.Contains("Popup_OtherProfile(Clone)/nameLabel  \"" + target.tplayer.@base.name + "\"", Show());

        Do("call Popup_OtherProfile OnThrowEgg");
        shell.Wait(0.2f);
        // The egg is found among all live objects by its clone name, and Single fails if none or
        // more than one was thrown.
        GameObject egg = UnityEngine.Player.AllObjects.Single(go => go.name == "throwEggIcon(Clone)");
        Assert.Same(scene.effectPanel.transform, egg.transform.parent);
        // The egg is parented to the effect panel and tweens to the target seat's position, and
        // the profile popup has closed on the throw.
        Assert.Equal(target.transform.position, egg.GetComponent<TweenPosition>().to);
        Assert.DoesNotContain("popup  Popup_OtherProfile", Show());
    }

    [Fact]
    public void ChipsBoughtAtTheTableReachMySeatAndAGiftInTheBettingStateMovesThemToAnother()
    {
        JoinPokdeng();
        Do("call Scene_Game OnInGameShop");
        Do("call Popup_InGame_Shop OnBuyChip product_1");
        // Waiting for the betting state lets the purchase land, and it also puts the later gift in
        // the state where gifts are allowed.
        Until(() => Scene_Game.Get().room.state == Room.State.BET);
        // The 1,000,000 start plus the 1,000,000 bought shows on my seat as 2M.
        Assert.Contains("Scene_Game/decks[0]/moneyLabel  \"2M\"", Show());
        Cell_Deck target = Scene_Game.Get().decks.First(d => d != Scene_Game.Get().myDeck && d.tplayer != null);
        Do("call " + Named(target) + " OnClick");
        shell.Wait(0.3f);
        // half of the slider's 100,000
        Do("set Popup_OtherProfile slider.value 0.5");
        Do("call Popup_OtherProfile OnChangeMoney");
        Do("call Popup_OtherProfile OnGift");
        // The gift asks for confirmation in a Popup_LobbyAlert before anything moves.
        Do("call Popup_LobbyAlert OnOK");
        shell.Wait(1);

        // Worked numbers: 2,000,000 minus the 50,000 gift leaves 1,950,000, and the target, at
        // 5,000,000 before, reaches 5,050,000 on the server's seat record.
        Assert.Equal(1950000, Me.T.@base.gameMoney);
        Assert.Equal(5050000, server.State.PokdengTables.Single().Seats.Single(s => s.T.id == target.tplayer.id).T.@base.gameMoney);
        string shown = Show();
        Assert.Contains("Scene_Game/decks[0]/moneyLabel  \"1.95M\"", shown);
        Assert.Contains("Scene_Game/" + target.name + "/moneyLabel  \"5.05M\"", shown);
        // No loading popup is left open once the exchange is done.
        Assert.DoesNotContain("Popup_Loading", shown);
    }

    [Fact]
    public void InGameShopBuysChipsWithDiamonds()
    {
        Join("OnClickHoldem", "Cell_OneChannel#4", "Scene_Game_Holdem");
        Do("call Holdem.Scene_Game OnInGameShop");
        shell.Wait(0.5f);
        Assert.Contains("Popup_InGame_Shop(Clone)/label_item1_chips  \"1,000,000\"", Show());
        Do("call Popup_InGame_Shop OnBuyChip product_1");
        // The four-second wait covers the purchase before money and diamonds are read.
        shell.Wait(4);

        Assert.Equal(2000000, Me.T.@base.gameMoney);
        // Buying product_1's 1,000,000 chips spends all of a new guest's 10 diamonds.
        Assert.Equal(0, Me.T.@base.jewel);
        string shown = Show();
        Assert.Contains("Popup_InGame_Shop(Clone)/label_chips  \"2,000,000\"", shown);
        Assert.Contains("Popup_InGame_Shop(Clone)/label_dia  \"0\"", shown);
        Assert.DoesNotContain("Popup_Loading", shown);

        // a hand played (folded) and left: the chips bought stay in the wallet
        Do("call Popup_InGame_Shop OnCancel");
        Do("call Holdem.Scene_Game OnStartGame");
        Until(() => Holdem.Scene_Game.Get().room.isMyTurn);
        Do("call Holdem.DropDown_GameMenu Click_ExitGame");
        Do("call Popup_Alert_Default OnOK");
        // Up to 60 is allowed for the server to clear my Holdem table after the exit is confirmed.
        Until(() => Me.HoldemTable == null, 60);
        shell.Wait(0.5f);
        Assert.Contains("Scene_Lobby_Holdem/walletLabel  \"2,000,000\"", Show());
    }

    [Fact]
    public void SoundOptionsDraggedAtTheTableAreSaved()
    {
        JoinPokdeng();
        Do("call Scene_Game OnShowOption");
        shell.Wait(0.3f);
        // the sliders are 100 wide: 30 left of the middle is 0.2, 10 right of it 0.6
        Do("touch Popup_GameOption bgmSlider -30,0");
        Do("touch Popup_GameOption voiceSlider 10,0");
        Do("call Popup_GameOption OnOK");
        shell.Wait(0.5f);

        Assert.Equal(0.2f, PlayerPrefs.GetFloat("VolumeBGM", 1), 3);
        // FX was not dragged, so it is saved at 1. The default of 0 makes the check fail if
        // nothing was saved.
        Assert.Equal(1f, PlayerPrefs.GetFloat("VolumeFX", 0));
        Assert.Equal(0.6f, PlayerPrefs.GetFloat("VolumeVoice", 1), 3);
        // Pressing OK also brings the server's player record to the language saved on the client.
        Assert.Equal(PlayerPrefs.GetInt("LANGUAGE"), Me.Language);
        // Puts back to 1 the volumes the drags changed on the shared GameManager.
        GameManager.Get().bgmVolume = GameManager.Get().voiceVolume = 1;
    }

    // my bet in the next betting state, and the deal
    void BetAndDeal()
    {
        // Allows up to 30 for the next betting state, since a round may still be running. After
        // the Plus20 bet, the wait continues until the deal brings hit-or-stay.
        Until(() => Scene_Game.Get().room.state == Room.State.BET, 30);
        Do("call Panel_Bet OnPlus20");
        Until(() => Scene_Game.Get().room.state == Room.State.PLAYER_HIT_OR_STAY);
    }

    [Fact]
    public void MissionBoxShowsAtEachDealAndTheRoundEventCountsTheRound()
    {
        JoinPokdeng();
        BetAndDeal();
        // the round being played counts
        string shown = Show();
        // The mission counts the round at the deal, before the round ends, so it shows 1 of 3.
        Assert.Contains("Scene_Game/_MissionBox/_labelProgress  \"( 1/3 )\"", shown);
        Assert.Contains("Scene_Game/_MissionBox/_imgMission  \"popup_daily_icon_total_playCount1\"", shown);

        Do("call Panel_HitStay OnStay");
        // The round event loads after my stay ends the round.
        Until(() => Scene_Game.Get().RoundEvent.isLoaded);
        shown = Show();
        Assert.Contains("Scene_Game/RoundEvent/label_current  \"1\"", shown);
        Assert.Contains("Scene_Game/RoundEvent/label_goal  \"/5\"", shown);
        Assert.Contains("Scene_Game/RoundEvent/sprite_reward  \"roundEvent_chip\"", shown);
        // Both of my server-side missions count this one round.
        Assert.Equal(new[] { 1, 1 }, Me.Missions.Select(m => m.player_count));

        BetAndDeal();
        // The second deal moves the mission box to 2 of 3.
        Assert.Contains("Scene_Game/_MissionBox/_labelProgress  \"( 2/3 )\"", Show());
    }

    [Fact]
    public void EmoticonsWaitForTheCooldownTypedLinesDoNot()
    {
        JoinPokdeng();
        Do("call Scene_Game OnEmoticon");
        Do("call Panel_Chat OnClickCell Emoticon emoticon_01");
        shell.Wait(0.5f);
        // a second emoticon within the cooldown is not sent
        Do("call Scene_Game OnEmoticon");
        Do("call Panel_Chat OnClickCell Emoticon emoticon_02");
        shell.Wait(0.5f);
        string shown = Show();
        Assert.Contains("emoticonPrefab(Clone)  \"emoticon_01\"", shown);
        // The second emoticon is dropped rather than queued, so only emoticon_01 is shown.
        Assert.DoesNotContain("\"emoticon_02\"", shown);

        // a typed line goes at once
        Do("call Panel_Chat OnClickChatTab");
        Do("set Panel_Chat input.value still here");
        Do("call Panel_Chat OnSubmit");
        shell.Wait(0.5f);
        Assert.Contains("chatPrefab(Clone)/Label  \"still here\"", Show());

        // after the cooldown the emoticon goes
        shell.Wait(Constants.DelayTimeEmotion);
        Do("call Panel_Chat OnClickChatTab");
        Do("call Panel_Chat OnClickCell Emoticon emoticon_02");
        shell.Wait(0.5f);
        Assert.Contains("emoticonPrefab(Clone)  \"emoticon_02\"", Show());
    }

    [Fact]
    public void GiftIsRefusedOutsideTheBettingStateAndWhenShort()
    {
        JoinPokdeng();
        // Right after the join the room is waiting, outside the betting state.
        Assert.Equal(Room.State.WAITING, Scene_Game.Get().room.state);
        Cell_Deck target = Scene_Game.Get().decks.First(d => d != Scene_Game.Get().myDeck && d.tplayer != null);
        Do("call " + Named(target) + " OnClick");
        shell.Wait(0.3f);
        Do("set Popup_OtherProfile slider.value 0.5");
        Do("call Popup_OtherProfile OnChangeMoney");
        Do("call Popup_OtherProfile OnGift");
        shell.Wait(0.3f);
        // The refusal shows as an alert carrying P00114.
        Assert.Contains("Popup_LobbyAlert(Clone)/label  \"P00114\"", Show());
        Do("call Popup_LobbyAlert OnOK");

        // more than my money, in the betting state: nothing moves
        Until(() => Scene_Game.Get().room.state == Room.State.BET);
        // Raising maxMoney to 10,000,000 with the slider at 1 asks to give 10,000,000, which is
        // far beyond my 1,000,000. The profile popup is still open from the first attempt.
        Do("set Popup_OtherProfile maxMoney 10000000");
        Do("set Popup_OtherProfile slider.value 1");
        Do("call Popup_OtherProfile OnChangeMoney");
        Do("call Popup_OtherProfile OnGift");
        Do("call Popup_LobbyAlert OnOK");
        shell.Wait(1);
        // Nothing moved, so my money is still the start amount and shows as 1M on my seat.
        Assert.Equal(State.StartMoney, Me.T.@base.gameMoney);
        string shown = Show();
        Assert.Contains("Scene_Game/decks[0]/moneyLabel  \"1M\"", shown);
        Assert.DoesNotContain("Popup_Loading", shown);
    }
}
