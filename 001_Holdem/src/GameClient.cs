/*
 * Keeps one TCP connection to a game server and frames every packet as a four-byte length followed
 * by the serialized packet with each byte XORed against a fixed key. Connect starts an
 * asynchronous read loop in DoRead, which runs on a thread-pool callback, reassembles frames split
 * across reads and queues decoded packets under a lock on the packets list. LateUpdate, which uses
 * the frame's Time.deltaTime, drains that queue, answers pings, turns pongs into a latency
 * estimate and dispatches everything else as events. It also pings every five seconds and
 * announces a disconnect once the socket reports closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using dravira;
using UnityEngine;

public class GameClient : EventPublisher
{
    /// <summary>
    /// Holds the current TcpClient; DoRead compares that reference with its AsyncState to tell
    /// reads of the live connection from stale ones.
    /// </summary>
    private class State
    {
        public State()
        {
        }

        public TcpClient Client
        {
            get;
            set;
        }

        public bool Success
        {
            get;
            set;
        }
    }

    public enum GAME_STATUS
    {
        UNKNOWN = -1,
        Service = 0,
        Update = 1,
        Maintenance = 2,
        Approval = 3,

    }

    /// <summary>
    /// Target of each BeginRead; its bytes are copied into readBuffer before the next read is
    /// started.
    /// </summary>
    private byte[] tempBuffer = new byte[READ_BUFFER_SIZE];
    /// <summary>
    /// Body length of a frame whose header was read but whose body hasn't fully arrived; -1 means
    /// the next four bytes are a header.
    /// </summary>
    private int lastPacketLength = -1;
    /// <summary>
    /// Received bytes not yet consumed as whole frames.
    /// </summary>
    private MemoryStream readBuffer = new MemoryStream();
    /// <summary>
    /// Decoded packets waiting for LateUpdate; the read callback and LateUpdate both lock it.
    /// </summary>
    private List<dravira.Packet> packets = new List<dravira.Packet>();

    //  ping
    private float pingTimer = 5f;
    /// <summary>
    /// Send time of the latest ping; a pong's arrival time minus this gives one round-trip sample.
    /// </summary>
    private float lastPingAt = (float)SystemTime.time;
    public float latency = 0f;

    /// <summary>
    /// When true, LateUpdate neither pings nor checks for a closed socket, and DoRead leaves the
    /// client open at end of stream.
    /// </summary>
    public bool _isStopPing = false;

    //  singleton
    private static GameClient singleton = new GameClient();
    /// <summary>
    /// The field initializer sets state to null before this body runs, so state is replaced here
    /// and stays non-null afterwards.
    /// </summary>
    private GameClient()
    {
        state = new State();
        
    }
    public static GameClient Get()
    {
        return GameClient.singleton;
    }

    //  connection
    private State state = null;
    private string host = null;
    private int port = 0;

    //  buffer
    private const int READ_BUFFER_SIZE = 81920;

    public string ServerHost
    {
        get { return host; }
        set { host = value; }
    }

    public int ServerPort
    {
        get { return port; }
        set { port = value; }
    }

    public bool connected
    {
        get 
        {
            return (state.Client != null && state.Client.Connected);
        }
    }

    public GAME_STATUS gameStatus = GAME_STATUS.UNKNOWN;

    public void LateUpdate()
    {        
        lock( packets )
        {            
            foreach (Packet p in packets)
            {
                try
                {    
                    HandlePacket( p );
                }
                catch (Exception)
                {
                }
            }
            // Clearing inside the same lock means no packet added by DoRead can slip in between
            // draining and clearing and be lost.
            packets.Clear();
            
        }

        if (!_isStopPing)
        {
            // DoRead only closes the client, so the disconnect event is raised here on the main
            // thread.
            if (state.Client != null && !state.Client.Connected)
            {
                HandleDisconnected();
            }
            if (state.Client != null && state.Client.Connected)
            {
                // pingTimer starts at 5, so the first frame with a live connection sends a ping at
                // once (5 + deltaTime > 5).
                pingTimer += Time.deltaTime;
                if (pingTimer > 5f)
                {
                    pingTimer = 0;
                    lastPingAt = (float)SystemTime.time;
                    Packet packet = new Packet();
                    packet.type = Packet.Type.Ping;
                    dravira.Ping ping = new dravira.Ping();
                    Utility.AppendValue(packet, ping);
                    SendPacket(packet);
                }
            }
        }

    }

    /// <summary>
    /// Writes the body length, converted by Utility.convertEndian, then the body; XOR keeps the
    /// length unchanged. Without a client the packet is dropped.
    /// </summary>
    public void SendPacket(Packet p)
    {
        if (state.Client == null)
        {
            return;
        }
        try
        {
            byte[] tempBuffer = Utility.SerializePacket(p);
            BinaryWriter writer = new BinaryWriter(state.Client.GetStream());
            writer.Write(Utility.convertEndian(tempBuffer.Length));
            writer.Write( MakeXor(tempBuffer) );
            writer.Flush();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Connects synchronously to address on PlatformManager's game server port, then resets read
    /// state before the first BeginRead so leftover bytes of an earlier connection aren't parsed as
    /// frames.
    /// </summary>
    public void Connect(string address)
    {
        try
        {
            TcpClient client = new TcpClient(address, PlatformManager.Get().GameServerPort);
            state.Client = client;
            state.Success = true;

            try
            {
                client.NoDelay = true;
            }
            catch (Exception)
            {
            }
            readBuffer = new MemoryStream();
            packets.Clear();
            lastPacketLength = -1;

            client.GetStream().BeginRead(tempBuffer, 0, READ_BUFFER_SIZE, DoRead, client);

            HandleConnected();
        }
        catch (Exception)
        {
            DispatchEvent(new GameEvent(GameEventType.SOCKET_CONNECT_FAILED));
        }
    }

    /// <summary>
    /// Finishes an asynchronous connect whose AsyncState is a State, keeping the connection only if
    /// it is connected and marked successful.
    /// </summary>
    void EndConnect(IAsyncResult ar)
    {
        State state = (State)ar.AsyncState;
        TcpClient client = state.Client;
        try
        {
            client.EndConnect(ar);
        }
        catch
        {
            // ignore
        }
        if (client.Connected && state.Success)
        {
            return;
        }
        Close();
    }

    /// <summary>
    /// Raises SOCKET_DISCONNECTED whether or not a client existed.
    /// </summary>
    public void Close()
    {
        if (state.Client != null)
        {
            try
            {                
                state.Client.Close();
            }
            catch (Exception)
            {
            }
            HandleDisconnected();
            state.Client = null;
        }
        else
        {
            HandleDisconnected();
        }
    }

    public void HandleConnected()
    {
        lastPingAt = (float)SystemTime.time;        
        DispatchEvent(new GameEvent(GameEventType.SOCKET_CONNECTED));
    }

    /// <summary>
    /// Clearing the client makes connected false and makes any pending DoRead for the old client
    /// return early.
    /// </summary>
    public void HandleDisconnected()
    {
        DispatchEvent(new GameEvent(GameEventType.SOCKET_DISCONNECTED));
        state.Client = null;
    }

    /// <summary>
    /// XORs each byte from startIndex with one fixed key, in place, returning the same array;
    /// applying it twice restores the bytes, so it both encodes outgoing and decodes incoming
    /// bodies.
    /// </summary>
    private byte[] MakeXor(byte[] InputBuffer, int startIndex = 0)
    {
        byte xorKey = 0x78;
        for (int i = startIndex; i < InputBuffer.Length; i++)
        {
            InputBuffer[i] = (byte)(InputBuffer[i] ^ xorKey);
        }
        return InputBuffer;
    }

    void DoRead( IAsyncResult ar )
    {
        // a read of an earlier connection (closed, perhaps with a new Connect since) ends here, closing nothing
        if (state.Client != ar.AsyncState)
        {
            return;
        }
        if (state.Client == null)
        {
            Close();
            return;
        }

        try
        {
            // EndRead returns 0 when the server has closed the stream.
            int numberOfReadBytes = state.Client.GetStream().EndRead(ar);

            if (numberOfReadBytes < 1)
            {
                if (numberOfReadBytes == 0)
                {
                    // LateUpdate sees the closed client and announces the disconnect on the main thread
                    if (!_isStopPing)
                        state.Client.Close();
                }

                return;
            }

            // seek to end, otherwise write overwrites other data
            readBuffer.Seek(0, SeekOrigin.End);
            readBuffer.Write(tempBuffer, 0, numberOfReadBytes);

            BinaryReader reader = new BinaryReader(readBuffer);

            // Parsing restarts at the front because unconsumed bytes were moved to a fresh stream
            // at the end of the previous call.
            readBuffer.Position = 0;
            long remains;
            // Example: a header saying 10 then 6 body bytes gives remains 6, so the loop breaks
            // keeping lastPacketLength 10; after 4 more bytes arrive, the pending length lets the
            // loop run without a header and the packet is decoded.
            while (lastPacketLength > 0 || readBuffer.Length-readBuffer.Position >= 4)
            {
                lastPacketLength = lastPacketLength <= 0 ? Utility.convertEndian(reader.ReadInt32()) : lastPacketLength;
                remains = readBuffer.Length - readBuffer.Position;

                if (lastPacketLength > remains)
                    break;
                
                try
                {
                    dravira.Packet packet = Utility.DeserializePacket(MakeXor(reader.ReadBytes(lastPacketLength)));
                    
                    // packets are handled in LateUpdate()
                    lock (packets)
                    {
                        packets.Add(packet);
                    }
                }
                catch (Exception)
                {
                }
                // Reset even when deserializing fails, so a bad body is skipped rather than
                // reread.
                lastPacketLength = -1;
            }
            // Carries only the unconsumed tail forward, including a partial header or body.
            MemoryStream newBuffer = new MemoryStream();
            newBuffer.Write(readBuffer.GetBuffer(), (int)readBuffer.Position, (int)(readBuffer.Length - readBuffer.Position));
            readBuffer = newBuffer;
            // The next read starts only after this one is parsed, so tempBuffer isn't overwritten
            // mid-copy.
            state.Client.GetStream().BeginRead(tempBuffer, 0, READ_BUFFER_SIZE, DoRead, state.Client);
        }
        catch (Exception)
        {
        }
        
    }

    private void HandlePacket(Packet packet)
    {
        if (packet.type == Packet.Type.Ping)
        {
            //	handle ping
            dravira.Packet response = new dravira.Packet();
            response.type = dravira.Packet.Type.Pong;
            dravira.Pong pong = new dravira.Pong();
            pong.time = (float)SystemTime.time;
            Utility.AppendValue(response, pong);
            SendPacket(response);

            return;
        }
        else if (packet.type == Packet.Type.Pong)
        {
            //	handle pong
            latency = (latency + Mathf.Max(0, (float)SystemTime.time - lastPingAt)) / 2;
            GameEvent ev = new GameEvent(GameEventType.SOCKET_LATENCY_UPDATED);
            DispatchEvent(ev);
            return;
        }


        // Any other packet reaches listeners as the first event argument.
        GameEvent e = new GameEvent(GameEventType.SOCKET_GOT_PACKET);
        e.args[0] = packet;
        DispatchEvent(e);
    }

    public void SendTrackEvent(string name)
    {
        Packet p = new Packet();
        dravira.TrackEvent ev = new dravira.TrackEvent();

        p.type = Packet.Type.TrackEvent;
        ev.name = name;
        Utility.AppendValue(p, ev);
        Get().SendPacket(p);
    }

    public void GetDNSSrv()
    {
    }
}
