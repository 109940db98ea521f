/*
 * Drives the betting panel for the local player, turning the room's call amount, table money and
 * blind size into button states, labels and the bet sent through scene.ApplyBet. The isEnabled
 * setter recolours and enables every child button, then locks the preset raise buttons when
 * raising is not allowed, and ends by calling Refresh. Refresh redraws the call amount, the
 * minimum-raise label and the Call/Check caption from the same shared scene state. When it is not
 * the player's turn, fold, call and raise act as mutually exclusive pre-selections shown by marks.
 * When it is the player's turn, they send the bet at once.
 */
using System;
using UnityEngine;
using dravira;


namespace Holdem
{
	public class Panel_Bet : MonoBehaviour
	{
		public Scene_Game scene;
		public UILabel betLabel;
		public UIButton betButton;
		public UILabel[] betButtonLabels;

		public UILabel label_call;
		public UILabel label_callButton;
		public UILabel label_raise;
		public UILabel label_potButton;

		public UISprite sprite_foldMark;
		public UISprite sprite_callMark;
		public UISprite sprite_raiseMark;

		public GameObject obj_call;
		public GameObject obj_raise;

		public UIButton button_fold;
		public UIButton button_call;

		public UISprite spriteMin, spriteMax;
        public UISprite sprite_max;
        public UILabel label_max;
        public UIButton button_max;

        public UISprite sprite_full;
        public UILabel label_full;
        public UIButton button_full;

        public UISprite sprite_half;
        public UILabel label_half;
        public UIButton button_half;

        public UISprite sprite_quarter;
        public UILabel label_quarter;
        public UIButton button_quarter;

        public UISprite sprite_min;
        public UILabel label_min;
        public UIButton button_min;
		
		public UISprite sprite_raise_signal;
		public GameObject obj_minMoney;
		public UILabel label_min_money;
		/// <summary>
		/// Extra amount to raise on top of callMoney; Reset replaces this starting value with the
		/// big blind.
		/// </summary>
		private long _amount = 5;
		private bool fold, call;
		/// <summary>
		/// Only ever written: it is zeroed whenever the raise pre-selection is switched off.
		/// </summary>
		private int reserve_raise;
		private bool raise;

		public UISlider slider_pot;
		public GameObject sprite_raise;
		public GameObject sprite_potPanel;
		/// <summary>
		/// True allows raising. OnCall clears it once the player has called, and Reset or
		/// UpdateState set it back.
		/// </summary>
		public bool isCalled;
		public int potBet;
		/// <summary>
		/// Set to 4 by Reset, 2 by OnFold and 3 by OnCall.
		/// </summary>
		public int last_bet;

        /// <summary>
        /// Amount still owed to match the table: the highest bet minus what this player already put
        /// in, e.g. 1000 - 400 = 600, or 0 while max_callMoney is zero or negative.
        /// </summary>
        public long callMoney
		{
			get
			{
				return (scene.max_callMoney <= 0) ? 0 : scene.max_callMoney - scene.myDeck.lastRaiseMoney;
			}
		}
		/// <summary>
		/// The fold, call and raise setters keep at most one pre-selection true. Setting one true
		/// clears the other two, and those nested sets pass false, so the setters do not recurse
		/// further.
		/// </summary>
		public bool isEnable_fold
		{
			get
			{
				return fold;
			}
			set
			{
				if (value)
				{
					if (isEnable_call || isEnable_raise)
					{
						isEnable_call = false;
						isEnable_raise = false;
					}
				}
				fold = value;
			}
		}
		public bool isEnable_call
		{
			get
			{
				return call;
			}
			set
			{
				if (value)
				{
					if (isEnable_fold || isEnable_raise)
					{
						isEnable_fold = false;
						isEnable_raise = false;
					}
				}
				call = value;
			}
		}
		public bool isEnable_raise
		{
			get
			{
				return raise;
			}
			set
			{
				if (value)
				{
					if (isEnable_fold || isEnable_call)
					{
						isEnable_fold = false;
						isEnable_call = false;
					}
				}
				// Turning raise off also drops reserve_raise, whether or not raise was on.
				if (!value)
				{
					reserve_raise = 0;
				}
				raise = value;
			}
		}
		/// <summary>
		/// Write-only switch for the whole panel. It refreshes the call and fold marks, sets every
		/// child button's enabled state, and colours each button's labels to match.
		/// </summary>
		public bool isEnabled
		{
			set
			{
				Color32 on = new Color32 (0xb3, 0xc0, 0xd1, 255);
				Color32 off = new Color32 (0x2e, 0x2e, 0x2e, 255);
				
				HoldemRoom room = scene.room;
				HdPlayer my = room.myTPlayer;
				Utility.SetActive (sprite_callMark, isEnable_call);
				Utility.SetActive (sprite_foldMark, isEnable_fold);
				
				betLabel.color = value ? on : off;
				foreach (UIButton b in GetComponentsInChildren<UIButton>())
				{
					b.isEnabled = value;
					foreach (UILabel ul in b.GetComponentsInChildren<UILabel>())
					{
						ul.color = b.isEnabled ? on : off;
					}
				}
				// Each preset button is usable only if the stack covers its threshold. For
				// example, with a pot of 1000 and a stack of 300, Full (1000) and Half (500) are
				// disabled, but Quarter (250) stays enabled.
				if (value)
				{		
					// Pot size is read through Scene_Game.Get(), not through the scene field.
					long max_betting_money = Scene_Game.Get().total_beting_money;
					long my_total_money = room.myTPlayer.game.tableMoney;

					sprite_max.spriteName = my_total_money < callMoney ? "btn_chip_02" : "btn_chip_00";
					label_max.color = my_total_money < callMoney ? off : on;
					button_max.isEnabled = my_total_money < callMoney ? false : true;

					sprite_full.spriteName = my_total_money < max_betting_money ? "btn_chip_05" : "btn_chip_03";
					label_full.color = my_total_money < max_betting_money ? off : on;
					button_full.isEnabled = my_total_money < max_betting_money ? false : true;

					sprite_half.spriteName = my_total_money < max_betting_money / 2 ? "btn_chip_08" : "btn_chip_06";
					label_half.color = my_total_money < max_betting_money / 2 ? off : on;
					button_half.isEnabled = my_total_money < max_betting_money / 2 ? false : true;

					sprite_quarter.spriteName = my_total_money < max_betting_money / 4 ? "btn_chip_11" : "btn_chip_09";
					label_quarter.color = my_total_money < max_betting_money / 4 ? off : on;
					button_quarter.isEnabled = my_total_money < max_betting_money / 4 ? false : true;
					
					// Min needs the larger of the big blind and the call, matching what OnMin and
					// the Min direct raise set.
					sprite_min.spriteName = my_total_money < Math.Max(room.options.bigBat, callMoney) ? "btn_chip_14" : "btn_chip_12";
					label_min.color = my_total_money < Math.Max(room.options.bigBat, callMoney) ? off : on;
					button_min.isEnabled = my_total_money < Math.Max(room.options.bigBat, callMoney) ? false : true;
				}
				else
				{
					// With the panel disabled, every preset button gets the same sprite that the
					// unaffordable case uses.
					sprite_max.spriteName = "btn_chip_02";
					sprite_full.spriteName = "btn_chip_05";
					sprite_half.spriteName = "btn_chip_08";
					sprite_quarter.spriteName = "btn_chip_11";
					sprite_min.spriteName = "btn_chip_14";
					
					button_min.isEnabled = button_quarter.isEnabled = button_half.isEnabled = button_full.isEnabled = button_max.isEnabled = false;
				}

				// Raising is locked after two raises, for either blind, after calling, when the
				// stack cannot cover the call or is empty, or when it is not this player's turn.
				// The lock disables the raise and pot button groups even if the branch above
				// enabled them.
				if ((scene.myDeck.RaiseCount >= 2) || scene.myDeck.isSmBlind || scene.myDeck.isBigBlind || !isCalled
					|| callMoney > my.game.tableMoney || my.game.tableMoney == 0 || !room.isMyTurn)
				{
					foreach (UIButton b in sprite_raise.GetComponentsInChildren<UIButton>())
					{
						b.isEnabled = false;
						foreach (UILabel ul in b.GetComponentsInChildren<UILabel>())
						{
							ul.color = b.isEnabled ? on : off;
						}
					}

					foreach (UIButton b in sprite_potPanel.GetComponentsInChildren<UIButton>())
					{
						b.isEnabled = false;
						foreach (UILabel ul in b.GetComponentsInChildren<UILabel>())
						{
							ul.color = b.isEnabled ? on : off;
						}
					}
					
					Utility.SetActiveNGUI(obj_minMoney, false);
					
					sprite_max.spriteName = "btn_chip_02";
					sprite_full.spriteName = "btn_chip_05";
					sprite_half.spriteName = "btn_chip_08";
					sprite_quarter.spriteName = "btn_chip_11";
					sprite_min.spriteName = "btn_chip_14";
				}
				
				// Refresh runs last so the call label and visibility reflect the state just set.
				Refresh();
			}
		}
		
		public void Awake()
		{
		}
		
		/// <summary>
		/// Skips setup until the scene has a room.
		/// </summary>
		public void Start() 
		{
			HoldemRoom room = scene.room;
			if (room == null)
				return;
			Reset();
			Refresh();
		}
		/// <summary>
		/// Prepares the panel for a new hand: the raise amount returns to the big blind, the slider
		/// to zero, raising is allowed again, and all pre-selections and blind flags are cleared.
		/// </summary>
		public void Reset()
		{
			HoldemRoom room = scene.room;
			if (room == null)
				return;
			
			last_bet = 4;
			
			potBet = 0;
			OnPotButton();
			
			label_call.text = "$0";
			_amount = room.options.bigBat;
			slider_pot.value = 0.0f;
			
			isCalled = true;

			sprite_raise_signal.spriteName = "icon_btn_05";

			
			Reset_AutoBet();
		}
		
		/// <summary>
		/// For states 4, 8 and 12, a player still in the hand may raise again and loses any
		/// pre-selection. The call target and raise count are zeroed either way, so callMoney reads
		/// 0 afterwards.
		/// </summary>
		public void UpdateState(int state)
		{
			HdPlayer my = scene.room.myTPlayer;
			switch (state)
			{
			case 4:
			case 12:
			case 8:
				if (my.game.inGame && my.game.betType != HdBet.BetType.FOLD)
				{
					isCalled = true;
					Reset_AutoBet();
				}
				scene.max_callMoney = 0;
				scene.myDeck.RaiseCount = 0;

				potBet = 0;
				OnPotButton();
				break;
			}
		}
		/// <summary>
		/// Clears all three pre-selections and their marks. It also resets the blind flags, which
		/// removes one of the conditions that lock raising.
		/// </summary>
		public void Reset_AutoBet()
		{
			isEnable_raise = false;
			isEnable_fold = false;
			isEnable_call = false;
			Utility.SetActive(sprite_callMark, isEnable_call);
			Utility.SetActive(sprite_foldMark, isEnable_fold);
			Utility.SetActive(sprite_raiseMark, isEnable_raise);
			
			scene.myDeck.isSmBlind = false;
			scene.myDeck.isBigBlind = false;
		}
		
		private void AddMoney(long value)
		{
			_amount += value;
			Refresh();
		}
		
		/// <summary>
		/// Raise amount is the slider's fraction of the stack left after calling. For example, a
		/// stack of 1000, a call of 200 and the slider at 0.5 give 400.
		/// </summary>
		public void OnSliderPot()
		{
			HoldemRoom room = scene.room;
			
			float value = 0;
			
			if (room.myTPlayer.game.tableMoney > 0)
			{
				value = (room.myTPlayer.game.tableMoney - callMoney) * slider_pot.value;
				// Off the slider's end, uneven values are rounded to one decimal, and the cast to
				// long then drops the fraction. For example, 266.4 becomes 266.
				if (slider_pot.value != 1.0f && value % 10 > 0)
				{
					value = (float)Math.Round(value, 1);
				}
			}
			
			// A stack of zero or less leaves the amount at 0.
			_amount = (long)value;
			
			Refresh();
		}
		
		public void OnPotButton()
		{
		}

		/// <summary>
		/// Sets the smallest raise, the larger of big blind and call. For example, a big blind of
		/// 100 and a call of 250 give 250.
		/// </summary>
		public void OnMin()
		{
			HoldemRoom room = scene.room;
			_amount = Math.Max(room.options.bigBat, callMoney);
			Refresh();
		}
		
		/// <summary>
		/// Sets the raise that, added to the call, uses the whole stack.
		/// </summary>
		public void OnMax()
		{
			HoldemRoom room = scene.room;
			_amount = room.myTPlayer.game.tableMoney - callMoney;
			Refresh();
		}
		
		public void OnReset()
		{
			HoldemRoom room = scene.room;
			potBet = 0;
			OnPotButton();
			Refresh();
		}
		
		/// <summary>
		/// One-tap raise. The key picks the amount, and null or an unknown key keeps the current
		/// _amount, such as one set by the slider.
		/// </summary>
		public void OnDirectRaise(string _click = null)
		{
			if (!scene.room.isMyTurn) {
				Refresh ();
				return;
			}

			// 처음 프리플랍 배팅라운드에선 리레이즈 2연이 불가능
			if( scene.room.troom.bettingCount < 2 && scene.room.state == 2){
                return;
            }


			HoldemRoom room = scene.room;
			long max_betting_money = Scene_Game.Get().total_beting_money;

			if(_click == "Max"){
				_amount = room.myTPlayer.game.tableMoney - callMoney;
				sprite_raise_signal.spriteName = "icon_btn_00";
			}else if(_click == "Min"){
				_amount = Math.Max(room.options.bigBat, callMoney);
				sprite_raise_signal.spriteName = "icon_btn_04";
			}else if(_click == "Full"){
				_amount = max_betting_money;
				sprite_raise_signal.spriteName = "icon_btn_01";
			}else if(_click == "Half"){
				// Half and Quarter are fractions of the pot, rounded and then cast to long. For
				// example, a pot of 1500 gives 750 or 375.
				float value = (float)max_betting_money * 0.5f;
				max_betting_money = (long)Math.Round(value, 1);
				_amount = max_betting_money;
				sprite_raise_signal.spriteName = "icon_btn_02";
			}else if(_click == "Quarter"){
				float value = (float)max_betting_money * 0.25f;
				max_betting_money = (long)Math.Round(value, 1);
				_amount = max_betting_money;
				sprite_raise_signal.spriteName = "icon_btn_03";
			}

			// The raise icon shown for the tapped preset reverts after half a second.
			CoroutineManager.PerformWithDelay(() => { 
				sprite_raise_signal.spriteName = "icon_btn_05";
			}, 0.5f);

			// From here this variable holds the total bet sent, capped at the stack. For example,
			// a raise of 500 plus a call of 200 with a stack of 600 sends 600.
			max_betting_money = Math.Min(_amount + callMoney, scene.room.myTPlayer.game.tableMoney);
			// If the capped total does not exceed the call, it is sent as a CALL and the raise
			// pre-selection is dropped. For example, a stack of 150 facing a call of 200 sends 150
			// as a CALL.
			if (max_betting_money <= callMoney)
			{
				scene.ApplyBet(max_betting_money, (int)HdBet.BetType.CALL);
				isEnable_raise = false;
			}
			else
			{
				scene.ApplyBet(max_betting_money, (int)HdBet.BetType.RAISE);
			}
			
			// The all-in effect plays whenever the sent total equals the whole stack.
			if (max_betting_money == scene.room.myTPlayer.game.tableMoney)
			{
				Scene_Game.Get().PlayFX ("V_Allin_Raise");
			}

			Refresh();
		}

		/// <summary>
		/// Sends the raise plus call, capped at the stack, with the CALL type. Nothing is sent for
		/// a zero or negative amount.
		/// </summary>
		public void OnApplyBet()
		{
			if (_amount <= 0)
				return;
			
			scene.ApplyBet(Math.Min(_amount + callMoney, scene.room.myTPlayer.game.tableMoney), (int)HdBet.BetType.CALL);
		}
		
		public void OnFold()
		{			
			// Off turn, a tap toggles the fold pre-selection, which clears call and raise through
			// the setter.
			if (!scene.room.isMyTurn)
			{
				isEnable_fold = !isEnable_fold;
				Utility.SetActive(sprite_callMark, isEnable_call);
				Utility.SetActive(sprite_foldMark, isEnable_fold);
				Utility.SetActive(sprite_raiseMark, isEnable_raise);
				
				return;
			}

			// Heads-up non-limit games skip the first-round check below. Every other game is
			// stopped while the first round has fewer than two bets.
			if (scene.pRoomInfo.game != Constants.GAME_TEXASHOLDEM_LIMIT && scene.room.gamePlayerCount == 2) 
			{
			}
			else if(scene.room.troom.bettingCount < 2 && scene.room.state == 2){
                return;
            }
			
			last_bet = 2;
			// Marked folded before disabling the panel, so the Refresh run by isEnabled does not
			// turn the call and fold buttons back on.
			Scene_Game.Get().myDeck.isfolded = true;
			isEnabled = false;

			// 폴드하면 바로 턴끄기

			Reset_AutoBet();
			// The player's own cards are turned face down and the public copies hidden, and then
			// the fold is sent with the current amount.
			scene.myDeck.cellCards.TurnBack (true);
			scene.myDeck.cellCardsPublic.Hide ();
			// 폴드 누른거에 대한 정보 저장
			scene.ApplyBet(_amount, (int)HdBet.BetType.FOLD);

		}
		
		/// <summary>
		/// Off turn, a tap toggles the call pre-selection. On turn, it sends a check, a call or an
		/// all-in call.
		/// </summary>
		public void OnCall()
		{
			if (!scene.room.isMyTurn)
			{
				isEnable_call = !isEnable_call;
				Utility.SetActive(sprite_callMark, isEnable_call);
				Utility.SetActive(sprite_foldMark, isEnable_fold);
				Utility.SetActive(sprite_raiseMark, isEnable_raise);
				
				return;
			}

            // Both buttons are switched off before sending. Refresh turns them back on while the
            // player is still in the hand and not folded.
            button_call.enabled = false;
            button_fold.enabled = false;

			if (scene.pRoomInfo.game != Constants.GAME_TEXASHOLDEM_LIMIT && scene.room.gamePlayerCount == 2) 
			{
			}
			else if (scene.room.troom.bettingCount < 2 && scene.room.state == 2)
			{
				return;
			}
			
			HoldemRoom room = scene.room;
			
			// With no bets yet and nothing owed, the action is sent as a CHECK. It returns before
			// isCalled is cleared, so raising stays available.
			if (room.troom.bettingCount == 0 && callMoney == 0)
			{
				scene.ApplyBet(callMoney, (int)HdBet.BetType.CHECK);
				return;
			}
			
			// After a call, raising is locked by isEnabled and Refresh.
			isCalled = false;
			
			// A call larger than the stack sends the whole stack and flags side money.
			if (callMoney > scene.room.myTPlayer.game.tableMoney)
			{
				scene.ApplyBet(scene.room.myTPlayer.game.tableMoney, (int)HdBet.BetType.CALL);
				scene.isSideMoney = true;
			}
			else
			{
				scene.ApplyBet(callMoney, (int)HdBet.BetType.CALL);
			}
			
			last_bet = 3;

			if (callMoney > 0)
			{
				Scene_Game.Get().PlayFX("SE_Chip");
			}
			
			// 콜을 클릭하면 금액의 합계등 변수를 0으로 리셋.
			if (scene.room.isMyTurn)
			{
				slider_pot.value = 0.0f;
				potBet = 0;
				OnPotButton();
			}
		}
		
		public void OnRaise()
		{
		}

		/// <summary>
		/// Redraws labels and visibility from the scene's current bet state. It runs after nearly
		/// every action.
		/// </summary>
		public void Refresh() 
		{ 
			HoldemRoom room = scene.room;

			// The call label shows the smaller of the call and the stack, in the shorter money
			// format above 100000.
			if (scene.max_callMoney > 0)
			{
				if (callMoney > 100000)
				{
					scene.betPanel.label_call.text = callMoney <= scene.room.myTPlayer.game.tableMoney ? Utility.BeautyMoneyTiny (callMoney)
					: Utility.BeautyMoneyTiny (scene.room.myTPlayer.game.tableMoney);
				}else{
					scene.betPanel.label_call.text = callMoney <= scene.room.myTPlayer.game.tableMoney ? Utility.BeautyMoney (callMoney)
						: Utility.BeautyMoney (scene.room.myTPlayer.game.tableMoney);
				}
			}	
			
			if (Scene_Game.Get().myDeck.tplayer.game != null && !Scene_Game.Get().myDeck.isfolded && Scene_Game.Get().myDeck.tplayer.game.inGame) {
				button_call.enabled = true;
				button_fold.enabled = true;
			}

			// Clamps a negative call target to zero.
			scene.max_callMoney = Math.Max (scene.max_callMoney, 0);
			
			// The label shows the minimum raise plus the call. For example, a big blind of 100 and
			// a call of 300 give 300 + 300 = 600.
			long minRaise = Math.Max(room.options.bigBat, callMoney);
			long minRaiseSum = minRaise + callMoney;
			label_min_money.text = minRaiseSum <= 100000 ? Utility.BeautyMoney(minRaiseSum) : Utility.BeautyMoneyTiny(minRaiseSum);
			
			// The call and minimum-money groups are hidden when the player has folded or is out of
			// the hand, during the all-in effect, or for states of 1 or less and 15 or more.
			if (room.myTPlayer.game.betType == HdBet.BetType.FOLD || room.state <= 1 || 
				room.state >= 15 || !room.myTPlayer.game.inGame || scene.myDeck.isAllinEffect)
			{
				Utility.SetActiveNGUI(obj_call, false);
				Utility.SetActiveNGUI(obj_minMoney, false);
			}
			else
			{
				// callMoney가 0이면 call버튼 비활성화
				Utility.SetActiveNGUI(obj_call, callMoney != 0);
				Utility.SetActiveNGUI(obj_minMoney, !scene.myDeck.isAllinEffect && ((Scene_Game.Get().room.state > 0) && (Scene_Game.Get().room.state < 15)));
				
				// The minimum-money hint follows the same lock as the raise buttons in isEnabled.
				if (!isCalled || scene.myDeck.isSmBlind || scene.myDeck.isBigBlind || scene.myDeck.RaiseCount >= 2)
				{
					Utility.SetActiveNGUI(obj_minMoney, false);
				}
			}
			
			// The button reads Check only on this player's turn, with no bets yet, in a betting
			// state, and when the scene allows checking.
			if (room.troom.bettingCount == 0 && room.isMyTurn && scene.isBetState() && scene.isCheck)
			{
				label_callButton.text = Localization.Get ("P00121"); //"Check";
			}
			else
			{
				label_callButton.text = Localization.Get ("P00120"); //"Call";
			}
		}
	}
}
