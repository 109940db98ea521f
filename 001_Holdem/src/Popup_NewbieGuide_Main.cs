/*
 * Acts as the hub of the newbie guide. It shows which guides (pokdeng, kaokay, holdem, channel)
 * are recorded in GameManager.newbieGuide, opens each guide popup and offers a final reward once
 * enough guides are recorded. Each OnGuide* handler opens a guide popup and passes this object
 * through Initilize. The pokdeng and kaokay popups set a doit callback that calls the matching
 * Completed* method, which marks the medal and reruns CheckFinalReward. RequestReward and
 * HandleEvent claim GUIDE_FINISH with the same packet pattern as the guide popups. A successful
 * result plays five reward effects and records the finish in the shared list.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Popup_NewbieGuide_Main : Popup_Base
{
    public GameObject obj_complete_pokdeng;
    public GameObject obj_complete_kaokay;
    public GameObject obj_complete_holdem;
    public GameObject obj_complete_channel;

    public GameObject obj_medal_pokdeng;
    public GameObject obj_medal_kaokay;
    public GameObject obj_medal_holdem;
    public GameObject obj_medal_channel;

    public UIButton button_final_reward;
    public GameObject obj_final_reward;
    public GameObject obj_reward;

    /// <summary>
    /// Becomes true when Start finds GUIDE_FINISH in the list or when HandleEvent handles a final
    /// reward result. While it is true, CheckFinalReward never shows the final reward button.
    /// </summary>
    bool isCompleted = false;
    /// <summary>
    /// Set by RequestReward and cleared when the matching result is handled, so only results that
    /// follow this popup's own request are processed.
    /// </summary>
    bool didRequested = false;

    // Irin 캐릭터
    public GameObject Irin_polite;
    public GameObject Irin_excited;
    public GameObject Irin_smile;
    /// <summary>
    /// Character poses, shared with the guide popups, which switch their own character objects
    /// using the same values.
    /// </summary>
    public enum IRIN_TYPE
    {
        POLITED,
        EXCITED,
        SMILE
    }

    // Irin Setter
    IRIN_TYPE SetIrin
    {
        // Only the character object matching the assigned pose stays active.
        set
        {
            Irin_polite.SetActive(value == IRIN_TYPE.POLITED);
            Irin_smile.SetActive(value == IRIN_TYPE.SMILE);
            Irin_excited.SetActive(value == IRIN_TYPE.EXCITED);
        }
    }

    // 문구
    public UILabel label_desc;

    private void Awake()
    {
        base.Awake();
    }
    void Start()
    {
        // Set Init State
        obj_complete_pokdeng.SetActive(false);
        obj_complete_kaokay.SetActive(false);
        obj_complete_holdem.SetActive(false);
        obj_complete_channel.SetActive(false);

        // The final reward button stays hidden unless CheckFinalReward finds enough recorded
        // guides.
        obj_final_reward.SetActive(false);

        SetIrin = IRIN_TYPE.POLITED;

        // 현재 완료된 것에 대한 분류
        List<string> newbieGuide = GameManager.Get().newbieGuide;
        // Each recorded entry turns on its guide's completion mark. Entries matching none of the
        // five constants are skipped.
        foreach (string state in newbieGuide)
        {
            // 모두 완료
            if (state == Constants.NEWBIEBUIDE_TYPE.GUIDE_FINISH)
            {
                label_desc.text = Localization.Get("P00680");

                SetIrin = IRIN_TYPE.EXCITED;
                isCompleted = true;

                // break문을 사용하지않음
                // 나와서 처리를 하면, Medal 분기가 효과를 받지못함
            }
            //포커 완료
            else if (state == Constants.NEWBIEBUIDE_TYPE.GUIDE_POKDENG)
            {
                obj_complete_pokdeng.SetActive(true);
            }
            //섯다 완료
            else if (state == Constants.NEWBIEBUIDE_TYPE.GUIDE_KAOKAY)
            {
                obj_complete_kaokay.SetActive(true);
            }
            //홀덤 완료
            else if (state == Constants.NEWBIEBUIDE_TYPE.GUIDE_HOLDEM)
            {
                obj_complete_holdem.SetActive(true);
            }
            //채널 완료
            else if (state == Constants.NEWBIEBUIDE_TYPE.GUIDE_CHANNEL)
            {
                obj_complete_channel.SetActive(true);
            }
        }

        // 메달 분기
        if (!isCompleted)
        {
            // P00575 appears only when GUIDE_FINISH was absent. Otherwise the finish text set in
            // the loop stays.
            label_desc.text = Localization.Get("P00575");
        }

        // 모두 완료시 처리
        CheckFinalReward();
    }

    void Update()
    {

    }

    // 포커 퀘스트 완료
    public void CompletedPokdeng()
    {
            // Waits 0.5 seconds, shows the mark, then pops the medal. DOScale targets 1.4 over 0.3
            // seconds, and ChangeValues rewrites the tween to run from 1.4 to 1, so the medal
            // jumps to 1.4 and shrinks back to normal size. CheckFinalReward then sees the list
            // entry the guide popup has already added.
            CoroutineManager.PerformWithDelay(() =>
            {
                // 완료시 마크 추가
                obj_complete_pokdeng.SetActive(true);

                // 마크 끝의 +에니메이션
                Vector3 maxSize = new Vector3(1.4f, 1.4f, 1.4f);
                Vector3 minSize = Vector3.one;
                var tweener = obj_medal_pokdeng.transform.DOScale(maxSize, 0.3f);
                tweener.ChangeValues(maxSize, minSize);

                // Check Next
                CheckFinalReward();
            }, 0.5f);
    }
    // 섯다 퀘스트 완료
    public void CompletedKaokay()
    {
        // Same delayed mark and medal pop as CompletedPokdeng, applied to the kaokay medal.
        // Popup_NewbieGuide_Kaokay calls it from its doit callback.
        CoroutineManager.PerformWithDelay(() =>
        {
            // 완료시 마크 추가
            obj_complete_kaokay.SetActive(true);

            // 마크 끝의 +에니메이션
            Vector3 maxSize = new Vector3(1.4f, 1.4f, 1.4f);
            Vector3 minSize = Vector3.one;
            var tweener = obj_medal_kaokay.transform.DOScale(maxSize, 0.3f);
            tweener.ChangeValues(maxSize, minSize);

            // Check Next
            CheckFinalReward();
        }, 0.5f);
    }
    // 홀덤 퀘스트 완료
    public void CompletedHoldem()
    {
        // Same delayed mark and medal pop, applied to the holdem medal.
        CoroutineManager.PerformWithDelay(() =>
        {
            // 완료시 마크 추가
            obj_complete_holdem.SetActive(true);

            // 마크 끝의 +에니메이션
            Vector3 maxSize = new Vector3(1.4f, 1.4f, 1.4f);
            Vector3 minSize = Vector3.one;
            var tweener = obj_medal_holdem.transform.DOScale(maxSize, 0.3f);
            tweener.ChangeValues(maxSize, minSize);

            // Check Next
            CheckFinalReward();
        }, 0.5f);
    }
    // 채널 퀘스트 완료
    public void CompletedChannel()
    {
        // Same delayed mark and medal pop, applied to the channel medal.
        CoroutineManager.PerformWithDelay(() =>
        {
            // 완료시 마크 추가
            obj_complete_channel.SetActive(true);

            // 마크 끝의 +에니메이션
            Vector3 maxSize = new Vector3(1.4f, 1.4f, 1.4f);
            Vector3 minSize = Vector3.one;
            var tweener = obj_medal_channel.transform.DOScale(maxSize, 0.3f);
            tweener.ChangeValues(maxSize, minSize);

            // Check Next
            CheckFinalReward();
        }, 0.5f);
    }

    public void OnGuidePokdeng()
    {
        // The shown popup is cast to the guide type. Initilize(this) hands this hub to the guide
        // so its completion callback can reach CompletedPokdeng.
        Popup_NewbieGuide_Pokdeng popupGD = GameManager.Get().ShowPopup("Popup_NewbieGuide_Pokdeng") as Popup_NewbieGuide_Pokdeng;
        popupGD.Initilize(this);
    }
    public void OnGuideKaokay()
    {
        // Initilize(this) lets the kaokay popup's doit callback call CompletedKaokay on this hub.
        Popup_NewbieGuide_Kaokay popupGD = GameManager.Get().ShowPopup("Popup_NewbieGuide_Kaokay") as Popup_NewbieGuide_Kaokay;
        popupGD.Initilize(this);
    }
    public void OnGuideHoldem()
    {
        // Passes this hub to the holdem guide through Initilize.
        Popup_NewbieGuide_Holdem popupGD = GameManager.Get().ShowPopup("Popup_NewbieGuide_Holdem") as Popup_NewbieGuide_Holdem;
        popupGD.Initilize(this);
    }
    public void OnGuideChannel()
    {
        // Passes this hub to the channel guide through Initilize.
        Popup_NewbieGuide_Channel popupGD = GameManager.Get().ShowPopup("Popup_NewbieGuide_Channel") as Popup_NewbieGuide_Channel;
        popupGD.Initilize(this);
    }

    void CheckFinalReward()
    {
        List<string> state = GameManager.Get().newbieGuide;
        // The test counts list entries rather than checking each guide type. With four guides
        // recorded, Count is 4 and the button appears; with three, nothing is shown. Once
        // GUIDE_FINISH is recorded, isCompleted is already true and nothing changes.
        if (state.Count >= 4 && !isCompleted)
        {
            SetIrin = IRIN_TYPE.EXCITED;
            obj_final_reward.SetActive(true);
            label_desc.text = Localization.Get("P00680");
        }
    }

    //----------------------------------------------------------
    /// <summary>
    /// 완료 보상 요청
    /// </summary>
    //----------------------------------------------------------
    public void RequestReward()
    {
        PlayFX("SE_Button");

        // Disabled until HandleEvent receives the NEWBIEGUIDE result.
        button_final_reward.enabled = false;

        dravira.Packet packet = new dravira.Packet();
        packet.type = dravira.Packet.Type.EventReward;

        dravira.EventReward evt = new dravira.EventReward();
        evt.type = Constants.EVENT_TYPE.NEWBIEGUIDE;
        // GUIDE_FINISH claims the final reward rather than a single guide's reward.
        evt.args.Add(Constants.NEWBIEBUIDE_TYPE.GUIDE_FINISH);

        Utility.AppendValue(packet, evt);

        GameClient.Get().SendPacket(packet);

        didRequested = true;
    }

    /// <summary>
    /// Spawns _max rising, fading copies of obj_reward 0.2 seconds apart, waits 0.5 seconds more,
    /// then hides the final reward button. With _max 5, copies start at 0, 0.2, 0.4, 0.6 and 0.8
    /// seconds. The loop ends at 1.0 and the button hides at 1.5, while the last copy finishes its
    /// one-second rise at 1.8.
    /// </summary>
    IEnumerator EffectReward(int _max)
    {
        PlayFX("SE_Guide_Reward");

        for (int i = 0; i < _max; i++)
        {
            var obj = Instantiate(obj_reward, obj_reward.transform.position, obj_reward.transform.rotation) as GameObject;
            // Each copy is reparented beside the template with unit scale so it appears where the
            // template sits.
            obj.transform.parent = obj_reward.transform.parent;
            obj.transform.localScale = Vector3.one;
            var tweenM = obj.transform.DOLocalMoveY(50f, 1.0f);
            // Each copy destroys itself when its one-second rise to local y 50 ends, while
            // TweenAlpha fades it from 1 to 0.5.
            tweenM.OnComplete(() =>
            {
                GameObject.DestroyObject(obj);
            });

            var tweenA = TweenAlpha.Begin(obj, 1f, 1f);
            tweenA.from = 1f;
            tweenA.to = 0.5f;

            yield return new WaitForSeconds(0.2f);
        }

        yield return new WaitForSeconds(0.5f);
        obj_final_reward.SetActive(false);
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
                                    // Results not preceded by this popup's RequestReward are
                                    // ignored.
                                    if (!didRequested)
                                    {
                                        return;
                                    }

                                    dravira.EventRewardResult evt = Utility.GetExtensible<dravira.EventRewardResult>(packet);
                                    if (evt.type == Constants.EVENT_TYPE.NEWBIEGUIDE)
                                    {
                                        // The button is re-enabled and the pending request cleared
                                        // whichever status comes back.
                                        button_final_reward.enabled = true;
                                        didRequested = false;

                                        // This is set before the status is checked, so after any
                                        // handled result CheckFinalReward no longer shows the
                                        // button.
                                        isCompleted = true;

                                        // Only "PS0000" takes the success branch. Other statuses
                                        // are looked up as localization keys for an alert.
                                        if (evt.status == "PS0000")
                                        {
                                            // The jewel count is copied from the player record in
                                            // the result, then MY_PLAYER_UPDATED is dispatched so
                                            // listeners see it.
                                            GameManager.Get().myPlayer.tplayer.@base.jewel = evt.player.@base.jewel;
                                            GameManager.Get().DispatchEvent(new GameEvent(GameEventType.MY_PLAYER_UPDATED));

                                            // The five reward copies play as a coroutine on this
                                            // popup.
                                            StartCoroutine(EffectReward(5));

                                            // Add Complete
                                            GameManager.Get().newbieGuide.Add(Constants.NEWBIEBUIDE_TYPE.GUIDE_FINISH);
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
