// Stand-in for the game's server (not rebuilt): each player's record of each game, as the profiles show it,
// counted at each table's result beside RoundPlayed: the rounds won and lost (all and today), the run of wins,
// the most won in a round, and the hands he made (Baccarat: the bets he won, by type).
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Player
    {
        public readonly TPdPlayerRecord PdRecord = new TPdPlayerRecord { playRecord = new PlayRecord() };
        public readonly TPdPlayerRecord PdBossRecord = new TPdPlayerRecord { playRecord = new PlayRecord() };
        public readonly TBet9PlayerRecord Bet9Record = new TBet9PlayerRecord { playRecord = new PlayRecord() };
        public readonly THdPlayerRecord HdRecord = new THdPlayerRecord { playRecord = new PlayRecord() };
        public readonly TBacPlayerRecord BacRecord = new TBacPlayerRecord { playRecord = new PlayRecord() };
        // the day the records' today counts are of
        public DateTime RecordDay;

        public PlayRecord[] PlayRecords
        {
            get { return new[] { PdRecord.playRecord, PdBossRecord.playRecord, Bet9Record.playRecord, HdRecord.playRecord, BacRecord.playRecord }; }
        }
    }

    public partial class State
    {
        // a Pokdeng hand (PokdengHand.Kind: 4 pok, 3 tong, 2 three pictures, 1 straight) and the money it brought
        public void PdRecord(Player p, Game game, long result, int kind)
        {
            TPdPlayerRecord r = game == Game.POKDENG_BOSS ? p.PdBossRecord : p.PdRecord;
            Count(p, r.playRecord, result);
            r.jokboPok += kind == 4 ? 1 : 0;
            r.jokboTong += kind == 3 ? 1 : 0;
            r.jokbo3Lueang += kind == 2 ? 1 : 0;
            r.jokboStraight += kind == 1 ? 1 : 0;
        }

        // a Kaokay hand (KaokayTable.Score: 15 tong, 14 straight flush, 13 sam lueang, 12 straight, 11 flush)
        public void Bet9Record(Player p, long result, int score)
        {
            TBet9PlayerRecord r = p.Bet9Record;
            Count(p, r.playRecord, result);
            r.jokboTong += score == 15 ? 1 : 0;
            r.jokboStraightFlush += score == 14 ? 1 : 0;
            r.jokbo3Lueang += score == 13 ? 1 : 0;
            r.jokboStraight += score == 12 ? 1 : 0;
            r.jokboFlush += score == 11 ? 1 : 0;
        }

        // a Hold'em hand by its name (HoldemHand.Name; none for a high card or a folded hand)
        public void HdRecord(Player p, long result, string name)
        {
            THdPlayerRecord r = p.HdRecord;
            Count(p, r.playRecord, result);
            switch (name)
            {
                case "PS0208": r.jokboRoyalStraightFlush++; break;
                case "PS0230": r.jokboStraightFlush++; break;
                case "PS0209": r.jokboFourCard++; break;
                case "PS0210": r.jokboFullHouse++; break;
                case "PS0207": r.jokboFlush++; break;
                case "PS0211": r.jokboMountain++; break;
                case "PS0212": r.jokboBackStraight++; break;
                case "PS0231": r.jokboStraight++; break;
                case "PS0213": r.jokboTriple++; break;
                case "PS0214": r.jokboTwoPair++; break;
                case "PS0215": r.jokboOnePair++; break;
            }
        }

        // the Baccarat bets won, each type once a round
        public void BacRecord(Player p, long result, IEnumerable<BacBetType.BetType> won)
        {
            TBacPlayerRecord r = p.BacRecord;
            Count(p, r.playRecord, result);
            foreach (BacBetType.BetType type in won.Distinct())
            {
                r.playerWin += type == BacBetType.BetType.PLAYER ? 1 : 0;
                r.bankerWin += type == BacBetType.BetType.BANKER ? 1 : 0;
                r.tieWin += type == BacBetType.BetType.TIE ? 1 : 0;
                r.pairWin += type == BacBetType.BetType.PLAYER_PAIR || type == BacBetType.BetType.BANKER_PAIR ? 1 : 0;
            }
        }

        // a round won or lost by the money it brought (a draw is neither); a loss ends the run of wins
        private static void Count(Player p, PlayRecord r, long result)
        {
            if (p.RecordDay != DateTime.Today)
            {
                p.RecordDay = DateTime.Today;
                foreach (PlayRecord today in p.PlayRecords)
                {
                    today.todayWin = today.todayLose = 0;
                }
            }
            if (result > 0)
            {
                r.win++;
                r.todayWin++;
                r.continueWin++;
                r.maxGotMoney = (int)Math.Max(r.maxGotMoney, Math.Min(result, int.MaxValue));
            }
            else if (result < 0)
            {
                r.lose++;
                r.todayLose++;
                r.continueWin = 0;
            }
        }
    }
}
