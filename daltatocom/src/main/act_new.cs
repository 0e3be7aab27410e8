/*
 * Shows a three-level nested expandable list built from randomly generated demo data. OnCreate
 * builds the data tree with LoadHardCodedData and binds it to the outer list through
 * TaskListParentAdapter. Each top-level group has at most one child row, and that row is a whole
 * SecondLevelExpandableListView with its own TaskListSecondLevelAdapter over the group's hosts.
 * Each second-level group in turn holds one child row containing a ThirdLevelExpandableListView
 * bound to TaskListThirdLevelAdapter. The two nested list classes override OnMeasure so that a
 * nested list measures to the height of its own rows instead of one row's height.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using daltato.com.strukture;

namespace daltato.com.main
{
    /// <summary>
    /// OnCreate regenerates random data, so recreating the activity would show a different tree;
    /// fixing portrait orientation removes rotation as one cause of recreation.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_new : AppCompatActivity
    {
        /// <summary>
        /// Top-level list, looked up and bound once in OnCreate.
        /// </summary>
        ExpandableListView expandableListView;




        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The layout must be set before FindViewById, otherwise the lookup below finds
            // nothing.
            SetContentView(Resource.Layout.newexpand);

            // The newexpand layout must contain an ExpandableListView with this id, or the cast
            // fails.
            expandableListView = (ExpandableListView)FindViewById(Resource.Id.expandable_list_view);

            // A fresh random tree is generated on each creation, so the list's content is not kept
            // across activity instances.
            var dataLst = LoadHardCodedData();
            var parentExpandableAdapter = new TaskListParentAdapter(this, dataLst);

            expandableListView.SetAdapter(parentExpandableAdapter);

              // The outer adapter gives each group at most one child, so ChildPosition is 0
              // whenever this fires; the positions are read and nothing further is done with them.
              expandableListView.ChildClick += (s, e) =>
            {
                var groupPosition = e.GroupPosition;
                var childPosition = e.ChildPosition;
            };

        }



        /// <summary>
        /// Builds 0 to 2 headers, each with 0 to 5 hosts, each with 0 to 8 third-level items, since
        /// Random.Next excludes its upper bound. For example, tempCount 2 gives "Home 0" and "Home
        /// 1". A count of 0 at the top gives an empty list and the screen shows no rows.
        /// </summary>
        private System.Collections.Generic.List<TaskTopHeader> LoadHardCodedData()
        {
            //First Level
            var itemsHeaders = new System.Collections.Generic.List<TaskTopHeader>();

            // One Random instance serves all three levels, so the counts come from a single
            // sequence.
            var rand = new Random();
            var tempCount = rand.Next(0, 3);

            for (int i = 0; i < tempCount; i++)
            {
                var header = new TaskTopHeader();
                header.HeaderText = "Home " + i;

                var subItems = new System.Collections.Generic.List<TaskSecondLevel>();
                // The list is attached to the header before it is filled; the later Adds go into
                // this same object, so the header sees them.
                header.LstSecondLevel = subItems;

                //Second Level
                int tempSubCount = rand.Next(0, 6);
                // Hosts are numbered from 0 inside each header, so "Host 0" repeats under every
                // header that has hosts.
                for (int j = 0; j < tempSubCount; j++)
                {
                    var subItemOne = new TaskSecondLevel();
                    subItemOne.SecondLevelText = "Host " + j;

                    var lastLevels = new System.Collections.Generic.List<TaskThirdLevel>();
                    // Attached empty and filled by the third-level loop below, the same way as the
                    // second-level list.
                    subItemOne.LstThirdLevel = lastLevels;

                    subItems.Add(subItemOne);

                    //Third Level
                    int tempLastLevelCount = rand.Next(0, 9);
                    for (int k = 0; k < tempLastLevelCount; k++)
                    {
                        var lstLevel = new TaskThirdLevel();
                        lstLevel.ThirdLevelText = "Hast " + k;

                        lastLevels.Add(lstLevel);
                    }
                }

                itemsHeaders.Add(header);
            }

            return itemsHeaders;
        }
        /// <summary>
        /// Outer adapter: one group per header, and each group's only child row is a freshly built
        /// nested list over that header's hosts.
        /// </summary>
        public class TaskListParentAdapter : BaseExpandableListAdapter
        {
            /// <summary>
            /// Used to get the layout inflater and to construct the nested list views.
            /// </summary>
            Context context;

            /// <summary>
            /// The list passed in is held, not copied, so changes to it show up on the next redraw.
            /// </summary>
            System.Collections.Generic.List<TaskTopHeader> lstHeaders;

            public TaskListParentAdapter(Context context, System.Collections.Generic.List<TaskTopHeader> lstHeaders)
            {
                this.context = context;
                this.lstHeaders = lstHeaders;
            }


            public override int GroupCount
            {
                get
                {
                    return lstHeaders.Count;
                }
            }

            /// <summary>
            /// Ids below are plain positions, so they stay stable only while the header list is not
            /// reordered.
            /// </summary>
            public override bool HasStableIds
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Returns the position itself converted to a Java object, not the data item.
            /// </summary>
            public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
            {
                return childPosition;
            }

            public override long GetChildId(int groupPosition, int childPosition)
            {
                return childPosition;
            }

            //Create Second Level
            public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
            {
                // A new nested list and adapter are created on every call; convertView is not
                // reused here.
                var secondLevelELV = new SecondLevelExpandableListView(context);

                // The adapter receives the header's own host list, so both levels share the same
                // objects.
                var secondLevel = lstHeaders[groupPosition].LstSecondLevel;

                secondLevelELV.SetAdapter(new TaskListSecondLevelAdapter(context, secondLevel));

                return secondLevelELV;
            }

            /// <summary>
            /// One child row, which holds the whole second level (none when it is empty). Returns -1
            /// if the lookup throws, for example when the group has no second-level
            /// list.
            /// </summary>
            public override int GetChildrenCount(int groupPosition)
            {
                try
                {
                    return Math.Min(1, lstHeaders[groupPosition].LstSecondLevel.Count);
                }
                catch (Exception ex)
                {
                    string s = ex.ToString();
                    if (s != "")
                    {


                    }
                }

                return -1;
            }

            public override Java.Lang.Object GetGroup(int groupPosition)
            {
                return groupPosition;
            }

            public override long GetGroupId(int groupPosition)
            {
                return groupPosition;
            }


            /// <summary>
            /// Inflates CV_Heading only when there is no view to recycle. The text is set in both
            /// branches because a recycled view may still show another group's header.
            /// </summary>
            public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
            {
                if (convertView == null)
                {
                    LayoutInflater layoutInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                    // Inflated with a null root, so layout parameters from the row's root element
                    // are not applied against a parent.
                    convertView = layoutInflater.Inflate(Resource.Layout.CV_Heading, null);

                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.textView);

                    var item = lstHeaders[groupPosition];
                    tv.Text = item.HeaderText;
                }
                else
                {
                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.textView);

                    var item = lstHeaders[groupPosition];
                    tv.Text = item.HeaderText;
                }

                return convertView;
            }

            /// <summary>
            /// Returning true lets the list dispatch child clicks, such as the ChildClick handler
            /// in OnCreate.
            /// </summary>
            public override bool IsChildSelectable(int groupPosition, int childPosition)
            {
                return true;
            }
        }

        //----Second Level-----
        public class TaskListSecondLevelAdapter : BaseExpandableListAdapter
        {
            /// <summary>
            /// Used to inflate the host rows and to construct third-level lists.
            /// </summary>
            Context context;
            /// <summary>
            /// The hosts of one header; this is the same list object held by that header.
            /// </summary>
            System.Collections.Generic.List<TaskSecondLevel> lstSubItems;
            public TaskListSecondLevelAdapter(Context context, System.Collections.Generic.List<TaskSecondLevel> lstSubItems)
            {
                this.context = context;
                this.lstSubItems = lstSubItems;
            }

            /// <summary>
            /// One group per host.
            /// </summary>
            public override int GroupCount
            {
                get
                {
                    return lstSubItems.Count;
                }
            }

            public override bool HasStableIds
            {
                get
                {
                    return true;
                }
            }
            public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
            {
                return childPosition;
            }

            public override long GetChildId(int groupPosition, int childPosition)
            {
                return childPosition;
            }

            /// <summary>
            /// One child row, which holds the whole third level (none when it is empty). Returns -1 if
            /// the lookup throws, for example when the host has no third-level list.
            /// </summary>
            public override int GetChildrenCount(int groupPosition)
            {
                try
                {
                    return Math.Min(1, lstSubItems[groupPosition].LstThirdLevel.Count);
                }
                catch (Exception ex)
                {
                    string s = ex.ToString();
                    if (s != "")
                    {


                    }
                }

                return -1;
            }


            /// <summary>
            /// Like the outer adapter, this builds a new third-level list and adapter on every
            /// call, here over the host's third-level items.
            /// </summary>
            public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
            {
                var thirdLevelList = new ThirdLevelExpandableListView(context);
                var thirdLevelItems = lstSubItems[groupPosition].LstThirdLevel;

                thirdLevelList.SetAdapter(new TaskListThirdLevelAdapter(context, thirdLevelItems));

                return thirdLevelList;
            }

            public override Java.Lang.Object GetGroup(int groupPosition)
            {
                return groupPosition;
            }

            public override long GetGroupId(int groupPosition)
            {
                return groupPosition;
            }

            /// <summary>
            /// The item is looked up before the branch, so a position outside the list throws
            /// before any view work.
            /// </summary>
            public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
            {

                var item = lstSubItems[groupPosition];
                if (convertView == null)
                {
                    LayoutInflater layoutInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                    // Host rows use their own layout, which must contain a TextView with id
                    // textView.
                    convertView = layoutInflater.Inflate(Resource.Layout.CV_List_SecondLvl_Items, null);

                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.textView);

                    tv.Text = item.SecondLevelText;
                }
                else
                {
                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.textView);

                    tv.Text = item.SecondLevelText;
                }

                return convertView;
            }

            public override bool IsChildSelectable(int groupPosition, int childPosition)
            {
                return true;
            }
        }

        //----Last Level-----
        public class TaskListThirdLevelAdapter : BaseExpandableListAdapter
        {
            /// <summary>
            /// Used to inflate both the third-level rows and the last-level child rows.
            /// </summary>
            Context context;
            /// <summary>
            /// The third-level items of one host, shared by reference with that host.
            /// </summary>
            System.Collections.Generic.List<TaskThirdLevel> lstSubItems;
            public TaskListThirdLevelAdapter(Context context, System.Collections.Generic.List<TaskThirdLevel> lstSubItems)
            {
                this.context = context;
                this.lstSubItems = lstSubItems;
            }

            /// <summary>
            /// One group per third-level item, so each "Hast" entry is a group whose children come
            /// from LstLastLevel.
            /// </summary>
            public override int GroupCount
            {
                get
                {
                    return lstSubItems.Count;
                }
            }

            public override bool HasStableIds
            {
                get
                {
                    return true;
                }
            }
            public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
            {
                return childPosition;
            }

            public override long GetChildId(int groupPosition, int childPosition)
            {
                return childPosition;
            }

            /// <summary>
            /// With the demo data, LstLastLevel is never set, so this throws and returns 0.
            /// </summary>
            public override int GetChildrenCount(int groupPosition)
            {
                try
                {
                    return lstSubItems[groupPosition].LstLastLevel.Count;
                }
                catch (Exception ex)
                {
                    string s = ex.ToString();
                    if (s != "")
                    {


                    }
                }

                return 0;
            }

            /// <summary>
            /// Only called for positions below GetChildrenCount, so with a zero count no child view
            /// is requested.
            /// </summary>
            public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
            {
                if (convertView == null)
                {
                    LayoutInflater layoutInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                    convertView = layoutInflater.Inflate(Resource.Layout.CV_List_LastLvl_Items, null);

                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.textView);
                    // Reads AsgnID of the last-level entry at this child position; each row shows
                    // that value.
                    string tx = lstSubItems[groupPosition].LstLastLevel[childPosition].AsgnID;
                    tv.Text = tx;
                    // The handler is attached only when the view is first inflated, so a recycled
                    // view keeps a single handler rather than gaining one per bind.
                    convertView.Click += (s, e) =>
                     {
                         var groupPos = groupPosition;
                         var childPos = childPosition;

                     };
                }
                else
                {
                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.textView);
                    string tx = lstSubItems[groupPosition].LstLastLevel[childPosition].AsgnID;
                    tv.Text = tx;
                }

                return convertView;
            }

            public override Java.Lang.Object GetGroup(int groupPosition)
            {
                return groupPosition;
            }

            public override long GetGroupId(int groupPosition)
            {
                return groupPosition;
            }

            /// <summary>
            /// Group rows show ThirdLevelText and are inflated from their own layout when there is
            /// nothing to recycle.
            /// </summary>
            public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
            {
                var item = lstSubItems[groupPosition];
                if (convertView == null)
                {
                    LayoutInflater layoutInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                    convertView = layoutInflater.Inflate(Resource.Layout.CV_List_ThirdLvl_Items, null);

                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.textView);

                    tv.Text = item.ThirdLevelText;
                }
                else
                {
                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.textView);

                    tv.Text = item.ThirdLevelText;
                }

                return convertView;
            }

            public override bool IsChildSelectable(int groupPosition, int childPosition)
            {
                return true;
            }
        }





        /// <summary>
        /// Nested list used as the single child row of a top-level group.
        /// </summary>
        public class SecondLevelExpandableListView : ExpandableListView
        {
            public SecondLevelExpandableListView(Context context) : base(context)
            {

            }
            protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
            {
                // Replaces the parent's height limit with AtMost 99999 px, so the list measures as
                // tall as its rows need, up to that cap, instead of fitting one row.
                heightMeasureSpec = MeasureSpec.MakeMeasureSpec(99999, MeasureSpecMode.AtMost);
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }

        /// <summary>
        /// Nested list used as the single child row of a host.
        /// </summary>
        public class ThirdLevelExpandableListView : ExpandableListView
        {
            public ThirdLevelExpandableListView(Context context) : base(context)
            {

            }
            protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
            {
                // Same technique as the second-level list, with a cap of 999999 px.
                heightMeasureSpec = MeasureSpec.MakeMeasureSpec(999999, MeasureSpecMode.AtMost);
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }


    }
}
