/*
 * Draws a seat's bet as stacks of chip sprites and moves chips between the seat, the dealer and
 * the wallet point. Amounts are turned into chips by CreateChips, appended to the chips list and
 * arranged by RefreshLayout, which Bet, the initial rebuild in HandleUpdatedDecks and
 * ShowGotMoneyAction all end with. ShowGotMoneyAction can move chips into the dealer seat's list,
 * so a chip created under one seat may end up laid out and owned by another. Reset sends the
 * current chips toward the wallet point and destroys them half a second later.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace PD_Boss
{
    [ExecuteInEditMode]
    public class Cell_Bet : MonoBehaviour
    {
        [SerializeField]
        public UILabel detailLabel;
        [SerializeField]
        public UISprite baseChipSprite;
        [SerializeField]
        public bool alignToRight = false;

        /// <summary>
        /// This is the sum of the chips on the board. It can be less than the money requested,
        /// because CreateChips drops any remainder under 100.
        /// </summary>
        public long chipValue
        {
            get
            {
                long total = 0;

                foreach (Sprite_Chip chip in chips)
                {
                    total += chip.value;
                }

                return total;
            }
        }

        private List<Sprite_Chip> chips = new List<Sprite_Chip>();

        /// <summary>
        /// Runs in the editor too. All children are removed at once, and outside play mode a
        /// preview built from 1234 is shown.
        /// </summary>
        public void Awake()
        {
            while (transform.childCount != 0)
            {
                DestroyImmediate(transform.GetChild(0).gameObject);
            }

            chips.Clear();

            if (!Application.isPlaying)
            {
                chips.AddRange(CreateChips(1234));
                RefreshLayout(false);
            }
        }

        /// <summary>
        /// Breaks money into chips greedily, from the largest denomination down. For 1234 this
        /// gives one 1000 chip, no 500 chip and two 100 chips, and the leftover 34 gets no chip.
        /// Each chip is cloned from baseChipSprite under this object.
        /// </summary>
        private List<Sprite_Chip> CreateChips(long money)
        {
            List<Sprite_Chip> res = new List<Sprite_Chip>();

            foreach (long value in new long[]{
                1000000000000,
                500000000000,
                100000000000,
                50000000000,
                10000000000,
                5000000000,
                1000000000,
                500000000,
                100000000,
                50000000,
                10000000,
                5000000,
                1000000,
                500000,
                100000,
                50000,
                10000,
                5000,
                1000,
                500,
                100
            })
            {
                long count = money / value;
                for (long icount = 0; icount < count; icount++)
                {
                    Sprite_Chip newChip = NGUITools.AddChild(this.gameObject, baseChipSprite.gameObject).GetComponent<Sprite_Chip>();
                    NGUITools.SetActive(newChip.gameObject, true);
                    newChip.value = value;
                    // New chips start at the negation of this object's local position.
                    // AnimateToWallet sends chips to the same point, so animated layouts move
                    // chips out from there.
                    newChip.transform.localPosition = -this.transform.localPosition;
                    res.Add(newChip);
                }
                money -= count * value;
            }
            return res;
        }

        /// <summary>
        /// Sets the bet label on every call, but rebuilds chips, without animation, only on the
        /// first update of a started room. If there is an open bet and the hand is hidden, the bet
        /// is shown. If the hand has been shown with a win, the dealer shows only the winnings and
        /// other seats show bet plus winnings.
        /// </summary>
        public void HandleUpdatedDecks(Cell_Deck deck, dravira.TPlayer tplayer, bool initFirst)
        {
            Scene_Game scene = Scene_Game.Get();

            long updatedBet = tplayer.game.bet;
            detailLabel.text = Utility.BeautyMoney(updatedBet, true);

            if (initFirst && scene.room.isStarted)
            {
                if (updatedBet > 0 && !tplayer.game.showDeck)
                {
                    this.Bet(updatedBet, false);
                }
                else if (tplayer.game.showDeck && tplayer.game.gotMoney > 0)
                {
                    if (deck.isDealer)
                    {
                        this.Bet(tplayer.game.gotMoney, false);
                    }
                    else
                    {
                        this.Bet(tplayer.game.bet + tplayer.game.gotMoney, false);
                    }
                }
            }

            // The amount label appears only during a game, for a seat that is not the dealer, and
            // only when the bet is positive.
            Utility.SetActiveNGUI(detailLabel, scene.room.isStarted && scene.room.dealerPlayerID != tplayer.id && tplayer.game.bet > 0);

        }

        public void Bet(long money, bool animated = true)
        {
            this.chips.AddRange(CreateChips(money));
            this.RefreshLayout(animated);
        }
        /// <summary>
        /// Drops chips already destroyed and sorts the rest by value, descending, with instance ID
        /// as a tie-break for a steady order. It then sets depth and position in two passes that
        /// use the same stacking rule.
        /// </summary>
        private void RefreshLayout(bool animated = true)
        {
            chips = chips.FindAll((obj) => { return obj != null; });

            if (chips.Count == 0)
            {
                return;
            }

            // alignToRight == true
            // ......|A|B|C|D|

            // alignToRight == false
            // |A|B|C|D|......

            // chip size
            int aggregatedWidth = 0;
            int width = chips[0].width;
            int height = chips[0].height;

            // sort
            chips.Sort((Sprite_Chip a, Sprite_Chip b) =>
            {
                int valueComp = b.value.CompareTo(a.value);
                if (valueComp != 0)
                {
                    return valueComp;
                }
                return a.GetInstanceID().CompareTo(b.GetInstanceID());
            });

            // depth
            long prevValue = -1;
            int aggregatedStack = 0;
            int curStack = 0;

            foreach (Sprite_Chip chip in chips)
            {
                if (chip == null)
                {
                    continue;
                }

                // A new stack starts when the value changes or the current stack already holds 5
                // chips. Stacks cycle in threes with depth offsets 0, +6 and -6, and the third
                // stack of each cycle adds no width.
                if ((chip.value != prevValue) || aggregatedStack >= 5)
                {
                    aggregatedStack = 0;
                    prevValue = chip.value;
                    ++curStack;
                    if (curStack % 3 != 0)
                        aggregatedWidth += width / 2;
                }

                chip.transform.parent = transform;

                chip.depth = 100 + aggregatedStack + (curStack % 3 == 0 ? -6 : (curStack % 3 == 2 ? 6 : 0));
                aggregatedStack++;
            }

            // position
            int posX = alignToRight ? -aggregatedWidth + width / 2 : width / 2;
            int heightSum = 0;

            curStack = 0;
            prevValue = -1;
            aggregatedStack = 0;

            foreach (Sprite_Chip chip in chips)
            {
                if (chip == null)
                {
                    continue;
                }

                if ((chip.value != prevValue) || aggregatedStack >= 5)
                {
                    // In each group of three, the first stack sits at base height. The second
                    // moves half a width right and half a height down, and the third keeps that x
                    // and sits half a height up. The next group moves right again. For example,
                    // with width 40 and three stacks, left-aligned x values are 20, 40 and 40.
                    if (prevValue != -1 && curStack % 3 != 2)
                        posX += width / 2;

                    if (curStack % 3 == 0)
                        heightSum = 0;
                    else
                        heightSum = curStack % 3 == 1 ? -height / 2 : height / 2;

                    aggregatedStack = 0;
                    prevValue = chip.value;
                    ++curStack;
                }

                // Each chip sits 4 units above the one below it in its stack.
                Vector3 newPosition = new Vector3(posX, aggregatedStack++ * 4f + heightSum, 0);

                if (animated)
                    TweenPosition.Begin(chip.gameObject, 0.35f, newPosition);
                else
                    chip.transform.localPosition = newPosition;
            }

            // refresh bet board area
            Utility.SetActiveNGUI(this, false);
            Utility.SetActiveNGUI(this, true);
        }

        private void RemoveAllChips()
        {
            foreach (var chip in chips)
            {
                GameObject.Destroy(chip.gameObject);
            }
            chips.Clear();
        }

        private void AnimateToWallet()
        {
            // Takes a snapshot of the list so the delayed destroy still reaches these chips after
            // the list is cleared. The chips tween for 0.5 seconds and are destroyed when that
            // time is up.
            Sprite_Chip[] removeChips = chips.ToArray();

            foreach (Sprite_Chip chip in removeChips)
            {
                if (chip != null)
                    TweenPosition.Begin(chip.gameObject, 0.5f, -transform.localPosition);
            }

            CoroutineManager.PerformWithDelay(() =>
            {
                foreach (Sprite_Chip chip in removeChips)
                {
                    if (chip != null)
                        GameObject.Destroy(chip.gameObject);
                }
                foreach (Sprite_Chip chip in removeChips)
                {
                    GameObject.Destroy(chip.gameObject);
                }
            }, 0.5f);

            chips.Clear();
        }
        public void Reset()
        {
            AnimateToWallet();
            RemoveAllChips();
            Utility.SetActiveNGUI(detailLabel, false);
        }


        public void ShowGotMoneyAction(long gotMoney)
        {
            // A value of zero, or a missing dealer seat, does nothing. A loss gives all of this
            // seat's chips to the dealer and creates more for any loss beyond what was on the
            // board; for example, a loss of 5000 with 3000 on the board moves those chips and adds
            // 2000 more. A win creates chips at the dealer's position, and RefreshLayout then
            // tweens them into place here.
            if (gotMoney == 0)
            {
                return;
            }

            Cell_Deck dealerDeck = Scene_Game.Get().dealerDeck;

            if (dealerDeck == null)
            {
                return;
            }

            if (gotMoney < 0)
            {
                long aggregatedChip = chipValue;

                dealerDeck.cellBet.chips.AddRange(chips);
                chips.Clear();

                long remainChip = Math.Abs(gotMoney) - aggregatedChip;
                if (remainChip > 0)
                {
                    dealerDeck.cellBet.chips.AddRange(CreateChips(remainChip));
                }

                // The dealer's RefreshLayout reparents the moved chips to the dealer's transform.
                dealerDeck.cellBet.RefreshLayout(true);
            }
            else
            {
                long aggregatedChip = gotMoney;

                List<Sprite_Chip> newChips = CreateChips(aggregatedChip);

                chips.AddRange(newChips);

                foreach (Sprite_Chip chip in newChips)
                {
                    chip.transform.position = dealerDeck.cellBet.transform.position;
                }

                RefreshLayout(true);
            }
        }
    }

}
