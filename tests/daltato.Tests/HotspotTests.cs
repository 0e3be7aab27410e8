// Issue 5 jobs: dashboard, online hosts, profiles.
using Xunit;
using Xunit.Abstractions;

namespace daltato.Tests
{
    public class HotspotTests
    {
        readonly ITestOutputHelper o;
        public HotspotTests(ITestOutputHelper o) { this.o = o; }

        [Fact]
        public void Probe()
        {
            using var app = new TestApp();
            o.WriteLine(app.Screen);
            foreach (var c in System.IO.File.ReadAllLines("/tmp/h5/cmds.txt"))
            {
                o.WriteLine(">>> " + c);
                o.WriteLine(app.Run(c));
            }
        }
    }
}
