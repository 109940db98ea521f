using System.IO;
using dravira;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProtocolTests
{
    // GameClient's framing: 4-byte big-endian length, then the packet bytes XORed with 0x78
    static byte[] Frame(Packet packet)
    {
        byte[] body = Utility.SerializePacket(packet);
        MemoryStream ms = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(ms);
        writer.Write(Utility.convertEndian(body.Length));
        for (int i = 0; i < body.Length; i++) body[i] ^= 0x78;
        writer.Write(body);
        return ms.ToArray();
    }

    static Packet Unframe(byte[] bytes)
    {
        BinaryReader reader = new BinaryReader(new MemoryStream(bytes));
        int length = Utility.convertEndian(reader.ReadInt32());
        byte[] body = reader.ReadBytes(length);
        Assert.Equal(length, body.Length);
        for (int i = 0; i < body.Length; i++) body[i] ^= 0x78;
        return Utility.DeserializePacket(body);
    }

    [Fact]
    public void LoginRoundTripsThroughCodecAndFraming()
    {
        byte[] bytes = Frame(MakeLogin());
        Assert.Equal(new byte[] { 0, 0, 0, (byte)(bytes.Length - 4) }, new[] { bytes[0], bytes[1], bytes[2], bytes[3] });

        Packet back = Unframe(bytes);
        Assert.Equal(Packet.Type.Login, back.type);
        Login login = Utility.GetExtensible<Login>(back);
        Assert.Equal("user-7", login.userID);
        Assert.Equal(42, login.clientVersion);
        Assert.Equal("Guest", login.name);
        Assert.Equal("uid-1", login.deviceUID);
    }

    [Fact]
    public void LoginResultWithPlayerAndListsRoundTrips()
    {
        Packet packet = new Packet();
        packet.type = Packet.Type.LoginResult;
        LoginResult result = new LoginResult();
        result.status = "OK";
        result.player = new TPlayer();
        result.player.id = 1234567890123L;
        result.player.@base = new TPlayerBase();
        result.player.@base.name = "Somchai";
        result.player.@base.gameMoney = 5000000000L;
        TChannel channel = new TChannel();
        channel.id = 3;
        result.channels.Add(channel);
        result.pdBossChannels.Add(new TChannel());
        packet.AppendValue(result);

        Packet back = Unframe(Frame(packet));
        LoginResult got = back.GetExtensible<LoginResult>();
        Assert.Equal("OK", got.status);
        Assert.Equal(1234567890123L, got.player.id);
        Assert.Equal("Somchai", got.player.@base.name);
        Assert.Equal(5000000000L, got.player.@base.gameMoney);
        Assert.Single(got.channels);
        Assert.Equal(3, got.channels[0].id);
        Assert.Single(got.pdBossChannels);
    }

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

    [Fact]
    public void AMessageWithWrittenReadWriteRoundTrips()
    {
        // JoinRoomResult's Read/Write were missing from the serializer
        Packet packet = new Packet();
        packet.type = Packet.Type.JoinRoomResult;
        JoinRoomResult result = new JoinRoomResult();
        result.status = "PS0000";
        packet.AppendValue(result);

        Packet back = Unframe(Frame(packet));
        Assert.Equal(Packet.Type.JoinRoomResult, back.type);
        Assert.Equal("PS0000", back.GetExtensible<JoinRoomResult>().status);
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
