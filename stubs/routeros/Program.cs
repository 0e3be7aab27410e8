// Stands in for a MikroTik router: runs RouterServer from the command line.
using System;
using System.IO;
using System.Threading;

namespace routeros
{
    /// <summary>
    /// Reads USER PASSWORD and --port/--seed pairs, seeds the server, prints the port, then sleeps
    /// forever.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: routeros USER PASSWORD [--port N] [--seed FILE]");
                return 2;
            }
            int port = 8728;
            string seed = Path.Combine(AppContext.BaseDirectory, "seed.rsc");
            for (int i = 2; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--seed") seed = args[i + 1];
            }
            var server = new RouterServer(args[0], args[1]);
            server.Seed(seed);
            Console.WriteLine("RouterOS API on 127.0.0.1:" + server.Start(port));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
