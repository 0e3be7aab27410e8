/*
 * Feeds a ViewPager from two parallel lists, one of fragments and one of titles, kept at matching
 * indexes so that Count, GetItem and the page title all read the same position.
 */
using System.Collections.Generic;
using Android.Support.V4.App;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Tab pages: the fragments and their titles, in the order they are added.
    /// </summary>
    public class ViewAdapter : FragmentPagerAdapter
    {
        List<Fragment> fragments = new List<Fragment>();
        List<string> titles = new List<string>();

        public ViewAdapter(FragmentManager fm) : base(fm)
        {
        }

        /// <summary>
        /// Both lists grow together, so any position that is valid in one list is valid in the
        /// other.
        /// </summary>
        public void AddFragment(Fragment fragment, string title)
        {
            fragments.Add(fragment);
            titles.Add(title);
        }

        public override int Count => fragments.Count;

        public override Fragment GetItem(int position) => fragments[position];

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position) => new Java.Lang.String(titles[position]);
    }
}
