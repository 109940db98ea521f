/*
 * Shows a mission progress box during a game and animates it in. Each of the four state handlers
 * takes a numeric game state plus the deck of one game variant. Some states ask the server for the
 * event mission list through RequestList. Others rebuild dic_mission from GameManager's
 * _tmpMission through Initialize, and a few pick one mission id from deck flags. SetMissionBox
 * then fills the bar and label through DrawMissionBox and raises the animator's AniMoving flag
 * through OnMove, while ReSet lowers it and hides the complete mark. A mission can only be shown
 * after Initialize has put its id into dic_mission, so the deck-based states depend on an earlier
 * state having loaded the list.
 */
using System;
using System.Collections.Generic;
using dravira;
using UnityEngine;


public class Cell_Mission_Box : Popup_Base {
	public UISlider _progressBar;
	public UILabel _labelProgress;
	public UISprite _spriteMission;
	public UISprite _imgComplete;
    public UISprite _imgMission;
    public Animator _ani;
    public GameObject mission;
    public GameObject achievement;

	protected static int MaxMission		= 4;

    private Cell_MissionBar cellMission = new Cell_MissionBar();

	public int[,] _intTM = new int[11, 5];
    /// <summary>
    /// Holds the incomplete missions keyed by mission id. Initialize replaces its contents, and
    /// every handler checks it before calling SetMissionBox, so only a loaded, unfinished mission
    /// is drawn.
    /// </summary>
    private Dictionary<long, mission_info> dic_mission = new Dictionary<long, mission_info>();

	/// <summary>
	/// Pairs a mission's target count with the player's current count; DrawMissionBox reads both to
	/// compute progress.
	/// </summary>
	private class mission_info {
		public long mission_count;
		public long player_count;

		public mission_info(long mission, long player) {
			mission_count = mission;
			player_count = player;
		}
	}

    /// <summary>
    /// Starts with the animator at rest, so the box only moves once OnMove sets AniMoving.
    /// </summary>
    public override void Awake()
    {
        base.Awake();

        _intTM.Initialize();

        _ani.SetBool("AniMoving", false);
    }

    void Start()
    {
    }

    void Update()
    {
    }

	/// <summary>
	/// State 0 asks for a fresh mission list and state 1 reloads it from _tmpMission. In state 8
	/// the branches are tried in order and the first match wins, so a deck with several flags set
	/// shows only the highest-listed mission. Each mission id is the enum member's GetHashCode and
	/// must already be in dic_mission.
	/// </summary>
	public void Bet9HandleBeginState(int state, Syribex.Cell_Deck myDeck) {
		switch (state) {
		case 0:
			GameManager.Get().RequestList.Invoke (Packet.Type.EventMission, 0);
			break;
        case 8:
            if (myDeck.is3Lueang && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Start_Goboom2.GetHashCode()))
            {
                // 2,3뎅
                SetMissionBox(Cell_MissionBar.Mission_Box_Type.Start_Goboom2.GetHashCode());
            }
            else if (myDeck.isTong && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Start_Tong.GetHashCode()))
            {
                // 통
                SetMissionBox(Cell_MissionBar.Mission_Box_Type.Start_Tong.GetHashCode());
            }
            else if (myDeck.isStraight && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Start_Stright.GetHashCode()))
            {
                // 연속
                SetMissionBox(Cell_MissionBar.Mission_Box_Type.Start_Stright.GetHashCode());
            }
            else if (myDeck.isFlush && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Start_Type6.GetHashCode()))
            {
                // 플러시
                SetMissionBox(Cell_MissionBar.Mission_Box_Type.Start_Type6.GetHashCode());
            }
            else if (myDeck.isStraight && myDeck.isFlush && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Start_StrightFlush.GetHashCode()))
            {
                // 스트레이트 플러시
                SetMissionBox(Cell_MissionBar.Mission_Box_Type.Start_StrightFlush.GetHashCode());
            }
            else if (myDeck.tplayer.game.gotMoney > 0 && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Start_Money.GetHashCode()))
            {
                // 돈딴사람 있을때
                SetMissionBox(Cell_MissionBar.Mission_Box_Type.Start_Money.GetHashCode());
            }
            break;
		// Reloads missions from the cached result, then prefers Betting_Begin over
		// Complete_Achievement. Neither is shown when the player is not inGame. When _tmpMission
		// is null, the existing dictionary and box stay as they were.
		case 1:
			if (GameManager.Get()._tmpMission != null) {
				Initialize (GameManager.Get()._tmpMission);
				// Initialize has just rebuilt dic_mission, so these key checks see only the
				// missions from the cached result that are not yet complete.
				if (myDeck.tplayer.game.inGame && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Betting_Begin.GetHashCode())) {
					// 베팅떔까운동안 업데이트 30분
					SetMissionBox (Cell_MissionBar.Mission_Box_Type.Betting_Begin.GetHashCode ());
				} else if (myDeck.tplayer.game.inGame && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Complete_Achievement.GetHashCode())) {
					// 완료된 미션에서 들고있는 미션
					SetMissionBox (Cell_MissionBar.Mission_Box_Type.Complete_Achievement.GetHashCode ());
				}
			}
			break;
		case 2:
			break;
		case 7:
			break;
		}

	}

	/// <summary>
	/// Follows the same pattern for this variant's deck. States 0 and 3 request the mission list,
	/// state 4 reloads it, and states 16 and 14 pick a mission from the deck and result. In state
	/// 16 the resultDeng checks only match the values 2 and 3, and the money branch uses the raw id
	/// 11.
	/// </summary>
	public void HandleBeginState(int state, Cell_Deck myDeck) {
        switch (state)
        {
        case 0:
                GameManager.Get().RequestList.Invoke (Packet.Type.EventMission, 0);
            break;
        case 16:
            if (myDeck.is3Lueang && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Flop_Goboom2.GetHashCode()))
            {
                // 2,3뎅
                SetMissionBox(Cell_MissionBar.Mission_Box_Type.Flop_Goboom2.GetHashCode());
            }
            else if (myDeck.isTong && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Flop_Tong.GetHashCode()))
            {
                // 통
                SetMissionBox(Cell_MissionBar.Mission_Box_Type.Flop_Tong.GetHashCode());
            }
            else if (myDeck.tplayer.game.resultDeng == 2 && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Flop_Finish2ndChance.GetHashCode()))
            {
                // 최종 30% 승률
                SetMissionBox(Cell_MissionBar.Mission_Box_Type.Flop_Finish2ndChance.GetHashCode());
            }
            else if (myDeck.tplayer.game.resultDeng == 3 && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Flop_Finish1stChance.GetHashCode()))
            {
                // 최종 80% 승률
                SetMissionBox(Cell_MissionBar.Mission_Box_Type.Flop_Finish1stChance.GetHashCode());
            } else if (myDeck.tplayer.game.gotMoney > 0 && dic_mission.ContainsKey(11))
            {
                // 돈딴사람 있을때
                SetMissionBox(11);
            }
            break;
		case 4:
			if (GameManager.Get()._tmpMission != null) {
				Initialize (GameManager.Get()._tmpMission);
				if (myDeck.tplayer.game.inGame && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Betting_Begin.GetHashCode())) {
					// 베팅떔까운동안 업데이트 30분
					SetMissionBox (Cell_MissionBar.Mission_Box_Type.Betting_Begin.GetHashCode ());
				} else if (myDeck.tplayer.game.inGame && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Complete_Achievement.GetHashCode())) {
					// 완료된 미션에서 들고있는 미션
					SetMissionBox (Cell_MissionBar.Mission_Box_Type.Complete_Achievement.GetHashCode ());
				}
			}
			break;
		case 3:
			GameManager.Get ().RequestList.Invoke (Packet.Type.EventMission, 0);
			break;
		case 14:
			// Shows mission id 12 only when the deck has isPok set and that id is loaded.
			if (myDeck.isPok && dic_mission.ContainsKey(12)) {
				SetMissionBox (12);
			}
			break;
		case 15:
			break;
		}

	}

    /// <summary>
    /// Mirrors the other HandleBeginState for PD_Boss decks, with the same state numbers, branch
    /// order and raw ids 11 and 12.
    /// </summary>
    public void HandleBeginState(int state, PD_Boss.Cell_Deck myDeck) {
        switch (state)
        {
            case 0:
                GameManager.Get().RequestList.Invoke(Packet.Type.EventMission, 0);
                break;
            case 16:
                if (myDeck.is3Lueang && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Flop_Goboom2.GetHashCode()))
                {
                    // 2,3뎅
                    SetMissionBox(Cell_MissionBar.Mission_Box_Type.Flop_Goboom2.GetHashCode());
                }
                else if (myDeck.isTong && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Flop_Tong.GetHashCode()))
                {
                    // 통
                    SetMissionBox(Cell_MissionBar.Mission_Box_Type.Flop_Tong.GetHashCode());
                }
                else if (myDeck.tplayer.game.resultDeng == 2 && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Flop_Finish2ndChance.GetHashCode()))
                {
                    // 최종 30% 승률
                    SetMissionBox(Cell_MissionBar.Mission_Box_Type.Flop_Finish2ndChance.GetHashCode());
                }
                else if (myDeck.tplayer.game.resultDeng == 3 && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Flop_Finish1stChance.GetHashCode()))
                {
                    // 최종 80% 승률
                    SetMissionBox(Cell_MissionBar.Mission_Box_Type.Flop_Finish1stChance.GetHashCode());
                }
                else if (myDeck.tplayer.game.gotMoney > 0 && dic_mission.ContainsKey(11))
                {
                    // 돈딴사람 있을때
                    SetMissionBox(11);
                }
                break;
            case 4:
                if (GameManager.Get()._tmpMission != null)
                {
                    Initialize(GameManager.Get()._tmpMission);
                    if (myDeck.tplayer.game.inGame && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Betting_Begin.GetHashCode()))
                    {
                        // 베팅떔까운동안 업데이트 30분
                        SetMissionBox(Cell_MissionBar.Mission_Box_Type.Betting_Begin.GetHashCode());
                    }
                    else if (myDeck.tplayer.game.inGame && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Complete_Achievement.GetHashCode()))
                    {
                        // 완료된 미션에서 들고있는 미션
                        SetMissionBox(Cell_MissionBar.Mission_Box_Type.Complete_Achievement.GetHashCode());
                    }
                }
                break;
            case 3:
                GameManager.Get().RequestList.Invoke(Packet.Type.EventMission, 0);
                break;
            case 14:
                if (myDeck.isPok && dic_mission.ContainsKey(12))
                {
                    SetMissionBox(12);
                }
                break;
            case 15:
                break;
        }

    }

    /// <summary>
    /// State 0 requests missions, state 1 reloads them, and state 16 shows mission 21 for a player
    /// with winnings once the Result_GetMoney key is present in dic_mission.
    /// </summary>
    public void HoldemHandleBeginState(int state, Holdem.Cell_Deck myDeck)
    {
		switch (state)
		{
		case 0:
			GameManager.Get().RequestList.Invoke(Packet.Type.EventMission, 0);
			break;
		case 16:
			if (myDeck.tplayer.game.gotMoney > 0 && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Result_GetMoney.GetHashCode()))
			{
				SetMissionBox(21);
			}
			break;
		case 1:
			if (GameManager.Get()._tmpMission != null) {
				Initialize (GameManager.Get()._tmpMission);
				if (myDeck.tplayer.game.inGame && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Betting_Begin.GetHashCode())) {
					// 베팅떔까운동안 업데이트 30분
					SetMissionBox (Cell_MissionBar.Mission_Box_Type.Betting_Begin.GetHashCode ());
				} else if (myDeck.tplayer.game.inGame && dic_mission.ContainsKey(Cell_MissionBar.Mission_Box_Type.Complete_Achievement.GetHashCode())) {
					// 완료된 미션에서 들고있는 미션
					SetMissionBox (Cell_MissionBar.Mission_Box_Type.Complete_Achievement.GetHashCode ());
				}
			}
			break;
		case 15:
			break;
		}

		
	}

    /// <summary>
    /// A null result leaves dic_mission untouched. Otherwise the dictionary is rebuilt from scratch
    /// with only the missions whose is_complete is false, so finished missions are never drawn. Two
    /// incomplete entries with the same id make Dictionary.Add throw.
    /// </summary>
    public void Initialize(EventMissionResult ll)
    {
        if (ll == null)
        {
            return;
        }

        dic_mission.Clear();
        foreach (TEventMission data in ll.missions)
        {
            if (!data.is_complete)
            {
                mission_info _info = new mission_info(data.mission_count, data.player_count);
                dic_mission.Add(data.id, _info);
            }
        }
    }

    /// <summary>
    /// A non-negative type shows the mission panel, draws its progress and sets its icon; a
    /// negative type shows the achievement panel instead. The box animates in unless DrawMissionBox
    /// returned false, meaning the id is missing or the bar is unset. The negative case always
    /// animates.
    /// </summary>
    public void SetMissionBox(long type) {
        bool moveFlag = true;
		if (type >= 0) {
			Utility.SetActiveNGUI (mission, true);
			Utility.SetActiveNGUI (achievement, false);
           moveFlag =  DrawMissionBox (type);
            // The icon is set even when DrawMissionBox returned false.
            _imgMission.GetComponent<UISprite>().spriteName = cellMission._ImgName(type);
        }
		else {
			Utility.SetActiveNGUI (mission, false);
			Utility.SetActiveNGUI (achievement, true);
        }

        if (moveFlag)
        {
            // Refreshes the panel first, so the new widget values are laid out before OnMove
            // starts the animation.
            base.GetComponent<UIPanel>().Update();
            OnMove();
        }
    }

	/// <summary>
	/// Returns true when the box was filled. The shown count is player_count + 1, capped at
	/// mission_count. With mission_count 5 and player_count 2 the bar is 0.6 and the label reads (
	/// 3/5 ). With player_count 4 or more it reads ( 5/5 ), the bar is full and the complete mark
	/// is shown.
	/// </summary>
	private bool DrawMissionBox(long _id) {
        mission_info _tMission;

        if (!this.dic_mission.TryGetValue(_id, out _tMission))
        {
            return false;
        }

        // Without a progress bar the box is reset and the caller does not animate it.
        if (this._progressBar == null)
        {
            this.ReSet();
            return false;
        }

        long _nMission = _tMission.mission_count;
        long _nCompleteCount = _tMission.player_count + 1;

        if (_nCompleteCount > _nMission)
        {
            _nCompleteCount = _nMission;
        }

        float _nRes = _nCompleteCount / (float)_nMission;

		if (_nRes < 1f)
			this._progressBar.value = _nRes;
        else if (_nRes == 1f)
        {
            this._progressBar.value = _nRes;
            Utility.SetActiveNGUI(_imgComplete, true);
        }

        this._labelProgress.text = "( " + Convert.ToString(_nCompleteCount) + "/" + Convert.ToString(_nMission)  + " )";

        return true;
	}

    /// <summary>
    /// Sets AniMoving only when it is false, so repeated calls while the box is already moving do
    /// nothing.
    /// </summary>
    private void OnMove()
    {
        if (!this._ani.GetBool("AniMoving"))
        {
            this._ani.SetBool("AniMoving", true);
        }
    }

    /// <summary>
    /// Lowers AniMoving and hides the complete mark, returning the box to the state Awake leaves it
    /// in, so the next OnMove can animate again.
    /// </summary>
    public void ReSet()
    {
        this._ani.SetBool("AniMoving", false);
        Utility.SetActiveNGUI(_imgComplete, false);
    }
}
