/*
 * Keeps the client's copy of one Holdem table, built from the server's HdRoom and HdRoomOptions.
 * HandleEvent applies room packets by replacing troom or single seats, then calls Refresh. Refresh
 * rebuilds the players list and picks out myTPlayer by the local player's id. The turn, dealer,
 * count and ordering properties read troom and players, so they reflect the last packet applied.
 * The nested State and Event classes hold the integer codes for room states and room events.
 */
using System;
using System.Collections.Generic;
using dravira;

public class HoldemRoom
{
    public dravira.HdRoom troom;
    public dravira.HdRoomOptions options;
    public dravira.HdPlayer myTPlayer;

    /// <summary>
    /// Set from troom.state just before a state-change packet replaces troom. It stays -1 until the
    /// first such packet.
    /// </summary>
    public int oldState = -1;

    public class State
    {
        public const int WAITING = 0;

        public const int DISTRIBUTE_CARDS_PRE_FLOP = 1;
        public const int BET_PRE_FLOP = 2;

        public const int DISTRIBUTE_CARDS_FLOP = 4;
        public const int BET_FLOP = 6;

        public const int DISTRIBUTE_CARDS_TURN = 8;
        public const int BET_TURN = 10;

        public const int DISTRIBUTE_CARDS_RIVER = 12;
        public const int BET_RIVER = 14;

        public const int PLAYER_OPEN_CARDS = 15;
        public const int END_ROUND = 16;
    }

    private System.Collections.Generic.List<string> shopIDs = new System.Collections.Generic.List<string>();


    public class Event
    {
        public const int DISTRIBUTED_CARDS = 1;

        public const int NONE = -1;
        public const int FOLD = 2;
        public const int CALL = 3;
        public const int RAISE = 4;
        public const int CHECK = 5;
        public const int SIDE_MONEY = 6;
        public const int GAMEMONEY_ALL_IN = 7;
        public const int TABLEMONEY_ALL_IN = 8;

        public const int COMMUNITY_CARDS = 9;

        public const int SIDEMONEY_DISPLAY = 10;

        public const int TURN_SKEEP = 11;

        public const int TURN_TIMER_UPDATED = 12;

        public const int DEALER_PLAYER_CHANGED = 13;

        public const int SHOW_DECK = 14;

        public const int THROW_ICON = 15;

        public const int GOT_JACKPOT = 16;

        public const int SHOW_DECK_RESULT = 17;

        public const int GOT_KEY = 30;
        public const int CHARGE = 31;

        public const int KICK_OUT = 50;
        public const int WITHDRAW = 100;
    }

    public bool enableAutoHit = true;

    public HoldemRoom(dravira.HdRoom troom, dravira.HdRoomOptions options)
    {
        this.troom = troom;
        this.options = options;

        // Refresh runs at once, so players and myTPlayer are filled before any property is read.
        Refresh();
    }

    public int state
    {
        get { return troom.state; }
    }

    public void SetInGameShopIDs(System.Collections.Generic.List<string> _shopIDs)
    {
        shopIDs.Clear();
        // The ids are copied into this room's own list, so later changes to the caller's list do
        // not show here.
        shopIDs.AddRange(_shopIDs);
    }

    public System.Collections.Generic.List<string> GetInGameShopIDs()
    {
        // Returns the internal list itself, so a caller holding it sees the contents change on the
        // next SetInGameShopIDs.
        return shopIDs;
    }

    public bool isMyTurn
    {
        // Needs myTPlayer, which Refresh sets only when the local player is found in
        // troom.players. isDealer below has the same need.
        get { return this.myTPlayer.id == this.troom.turnPlayerID; }
    }

    HdPlayer dealerPlayer
    {
        get { return this.getByID(this.troom.dealerPlayerID); }
    }

    public long turnPlayerID
    {
        get { return this.troom.turnPlayerID; }
    }

    public long dealerPlayerID
    {
        get { return this.troom.dealerPlayerID; }
    }

    public bool isDealer
    {
        get { return this.myTPlayer.id == this.troom.dealerPlayerID; }
    }

    HdPlayer getByID(long id)
    {
        foreach (HdPlayer p in this.troom.players)
        {
            // The first seat with a matching id is returned, and null if none matches.
            if (p.id == id) return p;
        }
        return null;
    }

    public int playerCount
    {
        get
        {
            int count = 0;
            foreach (HdPlayer p in this.troom.players)
            {
                // Null seats and seats with a negative id are not counted.
                if (p != null && p.id >= 0) { count++; }
            }
            return count;
        }
    }

    public int gamePlayerCount
    {
        get
        {
            int count = 0;
            foreach (HdPlayer p in this.troom.players)
            {
                // Counts only seated players whose game.inGame flag is set.
                if (p != null && p.id >= 0 && p.game.inGame)
                {
                    count++;
                }
            }
            return count;
        }
    }

    public System.Collections.Generic.List<dravira.HdPlayer> orderedPlayers
    {
        get
        {
            var players = new System.Collections.Generic.List<dravira.HdPlayer>();
            // dealerPlayer is looked up in troom.players while IndexOf searches players. Refresh
            // fills players with the same entries, so the index matches.
            int dealerIndex = this.players.IndexOf(this.dealerPlayer);

            // Seats after the dealer come first, then seats before the dealer, then the dealer
            // last. With players A, B, C, D and dealer C, the result is D, A, B, C. If no dealer
            // is found, IndexOf gives -1, every player is added in seat order, and nothing is
            // appended.
            for (var i = dealerIndex + 1; i < this.players.Count; i++)
            {
                players.Add(this.players[i]);
            }

            for (var i = 0; i < dealerIndex; i++)
            {
                players.Add(this.players[i]);
            }

            if (this.dealerPlayer != null) players.Add(this.dealerPlayer);
            return players;
        }
    }

    public bool isStarted
    {
        // States 2 to 15 count as started, that is BET_PRE_FLOP through PLAYER_OPEN_CARDS.
        // WAITING, DISTRIBUTE_CARDS_PRE_FLOP and END_ROUND do not count.
        get { return this.troom.state >= 2 && this.troom.state <= 15; }
    }

    public void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet p = e.args[0] as Packet;
            switch (p.type)
            {
                case Packet.Type.HdRoomStateChanged:
                    {
                        dravira.HdRoomStateChanged m = p.GetExtensible<dravira.HdRoomStateChanged>();
                        // oldState is taken before troom is replaced, so callers can compare the
                        // previous state with the new one.
                        this.oldState = this.troom.state;
                        this.troom = m.room;
                        this.Refresh();
                    }
                    break;
                case Packet.Type.HdUpdatedDecks:
                    {
                        dravira.HdUpdatedDecks m = p.GetExtensible<dravira.HdUpdatedDecks>();
                        // A deck update replaces the room and rebuilds players, but leaves
                        // oldState as it was.
                        this.troom = m.room;
                        this.Refresh();
                    }
                    break;
                case Packet.Type.HdFireRoomEvent:
                    {
                        dravira.HdFireRoomEvent m = p.GetExtensible<dravira.HdFireRoomEvent>();
                        if (m.room != null)
                        {
                            // A room carried by the event replaces troom first, so the seat
                            // replacements below apply to the new seat list.
                            this.troom = m.room;
                        }

                        // The player's id is matched against each seat's player id, so the seat
                        // holding that player is replaced.
                        if (m.player != null)
                        {
                            for (int i = 0; i < this.troom.players.Count; i++)
                            {
                                if (this.troom.players[i].id == m.player.id)
                                {
                                    this.troom.players[i] = m.player;
                                }
                            }
                        }

                        // The dealer is written the same way. If the player and the dealer share
                        // an id, the dealer copy is written last and is the one kept.
                        if (m.dealerPlayer != null)
                        {
                            for (int i = 0; i < this.troom.players.Count; i++)
                            {
                                if (this.troom.players[i].id == m.dealerPlayer.id)
                                {
                                    this.troom.players[i] = m.dealerPlayer;
                                }
                            }
                        }

                        this.Refresh();
                    }
                    break;
            }
        }
    }

    public System.Collections.Generic.List<dravira.HdPlayer> players = new List<HdPlayer>();

    void Refresh()
    {
        // players is cleared and refilled in seat order on every call. myTPlayer keeps its
        // previous value when the local player is not in the new seats.
        this.players.Clear();

        foreach (HdPlayer p in this.troom.players)
        {
            if (p.id == GameManager.Get().myPlayer.id)
            {
                this.myTPlayer = p;
            }
            this.players.Add(p);
        }
    }
}
