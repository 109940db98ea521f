using dravira;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProtocolTests
{
    [Fact]
    public void AnExtensionOfAnotherTypeDoesNotComeOutAsThisOne()
    {
        Packet packet = MakeLogin();
        Packet back = Utility.DeserializePacket(Utility.SerializePacket(packet));
        back.type = Packet.Type.LoginResult;
        Assert.Null(back.GetExtensible<LoginResult>());
        back.type = Packet.Type.Login;
        Assert.NotNull(back.GetValue<Login>());
    }

    static Packet MakeLogin()
    {
        Packet packet = new Packet();
        packet.type = Packet.Type.Login;
        Login login = new Login();
        login.userID = "user-7";
        login.clientVersion = 42;
        login.name = "Guest";
        login.deviceUID = "uid-1";
        Utility.AppendValue(packet, login);
        return packet;
    }
}
