using System;
using System.Collections.Generic;
using UnityEngine;
using dravira;

namespace Syribex
{
    /// <summary>
    /// One seat at the Kaokay table: the player's name, money and avatar, the private and public
    /// card rows, the bet chips, and the hand read from the player's three cards.
    /// </summary>
    public class Cell_Deck : MonoBehaviour
    {
        public UITexture avatarImage;
        public UILabel label_name;
        public UILabel label_money;
        public UISprite dealerSprite;
        public GameObject spotLight;

        public Cell_Cards cellCards;
        public Cell_Cards cellCardsPublic;
        public Cell_Bet cellBet;

        // a seat with no player yet (Panel_Bet reads my seat's game before the first update)
        public Bet9Player tplayer = new Bet9Player();
        public long playerID = -1;
        public bool selectable;

        public bool isfolded;
        public bool isSmBlind;
        public bool isBigBlind;
        public bool isAllinEffect;
        public int RaiseCount;
        /// <summary>
        /// Money this seat has put in during the current betting round.
        /// </summary>
        public long lastRaiseMoney;

        public bool did_change_card;
        public int changed_index = -1;

        Scene_Game scene { get { return Scene_Game.Get(); } }

        #region -------------- Get/Set --------------------------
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
                return tplayer != null && tplayer.game.inGame && !isfolded;
            }
        }

        /// <summary>
        /// The local player's own row shows the cards face up; the other seats show the public row
        /// of backs, and it is that row whose cards get changed.
        /// </summary>
        Cell_Cards shownCards
        {
            get
            {
                return this == scene.myDeck ? cellCards : cellCardsPublic;
            }
        }

        /// <summary>
        /// Card ids are rank * 1000 + suit (Cell_OneCard): ranks 2 to 10 as they are, 11 ace,
        /// 12 jack, 13 queen and 14 king. The hand flags need all three cards.
        /// </summary>
        List<int> hand
        {
            get
            {
                if(tplayer == null || tplayer.game.decks.Count != 3)
                    return null;
                return tplayer.game.decks;
            }
        }

        public bool isTong
        {
            get
            {
                List<int> cards = hand;
                return cards != null && cards[0] / 1000 == cards[1] / 1000 && cards[1] / 1000 == cards[2] / 1000;
            }
        }

        public bool isFlush
        {
            get
            {
                List<int> cards = hand;
                return cards != null && cards[0] % 10 == cards[1] % 10 && cards[1] % 10 == cards[2] % 10;
            }
        }

        /// <summary>
        /// Three ranks in a row; the ace counts low (A-2-3) or high (Q-K-A).
        /// </summary>
        public bool isStraight
        {
            get
            {
                List<int> cards = hand;
                if(cards == null)
                    return false;
                int[] orders = new int[3];
                for(int i = 0; i < 3; ++i)
                {
                    int rank = cards[i] / 1000;
                    orders[i] = rank == 11 ? 1 : (rank > 11 ? rank - 1 : rank);
                }
                Array.Sort(orders);
                if(orders[0] == 1 && orders[1] == 12 && orders[2] == 13)
                    return true;
                return orders[1] == orders[0] + 1 && orders[2] == orders[1] + 1;
            }
        }

        /// <summary>
        /// Three picture cards (jack, queen or king).
        /// </summary>
        public bool is3Lueang
        {
            get
            {
                List<int> cards = hand;
                return cards != null && cards.TrueForAll(card => card / 1000 >= 12);
            }
        }

        /// <summary>
        /// Points of the cards held, modulo 10: ace 1, two to nine their number, ten and picture
        /// cards 0.
        /// </summary>
        public int cardValue
        {
            get
            {
                if(tplayer == null)
                    return 0;
                int sum = 0;
                foreach(int card in tplayer.game.decks)
                {
                    int rank = card / 1000;
                    sum += rank == 11 ? 1 : (rank < 10 ? rank : 0);
                }
                return sum % 10;
            }
        }

        /// <summary>
        /// The hand's name as Bet9_JokboTip lists the rows, best first.
        /// </summary>
        public string HandsName
        {
            get
            {
                if(isTong)
                    return Localization.Get("P00127");
                if(isStraight && isFlush)
                    return Localization.Get("P00128");
                if(is3Lueang)
                    return Localization.Get("P00130");
                if(isStraight)
                    return Localization.Get("P00129");
                if(isFlush)
                    return Localization.Get("P00131");
                return cardValue + " " + Localization.Get("P00112");
            }
        }
        #endregion

        #region -------------- Events --------------------------
        /// <summary>
        /// The private row holds the player's own cards, the public row the backs the others see.
        /// </summary>
        public void Awake()
        {
            cellCards.isPublic = false;
            cellCardsPublic.isPublic = true;
        }

        /// <summary>
        /// A seat bound to another player than before starts over, as on joining a running round.
        /// </summary>
        public void HandleUpdatedDecks(Bet9Player player)
        {
            bool initFirst = tplayer == null || tplayer.id != player.id;
            tplayer = player;
            playerID = player.id;
            if(initFirst)
            {
                ShowRows();
                TextureManager.Get().LoadImage(player.@base.imageURL, avatarImage);
            }
            if(player.game.betType == Bet9Bet.BetType.FOLD)
                isfolded = true;

            label_name.text = player.@base.name;
            label_money.text = Utility.BeautyMoney(player.game.tableMoney, true);
            Utility.SetActiveNGUI(dealerSprite, player.id == scene.room.dealerPlayerID);

            cellCards.HandleUpdatedDecks(this, player, initFirst);
            cellCardsPublic.HandleUpdatedDecks(this, player, initFirst);
            cellBet.HandleUpdatedDecks(this, player, initFirst);
        }

        public void HandleBeginState(int state)
        {
            if(state == Bet9RoomState.State.WAIT)
            {
                isfolded = false;
                isSmBlind = isBigBlind = false;
                isAllinEffect = false;
                did_change_card = false;
                changed_index = -1;
                cellCards.Reset();
                cellCardsPublic.Reset();
                cellBet.Reset();
                Utility.SetActiveNGUI(cellCards.changed_card, false);
                ShowRows();
                ShowSpotLight(false);
            }
            if(state == Bet9RoomState.State.WAIT || state == Bet9RoomState.State.BETTING_END)
            {
                RaiseCount = 0;
                lastRaiseMoney = 0;
            }
            if(state == Bet9Room.State.CHANGE_CARD && isBetting)
            {
                shownCards.cutBoard.SetBefore();
            }
        }

        public void HandleEvent(GameEvent e)
        {
            cellCards.HandleEvent(this, e);
            cellCardsPublic.HandleEvent(this, e);
        }

        public void HandleRoomEvent(int type, long param1, long param2, Bet9Player player)
        {
            switch(type)
            {
                case Constants.BetEvent.EVENT_FOLD:
                    isfolded = true;
                    ShowSpotLight(false);
                    break;
                case Constants.BetEvent.EVENT_RAISE:
                    RaiseCount++;
                    ShowSpotLight(false);
                    break;
                case Constants.BetEvent.EVENT_CALL:
                case Constants.BetEvent.EVENT_CHECK:
                    ShowSpotLight(false);
                    break;
                case Constants.BetEvent.EVENT_ANIM_PLAYER_BET:
                    // param1 is the amount. The local player's chips already moved when the bet
                    // was sent (Scene_Game.ApplyBet).
                    if(this != scene.myDeck)
                        Bet(param1);
                    break;
                case Constants.BetEvent.EVENT_BET_INFO:
                    if(player != null)
                        HandleUpdatedDecks(player);
                    break;
                case Constants.BetEvent.EVENT_ANIM_ALL_OPEN:
                    if(tplayer.game.inGame && !isfolded)
                        OpenCards();
                    break;
                case Bet9Room.Event.GAMEMONEY_ALL_IN:
                case Bet9Room.Event.TABLEMONEY_ALL_IN:
                    if(!isAllinEffect)
                    {
                        isAllinEffect = true;
                        scene.ShowEffect(this, tplayer.id == scene.room.dealerPlayerID ? Scene_Game.EffectType.DEALER_ALL_IN : Scene_Game.EffectType.ALL_IN, gameObject);
                    }
                    break;
                case Bet9Room.Event.DID_CHANGE_CARD:
                    // param1 is the index of the card given back; -1 when all three are kept.
                    if(param1 >= 0)
                    {
                        did_change_card = true;
                        changed_index = (int)param1;
                        shownCards.cutBoard.SetDidChangedCard();
                    }
                    break;
                case Bet9Room.Event.TURN_TIMER_UPDATED:
                    ShowSpotLight(true);
                    if(this == scene.myDeck)
                    {
                        // param1 is the time left for the turn and param2 the time under which the
                        // bar shows, both in milliseconds.
                        scene.turnTimer = scene.turnTimerDelta = param1 / 1000f;
                        scene.turnMinTimer = param2 / 1000f;
                        scene.PlayFX("SE_Myturn");
                        scene.betPanel.Refresh();
                    }
                    break;
                case Bet9Room.Event.KICK_OUT:
                    if(this == scene.myDeck)
                        scene.KickOut();
                    break;
                case Bet9Room.Event.THROW_ICON:
                {
                    // This seat throws: param1 is the Popup_OtherProfile.THROW_TYPE, param2 the target's id.
                    Cell_Deck target = scene.GetDeckByID(param2);
                    if(target == null)
                        break;
                    Scene_Game.EffectType effect = Scene_Game.EffectType.THROW_ICON_BEER;
                    if(param1 == (long)Popup_OtherProfile.THROW_TYPE.ROSE)
                        effect = Scene_Game.EffectType.THROW_ICON_ROSE;
                    else if(param1 == (long)Popup_OtherProfile.THROW_TYPE.TOMATO)
                        effect = Scene_Game.EffectType.THROW_ICON_TOMATO;
                    else if(param1 == (long)Popup_OtherProfile.THROW_TYPE.EGG)
                        effect = Scene_Game.EffectType.THROW_ICON_EGG;
                    scene.ShowEffect(this, effect, target.gameObject);
                    break;
                }
            }
        }
        #endregion

        #region -------------- Actions --------------------------
        public void Bet(long money)
        {
            lastRaiseMoney += money;
            scene.total_beting_money += money;
            scene.max_callMoney = Math.Max(scene.max_callMoney, lastRaiseMoney);
            cellBet.Bet(money);
        }

        public void Say(string emoticonID, string text)
        {
            if(!string.IsNullOrEmpty(emoticonID))
                scene.ShowEffect(this, Scene_Game.EffectType.EMOTICON, gameObject, 1.0f, emoticonID);
            else
                scene.ShowEffect(this, Scene_Game.EffectType.CHAT, gameObject, 1.0f, text);
        }

        /// <summary>
        /// Pressed on the seat: shows the player's profile.
        /// </summary>
        public void OnClick()
        {
            if(tplayer == null || playerID < 0)
                return;
            scene.PlayFX("SE_Button");
            Popup_OtherProfile popup = GameManager.Get().ShowPopup("Popup_OtherProfile") as Popup_OtherProfile;
            popup.Initialize(tplayer, Game_Type.SYRIBEX);
        }

        public void ShowSpotLight(bool show)
        {
            Utility.SetActiveNGUI(spotLight, show);
        }

        public void PlayDeckSound()
        {
            scene.PlayFX("SE_Made");
        }

        /// <summary>
        /// isAlone means everyone else folded, so the hand stays closed. The result is queued by
        /// the sign of the money won.
        /// </summary>
        public void ShowDeck(bool isAlone)
        {
            if(!isAlone && !isfolded)
                OpenCards();
            scene.centerDockPanel.AddShowDeckActionQueue(this, Math.Sign(tplayer.game.gotMoney), isAlone);
        }

        /// <summary>
        /// After delay the win, draw or lose effect plays on the seat, and callback runs when it
        /// ends; moneyDelay later the chips won come from the pot.
        /// </summary>
        public void ShowGameResult(int winLose, long money, int deng, float delay, float moneyDelay, bool isAlone, EventDelegate.Callback callback)
        {
            CoroutineManager.PerformWithDelay(delegate()
            {
                Scene_Game.EffectType effect = winLose > 0 ? Scene_Game.EffectType.WINNER : (winLose == 0 ? Scene_Game.EffectType.DRAW : Scene_Game.EffectType.LOSE);
                scene.ShowEffect(this, effect, gameObject, 1.0f, null, callback);
                CoroutineManager.PerformWithDelay(delegate()
                {
                    cellBet.ShowGotMoneyAction(money);
                }, moneyDelay);
            }, delay);
        }

        void OpenCards()
        {
            cellCards.Show(true);
            cellCardsPublic.Hide();
            HandleEvent(new GameEvent(GameEventType.SHOW_DECK, null, null));
        }

        void ShowRows()
        {
            if(this == scene.myDeck)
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
        #endregion
    }
}
