/*
 * Runs the main menu scene. On start it fills the player panel and opens the refill popup for a
 * player below Constants.CAN_REFILL_MONEY. It then asks the server for player info, the mailbox
 * and the event missions. Socket events come back through HandleEvent, which passes packets to
 * HandlePacket; that updates GameManager's shared player, event list and piggy-bank values, and a
 * MY_PLAYER_UPDATED event redraws the labels through Refresh. The OnClick handlers are button
 * targets that either load another scene or open a popup, some also sending the request that popup
 * waits for. saveMoney links the popup opened in Start to the later advertisement reply.
 */
using UnityEngine;
using dravira;

public class Scene_Main : Scene_Base
{
    // the mailbox button's badge, and the referral event's button
    public Check_New_Msg mailboxBadge;
    public Invitation_Event invitationEvent;

    private Popup_Save_Money saveMoney;

    /// <summary>
    /// The badge key is set in Awake so it is in place before any Start in the scene runs, since
    /// Unity calls every Awake first.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        mailboxBadge.key = "Mailbox";
    }

    public override void Start()
    {
        base.Start();

        // Refresh runs before the requests below, so the labels show the cached player values
        // until the server's answers arrive.
        Refresh();

        // a player without the money to play is offered the special package (and the refill, Popup_Save_Money)
        if (GameManager.Get().myPlayer.tplayer.@base.gameMoney < Constants.CAN_REFILL_MONEY)
        {
            // saveMoney is only assigned here, so an AdvertisementInfoResult can refresh this
            // popup only when Start opened it; the as-cast gives null if the popup is of another
            // type.
            saveMoney = GameManager.Get().ShowPopup("Popup_Save_Money") as Popup_Save_Money;
            saveMoney.SetShopItem("save_money_package");
            // The advertisement request is sent after the popup exists, so its reply in
            // HandlePacket finds saveMoney already set.
            Request(Packet.Type.AdvertisementInfo, new AdvertisementInfo());
        }

        // the player, the main menu's events (AlertList), the mailbox and the daily missions for their badges
        GameManager.Get().UpdatePlayerInfo();
        Request(Packet.Type.LoadMailBox, new LoadMailBox());
        GameManager.Get().RequestList(Packet.Type.EventMission, 0);
    }

    /// <summary>
    /// Sets the packet's type before AppendValue, because AppendValue files the message under the
    /// field number (int)packet.type; swapping the two steps would file the body under another
    /// number, where a reader going by the type would not find it.
    /// </summary>
    private void Request<T>(Packet.Type type, T message)
    {
        Packet packet = new Packet();
        packet.type = type;
        Utility.AppendValue(packet, message);
        GameClient.Get().SendPacket(packet);
    }

    public override void HandleEvent(GameEvent e)
    {
        // The base handler runs first and this scene then adds its own reactions; event types not
        // tested here are left to the base alone.
        base.HandleEvent(e);

        if (e.type == GameEventType.MY_PLAYER_UPDATED)
        {
            Refresh();
        }
        else if (e.type == GameEventType.SOCKET_DISCONNECTED)
        {
            GoScene("Scene_Login");
        }
        else if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            // The packet is the event's first argument; the as-cast gives null for any other
            // object.
            HandlePacket(e.args[0] as Packet);
        }
    }

    /// <summary>
    /// Only the five packet types below are handled here; every other type leaves the switch
    /// without effect.
    /// </summary>
    private void HandlePacket(Packet packet)
    {
        MyPlayer myPlayer = GameManager.Get().myPlayer;
        switch (packet.type)
        {
            case Packet.Type.PlayerUpdated:
                myPlayer.HandleTPlayer(Utility.GetExtensible<PlayerUpdated>(packet).player);
                break;
            case Packet.Type.AlertList:
                // The list is cleared before the loop, so each AlertList replaces the queued
                // banners instead of adding to them, and an empty list leaves none.
                GameManager.Get().listEvent.Clear();
                foreach (Alert alert in Utility.GetExtensible<AlertList>(packet).alerts)
                {
                    HandleAlert(alert);
                }
                break;
            case Packet.Type.BuyItemResult:
                // the refill asked for by UI_Refill_Ticket or Popup_Save_Money
                if (GameManager.Get().RefillOrder)
                {
                    // The flag is cleared before the result is read, so one BuyItemResult is taken
                    // per refill order and later purchase results pass by untouched.
                    GameManager.Get().RefillOrder = false;
                    BuyItemResult bought = Utility.GetExtensible<BuyItemResult>(packet);
                    if (StatusCode.isSuccess(bought.status))
                        myPlayer.HandleTPlayer(bought.player);
                    else
                        GameManager.Get().ShowAlertGry(Localization.Get(bought.status));
                }
                break;
            case Packet.Type.EventRewardResult:
                // the referral code (Popup_Recommender) and the piggy bank (Popup_PiggyBank)
                EventRewardResult reward = Utility.GetExtensible<EventRewardResult>(packet);
                // Failed rewards, and rewards of any other event type, are ignored here without a
                // message.
                if (StatusCode.isSuccess(reward.status) && (reward.type == Constants.EVENT_TYPE.RECOMMEND || reward.type == Constants.EVENT_TYPE.RECHARGE))
                {
                    if (reward.type == Constants.EVENT_TYPE.RECHARGE)
                        GameManager.Get().timeForPiggyBank = System.DateTime.UtcNow.AddHours(GameManager.Get().period_PiggyBank);
                    myPlayer.HandleTPlayer(reward.player);
                }
                break;
            case Packet.Type.AdvertisementInfoResult:
                // the AdColony ad (id 1) of Popup_Save_Money's video cell
                if (saveMoney != null)
                    saveMoney.Refresh(Utility.GetExtensible<AdvertisementInfoResult>(packet).advertisementInfo.Find(ad => ad.id == 1));
                break;
        }
    }

    /// <summary>
    /// Alerts are matched by id and their string arguments parsed here; an alert with any other id
    /// is dropped without effect.
    /// </summary>
    private void HandleAlert(Alert alert)
    {
        if (alert.id == Constants.EventAlert.EVENT_BANNER)
        {
            // A banner is only queued in GameManager.listEvent, with its first argument as the
            // popup id; nothing is shown at this point.
            GameManager.Get().listEvent.Add(new Popup_Manager.Popup_Info { id = alert.args[0], p_type = Popup_Manager.POPUP_TYPE.EVENT_BANNER, alert = alert });
        }
        else if (alert.id == Constants.EventAlert.EVENT_PIGGY_BANK)
        {
            GameManager.Get().piggy_reward_chip = alert.args[0];
            // args[1] counts seconds from now and args[2] becomes the period that HandlePacket
            // adds as hours; long.Parse and int.Parse throw a FormatException if either is not a
            // whole number.
            GameManager.Get().timeForPiggyBank = System.DateTime.UtcNow.AddSeconds(long.Parse(alert.args[1]));
            GameManager.Get().period_PiggyBank = int.Parse(alert.args[2]);
        }
        else if (alert.id == Constants.EventAlert.EVENT_RATE)
        {
            // Unlike a banner, the rate alert opens its popup at once with its first argument.
            Popup_RateAlert popup = GameManager.Get().ShowPopup("Popup_RateAlert") as Popup_RateAlert;
            popup.Initialize(alert.args[0]);
        }
    }

    /// <summary>
    /// Redraws name, money, VIP grade and diamonds from myPlayer.tplayer.@base, money and diamonds
    /// comma-grouped so 1234567 shows as 1,234,567, then loads the avatar from its URL into
    /// imageUITexture.
    /// </summary>
    public void Refresh()
    {
        MyPlayer myPlayer = GameManager.Get().myPlayer;
        usernameLabel.text = myPlayer.tplayer.@base.name;
        walletLabel.text = Utility.CommaNumber(myPlayer.tplayer.@base.gameMoney);
        vipLevel.text = myPlayer.tplayer.@base.vip.grade.ToString();
        label_diamond.text = Utility.CommaNumber(myPlayer.tplayer.@base.jewel);

        TextureManager.Get().LoadImage(myPlayer.tplayer.@base.imageURL, imageUITexture);
    }

    //button function
    public void OnClickPokdeng()
    {
        // Every button handler below plays SE_Button before acting, whether it loads a scene or
        // opens a popup.
        PlayFX("SE_Button");
        GoScene("Scene_Lobby");
    }

    public void OnClickPokdengBoss()
    {
        PlayFX("SE_Button");
        GoScene("Scene_Lobby_pdBoss");
    }

    public void OnClickKaokay()
    {
        PlayFX("SE_Button");
        GoScene("Scene_Lobby_Syribex");
    }

    public void OnClickHoldem()
    {
        PlayFX("SE_Button");
        GoScene("Scene_Lobby_Holdem");
    }

    public void OnClickBaccarat()
    {
        PlayFX("SE_Button");
        GoScene("Scene_Lobby_Baccara");
    }

    public void OnClickPrivateLounge()
    {
        PlayFX("SE_Button");
        GoScene("Scene_Private_Lounge");
    }

    public void OnClickShop()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Shop_N");
    }

    public void OnClickVault()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Vault");
    }

    public void OnClickFriend()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Friend");
    }

    public void OnClickAchievement()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Achievement");
    }

    public void OnClickChest()
    {
        PlayFX("SE_Button");
        // The popup is opened before the request is sent, so it already exists when the prices
        // come back.
        GameManager.Get().ShowPopup("Popup_Chest");
        // the boxes' prices; Popup_Chest unlocks the screen on their arrival
        Request(Packet.Type.BoxInfo, new BoxInfo());
        GameManager.Get().LockScreen();
    }

    public void OnClickCoupon()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Coupon");
    }

    public void OnClickDailyMission()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Daily_Mission");
        // the video ads' rows (the screen is not locked: the popup builds its rows only with the event missions' list)
        Request(Packet.Type.AdvertisementInfo, new AdvertisementInfo());
    }

    public void OnClickOption()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Option");
    }

    public void OnClickEvent()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Event");
        // the banners; Popup_Event unlocks the screen on their arrival
        Request(Packet.Type.EventBanner, new EventBanner());
        GameManager.Get().LockScreen();
    }

    public void OnClickNotice()
    {
        PlayFX("SE_Button");
        Popup_Notice popup = GameManager.Get().ShowPopup("Popup_Notice") as Popup_Notice;
        // The notices come from GameManager's cached list; no request is sent here.
        popup.Initialize(GameManager.Get().notices);
    }

    public void OnClickPrizeHistory()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Prize_History");

        // This request has no body: only the type is set and AppendValue is not called.
        Packet packet = new Packet();
        packet.type = Packet.Type.PlayerPPC;

        GameClient.Get().SendPacket(packet);
    }

    public void OnClickRecommender()
    {
        PlayFX("SE_Button");
        Popup_Recommender popup = GameManager.Get().ShowPopup("Popup_Recommender") as Popup_Recommender;
        // invitationEvent is public and never assigned in this class, so it has to be set on the
        // component before this button is used.
        popup.Initialize(invitationEvent);
    }

    public void OnClickMailbox()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Mailbox");
    }

    public void OnClickProfile()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Profile");
        // Start's event-mission request passes 0, while this record request passes the player's
        // own id.
        GameManager.Get().RequestList(Packet.Type.PdPlayerRecord, GameManager.Get().myPlayer.id);
    }
}
