// Platform members of Android.Content.Context: resources, assets, the package, system services, the content resolver.
using Android.Content.PM;
using Android.Content.Res;
using Android.Print;
using Android.Telephony;
using Android.Views;

namespace Android.Content;

public abstract partial class Context
{
    public const string TelephonyService = "phone";
    public const string PrintService = "print";
    public const string LayoutInflaterService = "layout_inflater";

    public Resources Resources => Resources.App;
    public AssetManager Assets => AssetManager.App;
    public PackageManager PackageManager => PackageManager.App;
    public string PackageName => PackageManager.App.Own.PackageName;
    public ContentResolver ContentResolver => ContentResolver.App;

    public string GetString(int resId) => Resources.GetString(resId);

    public Java.Lang.Object GetSystemService(string name) => name switch
    {
        TelephonyService => new TelephonyManager(),
        PrintService => new PrintManager(),
        LayoutInflaterService => LayoutInflater.From(this),
        _ => null,
    };
}

// Stands in for Android.Content.ContentResolver: the handle the settings provider is read through.
public sealed class ContentResolver : Java.Lang.Object
{
    internal static readonly ContentResolver App = new ContentResolver();

    ContentResolver() { }
}
