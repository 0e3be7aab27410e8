using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Base of the list adapters: each item is shown in one row layout, filled by Fill.
    /// </summary>
    public abstract class RowAdapter<T> : BaseAdapter<T>
    {
        protected Activity context;
        protected List<T> items;
        int layout;

        protected RowAdapter(Activity context, List<T> items, int layout)
        {
            this.context = context;
            this.items = items;
            this.layout = layout;
        }

        public override T this[int position] => items[position];

        public override int Count => items.Count;

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? context.LayoutInflater.Inflate(layout, parent, false);
            Fill(view, items[position]);
            return view;
        }

        protected abstract void Fill(View view, T item);

        protected static void Set(View view, int id, string text)
        {
            view.FindViewById<TextView>(id).Text = text;
        }
    }

    /// <summary>
    /// A list adapter whose rows carry an edit button that raises ItemClick with the row's
    /// position; a tap elsewhere on the row stays the list's own ItemClick.
    /// </summary>
    public abstract class ClickRowAdapter<T> : RowAdapter<T>
    {
        public event EventHandler<int> ItemClick;

        protected ClickRowAdapter(Activity context, List<T> items, int layout) : base(context, items, layout)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A new row each time, so each row's handler carries its own position.
            View view = base.GetView(position, null, parent);
            view.FindViewById(Resource.Id.btn_row_edit).Click += (sender, e) => ItemClick?.Invoke(this, position);
            return view;
        }
    }
}
