// Stand-in for the game's server (not rebuilt): the requests of the Pokdeng table with a boss. PDBossJoinRoom
// seats the player at a PDBossTable of the channel (a new one when none has a free seat) within the channel's
// entry limits; bet, hit or stay, start and leave go to the player's table as at a Pokdeng table.
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        [Handles(Packet.Type.PDBossJoinRoom)]
        private void PDBossJoinRoom(Session session, PDBossJoinRoom request)
        {
            Player p = session.Player;
            TChannel channel = state.PdBossChannels.FirstOrDefault(c => c.id == request.channelId);
            PDBossJoinRoomResult result = new PDBossJoinRoomResult { status = EntryStatus(channel, p) };
            if (result.status == "PS0000")
            {
                PDBossTable table = Seat(p, channel, PDBossTable.Size, id => new PDBossTable(server, id, channel));
                result.room = table.BossSnapshot();
                result.options = table.BossOptions;
                result.shopIds.AddRange(state.InGameShopIds());
            }
            session.Send(Packet.Type.PDBossJoinRoomResult, result);
        }

        [Handles(Packet.Type.PDBossStartGame)]
        private void PDBossStartGame(Session session, PDBossStartGame request)
        {
            TableOf(session)?.Start(session.Player);
        }

        [Handles(Packet.Type.PDBossBet)]
        private void PDBossBet(Session session, PDBossBet request)
        {
            TableOf(session)?.Bet(session.Player, request.amount);
        }

        [Handles(Packet.Type.PDBossHitOrStay)]
        private void PDBossHitOrStay(Session session, PDBossHitOrStay request)
        {
            TableOf(session)?.HitOrStay(session.Player, request.isHit);
        }

        // now, or at the round's end when the client reserved it
        [Handles(Packet.Type.PDBossLeaveRoom)]
        private void PDBossLeaveRoom(Session session, PDBossLeaveRoom request)
        {
            LeaveTable(session.Player);
            session.Send(Packet.Type.PDBossLeaveRoomResult, new PDBossLeaveRoomResult { status = "PS0000" });
            SendPlayerUpdated(session.Player);
        }
    }
}
