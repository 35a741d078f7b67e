// STAND-IN, not project code: a plain stand-in for the KDR04 controller, a device we can't have.
// It answers the SSSP table at the top of KDR04ProgrammerLib's SSSPcomFunctions.cs on TCP (one thread per connection, shared
// state under one lock) and keeps the mode machine; the command table is in KDR04Commands.cs.
// Its XPort module answers the discovery query (00 00 00 F8) on UDP 30718, so that
// Xport.XportDetect lists this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ControllerStandIn
{
    public partial class KDR04StandIn
    {
        enum St : byte { Start, Auto, Config, Control }

        class Conn { public TcpClient Client; public bool RestartMonitoring; }

        readonly IPAddress bindAddress;
        readonly int tcpPort, udpPort;
        readonly object sync = new object();
        readonly List<Conn> conns = new List<Conn>();
        TcpListener listener;
        UdpClient udp;
        volatile bool running;
        St mode = St.Start;
        DateTime modeUntil = DateTime.MaxValue;

        /// <summary>tcpPort 0 = any free port (see TcpPort); udpPort 0 = no XPort discovery.</summary>
        public KDR04StandIn(IPAddress bindAddress, int tcpPort, int udpPort)
        {
            this.bindAddress = bindAddress;
            this.tcpPort = tcpPort;
            this.udpPort = udpPort;
            VersionMajor = 1;
            VersionMinor = 36;
        }

        /// <summary>Firmware version reported by 30/1; set before Start.</summary>
        public byte VersionMajor { get; set; }
        public byte VersionMinor { get; set; }

        /// <summary>The TCP port actually bound, after Start.</summary>
        public int TcpPort { get; private set; }

        /// <summary>Current state byte (StateKDR04: Start 0, Auto 1, Config 2, Control 3).</summary>
        public byte Mode { get { lock (sync) { Tick(); return (byte)mode; } } }

        /// <summary>Levels held from 60/20, 60/21 and 60/22; null if none was set.</summary>
        public byte? GetHeldLevel(ushort area)
        {
            lock (sync) { Area a; return areas.TryGetValue(area, out a) ? a.Level : null; }
        }

        public byte? GetHeldGroupLevel(ushort area, byte group)
        {
            lock (sync) { Area a; byte l; return areas.TryGetValue(area, out a) && a.GroupLevels.TryGetValue(group, out l) ? l : (byte?)null; }
        }

        public byte? GetHeldLampLevel(ushort area, ushort lamp)
        {
            lock (sync) { Area a; byte l; return areas.TryGetValue(area, out a) && a.LampLevels.TryGetValue(lamp, out l) ? l : (byte?)null; }
        }

        public void Start()
        {
            lock (sync) { Reset(); SetMode(St.Start, DateTime.UtcNow.AddSeconds(1)); }
            running = true;
            listener = new TcpListener(bindAddress, tcpPort);
            listener.Start();
            TcpPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
            if (udpPort > 0)
            {
                // A broadcast to 127.255.255.255 reaches only a socket bound to the any address.
                udp = new UdpClient();
                udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                udp.Client.Bind(new IPEndPoint(IPAddress.Any, udpPort));
                new Thread(AnswerDiscovery) { IsBackground = true }.Start();
            }
        }

        public void Stop()
        {
            running = false;
            if (listener != null) listener.Stop();
            if (udp != null) udp.Close();
            lock (sync) foreach (Conn c in conns) c.Client.Close();
        }

        // Mode machine: a timed mode (Start, Config, Control) falls back to Auto when its time is over.
        void SetMode(St m, DateTime until) { mode = m; modeUntil = until; }

        void Tick() { if (mode != St.Auto && DateTime.UtcNow >= modeUntil) SetMode(St.Auto, DateTime.MaxValue); }

        void Accept()
        {
            while (running)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { continue; }
                catch (ObjectDisposedException) { return; }
                catch (InvalidOperationException) { return; }
                Conn c = new Conn { Client = client };
                client.NoDelay = true;
                lock (sync) conns.Add(c);
                new Thread(() => Serve(c)) { IsBackground = true }.Start();
            }
        }

        // One connection: frames [cat][cmd][len 24-bit BE][payload], one reply each, until the
        // client closes or resets the connection (possibly before any frame).
        void Serve(Conn c)
        {
            try
            {
                NetworkStream s = c.Client.GetStream();
                byte[] head = new byte[5];
                while (ReadFull(s, head))
                {
                    byte[] p = new byte[head[2] << 16 | head[3] << 8 | head[4]];
                    if (!ReadFull(s, p)) break;
                    byte[] reply = Answer(c, head[0], head[1], p);
                    s.Write(reply, 0, reply.Length);
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
            finally
            {
                lock (sync) conns.Remove(c);
                c.Client.Close();
            }
        }

        static bool ReadFull(Stream s, byte[] b)
        {
            for (int n = 0, r; n < b.Length; n += r)
                if ((r = s.Read(b, n, b.Length - n)) == 0) return false;
            return true;
        }

        // Success: same category and command; error: category | 0x80, command 0x94, [code, cat, cmd].
        byte[] Answer(Conn c, byte cat, byte cmd, byte[] p)
        {
            byte[] data;
            byte rCat = cat, rCmd = cmd;
            lock (sync)
            {
                byte code = 0;
                try { data = Handle(c, cat, cmd, p); }
                catch (Err e) { code = e.Code; data = null; }
                catch (IndexOutOfRangeException) { code = 4; data = null; }
                catch (ArgumentException) { code = 4; data = null; }
                if (code != 0) { data = new byte[] { code, cat, cmd }; rCat |= 0x80; rCmd = 0x94; }
            }
            byte[] frame = new byte[5 + data.Length];
            frame[0] = rCat; frame[1] = rCmd;
            frame[2] = (byte)(data.Length >> 16); frame[3] = (byte)(data.Length >> 8); frame[4] = (byte)data.Length;
            data.CopyTo(frame, 5);
            return frame;
        }

        void AnswerDiscovery()
        {
            while (running)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] query = udp.Receive(ref from);
                    if (query.Length == 4 && query[3] == 0xF8)
                        udp.Send(new byte[] { 0, 0, 0, 0xF9 }, 4, from);
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { return; }
            }
        }
    }
}
