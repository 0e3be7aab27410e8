// Stand-in for the support library's ContextCompat (Android.Support.V4.Content), which app files import.
namespace Android.Support.V4.Content
{
    public class ContextCompat : Java.Lang.Object
    {
    }
}
