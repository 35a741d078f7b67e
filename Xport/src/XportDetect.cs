using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Xport
{
    public  static class XportDetect
    {
        // Address the query is broadcast to; XPORT_BROADCAST_ADDRESS points it elsewhere
        // (127.255.255.255 keeps runs and tests on this machine).
        public static IPAddress BroadcastAddress = IPAddress.Parse(Environment.GetEnvironmentVariable("XPORT_BROADCAST_ADDRESS") ?? "255.255.255.255");

        public static List<string> GetAddress(int timeOut)
        {
            List<string> IpList = new List<string>();
            //UDP Data
            byte[] bytes = new byte[4];
            bytes[3] = 0xF8;
            byte[] data = bytes;
            //Create socket
            Socket newsock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // Without this, sending to the broadcast address throws a SocketException.
            newsock.EnableBroadcast = true;
            //Bind using GetHosts() would probably be better, but might not return the correct interface
            IPEndPoint ipep = new IPEndPoint(IPAddress.Any, 0);
            newsock.Bind(ipep);

            //RemoteEP used for broadcast
            IPEndPoint RemoteEP = new IPEndPoint(BroadcastAddress, 30718);
            EndPoint sender = new IPEndPoint(IPAddress.Any, 0);

            newsock.SendTo(data, data.Length, SocketFlags.None, RemoteEP);

            DateTime startTime = DateTime.Now;

            while(true)
            {
                // Polling Available keeps ReceiveFrom from blocking past the timeout; a device
                // that answers twice is listed twice.
                if (newsock.Available > 0)
                {
                    data = new byte[2048];
                    
                    newsock.ReceiveFrom(data, ref sender);
                    string ip = sender.ToString();
                    // IPv4 endpoint text is "address:port", so cutting at the first colon keeps
                    // only the address.
                    ip = ip.Substring(0, ip.IndexOf(':'));
                    IpList.Add(ip);
                }
                // The wait is measured from the send, so a zero or negative timeOut still gives
                // one check for pending data before returning.
                if (DateTime.Now > startTime.AddMilliseconds(timeOut))
                    break;
            }
            return IpList;
        }
    }
}
