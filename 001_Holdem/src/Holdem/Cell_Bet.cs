/*
 * Draws the betting chips for one player's seat and for the pot. CreateChips breaks an amount into
 * chip sprites cloned from baseChipSprite, using the largest denominations first. Bet and MakeChip
 * add such chips to the chips list: Bet scatters them onto the table pot through StackChip, and
 * MakeChip arranges them into stacks through RefreshLayout. HandleUpdatedDecks remembers the
 * seat's deck and keeps the bet label in step with the player's game state, and ShowGotMoneyAction
 * later uses that deck to lay out the winnings. GatheringChips, RemoveAllChips and Reset empty the
 * list and destroy the chip objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using dravira;
using UnityEngine;
using UnityEngine.UI;

namespace Holdem
{
    /// <summary>
    /// 칩 베팅 위치 Cell
    /// </summary>
    [ExecuteInEditMode]
    public class Cell_Bet : MonoBehaviour
    {
        [SerializeField]
        // 현재 베팅중인 칩 라벨.
        public UILabel detailLabel;
        [SerializeField]
        public UISprite baseChipSprite;
        // Left align or Right align.
        [SerializeField]
        public bool alignToRight = false;

        // Deck tha Indicator is pointing to.
        private Cell_Deck deck;
        // Chips.
        private List<Sprite_Chip> chips = new List<Sprite_Chip>();

        /// <summary>
        /// 현재 얼마나 베팅됬는가?
        /// </summary>
        public long chipValue
        {
            // Sums the chip objects, so the result can be below the actual bet. No chip is made
            // for amounts under 100, so a bet of 1234 sums to 1200.
            get
            {
                long value = 0;
                foreach (Sprite_Chip chip in chips)
                {
                    value += chip.value;
                }
                return value;
            }
        }
        

        /// <summary>
        /// 초기화.
        /// </summary>
        public void Awake()
        {
            // The component runs in edit mode, so leftover child chips from earlier runs or
            // previews are cleared with DestroyImmediate, which also works outside play mode.
            while (this.transform.childCount != 0)
            {
                DestroyImmediate(this.transform.GetChild(0).gameObject);
            }

            chips.Clear();
            // In the editor, outside play mode, lays out a preview worth 1234: one 1000 chip and
            // two 100 chips, with the remaining 34 getting no chip.
            if (!Application.isPlaying)
            {
                chips.AddRange(CreateChips(1234));
                RefreshLayout(false, false, false);
            }
        }

        /// <summary>
        /// 칩 별로 갯수를 계산해서 생성.
        /// </summary>
        private List<Sprite_Chip> CreateChips(long money, bool isResult = false)
        {
            List<Sprite_Chip> ret = new List<Sprite_Chip>();

            // Denominations run from largest to smallest, so the greedy split below uses the
            // fewest chips.
            long[] chipValues = { 
                                    1000000000000L, 500000000000L, 100000000000L, // 1000B, 500B, 100B.
                                  50000000000L, 10000000000L, 5000000000L, 1000000000L, // 50B, 10B, 5B, 1B.
                                  500000000L, 100000000L, 50000000L, 10000000L, 5000000L, 1000000L, // 500M, 100M, 50M, 10M, 5M, 1M.
                                  500000L, 100000L, 50000L, 10000L, 5000L, 1000L, 500L, 100L // 500K, 100K, 50K, 10K, 5K, 1K, 500, 100.
                                };

            foreach (long chipValue in chipValues)
            {
                // Each denomination takes as many chips as fit, and the remainder moves on to the
                // next. For 1,250,600 that gives one 1M, two 100K, one 50K, one 500 and one 100.
                // Any remainder below 100 gets no chip.
                long count = money / chipValue;
                for (long i=0; i < count; ++i)
                {
                    Sprite_Chip chip = NGUITools.AddChild(this.gameObject, this.baseChipSprite.gameObject).GetComponent<Sprite_Chip>();
                    NGUITools.SetActive(chip.gameObject, true);
                    chip.value = chipValue;

                    // Result chips start at the pot's center and are later laid out under this
                    // cell by RefreshLayout.
                    if (isResult)
                        chip.transform.position = Scene_Game.Get().TablePot.center_pot.transform.position; // Result.
                    else
                        chip.transform.localPosition = chip.transform.localPosition = -this.transform.localPosition; // from bottom.

                    ret.Add(chip);
                }
                money -= count * chipValue;
            }

            return ret;
        }

        /// <summary>
        /// 베팅 관련 레이블 갱신.
        /// </summary>
        /// <param name="deck"></param>
        public void HandleUpdatedDecks(Cell_Deck deck, HdPlayer tplayer, bool initFirst)
        {
            // A null deck keeps the one from an earlier call. The label is switched several times
            // and the later calls decide: it shows only when the room has started and the bet is
            // above zero, and it is hidden after a FOLD.
            Scene_Game game = Scene_Game.Get();

            long money = tplayer.game.bet;
            if (deck != null) this.deck = deck;
            // 베팅중이긴.
            Utility.SetActiveNGUI(this.detailLabel, game.room.isStarted && tplayer.game.inGame && this.deck.isBetting && !game.isDistributeState);
            this.detailLabel.text = Utility.BeautyMoney(money, true);

            // When the room has started, the cards are shown and winnings are above zero, the bet
            // plus winnings is placed on the pot without animation. In every other case no chips
            // are made here.
            if (initFirst && game.room.isStarted)
            {
                // 기존에 베팅 금액이 없었는데.
                if (money == 0 || tplayer.game.showDeck)
                {
                    // 딴 금액이 있따?
                    if (tplayer.game.showDeck && tplayer.game.gotMoney > 0)
                    {
                        Bet(tplayer.game.bet + tplayer.game.gotMoney, false);
                    }
                }
            }

            Utility.SetActiveNGUI(this.detailLabel, game.room.isStarted && tplayer.game.bet > 0);
            if (tplayer.game.betType == HdBet.BetType.FOLD) Utility.SetActiveNGUI(this.detailLabel, false);
        }

        /// <summary>
        /// Get total with all chips when stacking.
        /// </summary>
        public int GetTotalWidth()
        {
            // Null entries are dropped first. The chips are then sorted by value, largest first,
            // with instance id breaking ties. Half a chip width is added for each new run of equal
            // values, skipping every third run, so three value runs give one chip width.
            chips = chips.FindAll((obj) => { return (obj != null); }); // Deduplication.
            if (chips.Count == 0) return 0;

            int totalWidth = 0;
            int chipWidth = chips[0].width;
            int chipHeight = chips[0].height;
            
            chips.Sort((a,b) => {
                int cmpValue = b.value.CompareTo(a.value);
                if (cmpValue != 0) return cmpValue;
                return a.GetInstanceID().CompareTo(b.GetInstanceID());
            }); // Sort by value.

            long lastValue = -1;
            int index = 0;
            int row = 0;
            foreach (Sprite_Chip chip in chips)
            {
                if (chip == null) continue;

                if (chip.value != lastValue ||index >= 5) // Stack only 5
                {
                    index = 0;
                    lastValue = chip.value;
                    row++;
                    if (row % 3 != 0)
                    {
                        totalWidth += chipWidth/2;
                   }
                }
            }

            return totalWidth;
        }

        /// <summary>
        /// Stacking the given chips.
        /// </summary>
        /// <param name="chips"> chips to stack. </param>
        /// <param name="animated"> Should animate while stacking. </param>
        public void StackChip(List<Sprite_Chip> chips, bool animated)
        {
            // Works on a filtered copy, so neither the caller's list nor the chips field is
            // changed here.
            chips = chips.FindAll((obj) => { return (obj != null); }); // Deduplication.
            if (chips.Count == 0) return;

            #region stack each chips.

            foreach (Sprite_Chip chip in chips)
            {
                if (chip == null) continue;

                chip.transform.parent = Scene_Game.Get().TablePot.center_pot.transform; // 부모.

                // 칩 뎁스값 계산.
                int first = Scene_Game.Get().TablePot.iChip_Depth;
                int last = first + 10;
                chip.depth = UnityEngine.Random.Range(first, last);
                Scene_Game.Get().TablePot.iChip_Depth = last;

                // 포화상태, 이동할 자리가 없는 칩들이 생성되지 않도록 랜덤 조정
                Transform chips_parent = Scene_Game.Get().TablePot.center_pot.transform; // 부모.
                float x_location;
                float y_location;
                // Chips of value up to 100 may land anywhere in the widest area; a chip that falls
                // in an outer corner is moved 0.1 left.
                if (chip.value <= 100)
                {
                    x_location = UnityEngine.Random.Range(-0.3f, 0.5f);
                    y_location = UnityEngine.Random.Range(-0.2f, 0.07f);
                    if ((x_location <= -0.2f || x_location >= 0.4f) && (y_location <= -0.17f || y_location >= 0.05f))
                    {
                        x_location = x_location - 0.1f;
                    }
                }
                else if (chip.value <= 500)
                {
                    // Random.Range(0, 100) yields 0 to 99, so 21 in 100 chips worth up to 500 use
                    // the wide area and the rest use a narrower band.
                    int temp_nom = UnityEngine.Random.Range(0, 100);
                    if (temp_nom <= 20)
                    {
                        x_location = UnityEngine.Random.Range(-0.3f, 0.5f);
                        y_location = UnityEngine.Random.Range(-0.2f, 0.07f);
                    }
                    else
                    {
                        x_location = UnityEngine.Random.Range(-0.2f, 0.4f);
                        y_location = UnityEngine.Random.Range(-0.15f, -0.05f);
                    }
                }
                else
                {
                    // For larger chips, 11 in 100 use the wide area, 10 in 100 a middle area, and
                    // the rest cluster near the center.
                    int temp_nom = UnityEngine.Random.Range(0, 100);
                    if (temp_nom <= 10)
                    {
                        x_location = UnityEngine.Random.Range(-0.3f, 0.5f);
                        y_location = UnityEngine.Random.Range(-0.2f, 0.07f);
                        if ((x_location <= -0.3f || x_location >= 0.3f) && (y_location <= -0.17f || y_location >= 0.05f))
                        {
                            x_location = x_location - 0.1f;
                        }
                    }
                    else if (temp_nom <= 20)
                    {
                        x_location = UnityEngine.Random.Range(-0.2f, 0.4f);
                        y_location = UnityEngine.Random.Range(-0.15f, 0.05f);
                    }
                    else
                    {
                        x_location = UnityEngine.Random.Range(-0.1f, 0.3f);
                        y_location = UnityEngine.Random.Range(-0.1f, 0.0f);
                    }
                }

                // The offsets are relative to the pot's world position, lifted by 0.05, with z set
                // to 0.
                x_location = x_location + chips_parent.transform.position.x;
                y_location = y_location + chips_parent.transform.position.y + 0.05f;

                if (animated)
                {
                    // A random duration of 0.6 to 1 s makes the chips arrive at staggered times.
                    chip.transform.DOMove(new Vector3(x_location, y_location, 0), UnityEngine.Random.Range(0.6f, 1f));
                }
                else
                {
                    chip.transform.position = new Vector3(x_location, y_location, 0);
                }

            }
            #endregion
            // 강갱신.
            Utility.SetActiveNGUI(this, false);
            Utility.SetActiveNGUI(this, true);
        }

        /// <summary>
        /// 기존 칩 옆에 칩 만들기.
        /// </summary>
        public void MakeChip(long money, bool animated = true)
        {
            // New chips join the existing ones and the whole set is laid out again, so stacks of
            // equal value merge.
            chips.AddRange(CreateChips(money));
            RefreshLayout(false, animated, false);
        }

        /// <summary>
        /// 칩을 팟으로 모은 뒤 제거.
        /// </summary>
        public void GatheringChips()
        {
            // Each chip slides to the pot over 0.5 s, and all of them are destroyed and the list
            // cleared 0.4 s after the call.
            foreach (Sprite_Chip chip in chips)
            {
                chip.transform.DOMove(Scene_Game.Get().TablePot.transform.position, 0.5f);
            }

            CoroutineManager.PerformWithDelay(() =>
            {
                RemoveAllChips();
            }, 0.4f);
        }

        /// <summary>
        /// 베팅 칩 생성 후 팟에 쌓기.
        /// </summary>
        public void Bet(long money, bool animated = true)
        {
            // The new chips are scattered on the pot before joining chips, so chipValue includes
            // them and RemoveAllChips destroys them later.
            List<Sprite_Chip> newChips = new List<Sprite_Chip>();
            newChips.AddRange(CreateChips(money));
            StackChip(newChips, animated);
            chips.AddRange(newChips);
            Scene_Game.Get().StopFX("SE_Timer");
        }

        /// <summary>
        /// 칩 레이블 리포지션.
        /// </summary>
        /// <param name="isResult"></param>
        /// <param name="animated"></param>
        /// <param name="smallScale"></param>
        private void RefreshLayout(bool isResult = false, bool animated = true, bool smallScale = false)
        {
            // The first pass sorts chips by value, largest first, and splits them into stacks; a
            // stack ends when the value changes or it holds 5 chips. The total width grows by half
            // a chip for the first two stacks of every three. Depth is 100 plus the chip's place
            // in its stack, plus 6 for the second stack of each three and minus 6 for the third.
            chips = chips.FindAll((obj) => { return (obj != null); }); // Deduplication.
            if (chips.Count == 0) return;

            int totalWidth = 0;
            int chipWidth = chips[0].width;
            int chipHeight = chips[0].height;

            chips.Sort((a, b) => {
                int cmpValue = b.value.CompareTo(a.value);
                if (cmpValue != 0) return cmpValue;
                return a.GetInstanceID().CompareTo(b.GetInstanceID());
            }); // Sort by value.

            long lastValue = -1;
            int index = 0;
            int row = 0;
            foreach (Sprite_Chip chip in chips)
            {
                if (chip == null) continue;

                if (chip.value != lastValue || index >= 5) // Stack only 5
                {
                    index = 0;
                    lastValue = chip.value;
                    row++;
                    if (row % 3 != 0) totalWidth += chipWidth / 2;
                }
                // Result chips become children of this cell so they stay with the seat; other
                // chips go under the pot center.
                if (isResult)
                    chip.transform.parent = this.transform; // 부모.
                else
                    chip.transform.parent = Scene_Game.Get().TablePot.center_pot.transform; // 부모.

                chip.depth = 100 + index + (row % 3 != 0 ? (row % 3 != 2 ? 0 : 6) : -6); // 강제 지정.
                index++;
            }

            // Right-aligned cells start the total width to the left plus half a chip, and
            // left-aligned cells start half a chip to the right.
            int x = alignToRight ? -totalWidth + chipWidth / 2 : chipWidth / 2;
            int y = 0;

            int row2 = 0;
            index = 0;
            lastValue = -1;

            foreach (Sprite_Chip chip in chips)
            {
                if (chip == null) continue;

                // The second pass places stacks in groups of three. The first stack sits at y 0,
                // the second moves half a chip right and half a chip height down, and the third
                // keeps that x and rises half a chip height; the next group moves right again.
                // Each chip in a stack sits 4 units above the one below.
                if (chip.value != lastValue || index >= 5) // Stack only 5
                {
                    if (lastValue != -1) if (row2 % 3 != 2) x += chipWidth / 2;
                    y = row2 % 3 != 0 ? (row2 % 3 != 2 ? -1 : 1) * chipHeight / 2 : 0;
                    index = 0;
                    lastValue = chip.value;
                    row2++;
                }

                Vector3 chip_posi = new Vector3(x, index++ * 4f + y, 0);

                if (animated)
                {
                    TweenPosition.Begin(chip.gameObject, 0.55f, chip_posi);
                    // With smallScale, each chip fades from opaque to transparent over 0.1 s after
                    // a 0.3 s delay, while its 0.55 s move is still running.
                    if (smallScale)
                    {
                        TweenAlpha fade = TweenAlpha.Begin(chip.gameObject, 0.1f, 1f);
                        fade.delay = 0.3f;
                        fade.from = 1f;
                        fade.to = 0f;
                    }
                }
                else
                {
                    chip.transform.localPosition = chip_posi;
                }
            }

            // Refresh
            Utility.SetActiveNGUI(this, false);
            Utility.SetActiveNGUI(this, true);
        }

        /// <summary>
        /// Reset with empty.
        /// </summary>
        public void RemoveAllChips()
        {
            // Destroys every chip object and empties the list. Unity carries out Destroy at the
            // end of the frame, not immediately.
            foreach (Sprite_Chip chip in chips)
            {
                Destroy(chip.gameObject);
            }
            chips.Clear();
        }

        /// <summary>
        /// 잠정 안씀.
        /// </summary>
        private void AnimateToWallet()
        {
            // Moves each chip toward the negated local position over 0.5 s, empties the list at
            // once, and destroys the objects when the delay ends.
            if (chips.Count == 0) return;

            Sprite_Chip[] removeChips = chips.ToArray();
            foreach (Sprite_Chip chip in removeChips)
            {
                if (chip != null)
                {
                    TweenPosition.Begin(chip.gameObject, 0.5f, -this.transform.localPosition);
                }
            }

            CoroutineManager.PerformWithDelay(() =>
            {
                foreach (Sprite_Chip chip in removeChips)
                {
                    if (chip != null)
                        Destroy(chip.gameObject);
                }

                foreach (Sprite_Chip chip in removeChips)
                {
                    Destroy(chip.gameObject);
                }

            }, 0.5f);

            chips.Clear();
        }

        /// <summary>
        /// Reset full one.
        /// </summary>
        public void Reset()
        {
            // Clears the chips and hides the bet label, but keeps the stored deck.
            this.RemoveAllChips();
            Utility.SetActiveNGUI(this.detailLabel, false);
        }

        /// <summary>
        /// 딴 금액 보여주기.
        /// </summary>
        /// <param name="gotMoney"></param>
        public void ShowGotMoneyAction(long gotMoney)
        {
            // Zero or negative winnings do nothing. For positive winnings the pot is reset, and
            // chips for the winnings plus this player's bet start at the pot center, are stacked
            // under this cell and fade out. The scene's total bet is then set to 0. For example,
            // gotMoney 5000 with a bet of 1000 makes chips for 6000: one 5000 and one 1000. This
            // needs a deck stored by HandleUpdatedDecks.
            if (gotMoney == 0) return;

            if (gotMoney > 0)
            {
                Cell_Center_Pot game = Scene_Game.Get().TablePot;

                game.Reset(); // 팟 재설정            

                long result = gotMoney + this.deck.tplayer.game.bet; // 딴것 + 베팅된것.
                List<Sprite_Chip> addedChips = this.CreateChips(result, true);

                chips.AddRange(addedChips);
                RefreshLayout(true, true, true);

                Scene_Game.Get().total_beting_money = 0;
            }
        }       
    }
}
