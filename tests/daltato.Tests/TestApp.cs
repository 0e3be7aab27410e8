// Test helper: the router stand-in on a free port and the phone with a fresh data folder, joined as the
// app joins them (the app's own login through the phone).
using System;
using System.IO;
using System.Reflection;
using routeros;
using tik4net;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace daltato.Tests
{
    public sealed class TestApp : IDisposable
    {
        public readonly RouterServer Router = new RouterServer("admin", "admin");
        public readonly Phone.Phone Phone = new Phone.Phone();
        public string Screen;

        public TestApp(bool login = true)
        {
            Router.Seed(Path.Combine(AppContext.BaseDirectory, "seed.rsc"));
            ConnectionFactory.ApiPort = Router.Start(0);
            // As in a new process: DBHelper keeps the database folder of the first launch in a static.
            typeof(daltato.com.mod.DBHelper).GetField("DB_PATH", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, Path.GetFullPath(Path.Combine(Phone.DataDir, "Documents")));
            Screen = Phone.Start();
            if (login) Login();
        }

        public string Run(params string[] commands)
        {
            foreach (var c in commands) Screen = Phone.Run(c);
            return Screen;
        }

        public string Login(string password = "admin") =>
            Run("type edtiplocal 127.0.0.1", "type edtippublic 127.0.0.1", "type edtusername admin",
                "type edtpassword " + password, "click btnproses", "wait");

        public void Dispose() => Router.Stop();
    }
}
