// Issue 4 jobs: home, drawer, log, interface, firewall, admin check.
using Xunit;
using Xunit.Abstractions;

namespace daltato.Tests
{
    public class HomeTests
    {
        readonly ITestOutputHelper o;
        public HomeTests(ITestOutputHelper o) => this.o = o;

        // Fills the admin data on the settings screen home sends to, then opens home from the drawer.
        static string Home(TestApp app) =>
            app.Run("tab tablayout 1", "click btn_admin_proses", "type edt_admin_nama Budi", "type edt_admin_hp 0812",
                "type edt_admin_alamat Jl", "type edt_admin_wifi WIFI", "click btn_admin_proses", "group elvmenu 0", "wait");

        [Fact]
        public void TmpPrint()
        {
            using var app = new TestApp();
            o.WriteLine(Home(app));
            foreach (var (g, c) in new[] { (1, 0), (1, 1), (1, 2), (1, 3), (1, 4), (2, 0), (2, 1), (2, 2), (2, 3), (0, -1), (3, -1) })
            {
                var s = app.Run("start daltato.com.main.act_frag_index", "group expandableListView " + g, c >= 0 ? "child expandableListView " + g + " " + c : "wait", "wait");
                o.WriteLine($"### {g} {c}\n" + (g == 1 && (c == 0 || c == 4) || g > 2 ? s : s.Split('\n')[0]));
            }
        }
    }
}
