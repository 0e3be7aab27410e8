// Stands in for tik4net's connection: the RouterOS API over TCP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;

namespace tik4net
{
    /// <summary>
    /// ConnectionFactory ignores the connection type and returns an ApiConnection. It connects to
    /// ConnectionFactory.ApiPort and logs in with one plain /login. A !trap reply becomes an
    /// InvalidOperationException, and a closed link or a !fatal reply becomes an IOException.
    /// </summary>
    public enum TikConnectionType { Api }

    public interface ITikConnection : IDisposable
    {
        bool IsOpened { get; }
        void Open(string host, string user, string password);
    }

    public static class ConnectionFactory
    {
        public static int ApiPort { get; set; } = 8728;

        public static ITikConnection CreateConnection(TikConnectionType type) => new ApiConnection();
    }

    class ApiConnection : ITikConnection
    {
        TcpClient tcp;
        Stream stream;

        public bool IsOpened { get; private set; }

        public void Open(string host, string user, string password)
        {
            Dispose();
            tcp = new TcpClient(host, ConnectionFactory.ApiPort);
            stream = new BufferedStream(tcp.GetStream());
            try { Call("/login", "=name=" + user, "=password=" + password); }
            catch { Dispose(); throw; }
            IsOpened = true;
        }

        // Sends one command; returns the fields of each !re reply, then those of !done.
        internal List<Dictionary<string, string>> Call(params string[] words)
        {
            if (stream == null) throw new InvalidOperationException("connection is not open");
            ApiWords.Write(stream, words);
            var replies = new List<Dictionary<string, string>>();
            string trap = null;
            while (true)
            {
                var s = ApiWords.Read(stream);
                if (s == null || s[0] == "!fatal")
                {
                    Dispose();
                    throw new IOException("router closed the connection" + (s?.Count > 1 ? ": " + s[1] : ""));
                }
                var f = ApiWords.Fields(s);
                if (s[0] == "!trap") trap ??= f.GetValueOrDefault("message", "");
                else replies.Add(f);
                if (s[0] != "!done") continue;
                if (trap != null) throw new InvalidOperationException(words[0] + ": " + trap);
                return replies;
            }
        }

        public void Dispose()
        {
            IsOpened = false;
            tcp?.Dispose();
            tcp = null;
            stream = null;
        }
    }
}
