// Issue 5 jobs: single users, voucher batches and printing, static IP users.
using System.Linq;
using Xunit;
using Xunit.Abstractions;

namespace daltato.Tests
{
    public class VoucherTests
    {
        readonly ITestOutputHelper o;
        public VoucherTests(ITestOutputHelper o) { this.o = o; }

        [Fact]
        public void VProbe()
        {
            using var app = new TestApp();
            o.WriteLine(app.Screen);
            o.WriteLine("DATA " + app.Phone.DataDir);
            foreach (var c in System.IO.File.ReadAllLines("/tmp/v5/cmds.txt"))
            {
                if (c.StartsWith("#menu "))
                {
                    lock (app.Router.Menus)
                        foreach (var row in app.Router.Menus[c.Substring(6)]) o.WriteLine(string.Join(" ", row.Select(kv => kv.Key + "=" + kv.Value)));
                    continue;
                }
                var r = app.Run(c.TrimStart('!'));
                o.WriteLine(">>> " + c);
                foreach (var l in r.Split('\n'))
                    if (c.StartsWith("!") || l.Contains("toast:") || l.StartsWith("?") || l.Contains("dialog") || l.StartsWith("==")) o.WriteLine(l);
            }
        }
    }
}
