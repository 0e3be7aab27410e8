// Stands in for a MikroTik router: a RouterOS API server over in-memory menus.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using tik4net;

namespace routeros
{
    /// <summary>
    /// Answers RouterOS API sentences from in-memory menus: each menu path maps to a list of rows,
    /// each row a field dictionary, and a singleton menu starts with one empty row. Seed runs a
    /// file's lines through Run before Start. Each accepted connection gets its own thread and must
    /// /login first, and Run takes the lock on Menus. Unlike a real router, query words such as
    /// ?name=x are ignored, so print returns every row with every field, and add or set store any
    /// field name without checking it.
    /// </summary>
    public class RouterServer
    {
        static readonly string[] Singletons = { "/system/resource", "/system/identity", "/system/routerboard", "/ip/dns", "/ip/accounting" };
        static readonly string[] Lists =
        {
            "/interface", "/interface/ethernet", "/ip/address", "/ip/arp", "/ip/dhcp-client", "/ip/dhcp-relay", "/ip/dhcp-server",
            "/ip/firewall/filter", "/ip/firewall/nat", "/ip/firewall/mangle", "/ip/firewall/connection", "/ip/firewall/address-list",
            "/ip/hotspot", "/ip/hotspot/user", "/ip/hotspot/user/profile", "/ip/hotspot/active", "/ip/hotspot/host",
            "/ip/hotspot/ip-binding", "/ppp/active", "/log"
        };
        // Fields a router gives a new item of these menus.
        static readonly Dictionary<string, string> Defaults = new()
        {
            ["/ip/hotspot/user"] = "=disabled=false =uptime=0s =bytes-in=0 =bytes-out=0",
            ["/ip/hotspot/user/profile"] = "=shared-users=1",
            ["/ip/hotspot/ip-binding"] = "=type=regular =disabled=false",
        };

        public readonly Dictionary<string, List<Dictionary<string, string>>> Menus = new();
        readonly Dictionary<string, int> lastId = new();
        readonly string user, password;
        TcpListener listener;

        public RouterServer(string user, string password)
        {
            this.user = user;
            this.password = password;
            foreach (var m in Lists) Menus[m] = new();
            foreach (var m in Singletons) Menus[m] = new() { new() };
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        // Runs each command line of a seed file; a "quoted value" may hold spaces.
        public void Seed(string file)
        {
            foreach (var line in File.ReadLines(file).Select(l => l.Trim()).Where(l => l != "" && !l.StartsWith("#")))
            {
                var r = Run(Regex.Matches(line, @"(?:""[^""]*""|[^\s""])+").Select(m => m.Value.Replace("\"", "")).ToList(), null);
                if (r[0][0] == "!trap") throw new InvalidDataException(line + ": " + r[0][1]);
            }
        }

        // Listens on 127.0.0.1 (port 0 picks a free one) and returns the port.
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            return Port;
        }

        public void Stop() => listener.Stop();

        void Accept()
        {
            try
            {
                while (true)
                {
                    var c = listener.AcceptTcpClient();
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                var s = new BufferedStream(client.GetStream());
                string from = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString(), who = null;
                try
                {
                    for (List<string> words; (words = ApiWords.Read(s)) != null;)
                    {
                        if (words.Count == 0) continue;
                        List<List<string>> replies;
                        if (words[0] == "/login")
                        {
                            var f = ApiWords.Fields(words);
                            string name = f.GetValueOrDefault("name", "");
                            bool ok = name == user && f.GetValueOrDefault("password", "") == password;
                            if (ok) who = name;
                            lock (Menus)
                                AddLog(ok ? "system,info,account" : "system,error,critical",
                                    ok ? $"user {name} logged in from {from} via api" : $"login failure for user {name} from {from} via api");
                            replies = ok ? Done() : Trap("invalid user name or password (6)");
                        }
                        else if (who == null) replies = Trap("not logged in");
                        else
                        {
                            try { replies = Run(words, who); }
                            catch (Exception e) { replies = Trap(e.Message); }
                        }
                        foreach (var r in replies) ApiWords.Write(s, r);
                    }
                }
                catch (IOException) { }
            }
        }

        // Runs one command; who is the logged-in user, or null while seeding (no log entries then).
        public List<List<string>> Run(IList<string> words, string who)
        {
            // For example, /ip/hotspot/user/add splits into menu /ip/hotspot/user and verb add,
            // while /ping gives an empty menu.
            string cmd = words[0], menu = cmd[..Math.Max(cmd.LastIndexOf('/'), 0)], verb = cmd[(menu.Length + 1)..];
            var a = ApiWords.Fields(words);
            if (cmd == "/ping") return Ping(a.GetValueOrDefault("address", ""), int.Parse(a.GetValueOrDefault("count", "4")));
            lock (Menus)
            {
                if (!Menus.TryGetValue(menu, out var rows)) return Trap("no such command prefix");
                bool single = Singletons.Contains(menu);
                Dictionary<string, string> row = null;
                if (verb is "set" or "enable" or "disable")
                {
                    row = single ? rows[0] : rows.FirstOrDefault(r => r[".id"] == a.GetValueOrDefault(".id"));
                    if (row == null) return Trap("no such item");
                }
                switch (verb)
                {
                    case "print":
                        return rows.Select(r => r.Select(f => "=" + f.Key + "=" + f.Value).Prepend("!re").ToList()).Append(Done()[0]).ToList();
                    case "add" when !single:
                        string id = NextId(menu);
                        row = new() { [".id"] = id };
                        foreach (var f in ApiWords.Fields(Defaults.GetValueOrDefault(menu, "").Split(' ')).Concat(a)) row[f.Key] = f.Value;
                        rows.Add(row);
                        Changed(who, menu, row, "added");
                        return Done("=ret=" + id);
                    case "set":
                        foreach (var f in a.Where(f => f.Key != ".id")) row[f.Key] = f.Value;
                        Changed(who, menu, row, "changed");
                        return Done();
                    case "enable" or "disable":
                        row["disabled"] = verb == "disable" ? "true" : "false";
                        Changed(who, menu, row, verb + "d");
                        return Done();
                    case "remove" when !single:
                        var gone = a.GetValueOrDefault(".id", "").Split(',').Select(i => rows.FirstOrDefault(r => r[".id"] == i)).ToList();
                        if (gone.Contains(null)) return Trap("no such item");
                        foreach (var r in gone)
                        {
                            rows.Remove(r);
                            Changed(who, menu, r, "removed");
                        }
                        return Done();
                }
                return Trap("no such command");
            }
        }

        // Pings from this machine, one reply per packet with the running statistics, as RouterOS v6 does.
        List<List<string>> Ping(string address, int count)
        {
            IPAddress ip;
            try { ip = IPAddress.TryParse(address, out var x) ? x : Dns.GetHostAddresses(address)[0]; }
            catch (Exception) { return Trap("could not resolve dns name"); }
            var replies = new List<List<string>>();
            long total = 0;
            int received = 0;
            using var ping = new Ping();
            for (int seq = 0; seq < count; seq++)
            {
                var p = ping.Send(ip, 1000);
                var r = new List<string> { "!re", "=seq=" + seq, "=host=" + address };
                if (p.Status == IPStatus.Success)
                {
                    received++;
                    total += p.RoundtripTime;
                    r.Add("=time=" + p.RoundtripTime + "ms");
                }
                else r.Add("=status=timeout");
                r.Add("=sent=" + (seq + 1));
                r.Add("=received=" + received);
                r.Add("=packet-loss=" + 100 * (seq + 1 - received) / (seq + 1));
                if (received > 0) r.Add("=avg-rtt=" + total / received + "ms");
                replies.Add(r);
            }
            replies.Add(Done()[0]);
            return replies;
        }

        // Logs a change as a router does, e.g. "user vc1001 added by admin".
        void Changed(string who, string menu, Dictionary<string, string> row, string what)
        {
            if (who == null || menu == "/log") return;
            string item = menu[(menu.LastIndexOf('/') + 1)..].Replace('-', ' ');
            string name = row.GetValueOrDefault("name") ?? row.GetValueOrDefault("user") ?? row.GetValueOrDefault(".id");
            AddLog("system,info", string.Join(" ", new[] { item, name, what, "by", who }.Where(w => !string.IsNullOrEmpty(w))));
        }

        void AddLog(string topics, string message)
        {
            Menus["/log"].Add(new() { [".id"] = NextId("/log"), ["time"] = DateTime.Now.ToString("HH:mm:ss"), ["topics"] = topics, ["message"] = message });
        }

        /// <summary>
        /// Ids count per menu in hex, as a router shows them: the first add gives *1, and the tenth
        /// gives *A.
        /// </summary>
        string NextId(string menu) => "*" + (lastId[menu] = lastId.GetValueOrDefault(menu) + 1).ToString("X");

        static List<List<string>> Done(params string[] words) => new() { words.Prepend("!done").ToList() };

        static List<List<string>> Trap(string message) => new() { new() { "!trap", "=message=" + message }, new() { "!done" } };
    }
}
