/*
 * Drives one row of the daily mission popup. SetData fills the icon, background, progress bar,
 * labels and reward text for a mission id, and OnRequest turns a tap on the _OK button into either
 * an ad call on the parent popup or a reward request. The id-to-string helpers map mission ids
 * grouped by tens (11–18, 21–28, 31–39, 41–48, plus 1 and 999) to sprite names and localization
 * keys. SetData must run before OnRequest, because it stores the mission id that OnRequest sends;
 * type chooses which path OnRequest takes.
 */
using UnityEngine;

public class Cell_MissionBar : MonoBehaviour {

    // Attach
    public Popup_Daily_Mission parent;
    public UILabel _labelMissionName;
    public UILabel label_desc;	// mission description
    public UILabel _labelMissionProgress;
    public UILabel label_button;
    public UILabel label_waiting;
    public UILabel _labelMissionReward;	
    public UISprite _SliderMission;
    public GameObject _OK;
    public UISprite _imgMission;
    public UISprite _imgMissionBack;
	public UISprite _imgGameType;
    public UISprite sprite_rewardType; // chips(current), feed, ppp etc.
    public GameObject obj_mission;
    public GameObject obj_ad;
    public GameObject obj_progress;
    public GameObject obj_adReward;
    public GameObject obj_clear;

    public GameObject obj_rewardInfo;

    /// <summary>
    /// Written by SetData and read by OnRequest. For ad rows (type 0), the values 1 and 2 pick
    /// which of the parent's ad methods runs.
    /// </summary>
    public long _longMissoinID;
    public int type;// 0=AD , 1 = Missoin

    /// <summary>
    /// Mission ids (the same ids as _ImgName) that Cell_Mission_Box looks up by GetHashCode.
    /// </summary>
    public enum Mission_Box_Type
    {
        Betting_Begin = 1,          // total play count
        //Pokdeng
        Flop_Tong = 13,
        Flop_Goboom2 = 14,          // 3Lueang
        Flop_Finish1stChance = 15,  // 3Deng
        Flop_Finish2ndChance = 16,  // 2Deng
        //KaoKay
        Start_Money = 21,           // win
        Start_Tong = 22,
        Start_StrightFlush = 23,
        Start_Stright = 24,
        Start_Goboom2 = 25,         // sian
        Start_Type6 = 26,           // flush
        //holdem
        Result_GetMoney = 21,       // HoldemHandleBeginState shows mission 21 for it
        Complete_Achievement = 999, // total play count 2
    }

    // Use this for initialization
    void Awake()
    {
    }
    void Start () {

    }

    // Update is called once per frame
    void Update () {
    }

    /// <summary>
    /// Returns the icon sprite name for a mission id. The pairs 17/18, 27/28, 38/39 and 47/48 each
    /// share one win-straight sprite, and any id not listed, such as 10 or 50, falls back to
    /// "icon_flag".
    /// </summary>
    public string _ImgName(long _id)
    {
        //POKDENG- 1000
        if (_id == 1) return "popup_daily_icon_total_playCount1";
        else if (_id == 11) return "popup_daily_icon_pokdeng_win";
        else if (_id == 12) return "popup_daily_icon_pokdeng_pok";
        else if (_id == 13) return "popup_daily_icon_pokdeng_tong";
        else if (_id == 14) return "popup_daily_icon_pokdeng_3Lueang";
        else if (_id == 15) return "popup_daily_icon_pokdeng_3Deng";
        else if (_id == 16) return "popup_daily_icon_pokdeng_2Deng";
        else if (_id == 17) return "popup_daily_icon_pokdeng_win_straight";
        else if (_id == 18) return "popup_daily_icon_pokdeng_win_straight";
        //KaoKay - 2000
        else if (_id == 21) return "popup_daily_icon_kaokay_win";
        else if (_id == 22) return "popup_daily_icon_kaokay_tong";
        else if (_id == 23) return "popup_daily_icon_kaokay_straightFlush";
        else if (_id == 24) return "popup_daily_icon_kaokay_straight";
        else if (_id == 25) return "popup_daily_icon_kaokay_sian";
        else if (_id == 26) return "popup_daily_icon_kaokay_flush";
        else if (_id == 27) return "popup_daily_icon_kaokay_win_straight";
        else if (_id == 28) return "popup_daily_icon_kaokay_win_straight";
        //holdem - 3000
        else if (_id == 31) return "popup_daily_icon_holdem_win";
        else if (_id == 32) return "popup_daily_icon_holdem_royalFlush";
        else if (_id == 33) return "popup_daily_icon_holdem_straightFlush";
        else if (_id == 34) return "popup_daily_icon_holdem_fourcard";
        else if (_id == 35) return "popup_daily_icon_holdem_fullhouse";
        else if (_id == 36) return "popup_daily_icon_holdem_flush";
        else if (_id == 37) return "popup_daily_icon_holdem_straight";
        else if (_id == 38) return "popup_daily_icon_holdem_win_straight";
        else if (_id == 39) return "popup_daily_icon_holdem_win_straight";
        //Baccarat - 4000
        else if (_id == 41) return "popup_daily_icon_baccarat_player_win";
        else if (_id == 42) return "popup_daily_icon_baccarat_banker_win";
        else if (_id == 43) return "popup_daily_icon_baccarat_tie_win";
        else if (_id == 44) return "popup_daily_icon_baccarat_nature";
        else if (_id == 45) return "popup_daily_icon_baccarat_bp";
        else if (_id == 46) return "popup_daily_icon_baccarat_pp";
        else if (_id == 47) return "popup_daily_icon_baccarat_win_straight";
        else if (_id == 48) return "popup_daily_icon_baccarat_win_straight";
        else if (_id == 999) return "popup_daily_icon_total_playCount2";
        else return "icon_flag";
    }
    /// <summary>
    /// Picks the icon background from the id's tens range using exclusive bounds. So 23 gives the
    /// kaokay background, while the round values 10, 20, 30 and 40 and any id outside the ranges
    /// return "None". Ids 1 and 999 share the total background.
    /// </summary>
    public string _BackName(long _id)
    {
        if (_id == 1 || _id == 999) return "popup_daily_icon_total_bg";
        //Pokdeng - 1000
        else if (_id > 10 && _id < 20) return "popup_daily_icon_pokdeng_bg";
        //KaoKay - 2000
        else if (_id > 20 && _id < 30) return "popup_daily_icon_kaokay_bg";
        //holdem - 3000
        else if (_id > 30 && _id < 40) return "popup_daily_icon_holdem_bg";
        //Baccarat - 4000
        else if (_id > 40 && _id < 50) return "popup_daily_icon_baccarat_bg";
        else return "None";
    }
    /// <summary>
    /// Uses exactly the same range checks as _BackName to choose a title sprite, so the two methods
    /// always agree on which game group an id belongs to.
    /// </summary>
    public string _GameName(long _id)
    {
        if (_id == 1 || _id == 999) return "popup_daily_icon_total_title";
        //Pokdeng - 1000
        else if (_id > 10 && _id < 20) return "popup_daily_icon_pokdeng_title";
        //KaoKay - 2000
        else if (_id > 20 && _id < 30) return "popup_daily_icon_kaokay_title";
        //holdem - 3000
        else if (_id > 30 && _id < 40) return "popup_daily_icon_holdem_title";
        //Baccarat - 4000
        else if (_id > 40 && _id < 50) return "popup_daily_icon_baccarat_title";
        else return "None";
    }

    /// <summary>
    /// Maps each mission id to a localized description through Localization.Get. Ids 1 and 999
    /// return the same text, pairs such as 17/18 share a key, and unknown ids yield string.Empty
    /// instead of a lookup.
    /// </summary>
    public string GetMissionDesc(long _id) {

        //일일1

        if (_id == 1) return Localization.Get("P00157");

        //pokdeng-1000
        else if (_id == 11) return Localization.Get("P00158");
        else if (_id == 12) return Localization.Get("P00159");
        else if (_id == 13) return Localization.Get("P00160");
        else if (_id == 14) return Localization.Get("P00161");
        else if (_id == 15) return Localization.Get("P00162");
        else if (_id == 16) return Localization.Get("P00163");
        else if (_id == 17) return Localization.Get("P00851");
        else if (_id == 18) return Localization.Get("P00851");
        //kaokay - 2000
        else if (_id == 21) return Localization.Get("P00164");
        else if (_id == 22) return Localization.Get("P00165");
        else if (_id == 23) return Localization.Get("P00166");
        else if (_id == 24) return Localization.Get("P00167");
        else if (_id == 25) return Localization.Get("P00168");
        else if (_id == 26) return Localization.Get("P00169");
        else if (_id == 27) return Localization.Get("P00853");
        else if (_id == 28) return Localization.Get("P00853");
        //holdem - 3000
        else if (_id == 31) return Localization.Get("P00328");
        else if (_id == 32) return Localization.Get("P00329");
        else if (_id == 33) return Localization.Get("P00330");
        else if (_id == 34) return Localization.Get("P00331");
        else if (_id == 35) return Localization.Get("P00332");
        else if (_id == 36) return Localization.Get("P00333");
        else if (_id == 37) return Localization.Get("P00334");
        else if (_id == 38) return Localization.Get("PS0123");
        else if (_id == 39) return Localization.Get("PS0123");
        //Baccarat - 4000
        else if (_id == 41) return Localization.Get("P00857");
        else if (_id == 42) return Localization.Get("P00859");
        else if (_id == 43) return Localization.Get("P00861");
        else if (_id == 44) return Localization.Get("P00863");
        else if (_id == 45) return Localization.Get("P00865");
        else if (_id == 46) return Localization.Get("P00866");
        else if (_id == 47) return Localization.Get("P00868");
        else if (_id == 48) return Localization.Get("P00868");
        //일일2
        else if (_id == 999) return Localization.Get("P00157");

        else return string.Empty;
    }

    /// <summary>
    /// A zero goal would make the progress division meaningless, and a null slider means the row
    /// isn't wired. In both cases the method returns before any label or sprite changes, so the row
    /// keeps whatever it showed before.
    /// </summary>
    public void SetData(int _intPresent, int _intGoal, string _sMissionName, long _sReward, long _longID, bool is_completed)
    {
        if (_intGoal == 0 || _SliderMission == null)
        {
            return;
        }
        // Clamping keeps the ratio at most 1 and stops the label from showing more than the goal:
        // with 7 done of a goal of 5, the bar is full and reads ( 5/5 ).
        if (_intPresent > _intGoal) _intPresent = _intGoal;
        _imgMission.spriteName = this._ImgName(_longID);
        _imgMissionBack.spriteName = this._BackName(_longID);
        // Float division gives the fill amount. For example, 3 of 5 gives 0.6 and leaves _OK
        // hidden; only an exact ratio of 1, reached when present equals the goal, shows the _OK
        // button.
        float _delta = (float)_intPresent / (float)_intGoal;
        if (_delta < 1)
        {
            this._SliderMission.fillAmount = _delta;
            Utility.SetActiveNGUI(this._OK, false);
        }
        else if (_delta == 1)
        {
            this._SliderMission.fillAmount = _delta;
            Utility.SetActiveNGUI(this._OK, true);
        }


        this._labelMissionName.text = _sMissionName;
        // The reward is formatted with thousands separators by Utility.CommaNumber before display.
        this._labelMissionReward.text = Utility.CommaNumber(_sReward).ToString();
        this._labelMissionProgress.text = "( " + System.Convert.ToString(_intPresent) + "/" + System.Convert.ToString(_intGoal) + " )";
        // Stored at the end so that OnRequest later sends the id of the mission currently shown.
        this._longMissoinID = _longID;
    }

    /// <summary>
    /// Disables only the _OK button's collider, so a finished mission can't be tapped again while
    /// the button stays visible.
    /// </summary>
    public void MakeComplete()
    {
        _OK.GetComponent<BoxCollider>().enabled = false;	//disable collider
    }

    /// <summary>
    /// The collider is disabled first, so a second tap during the request is ignored. Ad rows (type
    /// 0) lock the screen and hand off to the parent popup's ad method chosen by the id. Every
    /// other row locks the screen and asks GameManager for the mission reward keyed by
    /// _longMissoinID.
    /// </summary>
    public void OnRequest()
    {
        _OK.GetComponent<BoxCollider>().enabled = false;   // prevent double-click
        if (this.type == 0) 
        {
            GameManager.Get().LockScreen();
            if (_longMissoinID == 1)
            {
                //AdColony ADS Mission
                parent.OnAdcolonyAD();
                
            }
            else if (this._longMissoinID == 2)
            {
                //Unity ADS Mission
                parent.OnUnityAD();
            }
        }
        else {
               //퀘스트 수령
            GameManager.Get().LockScreen();
            GameManager.Get().RequestReward(dravira.Packet.Type.MissionReward, _longMissoinID);
        }
    }

}
