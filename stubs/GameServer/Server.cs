// Stand-in for the game's server (not rebuilt): sockets and framing. A frame is a 4-byte big-endian
// length, then the bytes of a dravira.Packet XORed with 0x78, as GameClient reads and writes them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using dravira;

namespace GameServer
{
    public class Server
    {
        public readonly Settings Settings;
        public readonly State State = new State();
        public readonly List<Session> Sessions = new List<Session>();
        private readonly Handlers handlers;
        private TcpListener listener;
        private Thread acceptThread;
        private readonly List<Timer> timers = new List<Timer>();

        public Server(int port) : this(new Settings { Port = port })
        {
        }

        public Server(Settings settings)
        {
            Settings = settings;
            handlers = new Handlers(this);
            State.Server = this;
        }

        // the bound port (Settings.Port, or the one the system chose for 0)
        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public Server Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Settings.Port);
            listener.Start();
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "accept" };
            acceptThread.Start();
            return this;
        }

        public void Stop()
        {
            listener.Stop();
            lock (timers)
            {
                timers.ForEach(t => t.Dispose());
                timers.Clear();
            }
            lock (Sessions)
            {
                foreach (Session s in Sessions.ToArray())
                {
                    s.Close();
                }
            }
        }

        // the connected session of that player, or null (a stand-in player has none)
        public Session SessionOf(Player player)
        {
            lock (Sessions)
            {
                return Sessions.FirstOrDefault(s => s.Player == player);
            }
        }

        // runs the action on the state after that many seconds (a table's next step), unless stopped before
        public void After(double seconds, Action action)
        {
            Timer timer = null;
            timer = new Timer(_ =>
            {
                lock (State)
                {
                    lock (timers)
                    {
                        if (!timers.Remove(timer))
                        {
                            return;
                        }
                    }
                    timer.Dispose();
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("step: " + e);
                    }
                }
            });
            lock (timers)
            {
                timers.Add(timer);
            }
            timer.Change((long)(seconds * 1000 / Settings.Speed), Timeout.Infinite);
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                client.NoDelay = true;
                Session session = new Session(client);
                lock (Sessions)
                {
                    Sessions.Add(session);
                }
                new Thread(() => ReadLoop(session)) { IsBackground = true, Name = "session" }.Start();
            }
        }

        private void ReadLoop(Session session)
        {
            try
            {
                BinaryReader reader = new BinaryReader(session.Client.GetStream());
                while (true)
                {
                    int length = Utility.convertEndian(reader.ReadInt32());
                    byte[] body = reader.ReadBytes(length);
                    if (body.Length < length)
                    {
                        break;
                    }
                    Packet packet = Utility.DeserializePacket(Xor(body));
                    lock (State)
                    {
                        handlers.Dispatch(session, packet);
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException || e is EndOfStreamException || e is ObjectDisposedException))
                {
                    Console.Error.WriteLine("session: " + e);
                }
            }
            session.Close();
            lock (Sessions)
            {
                Sessions.Remove(session);
            }
        }

        internal static byte[] Xor(byte[] bytes)
        {
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] ^= 0x78;
            }
            return bytes;
        }
    }

    // one connected client; Player is set once it has logged in
    public class Session
    {
        public readonly TcpClient Client;
        public string DeviceUID;
        public Player Player;

        public Session(TcpClient client)
        {
            Client = client;
        }

        public void Send<T>(Packet.Type type, T message)
        {
            Packet packet = new Packet();
            packet.type = type;
            Utility.AppendValue(packet, message);
            byte[] body = Server.Xor(Utility.SerializePacket(packet));
            MemoryStream frame = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(frame);
            writer.Write(Utility.convertEndian(body.Length));
            writer.Write(body);
            try
            {
                lock (this)
                {
                    Client.GetStream().Write(frame.GetBuffer(), 0, (int)frame.Length);
                }
            }
            catch (Exception)
            {
            }
        }

        public void Close()
        {
            try
            {
                Client.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
