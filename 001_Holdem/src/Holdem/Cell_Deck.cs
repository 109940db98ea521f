/*
 * Draws one Hold'em seat and keeps its per-round flags, driven by Scene_Game through three entry
 * points. HandleUpdatedDecks runs when fresh player data arrives, HandleBeginState on each room
 * state, and HandleRoomEvent on fold, call, raise and other table events. Card and chip visuals
 * are passed to cellCards, cellCardsPublic and cellBet, while bet totals and the turn timer are
 * written back into the scene. Flags such as isfolded, RaiseCount and lastRaiseMoney last for one
 * round and are cleared when the room goes back to WAITING.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using dravira;

namespace Holdem
{
	/// <summary>
	/// One seat at the table: the player's name, table money, cards, chips, bet mark and the
	/// spotlight that follows the turn.
	/// </summary>
	public class Cell_Deck : MonoBehaviour
	{
		public UILabel label_name;
		public UILabel label_money;
		public UITexture avatarImage;
		public Cell_Cards cellCards;
		public Cell_Cards cellCardsPublic;
		public Cell_Bet cellBet;
		public Betting_Type bettingType;
		public DealerMark dealerSprite;
		public GameObject spotLight;
		public GameObject topRank;
		public GameObject MyHands;

		// a seat with no player yet (Panel_Bet reads my seat's game before the first update)
		[HideInInspector]
		public HdPlayer tplayer = new HdPlayer();
		[HideInInspector]
		public long playerID = -1;
		[HideInInspector]
		public bool selectable;
		[HideInInspector]
		public bool isfolded;
		[HideInInspector]
		public bool isAllinEffect;
		[HideInInspector]
		public bool isSmBlind;
		[HideInInspector]
		public bool isBigBlind;
		[HideInInspector]
		public int RaiseCount;
		[HideInInspector]
		public long lastRaiseMoney;
		[HideInInspector]
		public bool showingDeck;

		private Scene_Game scene
		{
			get
			{
				return Scene_Game.Get();
			}
		}

		public bool visible
		{
			get
			{
				return tplayer != null && gameObject.activeSelf;
			}
		}

		public bool isBetting
		{
			get
			{
				return tplayer != null && tplayer.game.bet > 0;
			}
		}

		public string HandsName
		{
			get
			{
				return Localization.Get(tplayer.game.jokboName);
			}
		}

		/// <summary>
		/// The player's own cards and the community cards, lowest rank first.
		/// </summary>
		public List<int> GameCards
		{
			get
			{
				List<int> ret = new List<int>(tplayer.game.decks);
				ret.AddRange(scene.room.troom.communityDecks);
				// Rank is the card value divided by 1000, so 14003 sorts after 2001. The remainder
				// is ignored and List.Sort is unstable, so cards of equal rank keep no fixed
				// order.
				ret.Sort((a, b) => (a / 1000).CompareTo(b / 1000));
				return ret;
			}
		}

		/// <summary>
		/// The hand's cards, highest rank first, filled up to five with the highest other cards.
		/// </summary>
		public List<int> JokboCards
		{
			get
			{
				List<int> ret = new List<int>(tplayer.game.jokboDecks);
				ret.Sort((a, b) => (b / 1000).CompareTo(a / 1000));
				List<int> cards = GameCards;
				// Walks GameCards from its highest-rank end and skips cards already in the hand.
				// For example, a pair of rank 9 with other ranks 14, 13, 11, 5 and 2 gets 14, 13
				// and 11 added, while a hand of five or more cards gets nothing.
				for (int i = cards.Count - 1; i >= 0 && ret.Count < 5; i--)
				{
					if (!ret.Contains(cards[i]))
					{
						ret.Add(cards[i]);
					}
				}
				return ret;
			}
		}

		public void Awake()
		{
			// Fixes which of the two card views is the public one, and ResetCards then shows one
			// view and hides the other for each seat.
			cellCards.isPublic = false;
			cellCardsPublic.isPublic = true;
			Utility.SetActiveNGUI(spotLight, false);
			Utility.SetActiveNGUI(topRank, false);
			Utility.SetActiveNGUI(MyHands, false);
			Utility.SetActiveNGUI(dealerSprite, false);
			bettingType.Reset();
		}

		public void HandleUpdatedDecks(HdPlayer player)
		{
			// A different id means a new occupant, or the first update, since playerID starts at
			// -1. Only then are the cards cleared, the avatar loaded and a player who already
			// folded marked as folded.
			bool initFirst = playerID != player.id;
			tplayer = player;
			playerID = player.id;

			if (initFirst)
			{
				ResetCards();
				TextureManager.Get().LoadImage(player.@base.imageURL, avatarImage);
				if (player.game.betType == HdBet.BetType.FOLD)
				{
					isfolded = true;
				}
			}
			label_name.text = player.@base.name;
			label_money.text = Utility.BeautyMoney(player.game.tableMoney, true);

			bool isDealer = player.id == scene.room.dealerPlayerID;
			if (isDealer != dealerSprite.gameObject.activeSelf)
			{
				dealerSprite.isEnabled = isDealer;
			}

			cellCards.HandleUpdatedDecks(this, player, initFirst);
			cellCardsPublic.HandleUpdatedDecks(this, player, initFirst);
			cellBet.HandleUpdatedDecks(this, player, initFirst);
		}

		public void HandleBeginState(int state)
		{
			switch (state)
			{
				// Everything kept per round is cleared here, including the once-per-round all-in
				// effect and the open-deck flag.
				case HoldemRoom.State.WAITING:
					ResetCards();
					cellBet.Reset();
					bettingType.Reset();
					ShowSpotLight(false);
					Utility.SetActiveNGUI(topRank, false);
					isfolded = false;
					isAllinEffect = false;
					showingDeck = false;
					RaiseCount = 0;
					lastRaiseMoney = 0;
					break;
				case HoldemRoom.State.DISTRIBUTE_CARDS_FLOP:
				case HoldemRoom.State.DISTRIBUTE_CARDS_TURN:
				case HoldemRoom.State.DISTRIBUTE_CARDS_RIVER:
					// RaiseCount and lastRaiseMoney count a single betting round, so each new card
					// stage starts them again from zero.
					RaiseCount = 0;
					lastRaiseMoney = 0;
					ShowSpotLight(false);
					// Because a folded seat's betting mark is not reset, its fold mark stays
					// through the flop, turn and river.
					if (!isfolded)
					{
						bettingType.Reset();
					}
					break;
				case HoldemRoom.State.BET_PRE_FLOP:
				case HoldemRoom.State.BET_FLOP:
				case HoldemRoom.State.BET_TURN:
				case HoldemRoom.State.BET_RIVER:
					UpdateTurn();
					break;
				case HoldemRoom.State.END_ROUND:
					ShowSpotLight(false);
					break;
			}
		}

		public void HandleRoomEvent(int type, long param1, long param2, HdPlayer player)
		{
			// Only an event about this seat's own player replaces tplayer; events about other
			// players leave it as it is.
			if (player != null && player.id == playerID)
			{
				tplayer = player;
			}

			switch (type)
			{
				case HoldemRoom.Event.FOLD:
					isfolded = true;
					bettingType.Bet("fold", true);
					cellCards.MakeGray();
					cellCardsPublic.MakeGray();
					break;
				case HoldemRoom.Event.CALL:
					bettingType.Bet("call", true);
					BetByEvent(param1);
					break;
				case HoldemRoom.Event.RAISE:
					RaiseCount++;
					// The mark depends on this seat's blind flags: the small blind shows sm, the
					// big blind shows big, and any other seat shows raise.
					bettingType.Bet(isSmBlind ? "sm" : (isBigBlind ? "big" : "raise"), true);
					BetByEvent(param1);
					break;
				case HoldemRoom.Event.CHECK:
					bettingType.Bet("check", true);
					break;
				case HoldemRoom.Event.GAMEMONEY_ALL_IN:
				case HoldemRoom.Event.TABLEMONEY_ALL_IN:
					// The all-in effect plays once per round even if both all-in events arrive,
					// because isAllinEffect is only cleared at WAITING.
					if (!isAllinEffect)
					{
						isAllinEffect = true;
						scene.ShowEffect(this, Scene_Game.EffectType.ALL_IN, cellCards.gameObject);
					}
					break;
				case HoldemRoom.Event.TURN_TIMER_UPDATED:
					UpdateTurn();
					break;
				case HoldemRoom.Event.SHOW_DECK:
					HandleEvent(new GameEvent(GameEventType.SHOW_DECK));
					break;
				case HoldemRoom.Event.THROW_ICON:
					{
						// param2 is the target seat's player id and param1 the throw type. An
						// unknown type falls back to beer, and a target who is not at the table
						// skips the effect.
						Cell_Deck target = scene.GetDeckByID(param2);
						if (target == null)
						{
							break;
						}
						Scene_Game.EffectType effect = Scene_Game.EffectType.THROW_ICON_BEER;
						if (param1 == (long)Popup_OtherProfile.THROW_TYPE.ROSE)
						{
							effect = Scene_Game.EffectType.THROW_ICON_ROSE;
						}
						else if (param1 == (long)Popup_OtherProfile.THROW_TYPE.TOMATO)
						{
							effect = Scene_Game.EffectType.THROW_ICON_TOMATO;
						}
						else if (param1 == (long)Popup_OtherProfile.THROW_TYPE.EGG)
						{
							effect = Scene_Game.EffectType.THROW_ICON_EGG;
						}
						scene.ShowEffect(this, effect, target.gameObject);
					}
					break;
				case HoldemRoom.Event.GOT_JACKPOT:
					scene.jackpotUser.transform.position = transform.position;
					// Switching the shared object off and then on reactivates it at this seat,
					// even when it is already active.
					Utility.SetActiveNGUI(scene.jackpotUser.gameObject, false);
					Utility.SetActiveNGUI(scene.jackpotUser.gameObject, true);
					break;
				case HoldemRoom.Event.GOT_KEY:
					scene.key.transform.position = transform.position;
					Utility.SetActiveNGUI(scene.key.gameObject, false);
					Utility.SetActiveNGUI(scene.key.gameObject, true);
					break;
				case HoldemRoom.Event.SHOW_DECK_RESULT:
					// A seat joins the show queue only if it took part, did not fold and put money
					// in. It is queued with 1 if it gained money and -1 otherwise, and is shown
					// alone when at most one player is still alive.
					if (tplayer.game.inGame && !isfolded && tplayer.game.totalBet > 0)
					{
						scene.centerDockPanel.AddShowDeckActionQueue(this, tplayer.game.gotMoney > 0 ? 1 : -1, scene.AlivePlayerNum <= 1);
					}
					break;
				case HoldemRoom.Event.SIDE_MONEY:
				case HoldemRoom.Event.CHARGE:
				case HoldemRoom.Event.WITHDRAW:
					label_money.text = Utility.BeautyMoney(tplayer.game.tableMoney, true);
					break;
				case HoldemRoom.Event.KICK_OUT:
					// Every seat gets this event, but only my own seat leaves the table.
					if (scene.myDeck == this)
					{
						scene.KickOut();
					}
					break;
			}
		}

		public void HandleEvent(GameEvent e)
		{
			cellCards.HandleEvent(this, e);
			scene.CommCards.HandleEvent(this, e);
		}

		/// <summary>
		/// Chips for this round's bet; the table's highest bet of the round follows it.
		/// </summary>
		public void Bet(long money)
		{
			// lastRaiseMoney adds up this seat's chips for the current betting round, and the
			// scene's call amount becomes the highest such total. A blind of 10 followed by a
			// raise of 30 gives 40, so max_callMoney is at least 40.
			cellBet.Bet(money);
			lastRaiseMoney += money;
			scene.total_beting_money += money;
			scene.max_callMoney = Math.Max(scene.max_callMoney, lastRaiseMoney);
		}

		// My own bets are already counted by Scene_Game.ApplyBet.
		private void BetByEvent(long money)
		{
			if (scene.myDeck != this)
			{
				Bet(money);
				scene.PlayFX("SE_Chip");
			}
			label_money.text = Utility.BeautyMoney(tplayer.game.tableMoney, true);
		}

		// The spotlight follows the turn; on my turn the scene's timer bar counts down.
		private void UpdateTurn()
		{
			bool isTurn = scene.room.turnPlayerID == tplayer.id;
			ShowSpotLight(isTurn);
			if (scene.myDeck != this)
			{
				return;
			}
			if (!isTurn)
			{
				// When it is not my turn, both timer fields are set to null; on my turn they start
				// from the room's turnTimer.
				scene.turnTimer = scene.turnTimerDelta = null;
				return;
			}
			scene.turnTimer = scene.turnTimerDelta = scene.room.troom.turnTimer;
			scene.turnMinTimer = scene.room.troom.turnMinTimer;
			scene.PlayFX("SE_Myturn");
		}

		/// <summary>
		/// Opens the cards once; a deck already open has its hand picked out on the table instead.
		/// </summary>
		public void ShowDeck(bool isAlone)
		{
			if (isfolded)
			{
				return;
			}
			if (!showingDeck)
			{
				scene.centerDockPanel.AddOpenDeckQueue(this, isAlone);
			}
			else if (!isAlone)
			{
				scene.CommCards.AddCheckedCard(this, tplayer.game.jokboDecks);
			}
		}

		public void ShowSpotLight(bool show)
		{
			Utility.SetActiveNGUI(spotLight, show);
		}

		public void ShowGameResult(int winLose, long money, int deng, float delay, float scale, bool isAlone, EventDelegate.Callback callback)
		{
			// The effect, the won-money chips and the label update all wait for delay seconds. A
			// winLose above zero shows a win, zero shows a draw, and below zero shows a loss.
			CoroutineManager.PerformWithDelay(delegate
			{
				Scene_Game.EffectType effect = Scene_Game.EffectType.LOSE;
				if (winLose > 0)
				{
					effect = Scene_Game.EffectType.WINNER;
				}
				else if (winLose == 0)
				{
					effect = Scene_Game.EffectType.DRAW;
				}
				scene.ShowEffect(this, effect, gameObject, scale, null, callback);
				cellBet.ShowGotMoneyAction(money);
				label_money.text = Utility.BeautyMoney(tplayer.game.tableMoney, true);
			}, delay);
		}

		public void PlayDeckSound()
		{
			scene.PlayFX("SE_Made");
		}

		public void Say(string emoticonID, string text)
		{
			// An emoticon id takes priority over text, and the text shows only when no emoticon is
			// given.
			if (!string.IsNullOrEmpty(emoticonID))
			{
				scene.ShowEffect(this, Scene_Game.EffectType.EMOTICON, gameObject, 1f, emoticonID);
			}
			else
			{
				scene.ShowEffect(this, Scene_Game.EffectType.CHAT, gameObject, 1f, text);
			}
		}

		public void OnClick()
		{
			if (tplayer == null)
			{
				return;
			}
			scene.PlayFX("SE_Button");
			Popup_OtherProfile popup = GameManager.Get().ShowPopup("Popup_OtherProfile") as Popup_OtherProfile;
			popup.Initialize(tplayer, Game_Type.HOLDEM);
		}

		// My cards show their faces; the other seats show the backs until the cards are opened.
		private void ResetCards()
		{
			cellCards.Reset();
			cellCardsPublic.Reset();
			if (scene.myDeck == this)
			{
				cellCards.Show();
				cellCardsPublic.Hide();
			}
			else
			{
				cellCards.Hide();
				cellCardsPublic.Show();
			}
		}
	}
}
