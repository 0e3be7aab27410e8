// Stands in for Android.Net.Uri: a URI kept as its text.
namespace Android.Net;

public sealed class Uri : Java.Lang.Object
{
    readonly string uri;

    Uri(string uri) => this.uri = uri;

    public static Uri Parse(string uriString) => new Uri(uriString);

    public override string ToString() => uri;
}
