// Issue 6 jobs: monitor access points, modems, single and multi ping, weather.
using System;
using Xunit;
using Xunit.Abstractions;

namespace daltato.Tests
{
    public class MonitorTests
    {
        readonly ITestOutputHelper o;
        public MonitorTests(ITestOutputHelper o) { this.o = o; }

        [Fact]
        public void TmpPrint()
        {
            using var app = new TestApp();
            var cmds = System.IO.File.ReadAllLines("/tmp/i6/cmds.txt");
            foreach (var c in cmds) { o.WriteLine(">>> " + c); o.WriteLine(app.Run(c)); }
        }
    }
}
