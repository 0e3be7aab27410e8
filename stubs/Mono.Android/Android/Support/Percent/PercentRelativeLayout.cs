// Stand-in for the percent library's PercentRelativeLayout (Android.Support.Percent).
using Android.Content;
using Android.Widget;

namespace Android.Support.Percent
{
    public class PercentRelativeLayout : RelativeLayout
    {
        public PercentRelativeLayout(Context context) : base(context) { }
    }
}
