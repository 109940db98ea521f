/*
 * Drives the player's betting controls at a baccarat table: the four chip buttons, the five
 * betting areas, and the reset, max-bet and repeat-previous actions. Start reads chip values and
 * the bet limit from the room options. UpdateState is called with each room state; it opens or
 * closes the betting window and zeroes the stakes between rounds. While the window is open, OnBet
 * and the max and repeat actions take money from the local player record, add chip sprites through
 * scene.myDeck.cellBet and update the table labels. Update then sends the running totals to the
 * server every few seconds through ApplyBet. Results stored by SaveTheBettingResult become the
 * repeatable previous bet once a result state arrives.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Baccara
{
	public class Panel_Bet : MonoBehaviour
	{
		/// <summary>
		/// Betting areas and actions as the table panel knows them. Values are passed to
		/// scene.panelTable.SetHightLightBetting, with RESET used to clear the highlights. NONE is
		/// returned when a server bet type has no match.
		/// </summary>
		public enum BET_TYPE
		{
			NONE,
			PLAYER_PAIR,
			PLAYER_BET,
			PLAYER_MAX,
			TIE,
			BANKER_BET,
			BANKER_PAIR,
			BANKER_MAX,
			BEFORE_BET,
			RESET
		}
		[Space (5.0f), Header("Coding Parameter")]
		public Scene_Game scene;
		public UILabel[] betButtonLabels;
		public GameObject[] objBetButton;
		public UISprite[] sprite_select;
		public UISprite[] sprite_control;
		public UILabel[] label_control;

		// role parameters
		// -- start -- //
		private const float SendTime = 3.0f;
		/// <summary>
		/// Seconds since the betting window opened. Update compares it with WaitTime to decide when
		/// the last send happens and the window closes.
		/// </summary>
		private float tDeltaWaitTime;
		/// <summary>
		/// Seconds since the last periodic send; set back to zero after each send and when the
		/// window opens.
		/// </summary>
		private float tDeltaSendTime;
		/// <summary>
		/// Set after a repeat of the previous bet. While it is true, the repeat button stays dimmed
		/// and further repeats are refused, until tBeforBet passes two seconds.
		/// </summary>
		private bool didBeforBet;
		private float tBeforBet;

		//BetTime
		[HideInInspector]
		public bool isBetState = false;

		/// <summary>
		/// The chip button pressed last. It stays at its default NONE until OnSelectBetMoney runs,
		/// and obj_button uses it to pick where chip sprites start their flight.
		/// </summary>
		private Panel_Bet.TYPE_BUTTON selectedButtonType;
		[HideInInspector]
        public long selectedBetMoney;

        /// <summary>
        /// Running stake per betting area for this round. OnBet and the max and repeat actions
        /// raise it; BetReset and the pre-deal states in UpdateState zero it; TotalBetMoney sums
        /// all five.
        /// </summary>
        [HideInInspector]
		public long BetPlayerPair;
        [HideInInspector]
		public long BetPlayer;
        [HideInInspector]
		public long BetTie;
        [HideInInspector]
		public long BetBankerPair;
        [HideInInspector]
		public long BetBanker;

        //initial chips position x value
        [Space (1.0f), Header("Position of Selected chip")]
		public float selected_chip_position = -18.0f;
		//bet button positon value
		private Vector3[] betButtonPosition = new[] {  Vector3.zero,
																	    Vector3.zero,
																	    Vector3.zero,
																	    Vector3.zero };
		//bet time
		private float WaitTime = 15.0f;

		//The Amount of bet
		private long[] BetAmount = new long[4];

		//BetTime
		private bool isFirst = true;

        /// <summary>
        /// Chip sprites placed on each area this round, filled from cellBet.Bet. UpdateState
        /// snapshots them at a result state for the next repeat.
        /// </summary>
        [HideInInspector]
        public List<Sprite_Chip> BetPlayerPairList;
        [HideInInspector]
        public List<Sprite_Chip> BetPlayerList;
        [HideInInspector]
        public List<Sprite_Chip> BetTieList;
        [HideInInspector]
        public List<Sprite_Chip> BetBankerPairList;
        [HideInInspector]
        public List<Sprite_Chip> BetBankerList;

        /// <summary>
        /// Snapshot of the chip sprites from the last finished round. BetLikePreviousBetting
        /// replays each chip's value from these, so the repeated stacks are built from the same
        /// chip values.
        /// </summary>
        [HideInInspector]
        public List<Sprite_Chip> tmpBetPlayerPairList = new List<Sprite_Chip> ();
        [HideInInspector]
        public List<Sprite_Chip> tmpBetPlayerList = new List<Sprite_Chip> ();
        [HideInInspector]
        public List<Sprite_Chip> tmpBetTieList = new List<Sprite_Chip> ();
        [HideInInspector]
        public List<Sprite_Chip> tmpBetBankerPairList = new List<Sprite_Chip> ();
        [HideInInspector]
        public List<Sprite_Chip> tmpBetBankerList = new List<Sprite_Chip> ();

        /// <summary>
        /// Table bet limit from room.options.maxBat. It caps the sum of all areas in OnBet and is
        /// the fixed stake of both max-bet actions.
        /// </summary>
        [HideInInspector]
        private long MaxBetAmount;

        /// <summary>
        /// Bets of the last finished round, read by BetLikePreviousBetting. It is filled from
        /// tmpPreviousBet only when a result state arrives.
        /// </summary>
        [HideInInspector]
        private List<dravira.BacBetType> PreviousBet = new List<dravira.BacBetType> ();
        /// <summary>
        /// Holding slot written by SaveTheBettingResult, so that PreviousBet changes only at RESULT
        /// or WIN_CHECK and not in the middle of a round.
        /// </summary>
        [HideInInspector]
        private List<dravira.BacBetType> tmpPreviousBet = new List<dravira.BacBetType> ();
		/// <summary>
		/// Bet list carried by the last packet. ApplyBet reads it to know which areas the server
		/// has already received, so it can zero them after a reset.
		/// </summary>
		dravira.BacBet tmpBet = new dravira.BacBet();

        /// <summary>
        /// Set by BetReset and consumed by the next ApplyBet, which then also sends zero amounts
        /// for areas that were sent before but are now empty.
        /// </summary>
        private bool isReset;
		// -- end -- //

		[Header("Button Color Settings")]
		public Color32 reset_sprite_color_on = new Color32 (255, 255, 255, 255);
		public Color32 reset_sprite_color_off = new Color32 (122, 122, 122, 255);

		public Color32 before_sprite_color_on = new Color32 (255, 255, 255, 255);
		public Color32 before_sprite_color_off = new Color32 (122, 122, 122, 255);

		public Color32 player_sprite_color_on = new Color32 (255, 255, 255, 255);
		public Color32 player_sprite_color_off = new Color32 (122, 122, 122, 255);

		public Color32 banker_sprite_color_on = new Color32 (255, 255, 255, 255);
		public Color32 banker_sprite_color_off = new Color32 (122, 122, 122, 255);

		public Color32 reset_label_color_on = new Color32 (255, 255, 255, 255);
		public Color32 reset_label_color_off = new Color32 (122, 122, 122, 255);

		public Color32 before_label_color_on = new Color32 (255, 255, 255, 255);
		public Color32 before_label_color_off = new Color32 (122, 122, 122, 255);

		public Color32 player_label_color_on = new Color32 (255, 255, 255, 255);
		public Color32 player_label_color_off = new Color32 (122, 122, 122, 255);

		public Color32 banker_label_color_on = new Color32 (255, 255, 255, 255);
		public Color32 banker_label_color_off = new Color32 (122, 122, 122, 255);

		/// <summary>
		/// Write-only switch for the control button colors, matched by object name. Passing true
		/// still leaves a button grey when its own condition fails; for example, reset stays grey
		/// when nothing is staked.
		/// </summary>
		private bool isEnableButtons {
			set { 
				foreach (var sprite in sprite_control) {
					if (sprite.name == "sprite_reset") {
						sprite.color = value 
																				? (TotalBetMoney > 0 ? reset_sprite_color_on : reset_sprite_color_off) 
																				: reset_sprite_color_off;
					} else if (sprite.name == "sprite_before") {
						sprite.color = value
																				? (tmpBet.bets.Count > 0 ? before_sprite_color_on : before_sprite_color_off)
																				: before_sprite_color_off;
					} else if (sprite.name == "sprite_player") {
						// Player and banker max buttons light only when the limit is strictly
						// below the player's money. With maxBat 1000 and exactly 1000 in the
						// wallet, they stay grey.
						sprite.color = value 
																				? (MaxBetAmount < scene.room.myTPlayer.@base.gameMoney 
																				    ? player_sprite_color_on 
																				    : player_sprite_color_off) 
																				: player_sprite_color_off;
					} else if (sprite.name == "sprite_banker") {
						sprite.color = value 
																				? (MaxBetAmount < scene.room.myTPlayer.@base.gameMoney 
																				    ? banker_sprite_color_on 
																				    : banker_sprite_color_off) 
																				: banker_sprite_color_off;
					}
				}

				foreach (var label in label_control) {
					if (label.name == "label_reset") {
						label.color = value 
																				? (TotalBetMoney > 0 ? reset_label_color_on : reset_label_color_off) 
																				: reset_label_color_off;
					} else if (label.name == "label_before") {
						label.color = value 
																				? (PreviousBet.Count > 0 ? before_label_color_on : before_label_color_off) 
																				: before_label_color_off;
					} else if (label.name == "label_player") {
						label.color = value 
																				? (MaxBetAmount < scene.room.myTPlayer.@base.gameMoney 
																				    ? player_label_color_on 
																				    : player_label_color_off) 
																				: player_label_color_off;
					} else if (label.name == "label_banker") {
						label.color = value 
																				? (MaxBetAmount < scene.room.myTPlayer.@base.gameMoney 
																				    ? banker_label_color_on 
																				    : banker_label_color_off) 
																				: banker_label_color_off;
					}

					// Every label except reset gets a shadow when enabled. The reset label's
					// shadow is set by isResetAvailable instead.
					if (label.name != "label_reset")
						label.effectStyle = value ? UILabel.Effect.Shadow : UILabel.Effect.None;
				}
			}
		}

		/// <summary>
		/// Assumes index 0 of sprite_control and label_control is the reset button. Update writes
		/// this every frame, so it decides the reset colors after any isEnableButtons call.
		/// </summary>
		private bool isResetAvailable {
			set { 
				sprite_control[0].color = value ? new Color32 (255, 255, 255, 255) : new Color32 (122, 122, 122, 255);
				label_control[0].color = value ? new Color32 (255, 255, 255, 255) : new Color32 (122, 122, 122, 255);
				label_control[0].effectStyle = value ? UILabel.Effect.Shadow : UILabel.Effect.None;
			}
		}

		/// <summary>
		/// Sum of the five area stakes. Zero means nothing is on the table, which ApplyBet and the
		/// total label use to skip work or blank the text.
		/// </summary>
		public long TotalBetMoney
		{
			get
			{
				return this.BetPlayer + this.BetPlayerPair + this.BetTie + this.BetBanker + this.BetBankerPair;
			}
		}

		#region getter

		private GameObject obj_PP {
			get {
				return this.scene.panelTable.PP_Bet;
			}
		}

		private GameObject obj_PB {
			get {
				return this.scene.panelTable.PB_Bet;
			}
		}

		private GameObject obj_TIE {
			get {
				return this.scene.panelTable.TIE_Bet;
			}
		}

		private GameObject obj_BB {
			get {
				return this.scene.panelTable.BB_Bet;
			}
		}

		private GameObject obj_BP {
			get {
				return this.scene.panelTable.BP_Bet;
			}
		}

		/// <summary>
		/// Source object for chip flight animations: the label of the selected chip button, or this
		/// panel's own object while no button has been pressed.
		/// </summary>
		private GameObject obj_button {
			get
			{
				if (selectedButtonType == Panel_Bet.TYPE_BUTTON.BUTTON1) {
					return this.betButtonLabels[0].gameObject;
				}
				else if (selectedButtonType == Panel_Bet.TYPE_BUTTON.BUTTON2) {
					return this.betButtonLabels[1].gameObject;
				}
				else if (selectedButtonType == Panel_Bet.TYPE_BUTTON.BUTTON3) {					
					return this.betButtonLabels[2].gameObject;
				}
				else if (selectedButtonType == Panel_Bet.TYPE_BUTTON.BUTTON4) {
					return this.betButtonLabels[3].gameObject;
				}

				return this.gameObject;
			}
		}

		#endregion

		#region MonoBehaviour
		/// <summary>
		/// Reads the room's chip values and limit once and returns early if the scene has no room
		/// yet. It needs at least four entries in betButtonLabels, objBetButton and sprite_select.
		/// </summary>
		private void Start () {

			var room = this.scene.room;

			if (room == null) {
				return;
			}

			// Each button gets its value three ways: display text, custom data on the label, and
			// BetAmount for the comparisons in OnSelectBetMoney.
			this.betButtonLabels [0].text = "+" + Utility.BeautyMoneyPoint(room.options.minBat, false);
			Utility.SetCustomData (this.betButtonLabels [0], string.Empty + room.options.minBat);
			this.BetAmount [0] = room.options.minBat;

			this.betButtonLabels [1].text = "+" + Utility.BeautyMoneyPoint(room.options.bet1, false);
			Utility.SetCustomData (this.betButtonLabels [1], string.Empty + room.options.bet1);
			this.BetAmount [1] = room.options.bet1;

			this.betButtonLabels [2].text = "+" + Utility.BeautyMoneyPoint(room.options.bet2, false);
			Utility.SetCustomData (this.betButtonLabels [2], string.Empty + room.options.bet2);
			this.BetAmount [2] = room.options.bet2;

			this.betButtonLabels [3].text = "+" + Utility.BeautyMoneyPoint(room.options.bet3, false);
			Utility.SetCustomData (this.betButtonLabels [3], string.Empty + room.options.bet3);
			this.BetAmount [3] = room.options.bet3;

			// Each chip button is expected to have a child UISprite named Sprite. Its sprite name
			// is built from the chip value, so a value of 100 selects bacabtn_chip_100.
			foreach (var item in objBetButton)
			{
				UISprite tmpSprite = null;
				var sprites = item.GetComponentsInChildren<UISprite> ();
				foreach (var sprite in sprites)
				{
					if (sprite.name == "Sprite")
					{
						tmpSprite = sprite;
						break;
					}
				}

				if (item.name == "Btn_01") {
					tmpSprite.spriteName = "bacabtn_chip_" + room.options.minBat.ToString ();
				}
				else if (item.name == "Btn_02") {
					tmpSprite.spriteName = "bacabtn_chip_" + room.options.bet1.ToString ();
				}
				else if (item.name == "Btn_03") {
					tmpSprite.spriteName = "bacabtn_chip_" + room.options.bet2.ToString ();
				}
				else if (item.name == "Btn_04") {
					tmpSprite.spriteName = "bacabtn_chip_" + room.options.bet3.ToString ();
				}
			}

			this.MaxBetAmount = room.options.maxBat;

			// Rest positions are recorded before any button moves, so OnSelectBetMoney can put
			// every button back before raising the new one.
			this.betButtonPosition [0] = this.objBetButton[0].transform.localPosition;
			this.betButtonPosition [1] = this.objBetButton[1].transform.localPosition;
			this.betButtonPosition [2] = this.objBetButton[2].transform.localPosition;
			this.betButtonPosition [3] = this.objBetButton[3].transform.localPosition;
			
			foreach (var sprite in this.sprite_select)
			{
				sprite.alpha = 0.0f;
			}
			
			// The first chip starts raised and highlighted and its value is selected, while
			// selectedButtonType stays NONE.
			this.objBetButton [0].transform.DOLocalMoveY (this.selected_chip_position, 0.2f, false);
			this.sprite_select [0].alpha = 1.0f;

			this.selectedBetMoney = (long)this.BetAmount[0];
		}

		/// <summary>
		/// Runs the betting-window work every frame: reset availability, the periodic and final
		/// sends, and the repeat-button cooldown.
		/// </summary>
		private void Update()
		{
			// Reset is offered only during bet time with money on the table.
			if (this.TotalBetMoney > 0 && this.scene.room.state == BacConstants.STATE_BAT_TIME)
				isResetAvailable = true;
			else
			{
				isResetAvailable = false;
			}

			if (this.isBetState) 
			{
				this.tDeltaSendTime += Time.deltaTime;
				this.tDeltaWaitTime += Time.deltaTime;
				// Sends every SendTime seconds, but not in the last SendTime seconds of the
				// window. With WaitTime 15, this sends at about 3, 6 and 9 seconds and leaves the
				// closing send to the branch below.
				if (this.tDeltaSendTime >= SendTime && this.tDeltaWaitTime < this.WaitTime - SendTime) {
					this.tDeltaSendTime = 0.0f;
					this.ApplyBet();
				}

				// Closes the window. isBetState goes false before the last ApplyBet, so OnBet and
				// the other actions stop accepting input from this frame on.
				if (this.tDeltaWaitTime >= this.WaitTime) {
					this.isBetState = false;
					this.tDeltaWaitTime = 0.0f;
					ApplyBet();
				}
			}

			// Repeat-button cooldown. The button shows dark colors for two seconds after
			// BetLikePreviousBetting, then returns to the green active colors and clears the flag
			// so it can be used again.
			if (this.didBeforBet) 
			{
				this.tBeforBet += Time.deltaTime;
				if (this.tBeforBet > 2.0f) 
				{
					this.sprite_control [1].color = new Color32 (86, 206, 55, 255);
					this.label_control [1].color = new Color32 (255, 255, 255, 255);
					this.didBeforBet = false;
					this.tBeforBet = 0.0f;
				} 
				else 
				{
					this.sprite_control [1].color = new Color32 (50, 90, 40, 255);
					this.label_control [1].color = new Color32 (97, 114, 91, 255);
				}
			}
		}

		/// <summary>
		/// Handles the room event. 베팅 시간 : 서버에서 넘어오는 시간
		/// </summary>
		/// <param name="_type">Type.</param>
		/// <param name="_param1">Parameter1.</param>
		/// <param name="_param2">Parameter2.</param>
		/// <param name="_tplayer">Tplayer.</param>
		public void HandleRoomEvent(int _type, long _param1, long _param2, dravira.BacPlayer _tplayer)
		{
			// Only STATE events carry a betting time; all other event types are ignored.
			if (_type != BacRoomEvent.STATE)
				return;

			// The division is done in long arithmetic before the conversion to float, so
			// milliseconds are cut to whole seconds: 15700 gives 15.0.
			float WT = _param1 / 1000L;
			this.WaitTime = WT;
		}

		/// <summary>
		/// Updates the state.
		/// </summary>
		/// <param name="state">State.</param>
		public void UpdateState (int state, bool _isFirst)
		{
			// isFirst blocks every betting action until a call passes false.
			isFirst = _isFirst;

			// Buttons are enabled only in bet time after the first state. A pending sub-all-in
			// amount at or above the player's money greys them all.
			this.isEnableButtons = state == BacConstants.STATE_BAT_TIME && !isFirst;
			if (this.scene.room.subAllinMoney >= this.scene.room.myTPlayer.@base.gameMoney)
				this.isEnableButtons = false;
			
			// Pre-deal states zero the stakes but leave the chip lists. Bet time restarts both
			// timers and opens the window. Result states close it.
			switch (state) {
			case BacConstants.STATE_READY:
			case BacConstants.STATE_MIX_CARD:
			case BacConstants.STATE_CARD_SEND:
				{
					BetPlayerPair = 0;
					BetPlayer = 0;
					BetTie = 0;
					BetBanker = 0;
					BetBankerPair = 0;
				}
				break;
			case BacConstants.STATE_BAT_TIME:
				{
					tDeltaSendTime = 0.0f;
					tDeltaWaitTime = 0.0f;
					isBetState = true;
				}
				break;
			case BacConstants.STATE_RESULT:
			case BacConstants.STATE_WIN_CHECK:
				{
					// A result stored by SaveTheBettingResult becomes the new previous bet only if
					// it is non-empty, together with a snapshot of this round's chip sprites. An
					// empty result keeps the older previous bet.
					if (tmpPreviousBet.Count != 0) {
						PreviousBet.Clear ();
						PreviousBet.AddRange (tmpPreviousBet);

						tmpBetPlayerPairList.Clear ();
						tmpBetPlayerList.Clear ();
						tmpBetTieList.Clear ();
						tmpBetBankerPairList.Clear ();
						tmpBetBankerList.Clear ();

						tmpBetPlayerPairList.AddRange (BetPlayerPairList);
						tmpBetPlayerList.AddRange (BetPlayerList);
						tmpBetTieList.AddRange (BetTieList);
						tmpBetBankerPairList.AddRange (BetBankerPairList);
						tmpBetBankerList.AddRange (BetBankerList);
					}

					isBetState = false;
				}
				break;
			}

		}

		#endregion

		#region Interface

		/// <summary>
		/// Ons the select bet money.
		/// </summary>
		/// <param name="_amount">Amount.</param>
		/// <param name="_obj">Object.</param>
		public void OnSelectBetMoney(string _amount, GameObject _obj) 
		{
			// An empty amount string ignores the press before any sound plays.
			if (_amount == string.Empty) 
			{
				return;
			}

			AudioController.Play ("SE_Button");

			var isBetMoney = false;
			var btnIdx = -1;
			// Button names map to indexes 0 to 3. An unknown name leaves btnIdx at -1 and
			// isBetMoney false, so no animation runs, but the amount at the end is still applied.
			if (_obj.name == "Btn_01") 
			{
				btnIdx = 0;
				if (selectedBetMoney != BetAmount [0])
				{
					isBetMoney = true;
				}
				selectedBetMoney = BetAmount [0];
				selectedButtonType = Panel_Bet.TYPE_BUTTON.BUTTON1;
			} 
			else if (_obj.name == "Btn_02") 
			{
				btnIdx = 1;
				if (selectedBetMoney != BetAmount [1])
				{
					isBetMoney = true;
				}
				selectedBetMoney = BetAmount [1];
				selectedButtonType = Panel_Bet.TYPE_BUTTON.BUTTON2;
			} 
			else if (_obj.name == "Btn_03") 
			{
				btnIdx = 2;
				if (selectedBetMoney != BetAmount [2])
				{
					isBetMoney = true;
				}
				selectedBetMoney = BetAmount [2];
				selectedButtonType = Panel_Bet.TYPE_BUTTON.BUTTON3;
			} 
			else if (_obj.name == "Btn_04") 
			{
				btnIdx = 3;
				if (selectedBetMoney != BetAmount [3])
				{
					isBetMoney = true;
				}
				selectedBetMoney = BetAmount [3];
				selectedButtonType = Panel_Bet.TYPE_BUTTON.BUTTON4;
			}

			// Only a change of chip value moves buttons: all return to their rest positions and
			// lose the highlight, then the chosen one is raised. Pressing the same chip twice
			// shows nothing new.
			if (isBetMoney) 
			{
				int i = 0;
				foreach (var btn in this.objBetButton)
				{
					btn.transform.localPosition = this.betButtonPosition[i];
					this.sprite_select [i].alpha = 0.0f;
					i++;
				}

				this.objBetButton [btnIdx].transform.DOLocalMoveY (this.selected_chip_position, 0.15f, false);
				this.sprite_select [btnIdx].alpha = 1.0f;
			}

			// The selected value finally comes from the passed string and replaces the BetAmount
			// value set above. int.Parse throws on text that is not a whole number.
			selectedBetMoney = int.Parse(_amount);
		}

		/// <summary>
		/// Ons the bet.
		/// </summary>
		/// <param name="_str">String.</param>
		public void OnBet(string _str) {
			// Checks run in order: window open, chip chosen, enough money for one chip, total
			// within MaxBetAmount, no sub-all-in above the wallet, and never player and banker
			// together. Every refusal after the first two plays the no-chip sound. Example:
			// MaxBetAmount 1000, 900 staked and a 200 chip give 1100, which is refused.
			if (scene.room.state != BacConstants.STATE_BAT_TIME || isFirst || !isBetState) {
				return;
			}

			if (selectedBetMoney <= 0) 
			{
				return;
			}

			var myAmount = this.scene.room.myTPlayer.@base.gameMoney;

			//남은 돈이 베팅 금액보다 작을 경우
			if (myAmount < selectedBetMoney) {
				AudioController.Play ("SE_NoChip");
				return;
			}

			//베팅 총 금액이 최대 베팅금액을 초과할 때
			if (TotalBetMoney + selectedBetMoney > MaxBetAmount) 
			{
				AudioController.Play ("SE_NoChip");
				return;
			}

			if (this.scene.room.subAllinMoney > this.scene.room.myTPlayer.@base.gameMoney) 
			{
				AudioController.Play ("SE_NoChip");
				return;
			}

			//PLAYER와 BANKER이 동시에 베팅되지 않게 방어
			if (_str == "PlayerBet" && BetBanker > 0) {
				AudioController.Play ("SE_NoChip");
				return;
			}
			if (_str == "BankerBet" && BetPlayer > 0) {
				AudioController.Play ("SE_NoChip");
				return;
			}

			//방어문 끝
			AudioController.Play ("SE_Chip1");
			// Money is taken from the local player record at once. The server learns of the stake
			// only at the next ApplyBet.
			myAmount -= selectedBetMoney;

			this.scene.room.myTPlayer.@base.gameMoney = myAmount;
			scene.myDeck.UpdateMyInfo(this.scene.room.myTPlayer);

			// An area string that matches no case has already cost the money above but adds
			// nothing to any area.
			switch (_str) {
			case "PlayerPair":
				BetPlayerPair += selectedBetMoney;
				BetPlayerPairList.AddRange (scene.myDeck.cellBet.Bet(selectedBetMoney, obj_button, this.obj_PP, true));
				scene.panelTable.label_PP.text = Utility.BeautyMoneyPoint(BetPlayerPair, false);
				scene.panelTable.SetHightLightBetting (BET_TYPE.PLAYER_PAIR, true);
				break;
			case "PlayerBet":
				BetPlayer += selectedBetMoney;
				BetPlayerList.AddRange (scene.myDeck.cellBet.Bet(selectedBetMoney, obj_button, this.obj_PB, true));
				scene.panelTable.label_PB.text = Utility.BeautyMoneyPoint(BetPlayer, false);
				scene.panelTable.SetHightLightBetting (BET_TYPE.PLAYER_BET, true);
				break;
			case "Tie":
				BetTie += selectedBetMoney;
				BetTieList.AddRange (scene.myDeck.cellBet.Bet(selectedBetMoney, obj_button, this.obj_TIE, true));
				scene.panelTable.label_TIE.text = Utility.BeautyMoneyPoint(BetTie, false);
				scene.panelTable.SetHightLightBetting (BET_TYPE.TIE, true);
				break;
			case "BankerBet":
				BetBanker += selectedBetMoney;
				BetBankerList.AddRange (scene.myDeck.cellBet.Bet(selectedBetMoney, obj_button, this.obj_BB, true));
				scene.panelTable.label_BB.text = Utility.BeautyMoneyPoint(BetBanker, false);
				scene.panelTable.SetHightLightBetting (BET_TYPE.BANKER_BET, true);
				break;
			case "BankerPair":
				BetBankerPair += selectedBetMoney;
				BetBankerPairList.AddRange (scene.myDeck.cellBet.Bet(selectedBetMoney, obj_button, this.obj_BP, true));
				scene.panelTable.label_BP.text = Utility.BeautyMoneyPoint(BetBankerPair, false);
				scene.panelTable.SetHightLightBetting (BET_TYPE.BANKER_PAIR, true);
				break;
			default:
				break;
			}

			scene.panelTable.isEnableBetLabel = true;

			// The total label is blanked when nothing is staked, and shows the formatted sum
			// otherwise.
			if (TotalBetMoney > 0)
				scene.panelTable.label_Total.text = Utility.BeautyMoneyPoint (TotalBetMoney, false);
			else
				scene.panelTable.label_Total.text = string.Empty;
		}

		/// <summary>
		/// Gets the type of the bet from bac.
		/// </summary>
		/// <returns>The bet type from bac type.</returns>
		/// <param name="_bType">B type.</param>
		public Panel_Bet.BET_TYPE GetBetTypeFromBacType(dravira.BacBetType.BetType _bType) 
		{
			// Maps a server bet type to the panel's type. Anything outside the five areas gives
			// NONE.
			if (_bType == dravira.BacBetType.BetType.PLAYER) {
				return Panel_Bet.BET_TYPE.PLAYER_BET;
			} else if (_bType == dravira.BacBetType.BetType.PLAYER_PAIR) {
				return Panel_Bet.BET_TYPE.PLAYER_PAIR;
			} else if (_bType == dravira.BacBetType.BetType.TIE) {
				return Panel_Bet.BET_TYPE.TIE;
			} else if (_bType == dravira.BacBetType.BetType.BANKER) {
				return Panel_Bet.BET_TYPE.BANKER_BET;
			} else if (_bType == dravira.BacBetType.BetType.BANKER_PAIR) {
				return Panel_Bet.BET_TYPE.BANKER_PAIR;
			}
			return Panel_Bet.BET_TYPE.NONE;
		}

		/// <summary>
		/// Gets the type of the bac form bet.
		/// </summary>
		/// <returns>The bac form bet type.</returns>
		/// <param name="_bType">B type.</param>
		public dravira.BacBetType.BetType GetBacTypeFormBetType(Panel_Bet.BET_TYPE _bType) 
		{
			// Inverse of GetBetTypeFromBacType. Actions such as RESET, and NONE itself, map to the
			// server's NONE.
			if (_bType == Panel_Bet.BET_TYPE.PLAYER_BET) {
				return dravira.BacBetType.BetType.PLAYER;
			} else if (_bType == Panel_Bet.BET_TYPE.PLAYER_PAIR) {
				return dravira.BacBetType.BetType.PLAYER_PAIR;
			} else if (_bType == Panel_Bet.BET_TYPE.TIE) {
				return dravira.BacBetType.BetType.TIE;
			} else if (_bType == Panel_Bet.BET_TYPE.BANKER_BET) {
				return dravira.BacBetType.BetType.BANKER;
			} else if (_bType == Panel_Bet.BET_TYPE.BANKER_PAIR) {
				return dravira.BacBetType.BetType.BANKER_PAIR;
			}			
			return dravira.BacBetType.BetType.NONE;
		}

		/// <summary>
		/// Checks if i am winner.
		/// </summary>
		/// <returns>The if i am winner.</returns>
		/// <param name="_bType">B type.</param>
		public string CheckAmIWinner(List<dravira.BacBetType.BetType> _bType) 
		{
			// Returns the first main outcome in list order on which the player has a stake,
			// skipping pair types. Example: [PLAYER_PAIR, BANKER] with BetBanker 300 returns
			// BANKER; with no banker stake it returns null.
			foreach (var bType in _bType) 
			{
				if (bType == dravira.BacBetType.BetType.PLAYER && BetPlayer > 0) {
					return "PLAYER";
				} else if (bType == dravira.BacBetType.BetType.TIE && BetTie > 0) {
					return "TIE";
				} else if (bType == dravira.BacBetType.BetType.BANKER && BetBanker > 0) {
					return "BANKER";
				}
			}

			return null;
		}

		/// <summary>
		/// Checks the name win type.
		/// </summary>
		/// <returns>The name win type.</returns>
		/// <param name="_bType">B type.</param>
		public string CheckNameWinType(List<dravira.BacBetType.BetType> _bType) 
		{
			// Names the first main outcome in the result list whether or not the player bet on it.
			// It returns null when the list is empty or holds only pair types.
			foreach (var bType in _bType) 
			{
				if (bType == dravira.BacBetType.BetType.PLAYER) {
					return "PLAYER";
				} else if (bType == dravira.BacBetType.BetType.TIE) {
					return "TIE";
				} else if (bType == dravira.BacBetType.BetType.BANKER) {
					return "BANKER";
				}
			}
			return null;
		}

		/// <summary>
		/// Checks my bet with result.
		/// </summary>
		/// <param name="_bType">B type.</param>
		/// <param name="_myBetT">My bet t.</param>
		public void CheckMyBetWithResult(List<dravira.BacBetType.BetType> _bType, Panel_Bet.BET_TYPE _myBetT)
		{
		}

		/// <summary>
		/// Applies the bet.
		/// </summary>
		/// <param name="_isReset">If set to <c>true</c> is reset.</param>
		public void ApplyBet(bool _isReset = false) 
		{
			// There is nothing to send when no bets are on record from the last packet and nothing
			// is staked. This is what ends the periodic sends after a round is cleared.
			if (this.tmpBet.bets.Count == 0 && this.TotalBetMoney == 0) 
			{
				return;
			}

			// A total above the table limit clears everything through BetReset before the packet
			// is built.
			if (TotalBetMoney > MaxBetAmount)
				BetReset ();
			
			var packet = new dravira.Packet();
			var bac = new dravira.BacBet();
			
			packet.type = dravira.Packet.Type.BacBet;
			// After a reset, each area is sent with its current stake, or with zero if it was in
			// the last sent list, so the server drops it. Example: last sent PLAYER 500 and TIE
			// 100, then a reset and a new TIE 200; the packet holds PLAYER 0 and TIE 200.
			if (isReset) 
			{
				if (BetPlayer > 0) 
				{
					var info = MakeBetInfo (dravira.BacBetType.BetType.PLAYER, BetPlayer);
					bac.bets.Add (info);
				} 
				else 
				{
					var tmpBetPlayerinfo = tmpBet.bets.Find (obj => obj.betType == dravira.BacBetType.BetType.PLAYER);
					if (tmpBetPlayerinfo != null) 
					{
						var info = MakeBetInfo (dravira.BacBetType.BetType.PLAYER, 0);
						bac.bets.Add (info);
					}
				}

				if (BetPlayerPair > 0) 
				{
					var info = MakeBetInfo (dravira.BacBetType.BetType.PLAYER_PAIR, BetPlayerPair);
					bac.bets.Add (info);
				} 
				else 
				{
					var tmpBetPlayerPairinfo = tmpBet.bets.Find (obj => obj.betType == dravira.BacBetType.BetType.PLAYER_PAIR);
					if (tmpBetPlayerPairinfo != null) 
					{
						var info = MakeBetInfo (dravira.BacBetType.BetType.PLAYER_PAIR, 0);
						bac.bets.Add (info);
					}
				}

				if (BetTie > 0) 
				{
					var info = MakeBetInfo (dravira.BacBetType.BetType.TIE, BetTie);
					bac.bets.Add (info);
				} 
				else 
				{
					var tmpBetTieinfo = tmpBet.bets.Find (obj => obj.betType == dravira.BacBetType.BetType.TIE);
					if (tmpBetTieinfo != null) 
					{
						var info = MakeBetInfo (dravira.BacBetType.BetType.TIE, 0);
						bac.bets.Add (info);
					}
				}
				
				if (BetBanker > 0) 
				{
					var info = MakeBetInfo (dravira.BacBetType.BetType.BANKER, BetBanker);
					bac.bets.Add (info);
				} 
				else 
				{
					var tmpBetBankerinfo = tmpBet.bets.Find (obj => obj.betType == dravira.BacBetType.BetType.BANKER);
					if (tmpBetBankerinfo != null) 
					{
						var info = MakeBetInfo (dravira.BacBetType.BetType.BANKER, 0);
						bac.bets.Add (info);
					}
				}

				if (BetBankerPair > 0) 
				{
					var info = MakeBetInfo (dravira.BacBetType.BetType.BANKER_PAIR, BetBankerPair);
					bac.bets.Add (info);
				} 
				else 
				{
					var tmpBetBankerPairinfo = tmpBet.bets.Find (obj => obj.betType == dravira.BacBetType.BetType.BANKER_PAIR);
					if (tmpBetBankerPairinfo != null) 
					{
						var info = MakeBetInfo (dravira.BacBetType.BetType.BANKER_PAIR, 0);
						bac.bets.Add (info);
					}
				}
			}
			else 
			{
				// Normal sends carry only areas with a positive stake.
				if (BetPlayer > 0) {
					var info = MakeBetInfo (dravira.BacBetType.BetType.PLAYER, BetPlayer);
					bac.bets.Add (info);
				}
				if (BetPlayerPair > 0) {
					var info = MakeBetInfo (dravira.BacBetType.BetType.PLAYER_PAIR, BetPlayerPair);
					bac.bets.Add (info);
				}
				if (BetTie > 0) {
					var info = MakeBetInfo (dravira.BacBetType.BetType.TIE, BetTie);
					bac.bets.Add (info);
				}
				if (BetBanker > 0) {
					var info = MakeBetInfo (dravira.BacBetType.BetType.BANKER, BetBanker);
					bac.bets.Add (info);
				}
				if (BetBankerPair > 0) {
					var info = MakeBetInfo (dravira.BacBetType.BetType.BANKER_PAIR, BetBankerPair);
					bac.bets.Add (info);
				}
			}

			// The reset flag lasts for one packet, and the sent list becomes the reference for the
			// next reset. After a reset to nothing, the next packet carries zeros, the one after
			// it is empty and clears tmpBet, and later calls return at the top.
			isReset = false;
			
			this.tmpBet.bets.Clear ();
			this.tmpBet.bets.AddRange (bac.bets);
			
			Utility.AppendValue (packet, bac);
			GameClient.Get ().SendPacket (packet);
		}

		/// <summary>
		/// Makes the bet info.
		/// </summary>
		/// <returns>The bet info.</returns>
		/// <param name="_type">Type.</param>
		/// <param name="amount">Amount.</param>
		private dravira.BacBetType MakeBetInfo(dravira.BacBetType.BetType _type, long amount) 
		{
			var info = new dravira.BacBetType ();
			info.betType = _type;
			info.amount = amount;
			return info;
		}

		/// <summary>
		/// Bets the reset.
		/// </summary>
		public void BetReset()
		{
			// Same window guard as OnBet, so a reset outside the open betting window does nothing.
			if (this.scene.room.state != BacConstants.STATE_BAT_TIME || isFirst || !this.isBetState) 
			{
				return;
			}
			
			AudioController.Play ("SE_Button");
			
			AudioController.Play ("SE_Chip2");
			// The whole stake is refunded to the local player record after the chip-return
			// animation starts. Stakes, chip lists and labels are then cleared.
			scene.panelTable.ChipToWallet();
			var betMoney = this.BetPlayer + this.BetPlayerPair + this.BetTie + this.BetBanker + this.BetBankerPair;
			var Amount = this.scene.room.myTPlayer.@base.gameMoney;
			Amount += betMoney;
			this.scene.room.myTPlayer.@base.gameMoney = Amount;
			scene.myDeck.UpdateMyInfo(this.scene.room.myTPlayer);
			
			BetPlayer = 0;
			BetPlayerPair = 0;
			BetTie = 0;
			BetBanker = 0;
			BetBankerPair = 0;
			
			Reset ();
			
			scene.panelTable.label_PP.text = string.Empty;
			scene.panelTable.label_PB.text = string.Empty;
			scene.panelTable.label_TIE.text = string.Empty;
			scene.panelTable.label_BB.text = string.Empty;
			scene.panelTable.label_BP.text = string.Empty;
			scene.panelTable.isEnableBetLabel = true;
			scene.panelTable.SetHightLightBetting (BET_TYPE.RESET, false);
			scene.panelTable.label_Total.text = string.Empty;
			// Flags the next ApplyBet to send zero amounts for the areas that were just cleared.
			isReset = true;
		}
		
		/// <summary>
		/// Clears only the chip sprite lists and the cellBet display. Stakes and money are left as
		/// they are, so callers reset those themselves.
		/// </summary>
		public void Reset()
		{
			BetPlayerList.Clear ();
			BetPlayerPairList.Clear ();
			BetTieList.Clear ();
			BetBankerList.Clear ();
			BetBankerPairList.Clear ();
			scene.myDeck.cellBet.Reset ();
		}
		
		/// <summary>
		/// Bets the max player betting.
		/// </summary>
		public void BetMaxPlayerBetting()
		{	
			// Stakes exactly MaxBetAmount on player. It refuses when the window is closed, when a
			// sub-all-in blocks betting, when player already holds the limit, or when the limit
			// exceeds the wallet. Any existing stake on any area is refunded first, so the result
			// is player alone.
			if (this.scene.room.state != BacConstants.STATE_BAT_TIME || isFirst || !this.isBetState) 
			{
				return;
			}
			
			if (this.scene.room.subAllinMoney >= this.scene.room.myTPlayer.@base.gameMoney) 
			{
				return;
			}
			
			//이미 베팅하고 있을 때
			if (BetPlayer == MaxBetAmount) {
				return;
			}

			//최대 베팅금액이 card money보다 클 때
			if (MaxBetAmount > scene.room.myTPlayer.@base.gameMoney) 
			{
				return;
			}
			
			if (TotalBetMoney > 0)
				BetReset ();

			AudioController.Play ("SE_Chip2");
			BetPlayer = MaxBetAmount;
			BetPlayerList.AddRange (scene.myDeck.cellBet.Bet ((long)MaxBetAmount, obj_button, this.obj_PB, true));
			scene.panelTable.label_PB.text = Utility.BeautyMoneyPoint(MaxBetAmount, false); 
			scene.panelTable.SetHightLightBetting (BET_TYPE.PLAYER_BET, true);
			scene.room.myTPlayer.@base.gameMoney -= MaxBetAmount;
			scene.myDeck.UpdateMyInfo(this.scene.room.myTPlayer);
			scene.panelTable.isEnableBetLabel = true;

			if (TotalBetMoney > 0)
				scene.panelTable.label_Total.text = Utility.BeautyMoneyPoint (TotalBetMoney, false);
			else
				scene.panelTable.label_Total.text = string.Empty;
		}
		
		/// <summary>
		/// Bets the max banker betting.
		/// </summary>
		public void BetMaxBankerBetting()
		{	
			// Banker counterpart of BetMaxPlayerBetting, with the same guards and the same refund
			// of any existing stake before betting the limit.
			if (this.scene.room.state != BacConstants.STATE_BAT_TIME || isFirst || !this.isBetState) 
			{
				return;
			}


			if (this.scene.room.subAllinMoney >= this.scene.room.myTPlayer.@base.gameMoney) 
			{
				return;
			}
			
			//이미 베팅하고 있을 때
			if (BetBanker == MaxBetAmount) {
				return;
			}
			
			//최대 베팅금액이 card money보다 클 때
			if (MaxBetAmount > scene.room.myTPlayer.@base.gameMoney) 
			{
				return;
			}
			
			if (TotalBetMoney > 0)
				BetReset ();

			AudioController.Play ("SE_Chip2");
			//맥스 베팅만큼 베팅하기
			BetBanker = MaxBetAmount;
			BetBankerList.AddRange (scene.myDeck.cellBet.Bet ((long)MaxBetAmount, obj_button, this.obj_BB, true));
			scene.panelTable.label_BB.text = Utility.BeautyMoneyPoint(MaxBetAmount, false);
			scene.panelTable.SetHightLightBetting (BET_TYPE.BANKER_BET, true);
			scene.room.myTPlayer.@base.gameMoney -= MaxBetAmount;
			scene.myDeck.UpdateMyInfo(this.scene.room.myTPlayer);
			scene.panelTable.isEnableBetLabel = true;

			if (TotalBetMoney > 0)
				scene.panelTable.label_Total.text = Utility.BeautyMoneyPoint (TotalBetMoney, false);
			else
				scene.panelTable.label_Total.text = string.Empty;

		}
				
		//직전베팅
		/// <summary>
		/// 직전 베팅과 같게.
		/// </summary>
		public void BetLikePreviousBetting()
		{
			// Repeats the last finished round's bets. It is refused outside the window, during the
			// cooldown, when no previous bet exists, or when a sub-all-in blocks betting.
			if (this.scene.room.state != BacConstants.STATE_BAT_TIME || isFirst || !this.isBetState) 
			{
				return;
			}
			
			if (didBeforBet)
				return;
			
			if (PreviousBet == null) 
			{
				return;
			}
			
			if (PreviousBet.Count == 0) 
			{
				return;
			}
			
			
			if (this.scene.room.subAllinMoney >= this.scene.room.myTPlayer.@base.gameMoney) 
			{
				return;
			}
			
			// The current stake is refunded before the affordability check, so money already on
			// the table counts toward the repeat.
			if (TotalBetMoney > 0)
				BetReset ();
			
			long reBettingMoney = 0;
			
			foreach (var Rebetting in  PreviousBet) 
			{
				reBettingMoney += Rebetting.amount;
			}
			
			// Example: a previous PLAYER 500 and PLAYER_PAIR 100 need 600, so with 550 available
			// the repeat is refused. This check and the deduction below use scene.mygameMoney, not
			// the room's player record.
			if (reBettingMoney > this.scene.mygameMoney) 
			{
				return;
			}
			
			// Each area's stake comes from PreviousBet, but its chips are redrawn from the
			// snapshot list, with one cellBet.Bet call per saved chip value.
			foreach (var betList in  PreviousBet) 
			{
				if (betList.betType == dravira.BacBetType.BetType.PLAYER_PAIR) 
				{
					BetPlayerPair = betList.amount;

					foreach (var bet in tmpBetPlayerPairList) 
					{
						BetPlayerPairList.AddRange (scene.myDeck.cellBet.Bet (bet.value, obj_button, this.obj_PP, true));
					}
					scene.panelTable.label_PP.text = Utility.BeautyMoneyPoint(BetPlayerPair, false);
					scene.panelTable.SetHightLightBetting (BET_TYPE.PLAYER_PAIR, true);
				}
				if (betList.betType == dravira.BacBetType.BetType.PLAYER) 
				{
					BetPlayer = betList.amount;

					foreach (var bet in tmpBetPlayerList) 
					{
						BetPlayerList.AddRange (scene.myDeck.cellBet.Bet (bet.value, obj_button, this.obj_PB, true));
					}
					scene.panelTable.label_PB.text = Utility.BeautyMoneyPoint(BetPlayer, false);
					scene.panelTable.SetHightLightBetting (BET_TYPE.PLAYER_BET, true);
				}
				
				if (betList.betType == dravira.BacBetType.BetType.TIE) 
				{
					BetTie = betList.amount;

					foreach (var bet in tmpBetTieList) 
					{
						BetTieList.AddRange (scene.myDeck.cellBet.Bet (bet.value, obj_button, this.obj_TIE, true));
					}
					scene.panelTable.label_TIE.text = Utility.BeautyMoneyPoint(BetTie, false);
					scene.panelTable.SetHightLightBetting (BET_TYPE.TIE, true);
				}
				if (betList.betType == dravira.BacBetType.BetType.BANKER) 
				{
					BetBanker = betList.amount;

					foreach (var bet in tmpBetBankerList) 
					{
						BetBankerList.AddRange (scene.myDeck.cellBet.Bet (bet.value, obj_button, this.obj_BB, true));
					}
					scene.panelTable.label_BB.text = Utility.BeautyMoneyPoint(BetBanker, false);
					scene.panelTable.SetHightLightBetting (BET_TYPE.BANKER_BET, true);
				}
				if (betList.betType == dravira.BacBetType.BetType.BANKER_PAIR) 
				{
					BetBankerPair = betList.amount;

					foreach (var bet in tmpBetBankerPairList) 
					{
						BetBankerPairList.AddRange (scene.myDeck.cellBet.Bet (bet.value, obj_button, this.obj_BP, true));
					}
					scene.panelTable.label_BP.text = Utility.BeautyMoneyPoint(BetBankerPair, false);
					scene.panelTable.SetHightLightBetting (BET_TYPE.BANKER_PAIR, true);
				}
			}
			scene.panelTable.isEnableBetLabel = true;

			scene.mygameMoney -= reBettingMoney;
			scene.myDeck.UpdateMyInfo(this.scene.room.myTPlayer);
					
			AudioController.Play ("SE_Chip2");
			
			// Starts the two-second cooldown that Update counts down.
			didBeforBet = true;

			if (TotalBetMoney > 0)
				scene.panelTable.label_Total.text = Utility.BeautyMoneyPoint (TotalBetMoney, false);
			else
				scene.panelTable.label_Total.text = string.Empty;
		}
		
		/// <summary>
		/// Saves the betting result.
		/// </summary>
		/// <param name="_oldBet">Old bet.</param>
		public void SaveTheBettingResult(List<dravira.BacBetType> _oldBet)
		{
			// Held until UpdateState sees a result state. The entries are copied into this panel's
			// own list, so the caller may clear or reuse its list afterwards.
			tmpPreviousBet.Clear ();
			tmpPreviousBet.AddRange (_oldBet);
		}
		#endregion

		/// <summary>
		/// Chip button selection read by obj_button. NONE is the default before any press.
		/// </summary>
		private enum TYPE_BUTTON
		{
			NONE,
			BUTTON1,
			BUTTON2,
			BUTTON3,
			BUTTON4
		}

	}
}
