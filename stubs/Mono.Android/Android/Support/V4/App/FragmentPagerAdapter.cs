// Stand-in for the support library's FragmentPagerAdapter (Android.Support.V4.App): one fragment a page, kept in the FragmentManager.
using System.Collections.Generic;
using Android.Support.V4.View;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    public abstract class FragmentPagerAdapter : PagerAdapter
    {
        readonly FragmentManager fm;
        readonly List<(Fragment, ViewGroup, string)> pending = new List<(Fragment, ViewGroup, string)>();

        protected FragmentPagerAdapter(FragmentManager fm) { this.fm = fm; }

        public abstract Fragment GetItem(int position);
        public virtual long GetItemId(int position) => position;

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            string tag = "android:switcher:" + container.Id + ":" + GetItemId(position);
            var f = fm.FindFragmentByTag(tag) ?? pending.Find(p => p.Item3 == tag).Item1;
            if (f != null) return f;
            f = GetItem(position);
            pending.Add((f, container, tag));
            return f;
        }

        /// <summary>
        /// Fragments are added here and never detached, so every page stays in the manager; the
        /// support library detaches pages once the pager destroys them.
        /// </summary>
        public override void FinishUpdate(ViewGroup container)
        {
            foreach (var (f, c, tag) in pending.ToArray()) fm.Add(f, c, tag);
            pending.Clear();
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object) => ((Fragment)@object).View == view;
    }
}
