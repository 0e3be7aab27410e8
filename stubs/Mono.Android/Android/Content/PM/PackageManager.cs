// Stands in for Android.Content.PM.PackageManager: knows only this app's package, from the AndroidManifest.xml copied beside the app.
using System;
using System.IO;
using System.Xml.Linq;

namespace Android.Content.PM;

public enum PackageInfoFlags { }

public class PackageInfo : Java.Lang.Object
{
    public string PackageName { get; init; }
    public string VersionName { get; init; }
}

public class PackageManager : Java.Lang.Object
{
    public class NameNotFoundException : Exception
    {
        public NameNotFoundException(string name) : base(name) { }
    }

    internal static readonly PackageManager App = new PackageManager();
    PackageInfo own;

    PackageManager() { }

    internal PackageInfo Own => own ??= Load(XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml")).Root);

    static PackageInfo Load(XElement m) => new PackageInfo
    {
        PackageName = (string)m.Attribute("package"),
        VersionName = (string)m.Attribute(XNamespace.Get("http://schemas.android.com/apk/res/android") + "versionName"),
    };

    /// <summary>
    /// Only this app's own package is known and flags are ignored; Android also finds other
    /// installed packages.
    /// </summary>
    public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) =>
        packageName == Own.PackageName ? Own : throw new NameNotFoundException(packageName);
}
