/*
 * Sends a PlayerAddInfo request to the server through GameClient, passing isUpdate through
 * unchanged.
 */
using dravira;

public static class RequestServer
{
    public static void RequestPlayerAddInfo(bool isUpdate)
    {
        Packet packet = new Packet();
        packet.type = Packet.Type.PlayerAddInfo;
        PlayerAddInfo param = new PlayerAddInfo();
        param.isUpdate = isUpdate;
        Utility.AppendValue(packet, param);
        GameClient.Get().SendPacket(packet);
    }
}
