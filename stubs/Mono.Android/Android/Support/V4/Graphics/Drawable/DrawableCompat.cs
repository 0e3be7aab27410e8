// Stand-in for the support library's DrawableCompat (Android.Support.V4.Graphics.Drawable), which app files import.
namespace Android.Support.V4.Graphics.Drawable
{
    public sealed class DrawableCompat : Java.Lang.Object
    {
    }
}
