// Issue 7 jobs: settings, reports, SMS and the demo lists.
using System;
using Xunit;
using Xunit.Abstractions;

namespace daltato.Tests
{
    public class SettingReportTests
    {
        readonly ITestOutputHelper o;
        public SettingReportTests(ITestOutputHelper o) { this.o = o; }

        [Fact]
        public void TmpPrint()
        {
            using var app = new TestApp();
            o.WriteLine(app.Screen);
            Android.App.Host.Send(() => {
                var db = new daltato.com.mod.DBHelper(Android.App.Host.Current);
                foreach (var (v, t, d, h) in new[] { ("iVouc-1", "voucher", 0, 3000.0), ("iVouc-1", "voucher", 0, 3000.0), ("", "static", 0, 50000.0), ("", "single", 0, 5000.0), ("", "single", -1, 7000.0) })
                    db.insertlaporan(new daltato.com.strukture.db.struklaporan(0, "*1", v, t, DateTime.Now.AddMonths(d), h));
                db.insertuser(new daltato.com.strukture.db.strukusermanager(0, "*1", "", "static", "0811", "1", "1", "USER", "andi", "", "", 50000));
                db.insertuser(new daltato.com.strukture.db.strukusermanager(0, "*2", "", "static", "", "1", "1", "USER", "budi", "", "", 50000));
            });
            foreach (var c in System.IO.File.ReadAllLines("/tmp/i7/cmds.txt")) { o.WriteLine(">>> " + c); o.WriteLine(app.Run(c)); }
        }
    }
}
