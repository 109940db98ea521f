/*
 * Shows the player's achievements for one game at a time (all games, Pokdeng, Syribex, Holdem,
 * Baccarat) in a recycled list, with a level counter and per-tab badges for claimable rewards.
 * Start asks the server for progress and locks the screen. HandleEvent stores the reply in
 * m_TAchievement, rebuilds the list and unlocks the screen. The list pulls its row count from
 * OnGetItemCount and fills each row through OnUpdateItem, which merges server progress with the
 * level definitions that _achievement.setView returns. Tab taps and horizontal swipes change
 * gameType and menuIndex, then rebuild the list and recount; a reward reply updates the stored
 * level and the money balance, then shows an alert.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;
using DG.Tweening;

/// <summary>
/// Popup that owns the tab state (gameType, menuIndex) and the server progress list; every tab
/// handler and list callback reads these two fields.
/// </summary>
public class Popup_Achievement : Popup_Base {

    public CUIListView _ItemList;
    /// <summary>
    /// Replaced in Start with the shared GameManager instance, so a value set in the inspector is
    /// never used.
    /// </summary>
    public Achievement _achievement;

    /// <summary>
    /// Shows "levels cleared / levels defined" for the current tab only, as SetCounter computes it.
    /// </summary>
    public UILabel counter;

    //Tap
    public GameObject tr_common;
    /// <summary>
    /// Tab roots. The selected one tweens from 0.8 to full scale and the rest snap to 0.8;
    /// tr_Betting belongs to the Game.SYRIBEX tab.
    /// </summary>
    public GameObject tr_pokdeng;
    public GameObject tr_Betting;
    public GameObject tr_Holdem;
    public GameObject tr_Baccara;

    /// <summary>
    /// Tab labels: the selected tab is drawn at alpha 1 and the others at 0.5.
    /// </summary>
    public UISprite tab_common;
    public UISprite tab_Pokdeng;
    public UISprite tab_Betting;
    public UISprite tab_Holdem;
    public UISprite tab_Baccara;

    /// <summary>
    /// Highlight overlays: alpha 1 on the selected tab and 0 on the others, so exactly one is
    /// visible after any tab handler runs.
    /// </summary>
    public UISprite clicked_common;
    public UISprite clicked_Pokdeng;
    public UISprite clicked_Betting;
    public UISprite clicked_Holdem;
    public UISprite clicked_Baccara;
    
    /// <summary>
    /// Corner badges, one per tab (newBet9 is the Syribex tab). SetCounter shows each with the
    /// number of achievements whose next goal is already met, and hides it when that number is
    /// zero.
    /// </summary>
    public Cell_New_Message newAll;
    public Cell_New_Message newPok;
    public Cell_New_Message newBet9;
    public Cell_New_Message newHoldem;
    public Cell_New_Message newBaccara;

    /// <summary>
    /// Server progress, one entry per game and type. HandleEvent replaces the whole list on an info
    /// reply and patches lastLevel in place on a successful reward reply.
    /// </summary>
    public List< TAchievementInfo> m_TAchievement = new List<TAchievementInfo>();
    public ChestBoxManager chestMrg;

    /// <summary>
    /// Selects which game's definitions, progress entries and titles the list, counter and GetTitle
    /// use. Each tab handler sets it before rebuilding the list.
    /// </summary>
    private Game gameType;
    private bool m_IsPresed = false;

    // supporting swipe menu tap
    private bool m_SkipTouch   = false;
    /// <summary>
    /// Index of the selected tab, from 0 to MaxMenu - 1, in the order common, Pokdeng, Syribex,
    /// Holdem, Baccarat. Swipes move it by one and the tab handlers set it directly.
    /// </summary>
    private int  menuIndex     = 0;
    /// <summary>
    /// Screen position where the current touch began; the touch end compares against it to measure
    /// the swipe distance.
    /// </summary>
    private Vector3 m_v3Pos    = Vector3.zero;
    private int MaxMenu        = 5;
    public UIScrollView scrollview_menu;
    public SpringPanel springPanel;
    public GameObject   obj_leftArrow;
    public GameObject   obj_rightArrow;

    /// <summary>
    /// Text for one achievement row. desc is a format string whose {0} receives the comma-formatted
    /// goal.
    /// </summary>
    public class AContents
    {
        public string title;
        public string desc;
        public string imageUrl;
    }

    public override void Awake()
    {
        base.Awake();
    }

    private void Start ()
    {
        // This has to run before _ItemList.Init, because the list's count callback reads
        // _achievement.
        _achievement = GameManager.Get().G_Achievement;

        // The screen stays locked until an AchievementInfoResult packet arrives and HandleEvent
        // unlocks it.
        Request_Achievement_Info();
        // Opens on the "all games" tab, which matches the initial menuIndex of 0.
        gameType = Game.ALL;
        
        //Create Cell
        _ItemList.OnUpdateItem = OnUpdateItem;
        // Both callbacks are wired before Init so the list can ask for its count and fill rows as
        // soon as it builds.
        _ItemList.OnGetItemCount = OnGetItemCount;

		_ItemList.Init();

        // Opening the popup clears the global new-achievement flag.
        GameManager.Get().is_newAchieve = 0;

        //Set New Message
        m_TAchievement.Clear();
        // Badges stay hidden until SetCounter runs after the server reply.
        Utility.SetActiveNGUI(newAll, false);
        Utility.SetActiveNGUI(newPok, false);
        Utility.SetActiveNGUI(newBet9, false);
        Utility.SetActiveNGUI(newHoldem, false);
    }

    void Update ()
    {

    }

    // supporting swipe menu tap
    public void LateUpdate()
    {
        // A drag of the menu scroll view marks the gesture so that its touch end is not read again
        // as a tab swipe. The flag is cleared at that touch end instead.
        if( scrollview_menu.isDragging )   m_SkipTouch = true;

        // Only touch input is read here, so mouse clicks never trigger swipe handling.
        if( Input.touchCount < 1 )
            return;

        // TouchBegin
        if( Input.touches[0].phase == TouchPhase.Began )
        {
            // Records where the first touch began so the touch end can compute the displacement.
            m_v3Pos = Input.touches[0].position;
        }
        // TouchEnd
        else if( Input.touches[0].phase == TouchPhase.Ended )
        {
            float fMoveX = 0f;
            float fMoveY = 0f;
            // Displacement of the first touch from its start. For example, a start at (300, 200)
            // and an end at (220, 210) give moveX = -80 and moveY = 10.
            fMoveX = Input.touches[0].position.x - m_v3Pos.x;
            fMoveY = Input.touches[0].position.y - m_v3Pos.y;

            // A gesture that dragged the menu is consumed here and only resets the flag; any other
            // gesture is checked as a swipe.
            if( !m_SkipTouch )
                _CheckDragEvent( fMoveX, fMoveY );
            else
                m_SkipTouch = false;
        }
    }

    // supporting swipe menu tap
    public void OnPress( bool isPress )
    {
        // Press callback that measures the same displacement as LateUpdate, but it does not look
        // at m_SkipTouch.
        float fMoveX = 0f;
        float fMoveY = 0f;

        if( Input.touchCount < 1 )
            return;

        if( isPress )
        {
            // Press start: remember the touch position, which the release measures against.
            m_v3Pos = Input.touches[0].position;
        }
        else
        {
            fMoveX = Input.touches[0].position.x - m_v3Pos.x;
            fMoveY = Input.touches[0].position.y - m_v3Pos.y;

            // On release, the distance moved since the press decides whether the tab changes.
            _CheckDragEvent( fMoveX, fMoveY );
        }
    }

    // supporting swipe menu tap
    private void _CheckDragEvent( float moveX, float moveY )
    {
        // Only a mostly horizontal move of at least 50 units counts. For example, moveX = -80 and
        // moveY = 10 goes to the next tab, while moveX = 40 or a mostly vertical move changes
        // nothing.
        if( Mathf.Abs( moveX ) > Mathf.Abs( moveY ) )       // 수평 스크롤
        {
            if( moveX <= -50f )
            {
                // When the finger moves left, the next tab to the right is selected.
                SelectedTobMenu( "Right" );
            }
            else if( moveX >= 50f )
            {
                SelectedTobMenu( "Left" );
            }
        }
    }

    // supporting swipe menu tap
    private void SelectedTobMenu( string _dir )
    {
        // menuIndex is clamped to 0 through MaxMenu - 1. At index 4, another "Right" keeps 4, but
        // the Baccarat handler still runs again, so the sound plays and the list rebuilds.
        if( _dir == "Right" )
        {
            if( menuIndex < (MaxMenu -1) )
                menuIndex++;
        }
        else if( _dir == "Left" )
        {
            if( menuIndex > 0 )
                menuIndex--;
        }

        // scrollview_menu 는 cs 상에서 처리
        if( menuIndex == 0 )
            PressCommonTab();
        else if( menuIndex == 1 )
            PressPokdengTab();
        else if( menuIndex == 2 )
            PressSyribex();
        else if( menuIndex == 3 )
            PressHoldem();
        else if( menuIndex == 4 )
            PressBaccara();
    }

    // hide - fadeIn - fadeOut
    private void FadeInAndOut( GameObject _obj )
    {
        // Begin sets up a one-second tween to alpha 1. from and to are then overwritten, so the
        // arrow shows fully at first and fades out to invisible over that second.
        TweenAlpha ta = TweenAlpha.Begin( _obj, 1f, 1f );
        ta.from = 1.0f;
        ta.to = 0.0f;
    }

    public override void HandleEvent(GameEvent e)
    {
        // Only socket packets are handled: the progress list reply and the reward claim reply.
        if(e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet packet = e.args[0] as Packet;
            if(packet.type == Packet.Type.AchievementInfoResult)
            {
                AchievementInfoResult aInfo = Utility.GetExtensible<AchievementInfoResult>(packet);
                
                // With an empty reply, the counter and unlock still run, but the stored list and
                // the list cells stay as they were.
                if(aInfo.achievementInfos.Count == 0)
                {
                    SetCounter();
                    GameManager.Get().UnlockScreen();
                    return;
                }


                // The reply list becomes the progress source, and Reset makes the list request its
                // count and fill every row again from it.
                m_TAchievement = aInfo.achievementInfos;
                _ItemList.Reset();
                SetCounter();
                // Matches the LockScreen call made when the request was sent.
                GameManager.Get().UnlockScreen();
            }
            else if(packet.type == Packet.Type.AchievementRewardResult)
            {
                AchievementRewardResult resp = Utility.GetExtensible<AchievementRewardResult>(packet);
                
                    if (resp.status == "PS0000")
                    {
                        // 수령 성공시 아이템 데이터 직접 보정
                        for (int i = 0; i < m_TAchievement.Count; i++)
                        {
                            // Copies the new level into every entry with the same game and type,
                            // so the rows and badges show the claim without another request.
                            if (resp.type == m_TAchievement[i].type && resp.game == m_TAchievement[i].game)
                                m_TAchievement[i].lastLevel = resp.lastLevel;
                        }

                        // Redraws the existing cells with the patched levels.
                        _ItemList.Refresh();

                        TPlayer player = GameManager.Get().myPlayer.tplayer;

                        // The gain is computed before the local balance is overwritten. For
                        // example, a local balance of 1,000 and a server balance of 1,500 give 500
                        // chips, which the alert and the chest animation show.
                        long getMoney = resp.gameMoney - player.@base.gameMoney;
                        player.@base.gameMoney = resp.gameMoney;

                        // Shared end step for both alert paths: it plays the chip reward animation
                        // for the gain and shows the new balance in the wallet label.
                        Callback callBack = (a) =>
                        {
                            chestMrg.MakeRewards(Constants.CHIPS, getMoney, null);
                            GameManager.Get().SetWalletLabel(resp.gameMoney);
                        };
                        
                        // Guests get the alert with the end step as its callback. Other players
                        // get a handler that can post a Facebook feed before running it.
                        if(GameManager.Get().myPlayer.isGuest == true)
                        {
                            GameManager.Get().ShowAlertDefault(Localization.Get("P00233"),
                                    Localization.Get("P00233")
                                    , Popup_Alert_Default.Type.ACHIEVEMENT_NORMAL, false, Utility.CommaNumber(getMoney), callBack, resp.lastLevel);
                        }
                        else
                        {
                            // FB
                            GameManager.Get().ShowAlertDefault(Localization.Get("P00233"), Localization.Get("P00233")
                                    , Popup_Alert_Default.Type.ACHIEVEMENT_NORMAL, true, Utility.CommaNumber(getMoney), (result) =>
                            {
                                // A result of 1 builds and sends the feed post; any other result
                                // skips straight to the end step.
                                if(result == 1)
                                {
                                    Achievement.AchevementView view = _achievement.setView(resp.game, resp.type, resp.lastLevel);
                                    // Returning here also skips callBack, so the reward animation
                                    // and the wallet label update don't run on this path.
                                    if(view == null)
                                        return;
                                    
                                    AContents content = GetTitle(resp.type);

                                    // 현재 레벨에 해당되는 별 갯수 구하기

                                    string _star = string.Empty;

                                    // One star per level reached. For example, lastLevel 3 gives
                                    // three stars.
                                    for(int j = 1; j <= resp.lastLevel; j++)
                                    {
                                        _star += "★";
                                    }

                                    //{훈장 이름} 획득했습니다.!!! {별 이미지 수량 X레벨}
                                    string title = string.Format("<{0}>{1}{2}!!!",content.title, _star, Localization.Get("P00232"));
                                    // The achievement's description, filled with the
                                    // comma-formatted goal of the level looked up for the claimed
                                    // lastLevel.
                                    string description = string.Format(content.desc, Utility.CommaNumber(view.goal) );

                                    // Posts the feed through the Facebook helper with the built
                                    // title and description.
                                    FacebookUtil.SendFeed("", "https://apps.facebook.com/YOUR_FACEBOOK_APP_ID", title, Localization.Get("P00276"), description, "https://assets.example/img/icon_02.png");
                                }
                                // Runs the end step after the optional post, whatever the alert
                                // result was.
                                callBack(1);
                            }, resp.lastLevel);
                        }

                        // Recounts the levels and badges with the patched progress.
                        SetCounter();
                    }
                    else
                    {
                        // On failure, the status string is used as a localization key for the
                        // message shown.
                        GameManager.Get().ShowAlertGry(Localization.Get(resp.status), null);
                    }
                
            }
        }
    }

    public void Request_Achievement_Info()
    {
        // Requests the progress list. The screen stays locked until HandleEvent sees the matching
        // reply.
        GameManager.Get().RequestList(Packet.Type.AchievementInfo, 0L);
        GameManager.Get().LockScreen();
    }

    /// <summary>
    /// Every tab handler follows the same steps: set gameType and menuIndex, move the menu, scale
    /// and fade the tab visuals, rebuild the list, recount, and flash the arrows. The first tab
    /// flashes only the right arrow.
    /// </summary>
    public void PressCommonTab()
    {
        PlayFX("SE_Button");

        gameType = Game.ALL;
        menuIndex = 0;

        // Springs the menu scroll view back to its leftmost x position of 0.
        SpringPanel.Begin( scrollview_menu.gameObject, new Vector3( 0, -21f, 0f ), 8f );

        Vector3 v3OldScale = new Vector3( 0.8f, 0.8f, 0.8f );
        // The selected tab grows to full size in 0.3 s with an overshoot ease.
        Tweener tw = tr_common.transform.DOScale( Vector3.one, 0.3f );
        tw.SetEase( Ease.OutBack );
        // The start is forced to 0.8 so the pop plays even when this tab is already at full size.
        tw.ChangeStartValue( v3OldScale, -1 );
        // The other tabs snap to the small scale without a tween.
        tr_pokdeng.transform.localScale = tr_Betting.transform.localScale = tr_Holdem.transform.localScale = tr_Baccara.transform.localScale = v3OldScale;

        tab_common.alpha = 1.0f;
        tab_Pokdeng.alpha = tab_Holdem.alpha = tab_Betting.alpha = tab_Baccara.alpha = 0.5f;

        clicked_common.alpha = 1.0f;
        clicked_Pokdeng.alpha = clicked_Holdem.alpha = clicked_Betting.alpha = clicked_Baccara.alpha = 0.0f;
        // -----------------------------------------

        _ItemList.Reset();
        // The list has just been rebuilt for the new gameType; the counter and badges are then
        // recomputed for the same game.
        SetCounter();

        FadeInAndOut( obj_rightArrow );
    }

    public void PressPokdengTab()
    {
        PlayFX("SE_Button");

        gameType = Game.POKDENG;
        menuIndex = 1;

        // Same spring target as the first tab, so selecting the second tab keeps the menu at its
        // left edge.
        SpringPanel.Begin( scrollview_menu.gameObject, new Vector3( 0, -21f, 0f ), 8f );

        Vector3 v3OldScale = new Vector3( 0.8f, 0.8f, 0.8f );
        Tweener tw = tr_pokdeng.transform.DOScale( Vector3.one, 0.3f );
        tw.SetEase( Ease.OutBack );
        tw.ChangeStartValue( v3OldScale, -1 );
        tr_common.transform.localScale = tr_Betting.transform.localScale = tr_Holdem.transform.localScale = tr_Baccara.transform.localScale = v3OldScale;

        tab_Pokdeng.alpha = 1.0f;
        tab_common.alpha = tab_Holdem.alpha = tab_Betting.alpha = tab_Baccara.alpha = 0.5f;

        clicked_Pokdeng.alpha = 1.0f;
        clicked_common.alpha = clicked_Holdem.alpha = clicked_Betting.alpha = clicked_Baccara.alpha = 0.0f;
        // -----------------------------------------

        _ItemList.Reset();
        SetCounter();

        FadeInAndOut( obj_leftArrow );
        // Middle tabs flash both arrows, since the user can swipe either way from them.
        FadeInAndOut( obj_rightArrow );
    }

    public void PressSyribex()
    {
        PlayFX("SE_Button");

        // The Syribex tab scales tr_Betting and uses the Betting sprites.
        gameType = Game.SYRIBEX;
        menuIndex = 2;

        Vector3 v3OldScale = new Vector3( 0.8f, 0.8f, 0.8f );
        Tweener tw = tr_Betting.transform.DOScale( Vector3.one, 0.3f );
        tw.SetEase( Ease.OutBack );
        tw.ChangeStartValue( v3OldScale, -1 );
        tr_pokdeng.transform.localScale = tr_common.transform.localScale = tr_Holdem.transform.localScale = tr_Baccara.transform.localScale = v3OldScale;

        tab_Betting.alpha = 1.0f;
        tab_common.alpha = tab_Pokdeng.alpha = tab_Holdem.alpha = tab_Baccara.alpha = 0.5f;

        clicked_Betting.alpha = 1.0f;
        clicked_common.alpha = clicked_Pokdeng.alpha = clicked_Holdem.alpha = clicked_Baccara.alpha = 0.0f;
        // -----------------------------------------

        _ItemList.Reset();
        SetCounter();

        FadeInAndOut( obj_leftArrow );
        FadeInAndOut( obj_rightArrow );
    }

    public void PressHoldem()
    {
        PlayFX("SE_Button");

        gameType = Game.HOLDEM;
        menuIndex = 3;

        // Moves the menu left to x = -184 so the later tabs come into view.
        SpringPanel.Begin( scrollview_menu.gameObject, new Vector3( -184f, -21f, 0f ), 8f );

        Vector3 v3OldScale = new Vector3( 0.8f, 0.8f, 0.8f );
        Tweener tw = tr_Holdem.transform.DOScale( Vector3.one, 0.3f );
        tw.SetEase(Ease.OutBack);
        tw.ChangeStartValue( v3OldScale, -1 );
        tr_pokdeng.transform.localScale = tr_Betting.transform.localScale = tr_common.transform.localScale = tr_Baccara.transform.localScale = v3OldScale;

        tab_Holdem.alpha = 1.0f;
        tab_common.alpha = tab_Pokdeng.alpha = tab_Betting.alpha = tab_Baccara.alpha = 0.5f;

        clicked_Holdem.alpha = 1.0f;
        clicked_common.alpha = clicked_Pokdeng.alpha = clicked_Betting.alpha = clicked_Baccara.alpha = 0.0f;
        // -----------------------------------------
        
        _ItemList.Reset();
        // Recounts for the Holdem definitions and progress after the rebuild.
        SetCounter();

        FadeInAndOut( obj_leftArrow );
        FadeInAndOut( obj_rightArrow );
    }

    public void PressBaccara()
    {
        PlayFX("SE_Button");

        gameType = Game.BACCARAT;
        // Last tab, so menuIndex reaches MaxMenu - 1 and further "Right" swipes stay here.
        menuIndex = 4;

        // 스프링 자동 복귀를 위해 Begin 의 값을 ScrollView 의 max 값과 같게 해준다.
        SpringPanel.Begin( scrollview_menu.gameObject, new Vector3( -200f, -21f, 0f ), 8f );

        Vector3 v3OldScale = new Vector3( 0.8f, 0.8f, 0.8f );
        Tweener tw = tr_Baccara.transform.DOScale( Vector3.one, 0.3f );
        tw.SetEase(Ease.OutBack);
        tw.ChangeStartValue( v3OldScale, -1 );
        tr_pokdeng.transform.localScale = tr_Betting.transform.localScale = tr_Holdem.transform.localScale = tr_common.transform.localScale = v3OldScale;

        tab_Baccara.alpha = 1.0f;
        tab_common.alpha = tab_Pokdeng.alpha = tab_Betting.alpha = tab_Holdem.alpha = 0.5f;

        clicked_Baccara.alpha = 1.0f;
        clicked_common.alpha = clicked_Pokdeng.alpha = clicked_Betting.alpha = clicked_Holdem.alpha = 0.0f;
        // -----------------------------------------
        
        _ItemList.Reset();
        SetCounter();

        // The last tab flashes only the left arrow.
        FadeInAndOut( obj_leftArrow );
    }

    public int OnGetItemCount()
    {
        // The row count comes from the level definitions, not from server progress, so
        // achievements with no progress still get a row.
        return _achievement.GetAchivementCount(gameType);
    }

    /// <summary>
    /// Fills one row. The 0-based index maps to achievement type index + 1, and the row shows the
    /// next level to reach (server lastLevel + 1), or the final level when none is left.
    /// </summary>
    public void OnUpdateItem(int index, GameObject go)
    {
        //go의 컨포넌트를 참조
        Cell_OneAchievement cell = go.GetComponent<Cell_OneAchievement>();

        bool isOneStarWithGoal = false;

       
        TAchievementInfo info = null;
        int level = 1;
        int lastLevel = 0;

        if(m_TAchievement.Count > 0)
        {
            for(int i = 0; i < m_TAchievement.Count; i++)
            {
                // If several entries match, the last one wins. level is the next level to reach;
                // for example, lastLevel 2 gives level 3.
                if(m_TAchievement[i].game == gameType && (index + 1) == m_TAchievement[i].type )
                {
                    info = m_TAchievement[i];
                    level = info.lastLevel + 1;
                    lastLevel = info.lastLevel;
                }
            }
        }

        // No progress yet: the row targets level 1 with nothing cleared.
        if(info == null)
        {
            level = 1;
            lastLevel = 0;
        }
        
        //Get AContent
        int type = index + 1;
        // Definition of the level being worked toward (goal, reward, visibility). With no
        // definition the row is left unfilled.
        Achievement.AchevementView view = _achievement.setView(gameType, index + 1, level);
        if(view == null)
            return;

        // An all-zero, invisible view means there is no level past lastLevel. level is then set
        // back to lastLevel, and the checks below treat lastLevel == level as "fully cleared". For
        // example, lastLevel 5 with no level 6 gives level 5.
        if(view.goal == 0 && view.reward == 0 && view.visible == false)
        {
            level = lastLevel;
            isOneStarWithGoal = true;
        }

        AContents content = GetTitle(type);

        cell.title.text = content.title;

        // A row still in progress shows its goal in the description; a fully cleared row shows the
        // completion text instead.
        if(lastLevel != level)
            cell.desc.text = string.Format(content.desc, Utility.CommaNumber(view.goal) );
        else
            cell.desc.text = Localization.Get("P00232");

        cell.chip1.text = Utility.CommaNumber(view.reward);
       
        // The cell keeps the level, type and game so that it knows what it represents.
        cell.last_level = lastLevel;
        
        cell.type = index + 1;
        cell.game = gameType;

        //Set 별, 프로그래스
        if(info == null)
        {
            // No progress entry: the progress tab is shown with no stars and an empty bar.
            Utility.SetActiveNGUI(cell.tap_done, false);
            Utility.SetActiveNGUI(cell.tap_prog, true);

            cell.cell.SetStar(0);
            Utility.SetActiveNGUI(cell.cell, true);

            cell.ProgressBar.fillAmount = 0f;
            // These two types show a plain "0" instead of "0/goal".
            if(gameType == Game.ALL && cell.type == (int)Achievement.TYPE.TOTAL_PLAY
                || gameType == Game.BACCARAT && cell.type == (int)Achievement.BACCARA_TYPE.GET_MONEY)
            {
                cell.labelProgress.text = string.Format("{0}", "0");
            }
            else
            {
                cell.labelProgress.text = string.Format("0/{0}", Utility.CommaNumber(view.goal));
            }
        }
        else if((info.statusCount >= view.goal) && lastLevel != level)
        {
            // Goal met and a next level exists, so the reward is waiting to be claimed and the
            // done tab replaces the progress tab.
            Utility.SetActiveNGUI(cell.tap_prog, false);
            Utility.SetActiveNGUI(cell.tap_done, true);

            // lastLevel != level always holds in this branch, so the star cell is always shown
            // here.
            Utility.SetActive(cell.cell, !(lastLevel == level) );
            cell.cell.SetStar(lastLevel);

            // Level 5 is drawn as the finished state, with the done stars and the cleared reward
            // marker in place of the normal reward.
            cell.DoneStars.SetActive(lastLevel == 5);
            cell.rewards.SetActive(!(lastLevel == 5));
            cell.rewards_clear.SetActive(lastLevel == 5);
        }
        else
        {
            if(lastLevel != level)
            {
                // Still working toward the next level, so the progress tab is shown.
                Utility.SetActiveNGUI(cell.tap_prog, true);
                Utility.SetActiveNGUI(cell.tap_done, false);
                
                // Fill is progress over goal. For example, statusCount 30 and goal 100 give 0.3.
                cell.ProgressBar.fillAmount = ((float)info.statusCount / (float)view.goal);
                if(gameType == Game.ALL && cell.type == (int)Achievement.TYPE.TOTAL_PLAY)
                {
                    cell.labelProgress.text = string.Format("{0}", Utility.CommaNumber(view.goal));
                }
                else
                {
                    cell.labelProgress.text = string.Format("{0}/{1}", Utility.CommaNumber(info.statusCount), Utility.CommaNumber(view.goal));
                }
            }
            else
            {
                // Fully cleared rows show neither the progress tab nor the done tab.
                Utility.SetActiveNGUI(cell.tap_prog, false);
                Utility.SetActiveNGUI(cell.tap_done, false);
            }

            cell.rewards.SetActive(!(lastLevel == 5));
            cell.rewards_clear.SetActive(lastLevel == 5);

            // At level 5 the done stars replace the star cell and the row background is hidden
            // (alpha 0).
            if(lastLevel == 5)
            {
                Utility.SetActiveNGUI(cell.DoneStars, true);
                Utility.SetActive(cell.cell, false);

                cell.back.alpha = 0;
            }
            else
            {
                Utility.SetActiveNGUI(cell.DoneStars, false);
                Utility.SetActive(cell.cell, true);

                cell.cell.SetStar(lastLevel);
                cell.back.alpha = 1;
            }

            
            // The total-play row on the all-games tab shows only the goal, not "count/goal".
            if(gameType == Game.ALL && cell.type == (int)Achievement.TYPE.TOTAL_PLAY)
            {
                cell.labelProgress.text = string.Format("{0}", Utility.CommaNumber(view.goal));
            }
            else
            {
                cell.labelProgress.text = string.Format("{0}/{1}", Utility.CommaNumber(info.statusCount), Utility.CommaNumber(view.goal));
            }
        }
    }


    /// <summary>
    /// Maps an achievement type to its localized title and description format for the current
    /// gameType. A type that no case matches returns an AContents with both fields null.
    /// </summary>
    public AContents GetTitle(int type)
    {
        AContents retContent = new AContents();

        if(gameType == Game.ALL)
        {
            // The same number means a different achievement in each game, so the int is cast to
            // the current game's enum before the switch.
            switch((Achievement.TYPE)type)
            {
                case Achievement.TYPE.TOTAL_PLAY:
                    retContent.title = Localization.Get("P00137");
                    retContent.desc = Localization.Get("P00138");
                    break;
                case Achievement.TYPE.MONEY:
                    retContent.title = Localization.Get("P00225");
                    retContent.desc = Localization.Get("P00226");
                    break;
                case Achievement.TYPE.INVITE_FRIEND:
                    retContent.title = Localization.Get("P00227");
                    retContent.desc = Localization.Get("P00228");
                    break;
            }
        }
        else if (gameType == Game.POKDENG)
        {
            switch((Achievement.POKDENG_TYPE)type)
            {
                case Achievement.POKDENG_TYPE.PLAY:
                    retContent.title = Localization.Get("P00209");
                    retContent.desc = Localization.Get("P00210");
                    break;
                case Achievement.POKDENG_TYPE.CONTINUE_WIN:
                    retContent.title = Localization.Get("P00211");
                    retContent.desc = Localization.Get("P00212");
                    break;
                case Achievement.POKDENG_TYPE.WIN:
                    retContent.title = Localization.Get("P00213");
                    retContent.desc = Localization.Get("P00214");
                    break;
                case Achievement.POKDENG_TYPE.POK9:
                    retContent.title = Localization.Get("P00215");
                    retContent.desc = Localization.Get("P00216");
                    break;
                case Achievement.POKDENG_TYPE.POK8:
                    retContent.title = Localization.Get("P00217");
                    retContent.desc = Localization.Get("P00218");
                    break;
                case Achievement.POKDENG_TYPE.TONG:
                    retContent.title = Localization.Get("P00219");
                    retContent.desc = Localization.Get("P00220");
                    break;
                case Achievement.POKDENG_TYPE.LUEANG3:
                    retContent.title = Localization.Get("P00221");
                    retContent.desc = Localization.Get("P00222");
                    break;
                case Achievement.POKDENG_TYPE.STRAIGHT:
                    retContent.title = Localization.Get("P00223");
                    retContent.desc = Localization.Get("P00224");
                    break;
                   
            }
        }
        else if (gameType == Game.SYRIBEX)
        {
            switch((Achievement.SYRIBEX_TYPE)type)
            {
                case Achievement.SYRIBEX_TYPE.PLAY:
                    retContent.title = Localization.Get("P00139");
                    retContent.desc = Localization.Get("P00140");
                    break;
                case Achievement.SYRIBEX_TYPE.CONTINUE_WIN:
                    retContent.title = Localization.Get("P00141");
                    retContent.desc = Localization.Get("P00142");
                    break;
                case Achievement.SYRIBEX_TYPE.WIN:
                    retContent.title = Localization.Get("P00143");
                    retContent.desc = Localization.Get("P00144");
                    break;
                case Achievement.SYRIBEX_TYPE.STRAIGHT_FLUSH:
                    retContent.title = Localization.Get("P00147");
                    retContent.desc = Localization.Get("P00148");
                    break;
                case Achievement.SYRIBEX_TYPE.STRAIGHT:
                    retContent.title = Localization.Get("P00149");
                    retContent.desc = Localization.Get("P00150");
                    break;
                case Achievement.SYRIBEX_TYPE.TONG:
                    retContent.title = Localization.Get("P00145");
                    retContent.desc = Localization.Get("P00146");
                    break;
                case Achievement.SYRIBEX_TYPE.LUEANG3:
                    retContent.title = Localization.Get("P00151");
                    retContent.desc = Localization.Get("P00152");
                    break;
                case Achievement.SYRIBEX_TYPE.FLUSH:
                    retContent.title = Localization.Get("P00153");
                    retContent.desc = Localization.Get("P00154");
                    break;

            }
        }
        else if(gameType == Game.HOLDEM)
        {
            switch((Achievement.HOLDEM_TYPE) type)
            {
                case Achievement.HOLDEM_TYPE.PLAY:
                    retContent.title = Localization.Get("P00306");
                    retContent.desc =Localization.Get("P00307");
                    break;
                case Achievement.HOLDEM_TYPE.CONTINUE_WIN:
                    retContent.title = Localization.Get("P00308");
                    retContent.desc = Localization.Get("P00309");
                    break;
                case Achievement.HOLDEM_TYPE.WIN:
                    retContent.title = Localization.Get("P00310");
                    retContent.desc = Localization.Get("P00311");
                    break;
                case Achievement.HOLDEM_TYPE.ROYAL_STRAIGHT_FLUSH:
                    retContent.title = Localization.Get("P00312");
                    retContent.desc = Localization.Get("P00313");
                    break;
                case Achievement.HOLDEM_TYPE.STRAIGHT_FLUSH:
                    retContent.title = Localization.Get("P00314");
                    retContent.desc = Localization.Get("P00315");
                    break;
                case Achievement.HOLDEM_TYPE.FOUR_CARD:
                    retContent.title = Localization.Get("P00316");
                    retContent.desc = Localization.Get("P00317");
                    break;
                case Achievement.HOLDEM_TYPE.FULL_HOUSE:
                    retContent.title = Localization.Get("P00318");
                    retContent.desc = Localization.Get("P00319");
                    break;
                case Achievement.HOLDEM_TYPE.FLUSH:
                    retContent.title = Localization.Get("P00320");
                    retContent.desc = Localization.Get("P00321");
                    break;
                case Achievement.HOLDEM_TYPE.MOUNTAIN:
                    retContent.title = Localization.Get("P00322");
                    retContent.desc = Localization.Get("P00323");
                    break;
                case Achievement.HOLDEM_TYPE.STRAIGHT:
                    retContent.title = Localization.Get("P00326");
                    retContent.desc = Localization.Get("P00327");
                    break;
            }
        }
        else if (gameType == Game.BACCARAT)
        {
            switch((Achievement.BACCARA_TYPE)type)
            {
                case Achievement.BACCARA_TYPE.PLAY:
                    retContent.title = Localization.Get("P00869");
                    retContent.desc = Localization.Get("P00870");
                    break;
                case Achievement.BACCARA_TYPE.CONTINUE_WIN:
                    retContent.title = Localization.Get("P00871");
                    retContent.desc = Localization.Get("P00872");
                    break;
                case Achievement.BACCARA_TYPE.PLAYER_WIN:
                    retContent.title = Localization.Get("P00873");
                    retContent.desc = Localization.Get("P00874");
                    break;
                case Achievement.BACCARA_TYPE.BANKER_WIN:
                    retContent.title = Localization.Get("P00875");
                    retContent.desc = Localization.Get("P00876");
                    break;
                case Achievement.BACCARA_TYPE.TIE_WIN:
                    retContent.title = Localization.Get("P00877");
                    retContent.desc = Localization.Get("P00878");
                    break;
                case Achievement.BACCARA_TYPE.PLAYER_PAIR_WIN:
                    retContent.title = Localization.Get("P00879");
                    retContent.desc = Localization.Get("P00880");
                    break;
                case Achievement.BACCARA_TYPE.BANKER_PAIR_WIN:
                    retContent.title = Localization.Get("P00881");
                    retContent.desc = Localization.Get("P00882");
                    break;
                case Achievement.BACCARA_TYPE.GET_MONEY:
                    retContent.title = Localization.Get("P00883");
                    retContent.desc = Localization.Get("P00884");
                    break;
            }
        }
        
        return retContent;
    }

    /// <summary>
    /// Writes "cleared/total" for the current game and refreshes all five tab badges. Example: 3
    /// achievements of 5 levels each make a total of 15, and entries with lastLevel 2 and 1 make 3,
    /// giving "3/15".
    /// </summary>
    private void SetCounter()
    {
        int cntTotal = 0;
        int cntNow = 0;
        
        var _achievementList = _achievement.GetAchievementDic(gameType);
        // Each value maps level numbers to rewards, so its Count is the number of levels defined
        // for that achievement.
        foreach(KeyValuePair<Achievement.TYPE, Dictionary<int, Achievement.Reward>> item in _achievementList)
        {
            Dictionary<int, Achievement.Reward>  _rewards = item.Value;

            cntTotal += _rewards.Count;

        }

        // Cleared levels are the sum of lastLevel over this game's progress entries.
        for(int i = 0; i < m_TAchievement.Count; i ++)
        {
            if(m_TAchievement[i].game == gameType)
                cntNow += m_TAchievement[i].lastLevel;
        }

        counter.text = string.Format("{0}/{1}", cntNow, cntTotal);

        //New 표기
        {
            // Badge counts cover every game in the progress list, not only the current tab.
            TAchievementInfo info = null;
            int level = 1;
            int lastLevel = 0;
            
			int cntAll = 0;
			int cntPok = 0;
			int cntBet9 = 0;
			int cntHoldem = 0;
			int cntBaccara = 0;

            if(m_TAchievement.Count > 0)
            {
                for(int i = 0; i < m_TAchievement.Count; i++)
                {
                    info = m_TAchievement[i];
                    level = info.lastLevel + 1;
                    lastLevel = info.lastLevel;

                    // Looks up the next level for each entry. A met goal on a visible level means
                    // a reward is ready to claim; an invisible view past the last level doesn't
                    // count.
                    Achievement.AchevementView view = _achievement.setView(m_TAchievement[i].game, info.type, level);
                    // A missing definition ends the whole method, so the badges keep whatever
                    // visibility they already had.
                    if(view == null)
                        return;

                    if(info.statusCount >= view.goal && view.visible == true)
                    {
                        if(m_TAchievement[i].game == Game.ALL)
							cntAll++;
						else if(m_TAchievement[i].game == Game.POKDENG)
							cntPok++;
						else if(m_TAchievement[i].game == Game.SYRIBEX)
							cntBet9++;
						else if(m_TAchievement[i].game == Game.HOLDEM)
							cntHoldem++;
                        else if(m_TAchievement[i].game == Game.BACCARAT)
                            cntBaccara++;
                    }
                }
            }

			// Each badge shows its count when there is at least one claimable reward and is hidden
			// otherwise.
			if(cntAll > 0)
			{
				Utility.SetActiveNGUI(newAll, true);
				newAll.SetCornerMark(cntAll);
			}
			else
			{
				Utility.SetActiveNGUI(newAll.gameObject, false);
			}

			if(cntPok > 0)
			{
				Utility.SetActiveNGUI(newPok, true);
				newPok.SetCornerMark(cntPok);
			}
			else
			{
				Utility.SetActiveNGUI(newPok.gameObject, false);
			}
                
            if(cntBet9 > 0)
            {
				Utility.SetActiveNGUI(newBet9, true);
                newBet9.SetCornerMark(cntBet9);
            }
            else
            {
				Utility.SetActiveNGUI(newBet9.gameObject, false);
            }

			if(cntHoldem > 0)
			{
                Utility.SetActiveNGUI(newHoldem, true);
				newHoldem.SetCornerMark(cntHoldem);
			}
			else
			{
                Utility.SetActiveNGUI(newHoldem.gameObject, false);
			}

            if (cntBaccara > 0)
            {
                Utility.SetActiveNGUI(newBaccara, true);
                newBaccara.SetCornerMark(cntBaccara);
            }
            else
            {
                Utility.SetActiveNGUI(newBaccara.gameObject, false);
            }

		}
	}
}
