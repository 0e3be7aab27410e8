// Jobs: monitor access points, modems, single and multi ping through the router, weather.
using System.Text.RegularExpressions;
using Xunit;

namespace daltato.Tests
{
    public class MonitorTests
    {
        /// <summary>
        /// The .invalid top-level domain never resolves, so every ping to Bad ends in the timeout
        /// text.
        /// </summary>
        const string Timeout = "TIMEOUT / RTO / DOWN", Bad = "no.such.host.invalid";

        /// <summary>
        /// Drawer group 2, child 1 is the monitor screen; ip_tabs then picks its tab.
        /// </summary>
        static string Monitor(TestApp app, int tab) => app.Run("group elvmenu 2", "child elvmenu 2 1", "tab ip_tabs " + tab);

        static void Ms(string screen, string row) => Assert.Matches(Regex.Escape(row) + @" \| \d+(\.\d+)? ms \|", screen);

        [Fact]
        public void AccessPointsAddListEditDeleteUpToFour()
        {
            using var app = new TestApp();
            Monitor(app, 0);
            // Saving an empty form flags the NAME field.
            Assert.Contains("editsid EditText \"\" hint=\"NAME\" error=\"Cannot empty\"", app.Run("click button1", "click btnsimpan"));
            app.Run("type editsid ap1", "type editsip 127.0.0.1", "type editsusername u", "type editspassword p", "type editsport 80");
            Assert.Contains("toast: Success Create and Update", app.Run("click btnsimpan"));
            // Three more saves bring the total to four, the limit; ap2 points at the unreachable
            // host.
            app.Run("type editsid ap2", "type editsip " + Bad, "click btnsimpan", "type editsid ap3", "type editsip 127.0.0.1", "click btnsimpan",
                "type editsid ap4", "type editsip 127.0.0.1", "click btnsimpan", "back");
            var s = app.Run("click btnrefresh");
            Ms(s, "ap1 | 127.0.0.1 | MIKROTIK | Monitor YES");
            Assert.Contains("ap2 | " + Bad + " | MIKROTIK | Monitor YES | " + Timeout, s);
            // A fifth add is refused with the donate toast, and the screen stays on the monitor
            // tabs.
            s = app.Run("click button1");
            Assert.Contains("toast: Please donate for pro / premium", s);
            Assert.Contains("== daltato.com.monitor.act_monitor_tab", s);
            // Edits the second row, ap2: spinner index 1 is TPLINK for brand and NO for monitor,
            // and the name becomes ap2x.
            app.Run("item listViewuserhp 1", "click btncustomsatu", "select spnmerk 1", "select spnmonitor 1", "type editsid ap2x", "click btnsimpan", "back");
            s = app.Run("item listViewuserhp 1", "click btncustomsatu");
            Assert.Contains("editsid EditText \"ap2x\"", s);
            Assert.Contains("* [1] TPLINK", s);
            Assert.Contains("* [1] NO", s);
            s = app.Run("back", "click btnrefresh");
            Assert.Contains("ap2x | " + Bad + " | TPLINK | Monitor NO | " + Timeout, s);
            // Deleting row 0 removes ap1 and leaves the rest listed.
            s = app.Run("item listViewuserhp 0", "click btncustomdua");
            Assert.Contains("toast: Delete Success / Berhasil", s);
            Assert.DoesNotContain("ap1 |", s);
            Assert.Contains("ap4 |", s);
            // A delete from the search results shows the whole list again, and a tap then picks from it.
            app.Run("type editText1 ap4", "item listViewuserhp 0", "click btncustomdua");
            // After ap1 and ap4 are gone the list holds ap2x and ap3. Index 1 opening ap3 shows
            // the tap reads the full list again.
            Assert.Contains("editsid EditText \"ap3\"", app.Run("item listViewuserhp 1", "click btncustomsatu"));
        }

        [Fact]
        public void ModemsAddListEditDeleteUpToFourAndLeaveAccessPoints()
        {
            using var app = new TestApp();
            Monitor(app, 0);
            // One access point is made first, so the final check can prove modem changes leave it
            // alone.
            app.Run("click button1", "type editsid ap1", "type editsip 127.0.0.1", "type editsusername u", "type editspassword p", "type editsport 80",
                "click btnsimpan", "back", "tab ip_tabs 1");
            // The modem form flags an empty NAME just as the access point form does.
            Assert.Contains("txt_name EditText \"\" hint=\"NAME\" error=\"Cannot empty\"", app.Run("click btncreate", "click btnsave"));
            app.Run("type txt_name m1", "type txt_ip 127.0.0.1", "type txt_user u", "type txt_pass p", "type txt_port 80");
            Assert.Contains("toast: Success Create and Update", app.Run("click btnsave"));
            // Four modems in total, with m2 on the unreachable host.
            app.Run("type txt_name m2", "type txt_ip " + Bad, "click btnsave", "type txt_name m3", "type txt_ip 127.0.0.1", "click btnsave",
                "type txt_name m4", "type txt_ip 127.0.0.1", "click btnsave", "back");
            var s = app.Run("click btnrefresh");
            Ms(s, "m1 | 127.0.0.1 | MIKROTIK | Monitor YES");
            Assert.Contains("m2 | " + Bad + " | MIKROTIK | Monitor YES | " + Timeout, s);
            // A fifth modem is refused with the same donate toast.
            Assert.Contains("toast: Please donate for pro / premium", app.Run("click btncreate"));
            // Spinner index 1 again picks TPLINK and NO, and m2 is renamed m2x.
            app.Run("item mylist 1", "click btn_proses1", "select spn_merk 1", "select spn_monitor 1", "type txt_name m2x", "click btnsave", "back");
            s = app.Run("item mylist 1", "click btn_proses1");
            Assert.Contains("txt_name EditText \"m2x\"", s);
            Assert.Contains("* [1] TPLINK", s);
            Assert.Contains("* [1] NO", s);
            s = app.Run("back", "click btnrefresh");
            Assert.Contains("m2x | " + Bad + " | TPLINK | Monitor NO | " + Timeout, s);
            // btn_proses2 deletes the tapped row, here m1.
            s = app.Run("item mylist 0", "click btn_proses2");
            Assert.Contains("toast: Delete Success / Berhasil", s);
            Assert.DoesNotContain("m1 |", s);
            Assert.Contains("m4 |", s);
            // The access point saved at the start still pings after all the modem changes.
            Ms(app.Run("tab ip_tabs 0", "click btnrefresh"), "ap1 | 127.0.0.1 | MIKROTIK | Monitor YES");
        }

        [Fact]
        public void SinglePingShowsTheRoutersAverageOrTimeout()
        {
            using var app = new TestApp();
            Monitor(app, 2);
            Assert.Contains("txt_isiip EditText \"\" hint=\"IP / HOST\" error=\"Cannot empty\"", app.Run("click btn_sent"));
            // A reachable host shows the router's ping time in ms.
            Assert.Matches(@"txt_result TextView ""\d+(\.\d+)? ms""", app.Run("type txt_isiip 127.0.0.1", "click btn_sent"));
            // An unreachable host shows the timeout text instead of a time.
            Assert.Contains("txt_result TextView \"" + Timeout + "\"", app.Run("type txt_isiip " + Bad, "click btn_sent"));
        }

        [Fact]
        public void MultiPingAddListEditDeleteUpToFour()
        {
            using var app = new TestApp();
            Monitor(app, 2);
            app.Run("tab tabs 1", "click btn_addping", "type edtname h1", "type edtip 127.0.0.1");
            // Name and IP alone are not enough; the minimum field is required too.
            Assert.Contains("edtminimum EditText \"\" hint=\"MINIMUM\" error=\"Cannot empty\"", app.Run("click btnsimpandata"));
            Assert.Contains("toast: Success Create and Update", app.Run("type edtminimum 10", "click btnsimpandata"));
            // Each string holds a name and an IP separated by a space, split into the two fields.
            foreach (var h in new[] { "h2 " + Bad, "h3 127.0.0.1", "h4 127.0.0.1" })
                app.Run("type edtname " + h.Split(' ')[0], "type edtip " + h.Split(' ')[1], "type edtminimum 10", "click btnsimpandata");
            var s = app.Run("back", "click btnrefresh");
            Ms(s, "h1 | 127.0.0.1 | Min 10");
            Assert.Contains("h2 | " + Bad + " | Min 10 | " + Timeout, s);
            // After four hosts, adding another gives the donate toast.
            Assert.Contains("toast: Please donate for pro / premium", app.Run("click btn_addping"));
            // Row 2 is h3; btn_yes opens it for editing, and the new name and minimum show after
            // refresh.
            app.Run("item lv_custping 2", "click btn_yes", "type edtname h3x", "type edtminimum 20", "click btnsimpandata", "back");
            s = app.Run("click btnrefresh");
            Ms(s, "h3x | 127.0.0.1 | Min 20");
            // btn_no deletes the tapped row, here h1.
            s = app.Run("item lv_custping 0", "click btn_no");
            Assert.Contains("toast: Delete Success / Berhasil", s);
            Assert.DoesNotContain("h1 |", s);
        }

        [Fact]
        public void WeatherTabOpens()
        {
            using var app = new TestApp();
            var s = Monitor(app, 3);
            Assert.Contains("ipl_pager ViewPager page 3 of 4 \"WEATHER\"", s);
            // The weather tab must open without an error line on the screen.
            Assert.DoesNotContain("? error", s);
        }
    }
}
