using System;
using System.IO;
using System.Net;
using dravira;
using ProtoBuf;

public static partial class Utility
{
    // the message body rides in Packet as an extension field numbered (int)packet.type
    private static readonly tprojectSerializer model = new tprojectSerializer();

    public static void AppendValue<T>(this Packet packet, T value)
    {
        Extensible.AppendValue(model, packet, (int)packet.type, DataFormat.Default, value);
    }

    public static T GetExtensible<T>(this Packet packet)
    {
        object value;
        if (Extensible.TryGetValue(model, typeof(T), packet, (int)packet.type, DataFormat.Default, true, out value))
        {
            return (T)value;
        }
        return default(T);
    }

    public static T GetValue<T>(this Packet packet)
    {
        return GetExtensible<T>(packet);
    }

    public static byte[] SerializePacket(Packet packet)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            model.Serialize(ms, packet);
            return ms.ToArray();
        }
    }

    public static Packet DeserializePacket(byte[] data)
    {
        using (MemoryStream ms = new MemoryStream(data))
        {
            return (Packet)model.Deserialize(ms, null, typeof(Packet));
        }
    }

    public static int convertEndian(int value)
    {
        return IPAddress.HostToNetworkOrder(value);
    }
}
