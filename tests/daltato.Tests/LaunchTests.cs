// Jobs: launch, log in, relaunch.
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Xunit;

namespace daltato.Tests
{
    public class LaunchTests
    {
        const string Failed = "toast: Gagal login ke mikrotik";

        /// <summary>
        /// Reads the first row of the result and joins its columns with "|", writing "null" for
        /// database nulls.
        /// </summary>
        static string Db(TestApp app, string sql)
        {
            using var c = new SqliteConnection("Data Source=" + Path.Combine(app.Phone.DataDir, "Documents", "MyDB.sqlite") + ";Pooling=false");
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            using var r = cmd.ExecuteReader();
            r.Read();
            return string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => r.IsDBNull(i) ? "null" : r.GetValue(i).ToString()));
        }

        /// <summary>
        /// Single requires the app to keep exactly one preferences file.
        /// </summary>
        static string Prefs(TestApp app) => File.ReadAllText(Directory.GetFiles(Path.Combine(app.Phone.DataDir, "shared_prefs")).Single());

        [Fact]
        public void LaunchLoginAndRelaunch()
        {
            using var app = new TestApp(login: false);
            Assert.Contains("== daltato.com.main.act_login", app.Screen);
            // The failure toast is already on screen at first launch, before any details are
            // typed.
            Assert.Contains(Failed, app.Screen);
            // Device details are stored on first launch, before any login.
            Assert.Equal("unknown|PQ3A.190801.002|Pixel 3", Db(app, "SELECT serialhp, idhp, modelhp FROM setting WHERE id=1"));

            app.Login();
            Assert.DoesNotContain("act_login", app.Screen);
            // After a successful login the credentials and both IPs are stored in the mikrotik
            // row.
            Assert.Equal("admin|admin|127.0.0.1|127.0.0.1", Db(app, "SELECT username, password, iplokal, ippublik FROM mikrotik WHERE id=1"));
            Assert.Contains("<string name=\"PREF_MIKROTIK_IP_LOKAL\">127.0.0.1</string>", Prefs(app));
            Assert.Contains("<string name=\"PREF_MIKROTIK_PING\">lokal</string>", Prefs(app));

            // A relaunch logs in with the stored details and skips the login screen.
            app.Screen = app.Phone.Start();
            Assert.DoesNotContain("act_login", app.Screen);
            Assert.DoesNotContain(Failed, app.Screen);
        }

        [Fact]
        public void EmptyFieldWrongPasswordAndRouterDownGoBackToLogin()
        {
            using var app = new TestApp(login: false);
            // Submitting with an empty local IP flags that field and stays on the login screen.
            Assert.Contains("edtiplocal EditText \"\" hint=\"IP LOKAL\" error=\"Cannot empty\"", app.Run("click btnproses"));

            app.Run("type edtiplocal 127.0.0.1", "type edtippublic 127.0.0.1", "type edtusername admin", "type edtpassword bad");
            app.Run("click btnproses");
            Assert.Contains("== daltato.com.main.act_login", app.Screen);
            Assert.Contains(Failed, app.Screen);
            // A failed login stores nothing, so the mikrotik row stays null.
            Assert.Equal("null|null", Db(app, "SELECT username, iplokal FROM mikrotik WHERE id=1"));

            app.Login();
            // With the router stopped, the saved login fails and the relaunch falls back to the
            // login screen.
            app.Router.Stop();
            app.Screen = app.Phone.Start();
            Assert.Contains("== daltato.com.main.act_login", app.Screen);
            Assert.Contains(Failed, app.Screen);
        }
    }
}
