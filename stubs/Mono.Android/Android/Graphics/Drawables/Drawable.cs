// Stand-in for Android.Graphics.Drawables.Drawable of Mono.Android.
namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
    }
}
