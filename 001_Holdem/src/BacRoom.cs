/*
 * Keeps troom in step with the server from socket packets and tracks my own seat in it. Each
 * state, deck or room-event packet either replaces troom or patches one player. Refresh then finds
 * my player by id, keeps it in myTPlayer and copies its game money into GameManager's player.
 * state and players always read through to the current troom.
 */
using System.Collections.Generic;
using dravira;

public class BacRoom
{
    public dravira.BacRoom troom;
    public dravira.BacRoomOptions options;
    public dravira.BacPlayer myTPlayer;

    //  the channel's all-in line: at or below it the player cannot bet
    public long subAllinMoney = 0;

    private List<string> shopIDs = new List<string>();

    /// <summary>
    /// Refresh runs at once, so myTPlayer and the shared game money are set before any packet
    /// arrives.
    /// </summary>
    public BacRoom(dravira.BacRoom troom, dravira.BacRoomOptions options)
    {
        this.troom = troom;
        this.options = options;
        Refresh();
    }

    public int state
    {
        get { return troom.state; }
    }

    public List<dravira.BacPlayer> players
    {
        get { return troom.players; }
    }

    /// <summary>
    /// The IDs are copied, so later changes to the caller's list do not reach this room, but
    /// GetInGameShopIDs hands out the internal list itself.
    /// </summary>
    public void SetInGameShopIDs(List<string> _shopIDs)
    {
        shopIDs.Clear();
        shopIDs.AddRange(_shopIDs);
    }

    public List<string> GetInGameShopIDs()
    {
        return shopIDs;
    }

    public void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet p = e.args[0] as Packet;
            switch (p.type)
            {
                case Packet.Type.BacRoomStateChanged:
                    {
                        BacRoomStateChanged m = p.GetExtensible<BacRoomStateChanged>();
                        this.troom = m.room;
                        Refresh();
                    }
                    break;
                case Packet.Type.BacUpdatedDecks:
                    {
                        BacUpdatedDecks m = p.GetExtensible<BacUpdatedDecks>();
                        this.troom = m.room;
                        Refresh();
                    }
                    break;
                case Packet.Type.BacFireRoomEvent:
                    {
                        // This event may carry the whole room, one player, or both. The room is
                        // applied first so that the player patch lands on the new player list.
                        BacFireRoomEvent m = p.GetExtensible<BacFireRoomEvent>();
                        if (m.room != null)
                        {
                            this.troom = m.room;
                        }

                        if (m.player != null)
                        {
                            // Players are matched by id, and a player who is not already in the
                            // list is not added.
                            for (int i = 0; i < this.troom.players.Count; i++)
                            {
                                if (this.troom.players[i] != null && this.troom.players[i].id == m.player.id)
                                {
                                    this.troom.players[i] = m.player;
                                }
                            }
                        }
                        Refresh();
                    }
                    break;
            }
        }
    }

    void Refresh()
    {
        foreach (dravira.BacPlayer p in this.troom.players)
        {
            if (p.id == GameManager.Get().myPlayer.id)
            {
                this.myTPlayer = p;
                GameManager.Get().myPlayer.tplayer.@base.gameMoney = p.@base.gameMoney;
            }
        }
    }
}
