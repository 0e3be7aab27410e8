// Stands in for Android.Content.Res.AssetManager: the app's Assets/ folder copied beside it.
using System;
using System.IO;

namespace Android.Content.Res;

public sealed class AssetManager : Java.Lang.Object
{
    internal static readonly AssetManager App = new AssetManager();

    AssetManager() { }

    public Stream Open(string fileName) => File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Assets", fileName));
}
