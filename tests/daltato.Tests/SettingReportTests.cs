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
            foreach (var c in System.IO.File.ReadAllLines("/tmp/i7/cmds.txt")) { o.WriteLine(">>> " + c); o.WriteLine(app.Run(c)); }
        }
    }
}
