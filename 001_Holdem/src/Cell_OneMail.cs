/*
 * Shows one mailbox entry with its sender, reward amount and expiry time, and claims its reward
 * through GameManager when the player taps the button.
 */
using UnityEngine;

public class Cell_OneMail : Popup_Base {
	// Attach
	public UITexture		_imgUserPicture;
	public UISprite		_imgAdminPictuire;
	public Popup_Mailbox parent;
    public GameObject obj_user;
    public GameObject obj_admin;
    public GameObject obj_amount;

	public UILabel _labelAccount;
	public UILabel _labelTimer;
	public UISprite _imgItem;
	public UILabel _labelItem;
	public GameObject button;

	public long _longMailID;

	public override void Awake()
	{
		base.Awake();
	}
	
	
	// Use this for initialization
	void Start () {
	}
	
	
	// Update is called once per frame
	void Update () {
	}

	public void SetOneMail(dravira.TMailBox ll)
    {
		_labelAccount.text = ll.senderName;
		_labelItem.text = Utility.CommaNumber(ll.rewardAmount);
		// expiredAt is in Unix seconds; it is shown in local time using the default date-time
		// string format.
		_labelTimer.text = System.DateTimeOffset.FromUnixTimeSeconds(ll.expiredAt).LocalDateTime.ToString();
		Utility.SetActiveNGUI(button, true);
	}

	/// <summary>
	/// Hides the button before sending, so the claim can't be sent twice. _longMailID must already
	/// hold this mail's id.
	/// </summary>
	public void OnGetIt()
    {
        Utility.SetActiveNGUI(button, false);
        GameManager.Get().RequestReward(dravira.Packet.Type.MailBoxReward, _longMailID);
	}
}
