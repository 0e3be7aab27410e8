// Stands in for Android's SharedPreferences: a map kept in $HOME/shared_prefs/<name>.xml, in Android's file format.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.Content;

public interface ISharedPreferences
{
    string GetString(string key, string defValue);
    bool GetBoolean(string key, bool defValue);
    ISharedPreferencesEditor Edit();
}

public interface ISharedPreferencesEditor
{
    ISharedPreferencesEditor PutString(string key, string value);
    ISharedPreferencesEditor PutBoolean(string key, bool value);
    bool Commit();
}

// One instance per file, as Android keeps them, so every reader sees every commit.
sealed class SharedPreferences : ISharedPreferences
{
    static readonly Dictionary<string, SharedPreferences> open = new();
    readonly string file;
    readonly Dictionary<string, object> map = new();

    SharedPreferences(string file)
    {
        this.file = file;
        if (File.Exists(file))
            foreach (var e in XDocument.Load(file).Root.Elements())
                map[(string)e.Attribute("name")] = e.Name == "boolean" ? (bool)e.Attribute("value") : e.Value;
    }

    internal static SharedPreferences Get(string name)
    {
        var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "shared_prefs", name + ".xml");
        lock (open) return open.TryGetValue(file, out var p) ? p : open[file] = new SharedPreferences(file);
    }

    object Value(string key) { lock (map) return map.GetValueOrDefault(key); }

    /// <summary>
    /// Whenever the stored value is not a string, the default comes back; Android's getString
    /// throws ClassCastException instead.
    /// </summary>
    public string GetString(string key, string defValue) => Value(key) as string ?? defValue;
    /// <summary>
    /// Likewise a stored non-boolean gives the default here, where Android's getBoolean throws
    /// ClassCastException.
    /// </summary>
    public bool GetBoolean(string key, bool defValue) => Value(key) is bool b ? b : defValue;
    public ISharedPreferencesEditor Edit() => new Editor(this);

    sealed class Editor : ISharedPreferencesEditor
    {
        readonly SharedPreferences prefs;
        readonly Dictionary<string, object> changes = new();

        public Editor(SharedPreferences prefs) => this.prefs = prefs;

        ISharedPreferencesEditor Put(string key, object value) { lock (changes) changes[key] = value; return this; }
        public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
        public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

        public bool Commit()
        {
            var map = prefs.map;
            lock (map)
            {
                lock (changes)
                {
                    foreach (var c in changes)
                        if (c.Value == null) map.Remove(c.Key); else map[c.Key] = c.Value;
                    changes.Clear();
                }
                Directory.CreateDirectory(Path.GetDirectoryName(prefs.file));
                File.WriteAllText(prefs.file, new XElement("map", map.Select(kv => kv.Value is bool
                    ? new XElement("boolean", new XAttribute("name", kv.Key), new XAttribute("value", kv.Value))
                    : new XElement("string", new XAttribute("name", kv.Key), kv.Value))).ToString());
            }
            // A failed write throws out of Commit, where Android's commit returns false.
            return true;
        }
    }
}
