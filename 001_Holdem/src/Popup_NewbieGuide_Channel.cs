using UnityEngine;

/// <summary>
/// Scroll-to-bottom guide popup for the channel guide; reaching the end offers a one-time reward
/// request and, on success, tells the parent main popup to mark the channel medal.
/// </summary>
public class Popup_NewbieGuide_Channel : Popup_Base
{
    Popup_NewbieGuide_Main parent;

    public UIButton button_final_reward;
    public GameObject obj_final_reward;

    public UIScrollView scrollview;

    bool isComplete = false;
    bool didRequested = false;

    void Start()
    {
        // Set ScrollView function when scrolling ends
        scrollview.onDragFinished = CheckBottom;

        // A guide already rewarded offers no reward again.
        isComplete = GameManager.Get().newbieGuide.Contains(Constants.NEWBIEBUIDE_TYPE.GUIDE_CHANNEL);
        obj_final_reward.SetActive(false);
    }

    public void Initilize(Popup_NewbieGuide_Main _parent)
    {
        parent = _parent;
    }

    // 스크롤 끝 확인
    public void CheckBottom()
    {
        // -1150 is the clip offset treated as the end of the content, as at the Pokdeng guide; the
        // reward button appears only while the guide's reward is unclaimed.
        if (scrollview.panel.clipOffset.y <= -1150 && !isComplete)
        {
            obj_final_reward.SetActive(true);
        }
    }

    public void RequestReward()
    {
        PlayFX("SE_Button");

        button_final_reward.enabled = false;

        dravira.Packet packet = new dravira.Packet();
        packet.type = dravira.Packet.Type.EventReward;

        dravira.EventReward evt = new dravira.EventReward();
        evt.type = Constants.EVENT_TYPE.NEWBIEGUIDE;
        evt.args.Add(Constants.NEWBIEBUIDE_TYPE.GUIDE_CHANNEL);

        Utility.AppendValue(packet, evt);

        GameClient.Get().SendPacket(packet);

        // Lets HandleEvent skip reward results this popup did not request.
        didRequested = true;
    }

    public override void HandleEvent(GameEvent e)
    {
        if (e.type != GameEventType.SOCKET_GOT_PACKET || !didRequested)
        {
            return;
        }
        dravira.Packet packet = e.args[0] as dravira.Packet;
        if (packet.type != dravira.Packet.Type.EventRewardResult)
        {
            return;
        }
        dravira.EventRewardResult evt = Utility.GetExtensible<dravira.EventRewardResult>(packet);
        if (evt.type == Constants.EVENT_TYPE.NEWBIEGUIDE)
        {
            button_final_reward.enabled = true;
            didRequested = false;

            if (evt.status == "PS0000")
            {
                GameManager.Get().myPlayer.tplayer.@base.jewel = evt.player.@base.jewel;
                GameManager.Get().DispatchEvent(new GameEvent(GameEventType.MY_PLAYER_UPDATED));
                obj_final_reward.SetActive(false);

                // Add Complete
                GameManager.Get().newbieGuide.Add(Constants.NEWBIEBUIDE_TYPE.GUIDE_CHANNEL);
                isComplete = true;

                // 팝업닫기 완료처리
                doit = result =>
                {
                    parent.CompletedChannel();
                };
            }
            else
            {
                GameManager.Get().ShowAlertGry(Localization.Get(evt.status));
            }
        }
    }
}
