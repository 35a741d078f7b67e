// STAND-IN, not project code: starts the plain stand-in for the KDR04 controller and its
// XPort module (see KDR04StandIn.cs). Options: --bind <address> (default 127.0.0.1),
// --port <tcp port> (default 31001), --udp-port <port> (default 30718, 0 = none),
// --version <major.minor> (firmware version reported by 30/1, default 1.36).
using System;
using System.Net;

namespace ControllerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            IPAddress bind = IPAddress.Loopback;
            int tcpPort = 31001, udpPort = 30718;
            string[] version = { "1", "36" };
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--bind": bind = IPAddress.Parse(args[i + 1]); break;
                    case "--port": tcpPort = int.Parse(args[i + 1]); break;
                    case "--udp-port": udpPort = int.Parse(args[i + 1]); break;
                    case "--version": version = args[i + 1].Split('.'); break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            KDR04StandIn standIn = new KDR04StandIn(bind, tcpPort, udpPort);
            standIn.VersionMajor = byte.Parse(version[0]);
            standIn.VersionMinor = byte.Parse(version[1]);
            standIn.Start();
            Console.WriteLine("KDR04 stand-in " + standIn.VersionMajor + "." + standIn.VersionMinor + ": SSSP on TCP " + bind + ":" + standIn.TcpPort
                + (udpPort > 0 ? ", XPort discovery on UDP " + udpPort : "") + ". Ctrl+C stops it.");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }
    }
}
