/*
 * Shows the in-game round event panel: a progress count against a goal, a gauge, and an icon for
 * the reward. A server alert carries four integer strings (current, goal, reward type, sending
 * method). SetInfo parses them into fields, fills the labels and gauge, and picks the reward and
 * glow sprites for the reward type. HandleEvent passes the alert to SetInfo and then plays a short
 * flash while progress is partway, or a longer completion sequence when current equals goal. The
 * completion sequence hides the count labels, fades in a highlight, then lifts a gift object from
 * the start position saved in Start.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using dravira;

public class InGame_RoundEvent : Popup_Base {

    /// <summary>
    /// Root of the visible panel. It stays hidden from Awake until SetInfo has filled in the data
    /// and set isLoaded.
    /// </summary>
    public GameObject       obj_contents;

    public UILabel          label_current;
    public UILabel          label_goal;

    public UISprite         sprite_guage;

    public UISprite         sprite_reward;

    public UISprite         sprite_effect_reward;
    public UISprite         sprite_effect_reward_front;
    public UISprite         sprite_effect_reward_back;

    public UISprite     sprite_E_oneRound;
    public UISprite     sprite_E_allRound;

    public GameObject   obj_gift;
    public UISprite     sprite_E_front;

    enum SEND_TYPE
    {
        NONE,
        DIRECT,
        MAILBOX
    }

    public bool           isLoaded;

    /// <summary>
    /// Local position of obj_gift, captured in Start. The completion tween restarts from it each
    /// time, so repeated completions begin at the same spot.
    /// </summary>
    Vector3         b_position;

    int                 current;
    int                 goal;
    int                 rewardType;
    int                 sendingMethod;

    public override void Awake()
    {
        obj_contents.SetActive(false);
        base.Awake();
    }

    void Start () {

        current     = 0;
        goal        = 0;

        b_position = obj_gift.transform.localPosition;
	}
	
	void Update () {
	
	}

    /// <summary>
    /// Expects at least four entries that int.Parse accepts. The gauge fill is current divided by
    /// goal, e.g. 3 and 10 give 0.3.
    /// </summary>
    public void SetInfo(List<string> _args)
    {
        current         = int.Parse(_args[0]);
        goal            = int.Parse(_args[1]);
        rewardType      = int.Parse(_args[2]);
        sendingMethod   = int.Parse(_args[3]);

        label_current.text = current.ToString();
        label_goal.text = "/" + goal.ToString();

        sprite_guage.fillAmount = (float)current / (float)goal;

        // Box-style glow sprites are set first as defaults. Only the chip and diamond branches
        // replace them, so the four box types and any unknown type keep these.
        sprite_effect_reward.spriteName = "roundEvent_box_00";
        sprite_effect_reward_back.spriteName
        = sprite_effect_reward_front.spriteName = "roundEvent_box_01";

        sprite_E_oneRound.spriteName
        = sprite_E_allRound.spriteName = "roundEvent_back_box_light";

        if (rewardType == Constants.BRONZE_BOX)
        {
            sprite_reward.spriteName = "roundEvent_box_bronze";
        }
        else if (rewardType == Constants.SILVER_BOX)
        {
            sprite_reward.spriteName = "roundEvent_box_silver";
        }
        else if (rewardType == Constants.GOLD_BOX)
        {
            sprite_reward.spriteName = "roundEvent_box_gold";
        }
        else if (rewardType == Constants.PLATINUM_BOX)
        {
            sprite_reward.spriteName = "roundEvent_box_platinum";
        }
        else if (rewardType == Constants.CHIPS)
        {
            sprite_reward.spriteName = "roundEvent_chip";
            sprite_effect_reward.spriteName = "roundEvent_chip";

            sprite_effect_reward_back.spriteName
            = sprite_effect_reward_front.spriteName = "roundEvent_chip_light";

            sprite_E_oneRound.spriteName
            = sprite_E_allRound.spriteName = "roundEvent_back_chip_light";
        }
        else if (rewardType == Constants.DIAMOND)
        {
            sprite_reward.spriteName = "roundEvent_dia";
            sprite_effect_reward.spriteName = "roundEvent_dia";

            sprite_effect_reward_back.spriteName
              = sprite_effect_reward_front.spriteName = "roundEvent_dia_light";

            sprite_E_oneRound.spriteName
            = sprite_E_allRound.spriteName = "roundEvent_back_dia_light";
        }
        else 
        {
            // An unrecognised reward type clears the reward icon but keeps the box-style glow
            // sprites set above.
            sprite_reward.spriteName = string.Empty;
        }

        obj_contents.SetActive(true);

        isLoaded = true;
    }

    public override void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet packet = e.args[0] as Packet;

            if (packet.type == Packet.Type.Alert)
            {
                Alert alert = Utility.GetExtensible<Alert>(packet);

                if (alert.id == Constants.EventAlert.EVENT_GAME_PLAY_INGAME)
                {
                	SetInfo((alert.args));

                    // Progress of zero, or above the goal, plays no effect. For example 0/5 or 6/5
                    // only refreshes the display, while 3/5 flashes and 5/5 runs the completion
                    // sequence.
                    if (current < goal && current > 0)
                    {
                        Effect_OneRound();
                    }
                    else if (current == goal)
                    {
                        Effect_AllRound();
                    }
                }
            }
        }
    }

    public void Effect_OneRound()
    {
        // Begin targets alpha 1 over 0.5 s, but from and to are then overwritten, so the highlight
        // flashes fully visible and fades out.
        TweenAlpha script = TweenAlpha.Begin(sprite_E_oneRound.gameObject, 0.5f, 1f);
        script.from       = 1f;
        script.to         = 0f;
    }

    public void Effect_AllRound()
    {
        // The delayed step fires at 0.4 s, 0.2 s before this fade-in ends. The gift tween inside
        // it then waits another 0.5 s before moving.
        float delay = 0.6f;
        // The count labels are hidden for the whole sequence and restored in the gift tween's
        // OnComplete.
        label_current.alpha = 0f;
        label_goal.alpha    = 0f;
        TweenAlpha script = TweenAlpha.Begin(sprite_E_allRound.gameObject, delay, 0f);
        script.from       = 0f;
        script.to         = 1f;
        script.Play();

        CoroutineManager.PerformWithDelay(
            delegate ()
            {
                obj_gift.SetActive(true);
                // Moves the gift from b_position up to local y 10 over 0.4 s. Completion hides the
                // highlight and gift and shows the labels again, leaving the panel ready for the
                // next completion.
                obj_gift.transform.DOLocalMoveY(10f, 0.4f, false)
                .ChangeStartValue(b_position).SetDelay(0.5f)
                .OnComplete(() =>
                {
                    sprite_E_allRound.alpha = 0f;
                    label_current.alpha     = 1f;
                    label_goal.alpha        = 1f;
                    obj_gift.SetActive(false);
                });

                // A separate front flash starts with the gift's move and fades from fully visible
                // to hidden over 0.5 s.
                TweenAlpha script_2 = TweenAlpha.Begin(sprite_E_front.gameObject, 0.5f, 1f);
                script_2.from       = 1f;
                script_2.to         = 0f;
                script_2.Play();
            }, delay - 0.2f);
    }
}
