/*
 * Feeds a two-level list in which each header string is a group and its entries in the children
 * dictionary are the rows under it. Group and child views both use row_text through Row, which
 * reuses a recycled view when Android passes one.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Drawer menu: the headers are the groups, each with its list of entries. A header whose
    /// list is null or missing has no children and GetChildrenCount gives -1.
    /// </summary>
    public class ExpandableListAdapter : BaseExpandableListAdapter
    {
        /// <summary>
        /// The caller's list and dictionary are kept by reference, not copied, and read again on
        /// each call.
        /// </summary>
        Activity context;
        List<string> headers;
        Dictionary<string, List<string>> children;

        public ExpandableListAdapter(Activity context, List<string> headers, Dictionary<string, List<string>> children)
        {
            this.context = context;
            this.headers = headers;
            this.children = children;
        }

        public override int GroupCount => headers.Count;

        public override bool HasStableIds => false;

        /// <summary>
        /// The header string is returned through the implicit conversion from string to
        /// Java.Lang.Object.
        /// </summary>
        public override Java.Lang.Object GetGroup(int groupPosition) => headers[groupPosition];

        /// <summary>
        /// Ids are just positions, which is why HasStableIds is false.
        /// </summary>
        public override long GetGroupId(int groupPosition) => groupPosition;

        public override int GetChildrenCount(int groupPosition)
        {
            // Example: headers ["A", "B"] with children {"A": ["x", "y"]} give 2 for group 0 and
            // -1 for group 1.
            return children.TryGetValue(headers[groupPosition], out List<string> list) && list != null ? list.Count : -1;
        }

        /// <summary>
        /// Indexes the dictionary directly, so a header with no entry throws KeyNotFoundException
        /// and a child position past the end of the list throws ArgumentOutOfRangeException.
        /// </summary>
        public override Java.Lang.Object GetChild(int groupPosition, int childPosition) => children[headers[groupPosition]][childPosition];

        public override long GetChildId(int groupPosition, int childPosition) => childPosition;

        public override bool IsChildSelectable(int groupPosition, int childPosition) => true;

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            return Row(convertView, parent, headers[groupPosition]);
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            return Row(convertView, parent, children[headers[groupPosition]][childPosition]);
        }

        View Row(View convertView, ViewGroup parent, string text)
        {
            // Group and child rows share row_text, so a recycled view of either kind can be
            // refilled here.
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.row_text, parent, false);
            view.FindViewById<TextView>(Resource.Id.txt_row).Text = text;
            return view;
        }
    }
}
