/*
 * Base for every scene. On Awake it registers the scene with GameManager, listens to GameClient
 * and GameManager, and installs its own wallet, diamond and request handlers as GameManager's
 * delegates, so the scene that woke last serves them. OnDestroy undoes the registration and the
 * listening. Each frame, LateUpdate lets GameClient process received packets unless
 * gatheringPackets is set, and the request helpers build a Packet with the right payload and send
 * it.
 */
using UnityEngine;
using dravira;

public class Scene_Base : MonoBehaviour, EventListener
{
    public UILabel usernameLabel;
    public UILabel walletLabel;
    public UILabel vipLevel;
    public UILabel label_diamond;
    public UITexture imageUITexture;

    public long MaxEntryMoney;
    public long MinEntryMoney;

    // while the scene changes, packets stay queued in GameClient for the next scene
    public bool gatheringPackets = false;

    public virtual void Awake()
    {
        GameManager.Get().HandleSceneEntered(this);

        GameClient.Get().AddListener(this);
        GameManager.Get().AddListener(this);

        GameManager.Get().SetWalletLabel = SetWallet_delegate;
        GameManager.Get().SetDiamond = SetDiamond_delegate;
        GameManager.Get().RequestList = RequestList_delegate;
        GameManager.Get().RequestReward = RequestReward_delegate;
    }

    public virtual void Start()
    {
    }

    public virtual void OnDestroy()
    {
        GameManager.Get().HandleSceneLeft(this);

        GameClient.Get().RemoveListener(this);
        GameManager.Get().RemoveListener(this);
    }

    public void LateUpdate()
    {
        if (!gatheringPackets)
        {
            GameClient.Get().LateUpdate();
        }
    }

    public virtual void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SHOPINFO_UPDATED)
        {
            // A shop update asks the server for the shop list again, and the id of 0 is not used
            // for ShopInfo.
            RequestList_delegate(Packet.Type.ShopInfo, 0);
        }
    }

    public virtual void OnBack()
    {
        PlayFX("SE_Exit");
        // OnBack always returns to Scene_Main, so a scene that must go somewhere else has to
        // override it.
        GoScene("Scene_Main");
    }

    public void GoScene(string sceneName)
    {
        Application.LoadLevel(sceneName);
    }

    public void PlayFX(string name)
    {
        // Only the timer sound is kept from restarting while it plays; any other name is always
        // passed to AudioController.Play.
        if (name == "timer" && AudioController.IsPlaying(name))
        {
            return;
        }
        AudioController.Play(name);
    }

    public void StopFX(string name)
    {
        AudioController.Stop(name);
    }

    public void PlayMusic(string name)
    {
        AudioController.PlayMusic(name);
    }

    public void StopMusic()
    {
        AudioController.StopMusic();
    }

    public void GetJackpotInfo()
    {
        Packet packet = new Packet();
        packet.type = Packet.Type.JackpotInfo;
        Utility.AppendValue(packet, new JackpotInfo());
        GameClient.Get().SendPacket(packet);
    }

    public void SetWallet_delegate(long money)
    {
        walletLabel.text = Utility.CommaNumber(money);
    }

    public void SetDiamond_delegate(long diamond)
    {
        label_diamond.text = Utility.CommaNumber(diamond);
    }

    /// <summary>
    /// id means different things depending on type: a player id for the record requests, a friend
    /// type for GameFriends, and nothing for the info requests. A type with no case is still sent,
    /// carrying only its type.
    /// </summary>
    public void RequestList_delegate(Packet.Type type, long id)
    {
        Packet packet = new Packet();
        packet.type = type;

        switch (type)
        {
            case Packet.Type.PdPlayerRecord:
            {
                PdPlayerRecord param = new PdPlayerRecord();
                param.playerID = id;
                Utility.AppendValue(packet, param);
                break;
            }
            case Packet.Type.PdBossPlayerRecord:
            {
                PdBossPlayerRecord param = new PdBossPlayerRecord();
                param.playerID = id;
                Utility.AppendValue(packet, param);
                break;
            }
            case Packet.Type.Bet9PlayerRecord:
            {
                Bet9PlayerRecord param = new Bet9PlayerRecord();
                param.playerID = id;
                Utility.AppendValue(packet, param);
                break;
            }
            case Packet.Type.HdPlayerRecord:
            {
                HdPlayerRecord param = new HdPlayerRecord();
                param.playerID = id;
                Utility.AppendValue(packet, param);
                break;
            }
            case Packet.Type.BacPlayerRecord:
            {
                BacPlayerRecord param = new BacPlayerRecord();
                param.playerID = id;
                Utility.AppendValue(packet, param);
                break;
            }
            case Packet.Type.GameFriends:
            {
                GameFriends param = new GameFriends();
                // The friend type is cast to int, so only the low 32 bits of id are kept.
                param.friend_type = (int)id;
                Utility.AppendValue(packet, param);
                break;
            }
            case Packet.Type.ShopInfo:
                Utility.AppendValue(packet, new ShopInfo());
                break;
            case Packet.Type.AchievementInfo:
                Utility.AppendValue(packet, new AchievementInfo());
                break;
            case Packet.Type.EventMission:
                Utility.AppendValue(packet, new EventMission());
                break;
            case Packet.Type.FriendInviteInfo:
                Utility.AppendValue(packet, new FriendInviteInfo());
                break;
            case Packet.Type.FriendGiftInfo:
                Utility.AppendValue(packet, new FriendGiftInfo());
                break;
        }

        GameClient.Get().SendPacket(packet);
    }

    /// <summary>
    /// id is a mission or mail id, an ad id cast to int, one friend id turned into a string for
    /// FriendGift, or a language code for UpdateLocalize. Any other type is sent with no payload.
    /// </summary>
    public void RequestReward_delegate(Packet.Type type, long id)
    {
        Packet packet = new Packet();
        packet.type = type;

        switch (type)
        {
            case Packet.Type.MissionReward:
            {
                MissionReward param = new MissionReward();
                param.id = id;
                Utility.AppendValue(packet, param);
                break;
            }
            case Packet.Type.MailBoxReward:
            {
                MailBoxReward param = new MailBoxReward();
                param.id = id;
                Utility.AppendValue(packet, param);
                break;
            }
            case Packet.Type.AdViewReward:
            {
                AdViewReward param = new AdViewReward();
                param.id = (int)id;
                Utility.AppendValue(packet, param);
                break;
            }
            case Packet.Type.FriendGift:
            {
                FriendGift param = new FriendGift();
                // Only one id fits into friendIds here, so each request gives a gift to a single
                // friend.
                param.friendIds = id.ToString();
                Utility.AppendValue(packet, param);
                break;
            }
            case Packet.Type.UpdateLocalize:
                Utility.AppendValue(packet, new UpdateLocalize { language = (int)id });
                break;
        }

        GameClient.Get().SendPacket(packet);
    }
}
