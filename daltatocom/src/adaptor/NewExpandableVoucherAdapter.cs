/*
 * Shows voucher batches as a two-level list. Each MasterVoucher is a group labelled by getName,
 * and the entries of its getCountryList are the rows beneath it. Groups and children are both
 * drawn through Row into row_text. GetGroupData gives callers the whole MasterVoucher behind a
 * group position.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using daltato.com.strukture;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Voucher batches: each group is one batch shown by its summary, its children the batch's
    /// voucher lines. A batch without a list gives -1 from GetChildrenCount.
    /// </summary>
    public class NewExpandableVoucherAdapter : BaseExpandableListAdapter
    {
        Activity context;
        /// <summary>
        /// The caller's list itself is kept, not a copy, and read again on each call.
        /// </summary>
        List<MasterVoucher> groups;

        public NewExpandableVoucherAdapter(Activity context, List<MasterVoucher> groups)
        {
            this.context = context;
            this.groups = groups;
        }

        /// <summary>
        /// Callers use this to get the batch object behind a tapped group, not just its name.
        /// </summary>
        public MasterVoucher GetGroupData(int groupPosition) => groups[groupPosition];

        public override int GroupCount => groups.Count;

        public override bool HasStableIds => false;

        public override Java.Lang.Object GetGroup(int groupPosition) => groups[groupPosition].getName();

        /// <summary>
        /// Group and child ids are positions, so they change when the lists are reordered.
        /// </summary>
        public override long GetGroupId(int groupPosition) => groupPosition;

        /// <summary>
        /// The ?. operator turns a null list into null and ?? then gives -1; a list of 5 gives 5.
        /// </summary>
        public override int GetChildrenCount(int groupPosition) => groups[groupPosition].getCountryList()?.Count ?? -1;

        /// <summary>
        /// When getCountryList returns null, this throws NullReferenceException.
        /// </summary>
        public override Java.Lang.Object GetChild(int groupPosition, int childPosition) => groups[groupPosition].getCountryList()[childPosition].getName();

        public override long GetChildId(int groupPosition, int childPosition) => childPosition;

        public override bool IsChildSelectable(int groupPosition, int childPosition) => true;

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            return Row(convertView, parent, groups[groupPosition].getName());
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            return Row(convertView, parent, groups[groupPosition].getCountryList()[childPosition].getName());
        }

        View Row(View convertView, ViewGroup parent, string text)
        {
            // A recycled view is refilled; otherwise row_text is inflated without attaching it,
            // because the list attaches it.
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.row_text, parent, false);
            view.FindViewById<TextView>(Resource.Id.txt_row).Text = text;
            return view;
        }
    }
}
