/*
 * Drives the bet chip buttons. Start loads the room's bet options into the button labels and
 * custom data. Each chip handler sets _amount, shows an icon and sends the bet through the scene
 * at once. The isEnabled setter greys out chips the player or the dealer cannot cover. Refresh
 * restores the idle icon half a second later.
 */
using UnityEngine;
using dravira;

namespace PD_Boss
{
	public class Panel_Bet : MonoBehaviour
	{
		public	Scene_Game 	scene;

		public	UILabel		betLabel;
		public	UIButton	betButton;

		public UILabel[]	betButtonLabels;
		public UISprite[]	betButtonSprites;
		public CustomData[] customData;

		public UISprite sprite_raise_signal;

        /// <summary>
        /// The initial 5 is replaced with options.minBat when Start runs with a room.
        /// </summary>
        private long _amount = 5;

		public Panel_Bet()
		{
		}

		/// <summary>
		/// Setting true can still leave buttons disabled. Everything is forced off when the
		/// player's money is below minBat. A button whose custom data parses to more than the
		/// player's money, or more than the dealer's money, is also turned off. For example, data
		/// "500" with 300 in gameMoney disables that chip.
		/// </summary>
		public bool isEnabled
		{
			set
			{
				Color32 activeClr   = new Color32(195, 203, 212, 255);
				Color32 disabledClr = new Color32(096, 092, 090, 255);

                PDBossRoom room = this.scene.room;
                TPlayer      me = room.myTPlayer;

                if (me.@base.gameMoney < room.options.minBat)
                    value = false;

				foreach (UIButton btn in GetComponentsInChildren<UIButton>())
				{
					string data = Utility.GetCustomData(btn);

					btn.isEnabled = value;

					if (data != null)
					{
						if (me.@base.gameMoney < long.Parse(data))
							btn.isEnabled = false;

						if (btn.isEnabled == true && Scene_Game.Get().dealerDeck != null && long.Parse(data) > Scene_Game.Get().dealerDeck.tplayer.@base.gameMoney)
						{
							btn.isEnabled = false;
						}
					}

					// Each chip's sprite swaps between an enabled and a disabled name. Button1
					// maps to index 0, Button2 to 1, Button3 to 2, Max to 3 and Min to 4.
					foreach (UILabel lbl in btn.GetComponentsInChildren<UILabel>())
					{
						lbl.color = btn.isEnabled ? activeClr : disabledClr;

						if (btn.name == "Max")
						{
	                        betButtonSprites[3].spriteName = !btn.isEnabled ? "btn_chip_02" : "btn_chip_00";
						}
						else if (btn.name == "Min")
						{
	                        betButtonSprites[4].spriteName = !btn.isEnabled ? "btn_chip_14" : "btn_chip_12";
						}
						else if (btn.name == "Button1") 
						{
	                        betButtonSprites[0].spriteName = !btn.isEnabled ? "btn_chip_05" : "btn_chip_03";
						}
						else if (btn.name == "Button2") 
						{
	                        betButtonSprites[1].spriteName = !btn.isEnabled ? "btn_chip_08" : "btn_chip_06";
						}
						else if (btn.name == "Button3") 
						{
	                        betButtonSprites[2].spriteName = !btn.isEnabled ? "btn_chip_11" : "btn_chip_09";
						}
					}
				}

                Refresh();
			}
		}

		public void Awake()
		{
		}

		/// <summary>
		/// Index 2 gets bet1, index 1 gets bet2 and index 0 gets bet3, matching the Button3,
		/// Button2 and Button1 sprite order. The amounts are stored as decimal strings.
		/// </summary>
		public void Start()
		{
            PDBossRoom    room = this.scene.room;
            // With no room yet, the labels keep their defaults and _amount stays 5.
            if (room == null) return; // safety

			betButtonLabels[2].text = Utility.BeautyMoneyTiny(room.options.bet1, false);
            customData[2].data  = string.Empty + room.options.bet1;

			betButtonLabels[1].text = Utility.BeautyMoneyTiny(room.options.bet2, false);
            customData[1].data  = string.Empty + room.options.bet2;
            
			betButtonLabels[0].text = Utility.BeautyMoneyTiny(room.options.bet3, false);
            customData[0].data  = string.Empty + room.options.bet3;

            betButtonLabels[3].text = Utility.BeautyMoneyTiny(room.options.maxBat, false);
            customData[3].data  = string.Empty + room.options.maxBat;

            betButtonLabels[4].text = Utility.BeautyMoneyTiny(room.options.minBat, false);
            customData[4].data  = string.Empty + room.options.minBat;


			_amount = (room.options.minBat);
			sprite_raise_signal.spriteName = "icon_btn_05";
			Refresh();
		}

		/// <summary>
		/// OnPlus1 uses bet3, OnPlus10 uses bet2 and OnPlus20 uses bet1. Each one sends the bet
		/// immediately rather than adding to it.
		/// </summary>
		public void OnPlus1()
		{
            PDBossRoom room = this.scene.room;

            _amount = (room.options.bet3);
			sprite_raise_signal.spriteName = "icon_btn_01";
			OnApplyBet();
            Refresh();
		}

		public void OnPlus10()
		{
	        PDBossRoom room = this.scene.room;

            _amount = (room.options.bet2);
			sprite_raise_signal.spriteName = "icon_btn_02";
			OnApplyBet();
            Refresh();
		}

		public void OnPlus20()
		{
            PDBossRoom room = this.scene.room;

            _amount = (room.options.bet1);
			sprite_raise_signal.spriteName = "icon_btn_03";
			OnApplyBet();
            Refresh();
		}

		/// <summary>
		/// Adds to the pending amount without sending anything.
		/// </summary>
		private void AddMoney(long value)
		{
			_amount += value;

            Refresh();
		}

		public void OnMax()
		{
            PDBossRoom room = this.scene.room;

            _amount = (room.options.maxBat);
			sprite_raise_signal.spriteName = "icon_btn_00";
			OnApplyBet();
            Refresh();
		}

		public void OnReset()
		{
            PDBossRoom room = this.scene.room;

            _amount = (room.options.minBat);
			sprite_raise_signal.spriteName = "icon_btn_04";
			OnApplyBet();
            Refresh();
		}

		public void OnApplyBet()
		{
            // A zero or negative amount is never sent to the scene.
            if (_amount <= 0L) return; // safety

			this.scene.ApplyBet(_amount);
		}
        /// <summary>
        /// Each call schedules its own reset after 0.5 seconds, so a chip's icon shows only briefly
        /// before the idle icon returns.
        /// </summary>
        public void Refresh()
        {
            CoroutineManager.PerformWithDelay(delegate()
            {
                sprite_raise_signal.spriteName = "icon_btn_05";
            }, 0.5f);
        }
	}
}
