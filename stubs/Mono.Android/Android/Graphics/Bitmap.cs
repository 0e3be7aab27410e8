// Stand-in for Android.Graphics.Bitmap of Mono.Android.
namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
    }
}
