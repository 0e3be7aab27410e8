// Stands in for tik4net's API wire format (shared with stubs/routeros): length-prefixed words, a sentence ends with an empty word.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace tik4net
{
    /// <summary>
    /// Each word goes out as a 1 to 5 byte length prefix followed by its UTF-8 bytes; for example,
    /// a 200-byte word gets the prefix 0x80 0xC8. Read reverses this, and Fields keeps only
    /// =name=value words, with later duplicates winning.
    /// </summary>
    static class ApiWords
    {
        public static void Write(Stream s, IEnumerable<string> words)
        {
            foreach (var w in words.Append(""))
            {
                var b = Encoding.UTF8.GetBytes(w);
                long n = b.Length;
                int k = n < 0x80 ? 1 : n < 0x4000 ? 2 : n < 0x200000 ? 3 : n < 0x10000000 ? 4 : 5;
                if (k == 5) s.WriteByte(0xF0);
                else n |= new[] { 0L, 0, 0x8000, 0xC00000, 0xE0000000 }[k];
                for (int i = System.Math.Min(k, 4) - 1; i >= 0; i--) s.WriteByte((byte)(n >> 8 * i));
                s.Write(b);
            }
            s.Flush();
        }

        // The next sentence, or null when the peer has closed the connection.
        public static List<string> Read(Stream s)
        {
            var words = new List<string>();
            while (true)
            {
                int b = s.ReadByte();
                if (b < 0) return null;
                int extra = (b & 0x80) == 0 ? 0 : (b & 0xC0) == 0x80 ? 1 : (b & 0xE0) == 0xC0 ? 2 : (b & 0xF0) == 0xE0 ? 3 : 4;
                int n = extra == 4 ? 0 : b & (0xFF >> (extra + 1));
                for (int i = 0; i < extra; i++)
                {
                    int c = s.ReadByte();
                    if (c < 0) throw new EndOfStreamException();
                    n = n << 8 | c;
                }
                if (n == 0) return words;
                var buf = new byte[n];
                s.ReadExactly(buf);
                words.Add(Encoding.UTF8.GetString(buf));
            }
        }

        // The =name=value words of a sentence as a dictionary.
        public static Dictionary<string, string> Fields(IEnumerable<string> words)
        {
            var d = new Dictionary<string, string>();
            foreach (var w in words)
            {
                int i = w.Length > 1 && w[0] == '=' ? w.IndexOf('=', 1) : -1;
                if (i > 0) d[w.Substring(1, i - 1)] = w.Substring(i + 1);
            }
            return d;
        }
    }
}
