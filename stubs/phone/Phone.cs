// The phone: runs the app in the Android stand-in, shows its screen as text and takes a user's commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content.Res;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Telephony;
using AlertDialog = Android.App.AlertDialog;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Phone
{
    public class Phone
    {
        Assembly app;
        int errorsSeen, intentsSeen, smsSeen;

        // As on a phone, an activity that isn't exported can't be started from outside: `start` takes the
        // launcher and the activities that nothing in the app starts.
        static readonly string[] Exported = { "daltato.com.main.act_new", "daltato.com.main.ThreeLevelExpandableListView", "daltato.com.hotspot.act_hotspot_user_tabs" };

        public Phone(string dataDir = null) { DataDir = dataDir ?? Path.Combine(Path.GetTempPath(), "phone-" + Guid.NewGuid().ToString("N").Substring(0, 8)); }

        public string DataDir { get; }
        public bool Done { get; private set; }

        // Sets HOME to the data folder, then starts the app's launcher activity as Android does.
        public string Start()
        {
            Directory.CreateDirectory(Path.Combine(DataDir, "Documents"));
            Environment.SetEnvironmentVariable("HOME", Path.GetFullPath(DataDir));
            app = Assembly.Load("daltato");
            lock (Host.Errors) errorsSeen = Host.Errors.Count;
            lock (Host.Intents) intentsSeen = Host.Intents.Count;
            lock (SmsManager.Sent) smsSeen = SmsManager.Sent.Count;
            Host.TakeToasts();
            Host.Start(app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
            return Settle(null);
        }

        public string Screen() => Host.Send(Draw);

        public string Run(string line)
        {
            var w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) return Screen();
            string rest = line.Trim().Substring(w[0].Length).Trim();
            string err;
            try { err = Do(w[0], w, rest); }
            catch (Exception e) { Console.Error.WriteLine(e); err = "error: " + Brief(e); }
            // A wait passes 1000 ms and a 120000 ms limit to Host.WaitIdle, and any other command
            // passes 300 and 30000; a false result puts (still busy) above the screen.
            return Done ? "" : Settle(err, w[0] == "wait" ? 1000 : 300);
        }

        string Settle(string err, int quietMs = 300)
        {
            bool idle = Host.WaitIdle(quietMs, quietMs > 300 ? 120000 : 30000);
            return (err != null ? "? " + err + "\n" : "") + (idle ? "" : "(still busy)\n") + Screen();
        }

        string Do(string cmd, string[] w, string rest)
        {
            switch (cmd)
            {
                case "show": case "wait": return null;
                case "quit": Done = true; return null;
                case "back": Host.Back(); return null;
                case "start":
                    var t = rest == "" ? null : app.GetType(rest);
                    if (t == null || !typeof(Activity).IsAssignableFrom(t)) return "no activity " + rest;
                    if (!Exported.Contains(rest) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher != true) return rest + " is not exported: only the app starts it";
                    Host.Start(t);
                    return null;
            }
            if (!"type click item group child select tab check".Split(' ').Contains(cmd)) return "unknown command: " + cmd;
            if (w.Length < 2) return cmd + " needs a view id";
            string id = cmd == "click" ? rest : w[1];
            var v = Host.Send(() => Find(id));
            if (v == null) return cmd == "click" && Host.Send(() => ClickButton(id)) ? null : "no view " + id + (Host.TopDialog != null ? " in the dialog" : "");
            if (!v.Enabled) return id + " is disabled";
            int N(int i) => w.Length > i && int.TryParse(w[i], out int n) ? n : throw new ArgumentException("a number is missing");
            switch (cmd)
            {
                case "type" when v is TextView tv:
                    Host.Send(() => tv.Type(rest.Length > w[1].Length ? rest.Substring(w[1].Length).TrimStart() : ""));
                    return null;
                case "click" or "check": // no widget of the app is checkable: a check is a tap
                    return Host.Send(v.PerformClick) ? null : "nothing happens";
                case "item" or "select" when v is Spinner s: return Select(s, N(2));
                case "item" when v is AdapterView l and not ExpandableListView:
                    int r = N(2);
                    if (r < 0 || r >= l.Count) return "no row " + r;
                    Host.Send(() => l.ClickItem(r));
                    return null;
                case "group" or "child" when v is ExpandableListView e:
                    // For example, "child 0 1 2 3" gives at = {0,1,2,3} and k = 2: the loop enters
                    // the list held by child 0 1, then clicks child 2 3 of that list. Likewise
                    // "group 0 1 2" enters child 0 1 and clicks group 2. Words that are not
                    // numbers become -1 and fail the range checks.
                    int[] at = w.Skip(2).Select(x => int.TryParse(x, out int n) ? n : -1).ToArray();
                    int k = cmd == "group" ? 1 : 2, i = 0;
                    if (at.Length < k || (at.Length - k) % 2 == 1) throw new ArgumentException("a number is missing");
                    // Leading "g c" pairs lead into the list that a child row holds.
                    for (; i < at.Length - k; i += 2)
                        if (!HasChild(e, at[i], at[i + 1]) || (e = Host.Send(() => e.ChildView(at[i], at[i + 1])) as ExpandableListView) == null) return "no list in child " + at[i] + " " + at[i + 1];
                    int g = at[i], c = k == 2 ? at[i + 1] : 0;
                    if (k == 1 && (g < 0 || g >= Groups(e))) return "no group " + g;
                    if (k == 2 && !HasChild(e, g, c)) return "no child " + g + " " + c;
                    Host.Send(() => { if (k == 1) e.ClickGroup(g); else e.ClickChild(g, c); });
                    return null;
                case "tab" when v is TabLayout tl:
                    var tab = Host.Send(() => tl.GetTabAt(N(2)));
                    if (tab == null) return "no tab " + w[2];
                    Host.Send(tab.Select);
                    return null;
                case "tab" when v is ViewPager p:
                    int pg = N(2);
                    if (pg < 0 || pg >= (p.Adapter?.Count ?? 0)) return "no page " + pg;
                    Host.Send(() => p.CurrentItem = pg);
                    return null;
            }
            return cmd + " does not apply to " + id + " (" + v.GetType().Name + ")";
        }

        static string Select(Spinner s, int n)
        {
            if (n < 0 || n >= s.Count) return "no row " + n;
            Host.Send(() => s.SetSelection(n));
            return null;
        }

        static int Groups(ExpandableListView e) => Host.Send(() => e.ExpandableListAdapter?.GroupCount ?? 0);

        static bool HasChild(ExpandableListView e, int g, int c) => g >= 0 && g < Groups(e) && c >= 0 && c < Host.Send(() => e.ExpandableListAdapter.GetChildrenCount(g));

        static bool ClickButton(string text)
        {
            if (Host.TopDialog is not AlertDialog d || !d.Buttons.Contains(text)) return false;
            d.ClickButton(text);
            return true;
        }

        // The views a user can touch: an open dialog's, else the activity's.
        static View Find(string name)
        {
            var root = Host.TopDialog != null ? Host.TopDialog.ContentView : Host.Current?.ContentView;
            return root == null ? null : Visible(root, 0).Select(x => x.View).FirstOrDefault(v => Name(v) == name);
        }

        /// <summary>
        /// A hidden view drops its whole subtree. A ViewPager yields only its current page, and an
        /// AdapterView's children are skipped because Rows lists them through the adapter.
        /// </summary>
        static IEnumerable<(View View, int Depth)> Visible(View v, int depth)
        {
            if (v.Visibility != ViewStates.Visible) yield break;
            yield return (v, depth);
            IEnumerable<View> children = v switch
            {
                ViewPager p => p.CurrentPage != null ? new[] { p.CurrentPage } : Array.Empty<View>(),
                AdapterView => Array.Empty<View>(),
                ViewGroup g => g.Children,
                _ => Array.Empty<View>(),
            };
            foreach (var c in children) foreach (var x in Visible(c, depth + 1)) yield return x;
        }

        static string Name(View v) => v.Id == View.NoId ? null : v.Id == Android.Resource.Id.Text1 ? "text1" : ResourceNames.NameOf("Id", v.Id);

        string Draw()
        {
            var sb = new StringBuilder();
            var a = Host.Current;
            string title = a == null ? null : (a as AppCompatActivity)?.SupportActionBar?.Title ?? a.GetType().GetCustomAttribute<ActivityAttribute>()?.Label;
            sb.Append("== ").AppendLine(a == null ? "(home screen)" : a.GetType().FullName + (string.IsNullOrEmpty(title) ? "" : " \"" + title + "\""));
            foreach (var t in Host.TakeToasts()) sb.Append("toast: ").AppendLine(t.Text);
            lock (Host.Intents) for (; intentsSeen < Host.Intents.Count; intentsSeen++) sb.Append("intent: ").AppendLine(Host.Intents[intentsSeen].ToString());
            lock (SmsManager.Sent) for (; smsSeen < SmsManager.Sent.Count; smsSeen++) sb.Append("sms to ").Append(SmsManager.Sent[smsSeen].To).Append(": ").AppendLine(Esc(SmsManager.Sent[smsSeen].Text));
            lock (Host.Errors) for (; errorsSeen < Host.Errors.Count; errorsSeen++) sb.Append("error: ").AppendLine(Brief(Host.Errors[errorsSeen]));
            foreach (var d in Host.Dialogs.Where(Host.OnScreen))
            {
                sb.Append("-- dialog \"").Append(d.Title).AppendLine("\"");
                if (d is AlertDialog ad && ad.Message != null) sb.Append("  ").AppendLine(ad.Message);
                if (d.ContentView != null) Tree(sb, d.ContentView, 1);
                if (d is AlertDialog ab && ab.Buttons.Any()) sb.Append("  buttons: ").AppendLine(string.Join(" ", ab.Buttons.Select(b => "[" + b + "]")));
                sb.AppendLine("--");
            }
            if (a?.ContentView != null) Tree(sb, a.ContentView, 0);
            return sb.ToString();
        }

        static void Tree(StringBuilder sb, View root, int depth0)
        {
            foreach (var (v, d) in Visible(root, depth0))
            {
                string pad = new string(' ', 2 * d);
                try { sb.AppendLine(pad + Describe(v)); Rows(sb, v, pad + "  "); }
                catch (Exception e) { sb.Append(pad).Append("  error: ").AppendLine(Brief(e)); }
            }
        }

        // A list's rows as the screen shows them (through its adapter), or a page's text.
        static void Rows(StringBuilder sb, View v, string pad)
        {
            switch (v)
            {
                case ExpandableListView e when e.ExpandableListAdapter != null:
                    Expandable(sb, e, pad, "");
                    break;
                case Spinner s when s.Adapter != null:
                    for (int i = 0; i < s.Adapter.Count; i++)
                        sb.Append(pad).Append(i == s.SelectedItemPosition ? "* [" : "  [").Append(i).Append("] ").AppendLine(Texts(() => s.Adapter.GetDropDownView(i, null, s)));
                    break;
                case ListView l when l.Adapter != null:
                    for (int i = 0; i < l.Adapter.Count; i++)
                        sb.Append(pad).Append('[').Append(i).Append("] ").AppendLine(Texts(() => l.Adapter.GetView(i, null, l)));
                    break;
                case WebView wv when wv.Html != null:
                    foreach (var l in HtmlText(wv.Html)) sb.Append(pad).AppendLine(l);
                    break;
            }
        }

        // Groups, and the children of the open ones; a child row that holds a list shows that list, its rows led by "g c".
        static void Expandable(StringBuilder sb, ExpandableListView e, string pad, string path)
        {
            var ea = e.ExpandableListAdapter;
            for (int g = 0; g < ea.GroupCount; g++)
            {
                bool open = e.IsGroupExpanded(g);
                sb.Append(pad).Append(open ? "- [" : "+ [").Append(path).Append(g).Append("] ").AppendLine(Texts(() => ea.GetGroupView(g, open, null, e)));
                if (open) for (int c = 0, n = ea.GetChildrenCount(g); c < n; c++)
                {
                    string at = pad + "    [" + path + g + " " + c + "] ";
                    try
                    {
                        var cv = e.ChildView(g, c);
                        if (cv is ExpandableListView inner && inner.ExpandableListAdapter != null) Expandable(sb, inner, pad + "    ", path + g + " " + c + " ");
                        else sb.Append(at).AppendLine(Texts(() => cv));
                    }
                    catch (Exception x) { sb.Append(at).AppendLine("error: " + Brief(x)); }
                }
            }
        }

        // The text a person reads on the page: a line per block, table cells joined by " | ".
        static IEnumerable<string> HtmlText(string html)
        {
            const RegexOptions o = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            html = Regex.Replace(html, @"<(head|script|style)\b.*?</\1\s*>|<!--.*?-->|\s+", " ", o);
            html = Regex.Replace(html, @"</t[dh]\s*>", "\t", o);
            html = Regex.Replace(html, @"<(br|hr|/?(p|div|tr|table|h\d|li|ul|ol|pre|center|title|body))\b[^>]*>", "\n", o);
            // Cell ends become tabs and block tags become newlines before the remaining tags are
            // stripped and entities decoded, so "<tr><td>a</td><td>b</td></tr>" yields "a | b".
            html = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", ""));
            foreach (var line in html.Split('\n'))
            {
                string s = string.Join(" | ", line.Split('\t').Select(c => c.Trim()).Where(c => c != ""));
                if (s != "") yield return s;
            }
        }

        static string Describe(View v)
        {
            var sb = new StringBuilder();
            string name = Name(v);
            if (name != null) sb.Append(name).Append(' ');
            sb.Append(v.GetType().Name);
            if (v is TextView t)
            {
                sb.Append(" \"").Append(Esc(t.Text)).Append('"');
                if (!string.IsNullOrEmpty(t.Hint)) sb.Append(" hint=\"").Append(Esc(t.Hint)).Append('"');
                if (t.Error != null) sb.Append(" error=\"").Append(Esc(t.Error)).Append('"');
            }
            else if (v.HasClickHandler) sb.Append(" clickable");
            if (v is WebView w && w.Html == null && w.Url != null) sb.Append(" url=\"").Append(w.Url).Append('"');
            if (!v.Enabled) sb.Append(" enabled=false");
            if (v.Parent is DrawerLayout dl && dl.GetChildAt(0) != v) sb.Append(" (drawer)");
            if (v is TabLayout tl)
                for (int i = 0; i < tl.TabCount; i++) { var tab = tl.GetTabAt(i); sb.Append(' ').Append(i).Append(":\"").Append(tab.Text).Append(tab.IsSelected ? "\"*" : "\""); }
            if (v is ViewPager p && p.Adapter != null) sb.Append(" page ").Append(p.CurrentItem).Append(" of ").Append(p.Adapter.Count).Append(" \"").Append(p.Adapter.GetPageTitle(p.CurrentItem)).Append('"');
            return sb.ToString();
        }

        // The texts a list row shows: its visible TextViews', in order.
        static string Texts(Func<View> row)
        {
            try
            {
                var v = row();
                return v == null ? "" : string.Join(" | ", Visible(v, 0).Select(x => (x.View as TextView)?.Text).Where(s => !string.IsNullOrWhiteSpace(s)).Select(Esc));
            }
            catch (Exception e) { return "error: " + Brief(e); }
        }

        static string Esc(string s) => s?.Replace("\n", "\\n");

        static string Brief(Exception e)
        {
            string at = e.StackTrace?.Split('\n').FirstOrDefault()?.Trim();
            return e.GetType().FullName + ": " + e.Message + (at != null ? " (" + at + ")" : "");
        }
    }
}
