// Stands in for Android.Content.Res.Resources: the app's resource files copied beside it (Resources/<kind>/<name>.*, Resources/values/strings.xml).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Graphics.Drawables;

namespace Android.Content.Res;

public class Resources : Java.Lang.Object
{
    internal static readonly Resources App = new Resources();
    static readonly string Dir = Path.Combine(AppContext.BaseDirectory, "Resources");
    Dictionary<string, string> strings;

    Resources() { }

    public Stream OpenRawResource(int id)
    {
        var (kind, name) = ResourceNames.Find(id);
        var dir = Path.Combine(Dir, (kind ?? "").ToLowerInvariant());
        var file = name == null || !Directory.Exists(dir) ? null : Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileName(f).Split('.')[0] == name);
        // Unknown ids throw FileNotFoundException here and in GetString and GetDrawable; Android
        // throws Resources.NotFoundException.
        return File.OpenRead(file ?? throw new FileNotFoundException("Resource ID #0x" + id.ToString("x")));
    }

    public string GetString(int id)
    {
        strings ??= XDocument.Load(Path.Combine(Dir, "values", "strings.xml")).Root.Elements("string").ToDictionary(e => (string)e.Attribute("name"), e => e.Value);
        var name = ResourceNames.NameOf("String", id);
        return name != null && strings.TryGetValue(name, out var s) ? s : throw new FileNotFoundException("String resource ID #0x" + id.ToString("x"));
    }

    /// <summary>
    /// The Drawable comes back blank; Android loads the resource.
    /// </summary>
    public Drawable GetDrawable(int id) => ResourceNames.NameOf("Drawable", id) != null ? new Drawable() : throw new FileNotFoundException("Resource ID #0x" + id.ToString("x"));
}
