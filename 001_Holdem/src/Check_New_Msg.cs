/*
 * Shows a numeric badge on a UI element for one of three kinds of pending items. The kind is
 * chosen by whether `key` contains "Mission", "Mailbox" or "Achievement". HandleEvent caches
 * incoming server result packets in fields, and copies mission and mail results to GameManager as
 * well. Update calls Checking about once per second to turn the cached data into a count. Checking
 * then updates, creates or destroys the Cell_New_Message child that draws the badge; achievement
 * data is requested once in Start, while mission and mail results are only used when those packets
 * arrive.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using dravira;

public class Check_New_Msg : Popup_Base
{
    public string key;
    public float position;


    //변수 정리
    private Vector2 imageSize;
    /// <summary>
    /// Starts below zero so the first Update runs Checking immediately instead of waiting a full
    /// second.
    /// </summary>
    private float _refreshTimer = -1.0f;
    private EventMissionResult _tmpMission;
    private LoadMailBoxResult _MailList;          

    public Achievement _achievement;
    public GameObject _New_Message_Box;
    public List<TAchievementInfo> m_TAchievement = new List<TAchievementInfo>();    
    
    
    

    // 확인해야하는 message type enum
    NewMsgType mType
    {
        get
        {
            // A null key and a key matching none of the substrings both yield NONE, which makes
            // Checking return without touching the badge.
            if (key == null)
            {
                return NewMsgType.NONE;
            }

            // Substrings are tested in this order, so a key containing both "Mission" and
            // "Mailbox" resolves to MISSION.
            if (true == key.Contains("Mission"))
            {
                return NewMsgType.MISSION;
            }
            else if (true == key.Contains("Mailbox"))
            {
                return NewMsgType.MAILBOX;
            }
            else if (true == key.Contains("Achievement"))
            {
                return NewMsgType.ACHIEVEMENT;
            }
            return NewMsgType.NONE;
        }
    }

    /// <summary>
    /// Local offset for a newly created badge, chosen by exact float match on position: 0 puts it a
    /// third of the sprite width to the left (a 90-wide sprite gives (-30, 0)), 180 gives (-25,
    /// 10), and any other value gives the origin.
    /// </summary>
    public Vector2 Draw_position
    {
        get
        {
            if (position == 0f)
            {
                return new Vector2(-(imageSize.x / 3f), 0f);
            }
            else if (position == 180f)
            {
                return new Vector2(-25f, 10f);
            }
            return new Vector2(0f, 0f);
        }
    }
    

	public override void Awake()
	{
        GameClient.Get().AddListener(this);
        GameManager.Get().AddListener(this);
	}

	// Use this for initialization
	public void Start ()
    {
        UISprite tmpSprite = GetComponentInChildren<UISprite>();
        // Draw_position depends on this size; Checking runs from Update, which comes after Start,
        // so the size is set before any badge is created.
        imageSize = tmpSprite.localSize;

        if (mType == NewMsgType.ACHIEVEMENT)
        {
            // Only achievements are requested here; the reply is matched by type in HandleEvent.
            GameManager.Get().RequestList(Packet.Type.AchievementInfo, 0);
        }
 	}

	// Update is called once per frame
	void Update ()
    {
        _refreshTimer -= Time.deltaTime;
        if (_refreshTimer < 0f)
        {
            // Resetting to one second throttles Checking to roughly once per second regardless of
            // frame rate.
            _refreshTimer = 1f;
            Checking();
        }
	}

    public override void HandleEvent(GameEvent e)
    {
        if (GameEventType.SOCKET_DISCONNECTED == e.type)
        {
        }
        else if (GameEventType.SOCKET_GOT_PACKET == e.type)
        {
            Packet p = e.args[0] as Packet;

            // A packet is taken only when it matches this instance's type, so several badges with
            // different keys can listen to the same packet stream.
            if (Packet.Type.EventMissionResult == p.type && NewMsgType.MISSION == mType)
            {
                _tmpMission = Utility.GetExtensible<EventMissionResult>(p);
                GameManager.Get()._tmpMission = _tmpMission;      //매니저에 전역변수로
            }
            else if (Packet.Type.LoadMailBoxResult == p.type && NewMsgType.MAILBOX == mType)
            {                
                _MailList = Utility.GetExtensible<LoadMailBoxResult>(p);
                GameManager.Get()._MailList = _MailList;                
            }
            else if (Packet.Type.AchievementInfoResult == p.type && NewMsgType.ACHIEVEMENT == mType)
            {
                AchievementInfoResult achieveinfoResult = Utility.GetExtensible<AchievementInfoResult>(p);
                // Replaces the whole list; Checking picks it up on its next tick.
                m_TAchievement = achieveinfoResult.achievementInfos;
            }

        }
    }

    // type별 카운팅
    void Checking()
    {
        if (mType == NewMsgType.NONE)
        {
            return;
        }

        // 숫자
        Cell_New_Message tmpMessage = GetComponentInChildren<Cell_New_Message>();

        // Stays 0 when no branch below adds to it, which later removes an existing badge.
        int ResultCount = 0;
        if (mType == NewMsgType.MAILBOX)
        {
            // Before any mailbox result has arrived, returning leaves the current badge exactly as
            // it is rather than clearing it.
            if (_MailList == null)
            {
                return;
            }
            else
            {
                // The count is simply the number of entries in the mailbox result.
                ResultCount = _MailList.mailboxes.Count;
            }
        }
        else if (mType == NewMsgType.MISSION)
        {
            if (_tmpMission == null)
            {
                return;
            }
            else
            {
                // A mission counts only when it is not yet complete and player_count has reached
                // mission_count; for example, mission_count 5 with player_count 5 counts, but 4
                // does not.
                for (int i = 0; i < _tmpMission.missions.Count; i++)
                {
                    if (false == _tmpMission.missions[i].is_complete)
                    {
                        if (_tmpMission.missions[i].mission_count <= _tmpMission.missions[i].player_count)
                        {
                            ResultCount++;
                        }
                    }
                }
            }
        }
        else if(mType == NewMsgType.ACHIEVEMENT)
        {
            // Achievement supplies the level definitions and is re-read from GameManager on every
            // tick.
            _achievement = GameManager.Get().G_Achievement;

            TAchievementInfo tmpA = null;
            int _nextNumber = 1;
            int _lastNumber = 0;
            int _Count01 = 0;
            int _Count02 = 0;
            int _Count03 = 0;
            int _Count04 = 0;
            int _Count06 = 0;

            if (m_TAchievement.Count > 0)
            {
                for (int i = 0; i < m_TAchievement.Count; i++)
                {
                    // 업적 있을 때 넣어줌
                    tmpA = m_TAchievement[i];

                    // 안번때 처리
                    _nextNumber = tmpA.lastLevel + 1;
                    _lastNumber = tmpA.lastLevel;

                    // 받지 않았던 숫자의 정보.
                    Achievement.AchevementView tmpAView = _achievement.setView(m_TAchievement[i].game, tmpA.type, _nextNumber);

                    // 오류가 날 시 리턴
                    if (tmpAView == null)
                    {
                        // Returning here abandons the whole count, so one unresolved entry leaves
                        // the badge unchanged for every achievement.
                        return;
                    }

                    // 도전하고 있는 업적이 달성이 가능 하고, 경우 0---보이는 것 
                    // 보이지 않아야 하는 녀석은 ... 숨기자 ㅡ0 ㅡ a           
                    if (tmpA.statusCount >= tmpAView.goal && tmpAView.visible == true)
                    {
                        // Only these five games are tallied; an achievable entry for any other
                        // game adds nothing.
                        if (m_TAchievement[i].game == Game.ALL)
                        {
                            _Count01++;
                        }
                        else if (m_TAchievement[i].game == Game.POKDENG)
                        {
                            _Count02++;
                        }
                        else if (m_TAchievement[i].game == Game.SYRIBEX)
                        {
                            _Count03++;
                        }
                        else if (m_TAchievement[i].game == Game.HOLDEM)
                        {
                            _Count04++;
                        }
                        else if (m_TAchievement[i].game == Game.BACCARAT)
                        {
                            _Count06++;
                        }
                    }
                }
            }
            // The per-game counters add up to one total; for example, two ALL entries and one
            // HOLDEM entry give 3.
            ResultCount = _Count01 + _Count02 + _Count03 + _Count04 + _Count06;
            
        }

        // An existing badge is reused: a zero count destroys it, and any other count refreshes its
        // number.
        if (tmpMessage != null)
        {
            if (ResultCount == 0)
            {
                DestroyObject(tmpMessage.gameObject);
            }
            else
            {
                tmpMessage.SetCornerMark(ResultCount, position);
            }
        }
        else
        {
            if (ResultCount > 0)
            {
                GameObject _nobj = GameObject.Instantiate(_New_Message_Box) as GameObject;
                // SetParent with false keeps the prefab's local values, and localPosition is then
                // set explicitly to Draw_position.
                _nobj.transform.SetParent(transform, false);
                _nobj.transform.localPosition = Draw_position;
                _nobj.GetComponent<Cell_New_Message>().SetCornerMark(ResultCount, position);
                Utility.SetActiveNGUI(_nobj, true);
            }
        }
    }
}
