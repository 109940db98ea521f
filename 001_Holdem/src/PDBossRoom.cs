/*
 * Client-side mirror of one Pok Deng boss room. It wraps the server's TPDBossRoom and keeps a flat
 * players list and the local player's entry in step with it. HandleEvent takes room packets from
 * the socket, replaces or patches troom, and then calls Refresh to rebuild the derived state. The
 * properties read turn, dealer and state values from troom, and orderedPlayers arranges seats
 * around the dealer. Refresh must run after every change to troom, or players and myTPlayer go
 * stale.
 */
using UnityEngine;
using System.Collections.Generic;


public class PDBossRoom
{
    /// <summary>
    /// Numeric room states copied from troom.state; isStarted compares them by range, so their
    /// numeric order matters.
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
        public const int WITHDRAW = 100;
    }

    /// <summary>
    /// Current server snapshot of the room; whole packets replace it, and Refresh must follow each
    /// replacement.
    /// </summary>
    public dravira.TPDBossRoom troom;
    public dravira.TPDBossRoomOptions options;
    public dravira.TPlayer myTPlayer;
    private List<string> shopIDs = new List<string>();


    /// <summary>
    /// State held just before the last PDBossRoomStateChanged packet; -1 until the first one
    /// arrives. PDBossUpdatedDecks does not update it.
    /// </summary>
    public int oldState = -1;

    /// <summary>
    /// Same entries as troom.players, in the same order, rebuilt by Refresh; orderedPlayers and the
    /// dealer index are based on it.
    /// </summary>
    public List<dravira.TPlayer> players = new List<dravira.TPlayer>();

    public bool enableAutoHit = true;

    /// <summary>
    /// Runs Refresh right away so players and myTPlayer are filled before any property reads them.
    /// </summary>
    public PDBossRoom(dravira.TPDBossRoom troom, dravira.TPDBossRoomOptions options)
    {
        this.troom = troom;
        this.options = options;
        this.Refresh();
    }
    public int state
    {
        get
        {
            return this.troom.state;
        }
    }

    /// <summary>
    /// Copies the given IDs into the room's own list, so later changes to the caller's list have no
    /// effect here.
    /// </summary>
    public void SetInGameShopIDs(List<string> _shopIDs)
    {
        shopIDs.Clear();
        shopIDs.AddRange(_shopIDs);
    }

    /// <summary>
    /// Returns the internal list itself, so a caller that edits it changes the room's shop IDs.
    /// </summary>
    public List<string> GetInGameShopIDs()
    {
        return shopIDs;
    }

    /// <summary>
    /// Relies on Refresh having found the local player; until then myTPlayer is unset.
    /// </summary>
    public bool isMyTurn
    {
        get
        {
            return this.myTPlayer.id == this.troom.turnPlayerID;
        }
    }
    /// <summary>
    /// Null when no seat in troom has the dealer ID.
    /// </summary>
    private dravira.TPlayer dealerPlayer
    {
        get
        {
            return this.getByID(this.troom.dealerPlayerID);
        }
    }

    public long turnPlayerID
    {
        get
        {
            return this.troom.turnPlayerID;
        }
    }
    public long dealerPlayerID
    {
        get
        {
            return this.troom.dealerPlayerID;
        }
    }
    public bool isDealer
    {
        get
        {
            return this.myTPlayer.id == this.troom.dealerPlayerID;
        }
    }
    /// <summary>
    /// Linear scan that returns the first player with a matching id, or null.
    /// </summary>
    dravira.TPlayer getByID(long id)
    {
        foreach (var tplayer in this.troom.players)
            if (tplayer.id == id)
                return tplayer;
        return null;
    }
    /// <summary>
    /// Counts only non-null entries with a non-negative id, so entries without a valid id are not
    /// counted.
    /// </summary>
    public int playerCount
    {
        get
        {
            int count = 0;
            foreach (var tplayer in this.troom.players)
                if (tplayer != null && tplayer.id >= 0)
                    count++;
            return count;
        }
    }
    /// <summary>
    /// Turn order around the dealer: the seats after the dealer, then the seats before, with the
    /// dealer last. For example, players A,B,C,D with dealer B give C,D,A,B.
    /// </summary>
    public List<dravira.TPlayer> orderedPlayers
    {
        get
        {
            List<dravira.TPlayer> players = new List<dravira.TPlayer>();
            // With no dealer, IndexOf returns -1, so the first loop copies every player, the
            // second loop does nothing and nothing is appended, which leaves the original order.
            int dealerIndex = this.players.IndexOf(this.dealerPlayer);
            for (int i = dealerIndex + 1; i < this.players.Count; i++)
            {
                players.Add(this.players[i]);
            }
            for (int i = 0; i < dealerIndex; i++)
            {
                players.Add(this.players[i]);
            }
            if (this.dealerPlayer != null)
                players.Add(this.dealerPlayer);
            return players;
        }
    }

    /// <summary>
    /// True from BET (3) through FINAL_MATCH_DISPLAY (15) inclusive; WAITING, dealer setup,
    /// shuffling and the end and clear states count as not started.
    /// </summary>
    public bool isStarted
    {
        get
        {
            return this.troom.state >= State.BET && this.troom.state <= State.FINAL_MATCH_DISPLAY;
        }
    }

    /// <summary>
    /// Handles only socket packets; every handled type ends in Refresh.
    /// </summary>
    public void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            var packet = e.args[0] as dravira.Packet;
            switch (packet.type)
            {
                case dravira.Packet.Type.PDBossRoomStateChanged:
                    {
                        var re = Utility.GetExtensible<dravira.PDBossRoomStateChanged>(packet);
                        // Keeps the previous state before the snapshot is replaced, so listeners
                        // can compare old and new.
                        oldState = this.troom.state;
                        this.troom = re.room;
                        this.Refresh();
                    }
                    break;

                // A fire event may carry a whole room, a changed player, a changed dealer, or any
                // mix of these; each part present is applied.
                case dravira.Packet.Type.PDBossFireRoomEvent:
                    {
                        
                        var re = Utility.GetExtensible<dravira.PDBossFireRoomEvent>(packet);
                        if (re.room != null)
                            this.troom = re.room;

                        // Entries are matched by id after any room swap above, so the patch goes
                        // into the newest snapshot.
                        if (re.player != null)
                        {
                            for (int i = 0; i < this.troom.players.Count; i++)
                            {
                                if (this.troom.players[i].id == re.player.id)
                                {
                                    this.troom.players[i] = re.player;
                                }
                            }
                        }

                        if (re.dealerPlayer != null)
                        {
                            for (int i = 0; i < this.troom.players.Count; i++)
                            {
                                if (this.troom.players[i].id == re.dealerPlayer.id)
                                {
                                    this.troom.players[i] = re.dealerPlayer;
                                }
                            }
                        }

                        this.Refresh();
                    }
                    break;
                // Deck updates come in the same payload shape as a state change, but only the room
                // is replaced and oldState stays as it was.
                case dravira.Packet.Type.PDBossUpdatedDecks:
                    {
                        var re = Utility.GetExtensible<dravira.PDBossRoomStateChanged>(packet);
                        this.troom = re.room;
                        this.Refresh();
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Rebuilds players from troom.players and points myTPlayer at the entry whose id matches the
    /// game's local player. If none matches, myTPlayer keeps its previous value.
    /// </summary>
    void Refresh()
    {
        this.players.Clear();
        foreach (var tplayer in this.troom.players)
        {
            // Also passes the local entry to the game-wide player object, so wallet and profile
            // data stay in step with the room.
            if (tplayer.id == GameManager.Get().myPlayer.id)
            {
                this.myTPlayer = tplayer;
                GameManager.Get().myPlayer.HandleTPlayer(tplayer);
            }

            this.players.Add(tplayer);
        }
    }
}
