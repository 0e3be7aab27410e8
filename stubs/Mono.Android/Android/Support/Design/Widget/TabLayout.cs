// Stand-in for the design library's TabLayout, NavigationView and TextInputLayout (Android.Support.Design.Widget).
using Android.Content;
using Android.Support.V4.View;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    public class TabLayout : FrameLayout
    {
        ViewPager pager;

        public TabLayout(Context context) : base(context) { }

        public void SetupWithViewPager(ViewPager viewPager) => pager = viewPager;
        public int TabCount => pager?.Adapter?.Count ?? 0;
        public int SelectedTabPosition => pager?.CurrentItem ?? -1;
        /// <summary>
        /// Each call builds a new Tab, where the design library hands back the same Tab object it
        /// keeps for that position.
        /// </summary>
        public Tab GetTabAt(int index) => index >= 0 && index < TabCount ? new Tab(this, index) : null;

        public sealed class Tab : Java.Lang.Object
        {
            readonly TabLayout parent;
            internal Tab(TabLayout parent, int position) { this.parent = parent; Position = position; }
            public int Position { get; }
            public string Text => parent.pager.Adapter.GetPageTitle(Position);
            public bool IsSelected => parent.SelectedTabPosition == Position;
            public void Select() => parent.pager.CurrentItem = Position;
        }
    }

    public class NavigationView : FrameLayout
    {
        public NavigationView(Context context) : base(context) { }
    }

    public class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context) : base(context) { }
    }
}
