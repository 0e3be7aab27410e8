// Issue 5 jobs: single users, voucher batches with their print preview, static IP users.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Xunit;

namespace daltato.Tests
{
    public class VoucherTests
    {
        static string Db(TestApp app, string sql)
        {
            using var c = new SqliteConnection("Data Source=" + Path.Combine(app.Phone.DataDir, "Documents", "MyDB.sqlite") + ";Pooling=false");
            c.Open();
            using var q = c.CreateCommand();
            q.CommandText = sql;
            return q.ExecuteScalar()?.ToString();
        }

        static string Field(TestApp app, string menu, string comment, string field)
        {
            lock (app.Router.Menus) return app.Router.Menus[menu].Single(r => r.GetValueOrDefault("comment") == comment)[field];
        }

        static string Voucher(TestApp app) => app.Run("group elvmenu 1", "child elvmenu 1 2", "tab tablayout 1");

        [Fact]
        public void SingleUserCreateEditDisableEnablePayDelete()
        {
            using var app = new TestApp();
            Voucher(app);
            Assert.Contains("vc1003 / vc1003", app.Screen);
            var s = app.Run("click dynamicButton31", "type username budi", "click btn_update_vsused");
            Assert.Contains("txtcomment EditText \"\" hint=\"COMMENT\" error=\"Cannot empty\"", s);
            app.Run("type txtcomment budi", "type txtharga 5000", "type txtnohp 0812", "select txtprofile 1", "click btn_update_vsused", "back");
            s = app.Run("click btnrefresh");
            Assert.Contains("[4] budi / budi | 1hour | budi", s);
            s = app.Run("item list_view 4", "click dbtn1", "type txtcomment budi2", "click btn_update_vsused", "back", "back", "click btnrefresh");
            Assert.Contains("[4] budi / budi | 1hour | budi2", s);
            app.Run("item list_view 4", "click dbtn4");
            Assert.Equal("true", Field(app, "/ip/hotspot/user", "budi2", "disabled"));
            s = app.Run("item list_view 4", "click dbtn6");
            Assert.Contains("toast: Payment Process Success", s);
            Assert.Equal("false", Field(app, "/ip/hotspot/user", "budi2", "disabled"));
            Assert.Equal("5000", Db(app, "SELECT harga FROM laporan WHERE tipe='single'"));
            Assert.Equal("1", Db(app, "SELECT bayar FROM usermanager WHERE comment='budi2'"));
            s = app.Run("item list_view 4", "click dbtn2");
            Assert.DoesNotContain("budi", s);
            Assert.Equal("0", Db(app, "SELECT count(*) FROM usermanager"));
        }
    }
}
