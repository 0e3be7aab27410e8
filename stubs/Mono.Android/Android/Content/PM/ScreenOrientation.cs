// Stand-in for Android.Content.PM.ScreenOrientation of Mono.Android.
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Landscape = 0,
        Portrait = 1,
    }
}
