// Stand-in for the game's server (not rebuilt): a Pokdeng table with a boss, of one channel. The boss is a
// stand-in seat that always deals; the round, the stand-in players and the pay are the Pokdeng table's. Any
// player at the table starts the round, else the boss does after BossStartTime. The client reads the PDBoss
// messages, and the room's seats in a fixed row of Size places, empty places with a negative id.
using System.Linq;
using dravira;

namespace GameServer
{
    public class PDBossTable : PokdengTable
    {
        public new const int Size = 7;
        public static double BossStartTime = 10;

        public readonly Player Boss;
        public readonly TPDBossRoomOptions BossOptions;

        public PDBossTable(Server server, long id, TChannel channel) : base(server, id, channel)
        {
            Boss = SeatStandIn(channel.entryMinMoney * 1000);
            Boss.T.@base.name = "Boss";
            BossOptions = new TPDBossRoomOptions { minBat = Options.minBat, maxBat = Options.maxBat, bet1 = Options.bet1, bet2 = Options.bet2, bet3 = Options.bet3, entryMin = Options.entryMin };
        }

        public TPDBossRoom BossSnapshot()
        {
            TPDBossRoom room = new TPDBossRoom { id = ID, name = Channel.name, state = State, dealerPlayerID = Dealer == null ? -1 : Dealer.T.id };
            room.players.AddRange(Places);
            while (room.players.Count < Size)
            {
                room.players.Add(new TPlayer { id = -1 });
            }
            return room;
        }

        protected override Player ChooseDealer()
        {
            return Boss;
        }

        protected override double StartDelay
        {
            get { return BossStartTime; }
        }

        protected override Game Game
        {
            get { return Game.POKDENG_BOSS; }
        }

        protected override bool MayStart(Player p)
        {
            return true;
        }

        protected override void SendState()
        {
            Broadcast(Packet.Type.PDBossRoomStateChanged, new PDBossRoomStateChanged { room = BossSnapshot() });
        }

        protected override void SendDecks(Player except)
        {
            Broadcast(Packet.Type.PDBossUpdatedDecks, new PDBossRoomStateChanged { room = BossSnapshot() }, except);
        }

        protected override void Event(Player p, int type, long param1 = 0)
        {
            Broadcast(Packet.Type.PDBossFireRoomEvent, new PDBossFireRoomEvent { playerID = p == null ? -1 : p.T.id, type = type, param1 = param1, room = BossSnapshot(), player = p == null ? null : p.T });
        }
    }
}
