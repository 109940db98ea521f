// Stand-in for the game's server (not rebuilt): the private lounge's requests. Rooms are found by number or
// listed by game, created (with the PRIVATE0 amount of the game contents table in the wallet) and changed by
// their host, joined with their password and entry minimum; the host invites a connected player (the
// invitation is pushed to him), sends members away (a person gets his game's leave result) and hands the
// room to another member.
using System;
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        [Handles(Packet.Type.SearchPrivateRoom)]
        private void SearchPrivateRoom(Session session, SearchPrivateRoom request)
        {
            PrivateRoom room = state.FindPrivateRoom(request.id);
            session.Send(Packet.Type.SearchPrivateRoomResult, new SearchPrivateRoomResult { status = room == null ? "P00907" : "PS0000", privateRoom = room == null ? null : room.T });
        }

        [Handles(Packet.Type.PrivateRoomList)]
        private void PrivateRoomList(Session session, PrivateRoomList request)
        {
            PrivateRoomListResult result = new PrivateRoomListResult();
            result.privateRoom.AddRange(state.PrivateRooms.Where(r => r.T.game == request.game).Select(state.Count));
            session.Send(Packet.Type.PrivateRoomListResult, result);
        }

        // a new room (isCreate), or the host's change of its title, password and entry minimum
        [Handles(Packet.Type.CreatePrivateRoom)]
        private void CreatePrivateRoom(Session session, CreatePrivateRoom request)
        {
            Player p = session.Player;
            TPrivateRoom t = request.privateRoom;
            long money = p.T.@base.gameMoney;
            if (!request.isCreate)
            {
                PrivateRoom room = state.FindPrivateRoom(t.id);
                if (room != null && room.T.hostPlayer == p.T.id && t.entryMinMoney <= money)
                {
                    room.T.title = t.title;
                    room.T.password = t.password;
                    room.T.entryMinMoney = t.entryMinMoney;
                    SendPrivateRoom(room);
                }
                return;
            }
            CreatePrivateRoomResult result = new CreatePrivateRoomResult();
            result.status = money < state.Content("PRIVATE0").amount1 ? "P00928" : t.entryMinMoney > money ? "P00929"
                : PrivateChannel(t.game, t.minBet) == null ? "PS0001" : "PS0000";
            if (result.status == "PS0000")
            {
                TPrivateRoom room = new TPrivateRoom { game = t.game, title = t.title, password = t.password, minBet = t.minBet, entryMinMoney = t.entryMinMoney, hostPlayer = p.T.id };
                room.channel = (int)PrivateChannel(t.game, t.minBet).Value;
                result.privateRoom = state.NewPrivateRoom(room).T;
            }
            session.Send(Packet.Type.CreatePrivateRoomResult, result);
        }

        // the id of the game's private channel with that minimum bet, or null
        private long? PrivateChannel(Game game, long minBet)
        {
            return game == Game.POKDENG ? state.Channels.FirstOrDefault(c => c.isPrivate && c.minBet == minBet)?.id
                : game == Game.SYRIBEX ? state.Bet9Channels.FirstOrDefault(c => c.isPrivate && c.smallBet == minBet)?.id
                : game == Game.HOLDEM ? state.HdChannels.FirstOrDefault(c => c.isPrivate && c.smallBet == minBet)?.id : null;
        }

        // with the room's password and entry minimum: the player sits at its table (the first one in an empty
        // room is its host) and gets his game's join result
        [Handles(Packet.Type.JoinPrivateRoom)]
        private void JoinPrivateRoom(Session session, JoinPrivateRoom request)
        {
            Player p = session.Player;
            PrivateRoom room = state.FindPrivateRoom(request.id);
            string status = room == null ? "P00907" : request.password != room.T.password ? "P00909"
                : p.T.@base.gameMoney < room.T.entryMinMoney ? "P00911" : "PS0000";
            session.Send(Packet.Type.JoinPrivateRoomResult, new JoinPrivateRoomResult { status = status });
            if (status != "PS0000")
            {
                return;
            }
            if (!room.People.Any(h => h.T.id == room.T.hostPlayer))
            {
                room.T.hostPlayer = p.T.id;
                state.Count(room);
            }
            bool open = room.Open;
            if (room.T.game == Game.POKDENG)
            {
                if (!open)
                {
                    room.Pokdeng = new PokdengTable(server, state.NextTableID++, state.Channels.Find(c => c.id == room.T.channel)) { Private = room.T };
                }
                LeaveTable(p);
                room.Pokdeng.Join(p);
                session.Send(Packet.Type.JoinRoomResult, new JoinRoomResult { status = status, room = room.Pokdeng.Snapshot(), options = room.Pokdeng.Options });
            }
            else if (room.T.game == Game.SYRIBEX)
            {
                if (!open)
                {
                    room.Kaokay = new KaokayTable(server, state.Bet9Channels.Find(c => c.id == room.T.channel));
                    room.Kaokay.Room.privateRoom = room.T;
                }
                room.Kaokay.Join(p);
                session.Send(Packet.Type.Bet9JoinRoomResult, new Bet9JoinRoomResult { status = status, room = room.Kaokay.Room, options = room.Kaokay.Options });
            }
            else
            {
                if (!open)
                {
                    room.Holdem = new HoldemTable(server, state.HdChannels.Find(c => c.id == room.T.channel));
                    room.Holdem.Room.privateRoom = room.T;
                }
                room.Holdem.Join(p);
                session.Send(Packet.Type.HdJoinRoomResult, new HdJoinRoomResult { status = status, room = room.Holdem.Room, options = room.Holdem.Options });
            }
        }

        // the players the host may invite: the connected ones who are not in the room, at a table or not
        [Handles(Packet.Type.PrivateRoomInviteList)]
        private void PrivateRoomInviteList(Session session, PrivateRoomInviteList request)
        {
            PrivateRoom room = state.FindPrivateRoom(request.id);
            PrivateRoomInviteListResult result = new PrivateRoomInviteListResult { status = room == null ? "P00907" : "PS0000" };
            if (room != null)
            {
                Func<Player, TInvitePlayer.PlayerStatus, TInvitePlayer> invitee = (p, status) => new TInvitePlayer { playerID = p.T.id, name = p.T.@base.name, profileImg = p.T.@base.imageURL, money = p.T.@base.gameMoney, status = status };
                Func<Player, TInvitePlayer.PlayerStatus> statusOf = p => server.SessionOf(p) == null ? TInvitePlayer.PlayerStatus.LogOut
                    : TableOf(p) != null ? TInvitePlayer.PlayerStatus.InGame : TInvitePlayer.PlayerStatus.Lobby;
                result.friends.AddRange(state.FriendsOf(session.Player).Where(p => !room.Members.Contains(p.T.id)).Select(p => invitee(p, statusOf(p))));
                lock (server.Sessions)
                {
                    foreach (Player p in server.Sessions.Select(s => s.Player).Where(p => p != null && !room.Members.Contains(p.T.id)).Distinct())
                    {
                        result.lobbyPlayers.Add(invitee(p, statusOf(p)));
                    }
                }
            }
            session.Send(Packet.Type.PrivateRoomInviteListResult, result);
        }

        // the invitation, pushed to the invited player if he is connected
        [Handles(Packet.Type.InvitePrivateRoom)]
        private void InvitePrivateRoom(Session session, InvitePrivateRoom request)
        {
            PrivateRoom room = state.FindPrivateRoom(request.id);
            Player invited = state.PlayerByID(request.playerID);
            Session to = invited == null ? null : server.SessionOf(invited);
            if (room != null && room.Members.Contains(session.Player.T.id) && to != null)
            {
                to.Send(Packet.Type.InvitePrivateRoomResult, new InvitePrivateRoomResult { status = "PS0000", privateRoom = room.T });
            }
        }

        // the host sends members away: each leaves the table, a person with his game's leave result
        [Handles(Packet.Type.LeavePrivateRoom)]
        private void LeavePrivateRoom(Session session, LeavePrivateRoom request)
        {
            PrivateRoom room = state.FindPrivateRoom(request.id);
            if (room == null || room.T.hostPlayer != session.Player.T.id)
            {
                return;
            }
            foreach (long id in request.playerIDs.Where(id => id != room.T.hostPlayer && room.Members.Contains(id)))
            {
                if (room.Pokdeng != null)
                {
                    Player member = room.Pokdeng.Seats.Find(s => s.T.id == id);
                    room.Pokdeng.Leave(member);
                    Session gone = server.SessionOf(member);
                    if (gone != null)
                    {
                        gone.Send(Packet.Type.LeaveRoomResult, new LeaveRoomResult { status = "PS0000" });
                        SendPlayerUpdated(member);
                    }
                }
                else if (room.Kaokay != null)
                {
                    room.Kaokay.Kick(id);
                }
                else
                {
                    room.Holdem.Kick(id);
                }
            }
        }

        // the host hands the room to another member, and everyone at the table is told
        [Handles(Packet.Type.ChangeHostPrivateRoom)]
        private void ChangeHostPrivateRoom(Session session, ChangeHostPrivateRoom request)
        {
            PrivateRoom room = state.FindPrivateRoom(request.id);
            if (room != null && room.T.hostPlayer == session.Player.T.id && room.Members.Contains(request.playerID))
            {
                room.T.hostPlayer = request.playerID;
                state.Count(room);
                SendPrivateRoom(room);
                if (!room.People.Any(p => p.T.id == request.playerID))
                {
                    // a stand-in host starts the round himself, as a stand-in dealer does
                    server.After(PokdengTable.StartTime, () =>
                    {
                        if (room.Open && room.T.hostPlayer == request.playerID && room.Members.Contains(request.playerID))
                        {
                            room.Pokdeng?.Start(room.Pokdeng.Seats.Find(s => s.T.id == request.playerID));
                            room.Kaokay?.Start();
                            room.Holdem?.Start();
                        }
                    });
                }
            }
        }

        // the room with its private room's details, to everyone at the table
        private void SendPrivateRoom(PrivateRoom room)
        {
            if (room.Pokdeng != null)
            {
                room.Pokdeng.Broadcast(Packet.Type.UpdatedDecks, new RoomStateChanged { room = room.Pokdeng.Snapshot() });
                return;
            }
            foreach (Session s in room.People.Select(server.SessionOf).Where(s => s != null))
            {
                if (room.Kaokay != null)
                {
                    s.Send(Packet.Type.Bet9UpdatedDecks, new Bet9UpdatedDecks { room = room.Kaokay.Room });
                }
                else
                {
                    s.Send(Packet.Type.HdUpdatedDecks, new HdUpdatedDecks { room = room.Holdem.Room });
                }
            }
        }
    }
}
