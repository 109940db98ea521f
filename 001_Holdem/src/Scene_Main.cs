using UnityEngine;
using dravira;

public class Scene_Main : Scene_Base
{
    public override void Start()
    {
        base.Start();

        Refresh();

        // a player without the money to play is offered the special package (and the refill, Popup_Save_Money)
        if (GameManager.Get().myPlayer.tplayer.@base.gameMoney < Constants.CAN_REFILL_MONEY)
        {
            Popup_Save_Money popup = GameManager.Get().ShowPopup("Popup_Save_Money") as Popup_Save_Money;
            popup.SetShopItem("save_money_package");
        }
    }

    public override void HandleEvent(GameEvent e)
    {
        base.HandleEvent(e);

        if (e.type == GameEventType.MY_PLAYER_UPDATED)
        {
            Refresh();
        }
        else if (e.type == GameEventType.SOCKET_DISCONNECTED)
        {
            GoScene("Scene_Login");
        }
    }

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
        GameManager.Get().ShowPopup("Popup_Chest");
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
    }

    public void OnClickNotice()
    {
        PlayFX("SE_Button");
        Popup_Notice popup = GameManager.Get().ShowPopup("Popup_Notice") as Popup_Notice;
        popup.Initialize(GameManager.Get().notices);
    }

    public void OnClickPrizeHistory()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Prize_History");

        Packet packet = new Packet();
        packet.type = Packet.Type.PlayerPPC;

        GameClient.Get().SendPacket(packet);
    }

    public void OnClickRecommender()
    {
        PlayFX("SE_Button");
        GameManager.Get().ShowPopup("Popup_Recommender");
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
        GameManager.Get().RequestList(Packet.Type.PdPlayerRecord, GameManager.Get().myPlayer.id);
    }
}
