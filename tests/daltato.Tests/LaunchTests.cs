// Issue 2 jobs: launch, log in, relaunch.
using Android.App;
using Xunit;

namespace daltato.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void LoginOpensHomeAndRelaunchLogsInByItself()
        {
            using var app = new TestApp(login: false);
            Assert.Contains("== daltato.com.main.act_login", app.Screen);
            app.Login();
            Assert.DoesNotContain("act_login", app.Screen);
            app.Screen = app.Phone.Start();
            Assert.DoesNotContain("act_login", app.Screen);
        }
    }
}
