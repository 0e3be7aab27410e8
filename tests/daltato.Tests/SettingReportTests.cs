// Jobs: router and admin settings, report overview and print, SMS, the demo lists.
using System;
using System.IO;
using Android.App;
using daltato.com.mod;
using daltato.com.strukture.db;
using Xunit;

namespace daltato.Tests
{
    /// <summary>
    /// Drives the app through text commands on a TestApp to check router and admin settings, the
    /// monthly sales report and its printout, SMS to customers, and the demo three-level lists.
    /// Each test builds its own TestApp, which points the database folder into a fresh data
    /// directory and logs in unless told not to. Sales writes report rows straight into that
    /// database through DBHelper, so a report test calls it after login and before opening the
    /// report menu. SaveAdmin fills the admin form whose wifi name and phone later show up in
    /// prints and SMS text.
    /// </summary>
    public class SettingReportTests
    {
        // A fresh login lands on the settings screen (no admin phone or wifi name yet).
        static string SaveAdmin(TestApp app, int template = 0) =>
            app.Run("tab tablayout 1", "click btn_admin_proses", "type edt_admin_nama Budi", "type edt_admin_hp 0812",
                "type edt_admin_alamat Jl Mawar", "type edt_admin_wifi NetKu", "select spn_admin_template " + template, "click btn_admin_proses");

        // Sales as the app records them when a user pays: voucher 3000 twice, static 50000, single 5000, and single 7000 last month.
        static void Sales() => Host.Send(() =>
        {
            // DBHelper is built from the host's current context inside Host.Send, so the rows land
            // in the database under the DB_PATH that TestApp set, which the running app also
            // reads.
            var db = new DBHelper(Host.Current);
            // The two voucher rows at 3000 count as one line sold twice, for 6000. The row moved
            // back one month only shows when the range starts a month earlier, and then the total
            // is 6000 + 50000 + 5000 + 7000 = 68000.
            foreach (var (voucher, kind, month, price) in new[] { ("iVouc-1", "voucher", 0, 3000.0), ("iVouc-1", "voucher", 0, 3000.0),
                ("", "static", 0, 50000.0), ("", "single", 0, 5000.0), ("", "single", -1, 7000.0) })
                db.insertlaporan(new struklaporan(0, "*1", voucher, kind, DateTime.Now.AddMonths(month), price));
        });

        [Fact]
        public void RouterSettingsRefuseAnEmptyFieldAndSaveToDatabaseAndPreferences()
        {
            using var app = new TestApp();
            Assert.Contains("== daltato.com.hotspot.act_setting_tab", app.Screen);
            Assert.Contains("edtiplocal EditText \"127.0.0.1\" hint=\"IP LOKAL\" enabled=false", app.Screen);
            // Typing with no text clears the field, so the second click has to be refused with a
            // field error and no success toast.
            var s = app.Run("click btnproses", "type edtiplocal", "click btnproses");
            Assert.Contains("edtiplocal EditText \"\" hint=\"IP LOKAL\" error=\"Cannot empty\"", s);
            Assert.DoesNotContain("Success", s);
            s = app.Run("type edtiplocal 127.0.0.1", "type edtippublic localhost", "click btnproses");
            Assert.Contains("toast: Success Create and Update", s);
            Assert.Contains("edtippublic EditText \"localhost\" hint=\"IP PUBLIC\" enabled=false", s);
            // The saved public address must also reach the preferences file. Only the first file
            // in shared_prefs is read, so this assumes a single preferences file.
            Assert.Contains(">localhost<", File.ReadAllText(Directory.GetFiles(Path.Combine(app.Phone.DataDir, "shared_prefs"))[0]));
        }

        [Fact]
        public void AdminSettingsEndTheHomeRedirectAndPickTheVoucherTemplate()
        {
            using var app = new TestApp();
            // Template index 1 is chosen here, and the print check below expects its number | wifi
            // | user | pass | phone layout.
            Assert.Contains("toast: Success Create and Update", SaveAdmin(app, 1));
            // Once admin settings are saved, opening the first menu group leads to the index
            // screen instead of back to settings.
            Assert.Contains("== daltato.com.main.act_frag_index", app.Run("group elvmenu 0"));
            // Creates a batch of one voucher priced 3000, refreshes, expands the first batch and
            // opens its print screen.
            var s = app.Run("child expandableListView 1 2", "tab tablayout 1", "tab voucher_tabs 1", "click btnaddnew", "type edt_multi_jumlah 1",
                "type edt_multi_harga 3000", "click btn_multi_proses", "click btnrefresh", "group expandableListView1 0", "click btnMessage3b");
            Assert.Contains("== daltato.com.main.act_print", s);
            // \w+ matches the generated username and password, so the test pins only the layout
            // and the saved wifi name and phone.
            Assert.Matches(@"#1 \| NetKu \| User: \w+ \| Pass: \w+ \| 0812", s);
        }

        [Fact]
        public void ReportOverviewShowsThisMonthsSalesByKindAndPriceWithSearch()
        {
            using var app = new TestApp();
            Sales();
            var s = app.Run("group elvmenu 3");
            // Rows group by kind and price: the two 3000 voucher sales become one row with SOLD 2
            // and TOTAL 6000. The \n is literal text in the screen dump.
            Assert.Contains("[0] VOUCHER : 3000\\nPRICE : 3000 SOLD : 2\\nTOTAL : 6000", s);
            Assert.Contains("[1] STATIC : 50000\\nPRICE : 50000 SOLD : 1\\nTOTAL : 50000", s);
            Assert.Contains("[2] SINGLE : 5000\\nPRICE : 5000 SOLD : 1\\nTOTAL : 5000", s);
            // The 7000 sale is dated last month, so the overview's default range leaves it out.
            Assert.DoesNotContain("7000", s);
            // The search filters by kind text, and the filtered list numbers from [0] again.
            s = app.Run("type txt_finduser STATIC");
            Assert.Contains("[0] STATIC : 50000", s);
            Assert.DoesNotContain("VOUCHER : 3000", s);
        }

        [Fact]
        public void ReportPrintShowsTheMonthRangeAndChosenKindWithIndonesianLabels()
        {
            // Login waits so the language spinner on the login screen can be switched first. Index
            // 1 gives the Indonesian HARGA and KUANTITAS headers checked below.
            using var app = new TestApp(login: false);
            app.Run("select spnrbahasa 1");
            app.Login();
            Sales();
            // Start index 1 moves the range back one month, so the 7000 single sale is included
            // and the total reaches 68000.
            var s = app.Run("group elvmenu 3", "tab tablayout 1", "select spn_report_start 1", "click btn_report");
            Assert.Contains("== daltato.com.report.act_report_print", s);
            Assert.Contains("NO | NAME | DETAIL | HARGA | KUANTITAS | TOTAL", s);
            Assert.Contains("voucher 3000 | voucher 3000 | 3000 | 2 | 6000", s);
            Assert.Contains("single 7000 | single 7000 | 7000 | 1 | 7000", s);
            Assert.Contains("TOTAL | 68000", s);
            // Back returns to the report form with the range kept. Type index 1 narrows it to
            // static sales, so only the 50000 row and total remain.
            s = app.Run("back", "select spn_report_tipe 1", "click btn_report");
            Assert.Contains("static 50000 | static 50000 | 50000 | 1 | 50000", s);
            Assert.DoesNotContain("voucher 3000", s);
            Assert.Contains("TOTAL | 50000", s);
        }

        [Fact]
        public void SmsSendsTheChosenMessageToEachCustomerWithAPhone()
        {
            using var app = new TestApp();
            SaveAdmin(app);
            // With no customers yet, sending is refused with a toast instead of an empty run.
            var s = app.Run("child elvmenu 2 1", "tab ip_tabs 2", "click btn_directtosms", "tab tablayout 2", "click btn_sms_send");
            Assert.Contains("toast: No message or customer", s);
            app.Run("child elvmenu 1 3");
            // Two static customers with phone numbers are created. n changes the last MAC byte and
            // IP so the two bindings do not clash.
            foreach (var (name, hp, n) in new[] { ("andi", "0811", 31), ("sari", "0822", 32) })
                app.Run("click btnnewvoucher", "type edtcommentmikrotik " + name, "type edtnohpmikrotik " + hp, "type edtmacstaticmikrotik 3C:A0:67:10:00:" + n,
                    "type edtipaddressmikrotik 10.5.50." + n, "type edtharga 50000", "click btnproses_mikrotik", "back");
            s = app.Run("child list_drawer 2 3");
            Assert.Contains("== daltato.com.sms.act_sms_tab", s);
            // Both customers count as having a phone, and each row reads phone | comment (kind).
            Assert.Contains("txt_sms_total TextView \"CUSTOMERS WITH A PHONE NUMBER : 2\"", s);
            Assert.Contains("0811 | andi (static)", s);
            Assert.Contains("0822 | sari (static)", s);
            // The message tab fills the saved wifi name into its message texts.
            Assert.Contains("txtlistitem2 TextView \"NetKu internet connection normal\"", app.Run("tab tablayout 1"));
            // Message index 3 is the maintenance text. It goes to each listed phone, and the toast
            // reports sent/total as 2/2.
            s = app.Run("tab tablayout 2", "select spn_sms_message 3", "click btn_sms_send");
            const string text = "sory NetKu are maintenance now , for a while there will be internet problem, we will update when the maintenance are finish";
            Assert.Contains("sms to 0811: " + text, s);
            Assert.Contains("sms to 0822: " + text, s);
            Assert.Contains("toast: SMS sent to 2/2", s);
        }

        [Fact]
        public void DemoListsOpenAndExpandTheirThreeLevels()
        {
            using var app = new TestApp(login: false);
            string s = "";
            // The demo fills itself with random counts, some of them 0: open it until the first of each level has items.
            for (int i = 0; i < 50 && !s.Contains("[0 0 0 0 0] Hast 0"); i++)
                s = app.Run("start daltato.com.main.act_new", "group expandable_list_view 0", "group expandable_list_view 0 0 0");
            // A leading "-" marks an expanded row and "+" a collapsed one. The brackets hold the
            // index path through the levels.
            Assert.Contains("- [0] Home 0", s);
            Assert.Contains("- [0 0 0] Host 0", s);
            Assert.Contains("+ [0 0 0 0 0] Hast 0", s);
            // Only the first second-level group is opened, so no sibling path appears.
            Assert.DoesNotContain("[0 1 0]", s);
            // A third-level row without leaves has no children.
            Assert.Equal(0, new daltato.com.main.act_new.TaskListThirdLevelAdapter(null, new() { new daltato.com.strukture.TaskThirdLevel() }).GetChildrenCount(0));
            s = app.Run("start daltato.com.main.ThreeLevelExpandableListView", "group exListView 0", "group exListView 0 0 0", "group exListView 0 0 0 0 2");
            Assert.Contains("- [0 0 0] RA", s);
            Assert.DoesNotContain("[1] RMS", s);
            Assert.Contains("+ [0 0 0 0 1] SONALIKA STATIONERY RA", s);
            Assert.Contains("- [0 0 0 0 2] SHARWAN DOODH RA", s);
            // Expanding the third entry at the fifth level shows its leaves, whose paths are six
            // indexes long.
            Assert.Contains("[0 0 0 0 2 1] 2183", s);
        }
    }
}
