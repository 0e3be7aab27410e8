// Jobs: the jsoup binding over the JVM (the example, a fetch, the app's store check).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Xunit;

namespace daltato.Tests
{
    public class JsoupTests
    {
        const string Html = "<html><body><div itemprop=softwareVersion>1.5</div><p>one</p><p>two <b>bold</b></p></body></html>";

        /// <summary>
        /// Port 0 lets the OS pick a free port, and stopping the listener releases it. The port is
        /// only known to be free at that moment.
        /// </summary>
        static int FreePort()
        {
            var t = new TcpListener(IPAddress.Loopback, 0);
            t.Start();
            int port = ((IPEndPoint)t.LocalEndpoint).Port;
            t.Stop();
            return port;
        }

        [Fact]
        public void ExamplePrintsTheTextsOfWhatTheQuerySelects()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, Html);
            string Example(string query)
            {
                var output = new StringWriter();
                var stdout = Console.Out;
                Console.SetOut(output);
                // Runs the example assembly's entry point in this process with the file and the
                // query, and requires it to return 0. The finally block restores Console.Out even
                // when the call throws.
                try { Assert.Equal(0, (int)Assembly.Load("example").EntryPoint.Invoke(null, new object[] { new[] { file, query } })); }
                finally { Console.SetOut(stdout); }
                // Dropping \r lets the expected strings use \n on any OS.
                return output.ToString().Replace("\r", "");
            }
            Assert.Equal("1.5\n", Example("div[itemprop=softwareVersion]"));
            // The text of an element includes its descendants, so "two <b>bold</b>" prints as "two
            // bold".
            Assert.Equal("one\ntwo bold\n", Example("p"));
            // A query that matches nothing prints nothing at all.
            Assert.Equal("", Example("table"));
            File.Delete(file);
        }

        [Fact]
        public void ConnectGetsAPageAndARefusedConnectionThrowsTheJavaException()
        {
            int port = FreePort();
            using var server = new HttpListener();
            server.Prefixes.Add($"http://127.0.0.1:{port}/");
            server.Start();
            // The server answers exactly one request and then stops serving.
            Task.Run(() =>
            {
                var c = server.GetContext();
                var body = Encoding.UTF8.GetBytes(Html);
                c.Response.ContentType = "text/html";
                c.Response.OutputStream.Write(body);
                c.Response.Close();
            });
            var doc = Org.Jsoup.Jsoup.Connect($"http://127.0.0.1:{port}/").Get();
            Assert.Equal("1.5", doc.Select("div[itemprop=softwareVersion]").First().OwnText());

            // Nothing listens on a second fresh port, so the connection is refused. The binding
            // raises this as Java.Lang.Throwable, whose message names the Java exception class.
            var e = Assert.Throws<Java.Lang.Throwable>(() => Org.Jsoup.Jsoup.Connect($"http://127.0.0.1:{FreePort()}/").Get());
            Assert.Contains("java.net.ConnectException", e.Message);
        }

        [Fact]
        public void StoreCheckFailsQuietly()
        {
            int errors;
            // Host.Errors is read under its lock; the count taken before launch must be unchanged
            // after it.
            lock (Host.Errors) errors = Host.Errors.Count;
            using var app = new TestApp(login: false);
            Assert.Contains("== daltato.com.main.act_login", app.Screen);
            lock (Host.Errors) Assert.Equal(errors, Host.Errors.Count);
            // The store check still writes an "update" entry to the app's preferences file.
            Assert.Contains("name=\"update\"", File.ReadAllText(Directory.GetFiles(Path.Combine(app.Phone.DataDir, "shared_prefs"))[0]));
        }
    }
}
