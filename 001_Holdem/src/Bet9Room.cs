/*
 * Keeps the client-side view of one Bet9 table. It wraps the server's room snapshot and options,
 * and replaces or patches that snapshot as state-change, deck and room-event packets arrive. After
 * every change Refresh rebuilds the flat list of seated players and finds the local player among
 * them. Turn, dealer and count properties are read from the current snapshot. orderedPlayers gives
 * a seating order that starts after the dealer and ends with the dealer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using dravira;

public class Bet9Room
{
    public dravira.Bet9Room troom;
    public dravira.Bet9RoomOptions options;
    public dravira.Bet9Player myTPlayer;
    /// <summary>
    /// Holds the room state from before the most recent Bet9RoomStateChanged packet; other packets
    /// leave it unchanged.
    /// </summary>
    public int oldState = -1;
    List<string> shopIDs = new List<string>();
    public List<dravira.Bet9Player> players = new List<dravira.Bet9Player>();
    public bool enableAutoHit = true;

    /// <summary>
    /// Refresh runs here so that players and myTPlayer are ready as soon as the room is built.
    /// </summary>
    public Bet9Room(dravira.Bet9Room troom, dravira.Bet9RoomOptions options)
    {
        this.troom = troom;
        this.options = options;
        Refresh();
    }

    public int state
    {
        get
        {
            return troom.state;
        }
    }

    /// <summary>
    /// The given ids are copied into this room's own list, so later changes to the caller's list do
    /// not affect it.
    /// </summary>
    public void SetInGameShopIDs(List<string> _shopIDs)
    {
        shopIDs.Clear();
        shopIDs.AddRange(_shopIDs);
    }

    /// <summary>
    /// Returns the internal list itself, so changes made by the caller change this room's shop ids.
    /// </summary>
    public List<string> GetInGameShopIDs()
    {
        return shopIDs;
    }

    public bool isMyTurn
    {
        get
        {
            return myTPlayer.id == troom.turnPlayerID;
        }
    }

    dravira.Bet9Player dealerPlayer
    {
        get
        {
            return getByID(troom.dealerPlayerID);
        }
    }

    public long turnPlayerID
    {
        get
        {
            return troom.turnPlayerID;
        }
    }

    public long dealerPlayerID
    {
        get
        {
            return troom.dealerPlayerID;
        }
    }

    public bool isDealer
    {
        get
        {
            return myTPlayer.id == troom.dealerPlayerID;
        }
    }

    /// <summary>
    /// Searches the snapshot's seats in order, skipping empty ones; returns null when no seat has
    /// that id.
    /// </summary>
    dravira.Bet9Player getByID(long id)
    {
        foreach (dravira.Bet9Player tp in troom.players)
        {
            if (tp != null && tp.id == id)
                return tp;
        }
        return null;
    }

    /// <summary>
    /// Counts seats that are non-null and have an id of zero or more; seats with a negative id are
    /// not counted.
    /// </summary>
    public int playerCount
    {
        get
        {
            int n = 0;
            foreach (dravira.Bet9Player tp in troom.players)
            {
                if (tp != null && tp.id >= 0)
                {
                    n++;
                }
            }
            return n;
        }
    }

    /// <summary>
    /// Same rule as playerCount, but also requires that the player is in the current game.
    /// </summary>
    public int gamePlayerCount
    {
        get
        {
            int n = 0;
            foreach (dravira.Bet9Player tp in troom.players)
            {
                if (tp != null && tp.id >= 0 && tp.game.inGame)
                {
                    n++;
                }
            }
            return n;
        }
    }

    /// <summary>
    /// Seats after the dealer come first, wrapping round to the start, and the dealer comes last.
    /// Example: with players A, B, C, D and dealer B, the result is C, D, A, B. With no dealer
    /// found, IndexOf returns -1, so the first loop adds every player and the second adds none,
    /// leaving the original order.
    /// </summary>
    public List<dravira.Bet9Player> orderedPlayers
    {
        get
        {
            List<dravira.Bet9Player> _players = new List<dravira.Bet9Player>();
            int dealerIndex = players.IndexOf(dealerPlayer);
            for (int i = dealerIndex + 1; i < players.Count; i++)
            {
                _players.Add(players[i]);
            }
            for (int i = 0; i < dealerIndex; i++)
            {
                _players.Add(players[i]);
            }
            if (dealerPlayer != null)
                _players.Add(dealerPlayer);
            return _players;
        }
    }

    /// <summary>
    /// Covers states 2 through 7, so WAITING, DISTRIBUTE_CARDS and END_ROUND count as not started.
    /// This test depends on the State constants staying in this numeric order.
    /// </summary>
    public bool isStarted
    {
        get
        {
            return troom.state >= State.BET && troom.state <= State.PLAYER_OPEN_CARDS;
        }
    }

    public class State
    {
        public const int WAITING = 0;
        public const int DISTRIBUTE_CARDS = 1;
        public const int BET = 2;
        public const int CHANGE_CARD = 3;
        public const int DISTRIBUTE_CHANGE_CARD = 4;
        public const int SET_TURNPLAYER_SECOND_BET = 5;
        public const int SECOND_BET = 6;
        public const int PLAYER_OPEN_CARDS = 7;
        public const int END_ROUND = 8;
    }

    public class Event
    {
        public const int NONE = -1;
        public const int DISTRIBUTED_CARDS = 1;
        public const int FOLD = 2;
        public const int CALL = 3;
        public const int RAISE = 4;
        public const int CHECK = 5;
        public const int SIDE_MONEY = 6;
        public const int GAMEMONEY_ALL_IN = 7;
        public const int TABLEMONEY_ALL_IN = 8;
        public const int DID_CHANGE_CARD = 9;
        public const int SIDEMONEY_DISPLAY = 10;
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

    public void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet p = e.args[0] as Packet;
            switch (p.type)
            {
                case Packet.Type.Bet9RoomStateChanged:
                    {
                        Bet9RoomStateChanged rsc = Utility.GetExtensible<Bet9RoomStateChanged>(p);
                        oldState = troom.state;
                        troom = rsc.room;
                        Refresh();
                    }
                    break;

                case Packet.Type.Bet9UpdatedDecks:
                    {
                        Bet9UpdatedDecks updatedData = Utility.GetExtensible<Bet9UpdatedDecks>(p);
                        this.troom = updatedData.room;
                        Refresh();
                    }
                    break;

                // The room is replaced first, when one is sent. The single player and dealer
                // updates are then written into the seats with matching ids, so they win over the
                // copies in the room snapshot. Refresh follows so that players reflects the
                // patched seats.
                case Packet.Type.Bet9FireRoomEvent:
                    {
                        Bet9FireRoomEvent re = Utility.GetExtensible<Bet9FireRoomEvent>(p);

                        if (re.room != null)
                            troom = re.room;

                        if (re.player != null)
                        {
                            for (int i = 0; i < troom.players.Count; i++)
                            {
                                if (troom.players[i] != null && troom.players[i].id == re.player.id)
                                    troom.players[i] = re.player;
                            }
                        }
                        if (re.dealerPlayer != null)
                        {
                            for (int i = 0; i < troom.players.Count; i++)
                            {
                                if (troom.players[i] != null && troom.players[i].id == re.dealerPlayer.id)
                                    troom.players[i] = re.dealerPlayer;
                            }
                        }
                        Refresh();

                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Rebuilds players from the room's seats and re-finds the local player; null seats are
    /// skipped.
    /// </summary>
    void Refresh()
    {
        players.Clear();
        foreach (dravira.Bet9Player tp in troom.players)
        {
            if (tp == null)
                continue;
            if (tp.id == GameManager.Get().myPlayer.id)
                myTPlayer = tp;
            players.Add(tp);
        }
    }
}
