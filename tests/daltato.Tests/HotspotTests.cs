// Jobs: the hotspot dashboard, online hosts and user profiles.
using System;
using System.Linq;
using Android.App;
using daltato.com.mod;
using Xunit;

namespace daltato.Tests
{
    public class HotspotTests
    {
        /// <summary>
        /// Opens the hotspot dashboard by expanding group 1 of the elvmenu list and picking its
        /// child 1; Profiles picks child 2 of the same group. Each test builds a fresh TestApp, so
        /// these screens start from the router's initial data.
        /// </summary>
        static string Hotspot(TestApp app) => app.Run("group elvmenu 1", "child elvmenu 1 1");
        static string Profiles(TestApp app) => app.Run("group elvmenu 1", "child elvmenu 1 2");

        [Fact]
        public void DashboardCountsChecksVouchersAndRemovesUnauthorisedHosts()
        {
            using var app = new TestApp();
            var s = Hotspot(app);
            // The expected figures come from the router's starting menus: 3 active sessions, 5
            // hosts of which 2 are unauthorised, and no voucher income yet.
            foreach (var v in new[] { "txtonline TextView \"3\"", "txtstaticuser TextView \"1\"", "txtvoucheruser TextView \"2\"",
                "txthost TextView \"5\"", "txtunauthotisasi TextView \"2\"", "txtnowvoucher TextView \"0\"" })
                Assert.Contains(v, s);
            // A batch of two vouchers, one of which a device then uses.
            Profiles(app);
            // Creates a batch of two vouchers at 5000 with the profile in row 1 of the spinner,
            // through the multi-voucher form under the second tab of each tab bar.
            app.Run("tab tablayout 1", "tab voucher_tabs 1", "click btnaddnew", "select spn_multi_profile 1",
                "type edt_multi_jumlah 2", "type edt_multi_harga 5000", "click btn_multi_proses");
            // Giving the batch's last hotspot user an uptime marks that voucher as used. Every
            // direct read or write of Router.Menus in these tests takes the lock on it first.
            lock (app.Router.Menus) app.Router.Menus["/ip/hotspot/user"].Last()["uptime"] = "10m";
            Hotspot(app);
            // btnproses6 runs the user and voucher check: one used voucher at 5000 takes
            // txtnowvoucher from 0 to 5000.
            s = app.Run("click btneditdeletehotspot", "click btnproses6");
            Assert.Contains("toast: Check User Expire And Voucher Done", s);
            Assert.Contains("txtnowvoucher TextView \"5000\"", s);
            // btnproses7 removes the two hosts whose authorized field is false, so the host count
            // drops from 5 to 3.
            s = app.Run("click btneditdeletehotspot", "click btnproses7");
            Assert.Contains("toast: Anuthorized Device has been remove", s);
            Assert.Contains("txthost TextView \"3\"", s);
            Assert.Contains("txtunauthotisasi TextView \"0\"", s);
            lock (app.Router.Menus) Assert.DoesNotContain(app.Router.Menus["/ip/hotspot/host"], h => h["authorized"] == "false");
        }

        [Fact]
        public void CheckUserCountsAVoucherOnceResetsPaidUsersAndDisablesDueStaticBindings()
        {
            using var app = new TestApp();
            Profiles(app);
            app.Run("tab tablayout 1", "tab voucher_tabs 1", "click btnaddnew", "type edt_multi_jumlah 1",
                "type edt_multi_harga 3000", "click btn_multi_proses");
            lock (app.Router.Menus) app.Router.Menus["/ip/hotspot/user"].Last()["uptime"] = "1m";
            // A paid single user due on the 29th.
            app.Run("tab voucher_tabs 0", "click dynamicButton31", "type username budi", "select txtadmin 1", "select txtmati 28",
                "type txtnohp 0812", "type txtharga 50000", "type txtcomment budi", "click btn_update_vsused", "back");
            Hotspot(app);
            app.Run("click btneditdeletehotspot", "click btnproses6");
            // The check runs twice and txtnowvoucher still shows 3000, so a used voucher is
            // counted once, not once per run.
            var s = app.Run("click btneditdeletehotspot", "click btnproses6");
            Assert.Contains("txtnowvoucher TextView \"3000\"", s);
            var budi = Host.Send(() => new DBHelper(Host.Current).getlistuser()).Single(u => u.scomment == "budi");
            // The expected payment flag depends on today's day of the month: "0" before the 29th
            // and "1" from then on, so the assertion holds whatever day the test runs.
            Assert.Equal(DateTime.Now.Day < 29 ? "0" : "1", budi.sbayar);
            // A static user left unpaid on its due day: its IP binding is disabled, not the hotspot user of the same id.
            app.Run("group elvmenu 1", "child elvmenu 1 3", "click btnnewvoucher", "type edtcommentmikrotik tv-lobby", "type edtnohpmikrotik 0813",
                "type edtmacstaticmikrotik 3C:A0:67:10:00:40", "type edtipaddressmikrotik 10.5.50.40", "type edtharga 50000",
                "select spinstatusadmin 1", "click btnproses_mikrotik", "back");
            // Marks tv-lobby unpaid and due today directly in the app's database, so the next
            // check finds it due.
            Host.Send(() =>
            {
                var db = new DBHelper(Host.Current);
                var tv = db.getlistuser().Single(u => u.scomment == "tv-lobby");
                tv.sbayar = "0";
                tv.stanggalmati = DateTime.Now.Day.ToString();
                db.updateuser(tv);
            });
            // Returns to the dashboard through the drawer list and runs the check again.
            app.Run("group list_drawer 1", "child list_drawer 1 1", "click btneditdeletehotspot", "click btnproses6");
            lock (app.Router.Menus)
            {
                var binding = app.Router.Menus["/ip/hotspot/ip-binding"].Single(r => r["comment"] == "tv-lobby");
                Assert.Equal("true", binding["disabled"]);
                // A hotspot user has the same .id as the binding, so this proves the check
                // disabled only the ip-binding entry.
                Assert.Equal("false", app.Router.Menus["/ip/hotspot/user"].Single(r => r[".id"] == binding[".id"])["disabled"]);
            }
        }

        [Fact]
        public void OnlineListsHostsByKindWithTotalsThatRefreshAndSearch()
        {
            using var app = new TestApp();
            Hotspot(app);
            var s = app.Run("tab tablayout 1", "click btnrefresh");
            // Rows give address, MAC, name and kind; the voucher row goes on with idle time,
            // uptime and DL/UL traffic, while the unauthorised host is labelled as not logged in.
            Assert.Contains("10.5.50.11 | 3C:A0:67:10:00:11 | voucher2 | voucher | Idle 12s | Uptime 26m1s | DL 15 MB / UL 2 MB", s);
            Assert.Contains("10.5.50.20 | 3C:A0:67:10:00:20 | printer kasir | static", s);
            Assert.Contains("10.5.50.30 | 3C:A0:67:10:00:30 | anuthorized / tidak login", s);
            foreach (var v in new[] { "txtidhost TextView \"5\"", "txtidactive TextView \"3\"", "txtiddownload TextView \"85.5 MB\"",
                "txtidupload TextView \"13 MB\"", "txtididle TextView \"1\"", "txtidtidaklogin TextView \"2\"" })
                Assert.Contains(v, s);
            // The search ignores case: PRINTER matches "printer kasir" and filters out the voucher
            // row.
            s = app.Run("type ettxtsearch PRINTER");
            Assert.Contains("printer kasir", s);
            Assert.DoesNotContain("voucher2", s);
            // With the router stopped, a refresh shows the connection-failure toast.
            app.Router.Stop();
            Assert.Contains("toast: Failed, check the router connection", app.Run("click btnrefresh"));
        }

        [Fact]
        public void ProfilesAreListedCreatedEditedAndDeleted()
        {
            using var app = new TestApp();
            // Users and sessions without a comment count by user name: tamu1 is online, tamu2 is not.
            foreach (var u in new[] { "tamu1", "tamu2" }) app.Router.Run(new[] { "/ip/hotspot/user/add", "=name=" + u, "=profile=default" }, "admin");
            app.Router.Run(new[] { "/ip/hotspot/active/add", "=server=hotspot1", "=user=tamu1", "=address=10.5.50.13" }, "admin");
            var s = Profiles(app);
            Assert.Contains("[0] default | Shared 1 | Online 2 / 3", s);
            Assert.Contains("[1] 1hour | Shared 1 | Online 1 / 3 | DL 2M / UL 1M", s);
            app.Run("click btnbuat", "type edt_profile_name 2hour", "type edt_profile_ratelimit 2M/4M", "click btn_profile_save");
            s = app.Run("click btnrefresh");
            // A rate limit written as 2M/4M is shown with its halves swapped, as DL 4M / UL 2M.
            Assert.Contains("[2] 2hour | Shared 1 | Online 0 / 0 | DL 4M / UL 2M", s);
            s = app.Run("item listview 2", "click btneditonly");
            Assert.Contains("edt_profile_ratelimit EditText \"2M/4M\"", s);
            app.Run("type edt_profile_shared 3", "type edt_profile_ratelimit 3M", "click btn_profile_save");
            s = app.Run("click btnrefresh");
            // A rate limit with one value fills only UL, leaving DL empty, hence the double space.
            Assert.Contains("[2] 2hour | Shared 3 | Online 0 / 0 | DL  / UL 3M", s);
            s = app.Run("item listview 2", "click btndeleteonly");
            Assert.Contains("toast: Delete Profile Has Been Done", s);
            Assert.DoesNotContain("2hour", s);
            // Only the two starting profiles, default and 1hour, remain: 2hour was created and
            // then deleted.
            lock (app.Router.Menus) Assert.Equal(2, app.Router.Menus["/ip/hotspot/user/profile"].Count);
        }

        [Fact]
        public void ProfileFormRefusesAnEmptyName()
        {
            using var app = new TestApp();
            Profiles(app);
            var s = app.Run("click btnbuat", "type edt_profile_ratelimit 3M/6M", "click btn_profile_save");
            // An empty name puts "Cannot empty" on the field, and the create form stays on screen.
            Assert.Contains("edt_profile_name EditText \"\" hint=\"PROFILE NAME\" error=\"Cannot empty\"", s);
            Assert.Contains("== daltato.com.hotspot.profile.act_hotspot_profile_create", s);
            // Nothing reached the router: the profile menu still holds its two starting entries.
            lock (app.Router.Menus) Assert.Equal(2, app.Router.Menus["/ip/hotspot/user/profile"].Count);
        }
    }
}
