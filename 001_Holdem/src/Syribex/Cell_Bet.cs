/*
 * Builds and moves the chip sprites that show a player's bet on the table. CreateChips splits an
 * amount greedily into chips, cloning baseChipSprite under this object. Bet scatters new chips at
 * random around the pot's center, while MakeChip and ShowGotMoneyAction arrange them in sorted
 * stacks through RefreshLayout. The chips list is the shared state: chipValue sums it, and
 * GatheringChips, RemoveAllChips and Reset destroy its chips. HandleUpdatedDecks must set the deck
 * field before ShowGotMoneyAction reads it.
 */
using System.Linq;
using System.Collections.Generic;

using UnityEngine;

using dravira;

using DG.Tweening;

namespace Syribex
{
    [ExecuteInEditMode]
    public class Cell_Bet : MonoBehaviour
    {
        [SerializeField]
        public UILabel detailLabel;
        [SerializeField]
        public UISprite baseChipSprite;
        [SerializeField]
        public bool alignToRight;

        /// <summary>
        /// Last non-null deck passed to HandleUpdatedDecks; ShowGotMoneyAction reads its player's
        /// bet.
        /// </summary>
        Cell_Deck deck;
        List<Sprite_Chip> chips = new List<Sprite_Chip>();

        public long chipValue
        {
            get
            {
                long total = 0;
                foreach (var chip in chips)
                    total += chip.value;
                return total;
            }
        }

        public void Awake()
        {
            // Every child is destroyed so chips from an earlier run or the edit-mode preview do
            // not pile up; DestroyImmediate lowers childCount at once, which lets the loop end.
            while (transform.childCount != 0)
                DestroyImmediate(transform.GetChild(0).gameObject);
            chips.Clear();

            // With ExecuteInEditMode, outside play mode a preview of 1234 is built: one 1000 chip
            // and two 100 chips, because the remaining 34 is below the smallest chip.
            if (!Application.isPlaying)
            {
                chips.AddRange(CreateChips(1234));
                RefreshLayout(false, false);
            }
        }

        /// <summary>
        /// Greedy split from 1,000,000,000,000 down to 100: for 2600 it makes two 1000 chips, one
        /// 500 and one 100. Any remainder below 100 gets no chip.
        /// </summary>
        private List<Sprite_Chip> CreateChips(long money, bool isResult = false)
        {
            List<Sprite_Chip> chips = new List<Sprite_Chip>();

            foreach (var unitValue in new long[] { 1000000000000, 500000000000, 100000000000, 50000000000, 10000000000, 5000000000, 1000000000, 500000000, 100000000, 50000000, 10000000, 5000000, 1000000, 500000, 100000, 50000, 10000, 5000, 1000, 500, 100})
            {
                long chipNumber = money / unitValue;
                for (long i = 0; i < chipNumber; i++)
                {
                    Sprite_Chip newChip = NGUITools.AddChild(gameObject, baseChipSprite.gameObject).GetComponent<Sprite_Chip>();
                    
                    NGUITools.SetActive(newChip.gameObject, true);
                    
                    newChip.value = unitValue;
                    // Result chips start at the pot center in world space, so the layout tween
                    // carries them from the pot to this cell; other chips start at the negated
                    // local position of this cell.
                    if (isResult)
                    {
                        newChip.transform.position = Scene_Game.Get().TablePot.center_pot.transform.position;
                    }
                    else
                    {
                        newChip.transform.localPosition = -transform.localPosition;   
                    }
                    
                    chips.Add(newChip);
                }
                money -= chipNumber * unitValue;
            }
            return chips;
        }

        public void HandleUpdatedDecks(Cell_Deck deck, Bet9Player tplayer, bool initFirst)
        {
          
            var game = Scene_Game.Get();
            var money = tplayer.game.bet;

            if (deck != null)   // only assign when not null. in some cases, deck can update as null and we need to keep last non-null value
                this.deck = deck;
            
            Utility.SetActiveNGUI(detailLabel, game.room.isStarted && tplayer.game.inGame && this.deck != null && this.deck.isBetting && !game.isDistributeState);
            
            detailLabel.text = Utility.BeautyMoney(money, true);
            // Of the cases this test admits, only a shown deck with winnings places chips here,
            // worth the bet plus the winnings and without animation.
            if (initFirst && game.room.isStarted && ( (money > 0 && !tplayer.game.showDeck) || (tplayer.game.showDeck && tplayer.game.gotMoney > 0)) )
            {
                if (tplayer.game.showDeck && tplayer.game.gotMoney > 0)
                    Bet(tplayer.game.bet + tplayer.game.gotMoney, false);
            }
            {
                // This block always runs and overrides the label visibility set above: visible
                // once the room has started and a bet exists, hidden for FOLD.
                Utility.SetActiveNGUI(detailLabel, game.room.isStarted && tplayer.game.bet > 0);
                if (tplayer.game.betType == Bet9Bet.BetType.FOLD)
                    Utility.SetActiveNGUI(detailLabel, false);
            }
        }

        /// <summary>
        /// Counts columns the same way RefreshLayout does and adds half a chip width for each
        /// column except every third one; for example, seven 1000 chips form columns of 5 and 2, a
        /// width of one full chip. It also prunes destroyed chips and re-sorts the list.
        /// </summary>
        public int GetTotalWidth()
        {
            chips = chips.FindAll(obj => obj != null);
            if (chips.Count == 0)
                return 0;

            int totalWidth = 0;
            int baseWidth = chips[0].width;
            int baseHeight = chips[0].height;
            // Largest value first; equal values are ordered by instance ID, so the order is the
            // same on every call.
            chips.Sort((a, b) =>
            {
                int compareResult = b.value.CompareTo(a.value);
                if (compareResult != 0)
                    return compareResult;
                return a.GetInstanceID().CompareTo(b.GetInstanceID());
            });
            long prevValue = -1;
            int prevXOffset = 0;
            int columnNumber = 0;
            foreach (var chip in chips)
            {
                if (chip == null)
                    continue;

                // A new column starts when the value changes or the current column already holds 5
                // chips.
                if (chip.value != prevValue || prevXOffset >= 5)
                {
                    prevXOffset = 0;
                    prevValue = chip.value;
                    columnNumber++;
                    if (columnNumber % 3 != 0)
                        totalWidth += baseWidth / 2;
                }
            }

            return totalWidth;
        }

        public void StackChip(List<Sprite_Chip> chips, bool animated)
        {
            chips = chips.FindAll(obj => obj != null);
            if (chips.Count == 0)
                return;

            foreach (var chip in chips)
            {
                if (chip == null)
                    continue;

                chip.transform.parent = Scene_Game.Get().TablePot.center_pot.transform;
                // Each chip gets a random depth in a 10-wide window above the pot's counter, then
                // the counter rises by 10, so every later chip draws above every earlier one.
                int prev_depth = Scene_Game.Get().TablePot.iChip_Depth;
                int dept_update = prev_depth + 10;
                chip.depth = Random.Range(prev_depth, dept_update);
                Scene_Game.Get().TablePot.iChip_Depth = dept_update;

                Transform center_pot = Scene_Game.Get().TablePot.center_pot.transform;
                float posX = 0;
                float posY = 0;
                // Chips of 100 or less scatter over the widest box, with points near its corners
                // pulled 0.1 to the left.
                if (chip.value <= 100)
                {
                    posX = Random.Range(-0.3f, 0.5f);
                    posY = Random.Range(-0.2f, 0.07f);
                    if (posX <= -0.2f || posX >= 0.4f)
                    {
                        if (posY <= -0.17f || posY >= 0.05f)
                        {
                            posX = posX - 0.1f;
                        }
                    }
                }
                else if (chip.value <= 500)
                {
                    // Random.Range(0, 100) yields 0 to 99, so 21 of 100 draws use the wide box and
                    // the rest use a tighter one.
                    if (Random.Range(0, 100) <= 20)
                    {
                        posX = Random.Range(-0.3f, 0.5f);
                        posY = Random.Range(-0.2f, 0.07f);
                    }
                    else
                    {
                        posX = Random.Range(-0.2f, 0.4f);
                        posY = Random.Range(-0.15f, -0.05f);
                    }
                }
                else
                {
                    // Above 500, draws 0 to 10 use the wide box, 11 to 20 a middle box and the
                    // rest the tightest box, so large chips mostly gather near the center.
                    int rnd = Random.Range(0, 100);
                    if (rnd <= 10)
                    {
                        posX = Random.Range(-0.3f, 0.5f);
                        posY = Random.Range(-0.2f, 0.07f);
                        if (posX <= -0.3f || posX >= 0.3f)
                        {
                            if (posY <= -0.17f || posY >= 0.05f)
                            {
                                posX = posX - 0.1f;
                            }
                        }
                    }
                    else if (rnd <= 20)
                    {
                        posX = Random.Range(-0.2f, 0.4f);
                        posY = Random.Range(-0.15f, 0.05f);
                    }
                    else
                    {
                        posX = Random.Range(-0.1f, 0.3f);
                        posY = Random.Range(-0.1f, 0);
                    }
                }
                posX = posX + center_pot.transform.position.x;
                posY = posY + center_pot.transform.position.y;
                if (animated)
                {
                    chip.transform.DOMove(new Vector3(posX, posY, 0), UnityEngine.Random.Range(0.6f, 1f));
                }
                else
                {
                    chip.transform.position = new Vector3(posX, posY, 0);
                }
            }
            Utility.SetActiveNGUI(this, false); Utility.SetActiveNGUI(this, true);
        }

        /// <summary>
        /// Adds chips for the amount to the list and lays out every chip in the list as sorted
        /// stacks under the pot center.
        /// </summary>
        public void MakeChip(long money, bool animated = true)
        {
            chips.AddRange(CreateChips(money));
            RefreshLayout(false, animated);
        }

        public void GatheringChips()
        {
            foreach (var chip in chips)
            {
                // Chips move to the pot object's own position over 0.5 seconds, and RemoveAllChips
                // destroys them 0.4 seconds after this call.
                chip.transform.DOMove(Scene_Game.Get().TablePot.transform.position, 0.5f);
            }
            CoroutineManager.PerformWithDelay(() =>
            {
                RemoveAllChips();
            }, 0.4f);
        }

        public void Bet(long money, bool animated = true)
        {
            List<Sprite_Chip> newChips = new List<Sprite_Chip>();
            newChips.AddRange(CreateChips(money));

            // The chips are created under this cell and moved into the pot by StackChip. Only then
            // are they added to the list, so chipValue and RemoveAllChips include them.
            StackChip(newChips, animated);

            chips.AddRange(newChips);
            Scene_Game.Get().StopFX("SE_Timer");
        }

        void RefreshLayout(bool isResult = false, bool animated = true)
        {
            chips = chips.FindAll(obj => obj != null);
            if (chips.Count == 0)
                return;

            int totalWidth = 0;
            int baseWidth = chips[0].width;
            int baseHeight = chips[0].height;
            chips.Sort((a, b) =>
            {
                int compareResult = b.value.CompareTo(a.value);
                if (compareResult != 0)
                    return compareResult;
                return a.GetInstanceID().CompareTo(b.GetInstanceID());
            });
            long prevValue = -1;
            int prevXOffset = 0;
            int columnNumber = 0;
            foreach (var chip in chips)
            {
                if (chip == null)
                    continue;

                if (chip.value != prevValue || prevXOffset >= 5)
                {
                    prevXOffset = 0;
                    prevValue = chip.value;
                    columnNumber++;
                    if (columnNumber % 3 != 0)
                        totalWidth += baseWidth / 2;
                }

                // Result chips stay under this cell; all others move under the pot center, and the
                // positions set below are local to that new parent.
                if (isResult)
                {
                    chip.transform.parent = transform;
                }
                else
                {
                    chip.transform.parent = Scene_Game.Get().TablePot.center_pot.transform;
                }
                
                // Within each group of three columns, the first column gets base depth 100, the
                // second 106 and the third 94, plus the chip's height in its column.
                chip.depth = 100 + prevXOffset + (columnNumber % 3 != 0 ? (columnNumber % 3 == 2 ? 6 : 0) : -6);
                prevXOffset++;
            }
            {
                // Right alignment starts at minus the total width, so the stacks end near this
                // cell's origin.
                int xOffset = !alignToRight ? baseWidth / 2 : -totalWidth + baseWidth / 2; ;
                {
                    int yOffset = 0;
                    columnNumber = 0;
                    prevValue = -1;
                    prevXOffset = 0;
                    {
                        var center_pot = Scene_Game.Get().TablePot.center_pot.transform;
                        foreach (var chip in chips)
                        {
                            if (chip == null)
                                continue;

                            if (chip.value != prevValue || prevXOffset >= 5)
                            {
                                // x advances half a chip width before the second column of each
                                // group and before each new group. The second and third columns
                                // share that x and sit half a chip height below and above the
                                // first column's line.
                                if (prevValue != -1 && columnNumber % 3 != 2)
                                    xOffset += baseWidth / 2;
                                
                                yOffset = columnNumber % 3 != 0 ? (columnNumber % 3 == 2 ? baseHeight / 2 : -baseHeight / 2) : 0;
                                
                                prevXOffset = 0;
                                prevValue = chip.value;
                                columnNumber++;
                            }

                            // Each chip sits 4 units above the one before it in its column. For
                            // 1000, 100, 100 with left alignment, the 1000 chip lands at (w/2, 0)
                            // and the 100 chips at (w, -h/2) and (w, 4 - h/2).
                            Vector3 pos = new Vector3(xOffset, prevXOffset++ * 4 + yOffset, 0);
                            
                            if (animated)
                            {
                                TweenPosition chipTween = TweenPosition.Begin(chip.gameObject, 0.55f, pos);
                            }
                            else
                            {
                                chip.transform.localPosition = pos;
                            }
                            
                        }
                        
                        Utility.SetActiveNGUI(this, false); Utility.SetActiveNGUI(this, true);
                    }
                }
            }
        }

        public void RemoveAllChips()
        {
            foreach (var chip in chips)
                Destroy(chip.gameObject);
            chips.Clear();
        }

        void AnimateToWallet()
        {
            if (chips.Count == 0)
                return;

            // The chips are copied before the list is cleared, because the delayed callback still
            // needs them after this method returns.
            Sprite_Chip[] removeChips = chips.ToArray();
            foreach (var chip in removeChips)
            {
                if (chip != null)
                {
                    // Each chip heads over 0.5 seconds to the negated local position of this cell
                    // and is destroyed once that time has passed.
                    TweenPosition.Begin(chip.gameObject, 0.5f, -transform.localPosition);
                }
            }
            CoroutineManager.PerformWithDelay(() =>
            {
                foreach (var chip in removeChips)
                    if (chip != null)
                        Destroy(chip.gameObject);
                foreach (var chip in removeChips)
                    Destroy(chip.gameObject);
            }, 0.5f);
            chips.Clear();
        }

        public void Reset()
        {
            // AnimateToWallet takes the chips and empties the list, leaving their destruction to
            // its delayed callback.
            AnimateToWallet();
            RemoveAllChips();
            Utility.SetActiveNGUI(detailLabel, false);
        }

        public void ShowGotMoneyAction(long gotMoney)
        {
            // Zero or negative winnings do nothing.
            if (gotMoney == 0)
                return;
            
            if (gotMoney > 0)
            {
                var pot = Scene_Game.Get().TablePot;
                pot.Reset();

                // Chips cover the winnings plus the player's own bet: winnings of 2500 on a bet of
                // 500 make three 1000 chips, which RefreshLayout animates from the pot center to
                // this cell.
                var newMoney = gotMoney + deck.tplayer.game.bet;
                var newChips = CreateChips(newMoney, true);
                chips.AddRange(newChips);

                RefreshLayout(true);
                Scene_Game.Get().total_beting_money = 0;
            }
        }

    }
}
