/*
 * Builds a lookup of achievement levels from server TAchievementData rows, grouped by game, then
 * type, then level, and answers queries on it. The constructor fills the table once, and
 * GetAchievementDic, GetAchivementCount and setView only read it. The per-game enums such as
 * POKDENG_TYPE and HOLDEM_TYPE share one int type space, so every type is stored under a TYPE key.
 */
using System.Collections.Generic;
using dravira;

public class Achievement
{
    //  type numbers of TAchievementData, per game
    public enum TYPE
    {
        TOTAL_PLAY = 1,
        MONEY = 2,
        INVITE_FRIEND = 3,
    }

    public enum POKDENG_TYPE
    {
        PLAY = 1,
        CONTINUE_WIN = 2,
        WIN = 3,
        POK9 = 4,
        POK8 = 5,
        TONG = 6,
        LUEANG3 = 7,
        STRAIGHT = 8,
    }

    public enum SYRIBEX_TYPE
    {
        PLAY = 1,
        CONTINUE_WIN = 2,
        WIN = 3,
        TONG = 4,
        STRAIGHT_FLUSH = 5,
        STRAIGHT = 6,
        LUEANG3 = 7,
        FLUSH = 8,
    }

    public enum HOLDEM_TYPE
    {
        PLAY = 1,
        CONTINUE_WIN = 2,
        WIN = 3,
        ROYAL_STRAIGHT_FLUSH = 4,
        STRAIGHT_FLUSH = 5,
        FOUR_CARD = 6,
        FULL_HOUSE = 7,
        FLUSH = 8,
        MOUNTAIN = 9,
        STRAIGHT = 10,
    }

    public enum BACCARA_TYPE
    {
        PLAY = 1,
        CONTINUE_WIN = 2,
        PLAYER_WIN = 3,
        BANKER_WIN = 4,
        TIE_WIN = 5,
        PLAYER_PAIR_WIN = 6,
        BANKER_PAIR_WIN = 7,
        GET_MONEY = 8,
    }

    //  one level of an achievement
    public class Reward
    {
        public long goal;
        public int reward;
        public bool visible;
    }

    public class AchevementView
    {
        public long goal;
        public int reward;
        public bool visible;
    }

    //  game -> type -> level -> reward
    private Dictionary<Game, Dictionary<TYPE, Dictionary<int, Reward>>> table = new Dictionary<Game, Dictionary<TYPE, Dictionary<int, Reward>>>();

    /// <summary>
    /// Rows may come in any order, and a repeated game, type and level overwrites the earlier
    /// Reward. Every type number is cast to TYPE, so HOLDEM_TYPE.FOUR_CARD (6) is stored under
    /// (TYPE)6 even though TYPE names no 6.
    /// </summary>
    public Achievement(List<TAchievementData> dataes)
    {
        foreach (TAchievementData data in dataes)
        {
            Dictionary<TYPE, Dictionary<int, Reward>> types = GetAchievementDic(data.game);
            // For a game not yet seen, GetAchievementDic returns a new dictionary that is not
            // stored, so it has to be put into the table here or its types would be lost.
            if (!table.ContainsKey(data.game))
            {
                table[data.game] = types;
            }

            Dictionary<int, Reward> levels;
            if (!types.TryGetValue((TYPE)data.type, out levels))
            {
                levels = new Dictionary<int, Reward>();
                types[(TYPE)data.type] = levels;
            }

            Reward reward = new Reward();
            reward.goal = data.goal;
            reward.reward = data.reward;
            reward.visible = data.visible;
            levels[data.level] = reward;
        }
    }

    /// <summary>
    /// For a game with no rows this returns a fresh empty dictionary on every call, and changes to
    /// it are not kept in the table.
    /// </summary>
    public Dictionary<TYPE, Dictionary<int, Reward>> GetAchievementDic(Game game)
    {
        Dictionary<TYPE, Dictionary<int, Reward>> types;
        if (!table.TryGetValue(game, out types))
        {
            types = new Dictionary<TYPE, Dictionary<int, Reward>>();
        }
        return types;
    }

    /// <summary>
    /// Counts the types that have at least one level, not the levels: a game with PLAY levels 1 to
    /// 3 and WIN level 1 gives 2.
    /// </summary>
    public int GetAchivementCount(Game game)
    {
        return GetAchievementDic(game).Count;
    }

    //  the goal and reward of a level; a level past the last one gives an empty, hidden view
    public AchevementView setView(Game game, int type, int level)
    {
        // A type with no rows for this game gives null rather than a view, so callers must check
        // for null as well as for an empty view.
        Dictionary<int, Reward> levels;
        if (!GetAchievementDic(game).TryGetValue((TYPE)type, out levels))
        {
            return null;
        }

        AchevementView view = new AchevementView();
        Reward reward;
        if (levels.TryGetValue(level, out reward))
        {
            view.goal = reward.goal;
            view.reward = reward.reward;
            view.visible = reward.visible;
        }
        return view;
    }
}
