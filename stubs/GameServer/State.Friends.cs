// Stand-in for the game's server (not rebuilt): what the friends keep. Each player's friend requests (two
// players who have both asked are friends), the friends he removed (reserved: he may take it back), the chip
// gifts he sent (each friend once in 12 hours, a few a day) and the Facebook friends he invited, each counted
// for the rewards per 5.
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Player
    {
        // the ids of the players he has asked to be friends, and of the friends he has removed
        public readonly HashSet<long> Asked = new HashSet<long>();
        public readonly HashSet<long> Removed = new HashSet<long>();
        // when he last sent each friend a gift (Unix seconds); the gifts he sent, those rewarded, those sent today
        public readonly Dictionary<long, long> GiftSentAt = new Dictionary<long, long>();
        public int GiftCount;
        public int GiftRewarded;
        public DateTime GiftDay;
        public int GiftsToday;
        // the Facebook ids he has invited, those rewarded
        public readonly HashSet<string> Invited = new HashSet<string>();
        public int InviteRewarded;
    }

    public partial class State
    {
        public const int FriendGiftsPerDay = 20;
        public const int FriendGiftHours = 12;

        public Player PlayerByID(long id)
        {
            return Players.Values.FirstOrDefault(p => p.T.id == id);
        }

        // the one signed in with that Facebook id
        public Player PlayerByFacebookID(string facebookID)
        {
            return FindPlayer("FB_" + facebookID);
        }

        // the friend button of p's profile of the player id: none for himself
        public Friend_Status FriendStatus(Player p, long id)
        {
            return id == p.T.id ? Friend_Status.NONE : p.Removed.Contains(id) ? Friend_Status.DELETE_RESERVATION
                : p.Asked.Contains(id) ? Friend_Status.FRIEND : Friend_Status.NOT_FRIEND;
        }

        public List<Player> FriendsOf(Player p)
        {
            return p.Asked.Select(PlayerByID).Where(f => f != null && f.Asked.Contains(p.T.id)).ToList();
        }

        public int GiftsLeftToday(Player p)
        {
            return FriendGiftsPerDay - (p.GiftDay == DateTime.Today ? p.GiftsToday : 0);
        }
    }
}
