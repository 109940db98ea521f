/*
 * Shows a two-slot in-game chip shop priced in diamonds, for whichever game's player object was
 * handed to one of the SetShopIDs overloads. Start and DisplayProduct read the game type, player
 * and shop IDs that SetShopIDs stores. A purchase sends a BuyItem packet and locks the screen.
 * HandleEvent then takes the BuyItemResult, copies the new chip and diamond counts back into the
 * player, animates the labels and spawns reward icons. FixedUpdate polls the balances once a
 * second and, when a timer was requested, closes the popup after about ten seconds.
 */
using UnityEngine;
using System.Collections;
using dravira;
using System.Collections.Generic;

public class Popup_InGame_Shop : Popup_Base 
{
	public UILabel label_chips;
	public UILabel label_dia;
	
	private long myChips;
	private int myDia;
	
	public UILabel label_desc;
	
	private List<string> shopIDs = new List<string>();
	private List<TShopItem> tShopItem = new List<TShopItem>();
	
	//product1
	public UILabel label_item1_chips;
	public UISprite sprite_item1_chip;
	public UILabel label_item1_vip;
	public UILabel label_item1_bonus;
	public UISprite sprite_item1_back;
	public UILabel label_item1_price;
	public UIButton button_item1;
	
	//product2
	public UILabel label_item2_chips;
	public UISprite sprite_item2_chip;
	public UILabel label_item2_vip;
	public UILabel label_item2_bonus;
	public UISprite sprite_item2_back;
	public UILabel label_item2_price;
	public UIButton button_item2;
	
	public GameObject obj_chips;
	public GameObject obj_dia;
	
	private bool isCounterWorking = false;
	public GameObject obj_counter;
	public UILabel label_counter;
	
	private TPlayer tplayer;
	private Bet9Player Bet9tplayer;
	private HdPlayer Hdtplayer;
	private BacPlayer Bacplayer;
	
	private void Awake()
	{
		base.Awake();
		
		// Hidden by default; a SetShopIDs call with _setTimer true turns it back on.
		obj_counter.SetActive(false);
	}
	
	
	private Game_Type gameType;
	
	private void Start()
	{
		// The four listed game types read the player handed to SetShopIDs; any other type falls
		// back to GameManager's own player.
		if (gameType == Game_Type.POKDENG)
		{
			myChips = tplayer.@base.gameMoney;
			myDia = tplayer.@base.jewel;
		}
		else if (gameType == Game_Type.SYRIBEX)
		{
			myChips = Bet9tplayer.@base.gameMoney;
			myDia = Bet9tplayer.@base.jewel;
		}
		else if (gameType == Game_Type.HOLDEM)
		{
			myChips = Hdtplayer.@base.gameMoney;
			myDia = Hdtplayer.@base.jewel;
		}
		else if (gameType == Game_Type.BACCARA)
		{
			myChips = Bacplayer.@base.gameMoney;
			myDia = Bacplayer.@base.jewel;
		}
		else
		{
			MyPlayer player = GameManager.Get().myPlayer;
			
			myChips = player.tplayer.@base.gameMoney;
			myDia = player.tplayer.@base.jewel;
		}
		
		// Refresh and SetMoney/SetDiamond parse these texts back as the old balance, so they must
		// stay comma-formatted numbers.
		label_chips.text = Utility.CommaNumber(myChips);
		label_dia.text = Utility.CommaNumber(myDia);
		
		this.DisplayProduct();
	}
	
	/// <summary>
	/// fDeltaTime counts down to the next Refresh: it is reset to 1 second, or to 5 after a
	/// purchase request. fCloseTime counts down to the timed auto-close.
	/// </summary>
	float fDeltaTime = 1f;
	float fCloseTime = 10f;
	
	private void FixedUpdate()
	{
		// Inside FixedUpdate, Unity returns the fixed timestep from Time.deltaTime, so both
		// countdowns advance in fixed steps.
		fDeltaTime -= Time.deltaTime;
		fCloseTime -= Time.deltaTime;
		
		if( fDeltaTime < 0f )
		{
			Refresh();
			fDeltaTime = 1f;
		}
		
		if( isCounterWorking )
		{
			// {0:0} rounds the remaining seconds, so 3.6 shows as 4.
			label_counter.text = string.Format("{0:0}", fCloseTime);
			
			if (fCloseTime < 0 )
			{
				label_counter.text = "0";
				this.OnCancel();
			}
		}
	}
	
	/// <summary>
	/// Compares the balances shown on the labels with the player's current ones. A rise is animated
	/// through SetMoney/SetDiamond, a drop is written at once, and no change leaves the label
	/// alone. Only the four game types are checked; for any other type both diffs stay 0 and
	/// myChips/myDia keep their values.
	/// </summary>
	void Refresh()
	{
		long diff = 0;
		long diamondDiff = 0;
		
		// Update player money, diamond
		{
			// Money
			string strtemp = label_chips.text.Replace(",", string.Empty);
			// Commas are stripped first because the label holds the formatted text; long.Parse
			// throws if anything other than digits remains.
			long oldChips = long.Parse(strtemp);
			
			if (gameType == Game_Type.POKDENG)
			{
				diff = tplayer.@base.gameMoney - oldChips;
				myChips = tplayer.@base.gameMoney;
			}
			else if (gameType == Game_Type.SYRIBEX)
			{
				diff = Bet9tplayer.@base.gameMoney - oldChips;
				myChips = Bet9tplayer.@base.gameMoney;
			}
			else if (gameType == Game_Type.HOLDEM)
			{
				diff = Hdtplayer.@base.gameMoney - oldChips;
				myChips = Hdtplayer.@base.gameMoney;
			}
			else if (gameType == Game_Type.BACCARA)
			{
				diff = Bacplayer.@base.gameMoney - oldChips;
				myChips = Bacplayer.@base.gameMoney;
			}
		}
		
		{
			// Diamond
			string strtemp = label_dia.text.Replace(",", string.Empty);
			long oldDiamond = long.Parse(strtemp);
			
			if (gameType == Game_Type.POKDENG)
			{
				diamondDiff = tplayer.@base.jewel - oldDiamond;
				myDia = tplayer.@base.jewel;
			}
			else if (gameType == Game_Type.SYRIBEX)
			{
				diamondDiff = Bet9tplayer.@base.jewel - oldDiamond;
				myDia = Bet9tplayer.@base.jewel;
			}
			else if (gameType == Game_Type.HOLDEM)
			{
				diamondDiff = Hdtplayer.@base.jewel - oldDiamond;
				myDia = Hdtplayer.@base.jewel;
			}
			else if (gameType == Game_Type.BACCARA)
			{
				diamondDiff = Bacplayer.@base.jewel - oldDiamond;
				myDia = Bacplayer.@base.jewel;
			}
		}
		
		if( diff > 0 )
		{
			this.SetMoney( myChips, 1 );
		}
		else if( diff < 0 )
		{
			label_chips.text = Utility.CommaNumber(myChips);
		}
		
		if( diamondDiff > 0 )
		{
			this.SetDiamond( myDia, 1 );
		}
		else if( diamondDiff < 0 )
		{
			label_dia.text = Utility.CommaNumber(myDia);
		}
	}
	
	private void DisplayProduct()
	{
		// Fills both product slots from the two items in GameManager's shop list whose IDs match
		// shopIDs[0] and shopIDs[1]. shopIDs needs at least two entries. List.Find returns null
		// when no ID matches, and reading that item's fields then throws.
		List<TShopItem> itemList = GameManager.Get().shopItems;
		
		int vip = 1;
		if (gameType == Game_Type.POKDENG)
		{
			vip = tplayer.@base.vip.grade;
		}
		else if (gameType == Game_Type.SYRIBEX)
		{
			vip = Bet9tplayer.@base.vip.grade;
		}
		else if (gameType == Game_Type.HOLDEM)
		{
			vip = Hdtplayer.@base.vip.grade;
		}
		else if (gameType == Game_Type.BACCARA)
		{
			vip = Bacplayer.@base.vip.grade;
		}
		else
		{	
			MyPlayer player = GameManager.Get().myPlayer;
			vip = player.tplayer.@base.vip.grade;
		}
		
		tShopItem.Clear();
		
		TShopItem item1 = itemList.Find(obj => obj.id == shopIDs[0]);
		tShopItem.Add(item1);
		
		TShopItem item2 = itemList.Find(obj => obj.id == shopIDs[1]);
		tShopItem.Add(item2);
		
		label_item1_chips.text = Utility.CommaNumber(tShopItem[0].chips);
		sprite_item1_chip.spriteName = this.GetChipSpriteName(tShopItem[0].id);
		// A grade below 5 hides the VIP tag and uses the normal sale background; grade 5 and up
		// shows the tag and the VIP background.
		label_item1_vip.alpha = vip < 5 ? 0f : 1f;
		label_item1_bonus.text = tShopItem[0].salesDesc;
		sprite_item1_back.spriteName = vip < 5 ?  "popup_shop_sale_bg" : "popup_shop_sale_bg_vip";
		label_item1_price.text = tShopItem[0].money;
		
		// The sale background and bonus text are hidden only when the sale description is exactly
		// "+0%".
		float alphas = (tShopItem[0].salesDesc != "+0%") ? 1f : 0f;
		sprite_item1_back.alpha = alphas;
		label_item1_bonus.alpha = alphas;
		
		// The price string is parsed as an int and compared with the diamond balance. For example,
		// 40 diamonds against a price of 50 disables the button, while 50 against 50 enables it.
		button_item1.enabled = (myDia < int.Parse(tShopItem[0].money)) ? false : true;
		
		label_item2_chips.text = Utility.CommaNumber(tShopItem[1].chips);
		sprite_item2_chip.spriteName = this.GetChipSpriteName(tShopItem[1].id);
		label_item2_vip.alpha = vip < 5 ? 0f : 1f;
		label_item2_bonus.text = tShopItem[1].salesDesc;
		sprite_item2_back.spriteName = vip < 5 ?  "popup_shop_sale_bg" : "popup_shop_sale_bg_vip";
		label_item2_price.text = tShopItem[1].money;
		
		alphas = (tShopItem[1].salesDesc != "+0%") ? 1f : 0f;
		sprite_item2_back.alpha = alphas;
		label_item2_bonus.alpha = alphas;
		
		button_item2.enabled = (myDia < int.Parse(tShopItem[1].money)) ? false : true;
		
		// A timed shop shows its own message; otherwise the text depends on whether the first
		// slot's price is affordable.
		if( this.isCounterWorking )
		{
			label_desc.text = Localization.Get("P00831");
		}
		else
		{
			label_desc.text = myDia < int.Parse(tShopItem[0].money) ? Localization.Get("P00467") : Localization.Get("P00677");
		}
		
	}
	
	/// <summary>
	/// Button handler: "product_1" buys the first slot and any other string buys the second. The
	/// screen stays locked until HandleEvent receives BuyItemResult.
	/// </summary>
	public void OnBuyChip(string _button)
	{
		PlayFX("SE_Button");
		
		GameManager.Get().LockScreen();
		
		Packet packet = new Packet();
		
		BuyItem reqPacket = new BuyItem();
		packet.type = Packet.Type.BuyItem;
		
		if (_button == "product_1")
		{
			reqPacket.id = tShopItem[0].id;
			reqPacket.type = tShopItem[0].type;
		}
		else
		{
			reqPacket.id = tShopItem[1].id;
			reqPacket.type = tShopItem[1].type;
		}
		
		// Pushes the next Refresh poll back to 5 seconds. If the result is handled first,
		// HandleEvent has already updated the labels, so the later poll finds no difference.
		fDeltaTime = 5f;
		Utility.AppendValue(packet, reqPacket);
		GameClient.Get().SendPacket(packet);
	}
	
	/// <summary>
	/// Each overload copies the IDs, switches the countdown on or off, and records the player
	/// object and game type that Start, Refresh, DisplayProduct and HandleEvent will read.
	/// </summary>
	public void SetShopIDs(List<string> _shopIDs, BacPlayer _tplayer, bool _setTimer = false)
	{
		this.shopIDs.Clear();
		this.shopIDs.AddRange(_shopIDs);
		
		isCounterWorking = _setTimer;
		obj_counter.SetActive(_setTimer);
		
		Bacplayer = _tplayer;
		gameType = Game_Type.BACCARA;
	}
	
	/// <summary>
	/// Same as the overload above, for the POKDENG player.
	/// </summary>
	public void SetShopIDs(List<string> _shopIDs, TPlayer _tplayer, bool _setTimer = false)
	{
		this.shopIDs.Clear();
		this.shopIDs.AddRange(_shopIDs);
		
		isCounterWorking = _setTimer;
		obj_counter.SetActive(_setTimer);
		
		tplayer = _tplayer;
		gameType = Game_Type.POKDENG;
	}
	
	/// <summary>
	/// Same as the overloads above, for the HOLDEM player.
	/// </summary>
	public void SetShopIDs(List<string> _shopIDs, HdPlayer _tplayer, bool _setTimer = false)
	{
		this.shopIDs.Clear();
		this.shopIDs.AddRange(_shopIDs);
		
		isCounterWorking = _setTimer;
		obj_counter.SetActive(_setTimer);
		
		Hdtplayer = _tplayer;
		gameType = Game_Type.HOLDEM;
	}
	
	/// <summary>
	/// Same as the overloads above, for the SYRIBEX player.
	/// </summary>
	public void SetShopIDs(List<string> _shopIDs, Bet9Player _tplayer, bool _setTimer = false)
	{
		this.shopIDs.Clear();
		this.shopIDs.AddRange(_shopIDs);
		
		isCounterWorking = _setTimer;
		obj_counter.SetActive(_setTimer);
		
		Bet9tplayer = _tplayer;
		gameType = Game_Type.SYRIBEX;
	}
	
	#region Subroutines
	/// <summary>
	/// Maps a shop item ID to the chip sprite shown in its slot. Several IDs share a sprite, and an
	/// unknown ID gives an empty name.
	/// </summary>
	private string GetChipSpriteName(string _itemName)
	{
		if (_itemName == "ingame_chip_08")
		{
			return "chip_01";
		}
		else if (_itemName == "ingame_chip_07")
		{
			return "chip_01";
		}
		else if (_itemName == "ingame_chip_06")
		{
			return "chip_04";
		}
		else if (_itemName == "ingame_chip_05")
		{
			return "chip_06";
		}
		else if (_itemName == "ingame_chip_04")
		{
			return "chip_07";
		}
		else if (_itemName == "ingame_chip_03")
		{
			return "chip_08";
		}
		else if (_itemName == "ingame_chip_02")
		{
			return "chip_10";
		}
		else if (_itemName == "ingame_chip_01")
		{
			return "chip_11";
		}
		else if (_itemName == "ingame_chip_00")
		{
			return "chip_11";
		}
		
		return string.Empty;
	}
	#endregion
	
	/// <summary>
	/// Only BuyItemResult packets are handled. The screen unlocks whatever the status, but balances
	/// change only on success.
	/// </summary>
	public override void HandleEvent(GameEvent e)
	{
		if (e.type == GameEventType.SOCKET_GOT_PACKET)
		{
			Packet packet = e.args[0] as Packet;
			
			if (packet.type == Packet.Type.BuyItemResult)
			{
				BuyItemResult res = Utility.GetExtensible<BuyItemResult>(packet);
				// OnBuyChip locked the screen until this answer.
				GameManager.Get().UnlockScreen();
				
				if (StatusCode.isSuccess(res.status))
				{
					
					if( gameType == Game_Type.POKDENG )
					{
						// POKDENG replaces the whole player reference with the one from the reply;
						// the other types copy only chips and diamonds into the existing object.
						tplayer = res.player;
					}
					else if( gameType == Game_Type.SYRIBEX )
					{
						this.Bet9tplayer.@base.gameMoney = res.player.@base.gameMoney;
						this.Bet9tplayer.@base.jewel = res.player.@base.jewel;
					}
					else if( gameType == Game_Type.HOLDEM )
					{
						this.Hdtplayer.@base.gameMoney = res.player.@base.gameMoney;
						this.Hdtplayer.@base.jewel = res.player.@base.jewel;
					}
					else if( gameType == Game_Type.BACCARA )
					{
						this.Bacplayer.@base.gameMoney = res.player.@base.gameMoney;
						this.Bacplayer.@base.jewel = res.player.@base.jewel;
						
						// For baccarat, the new balances also go into the room's player and into
						// GameManager's own player.
						GameManager.Get().bacRoom.myTPlayer.@base.gameMoney = res.player.@base.gameMoney;
						GameManager.Get().bacRoom.myTPlayer.@base.jewel = res.player.@base.jewel;
						
						GameManager.Get().myPlayer.HandleTPlayer(res.player); // reflect chips and diamond to my player
					}
					
					// Gains are measured against myChips/myDia from before this reply, since those
					// fields are overwritten below. For example, 1,000 before and 6,000 after
					// spawns reward chips for a gain of 5,000.
					long chips = res.player.@base.gameMoney - this.myChips;
					long diamond = res.player.@base.jewel - myDia;
					
					if (chips > 0)
					{
						this.MakeRewards(Constants.CHIPS, chips, 0.1f);
					}
					
					// Rises are animated and drops are written immediately, as SetMoney/SetDiamond
					// decide.
					this.SetMoney(res.player.@base.gameMoney, 0);
					this.SetDiamond(res.player.@base.jewel, 0);
					
					myDia = res.player.@base.jewel;
					myChips = res.player.@base.gameMoney;
					
					label_desc.text = myDia < int.Parse(tShopItem[0].money) ? Localization.Get("P00467") : Localization.Get("P00677");
					
					// The timer is switched off after a successful purchase, so the countdown
					// label disappears and the auto-close stops.
					isCounterWorking = false;
					obj_counter.SetActive(false);
				}
			}
			
		}
	}
	
	#region Subroutines
	
	/// <summary>
	/// chips text에 애니메이션 하는 것
	/// </summary>
	/// <param name="money"></param>
	/// 
	private void SetMoney(long money, int _type = 0)
	{
		// The label's current text is the start value. The animation length comes from a step
		// count: 100,000 or more uses CREATE_MOST, 10,000 or more CREATE_MORE, 1,000 or more
		// CREATE_MANY, and a smaller gain uses the gain itself. Each step counts 0.1 s, so a gain
		// of 7 runs for 0.7 s.
		string strOldMoney = label_chips.text.Replace (",", string.Empty);
		long oldMoney = long.Parse (strOldMoney);
		long diff = money - oldMoney;
		
		if (diff <= 0)
		{
			label_chips.text = string.Format("{0:#,##0}", money);
		}
		else
		{
			float temp;
			if (diff >= 100000)
			{
				temp = Constants.CREATE_MOST;
			}
			else if (diff >= 10000)
			{
				temp = Constants.CREATE_MORE;
			}
			else if (diff >= 1000)
			{
				temp = Constants.CREATE_MANY;
			}
			else
			{
				temp = diff;
			}
			
			float time = temp * 0.1f;
			StartCoroutine( SetRunningNumber(label_chips, null, oldMoney, money, time, _type) );
			
		}
	}
	
	private void SetDiamond(long diamond, int _type = 0)
	{
		// Works like SetMoney, with diamond thresholds of 1,000, 50 and 5. For example, a gain of
		// 3 runs for 0.3 s.
		string strOldDiamond = label_dia.text.Replace (",", string.Empty);
		long oldDiamond = long.Parse (strOldDiamond);
		long diff = diamond - oldDiamond;
		
		if (diff <= 0)
		{
			label_dia.text = string.Format("{0:#,##0}", diamond);
		}
		else
		{
			float temp;
			if (diff >= 1000)
			{
				temp = Constants.CREATE_MOST;
			}
			else if (diff >= 50)
			{
				temp = Constants.CREATE_MORE;
			}
			else if (diff >= 5)
			{
				temp = Constants.CREATE_MANY;
			}
			else
			{
				temp = diff;
			}
			
			float time = temp * 0.1f;
			StartCoroutine(SetRunningNumber(label_dia, null, oldDiamond, diamond, time, _type));
		}
	}
	
	private IEnumerator SetRunningNumber(UILabel _label, UISprite _sprite,  long _sNumber, long _eNumber, float _time, int _type = 0)
	{
		// Counts the label from _sNumber to _eNumber over _time seconds, showing one value per
		// frame with a yellow outline, and writes the exact end value after the loop. With _time
		// 0, the first step divides by zero and the loop ends after one frame.
		float fDeltaTime = 0f;
		float fTotalTime = _time;
		
		float fCurValue = 0f;
		float fStep = 0f;
		
		while( fStep < 1f )
		{
			fDeltaTime += Time.deltaTime;
			fStep = fDeltaTime / fTotalTime;
			fCurValue = Utility.LongLerp (_sNumber, _eNumber, fStep);
			
			int fsize = _label.fontSize;
			Color ocolor = _label.color;
			int esize = fsize;
			
			
			_label.fontSize = esize;
			_label.effectStyle = UILabel.Effect.Outline;
			_label.effectDistance = new Vector2 (1, 1);
			_label.effectColor = Color.yellow;
			_label.text = string.Format("{0:#,##0}", fCurValue);
			
			yield return null;
			
			// Runs after the frame is shown and restores size, colour and effect, so the outline
			// only appears while counting.
			_label.fontSize = fsize;
			_label.color = ocolor;
			_label.effectStyle = UILabel.Effect.None;
		}
		
		_label.text = string.Format("{0:#,##0}", _eNumber);
	}
	
	/// <summary>
	/// _number is the amount gained; it only decides how many reward icons appear.
	/// </summary>
	public void MakeRewards(int _rewardType, long _number = 1000, float _time = 0.1f)
	{
		StartCoroutine(this.MakeReward(_rewardType, _number, _time));
	}
	
	private IEnumerator MakeReward(int _rewardType, long _chips = 1, float _time = 0.1f)
	{
		// Any type other than CHIPS uses the diamond template, but only CHIPS and DIAMOND get a
		// nonzero count, so other types spawn nothing.
		GameObject obj = (_rewardType == Constants.CHIPS) ? obj_chips : obj_dia;
		
		// 100000, 10000, 1000, 1
		int rewardNumber = 0;
		
		if (_rewardType == Constants.CHIPS)
		{
			if (_chips >= 100000)
			{
				rewardNumber = Constants.CREATE_MOST;
			}
			else if (_chips >= 10000)
			{
				rewardNumber = Constants.CREATE_MORE;
			}
			else if (_chips >= 1000)
			{
				rewardNumber = Constants.CREATE_MANY;
			}
			else
			{
				// Below 1,000 there is one icon per chip, so 250 chips spawn 250 icons.
				rewardNumber = (int)_chips;
			}
		}
		else if (_rewardType == Constants.DIAMOND)
		{
			if (_chips >= 1000)
			{
				rewardNumber = Constants.CREATE_MOST;
			}
			else if (_chips >= 500)
			{
				rewardNumber = Constants.CREATE_MORE;
			}
			else if (_chips >= 5)
			{
				rewardNumber = Constants.CREATE_MANY;
			}
			else
			{
				rewardNumber = (int)_chips;
			}
		}
		
		for (int i = 0; i < rewardNumber; ++i)
		{
			// Schedules the sound 1 s after each spawn instead of at the moment of spawning.
			CoroutineManager.PerformWithDelay(()=> 
			                                  {
				if( _rewardType == Constants.CHIPS )
				{
					PlayFX("SE_Savingchips");
				}
				else
				{
					PlayFX("SE_Savingdias");
				}
			}, 1f);
			
			// Each copy is parented to this popup at unit scale and destroyed 1.7 s later; copies
			// appear _time seconds apart.
			GameObject chip = GameObject.Instantiate (obj, Vector3.zero, transform.rotation) as GameObject;
			chip.transform.parent = transform;
			chip.transform.localScale = Vector3.one;
			Utility.SetActiveNGUI( chip, true );
			GameObject.Destroy( chip, 1.7f );
			
			yield return new WaitForSeconds (_time);
		}
	}
	#endregion
}
