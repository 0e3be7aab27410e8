// Jobs: single users, voucher batches with their print preview, static IP users.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Xunit;

namespace daltato.Tests
{
    /// <summary>
    /// Checks the hotspot user screens end to end: single users, voucher batches and static IP
    /// bindings are created, edited, disabled, enabled, paid and deleted through screen commands.
    /// Results are read back three ways: from the screen dump that Run returns, from the router's
    /// in-memory menus through Field, and from the app's SQLite file through Db. Router.Menus is
    /// shared with the server, so every read or edit of it here takes a lock on it. Voucher opens
    /// the user list, and Batch uses it to create n vouchers priced 2000 and then refresh.
    /// </summary>
    public class VoucherTests
    {
        static string Db(TestApp app, string sql)
        {
            // Pooling=false leaves no pooled connection holding the file once the using ends.
            using var c = new SqliteConnection("Data Source=" + Path.Combine(app.Phone.DataDir, "Documents", "MyDB.sqlite") + ";Pooling=false");
            c.Open();
            using var q = c.CreateCommand();
            q.CommandText = sql;
            // ExecuteScalar gives the first column of the first row, so a query with no rows
            // returns null instead of throwing.
            return q.ExecuteScalar()?.ToString();
        }

        static string Field(TestApp app, string menu, string comment, string field)
        {
            // Single throws when no row, or more than one row, has that comment, so comments must
            // be unique within the menu. Rows without a comment compare as null and never match.
            lock (app.Router.Menus) return app.Router.Menus[menu].Single(r => r.GetValueOrDefault("comment") == comment)[field];
        }

        static string Voucher(TestApp app) => app.Run("group elvmenu 1", "child elvmenu 1 2", "tab tablayout 1");

        [Fact]
        public void SingleUserCreateEditDisableEnablePayDelete()
        {
            using var app = new TestApp();
            Voucher(app);
            Assert.Contains("vc1003 / vc1003", app.Screen);
            // Saving with only a username is refused because the comment is empty.
            var s = app.Run("click dynamicButton31", "type username budi", "click btn_update_vsused");
            Assert.Contains("txtcomment EditText \"\" hint=\"COMMENT\" error=\"Cannot empty\"", s);
            s = app.Run("type txtcomment budi", "type txtharga Rp5000", "type txtnohp 0812", "select txtprofile 1", "click btn_update_vsused");
            // A price with letters in it is refused as an invalid number.
            Assert.Contains("txtharga EditText \"Rp5000\" hint=\"PRICE\" error=\"Invalid number\"", s);
            app.Run("type txtharga 5000", "click btn_update_vsused", "back");
            s = app.Run("click btnrefresh");
            // The new user appears as row 4, shown as name / password | profile | comment.
            Assert.Contains("[4] budi / budi | 1hour | budi", s);
            s = app.Run("item list_view 4", "click dbtn1", "type txtcomment budi2", "type txtnohp 0899", "click btn_update_vsused", "back", "back", "click btnrefresh");
            Assert.Contains("[4] budi / budi | 1hour | budi2", s);
            // The phone edit reaches the local usermanager table as well as the screen.
            Assert.Equal("0899", Db(app, "SELECT hp FROM usermanager"));
            app.Run("item list_view 4", "click dbtn4");
            // The disable is checked on the router itself, found by the edited comment.
            Assert.Equal("true", Field(app, "/ip/hotspot/user", "budi2", "disabled"));
            // andi has no local record: the dialog acts on him, not on the user tapped before.
            app.Run("item list_view 4", "back", "item list_view 0", "click dbtn2");
            lock (app.Router.Menus) Assert.DoesNotContain(app.Router.Menus["/ip/hotspot/user"], u => u["name"] == "andi");
            // Paying enables the user again and writes a report row of kind single at the user's
            // price.
            s = app.Run("item list_view 3", "click dbtn6");
            Assert.Contains("toast: Payment Process Success", s);
            Assert.Equal("false", Field(app, "/ip/hotspot/user", "budi2", "disabled"));
            Assert.Equal("5000", Db(app, "SELECT harga FROM laporan WHERE tipe='single'"));
            s = app.Run("item list_view 3", "click dbtn2");
            Assert.DoesNotContain("budi", s);
            // Deleting removes the user from the list and from the local table, which ends up
            // empty.
            Assert.Equal("0", Db(app, "SELECT count(*) FROM usermanager"));
        }

        static string Batch(TestApp app, int n)
        {
            Voucher(app);
            app.Run("tab voucher_tabs 1", "click btnaddnew", "select spn_multi_profile 1", "type edt_multi_jumlah " + n, "type edt_multi_harga 2000", "click btn_multi_proses");
            return app.Run("click btnrefresh");
        }

        [Fact]
        public void VoucherBatchCreateListSearchPrintGateDelete()
        {
            using var app = new TestApp();
            var s = Batch(app, 3);
            // Three unpaid vouchers at 2000 each: nothing is paid and nothing is online yet.
            Assert.Contains("TOTAL VOUCHER : 3, PRICE : 2000, TOTAL PAID : 0\\nPAID : 0, UNPAID : 3 , TOTAL ONLINE : 0", s);
            // Splitting on the label gives one more piece than there are matches, so subtracting
            // one counts the vouchers.
            Assert.Equal(3, s.Split("Username= ").Length - 1);
            // A second batch straight after the first is refused with a wait toast.
            Assert.Contains("toast: you can create voucher again next", app.Run("click btnaddnew"));
            // The uppercase search still finds the batch, so the match ignores case.
            Assert.Contains("DATE : ", app.Run("type etsearch IVOUC"));
            Assert.DoesNotContain("DATE : ", app.Run("type etsearch xyz"));
            s = app.Run("type etsearch", "group expandableListView1 0", "click btnMessage3b");
            Assert.Contains("== daltato.com.main.act_print", s);
            // The print screen lists one entry per voucher, three in all.
            Assert.Equal(3, s.Split("User: ").Length - 1);
            app.Run("back"); // the print screen's back leads home
            Voucher(app);
            s = app.Run("tab voucher_tabs 1", "group expandableListView1 0", "click btnMessage1a");
            Assert.Contains("toast: Delete Success", s);
            Assert.DoesNotContain("DATE : ", s);
            // Deleting the batch removes its three users from the router, leaving four hotspot
            // users.
            lock (app.Router.Menus) Assert.Equal(4, app.Router.Menus["/ip/hotspot/user"].Count);
        }

        [Fact]
        public void BatchCountsAUsedOnlineVoucherOnceAndPaidOnesOutOfTheOnlineCheck()
        {
            using var app = new TestApp();
            Batch(app, 3);
            string name;
            // Giving the last batch user an uptime and then an active session marks it as used and
            // online. The refresh therefore counts one paid voucher at 2000 and one online.
            lock (app.Router.Menus) { var u = app.Router.Menus["/ip/hotspot/user"].Last(); u["uptime"] = "10m"; name = u["name"]; }
            app.Router.Run(new[] { "/ip/hotspot/active/add", "=server=hotspot1", "=user=" + name, "=address=10.5.50.12", "=comment=voucher3" }, "admin");
            Assert.Contains("TOTAL PAID : 2000\\nPAID : 1, UNPAID : 2 , TOTAL ONLINE : 1", app.Run("click btnrefresh"));
            // Once CHECK USER flags it paid, it skips the active-session check as the list is written.
            app.Run("group elvmenu 1", "child elvmenu 1 1", "click btneditdeletehotspot", "click btnproses6");
            Voucher(app);
            // Paid stays at 1 but online drops to 0, although the active session still exists on
            // the router.
            Assert.Contains("PAID : 1, UNPAID : 2 , TOTAL ONLINE : 0", app.Run("tab voucher_tabs 1", "click btnrefresh"));
            // After several loads a tap still folds the batch once; a delete the router can't take says so.
            Assert.Contains("+ [0] iVouc", app.Run("click btnrefresh", "click btnrefresh", "group expandableListView1 0"));
            // With the router stopped, deleting the batch fails and says so in a toast.
            app.Router.Stop();
            Assert.Contains("toast: Delete Failed / Gagal", app.Run("click btnMessage1a"));
        }

        [Fact]
        public void StaticUserCreateEditDisableEnablePayDelete()
        {
            using var app = new TestApp();
            var s = app.Run("group elvmenu 1", "child elvmenu 1 3", "click btnnewvoucher", "click btnproses_mikrotik");
            // Saving an empty form is refused because the comment is empty.
            Assert.Contains("edtcommentmikrotik EditText \"\" hint=\"COMMENT\" error=\"Cannot empty\"", s);
            app.Run("type edtcommentmikrotik tv-lobby", "type edtnohpmikrotik 0813", "type edtmacstaticmikrotik 3C:A0:67:10:00:40",
                "type edtipaddressmikrotik 10.5.50.40", "type edtharga 50000", "select spinmatailamikrotik 9", "click btnproses_mikrotik", "back");
            // A refresh shows the whole list again, so a search typed before it no longer picks the row tapped.
            Assert.Contains("[1] 10.5.50.40 | 3C:A0:67:10:00:40 | tv-lobby |", app.Run("type etSearch zzz", "click imgrefresh"));
            // Editing changes only the IP. The row keeps its MAC and comment, checked after a
            // refresh.
            s = app.Run("item lvhotspotstat 1", "click btnproses1", "type edtipaddressmikrotik 10.5.50.41", "click btnproses_mikrotik", "back", "click imgrefresh");
            Assert.Contains("[1] 10.5.50.41 | 3C:A0:67:10:00:40 | tv-lobby |", s);
            // Spinner index 9, picked at creation, reads back as Every Date 10.
            Assert.Contains("Every Date 10", s);
            app.Run("item lvhotspotstat 1", "click btnproses4");
            // Disabling is checked on the router binding, found by its comment.
            Assert.Equal("true", Field(app, "/ip/hotspot/ip-binding", "tv-lobby", "disabled"));
            app.Run("item lvhotspotstat 1", "click btnproses6");
            Assert.Equal("false", Field(app, "/ip/hotspot/ip-binding", "tv-lobby", "disabled"));
            // Paying enables the binding again and records a static sale at the binding's price.
            Assert.Equal("50000", Db(app, "SELECT harga FROM laporan WHERE tipe='static'"));
            s = app.Run("item lvhotspotstat 1", "click btnproses2");
            Assert.DoesNotContain("tv-lobby", s);
            // After the delete, a single ip-binding remains on the router.
            lock (app.Router.Menus) Assert.Single(app.Router.Menus["/ip/hotspot/ip-binding"]);
            // A comment the router already holds still gets its local row; paying for a binding removed on the router meanwhile fails.
            app.Run("click btnnewvoucher", "type edtcommentmikrotik printer kasir", "type edtnohpmikrotik 0814", "type edtmacstaticmikrotik 3C:A0:67:10:00:41",
                "type edtipaddressmikrotik 10.5.50.41", "type edtharga 40000", "click btnproses_mikrotik", "back");
            // Exactly one local row holds the comment, so saving twice does not duplicate it.
            Assert.Equal("1", Db(app, "SELECT count(*) FROM usermanager WHERE comment='printer kasir'"));
            app.Run("click imgrefresh");
            // The binding is removed on the router after the list loaded, so the next payment
            // targets a binding that is gone.
            lock (app.Router.Menus) app.Router.Menus["/ip/hotspot/ip-binding"].RemoveAll(r => r["mac-address"] == "3C:A0:67:10:00:41");
            Assert.Contains("toast: Payment Process Failed", app.Run("item lvhotspotstat 1", "click btnproses6"));
            app.Router.Stop();
            // With the router stopped, opening the edit fails with a connection toast.
            Assert.Contains("toast: Failed, check the router connection", app.Run("item lvhotspotstat 1", "click btnproses1"));
        }
    }
}
