// Stand-in for the support library's ViewPager and PagerAdapter (Android.Support.V4.View).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        internal event Action Changed;

        public abstract int Count { get; }
        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("Required method InstantiateItem was not overridden");
        public virtual void StartUpdate(ViewGroup container) { }
        public virtual void FinishUpdate(ViewGroup container) { }
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
        public string GetPageTitle(int position) => GetPageTitleFormatted(position)?.ToString();
        public virtual void NotifyDataSetChanged() => Changed?.Invoke();
    }

    public class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        int current, limit = 1;
        readonly Dictionary<int, Java.Lang.Object> items = new Dictionary<int, Java.Lang.Object>();

        public ViewPager(Context context) : base(context) { }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null) adapter.Changed -= Populate;
                adapter = value; items.Clear(); current = 0;
                if (adapter != null) { adapter.Changed += Populate; Host.Post(Populate); }
            }
        }

        public int OffscreenPageLimit { get => limit; set { limit = Math.Max(value, 1); Host.Post(Populate); } }

        public int CurrentItem
        {
            get => current;
            set
            {
                // Out-of-range values are ignored here, where ViewPager clamps them to the first
                // or last page; the switch is immediate, with no scroll.
                if (adapter == null || value < 0 || value >= adapter.Count || value == current) return;
                current = value;
                Populate();
                PageSelected?.Invoke(this, new PageSelectedEventArgs(value));
            }
        }

        // The page the screen shows: the view of the current item.
        public Android.Views.View CurrentPage
        {
            get
            {
                if (!items.TryGetValue(current, out var o)) return null;
                foreach (var c in Children) if (adapter.IsViewFromObject(c, o)) return c;
                return null;
            }
        }

        void Populate()
        {
            if (adapter == null) return;
            adapter.StartUpdate(this);
            // Pages outside the limit are kept rather than destroyed as ViewPager does, and they
            // stay under their old positions after NotifyDataSetChanged.
            for (int i = Math.Max(0, current - limit); i <= Math.Min(adapter.Count - 1, current + limit); i++)
                if (!items.ContainsKey(i)) items[i] = adapter.InstantiateItem(this, i);
            adapter.FinishUpdate(this);
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }
            public int Position { get; }
        }
    }
}
