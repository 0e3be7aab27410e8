// Jobs: home and its tabs, the drawer, log, interface, firewall, the admin check.
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Xunit;

namespace daltato.Tests
{
    public class HomeTests
    {
        // Fills the admin data on the settings screen home sends to, then opens home from the drawer.
        static string Home(TestApp app) =>
            app.Run("tab tablayout 1", "click btn_admin_proses", "type edt_admin_nama Budi", "type edt_admin_hp 0812",
                "type edt_admin_alamat Jl", "type edt_admin_wifi WIFI", "click btn_admin_proses", "group elvmenu 0", "wait");

        // A change made on the router by another session, as a log entry of its own shows.
        static void OnRouter(TestApp app, params string[] words) => app.Router.Run(words, "admin");

        static void Sql(TestApp app, string sql)
        {
            using var c = new SqliteConnection("Data Source=" + Path.Combine(app.Phone.DataDir, "Documents", "MyDB.sqlite") + ";Pooling=false");
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("$d", System.DateTime.Now.ToString());
            cmd.ExecuteNonQuery();
        }

        [Fact]
        public void HomeShowsRouterTabsAndLogAndRefreshReloads()
        {
            using var app = new TestApp();
            // Seeds three sales rows dated now: two vouchers at 5000 and one static sale at 20000.
            // Report tab 2 must then show VOUCHER sold 2 with total 10000 (2 × 5000), and STATIC
            // sold 1.
            Sql(app, "INSERT INTO laporan (idmikro,tipe,voucher,tanggal,harga) VALUES ('*9','voucher','v1',$d,5000),('*A','voucher','v1',$d,5000),('*B','static','',$d,20000)");
            var s = Home(app);
            Assert.Contains("== daltato.com.main.act_frag_index", s);
            Assert.Contains("NAME : MikroTik", s);
            Assert.Contains("TYPE : hAP-lite", s);
            // These user counts come from the router, which TestApp seeds from seed.rsc before
            // every test.
            Assert.Contains("TOTAL USER : 4", s);
            Assert.Contains("ONLINE : 2", s);
            // The tab set is named tablajout1, unlike the outer tablayout; its second tab shows
            // memory and disk.
            s = app.Run("tab tablajout1 1");
            Assert.Contains("RAM : 14.12 MB free of 32 MB", s);
            Assert.Contains("HDD : 8.81 MB free of 16 MB", s);
            Assert.Contains("ether1 | ether | TX 1.72 GB | RX 9.05 GB", app.Run("tab tabs 1"));
            s = app.Run("tab tabs 2");
            Assert.Contains("VOUCHER : 5000\\nPRICE : 5000 SOLD : 2\\nTOTAL : 10000", s);
            Assert.Contains("STATIC : 20000\\nPRICE : 20000 SOLD : 1", s);
            Assert.Contains("pppoe-budi (pppoe)", app.Run("tab tabs 3"));
            Assert.Contains("| system,info,account | user admin logged in from 127.0.0.1 via api", app.Run("tab tablajout2 1"));
            // The session user "admin" is why the expected log line below ends in "changed by
            // admin".
            OnRouter(app, "/system/identity/set", "=name=Gateway");
            // Back on the first inner tab, refresh has to reload both the identity and the log
            // from the router. The new name and the new log line both appear only if it does.
            s = app.Run("tab tablajout1 0", "click btn_refresh", "wait");
            Assert.Contains("NAME : Gateway", s);
            Assert.Contains("| system,info | identity Gateway changed by admin", s);
        }

        [Fact]
        public void DrawerOpensEachScreen()
        {
            using var app = new TestApp();
            Home(app);
            // Each tuple is a drawer group, a child index within it (-1 where only the group is
            // tapped), and the screen that must open.
            var targets = new (int g, int c, string screen)[] {
                (1, 0, "main.act_firewall"), (1, 1, "hotspot.act_hotspot_tab"), (1, 2, "hotspot.act_hotspot_profile_voucher_tabs"),
                (1, 3, "hotspot.statik.act_hotspot_user_static"), (1, 4, "main.act_interface"), (2, 0, "main.act_log"),
                (2, 1, "monitor.act_monitor_tab"), (2, 2, "hotspot.act_setting_tab"), (2, 3, "sms.act_sms_tab"),
                (3, -1, "report.act_report_tab"), (0, -1, "main.act_frag_index") };
            foreach (var (g, c, screen) in targets)
            {
                // From the launcher, as a user reopens the app: it logs in again and shows home.
                var s = app.Run("start daltato.MainActivity", "wait", "group expandableListView " + g,
                    c < 0 ? "wait" : $"child expandableListView {g} {c}", "wait");
                // The trailing space makes the match exact, so "main.act_log" could not pass on a
                // screen named "main.act_login".
                Assert.StartsWith("== daltato.com." + screen + " ", s);
            }
        }

        [Fact]
        public void LogShowsNewestFirstSearchesTopicsAndRefreshes()
        {
            using var app = new TestApp();
            Home(app);
            var s = app.Run("group expandableListView 2", "child expandableListView 2 0", "wait");
            Assert.Contains("== daltato.com.main.act_log", s);
            // IndexOf gives -1 when text is missing, so these positions also prove each entry is
            // present.
            int login = s.IndexOf("| system,info,account | user admin logged in"), seeded = s.IndexOf("| hotspot,info,debug | andi (10.5.50.10): logged in");
            // Newest first means the admin login from this session comes first, then the seeded
            // hotspot entry, then "router rebooted". The check login > 0 also fails if the login
            // line is absent.
            Assert.True(login > 0 && seeded > login && s.IndexOf("| system,info | router rebooted") > seeded);
            // The upper-case query matches the lower-case topic "hotspot". The filtered rows are
            // numbered again from [0].
            s = app.Run("type editTextsearch HOTSPOT");
            Assert.Contains("[0] 00:01:30 | hotspot,info,debug | andi (10.5.50.10): logged in", s);
            Assert.DoesNotContain("router rebooted", s);
            Assert.DoesNotContain("user admin logged in", s);
            OnRouter(app, "/ip/hotspot/user/add", "=name=tamu");
            // Closing the search and waiting reloads from the router, so the user added above
            // shows up as a new entry.
            Assert.Contains("| system,info | user tamu added by admin", app.Run("click btnclose", "wait"));
        }

        [Fact]
        public void LogsKeepTheNewestFiftyAndHomeTheNewestTen()
        {
            using var app = new TestApp();
            // Adds 60 entries, m10 to m69, to the seeded log. Because of i % 60 their times run
            // 00:05:10 to 00:05:59, then 00:05:00 to 00:05:09 for i = 60 to 69.
            for (int i = 10; i < 70; i++) app.Router.Run(new[] { "/log/add", $"=time=00:05:{i % 60:00}", "=topics=wireless,info", "=message=m" + i }, null);
            Home(app);
            var s = app.Run("tab tablajout2 1");
            // Home keeps ten rows, [0] to [9].
            Assert.Contains("[9] ", s);
            Assert.DoesNotContain("[10] ", s);
            s = app.Run("group expandableListView 2", "child expandableListView 2 0", "wait");
            // The log screen keeps fifty rows, [0] to [49]. With sixty added entries, m59 stays
            // and the seeded "router rebooted" entry is dropped.
            Assert.Contains("[49] ", s);
            Assert.DoesNotContain("[50] ", s);
            Assert.Contains("| m59", s);
            Assert.DoesNotContain("router rebooted", s);
        }

        [Fact]
        public void InterfaceListsEachInterfaceWithTypeAndTotals()
        {
            using var app = new TestApp();
            Home(app);
            var s = app.Run("group expandableListView 1", "child expandableListView 1 4", "wait");
            // An interface with no traffic prints "0 B" rather than an empty total.
            Assert.Contains("[0] ether1 | ether | TX 1.72 GB | RX 9.05 GB", s);
            Assert.Contains("[2] ether3 | ether | TX 0 B | RX 0 B", s);
            Assert.Contains("[3] wlan1 | wlan | TX 7.93 GB | RX 1.33 GB", s);
            Assert.Contains("[4] bridge | bridge | TX 8.55 GB | RX 1.41 GB", s);
        }

        [Fact]
        public void FirewallOpensWithItsDrawer()
        {
            using var app = new TestApp();
            Home(app);
            var s = app.Run("group expandableListView 1", "child expandableListView 1 0", "wait");
            // The title and header prove the right screen opened; the "+ [3] Report" line shows
            // the drawer is present there.
            Assert.Contains("== daltato.com.main.act_firewall \"daltaTo - Firewall\"", s);
            Assert.Contains("jdl_main_b TextView \"Page Firewall\"", s);
            Assert.Contains("+ [3] Report", s);
        }

        [Fact]
        public void HomeSendsToSettingsWhileAdminPhoneOrWifiIsEmpty()
        {
            using var app = new TestApp();
            // A fresh login lands on settings, because no admin data has been filled yet.
            Assert.Contains("== daltato.com.hotspot.act_setting_tab", app.Screen);
            Assert.Contains("== daltato.com.main.act_frag_index", Home(app));
            // Clearing only the WiFi name is enough to send home back to settings.
            Sql(app, "UPDATE admin SET namawifi=NULL WHERE id=1");
            Assert.Contains("== daltato.com.hotspot.act_setting_tab", app.Run("group expandableListView 0", "wait"));
        }
    }
}
