/*
 * Runs the player's betting controls: fold, call/check, raise, preset raise sizes (max, full pot,
 * half, quarter, min) and a slider that maps a fraction of the table stack to the pending raise
 * _amount. When it is not the player's turn, the fold, call and raise handlers only toggle
 * mutually exclusive pre-selection flags shown as marks; on the player's turn they send the bet
 * through scene.ApplyBet. The isEnabled setter enables and recolours the chip buttons against the
 * player's table money, disables the raise controls when raising is not allowed, then calls
 * Refresh. Refresh redraws the call label, min-raise hint, slider and visible panels from
 * scene.max_callMoney and callMoney. UpdateState clears per-round values when the room reaches
 * WAIT or BETTING_END.
 */
using System;
using UnityEngine;
using dravira;


namespace Syribex
{
    public class Panel_Bet : MonoBehaviour
    {
        public Scene_Game scene;

        public UILabel betLabel;
        public UIButton betButton;
        public UILabel[] betButtonLabels;
        public UILabel label_call;
        public UILabel label_callButton;
        public UILabel label_rasie;
        public UILabel label_potButton;

        public UISprite sprite_foldMark;
        public UISprite sprite_callMark;
        public UISprite sprite_rasieMark;

        public GameObject obj_call;
        public GameObject obj_raise;

        public UIButton button_fold;
        public UIButton button_call;

        public UISprite spriteMin;
        public UISprite spriteMax;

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
        /// Backing fields of the three pre-selection flags below.
        /// </summary>
        bool fold = false;
        bool call = false;
        bool rasie = false;

        /// <summary>
        /// Pending raise on top of the call. The slider, OnMin and the preset buttons set it, and
        /// Reset sets it to the big blind (bigBat).
        /// </summary>
        long _amount = 5;

        /// <summary>
        /// Amount still needed to match the highest bet this round. For example, max_callMoney 400
        /// with myDeck.lastRaiseMoney 100 gives 300, and any non-positive max_callMoney gives 0.
        /// </summary>
        public long callMoney
        {
            get
            {
                return scene.max_callMoney <= 0 ? 0 : scene.max_callMoney - scene.myDeck.lastRaiseMoney;
            }
        }

        /// <summary>
        /// These three setters keep at most one flag true: setting one to true first clears the
        /// other two, while setting one to false touches only that flag.
        /// </summary>
        public bool isEnable_fold
        {
            get { return fold; }
            set
            {
                if (value == true)
                {
                    if (isEnable_call == true || isEnable_raise == true)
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
            get { return call; }
            set
            {
                if (value == true)
                {
                    if (isEnable_fold == true || isEnable_raise == true)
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
            get { return rasie; }
            set
            {
                if (value == true)
                {
                    if (isEnable_fold == true || isEnable_call == true)
                    {
                        isEnable_fold = false;
                        isEnable_call = false;
                    }
                }
                rasie = value;
            }
        }

        // drag bar
        public UISlider slider_pot;

        /// <summary>
        /// Parents of the raise buttons and the pot-size buttons; the isEnabled setter disables
        /// every button under them when raising is not allowed.
        /// </summary>
        public GameObject sprite_rasie;
        public GameObject sprite_potPanel;

        /// <summary>
        /// Write-only switch for the whole panel. Every active child button first gets the value,
        /// and its labels turn light (179,192,209) or dark grey. With true, each chip is judged
        /// against the table money: max needs callMoney, full needs the whole pot, half and quarter
        /// need the pot divided by 2 and 4, and min needs the larger of big blind and callMoney.
        /// With 1,000 at the table and a pot of 3,000, full and half grey out while quarter (750)
        /// stays live.
        /// </summary>
        public bool isEnabled
        {
            set
            {
                Color32 colorWhite = new Color32(179, 192, 209, 255);
                Color32 colorGray = new Color32(46, 46, 46, 255);
                Bet9Room room = scene.room;
                Bet9Player me = room.myTPlayer;

                // Only the call and fold marks are synced here; the raise mark is left unchanged.
                Utility.SetActive(sprite_callMark, this.isEnable_call);
                Utility.SetActive(sprite_foldMark, this.isEnable_fold);
                // GetComponentsInChildren is called without includeInactive, so buttons on
                // inactive objects keep their state.
                UIButton[] button = GetComponentsInChildren<UIButton>();
                foreach (UIButton temp in button)
                {
                    temp.isEnabled = value;

                    UILabel[] text = temp.GetComponentsInChildren<UILabel>();
                    foreach (UILabel temp1 in text)
                        temp1.color = temp.isEnabled ? colorWhite : colorGray;
                }

                betLabel.color = value ? colorWhite : colorGray;

                if (value)
                {
                    long totalBettingMoney = Scene_Game.Get().total_beting_money;
                    long mymoney = room.myTPlayer.game.tableMoney;

                    // Each chip has a live and a greyed sprite name; the greyed one is used when
                    // the table money falls short of that chip's amount.
                    sprite_max.spriteName =  (mymoney < callMoney) ? "btn_chip_02" : "btn_chip_00";
                    label_max.color = (mymoney < callMoney) ? colorGray : colorWhite;
                    button_max.isEnabled = (mymoney < callMoney) ? false : true;

                    sprite_full.spriteName = (mymoney < totalBettingMoney) ? "btn_chip_05" : "btn_chip_03";
                    label_full.color = (mymoney < totalBettingMoney) ? colorGray : colorWhite;
                    button_full.isEnabled = (mymoney < totalBettingMoney) ? false : true;

					sprite_half.spriteName = (mymoney < totalBettingMoney / 2) ? "btn_chip_08" : "btn_chip_06";
                    label_half.color = (mymoney < totalBettingMoney / 2) ? colorGray : colorWhite;
					button_half.isEnabled = (mymoney < totalBettingMoney / 2) ? false : true;

					sprite_quarter.spriteName = (mymoney < totalBettingMoney / 4) ? "btn_chip_11" : "btn_chip_09";
                    label_quarter.color = (mymoney < totalBettingMoney / 4) ? colorGray : colorWhite;
					button_quarter.isEnabled = (mymoney < totalBettingMoney / 4) ? false : true;

					sprite_min.spriteName = (mymoney < Math.Max(room.options.bigBat, callMoney)) ? "btn_chip_14" : "btn_chip_12";
                    label_min.color = (mymoney < Math.Max(room.options.bigBat, callMoney)) ? colorGray : colorWhite;
                    button_min.isEnabled = (mymoney < Math.Max(room.options.bigBat, callMoney)) ? false : true;              
                }

                else
                {
                    // A disabled panel greys and disables all five chips, regardless of money.
                    sprite_max.spriteName = "btn_chip_02";
                    sprite_full.spriteName = "btn_chip_05";
                    sprite_half.spriteName = "btn_chip_08";
                    sprite_quarter.spriteName = "btn_chip_11";
                    sprite_min.spriteName = "btn_chip_14";
                   
                    button_max.isEnabled = button_full.isEnabled = button_half.isEnabled = button_quarter.isEnabled = button_min.isEnabled = false;
                }

				// Raising is shut off whatever the value when any of these holds: this deck has
				// reached the raise cap, isCalled is false, the call alone exceeds the stack, or
				// the stack is empty. Every button under the raise and pot parents is disabled,
				// the min-money hint is hidden and the chip sprites are forced grey.
				if (scene.myDeck.RaiseCount >= scene.AllowRaiseCount || !isCalled || callMoney > me.game.tableMoney || me.game.tableMoney == 0)
                {					
					UIButton[] enableButton = sprite_rasie.GetComponentsInChildren<UIButton>();
					foreach (UIButton temp in enableButton)
					{
						temp.isEnabled = false;

						UILabel[] text = temp.GetComponentsInChildren<UILabel>();
						foreach (UILabel temp1 in text)
							temp1.color = temp.isEnabled ? colorWhite : colorGray;
					}

					UIButton[] enableButton2 = sprite_potPanel.GetComponentsInChildren<UIButton>();
					foreach (UIButton temp in enableButton2)
					{
						temp.isEnabled = false;

						UILabel[] text = temp.GetComponentsInChildren<UILabel>();
						foreach (UILabel temp1 in text)
							temp1.color = temp.isEnabled ? colorWhite : colorGray;
					}

                    Utility.SetActiveNGUI(obj_minMoney, false);

                    sprite_max.spriteName = "btn_chip_02";
                    sprite_full.spriteName = "btn_chip_05";
                    sprite_half.spriteName = "btn_chip_08";
                    sprite_quarter.spriteName = "btn_chip_11";
                    sprite_min.spriteName = "btn_chip_14";
                }

                // Refresh runs last, so labels, slider and panel visibility reflect the state set
                // above.
                Refresh();
            }
        }

        public int potBet;

        /// <summary>
        /// Reset sets this true, and BETTING_END sets it true for a player still in the hand;
        /// OnCall clears it. While it is false, the raise controls stay disabled and the min-money
        /// hint stays hidden.
        /// </summary>
        public bool isCalled;

        /// <summary>
        /// Last action as a Bet9LastBet.BetType value: None after Reset, FOLD or CALL after those
        /// handlers.
        /// </summary>
        public int last_bet;

        public void Awake()
        {
        }

        /// <summary>
        /// Skips setup when the scene has no room yet.
        /// </summary>
        public void Start()
        {
            Bet9Room room = scene.room;
            if (room == null) return;
            Reset();
            Refresh();
        }

        /// <summary>
        /// Returns the panel to a fresh hand. It clears the last bet, zeroes the call label, sets
        /// the pending amount to the big blind and the slider to 0, allows raising again, shows the
        /// neutral signal icon and clears all pre-selections.
        /// </summary>
        public void Reset()
        {
            Bet9Room room = scene.room;
            if (room == null) return;

            last_bet = (int)Bet9LastBet.BetType.None;

            potBet = 0;
            OnPotButton();
            label_call.text = "$0";

            _amount = room.options.bigBat;
            slider_pot.value = 0;

            isCalled = true;
            sprite_raise_signal.spriteName = "icon_btn_05";

            Reset_AutoBet();
        }

        /// <summary>
        /// BETTING_END ends a betting street. A player still in the hand who has not folded gets
        /// isCalled back and loses any pre-selection. In every case the highest call, this deck's
        /// raise count and potBet are zeroed, so the next street starts from nothing to call.
        /// </summary>
        public void UpdateState(int state)
        {
            Bet9Player me = scene.room.myTPlayer;

            switch (state)
            {
                case Bet9RoomState.State.WAIT:
                    {
                        potBet = 0;
                        OnPotButton();
                    }
                    break;

                case Bet9RoomState.State.BETTING_END:
                    {
                        if (me.game.inGame)
                        {
                            if (me.game.betType != Bet9Bet.BetType.FOLD)
                            {
                                isCalled = true;
                                Reset_AutoBet();
                            }
                        }

                        scene.max_callMoney = 0;
                        scene.myDeck.RaiseCount = 0;
                        potBet = 0;
                        OnPotButton();
                    }                    
                    break;
            }
        }

        public void Reset_AutoBet()
        {
            // Each flag is assigned false, so no setter clears the others. All three marks are
            // then hidden, and the deck's blind flags are cleared.
            isEnable_fold = isEnable_call = isEnable_raise = false;
            Utility.SetActive(sprite_callMark, this.isEnable_call);
            Utility.SetActive(sprite_foldMark, this.isEnable_fold);
            Utility.SetActive(sprite_rasieMark, this.isEnable_raise);

            scene.myDeck.isSmBlind = false;
            scene.myDeck.isBigBlind = false;
        }

        /// <summary>
        /// Adds to the pending raise (a negative value lowers it), then redraws.
        /// </summary>
        void AddMoney(long value)
        {
            _amount += value;
            Refresh();
        }

        /// <summary>
        /// The pending raise becomes the slider fraction of the table stack, but never less than
        /// callMoney. For example, 0.3 of 2,000 gives 600, and with callMoney 800 it gives 800. An
        /// empty stack leaves it 0.
        /// </summary>
        public void OnSliderPot()
        {
            Bet9Room room = scene.room;

            float moneyToAdd = 0;
            if (room.myTPlayer.game.tableMoney > 0)
            {
                moneyToAdd = Math.Max(room.myTPlayer.game.tableMoney * slider_pot.value, callMoney);

                // Rounds only below a full slider and when the value is not a multiple of 10; the
                // cast to long then drops any fraction.
                if (slider_pot.value != 1 && moneyToAdd % 10 > 0)
                    moneyToAdd = (float)Math.Round(moneyToAdd, 1);
            }

            _amount = (long)moneyToAdd;

            // Refresh puts the slider back at _amount divided by the stack, so a drag that ends
            // below callMoney snaps to the callMoney position.
            Refresh();
        }

        public void OnPotButton()
        {
        }

        public void OnMin()
        {
            Bet9Room room = scene.room;
            // Uses the same minimum that the min chip is checked against.
            _amount = Math.Max(room.options.bigBat, callMoney);
            Refresh();
        }

        public void OnMax()
        {
            Bet9Room room = scene.room;

            slider_pot.value = 1;
            Refresh();
        }

        public void OnReset()
        {
            Bet9Room room = scene.room;

            potBet = 0;
            OnPotButton();
            Refresh();
        }

        /// <summary>
        /// Sends the pending amount as a CALL without adding callMoney; zero or negative amounts
        /// are ignored.
        /// </summary>
        public void OnApplyBet()
        {
            if (_amount <= 0)
                return;
            scene.ApplyBet(_amount, (int)Bet9Bet.BetType.CALL);
            return;
        }

        /// <summary>
        /// Off turn, this toggles the fold pre-selection (turning it on clears call and raise) and
        /// redraws all three marks. On turn, after the pre-flop guard, it folds the hand: disables
        /// the panel, clears the pre-selections, turns the hole cards back, hides the public ones
        /// and sends FOLD with the current _amount.
        /// </summary>
        public void OnFold()
        {
            if (!scene.room.isMyTurn)
            {
                isEnable_fold = isEnable_fold == true ? false : true;
                Utility.SetActive(sprite_callMark, this.isEnable_call);
                Utility.SetActive(sprite_foldMark, this.isEnable_fold);
                Utility.SetActive(sprite_rasieMark, this.isEnable_raise);

                return;
            }

            // In ALL rooms or tables with other than two players, no action is taken pre-flop
            // before two bets exist, which covers the blinds.
            if (scene.pRoomInfo.game == dravira.Game.ALL || scene.room.gamePlayerCount != 2)
            {
                if (scene.room.troom.bettingCount < 2 && scene.room.state == Bet9RoomState.State.PRE_FLOP)
                    return;
            }
            
            last_bet = (int)dravira.Bet9LastBet.BetType.FOLD;
            // isfolded is set before isEnabled = false, so the Refresh that setter runs does not
            // re-enable the call and fold buttons.
            Scene_Game.Get().myDeck.isfolded = true;

            isEnabled = false;
            Reset_AutoBet();
            scene.myDeck.cellCards.TurnBack(true);
            scene.myDeck.cellCardsPublic.Hide();

            scene.ApplyBet(_amount, (int)Bet9Bet.BetType.FOLD);
        }

        /// <summary>
        /// Off turn, this toggles the call pre-selection as OnFold does. On turn, a live, unfolded
        /// player's call and fold buttons are disabled right away; Refresh turns them back on.
        /// </summary>
        public void OnCall()
        {
            if (!scene.room.isMyTurn)
            {
                isEnable_call = isEnable_call == true ? false : true;
                Utility.SetActive(sprite_callMark, this.isEnable_call);
                Utility.SetActive(sprite_foldMark, this.isEnable_fold);
                Utility.SetActive(sprite_rasieMark, this.isEnable_raise);
                return;
            }

            if (!Scene_Game.Get().myDeck.isfolded && Scene_Game.Get().myDeck.tplayer.game.inGame)
            {
                button_call.enabled = false;
                button_fold.enabled = false;
            }

            if (scene.pRoomInfo.game == dravira.Game.ALL || scene.room.gamePlayerCount != 2)
            {
                if (scene.room.troom.bettingCount < 2 && scene.room.state == Bet9RoomState.State.PRE_FLOP)
                    return;
            }

            Bet9Room room = scene.room;


            // With no bets this round and nothing to call, the action goes as CHECK with amount 0,
            // and isCalled stays as it was.
            if (room.troom.bettingCount == 0 && callMoney == 0)
            {
                scene.ApplyBet(callMoney, (int)Bet9Bet.BetType.CHECK);
                return;
            }

            // Any real call clears isCalled until Reset or BETTING_END.
            isCalled = false;
            // A call larger than the stack becomes a CALL of the whole table money; for example,
            // callMoney 500 with 300 left sends 300.
            if (callMoney > scene.room.myTPlayer.game.tableMoney)
            {
                scene.ApplyBet(scene.room.myTPlayer.game.tableMoney, (int)Bet9Bet.BetType.CALL);
            }
            else
                scene.ApplyBet(callMoney, (int)Bet9Bet.BetType.CALL);

            last_bet = (int)dravira.Bet9LastBet.BetType.CALL;

            Scene_Game.Get().PlayFX("SE_Chip");

            // isMyTurn is read again after ApplyBet; the slider and potBet are reset only if it is
            // still true.
            if (scene.room.isMyTurn)
            {
                slider_pot.value = 0;
                potBet = 0;
                OnPotButton();
            }
        }

        /// <summary>
        /// Preset buttons pass their name as _click; off turn, this only redraws. Unlike in OnFold
        /// and OnCall, the pre-flop guard here applies to every table. Each preset sets _amount as
        /// the raise on top of the call and shows a signal icon, which a delayed call restores to
        /// the neutral icon after 0.5 seconds. A null or unknown _click keeps the current _amount.
        /// </summary>
        public void OnDirectRaise(string _click = null)
        {
            if (!scene.room.isMyTurn)
            {
                Refresh();
                return;
            }

            if (scene.room.troom.bettingCount < 2 && scene.room.state == Bet9RoomState.State.PRE_FLOP)
                return;

            Bet9Room room = scene.room;

            long totalBettingMoney = Scene_Game.Get().total_beting_money;

            if (_click == "Max")
            {
                // Max is the stack minus the call, so adding the call back gives the whole stack:
                // 2,000 - 300 = 1,700, and 1,700 + 300 = 2,000.
                _amount = scene.room.myTPlayer.game.tableMoney - callMoney;
                sprite_raise_signal.spriteName = "icon_btn_00";
            }
            else if (_click == "Min")
            {
                _amount = Math.Max(room.options.bigBat, callMoney);
                sprite_raise_signal.spriteName = "icon_btn_04";
            }

            else if (_click == "Full")
            {
                _amount = totalBettingMoney;
                sprite_raise_signal.spriteName = "icon_btn_01"; 
            }

            else if (_click == "Half")
            {
                // Half is the pot times 0.5, rounded to one decimal and cast to long; a pot of
                // 1,001 gives 500.5 and then 500. Quarter works the same way with 0.25.
                float divide = 0.5f;
                float tempAmount = totalBettingMoney * divide;
                totalBettingMoney = (long) Math.Round(tempAmount, 1);
                _amount = totalBettingMoney;
                sprite_raise_signal.spriteName = "icon_btn_02";
            }

            else if (_click == "Quarter")
            {
                float divide = 0.25f;
                float tempAmount = totalBettingMoney * divide;
                totalBettingMoney = (long)Math.Round(tempAmount, 1);
                _amount = totalBettingMoney;
                sprite_raise_signal.spriteName = "icon_btn_03";
            }

            CoroutineManager.PerformWithDelay(() =>
            {
                sprite_raise_signal.spriteName = "icon_btn_05";
            }, 0.5f);


            // The bet is the call plus the raise, capped at the stack; callMoney 200, _amount
            // 1,000 and a stack of 900 send 900. If the cap leaves nothing above the call, the bet
            // goes as a CALL and clears the raise pre-selection; otherwise it goes as a RAISE.
            long amount = Math.Min(_amount + callMoney, scene.room.myTPlayer.game.tableMoney);

            

            if (amount <= callMoney)
            {
                scene.ApplyBet(amount, (int)Bet9Bet.BetType.CALL);
                isEnable_raise = false;				
			}
            else
                scene.ApplyBet(amount, (int)Bet9Bet.BetType.RAISE);

            // A bet equal to the whole stack plays the all-in voice clip.
            if (amount == scene.room.myTPlayer.game.tableMoney)
                Scene_Game.Get().PlayFX("V_Allin_Raise");
            Refresh();
        }

        /// <summary>
        /// Off turn, this toggles the raise pre-selection. On turn, it builds the bet as
        /// OnDirectRaise does, but from whatever _amount the slider or OnMin left. It plays the
        /// chip sound before sending and resets the slider afterwards if it is still this player's
        /// turn.
        /// </summary>
        public void OnRasie()
        {
            if (!scene.room.isMyTurn)
            {
                isEnable_raise = isEnable_raise == true ? false : true;
                Utility.SetActive(sprite_callMark, this.isEnable_call);
                Utility.SetActive(sprite_foldMark, this.isEnable_fold);
                Utility.SetActive(sprite_rasieMark, this.isEnable_raise);
                return;
            }


            if (scene.room.troom.bettingCount < 2 && scene.room.state == Bet9RoomState.State.PRE_FLOP)
                return;

            Scene_Game.Get().PlayFX("SE_Chip");

            long amount = Math.Min(_amount + callMoney, scene.room.myTPlayer.game.tableMoney);

            if (amount <= callMoney)
            {
                scene.ApplyBet(amount, (int)Bet9Bet.BetType.CALL);
                isEnable_raise = false;
            }
            else
                scene.ApplyBet(amount, (int)Bet9Bet.BetType.RAISE);

            if (amount == scene.room.myTPlayer.game.tableMoney)
                Scene_Game.Get().PlayFX("V_Allin_Raise");
            if (scene.room.isMyTurn)
            {
                slider_pot.value = 0;
                potBet = 0;
                OnPotButton();
            }
        }

        public void Refresh()
        {
            Bet9Room room = scene.room;
            MyPlayer my = GameManager.Get().myPlayer;

            // Re-enables call and fold for a player who is still in the hand and has not folded,
            // which undoes the early disable in OnCall.
            if (Scene_Game.Get().myDeck.tplayer.game != null)
            {
                if (!Scene_Game.Get().myDeck.isfolded && Scene_Game.Get().myDeck.tplayer.game.inGame)
                {
                    button_call.enabled = true;
                    button_fold.enabled = true;
                }
            }

            // The betPanel call label shows the smaller of callMoney and the stack, in the compact
            // BeautyMoneyTiny form above 100,000 and BeautyMoney otherwise. With max_callMoney at
            // 0, the label is left untouched.
            if (scene.max_callMoney > 0)
            {
                if (callMoney > 100000)
                {
                    scene.betPanel.label_call.text = callMoney <= scene.room.myTPlayer.game.tableMoney ? Utility.BeautyMoneyTiny(callMoney, true) : Utility.BeautyMoneyTiny(scene.room.myTPlayer.game.tableMoney, true);                
                }
                else
                {
                    scene.betPanel.label_call.text = callMoney <= scene.room.myTPlayer.game.tableMoney ? Utility.BeautyMoney(callMoney, true) : Utility.BeautyMoney(scene.room.myTPlayer.game.tableMoney, true);                 
                }
            }
            scene.max_callMoney = Math.Max(scene.max_callMoney, 0);

            // The min-raise hint is the minimum raise plus the call; big blind 100 and callMoney
            // 300 give 300 + 300 = 600.
            long betMoney = Math.Max(room.options.bigBat, callMoney);
            long raiseMoney = betMoney + callMoney;
            label_min_money.text = raiseMoney <= 100000 ? Utility.BeautyMoney(raiseMoney, true) : Utility.BeautyMoneyTiny(raiseMoney, true);

            // The slider follows _amount as a fraction of the stack; 500 of 2,000 gives 0.25. With
            // an empty stack, the slider goes to 1 only when _amount is also 0; otherwise it keeps
            // its value.
            if (_amount == room.myTPlayer.game.tableMoney)
                slider_pot.value = 1;
            else if (room.myTPlayer.game.tableMoney > 0)
                slider_pot.value = (float)(_amount) / (float)(room.myTPlayer.game.tableMoney);

            // The call and raise panels are hidden after a fold, outside a betting state, out of
            // the hand or during the all-in effect.
            if (room.myTPlayer.game.betType == Bet9Bet.BetType.FOLD || scene.isBetState() == false || room.myTPlayer.game.inGame == false || scene.myDeck.isAllinEffect)
            {
                Utility.SetActiveNGUI(obj_call, false);
                Utility.SetActiveNGUI(obj_raise, false);
            }
            else
            {
				// Otherwise the call panel shows only when there is something to call. The
				// min-money hint needs a room state above 0 and below HIDE, and is hidden again
				// after a call or at the raise cap.
				Utility.SetActiveNGUI(obj_call, callMoney == 0 ? false : true);

                Utility.SetActiveNGUI(obj_minMoney, !scene.myDeck.isAllinEffect && (Scene_Game.Get().room.state > 0) && (Scene_Game.Get().room.state < Bet9RoomState.State.HIDE));

                if (isCalled == false || scene.myDeck.RaiseCount >= scene.AllowRaiseCount)
                    Utility.SetActiveNGUI(obj_minMoney, false);
            }

            // The button uses text key P00121 only when no bet has been made this round, it is
            // this player's turn, the scene is in a betting state and isCheck is set; every other
            // case uses P00120.
            if (room.troom.bettingCount == 0 && room.isMyTurn && scene.isBetState() == true && scene.isCheck == true)
                label_callButton.text = Localization.Get("P00121");
            else
                label_callButton.text = Localization.Get("P00120");
        }
    }
}
