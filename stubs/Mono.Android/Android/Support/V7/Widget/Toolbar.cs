// Stand-in for the AppCompat library's Toolbar and PopupMenu (Android.Support.V7.Widget).
using Android.Content;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
    }

    public class PopupMenu : Java.Lang.Object
    {
    }
}
