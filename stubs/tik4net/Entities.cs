// Stands in for tik4net's entity classes: the RouterOS menus the app reads and writes.
using System.Collections.Generic;

namespace tik4net.Objects.Interface
{
    [TikEntity("/interface")]
    public class Interface
    {
        [TikProperty(".id")] public string Id { get; private set; }
        [TikProperty("name")] public string Name { get; set; }
        [TikProperty("type")] public string Type { get; private set; }
        [TikProperty("tx-byte")] public long TxByte { get; private set; }
        [TikProperty("rx-byte")] public long RxByte { get; private set; }
    }

    /// <summary>
    /// Has no properties in this stub, unlike tik4net's InterfaceEthernet, which maps the fields of
    /// the /interface/ethernet menu as properties; an entity with an empty body here can still name
    /// its menu but carries none of its fields.
    /// </summary>
    [TikEntity("/interface/ethernet")] public class InterfaceEthernet { }
}

namespace tik4net.Objects.Ip
{
    /// <summary>
    /// These Ip entities are also bodiless here, unlike tik4net, whose IpAddress, for one, carries
    /// each entry's address, network and interface as properties.
    /// </summary>
    [TikEntity("/ip/arp")] public class IpArp { }
    [TikEntity("/ip/accounting")] public class IpAccounting { }
    [TikEntity("/ip/address")] public class IpAddress { }
    [TikEntity("/ip/dhcp-client")] public class IpDhcpClient { }
    [TikEntity("/ip/dhcp-relay")] public class IpDhcpRelay { }
    [TikEntity("/ip/dhcp-server")] public class IpDhcpServer { }
    [TikEntity("/ip/dns")] public class IpDns { }
}

namespace tik4net.Objects.Ip.Firewall
{
    [TikEntity("/ip/firewall/filter")] public class FirewallFilter { }
    [TikEntity("/ip/firewall/nat")] public class FirewallNat { }
    [TikEntity("/ip/firewall/mangle")] public class FirewallMangle { }
    [TikEntity("/ip/firewall/connection")] public class FirewallConnection { }
    [TikEntity("/ip/firewall/address-list")] public class FirewallAddressList { }
    [TikEntity("/ip/firewall/service-port")] public class FirewallServicePort { }
    [TikEntity("/ip/firewall/layer7-protocol")] public class FirewallLayer7Protocol { }
}

namespace tik4net.Objects.Ip.Hotspot
{
    [TikEntity("/ip/hotspot")] public class HotspotServer { }

    [TikEntity("/ip/hotspot/user")]
    public class HotspotUser
    {
        [TikProperty(".id")] public string Id { get; private set; }
        [TikProperty("name")] public string Name { get; set; }
        [TikProperty("password")] public string Password { get; set; }
        [TikProperty("profile")] public string Profile { get; set; }
        [TikProperty("comment")] public string Comment { get; set; }
        [TikProperty("address")] public string Address { get; set; }
        [TikProperty("mac-address")] public string MacAddress { get; set; }
        [TikProperty("limit-uptime")] public string LimitUptime { get; set; }
        [TikProperty("limit-bytes-in")] public long LimitBytesIn { get; set; }
        [TikProperty("limit-bytes-out")] public long LimitBytesOut { get; set; }
        [TikProperty("disabled")] public bool Disabled { get; set; }
        [TikProperty("uptime")] public string Uptime { get; private set; }
        [TikProperty("bytes-in")] public long BytesIn { get; private set; }
        [TikProperty("bytes-out")] public long BytesOut { get; private set; }

        public void Enable(ITikConnection connection) => connection.Run(this, "enable");
        public void Disable(ITikConnection connection) => connection.Run(this, "disable");
        public void Remove(ITikConnection connection) => connection.Run(this, "remove");
    }

    [TikEntity("/ip/hotspot/user/profile")]
    public class HotspotUserProfile
    {
        [TikProperty(".id")] public string Id { get; private set; }
        [TikProperty("name")] public string Name { get; set; }
        [TikProperty("shared-users")] public string SharedUsers { get; set; }
        [TikProperty("rate-limit")] public string RateLimit { get; set; }
        [TikProperty("incoming-packet-mark")] public string IncomingPacketMark { get; set; }
        [TikProperty("outgoing-packet-mark")] public string OutgoingPacketMark { get; set; }
    }

    [TikEntity("/ip/hotspot/active")]
    public class HotspotActive
    {
        [TikProperty("user")] public string User { get; private set; }
        [TikProperty("mac-address")] public string Macaddress { get; private set; }
        [TikProperty("comment")] public string Comment { get; private set; }
    }
}

namespace tik4net.Objects.Ip.hotspot
{
    [TikEntity("/ip/hotspot/host")]
    public class HotspotHost
    {
        [TikProperty(".id")] public string ID { get; private set; }
        [TikProperty("address")] public string address { get; private set; }
        [TikProperty("mac-address")] public string Macaddress { get; private set; }
        [TikProperty("comment")] public string Comment { get; set; }
        [TikProperty("bytes-in")] public string Bytesin { get; private set; }
        [TikProperty("bytes-out")] public string Bytesout { get; private set; }
        [TikProperty("uptime")] public string Uptime { get; private set; }
        [TikProperty("idle-time")] public string Idletime { get; private set; }
        [TikProperty("authorized")] public string Authorized { get; private set; }

        public void Remove(ITikConnection connection) => connection.Run(this, "remove");
    }

    [TikEntity("/ip/hotspot/ip-binding")]
    public class HotspotIPBinding
    {
        [TikProperty(".id")] public string ID { get; private set; }
        [TikProperty("address")] public string address { get; set; }
        [TikProperty("to-address")] public string Toaddress { get; set; }
        [TikProperty("mac-address")] public string Macaddress { get; set; }
        [TikProperty("server")] public string Server { get; set; }
        [TikProperty("type")] public string Type { get; set; }
        [TikProperty("comment")] public string Comment { get; set; }

        public void Enable(ITikConnection connection) => connection.Run(this, "enable");
        public void Disable(ITikConnection connection) => connection.Run(this, "disable");
        public void Remove(ITikConnection connection) => connection.Run(this, "remove");
    }
}

namespace tik4net.Objects.System
{
    [TikEntity("/system/resource")]
    public class SystemResource
    {
        [TikProperty("free-memory")] public long FreeMemory { get; private set; }
        [TikProperty("total-memory")] public long TotalMemory { get; private set; }
        [TikProperty("free-hdd-space")] public long FreeHddSpace { get; private set; }
        [TikProperty("total-hdd-space")] public long TotalHddSpace { get; private set; }
        [TikProperty("board-name")] public string BoardName { get; private set; }
    }

    [TikEntity("/system/identity")]
    public class SystemIdentity
    {
        [TikProperty("name")] public string Name { get; set; }
    }
}

namespace tik4net.Objects.Ppp
{
    [TikEntity("/ppp/active")]
    public class PppActive
    {
        [TikProperty(".id")] public string Id { get; private set; }
        [TikProperty("name")] public string Name { get; private set; }
        [TikProperty("service")] public string Service { get; private set; }
        [TikProperty("caller-id")] public string CallerId { get; private set; }
        [TikProperty("address")] public string Address { get; private set; }
        [TikProperty("uptime")] public string Uptime { get; private set; }
    }
}

namespace tik4net.Objects.Tool
{
    public class ToolPing
    {
        [TikProperty("avg-rtt")] public string AvgRtt { get; private set; }

        public static IEnumerable<ToolPing> Execute(ITikConnection connection, string address, int count) =>
            connection.Load<ToolPing>("/ping", "=address=" + address, "=count=" + count);
    }
}
