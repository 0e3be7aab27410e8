/*
 * Provides helpers around tik4net: an HTML builder, a lookup in string arrays, two byte-count
 * formatters, a random lowercase string builder and a set of loaders. Each loader except
 * loadSystemResources takes an ITikConnection that is already open, calls LoadList<T> for one
 * entity type and turns the result into a List. The caller therefore opens and closes the
 * connection and handles any error the library throws. The only state is one Random seeded from
 * the clock when the object is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using tik4net;
using tik4net.Objects;
using tik4net.Objects.Ip;
using tik4net.Objects.Interface;
using tik4net.Objects.System;
using tik4net.Objects.Ip.hotspot;
using tik4net.Objects.Ip.Hotspot;
using tik4net.Objects.Ip.Firewall;

namespace daltato.com.mod
{
    public class MKMan
    {
        /// <summary>
        /// The seed is the low 32 bits of the current tick count, so two instances created in the
        /// same tick produce the same sequence.
        /// </summary>
        System.Random random = new System.Random(((int)(System.DateTime.Now.Ticks)));
        public MKMan()
        {
            Console.WriteLine("Object is being created");
        }
        /// <summary>
        /// Wraps each non-empty argument, from s1 to s5, in an h4 heading with no separator between
        /// them. Text goes in unescaped, so any markup in it is rendered. A null argument is not
        /// equal to "" and gives an empty h4.
        /// </summary>
        public string gethtmlstring(string s1, string s2, string s3, string s4, string s5)
        {
            string a1 = "";
            a1 += "<!DOCTYPE html>";
            a1 += "<html>";
            a1 += "<head>";
            a1 += "</head>";
            a1 += "<body>";
            if (s1 != "")
            {
                a1 = a1 + "<h4>" + s1 + "</h4>";
            }
            if (s2 != "")
            {
                a1 = a1 + "<h4>" + s2 + "</h4>";
            }
            if (s3 != "")
            {
                a1 = a1 + "<h4>" + s3 + "</h4>";
            }
            if (s4 != "")
            {
                a1 = a1 + "<h4>" + s4 + "</h4>";
            }
            if (s5 != "")
            {
                a1 = a1 + "<h4>" + s5 + "</h4>";
            }
            a1 += "</body>";
            a1 += "</html>";
            return a1;
        }

        /// <summary>
        /// Returns the element right after the first match of SValue. For Items {"a","1","b","2"}
        /// and SValue "b", IndexOf gives 2 and the result is Items[3], which is "2". With no match
        /// IndexOf returns -1 and an empty string is returned.
        /// </summary>
        public string findarray(string[] Items, string SValue)
        {
            string a1 = "";
            int index = Array.IndexOf(Items, SValue);
            if (index > -1)
            {
                int i = index+1;
                a1 = Items[i];
            }
            return a1;
        }

        /// <summary>
        /// Searches Items for SType[iCry] through findarray, so iCry selects which entry of SType
        /// is the search key.
        /// </summary>
        public string findarrayonlist(string[] SType, string[] Items, string SValue, int iCry)
        {
            string a1 = "";
            a1 = findarray(Items, SType[iCry]);
            return a1;
        }

        /// <summary>
        /// Divides by 1024 before the first check, so the result is never shown in B. For example,
        /// 500 gives 0.488..., shown as "0.49 KB", and 1536 gives 1.5, shown as "1.50 KB". The loop
        /// stops once the value is below 1024, and i then indexes the matching suffix.
        /// </summary>
        public string FormatByteSize(double bytes)
        {
            string[] suffix = { "B", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };
            int i = 0;
            do
            {
                bytes /= 1024;
                i++;
            } while (bytes >= 1024);

            return string.Format("{0:0.00} {1}", bytes, suffix[i]);
        }

        /// <summary>
        /// Steps through the suffixes while the whole-number count is at least 1024, dividing bytes
        /// by 1024 each time and keeping the last quotient as a double. Because bytes is truncated
        /// before the next division, 1,600,000 gives 1562.5, then 1562/1024 = 1.525..., printed as
        /// "1.53 MB". Values under 1024 stay in B, so 500 gives "500 B".
        /// </summary>
        public string FormatBytes(long bytes)
        {
            string[] Suffix = { "B", "KB", "MB", "GB", "TB" };
            int i;
            double dblSByte = bytes;
            for (i = 0; i < Suffix.Length && bytes >= 1024; i++, bytes /= 1024)
            {
                dblSByte = bytes / 1024.0;
            }

            return String.Format("{0:0.##} {1}", dblSByte, Suffix[i]);
        }

        /// <summary>
        /// Builds size letters from 'a' to 'z'. 26 * NextDouble() lies in [0, 26), so adding 97 and
        /// flooring gives codes 97 through 122. A size of 0 gives an empty string.
        /// </summary>
        private string RandomString(int size)
        {
            StringBuilder builder = new StringBuilder();
            char ch;
            for (int i = 0; i < size; i++)
            {
                ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 97)));
                builder.Append(ch);
            }
            return builder.ToString();
        }

        public List<tik4net.Objects.Interface.Interface> loadinterfaceInterface(ITikConnection connection)
        {
            // The list is read in one LoadList call and materialised, so it is a snapshot that
            // does not follow later changes on the router.
            var interfaces = connection.LoadList<tik4net.Objects.Interface.Interface>();
            return interfaces.ToList();
        }
        public List<InterfaceEthernet> loadinterfaceEthernet(ITikConnection connection)
        {
            var ether = connection.LoadList<InterfaceEthernet>();
            return ether.ToList();
        }
        public List<Interface> loadinterfaceVRRP(ITikConnection connection)
        {
            var vrrp = connection.LoadList<Interface>();
            return vrrp.ToList();
        }
        public List<Interface> loadinterfaceBounding(ITikConnection connection)
        {
            var bounding = connection.LoadList<Interface>();
            return bounding.ToList();
        }
        public List<Interface> loadMeshMesh(ITikConnection connection)
        {
            var mesh = connection.LoadList<Interface>();
            return mesh.ToList();
        }
        public List<Interface> loadMeshPorts(ITikConnection connection)
        {
            var meshports = connection.LoadList<Interface>();
            return meshports.ToList();
        }
        public List<Interface> loadMeshFDB(ITikConnection connection)
        {
            var meshfdb = connection.LoadList<Interface>();
            return meshfdb.ToList();
        }
        public List<IpArp> loadIPARP(ITikConnection connection)
        {
            var iparp = connection.LoadList<IpArp>();
            return iparp.ToList();
        }
        public List<IpAccounting> loadIPAccounting(ITikConnection connection)
        {
            var ipaccounting = connection.LoadList<IpAccounting>();
            return ipaccounting.ToList();
        }
        public List<IpAddress> loadIPAddress(ITikConnection connection)
        {
            var ipaddress = connection.LoadList<IpAddress>();
            return ipaddress.ToList();
        }
        public List<IpDhcpClient> loadIPDHCPClient(ITikConnection connection)
        {
            var ipdhcpclient = connection.LoadList<IpDhcpClient>();
            return ipdhcpclient.ToList();
        }
        public List<IpDhcpClient> loadIPDHCPClientOptions(ITikConnection connection)
        {
            var ipdhcpclient = connection.LoadList<IpDhcpClient>();
            return ipdhcpclient.ToList();
        }
        public List<IpDhcpRelay> loadIPDHCPRelay(ITikConnection connection)
        {
            var ipdhcprelay = connection.LoadList<IpDhcpRelay>();
            return ipdhcprelay.ToList();
        }
        public List<IpDhcpServer> loadIPDHCPServerDHCP(ITikConnection connection)
        {
            var ipdhcpserver = connection.LoadList<IpDhcpServer>();
            return ipdhcpserver.ToList();
        }
        public List<IpDns> loadIPDNS(ITikConnection connection)
        {
            var ipdns = connection.LoadList<IpDns>();
            return ipdns.ToList();
        }
        /// <summary>
        /// The firewall types are written fully qualified, so they resolve to the
        /// tik4net.Objects.Ip.Firewall classes whatever else is imported.
        /// </summary>
        public List<tik4net.Objects.Ip.Firewall.FirewallFilter> loadIPFirewallFilterRules(ITikConnection connection)
        {
            var ipffilterrules = connection.LoadList<tik4net.Objects.Ip.Firewall.FirewallFilter>();
            return ipffilterrules.ToList();
        }
        public List<tik4net.Objects.Ip.Firewall.FirewallNat> loadIPFirewallNAT(ITikConnection connection)
        {
            var ipfnat = connection.LoadList<tik4net.Objects.Ip.Firewall.FirewallNat>();
            return ipfnat.ToList();
        }
        public List<tik4net.Objects.Ip.Firewall.FirewallMangle> loadIPFirewallMangle(ITikConnection connection)
        {
            var ipfmangle = connection.LoadList<tik4net.Objects.Ip.Firewall.FirewallMangle>();
            return ipfmangle.ToList();
        }
        public List<tik4net.Objects.Ip.Firewall.FirewallServicePort> loadIPFirewallServicePorts(ITikConnection connection)
        {
            var ipfsrvip = connection.LoadList<tik4net.Objects.Ip.Firewall.FirewallServicePort>();
            return ipfsrvip.ToList();
        }
        public List<tik4net.Objects.Ip.Firewall.FirewallConnection> loadIPFirewallConnections(ITikConnection connection)
        {
            var ipfconn = connection.LoadList<tik4net.Objects.Ip.Firewall.FirewallConnection>();
            return ipfconn.ToList();
        }
        public List<tik4net.Objects.Ip.Firewall.FirewallAddressList> loadIPFirewallAddressLists(ITikConnection connection)
        {
            var addrl = connection.LoadList<tik4net.Objects.Ip.Firewall.FirewallAddressList>();
            return addrl.ToList();
        }
        public List<tik4net.Objects.Ip.Firewall.FirewallLayer7Protocol> loadIPFirewallLayer7Protocols(ITikConnection connection)
        {
            var ipflyr7p = connection.LoadList<tik4net.Objects.Ip.Firewall.FirewallLayer7Protocol>();
            return ipflyr7p.ToList();
        }
        public List<HotspotServer> loadIPHotspotServers(ITikConnection connection)
        {
            var hsserver = connection.LoadList<HotspotServer>();
            return hsserver.ToList();
        }

        /// <summary>
        /// All hotspot users come back in a single call as one list, however many the router holds.
        /// </summary>
        public List<HotspotUser> loadIPHotspotUsers(ITikConnection connection)
        {
            var hu = connection.LoadList<HotspotUser>();
            return hu.ToList();
        }
        public List<HotspotUserProfile> loadIPHotspotUsersProfiles(ITikConnection connection)
        {
            var up = connection.LoadList<HotspotUserProfile>();
            return up.ToList();
        }
        public List<HotspotActive> loadIPHotspotActive(ITikConnection connection)
        {
            var ha = connection.LoadList<HotspotActive>();
            return ha.ToList();
        }
        public List<HotspotHost> loadIPHotspotHosts(ITikConnection connection)
        {
            var hh = connection.LoadList<HotspotHost>();
            return hh.ToList();
        }
        public List<HotspotIPBinding> loadIPHotspotIPBindings(ITikConnection connection)
        {
            var hb = connection.LoadList<HotspotIPBinding>();
            return hb.ToList();
        }
        public List<Interface> loadSystemClocks(ITikConnection connection)
        {
            var clocks = connection.LoadList<Interface>();
            return clocks.ToList();
        }
        public List<Interface> loadSystemConsole(ITikConnection connection)
        {
            var consoles = connection.LoadList<Interface>();
            return consoles.ToList();
        }
        public List<Interface> loadSystemDisks(ITikConnection connection)
        {
            var disks = connection.LoadList<Interface>();
            return disks.ToList();
        }
        public List<Interface> loadSystemDrivers(ITikConnection connection)
        {
            var drivers = connection.LoadList<Interface>();
            return drivers.ToList();
        }
        public List<Interface> loadSystemHealth(ITikConnection connection)
        {
            var system = connection.LoadList<Interface>();
            return system.ToList();
        }
        public List<Interface> loadSystemHistory(ITikConnection connection)
        {
            var history = connection.LoadList<Interface>();
            return history.ToList();
        }
        public List<Interface> loadSystemIdentity(ITikConnection connection)
        {
            var identity = connection.LoadList<Interface>();
            return identity.ToList();
        }
        public List<Interface> loadSystemLicense(ITikConnection connection)
        {
            var license = connection.LoadList<Interface>();
            return license.ToList();
        }
        /// <summary>
        /// Returns the single resource record, or null if none is returned. SingleOrDefault throws
        /// if more than one record comes back.
        /// </summary>
        public SystemResource loadSystemResources(ITikConnection connection)
        {
            var sr = connection.LoadList<SystemResource>().SingleOrDefault();
            return sr;
        }
        public List<tik4net.Objects.Log> loadLog(ITikConnection connection)
        {
            var log = connection.LoadList<tik4net.Objects.Log>();
            return log.ToList();
        }



    }
}
