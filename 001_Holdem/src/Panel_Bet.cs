/*
 * Bet chip panel. `Start` writes five amounts from the room options into the button labels and
 * into `customData` as strings. Each click handler picks one of those amounts, swaps the
 * raise-signal icon, and sends the bet through `scene.ApplyBet`. `isEnabled` grays out any button
 * whose amount the player or the dealer cannot cover. `Refresh` restores the idle icon half a
 * second later.
 */
using UnityEngine;

public class Panel_Bet : MonoBehaviour {
	public Scene_Game scene;
	public UILabel betLabel;
	public UIButton betButton;
	
	public UILabel[] betButtonLabels;
	public UISprite[] betButtonSprites;
	public CustomData[] customData;
	
	public UISprite sprite_raise_signal;
	
	/// <summary>
	/// Holds the amount sent by the next `OnApplyBet`. `Start` replaces this initial 5 with
	/// `minBat`.
	/// </summary>
	long _amount = 5;
	
	/// <summary>
	/// Assigning true can still disable everything: it is forced to false when the player's money
	/// is below `minBat`. Buttons carrying a string amount are also disabled when that amount
	/// exceeds the player's money, or exceeds the dealer's money when a dealer deck exists. For
	/// example, with 500 in hand a 1000 button is grayed.
	/// </summary>
	public bool isEnabled {
		set {
			Color enabledColor = new Color32(195, 203, 212, 255);
			Color disabledColor = new Color32(96, 92, 90, 255);
			
			Room myRoom = scene.room;
			dravira.TPlayer myPlayer = myRoom.myTPlayer;
			
			// 내가 가진 돈이 최소 배팅금으로도 배팅할수 없으면, value 를 false 로 바꿈.
			if(myPlayer.@base.gameMoney < myRoom.options.minBat) value = false;
			
			UIButton[] buttons = GetComponentsInChildren<UIButton>();
			foreach(UIButton btn in buttons) {
				string betAmountData = Utility.GetCustomData(btn) as string;
				btn.isEnabled = value;
				
				if(betAmountData != null) {
					// 내가 가진 돈이 배팅하려는 돈보다 작으면 배팅버튼 버튼 비활성
					// 혹은, 버튼에 해당하는 배팅금이 유저의 돈보다 크면 비활성
					if(myPlayer.@base.gameMoney < long.Parse(betAmountData)) btn.isEnabled = false;
					
					// 버튼의 배팅금액이 딜러가 가진 돈에 비해 더 크면 비활성
					if(btn.isEnabled) {
						if(Scene_Game.Get().dealerDeck != null) {
							if(long.Parse(betAmountData) > Scene_Game.Get().dealerDeck.tplayer.@base.gameMoney) btn.isEnabled = false;
						}
					}
				}
				
				
				UILabel[] labels = btn.GetComponentsInChildren<UILabel>();
				foreach(UILabel label in labels) {
					label.color = (btn.isEnabled == false) ? disabledColor : enabledColor;
					
					// The chip sprite index is fixed per button name; the first sprite name of
					// each pair is the enabled look.
					if(btn.name == "Max") {
						betButtonSprites[3].spriteName = btn.isEnabled ? "btn_chip_00" : "btn_chip_02";
						
					}else if(btn.name == "Min") {
						betButtonSprites[4].spriteName = btn.isEnabled ? "btn_chip_12" : "btn_chip_14";
						
					}else if(btn.name == "Button1") {
						betButtonSprites[0].spriteName = btn.isEnabled ? "btn_chip_03" : "btn_chip_05";
						
					}else if(btn.name == "Button2") {
						betButtonSprites[1].spriteName = btn.isEnabled ? "btn_chip_06" : "btn_chip_08";
						
					}else if(btn.name == "Button3") {
						betButtonSprites[2].spriteName = btn.isEnabled ? "btn_chip_09" : "btn_chip_11";
					}
				}
			}
			
			Refresh();
		}
	}
	
	public void Awake() {
	}
	
	/// <summary>
	/// Without a room nothing is set up. Index mapping: 0 is `bet3`, 1 is `bet2`, 2 is `bet1`, 3 is
	/// `maxBat`, 4 is `minBat`. The stored strings are what `isEnabled` parses back with
	/// `long.Parse`.
	/// </summary>
	public void Start() {
		Room myRoom = scene.room;
		if(myRoom == null) return;
		
		betButtonLabels[2].text = Utility.BeautyMoneyTiny(myRoom.options.bet1);
		customData[2].data = "" + myRoom.options.bet1;
		
		betButtonLabels[1].text = Utility.BeautyMoneyTiny(myRoom.options.bet2);
		customData[1].data = "" + myRoom.options.bet2;
		
		betButtonLabels[0].text = Utility.BeautyMoneyTiny(myRoom.options.bet3);
		customData[0].data = "" + myRoom.options.bet3;
		
		betButtonLabels[3].text = Utility.BeautyMoneyTiny(myRoom.options.maxBat);
		customData[3].data = "" + myRoom.options.maxBat;
		
		betButtonLabels[4].text = Utility.BeautyMoneyTiny(myRoom.options.minBat);
		customData[4].data = "" + myRoom.options.minBat;
		
		_amount = myRoom.options.minBat;
			
		sprite_raise_signal.spriteName = "icon_btn_05";
		
		Refresh();
	}
	
	/// <summary>
	/// Despite its name, this handler uses `bet3`; `OnPlus10` uses `bet2` and `OnPlus20` uses
	/// `bet1`.
	/// </summary>
	public void OnPlus1() {
		Room myRoom = scene.room;
		_amount = myRoom.options.bet3;
		sprite_raise_signal.spriteName = "icon_btn_01";
		
		OnApplyBet();
		Refresh();
	}
	
	public void OnPlus10() {
		Room myRoom = scene.room;
		_amount = myRoom.options.bet2;
		sprite_raise_signal.spriteName = "icon_btn_02";
		
		OnApplyBet();
		Refresh();
	}
	
	public void OnPlus20() {
		Room myRoom = scene.room;
		_amount = myRoom.options.bet1;
		sprite_raise_signal.spriteName = "icon_btn_03";
		
		OnApplyBet();
		Refresh();
	}
	
	/// <summary>
	/// Adds to the current amount instead of replacing it as the handlers do.
	/// </summary>
	void AddMoney(long value) {
		_amount += value;
		Refresh();
	}
	
	public void OnMax() {
		Room myRoom = scene.room;
		_amount = myRoom.options.maxBat;
		sprite_raise_signal.spriteName = "icon_btn_00";
		
		OnApplyBet();
		Refresh();
	}
	
	public void OnReset() {
		Room myRoom = scene.room;
		_amount = myRoom.options.minBat;
		sprite_raise_signal.spriteName = "icon_btn_04";
		
		OnApplyBet();
		Refresh();
	}
	
	/// <summary>
	/// Zero or negative amounts are not sent.
	/// </summary>
	public void OnApplyBet() {
		if(_amount <= 0) return;
		
		scene.ApplyBet(_amount);
	}
	
	/// <summary>
	/// The icon set by a click stays for 0.5 s, then reverts to `icon_btn_05`.
	/// </summary>
	public void Refresh() {
		CoroutineManager.PerformWithDelay(() => {
			sprite_raise_signal.spriteName = "icon_btn_05";
		}, 0.5f);
	}
}
