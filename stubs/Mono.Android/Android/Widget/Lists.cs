// Stand-in for Android.Widget.AdapterView, ListView, Spinner and ExpandableListView of Mono.Android.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }

        internal abstract IAdapter RawAdapter { get; }
        public int Count => RawAdapter?.Count ?? 0;

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null) return false;
            ItemClick(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        // A tap on row `position` as the screen shows it: the row's own click handler if it has one, else ItemClick.
        public void ClickItem(int position)
        {
            var row = RawAdapter.GetView(position, null, this);
            if (!row.PerformClick()) PerformItemClick(row, position, RawAdapter.GetItemId(position));
        }

        /// <summary>
        /// The event carries no view and uses the position as its id, where Android gives the
        /// selected row's view and the adapter's GetItemId for it.
        /// </summary>
        internal void RaiseItemSelected(int position) =>
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, null, position, position));

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : ItemClickEventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }

        public IListAdapter Adapter { get; set; }
        internal override IAdapter RawAdapter => Adapter;
        public int DividerHeight { get; set; }
    }

    public class Spinner : AdapterView
    {
        ISpinnerAdapter adapter;
        int selected = -1, reported = -1;

        public Spinner(Context context) : base(context) { }

        public ISpinnerAdapter Adapter
        {
            get => adapter;
            set { adapter = value; reported = -1; SetSelection(value != null && value.Count > 0 ? 0 : -1); }
        }

        internal override IAdapter RawAdapter => adapter;
        public int SelectedItemPosition => selected;

        // As on Android, ItemSelected follows later on the UI thread, once per change of selection.
        public void SetSelection(int position)
        {
            selected = position;
            Host.Post(() => { if (selected != reported && selected >= 0) { reported = selected; RaiseItemSelected(selected); } });
        }
    }

    public class ExpandableListView : ListView
    {
        readonly HashSet<int> expanded = new HashSet<int>();
        // Child rows on screen: kept, as Android keeps them, until the list lays out anew.
        readonly Dictionary<(int, int), View> rows = new Dictionary<(int, int), View>();

        public ExpandableListView(Context context) : base(context) { }

        public IExpandableListAdapter ExpandableListAdapter { get; private set; }
        public void SetAdapter(IExpandableListAdapter adapter) { ExpandableListAdapter = adapter; expanded.Clear(); rows.Clear(); }

        public View ChildView(int groupPosition, int childPosition)
        {
            if (!rows.TryGetValue((groupPosition, childPosition), out var v))
                rows[(groupPosition, childPosition)] = v = ExpandableListAdapter.GetChildView(groupPosition, childPosition,
                    childPosition == ExpandableListAdapter.GetChildrenCount(groupPosition) - 1, null, this);
            return v;
        }

        public event EventHandler<GroupClickEventArgs> GroupClick;
        public event EventHandler<ChildClickEventArgs> ChildClick;
        public event EventHandler<GroupExpandEventArgs> GroupExpand;
        public event EventHandler<GroupCollapseEventArgs> GroupCollapse;

        public bool IsGroupExpanded(int groupPosition) => expanded.Contains(groupPosition);

        public bool ExpandGroup(int groupPosition)
        {
            if (!expanded.Add(groupPosition)) return false;
            rows.Clear();
            GroupExpand?.Invoke(this, new GroupExpandEventArgs(groupPosition));
            return true;
        }

        public bool CollapseGroup(int groupPosition)
        {
            if (!expanded.Remove(groupPosition)) return false;
            rows.Clear();
            GroupCollapse?.Invoke(this, new GroupCollapseEventArgs());
            return true;
        }

        // A tap on a group row: GroupClick if handled, else the group expands or collapses.
        public void ClickGroup(int groupPosition)
        {
            var e = new GroupClickEventArgs(groupPosition);
            if (GroupClick != null) { GroupClick(this, e); if (e.Handled) return; }
            if (!CollapseGroup(groupPosition)) ExpandGroup(groupPosition);
        }

        public void ClickChild(int groupPosition, int childPosition) =>
            ChildClick?.Invoke(this, new ChildClickEventArgs(groupPosition, childPosition));

        public class GroupClickEventArgs : EventArgs
        {
            public GroupClickEventArgs(int groupPosition) { GroupPosition = groupPosition; }
            public bool Handled { get; set; } = true;
            public int GroupPosition { get; }
        }

        /// <summary>
        /// Only the two positions are carried, where Mono.Android's ChildClickEventArgs also has
        /// Handled, Parent, ClickedView and Id.
        /// </summary>
        public class ChildClickEventArgs : EventArgs
        {
            public ChildClickEventArgs(int groupPosition, int childPosition) { GroupPosition = groupPosition; ChildPosition = childPosition; }
            public int GroupPosition { get; }
            public int ChildPosition { get; }
        }

        public class GroupExpandEventArgs : EventArgs
        {
            public GroupExpandEventArgs(int groupPosition) { GroupPosition = groupPosition; }
            public int GroupPosition { get; }
        }

        /// <summary>
        /// It carries no group position here, unlike Mono.Android's GroupCollapseEventArgs, which
        /// has GroupPosition.
        /// </summary>
        public class GroupCollapseEventArgs : EventArgs
        {
        }
    }
}
