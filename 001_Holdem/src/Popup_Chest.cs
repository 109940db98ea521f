/*
 * Drives a chest-opening screen. It mirrors the player's chips, keys and diamonds into labels and
 * fills the chest cells from a BoxInfoResult packet. A chest button sends an OpenBox request, and
 * the OpenBoxResult reply is then played out. OnBuy disables every chest cell button until the
 * reply comes back: a success re-enables them three seconds later, and a failure re-enables them
 * at once after an alert. The open-reply handler looks up each chest's key and chip cost in the
 * boxinfo list cached from the info reply, so the info packet must arrive first. Chip and diamond
 * gains are animated by SetRunningNumber, and the start value is read back from the label text.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using dravira;

public class Popup_Chest : Popup_Base
{

	public enum PPC_TYPE
	{
		PPC_0 = 0,
		PPC_50 = 50,
		PPC_60 = 60,
		PPC_90 = 90,
		PPC_100 = 100,
		PPC_150 = 150,
		PPC_200 = 200,
		PPC_300 = 300,
		PPC_500 = 500,
		PPC_1000 = 1000,
	};

	public UILabel label_chips;
	public UILabel label_dia;
	public UILabel label_keys;
	public UISprite sprite_chip;
	public UISprite sprite_dia;
	/// <summary>
	/// Indexed through GetIndex: slots 0 to 3 hold the bronze, silver, gold and platinum chests,
	/// and 4 to 7 hold their plus variants.
	/// </summary>
	public Cell_Chest_Box[] cellChests;

	public UIButton button_bronze;
	public UILabel label_bronze_key;
	public UILabel label_bronze_chips;
	public UILabel label_remain;
	
	public UIButton button_silver;
	public UILabel label_silver_key;
	public UILabel label_silver_chips;
	
	public UIButton button_gold;
	public UILabel label_gold_key;
	public UILabel label_gold_chips;
	
	public UIButton button_platinum;
	public UILabel label_platinum_key;
	public UILabel label_platinum_chips;

	public ChestBoxManager boxMrg;
	public Cell_New_Message cell_newMsg;

	private int new_ppcCount;

	/// <summary>
	/// Stays null until the first BoxInfoResult. Both OpenBoxResult branches search it by item type
	/// to get the chest's key and chip cost.
	/// </summary>
	private List<TBoxInfo> boxinfo;
	private int bronze_remain;

	public UISprite sprite_newMark;

	public UIScrollView scrollView;

	private long chips;
	private long keys;
	private long dia;
	/// <summary>
	/// The setter writes the formatted label before storing the value, so assigning mychips keeps
	/// the label and the field in step. The format puts thousands separators in, so 1234567 shows
	/// as "1,234,567" and zero shows as "0". SetMoney later strips those commas to parse the label
	/// back.
	/// </summary>
	private long mychips
	{
		set
		{
			label_chips.text = string.Format("{0:#,##0}", value);
			chips = value;
		}
		get
		{
			return chips;
		}
	}

	private long mykeys
	{
		set
		{
			label_keys.text = string.Format("{0:#,##0}", value);
			keys = value;
		}
		get
		{
			return keys;
		}
	}

	private long mydia
	{
		set
		{
			label_dia.text = string.Format("{0:#,##0}", value);
			dia = value;
		}
		get
		{
			return dia;
		}
	}

	/// <summary>
	/// Seeds the three balances from the player's base record, so the labels are filled before any
	/// packet arrives.
	/// </summary>
	public override void Awake ()
	{
		base.Awake ();

		mychips = GameManager.Get ().myPlayer.tplayer.@base.gameMoney;
		mykeys = GameManager.Get ().myPlayer.tplayer.@base.key;
		mydia =  GameManager.Get ().myPlayer.tplayer.@base.jewel;
	}

	// Use this for initialization
	void Start ()
	{
		AudioController.StopMusic ();
		AudioController.PlayMusic ("B_Chest_view");

		// The badge count starts at zero and is hidden, and it stays that way until a
		// BoxInfoResult reports newCount.
		new_ppcCount = 0;
		Utility.SetActive (cell_newMsg, new_ppcCount > 0);
		Utility.SetActive (sprite_newMark, false);
	}
	
	void FixedUpdate ()
	{
	
	}

	/// <summary>
	/// Maps a box item-type constant to its cellChests slot. Any type not listed returns -1.
	/// </summary>
	int GetIndex(int _itemType)
	{
		if( _itemType == Constants.BRONZE_BOX)
		{
			return 0;
		}
		else if( _itemType == Constants.SILVER_BOX)
		{
			return 1;
		}
		else if( _itemType == Constants.GOLD_BOX)
		{
			return 2;
		}
		else if( _itemType == Constants.PLATINUM_BOX)
		{
			return 3;
		}
		else if( _itemType == Constants.BRONZE_PLUS_BOX)
		{
			return 4;
		}
		else if( _itemType == Constants.SILVER_PLUS_BOX)
		{
			return 5;
		}
		else if( _itemType == Constants.GOLD_PLUS_BOX)
		{
			return 6;
		}
		else if( _itemType == Constants.PLATINUM_PLUS_BOX)
		{
			return 7;
		}
		return -1;
	}

	public override void HandleEvent (GameEvent e)
	{
		if( e.type == GameEventType.SOCKET_GOT_PACKET )
		{
			Packet pack = e.args[0] as Packet;
			if( pack.type == Packet.Type.BoxInfoResult)
			{
				BoxInfoResult boxInfoResult = Utility.GetExtensible<BoxInfoResult>(pack);
				
				// Each info reply replaces the cached list, so later cost lookups use the latest
				// costs.
				boxinfo = boxInfoResult.boxes;
				
				new_ppcCount = boxInfoResult.newCount;

				cell_newMsg.SetCornerMark(new_ppcCount,0.0f);

				Utility.SetActive (cell_newMsg, new_ppcCount > 0);
					
				if( boxInfoResult.isTutorialView)
				{
					Popup_Box_Tutorial popup = GameManager.Get().ShowPopup("Popup_Box_Tutorial") as Popup_Box_Tutorial;
				}

				// Each box entry writes its key and chip cost into both the cell's fields and its
				// labels, so a cell missing from the reply keeps its earlier values.
				foreach (TBoxInfo box in boxInfoResult.boxes)
				{
					int index = GetIndex(box.itemType);
					cellChests[index].keys = box.keys;
					cellChests[index].label_key_amount.text = string.Format("{0:#,##0}", box.keys);
					cellChests[index].chips = box.chips;
					cellChests[index].label_chip_amount.text = string.Format("{0:#,##0}", box.chips);
				}
				
				GameManager.Get().UnlockScreen();
			}
			else if ( pack.type == Packet.Type.OpenBoxResult)
			{
				OpenBoxResult openBoxResult = Utility.GetExtensible<OpenBoxResult>(pack);
				
				// PS0000 marks success. Any other status goes to the alert branch below.
				if( openBoxResult.status == Constants.PS0000)
				{
					// The callback stays null when bCanGetPPC is true, and also for reward types
					// other than chips, diamond or PPOINT. It is handed to boxMrg.MakeBox together
					// with the 0.1f argument.
					EventDelegate.Callback callback = null;
					if( !openBoxResult.bCanGetPPC)
					{
						if( openBoxResult.rewardType == Constants.CHIPS)
						{
							callback = () => {
								GameManager.Get ().SetWalletLabel (openBoxResult.money);
								SetMoney(openBoxResult.money);
							};
						}
						else if( openBoxResult.rewardType == Constants.DIAMOND)
						{
							callback = () => {
								GameManager.Get ().SetDiamond (openBoxResult.jewel);
								SetDiamond(openBoxResult.jewel);
							};
						}
						else if ( openBoxResult.rewardType == Constants.PPOINT)
						{
							callback = () => {
								GameManager.Get ().myPlayer.tplayer.@base.pPoint = openBoxResult.ppoint;
							};
						}


						if( openBoxResult.rewardType == Constants.PPOINT)
						{
							boxMrg.MakeBox(false, openBoxResult.itemType, openBoxResult.rewardType, openBoxResult.rewardAmount, callback, 0.1f);
						}
						else
						{
							boxMrg.MakeBox(false, openBoxResult.itemType, openBoxResult.rewardType, openBoxResult.rewardAmount, callback, 0.1f);
						}
					}
					else
					{
						// In this path, the GameManager wallet and diamond labels are set right
						// away from the reply instead of through a callback.
						boxMrg.MakeBox(true, openBoxResult.itemType, openBoxResult.rewardType, openBoxResult.rewardAmount, callback, 0.1f);
						GameManager.Get ().SetWalletLabel (openBoxResult.money);
						GameManager.Get ().SetDiamond (openBoxResult.jewel);
					}

					// The keys are subtracted locally from the cached count; the chips are read
					// from the reply. Find returns null for an item type missing from boxinfo, and
					// the next line would then throw.
					TBoxInfo info = boxinfo.Find( obj => obj.itemType == openBoxResult.itemType);
					// The key cost is subtracted from the local count through the setter, which
					// also updates the label. For example, 10 keys and a chest costing 3 leaves 7.
					// The result is then written back to the player record as an int.
					mykeys -= info.keys;
					mychips = openBoxResult.money;

					GameManager.Get ().SetWalletLabel (mychips);
					GameManager.Get().myPlayer.tplayer.@base.key = (int)mykeys;
					
					
					// Re-enables the chest buttons that OnBuy turned off, three seconds after the
					// result arrives.
					CoroutineManager.PerformWithDelay(()=>
					                                  {
						foreach( Cell_Chest_Box box in cellChests)
						{
							box.button.enabled = true;
						}
					},3.0f);
				}
				else
				{
					// The failure message is chosen by comparing the cached costs with the local
					// balances. For example, chips 500 against a cost of 1000, and keys 5 against
					// a cost of 2, gives chipCheck true and keyCheck false, which selects the
					// PS0018 text.
					TBoxInfo info = boxinfo.Find( obj => obj.itemType == openBoxResult.itemType);
					bool chipCheck = info.chips <= mychips ? false : true; // false면 OK
					bool keyCheck = info.keys <= mykeys ? false : true; // false면 OK
					
					string desc = null;
					
					// This is true only when both checks are true, meaning both chips and keys are
					// short. If neither is short, the server status itself is used as the
					// localization key.
					if( chipCheck && keyCheck != false)
					{
						desc = Localization.Get("P00466");
					}
					else if( chipCheck)
					{
						desc = Localization.Get("PS0018");
					}
					else if( keyCheck)
					{
						desc = Localization.Get("P00465");
					}
					else
					{
						desc = Localization.Get(openBoxResult.status);
					}
					
					GameManager.Get ().ShowAlertDefault(desc
					                                    ,desc
					                                    ,Popup_Alert_Default.Type.TITLE_ONE_BUTTON
					                                    ,false
					                                    ,null,null);
					
					// After a failure the buttons come back immediately rather than after the
					// three-second delay.
					foreach( Cell_Chest_Box box in cellChests)
					{
						box.button.enabled = true;
					}
				}
			}
		}
		else if( e.type == GameEventType.PPCVIEW_UPDATED_SUB)
		{
			// The view-updated events move the badge count by one each. The badge is hidden
			// whenever the count is zero or below.
			new_ppcCount--;
			cell_newMsg.SetCornerMark(new_ppcCount,0.0f);
			Utility.SetActive (cell_newMsg, new_ppcCount > 0);
		}
		else if( e .type == GameEventType.PPCVIEW_UPDATED_ADD )
		{
			new_ppcCount++;
			cell_newMsg.SetCornerMark (new_ppcCount, 0.0f);
			Utility.SetActive (cell_newMsg, new_ppcCount > 0);
		}
        else if ( e.type == GameEventType.MY_PLAYER_UPDATED)
        {
			// A player update re-syncs both labels through the animated setters.
			SetMoney(GameManager.Get().myPlayer.tplayer.@base.gameMoney);
			SetDiamond(GameManager.Get().myPlayer.tplayer.@base.jewel);
        }
	}

	/// <summary>
	/// "Chip" or "Diamond" picks which shop tab opens, through a callback on the shop popup. Any
	/// other string opens the shop with no callback.
	/// </summary>
	public void OpenShop(string _str)
	{
		PlayFX ("SE_Button");

		Popup_Shop popup = GameManager.Get ().ShowPopup ("Popup_Shop_N") as Popup_Shop;
		if( _str == "Chip")
		{
			popup.AddCallback(() => popup.OnChips());
		}
		else if( _str == "Diamond")
		{
			popup.AddCallback(() => popup.OnDiamond());
		}
		
	}

	/// <summary>
	/// Maps the button's string to an item type. The four base names use REFUND and the _PLUS names
	/// use PLUS_REFUND. An unrecognised string sends the OpenBox with its default fields.
	/// </summary>
	public void OnBuy(string _box)
	{
		PlayFX ("SE_Button");

        Packet pack = new Packet();
        pack.type = Packet.Type.OpenBox;

        OpenBox send = new OpenBox();

        if (_box == "BRONZE")
        {
			send.itemType = Constants.BRONZE_BOX;
			send.eventType = Constants.REFUND;
        }
        else if (_box == "SILVER")
        {
			send.itemType = Constants.SILVER_BOX ;
			send.eventType = Constants.REFUND;
        }
        else if (_box == "GOLD")
        {
			send.itemType = Constants.GOLD_BOX ;
			send.eventType = Constants.REFUND;
        }
        else if (_box == "PLATINUM")
        {
			send.itemType = Constants.PLATINUM_BOX ;
			send.eventType = Constants.REFUND;
        }
		else if ( _box == "BRONZE_PLUS")
		{
			send.itemType = Constants.BRONZE_PLUS_BOX;
			send.eventType = Constants.PLUS_REFUND;
		}
		else if ( _box == "SILVER_PLUS")
		{
			send.itemType = Constants.SILVER_PLUS_BOX;
			send.eventType = Constants.PLUS_REFUND;
		}
		else if ( _box == "GOLD_PLUS")
		{
			send.itemType = Constants.GOLD_PLUS_BOX;
			send.eventType = Constants.PLUS_REFUND;
		}
		else if ( _box == "PLATINUM_PLUS")
		{
			send.itemType = Constants.PLATINUM_PLUS_BOX;
			send.eventType = Constants.PLUS_REFUND;
		}

        Utility.AppendValue(pack, send);
        GameClient.Get().SendPacket(pack);


		// Turns every chest button off until the OpenBoxResult handler turns them back on, so only
		// one open request is in flight at a time.
		foreach( Cell_Chest_Box box in cellChests)
		{
			box.button.enabled = false;
		}

		
	}

	/// <summary>
	/// Opens the history popup, asks the server for PlayerPPC data, and locks the screen while the
	/// reply is pending.
	/// </summary>
	public void OnMyInfo()
	{
		PlayFX ("SE_Button");

        Popup_Prize_History popup = GameManager.Get().ShowPopup("Popup_Prize_History") as Popup_Prize_History;

        Packet pack = new Packet();
        pack.type = Packet.Type.PlayerPPC;

        GameClient.Get().SendPacket(pack);

		GameManager.Get ().LockScreen ();
	}

	/// <summary>
	/// Parses the current label as the start value. If the balance falls or stays the same, the
	/// player record and the label are set at once. If it rises, the animation length comes from
	/// the size of the gain: 100000 or more uses CREATE_MOST, 10000 or more uses CREATE_MORE, 1000
	/// or more uses CREATE_MANY, and anything smaller uses the gain itself, all times 0.1 s. A gain
	/// of 7 therefore animates for 0.7 s. Only the non-increasing path writes gameMoney here.
	/// </summary>
	void SetMoney(long money)
	{
		string numString = label_chips.text.Replace (",", string.Empty);
		long cash = long.Parse (numString);

		long target = money - cash;

		if (target <= 0) {
			GameManager.Get ().myPlayer.tplayer.@base.gameMoney = money;
			label_chips.text = string.Format ("{0:#,##0}", money);
		} else {
			float index;
			if (target >= 100000) {
				index = Constants.CREATE_MOST;
			} else if (target >= 10000) {
				index = Constants.CREATE_MORE;
			} else if (target >= 1000) {
				index = Constants.CREATE_MANY;
			} else {
				index = target;
			}

			float ui_time = index * 0.1f;

			StartCoroutine (
				SetRunningNumber (label_chips, sprite_chip, cash, money, ui_time));
		}
	}

	/// <summary>
	/// Works like SetMoney but with diamond thresholds of 1000, 50 and 5. A gain of 3 animates for
	/// 0.3 s, and a drop writes jewel to the player record as an int.
	/// </summary>
	void SetDiamond(long diamond)
	{
		string numDia = label_dia.text.Replace (",", string.Empty);
		long dia = long.Parse (numDia);
		
		long target = diamond - dia;
		
		if (target <= 0) {
			GameManager.Get ().myPlayer.tplayer.@base.jewel = (int)diamond;
			label_dia.text = string.Format ("{0:#,##0}", diamond);
		} else {
			float index;
			if (target >= 1000) {
				index = Constants.CREATE_MOST;
			} else if (target >= 50) {
				index = Constants.CREATE_MORE;
			} else if (target >= 5) {
				index = Constants.CREATE_MANY;
			} else {
				index = target;
			}
			
			float ui_time = index * 0.1f;
			
			StartCoroutine (
				SetRunningNumber (label_dia, sprite_dia, dia, diamond, ui_time));
		}
	}

	/// <summary>
	/// Each frame, the progress fStep is the elapsed time divided by _time, and the label shows the
	/// value lerped between the start and end. During that frame the font is enlarged by 5 points
	/// with a yellow outline, and the size, colour and effect are restored after the yield. The
	/// last pass can overshoot a step of 1, so the exact end value is written after the loop.
	/// </summary>
	private IEnumerator SetRunningNumber(UILabel _label, UISprite _sprite, long _sNumber, long _eNumber, float _time)
	{
		float fDeltaTime = 0;
		float fTotalTime = _time;
		float fCurValue = 0;
		
		float fStep = 0;

		while( fStep < 1 ) {
			fDeltaTime += Time.deltaTime;
			fStep = fDeltaTime / fTotalTime;
			fCurValue = Utility.LongLerp( _sNumber, _eNumber, fStep );

			int fsize = _label.fontSize;
			Color ocolor = _label.color;
			
			int esize = fsize + 5;

			_label.fontSize = esize;
			_label.effectStyle = UILabel.Effect.Outline;
			_label.effectDistance = new Vector2(1f, 1f);
			_label.effectColor = Color.yellow;

			_label.text = string.Format("{0:#,##0}", fCurValue);

			yield return null;

			_label.fontSize = fsize;
			_label.color = ocolor;
			_label.effectStyle = UILabel.Effect.None;

		}
		_label.text = string.Format("{0:#,##0}", _eNumber);
	}
}
