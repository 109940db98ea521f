using UnityEngine;

public class Cell_OneAchievement : MonoBehaviour {
	
	public Achievement_star cell;	// Attach UI
    public UILabel title;			// Attach UI
    public UILabel desc;
    public GameObject tap_prog;
    public GameObject tap_done;
    public GameObject DoneStars;

	public GameObject rewards;	// star object 
	public GameObject rewards_clear;	// star object clear
    public UILabel chip1;			// star1
	public UISprite  ProgressBar;	// Attach UI : Progress bar
	public UILabel  labelProgress;	// Attach UI : Progress label
    public UI2DSprite back;
    public int type;
    public int last_level;
    public dravira.Game game;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    /// <summary>
    /// Asks for the reward of the level after last_level. For example, last_level 2 sends level 3
    /// for this type and game.
    /// </summary>
    public void Request_AchievementReward()
    {
        dravira.Packet packet = new dravira.Packet();
        packet.type = dravira.Packet.Type.AchievementReward;
        dravira.AchievementReward achievementReward = new dravira.AchievementReward();
        achievementReward.level = this.last_level + 1;
        achievementReward.type = this.type;
        achievementReward.game = this.game;
        Utility.AppendValue(packet, achievementReward);
        GameClient.Get().SendPacket(packet);
    }
}
