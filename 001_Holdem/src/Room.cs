/*
 * Keeps the client's copy of one room, built from the server's TRoom and TRoomOptions, with its
 * own State and Event codes. HandleEvent applies RoomStateChanged, UpdatedDecks and FireRoomEvent
 * packets to troom, then calls Refresh. Refresh rebuilds players, finds myTPlayer, and hands that
 * TPlayer to GameManager's myPlayer through HandleTPlayer. The turn, dealer, ordering and count
 * properties read troom and players, so they follow the last packet applied.
 */
using System;
using System.Collections.Generic;
using dravira;

public class Room
{
    public dravira.TRoom troom;
    public dravira.TRoomOptions options;
    public dravira.TPlayer myTPlayer;

    /// <summary>
    /// Takes troom.state just before a RoomStateChanged packet replaces troom. It stays -1 until
    /// the first one.
    /// </summary>
    public int oldState = -1;

    /// <summary>
    /// isStarted treats states 3 to 15 as started, that is BET through FINAL_MATCH_DISPLAY.
    /// WAITING, SET_DEALER, SHUFFLE_CARDS, END_ROUND and CLEAR_PLAYER are not started.
    /// </summary>
    public class State
    {
        public const int WAITING = 0;
        public const int SET_DEALER = 1;
        public const int SHUFFLE_CARDS = 2;
        public const int BET = 3;
        public const int DISTRIBUTE_CARDS = 4;
        public const int DECLARE_POK = 5;
        public const int PLAYER_HIT_OR_STAY = 6;
        public const int PLAYER_POK = 7;
        public const int PLAYER_POK_DISPLAY = 8;
        public const int DEALER_OPEN_PLAYERS = 9;
        public const int DEALER_OPEN_PLAYERS_RUNNING = 10;
        public const int DEALER_HIT_OR_STAY = 11;
        public const int DEALER_HIT_OR_STAY_WAIT = 12;
        public const int ALL_OPEN_CARDS = 13;
        public const int FINAL_MATCH = 14;
        public const int FINAL_MATCH_DISPLAY = 15;
        public const int END_ROUND = 16;
        public const int CLEAR_PLAYER = 17;
    }

    private System.Collections.Generic.List<string> shopIDs = new System.Collections.Generic.List<string>();


    public class Event
    {
        public const int DISTRIBUTED_CARDS = 1;
        public const int HIT = 2;
        public const int STAY = 3;
        public const int ALL_IN = 4;

        public const int OPEN_ALL = 5;

        public const int GAMEMONEY_ALL_IN = 6;
        public const int TABLEMONEY_ALL_IN = 7;

        public const int DID_BET = 11;
        public const int DID_AUTO_HIT = 12;
        public const int TURN_TIMER_UPDATED = 13;
        public const int DEALER_PLAYER_CHANGED = 14;
        public const int SHOW_DECK = 15;
        public const int DID_HIT_OR_STAY = 16;
        public const int POK = 17;
        public const int DID_FINISH_OPEN_PLAYERS = 18;

        public const int THROW_ICON = 20;

        public const int GOT_JACKPOT = 21;

        public const int DEALER_WILL_OPEN_PLAYERS = 22;

        public const int GOT_KEY = 30;
        public const int CHARGE = 31;

        public const int KICK_OUT = 50;
        public const int WITHDRAW = 100;
    }

    public bool enableAutoHit = true;

    public Room(dravira.TRoom troom, dravira.TRoomOptions options)
    {
        this.troom = troom;
        this.options = options;

        // Refresh runs at once, so players, myTPlayer and the local player record are set from the
        // first TRoom.
        Refresh();
    }

    public int state
    {
        get { return troom.state; }
    }

    public void SetInGameShopIDs(System.Collections.Generic.List<string> _shopIDs)
    {
        shopIDs.Clear();
        // The ids are copied in, so later changes to the caller's list do not affect this room.
        shopIDs.AddRange(_shopIDs);
    }

    public System.Collections.Generic.List<string> GetInGameShopIDs()
    {
        // Returns the internal list itself, which the next SetInGameShopIDs call clears and
        // refills.
        return shopIDs;
    }

    public bool isMyTurn
    {
        // Needs myTPlayer, which Refresh sets only when the local player's id is found among the
        // seats. isDealer has the same need.
        get { return this.myTPlayer.id == this.troom.turnPlayerID; }
    }

    TPlayer dealerPlayer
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

    TPlayer getByID(long id)
    {
        foreach (TPlayer p in this.troom.players)
        {
            // The first seat with a matching id is returned, and null when none matches.
            if (p.id == id) return p;
        }
        return null;
    }

    // get player count
    public int playerCount
    {
        get
        {
            int count = 0;
            foreach (TPlayer p in this.troom.players)
            {
                // Null seats and seats with a negative id are left out of the count.
                if (p != null && p.id >= 0) { count++; }
            }
            return count;
        }
    }


    public System.Collections.Generic.List<dravira.TPlayer> orderedPlayers
    {
        get
        {
            var players = new System.Collections.Generic.List<dravira.TPlayer>();
            // The dealer is found in troom.players and indexed in players, which Refresh fills
            // with the same entries. With players P1 to P5 and dealer P1, the result is P2, P3,
            // P4, P5, P1. With no dealer, the index is -1, so all players appear in seat order and
            // nothing is appended.
            int dealerIndex = this.players.IndexOf(this.dealerPlayer);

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
        get { return this.troom.state >= 3 && this.troom.state <= 15; }
    }

    public void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet p = e.args[0] as Packet;
            switch (p.type)
            {
                case Packet.Type.RoomStateChanged:
                    {
                        dravira.RoomStateChanged m = p.GetExtensible<dravira.RoomStateChanged>();
                        // Recorded before troom is replaced, so oldState and state together give
                        // the transition.
                        this.oldState = this.troom.state;
                        this.troom = m.room;
                        this.Refresh();
                    }
                    break;
                case Packet.Type.UpdatedDecks:
                    {
                        // UpdatedDecks is read with the same message type as a state change, but
                        // oldState is left unchanged.
                        dravira.RoomStateChanged m = p.GetExtensible<dravira.RoomStateChanged>();
                        this.troom = m.room;
                        this.Refresh();
                    }
                    break;
                case Packet.Type.FireRoomEvent:
                    {
                        dravira.FireRoomEvent m = p.GetExtensible<dravira.FireRoomEvent>();
                        if (m.room != null)
                        {
                            // A room in the event replaces troom first, so the seat replacements
                            // below work on the new seat list.
                            this.troom = m.room;
                        }

                        if (m.player != null)
                        {
                            for (int i = 0; i < this.troom.players.Count; i++)
                            {
                                // The player's id is matched against each seat's player id, so the
                                // seat holding that player is replaced.
                                if (this.troom.players[i].id == m.player.id)
                                {
                                    this.troom.players[i] = m.player;
                                }
                            }
                        }

                        // The dealer copy is applied after the player copy. When both share an id,
                        // the dealer copy is the one kept.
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

    public System.Collections.Generic.List<dravira.TPlayer> players = new List<TPlayer>();

    void Refresh()
    {
        // players is rebuilt in seat order on each call. myTPlayer keeps its previous value if the
        // local player is not in the new seats.
        this.players.Clear();

        foreach (TPlayer p in this.troom.players)
        {
            if (p.id == GameManager.Get().myPlayer.id)
            {
                this.myTPlayer = p;
                // Every refresh also passes the local player's new TPlayer to GameManager's
                // myPlayer, so each applied room packet updates that record.
                GameManager.Get().myPlayer.HandleTPlayer(p);
            }
            this.players.Add(p);
        }
    }
}
