/*
 * Checks the packet codec's typed access: after a Login packet round-trips, its extension read as
 * another type gives null, while under its own type it keeps its userID.
 */
using dravira;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProtocolTests
{
    [Fact]
    public void AnExtensionOfAnotherTypeDoesNotComeOutAsThisOne()
    {
        Packet packet = new Packet();
        packet.type = Packet.Type.Login;
        Utility.AppendValue(packet, new Login { userID = "user-7" });
        Packet back = Utility.DeserializePacket(Utility.SerializePacket(packet));
        back.type = Packet.Type.LoginResult;
        Assert.Null(back.GetExtensible<LoginResult>());
        back.type = Packet.Type.Login;
        Assert.Equal("user-7", back.GetValue<Login>().userID);
    }
}
