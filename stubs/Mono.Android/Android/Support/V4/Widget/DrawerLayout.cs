// Stand-in for the support library's DrawerLayout (Android.Support.V4.Widget): the first child is the content, the others the drawer.
using Android.Content;
using Android.Views;

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public DrawerLayout(Context context) : base(context) { }

        public void SetDrawerListener(IDrawerListener listener) { }

        public interface IDrawerListener { }
    }
}
