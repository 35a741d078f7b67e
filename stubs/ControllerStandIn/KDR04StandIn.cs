// STAND-IN, not project code: a plain stand-in for the KDR04 controller, a device we can't have.
// Its XPort module answers the discovery query (00 00 00 F8) on UDP 30718, so that
// Xport.XportDetect lists this machine.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ControllerStandIn
{
    public class KDR04StandIn
    {
        readonly IPAddress bindAddress;
        readonly int tcpPort, udpPort;
        UdpClient udp;
        volatile bool running;

        public KDR04StandIn(IPAddress bindAddress, int tcpPort, int udpPort)
        {
            this.bindAddress = bindAddress;
            this.tcpPort = tcpPort;
            this.udpPort = udpPort;
        }

        public void Start()
        {
            running = true;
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
            if (udp != null) udp.Close();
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
