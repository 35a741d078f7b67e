/*
 * Pairs a name with an IP address string, stripping tab characters from both in the constructor;
 * values assigned later through the properties keep any tabs, and a null argument makes the
 * constructor throw.
 */
using System;

namespace KDR04ProgrammerLib
{
    public class KDR04IpAddress
    {
         string name = "";
         string ipAddress = "";
        public KDR04IpAddress(string name,string IPAddress)
        {
            this.name = name.Replace("\t", "");
            this.IpAddress = IPAddress.Replace("\t","");
        }

        public string Name {
            get { return name; }
            set { name = value; }
        }
        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }
    }
}
