/*
 * Drives the baccarat table view from server round states and room events: betting labels,
 * highlight lights, chip movement between bet cells, casino and wallet, and card dealing, burning
 * and indicator animations. UpdateState is the entry point for each state change; most visual work
 * is scheduled as timed steps through coroutines or CoroutineManager.PerformWithDelay, so the
 * delays between calls set the order in which things happen. The chip steps read bet amounts from
 * scene.betPanel and winning types from scene.room.troom. Cards are created as children of this
 * panel by CreateCard and handed to the Cell_Cards containers owned by the scene.
 */
using System.Collections.Generic;
using dravira;
using UnityEngine;
using System.Collections;
using DG.Tweening;

namespace Baccara
{
	public class Panel_Baccara_Table : MonoBehaviour
	{
		[Space(5f), Header("Do Not Change")]
		public Scene_Game scene;

		public BacDealer_Announcemet bacAnnouncement;

		public GameObject obj_WaitNextRound;

		// Bet Black Colored
		public GameObject PP_Bet;
		public GameObject PB_Bet;
		public GameObject TIE_Bet;
		public GameObject BB_Bet;
		public GameObject BP_Bet;

		public UILabel label_PP;
		public UILabel label_PB;
		public UILabel label_TIE;
		public UILabel label_BB;
		public UILabel label_BP;

		public UILabel label_Total;
		public GameObject obj_TotalLabel;

		// Light
		public GameObject light_PP;
		public GameObject light_PB;
		public GameObject light_TIE;
		public GameObject light_BB;
		public GameObject light_BP;
		public GameObject light_ALL;

		public Cell_BetInfo PlayerBetInfo;
		public Cell_BetInfo TieBetInfo;
		public Cell_BetInfo BankerBetInfo;

		/// <summary>
		/// Indexed by position in WinnerChipToTable and LoserChipToCasino: 0 player pair, 1 player,
		/// 2 tie, 3 banker, 4 banker pair. The inspector order must match that layout.
		/// </summary>
		public Cell_Bet[] cellBetTable;
		public WinEffect_Contoller winControl;
		public Cell_WinnerEffect winnerEffect;

		public Baccara_OtherPlayer BacOtherPlayer;

		/// <summary>
		/// Chips lost by the player are animated onto this cell, and payout chips for winning bets
		/// are created from it.
		/// </summary>
		public Cell_Bet casinoBet;

		//Card
		public Cell_Cards burncards;
		public GameObject baseCardPrefab;
		public GameObject obj_cardDeck;
		public GameObject obj_cardHole;

		public Action_Indicated actionIndicate;

		private float _addCardDelay = 1f;
		/// <summary>
		/// Each read returns the current delay and then adds 0.3, so successive reads give 1.0,
		/// 1.3, 1.6 and so on.
		/// </summary>
		public float addCardDelay
		{
			get
			{
				float result = _addCardDelay;
				_addCardDelay += 0.3f;
				return result;
			}
		}

		public void Awake()
		{
		}

		void Start()
		{

			isEnableBettingInfo = false;
			isEnableBetLabel = false;

			// Labels start empty so the setters below, which test text length, keep them hidden
			// until amounts arrive.
			label_TIE.text = label_BB.text = label_PB.text = label_PP.text = label_BP.text = label_Total.text = string.Empty;

			SetHightLightBetting(Panel_Bet.BET_TYPE.RESET);
		}

		void Update()
		{
			if (scene.room.state == 3 || scene.room.state == 4)
			{
				// Only in room states 3 and 4 does the total label's visibility follow whether it
				// has text; in other states it keeps whatever was last set.
				obj_TotalLabel.SetActive(label_Total.text.Length > 0);
			}
		}

		public bool isEnableBetLabel
		{
			set
			{
				// A label is shown only when labels are enabled and it has text, so enabling never
				// reveals an empty label.
				label_BB.alpha = (value && label_BB.text.Length > 0) ? 1 : 0;
				label_BP.alpha = (value && label_BP.text.Length > 0) ? 1 : 0;
				label_PB.alpha = (value && label_PB.text.Length > 0) ? 1 : 0;
				label_PP.alpha = (value && label_PP.text.Length > 0) ? 1 : 0;
				label_TIE.alpha = (value && label_TIE.text.Length > 0) ? 1 : 0;
			}
		}

		bool isEnableBettingInfo
		{
			set
			{
				// Only false does anything: it clears the three summary cells. Setting true
				// changes nothing.
				if (value == false)
				{
					PlayerBetInfo.Reset();
					TieBetInfo.Reset();
					BankerBetInfo.Reset();
				}
			}
		}

		public void HandleRoomEvent(int _type, long _param1, long _param2, BacPlayer _tplayer)
		{

			if (_type == 3)
			{

				// Integer division drops the remainder and one second is added, so 4500 gives
				// count 4 and a 5-second announcement.
				long count = _param1 / (long)1000;
				float totalSec = count + 1;

				bacAnnouncement.SetAnnouncement(true, Localization.Get("P00772"), totalSec);

			}
		}




		public void UpdateState(int state)
		{

			switch (state)
			{
				// from Intermission, 10 sec
				case ServerRes.BacState.WAIT_READY:
					{
						// Card and shoe visuals are skipped on the first state after joining
						// (scene.isFirst), when no round has been shown here yet.
						if (scene.isFirst == false)
						{
							Scene_Game.Get().sprite_cardDeck.spriteName = "baccarat_shoe_blank";
							Scene_Game.Get().sprite_cardHole.spriteName = "baccarat_cardcase_blank";

							actionIndicate.MakeIndicateAction();
						}
					}
					break;
				// from Intermission, 10 sec
				case ServerRes.BacState.START_READY:
					{
						if (scene.isFirst == false)
						{
							Scene_Game.Get().sprite_cardDeck.spriteName = "baccarat_shoe";
						}
					}
					break;
				// From Ready, Stop Betting
				case ServerRes.BacState.WAIT_BET:
					{
						// Clears the previous round's amounts before the labels are hidden and the
						// bet panel is reset.
						label_TIE.text = label_BB.text = label_PB.text = label_PP.text = label_BP.text = label_Total.text = string.Empty;

						isEnableBetLabel = false;
						isEnableBettingInfo = false;
						scene.betPanel.Reset();
					}
					break;
				// from Betting, Start Betting
				case ServerRes.BacState.START_BET:
					{
						isEnableBetLabel = true;

						if (Scene_Game.Get().isFirst == false)
						{
							// Blinks the all-bets light three times: on at 0 s and off at 0.7 s,
							// on at 1.0 s and off at 1.7 s, on at 2.0 s and off at 2.7 s.
							this.light_ALL.SetActive(true);
							CoroutineManager.PerformWithDelay(() => this.light_ALL.SetActive(false), 0.7f);
							CoroutineManager.PerformWithDelay(() => { this.light_ALL.SetActive(true); CoroutineManager.PerformWithDelay(() => this.light_ALL.SetActive(false), 0.7f); }, 1.0f);
							CoroutineManager.PerformWithDelay(() => { this.light_ALL.SetActive(true); CoroutineManager.PerformWithDelay(() => this.light_ALL.SetActive(false), 0.7f); }, 2.0f);
						}
					}
					break;
				// from Stop Betting, Billing Chips
				case ServerRes.BacState.WAIT_CARD:
					{
						bacAnnouncement.SetAnnouncement(false, null, 0f);

						Panel_Bet bp = scene.betPanel;

						// Each cell first collects its existing chips, then rebuilds a chip stack
						// from the bet panel's list for the matching bet. The match is made on the
						// cell's GameObject name, and only when that bet amount is above zero.
						foreach (Cell_Bet cell in cellBetTable)
						{
							cell.GatheringChips();

							if (cell.name == "PP_Bet" && bp.BetPlayerPair > 0L)
								cell.MakeChip(bp.BetPlayerPairList);

							else if (cell.name == "PB_Bet" && bp.BetPlayer > 0L)
								cell.MakeChip(bp.BetPlayerList);

							else if (cell.name == "Tie_Bet" && bp.BetTie > 0L)
								cell.MakeChip(bp.BetTieList);

							else if (cell.name == "BB_Bet" && bp.BetBanker > 0L)
								cell.MakeChip(bp.BetBankerList);

							else if (cell.name == "BP_Bet" && bp.BetBankerPair > 0L)
								cell.MakeChip(bp.BetBankerPairList);
						}

					}
					break;
				// from Result(Card dealing), 2 sec
				case ServerRes.BacState.START_CARD:
					{
						PlayerBetInfo.DisableAvatar();
						BankerBetInfo.DisableAvatar();
					}

					break;
				// from Result(Card dealing), 3 sec
				case ServerRes.BacState.START_SHUFFLE:
					{
						foreach (int deckID in scene.room.troom.bankerDecks)
						{
						}
					}
					break;
				// from wait_Next
				case ServerRes.BacState.RESULT:
					{
						if (scene.isFirst == false)
						{
							// The timeline below runs from this moment: highlights start at 1.5 s,
							// the win effect at 2 s, lost chips go to the casino at 3.5 s, payouts
							// arrive at 4.3 s, chips go to the wallet at 5 s, and cards and board
							// are cleared at 6.5 s. Payouts follow the losses because their x
							// offset comes from the chips still left in each cell.
							List<BacBetType.BetType> winBetType = scene.room.troom.winBetTypes;

							winControl.SetWinner(winBetType);

							StartCoroutine(HighLightDisplayAction());

							CoroutineManager.PerformWithDelay(() =>
							{
								winnerEffect.DisplayEffect(winBetType, scene.room.myTPlayer.game.gotMoney);

								BacOtherPlayer.ShowResult(scene.room.troom.players);

								isEnableBetLabel = false;
								obj_TotalLabel.SetActive(false);
							}, 2f); // Default is 2f

							// Chip movement is scheduled only when the local player placed a bet
							// this round.
							if (scene.betPanel.TotalBetMoney > 0L)
							{
								CoroutineManager.PerformWithDelay(() =>
								{
									LoserChipToCasino(winBetType, scene.room.myTPlayer.game.gotMoney);
								}, 3.5f); // Default is 3.5f
							}

							if (scene.betPanel.TotalBetMoney > 0L)
							{
								CoroutineManager.PerformWithDelay(() => WinnerChipToTable(winBetType), 4.3f); // Default is 4.3f
							}

							CoroutineManager.PerformWithDelay(() =>
							{
								if (scene.room.myTPlayer.game.gotMoney != 0L)
								{
									// The player's own chip effect is refreshed only when the
									// round changed their money.
									scene.myDeck.UpdateEffectMyChip();
								}

								ChipToWallet();

								winControl.Reset();
								winnerEffect.Reset();

							}, 5.0F); // Default is 5.0f

							// [PS-773] Clear Card and Score board.
							CoroutineManager.PerformWithDelay(() =>
							{

								scene.PlayerDeck.cellCards.CardIntoTheHole();
								scene.BankerDeck.cellCards.CardIntoTheHole();

								isEnableBettingInfo = false;

								scene.scoreBoard.Refresh();
								BacOtherPlayer.Reset();

							}, 6.5f);


							// Scores are hidden straight away, before any of the delayed steps
							// run.
							scene.PlayerDeck.ShowScore(false);
							scene.BankerDeck.ShowScore(false);
						}
						else
						{
							// [PS-773] Show wait message at first coming.
							obj_WaitNextRound.SetActive(true);
						}
					}
					break;

				case ServerRes.BacState.FINSH_ROUND:
					{
						// Turning all lights off here also stops any highlight still showing from
						// the result phase.
						SetHightLightBetting(Panel_Bet.BET_TYPE.RESET, false);

						isEnableBetLabel = false;
						isEnableBettingInfo = false;

						scene.betPanel.Reset();
					}
					break;
			}
		}

		IEnumerator HighLightDisplayAction()
		{
			yield return new WaitForSeconds(1.5f);

			// Three highlight passes, 1.2 s apart, begin 1.5 s after the result. Each pass fades
			// the winning lights from full to zero over 1 s.
			for (int i = 0; i < 3; ++i)
			{
				DisplayWinHightLight();
				yield return new WaitForSeconds(1.2f);
			}
		}

		void DisplayWinHightLight()
		{
			foreach (BacBetType.BetType betType in scene.room.troom.winBetTypes)
			{
				// Maps each winning baccarat type to the panel's bet type. Types with no matching
				// branch in SetHightLightBetting only turn the all-bets light off.
				SetHightLightBetting(scene.betPanel.GetBetTypeFromBacType(betType), true);
			}
		}

		public void SetHightLightBetting(Panel_Bet.BET_TYPE _type = Panel_Bet.BET_TYPE.NONE, bool _isFadeEffect = false)
		{
			// RESET turns every light off. PLAYER_BET and PLAYER_MAX share the player light. NONE
			// and any unlisted type fall through to the final line, which always turns off the
			// all-bets light.
			if (_type == Panel_Bet.BET_TYPE.RESET)
			{
				light_PP.SetActive(false);
				light_PB.SetActive(false);
				light_TIE.SetActive(false);
				light_BB.SetActive(false);
				light_BP.SetActive(false);
				light_ALL.SetActive(false);
			}
			else if (_type == Panel_Bet.BET_TYPE.PLAYER_PAIR)
			{
				light_PP.SetActive(true);
				FadeEffect(light_PP, _isFadeEffect);
			}
			else if (_type == Panel_Bet.BET_TYPE.PLAYER_BET || _type == Panel_Bet.BET_TYPE.PLAYER_MAX)
			{
				light_PB.SetActive(true);
				FadeEffect(light_PB, _isFadeEffect);
			}
			else if (_type == Panel_Bet.BET_TYPE.TIE)
			{
				light_TIE.SetActive(true);
				FadeEffect(light_TIE, _isFadeEffect);
			}
			else if (_type == Panel_Bet.BET_TYPE.BANKER_BET)
			{
				light_BB.SetActive(true);
				FadeEffect(light_BB, _isFadeEffect);
			}
			else if (_type == Panel_Bet.BET_TYPE.BANKER_PAIR)
			{
				light_BP.SetActive(true);
				FadeEffect(light_BP, _isFadeEffect);
			}
			light_ALL.SetActive(false);
		}

		void FadeEffect(GameObject _obj, bool _isFadeEffect)
		{
			// With fading on, the light goes from opaque to clear over 1 s; with it off, the light
			// appears from clear to opaque over 0.1 s.
			if (_isFadeEffect)
			{
				TweenAlpha tw = TweenAlpha.Begin(_obj, 1.0f, 1);
				tw.from = 1f;
				tw.to = 0;
			}
			else
			{
				TweenAlpha tw = TweenAlpha.Begin(_obj, 0.1f, 0);
				tw.from = 0f;
				tw.to = 1;
			}
		}

		public void ChipToWallet()
		{
			//Move to Wallet
			Sprite_Chip[] chips = gameObject.GetComponentsInChildren<Sprite_Chip>();

			foreach (Sprite_Chip chip in chips)
			{
				// Each chip is reparented to the player's bet cell, slides to that cell's origin
				// and fades out over 0.5 s. The sound plays once no matter how many chips move.
				chip.transform.parent = scene.myDeck.cellBet.transform;
				chip.transform.DOLocalMove(Vector3.zero, 0.5f);
				TweenAlpha tw = TweenAlpha.Begin(chip.transform.gameObject, 0.5f, 1);
				tw.to = 0;
			}

			if (chips.Length > 0)
				AudioController.Play("SE_Chip2");

		}

		private void WinnerChipToTable(List<BacBetType.BetType> _bType)
		{
			bool IsPlayOnce = false;

			foreach (BacBetType.BetType betType in _bType)
			{
				if (betType == BacBetType.BetType.PLAYER_PAIR)
				{
					// The x offset is the width of chips already in the cell, so payout chips are
					// laid beside the stake. The amount is the bet times 11, so a bet of 100 gets
					// 1100 in chips.
					float xPos = cellBetTable[0].GetTotalChipWidth();
					casinoBet.OnlyMakeChip(scene.betPanel.BetPlayerPair * 11L, true, PP_Bet, xPos);
					AudioController.Play("SE_Chip2");
					IsPlayOnce = true;
				}
				else if (betType == BacBetType.BetType.PLAYER)
				{
					float xPos = cellBetTable[1].GetTotalChipWidth();
					// The player bet's payout equals the stake, so a bet of 500 adds 500 beside
					// it.
					casinoBet.OnlyMakeChip(scene.betPanel.BetPlayer, true, PB_Bet, xPos);
					AudioController.Play("SE_Chip2");
					IsPlayOnce = true;
				}
				else if (betType == BacBetType.BetType.TIE)
				{
					float xPos = cellBetTable[2].GetTotalChipWidth();
					// The tie payout is the bet times 8, so a bet of 100 adds 800.
					casinoBet.OnlyMakeChip(scene.betPanel.BetTie * 8L, true, TIE_Bet, xPos);
					AudioController.Play("SE_Chip2");
					IsPlayOnce = true;
				}
				else if (betType == BacBetType.BetType.BANKER)
				{
					float xPos = cellBetTable[3].GetTotalChipWidth();
					// The banker payout is 0.95 of the bet, cut down to a whole number. A bet of
					// 1000 gives 950, and 1005 gives 954.75, which becomes 954.
					casinoBet.OnlyMakeChip((long)(scene.betPanel.BetBanker * 0.95), true, BB_Bet, xPos);
					AudioController.Play("SE_Chip2");
					IsPlayOnce = true;
				}
				else if (betType == BacBetType.BetType.BANKER_PAIR)
				{
					float xPos = cellBetTable[4].GetTotalChipWidth();
					casinoBet.OnlyMakeChip(scene.betPanel.BetBankerPair * 11L, true, BP_Bet, xPos);
					AudioController.Play("SE_Chip2");
					IsPlayOnce = true;
				}
			}
		}

		private void LoserChipToCasino(List<BacBetType.BetType> _bType, long _gotMoney)
		{
			Panel_Bet panelBet = scene.betPanel;

			bool IsPlayOnce = false;

			{
				// Player Pair
				if (panelBet.BetPlayerPair > 0L)
				{
					// When PLAYER_PAIR is not among the winners, Find returns the default enum
					// value. The comparison with NONE is how a lost bet is detected, and a lost
					// bet sends this cell's chips to the casino cell.
					var loseType = _bType.Find(obj => obj == BacBetType.BetType.PLAYER_PAIR);
					if (loseType == BacBetType.BetType.NONE)
					{
						cellBetTable[0].AnimateToGameObject(casinoBet.gameObject);
						AudioController.Play("SE_Chip2");
						IsPlayOnce = true;
					}
				}

				// Player Bet
				if (panelBet.BetPlayer > 0L)
				{
					// The same lost-bet test for the player bet, moving cell 1's chips.
					var loseType = _bType.Find(obj => obj == BacBetType.BetType.PLAYER);
					if (loseType == BacBetType.BetType.NONE)
					{
						cellBetTable[1].AnimateToGameObject(casinoBet.gameObject);
						AudioController.Play("SE_Chip2");
						IsPlayOnce = true;
					}
				}

				// Tie
				if (panelBet.BetTie > 0L)
				{
					// The same lost-bet test for the tie bet, moving cell 2's chips.
					var loseType = _bType.Find(obj => obj == BacBetType.BetType.TIE);
					if (loseType == BacBetType.BetType.NONE)
					{
						cellBetTable[2].AnimateToGameObject(casinoBet.gameObject);
						AudioController.Play("SE_Chip2");
						IsPlayOnce = true;
					}
				}

				// Banker Bet
				if (panelBet.BetBanker > 0L)
				{
					// The same lost-bet test for the banker bet, moving cell 3's chips.
					var loseType = _bType.Find(obj => obj == BacBetType.BetType.BANKER);
					if (loseType == BacBetType.BetType.NONE)
					{
						cellBetTable[3].AnimateToGameObject(casinoBet.gameObject);
						AudioController.Play("SE_Chip2");
						IsPlayOnce = true;
					}
				}

				// Banker Pair
				if (panelBet.BetBankerPair > 0L)
				{
					// The same lost-bet test for the banker pair, moving cell 4's chips.
					var loseType = _bType.Find(obj => obj == BacBetType.BetType.BANKER_PAIR);
					if (loseType == BacBetType.BetType.NONE)
					{
						cellBetTable[4].AnimateToGameObject(casinoBet.gameObject);
						AudioController.Play("SE_Chip2");
						IsPlayOnce = true;
					}
				}
			}
		}

		public void DisplayBacBettingSummary(List<BacBetting> betInfo, string _highPlayer, string _highBanker)
		{
			// Player and banker summaries also carry the highest bettor's name and set the scene's
			// flags; the tie summary has neither. A missing entry resets its cell.
			var playerBet = betInfo.Find(obj => obj.betType == BacBetType.BetType.PLAYER);
			if (playerBet != null)
			{
				PlayerBetInfo.SetInfo(playerBet, _highPlayer);
				scene.ishighestPlayerBet = true;
			}
			else
			{
				PlayerBetInfo.Reset();
				scene.ishighestPlayerBet = false;
			}

			var BankerBet = betInfo.Find(obj => obj.betType == BacBetType.BetType.BANKER);
			if (BankerBet != null)
			{
				BankerBetInfo.SetInfo(BankerBet, _highBanker);
				scene.ishighestBankerBet = true;
			}
			else
			{
				BankerBetInfo.Reset();
				scene.ishighestBankerBet = false;
			}

			var TieBet = betInfo.Find(obj => obj.betType == BacBetType.BetType.TIE);
			if (TieBet != null)
			{
				TieBetInfo.SetInfo(TieBet);
			}
			else
			{
				TieBetInfo.Reset();
			}
		}


		public Cell_BacOneCard PopCard()
		{
			return CreateCard();
		}

		public Cell_BacOneCard CreateCard(bool _isIndicated = false)
		{
			// The card is created as a child of this panel and turned face down before it is
			// shown. It starts at the shoe's position when a shoe object is set.
			Cell_BacOneCard card = NGUITools.AddChild(this.gameObject, baseCardPrefab).GetComponent<Cell_BacOneCard>();
			card.TurnBack(false);
			NGUITools.SetActive(card.gameObject, true);

			if (obj_cardDeck != null)
				card.transform.position = obj_cardDeck.transform.position;

			if (_isIndicated == true)
			{
				// [BT-19505] Baccarat camera 4 cards indicator card back close-up.
				card.sprite1.spriteName = card.sprite2.spriteName = "card_baccarat_indicator";
			}

			return card;
		}

		public void IndicateCardAction()
		{
			StartCoroutine(IndicateAction());
		}

		// [BT - 19517] Burn card animation is too fast p1
		IEnumerator IndicateAction()
		{
			yield return new WaitForSeconds(0.5f);

			//Dealer Announce
			List<int> indiDeck = new List<int>();
			// One indicator card with a fixed deck id is registered before the card is added, so
			// the container has an id for it.
			indiDeck.Add(14001);
			scene.indicateCards.HandleUpdatedDecks(indiDeck);
			scene.indicateCards.AddCard(CreateCard(true), animated: true, _isBurn: false, delay: 0);

			// Enlarges the indicator container; the scale is not restored in this method.
			scene.indicateCards.transform.localScale = Vector3.one * 1.4f;

			bacAnnouncement.SetAnnouncement(true, Localization.Get("P00769"), 0f);

			yield return new WaitForSeconds(0.4f);

			scene.indicateBack.SetActive(true);

			// The announcement and the backdrop stay up for about 2 s in total, then the card goes
			// into the hole. The container is reset 0.5 s later, about 4 s after the call.
			yield return new WaitForSeconds(1.6f);

			bacAnnouncement.SetAnnouncement(false);

			yield return new WaitForSeconds(0.5f);

			scene.indicateBack.SetActive(false);

			scene.indicateCards.CardIntoTheHole();

			yield return new WaitForSeconds(0.5f);

			scene.indicateCards.Reset();

		}

		public void CardBurn(int _indicate, List<int> _decks)
		{
			StartCoroutine(CardBurnAction(_indicate, _decks));
		}

		IEnumerator CardBurnAction(int _indicate, List<int> _decks)
		{
			yield return new WaitForSeconds(0.5f);

			bacAnnouncement.SetAnnouncement(true, Localization.Get("P00771"), 0);

			List<int> indiDeck = new List<int>();
			indiDeck.Add(_indicate);
			// The indicator id is registered before its card is added and flipped 0.8 s later, so
			// the flip shows that card.
			scene.indicateCards.HandleUpdatedDecks(indiDeck);
			scene.indicateCards.AddCard(CreateCard(), animated: true, _isBurn: false, delay: 0);

			yield return new WaitForSeconds(0.8f);

			scene.indicateCards.TurnFront(true, parentID: -1);   // [BT-19528] Flip animation is bizarre when camera man shows (only)2 cards in mobile and 4 cards on PC.
			yield return new WaitForSeconds(0.5f);

			// All burn ids are registered at once; the loop then adds one face-down card per id
			// and flips it. Each card takes 0.5 s, so 3 burn cards take 1.5 s.
			burncards.HandleUpdatedDecks(_decks);

			foreach (int deck in _decks)
			{
				yield return new WaitForSeconds(0.1f);

				burncards.AddCard(CreateCard(), animated: true, _isBurn: true, delay: 0); // [BT-19511] Burn card animation is strange when 3 burn card and 16 burn card p1.

				yield return new WaitForSeconds(0.4f);

				burncards.TurnFront(true, parentID: -1); // [BT-19528] Flip animation is bizarre when camera man shows (only)2 cards in mobile and 4 cards on PC

				AudioController.Play("SE_ResultTurn");
			}

			bacAnnouncement.SetAnnouncement(false);

			yield return new WaitForSeconds(0.8f);

			// Both the indicator and burn cards go into the hole together. After 0.7 s the card
			// case sprite switches from its blank version and the containers are cleared.
			scene.indicateCards.CardIntoTheHole();
			burncards.CardIntoTheHole();

			yield return new WaitForSeconds(0.7f);

			Scene_Game.Get().sprite_cardHole.spriteName = "baccarat_cardcase";

			scene.indicateCards.Reset();
			burncards.Reset();
		}



		public void FillCardsInDeck()
		{
			StartCoroutine(StartAction());
		}

		IEnumerator StartAction()
		{
			yield return new WaitForSeconds(1.0f);

			var arrangedDecks = scene.decks;

			// Two passes over the scene's decks, each adding one card per deck 0.2 s apart, so
			// every deck gets two cards dealt in turn.
			for (int layer = 0; layer < 2; layer++)
			{
				foreach (var deck in arrangedDecks)
				{
					yield return new WaitForSeconds(0.2f);

					deck.cellCards.AddCard(CreateCard(), animated: true, _isBurn: false, delay: 0);
				}
			}

			yield return new WaitForSeconds(0.3f);

			// The player's cards flip first, then the banker's, each 0.3 s apart. The player's
			// first card opens 1.5 s before the banker's.
			scene.PlayerDeck.cellCards.TurnFront(true, parentID: 1);
			AudioController.Play("SE_ResultTurn");

			yield return new WaitForSeconds(0.3f);

			scene.BankerDeck.cellCards.TurnFront(true, parentID: 1);
			AudioController.Play("SE_ResultTurn");

			yield return new WaitForSeconds(0.3f);

			scene.PlayerDeck.cellCards.OpenFirstCard(true);

			yield return new WaitForSeconds(1.5f);

			scene.BankerDeck.cellCards.OpenFirstCard(true);

			yield return new WaitForSeconds(1.8f);

			scene.PlayerDeck.ShowScore(true);

			// A card value of 8 or 9 plays the extra sound when the score is shown.
			if (scene.PlayerDeck.cardValue == 8 || scene.PlayerDeck.cardValue == 9)
				AudioController.Play("SE_Made");

			if (scene.PlayerDeck.isPair == true)
			{
				// A pair flashes its light with the fade from opaque to clear and switches it off
				// after 1 s. The banker side does the same 0.5 s later.
				this.light_PP.SetActive(true);
				FadeEffect(this.light_PP, true);
				CoroutineManager.PerformWithDelay(() => this.light_PP.SetActive(false), 1.0f);
			}

			yield return new WaitForSeconds(0.5f);

			scene.BankerDeck.ShowScore(true);

			if (scene.BankerDeck.cardValue == 8 || scene.BankerDeck.cardValue == 9)
				AudioController.Play("SE_Made");

			if (scene.BankerDeck.isPair == true)
			{
				this.light_BP.SetActive(true);
				FadeEffect(this.light_BP, true);
				CoroutineManager.PerformWithDelay(() => this.light_BP.SetActive(false), 1.0f);
			}
		}

	}
}
