/*
 * Runs the kaokay page of the newbie guide. It is a scrollable page whose reward button appears
 * once the player scrolls to the bottom while the guide is still unclaimed. Start checks the
 * shared GameManager.newbieGuide list for GUIDE_KAOKAY and sets the character pose and text to
 * match. RequestReward sends an EventReward packet and raises didRequested, and HandleEvent then
 * accepts the matching EventRewardResult. On success it updates the player's jewels, plays the
 * reward effect and records the guide in the shared list. Popup_NewbieGuide_Main passes itself in
 * through Initilize, so the doit callback set on success can call its CompletedKaokay.
 */
using DG.Tweening;
using UnityEngine;

public class Popup_NewbieGuide_Kaokay : Popup_Base
{
    /// <summary>
    /// Set by Initilize and read only inside the doit callback that is built after a successful
    /// reward result.
    /// </summary>
    Popup_NewbieGuide_Main parent;

    // Irin Object
    public GameObject Irin_polite;
    public GameObject Irin_excited;
    public GameObject Irin_smile;

    public UIButton button_final_reward;
    public GameObject obj_final_reward;
    public GameObject obj_upArrow;
    public GameObject obj_downArrow;
    public UILabel label_desc;

    public UIScrollView scrollview;

    public GameObject obj_reward;

    /// <summary>
    /// True when GUIDE_KAOKAY is already in GameManager.newbieGuide. While it is false, reaching
    /// the bottom of the page shows the reward button.
    /// </summary>
    bool isComplete = false;
    /// <summary>
    /// Set by RequestReward. Until then HandleEvent drops every reward result, so a result that
    /// arrives before this popup asked for one has no effect here.
    /// </summary>
    bool didRequested = false;

    // Irin Setter
    Popup_NewbieGuide_Main.IRIN_TYPE SetIrin
    {
        // Exactly one of the three character objects stays active: the one matching the assigned
        // pose.
        set
        {
            Irin_polite.SetActive(value == Popup_NewbieGuide_Main.IRIN_TYPE.POLITED);
            Irin_smile.SetActive(value == Popup_NewbieGuide_Main.IRIN_TYPE.SMILE);
            Irin_excited.SetActive(value == Popup_NewbieGuide_Main.IRIN_TYPE.EXCITED);
        }
    }

    private void Awake()
    {
        base.Awake();
    }
    void Start()
    {
        // Set ScrollView function when scrolling ends
        scrollview.onDragFinished = CheckBottom;

        // 완료 상태인지 검사
        string a = GameManager.Get().newbieGuide.Find(obj => obj == Constants.NEWBIEBUIDE_TYPE.GUIDE_KAOKAY);
        // List.Find returns null when no entry matches, so null means this guide has not been
        // claimed yet.
        isComplete = (a == null ? false : true);

        // 팝업 퀘스트 완료에 따른 분기
        if (isComplete)
        {
            SetIrin = Popup_NewbieGuide_Main.IRIN_TYPE.SMILE;
            label_desc.text = Localization.Get("P00580");
        }
        else
        {
            SetIrin = Popup_NewbieGuide_Main.IRIN_TYPE.POLITED;
            label_desc.text = Localization.Get("P00579");
        }

        // Set Arrow Dir
        obj_final_reward.SetActive(false);
        // With no argument the direction is DOWN, so the page opens with the down arrow bobbing.
        SetArrowDir();
    }

    void Update()
    {

    }

    // Start로 완료를 받기에 Init에서 받음
    public void Initilize(Popup_NewbieGuide_Main _parent)
    {
        parent = _parent;
    }

    // 스크롤 끝 확인
    public void CheckBottom()
    {
        // 현재 Y값이 어느정도 down 했는지 확인
        Vector2 b = scrollview.panel.clipOffset;
        // -1500 is the offset this page treats as its bottom. For example, a drag ending at -1600
        // switches to the smiling pose and the up arrow, and shows the reward button if the guide
        // is unclaimed. Offsets between -1500 and 0 change nothing.
        if (b.y <= -1500)
        {
            SetIrin = Popup_NewbieGuide_Main.IRIN_TYPE.SMILE;
            label_desc.text = Localization.Get("P00580");
            // The reward button is only offered while the guide's reward is unclaimed.
            if (!isComplete)
            {
                obj_final_reward.SetActive(true);
            }
            SetArrowDir("UP");
        }
        // At offset 0 or above the page is back at its start, and the arrow points down again.
        if (b.y >= 0f)
        {
            SetArrowDir("DOWN");
        }
    }

    // 화살표 회전
    void SetArrowDir(string _dir = "DOWN")
    {
        // Only the arrow matching _dir is shown. Any value other than "DOWN" or "UP" hides both
        // arrows but still animates the up arrow.
        obj_downArrow.SetActive(_dir == "DOWN");
        obj_upArrow.SetActive(_dir == "UP");

        var arr = (_dir == "DOWN" ? obj_downArrow : obj_upArrow);
        var posY = (_dir == "DOWN" ? -5f : 5f);

        // The arrow moves to local y -5 (down) or +5 (up) over one second with an InOutExpo ease,
        // and SetLoops(-1) repeats this without end.
        arr.transform.DOLocalMoveY(posY, 1f).SetEase(Ease.InOutExpo).SetLoops(-1);
    }

    //----------------------------------------------------------

    public void RequestReward()
    {
        PlayFX("SE_Button");

        // The button stays disabled until HandleEvent receives a NEWBIEGUIDE result.
        button_final_reward.enabled = false;

        dravira.Packet packet = new dravira.Packet();
        packet.type = dravira.Packet.Type.EventReward;

        dravira.EventReward evt = new dravira.EventReward();
        evt.type = Constants.EVENT_TYPE.NEWBIEGUIDE;
        // The argument names which guide's reward is being claimed.
        evt.args.Add(Constants.NEWBIEBUIDE_TYPE.GUIDE_KAOKAY);

        Utility.AppendValue(packet, evt);

        GameClient.Get().SendPacket(packet);

        didRequested = true;
    }

    void EffectReward()
    {
        PlayFX("SE_Guide_Reward");

        // The clone takes the template's world position and rotation, then is reparented beside it
        // with unit scale.
        var obj = Instantiate(obj_reward, obj_reward.transform.position, obj_reward.transform.rotation) as GameObject;
        obj.transform.parent = obj_reward.transform.parent;
        obj.transform.localScale = Vector3.one;
        // Over one second the clone rises to local y 50 while TweenAlpha fades it from 1 to 0.5.
        // When the move ends, the clone is destroyed and the reward button hidden.
        var tweenM = obj.transform.DOLocalMoveY(50f, 1.0f);
        tweenM.OnComplete(() =>
        {
            GameObject.DestroyObject(obj);
            obj_final_reward.SetActive(false);
        });
        var tweenA = TweenAlpha.Begin(obj, 1f, 1f);
        tweenA.from = 1f;
        tweenA.to = 0.5f;
    }

    //----------------------------------------------------------

    public override void HandleEvent(GameEvent e)
    {
        switch (e.type)
        {
            case GameEventType.SOCKET_GOT_PACKET:
                {
                    dravira.Packet packet = e.args[0] as dravira.Packet;
                    {
                        switch (packet.type)
                        {
                            case dravira.Packet.Type.EventRewardResult:
                                {
                                    // A result with no pending request from this popup is dropped.
                                    if (!didRequested)
                                    {
                                        return;
                                    }

                                    dravira.EventRewardResult evt = Utility.GetExtensible<dravira.EventRewardResult>(packet);
                                    if (evt.type == Constants.EVENT_TYPE.NEWBIEGUIDE)
                                    {
                                        // The button is re-enabled whether the status is success
                                        // or failure, so the player can try again after an error.
                                        button_final_reward.enabled = true;

                                        // Only "PS0000" takes the success branch. Any other status
                                        // is used as a localization key for the alert text.
                                        if (evt.status == "PS0000")
                                        {
                                            // The jewel count is copied from the player record in
                                            // the result rather than added locally.
                                            // MY_PLAYER_UPDATED is then dispatched so listeners
                                            // see the new count.
                                            GameManager.Get().myPlayer.tplayer.@base.jewel = evt.player.@base.jewel;
                                            GameManager.Get().DispatchEvent(new GameEvent(GameEventType.MY_PLAYER_UPDATED));

                                            EffectReward();

                                            // Add Complete
                                            GameManager.Get().newbieGuide.Add(Constants.NEWBIEBUIDE_TYPE.GUIDE_KAOKAY);
                                            // Marking the guide claimed stops a later scroll to
                                            // the bottom from showing the reward button again.
                                            isComplete = true;

                                            // 팝업닫기 완료처리
                                            doit = result =>
                                            {
                                                // The parent's CompletedKaokay shows the kaokay mark
                                                // after a 0.5 second delay and rechecks the final
                                                // reward.
                                                parent.CompletedKaokay();
                                            };
                                        }
                                        else
                                        {
                                            GameManager.Get().ShowAlertGry(Localization.Get(evt.status));
                                        }
                                    }
                                    
                                }
                                break;
                        }
                    }
                }
                break;
        }
    }
}
