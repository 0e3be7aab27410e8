/*
 * Builds a three-level nested expandable list from a fixed set of tasks and shows it in a portrait
 * activity. LoadHardCodedData groups the tasks by LOB, then by CollectionType, then by StoreName,
 * into TaskTopHeader, TaskSecondLevel and TaskThirdLevel objects, and the leaves of that tree are
 * the original tasks. TaskListParentAdapter gives each top header one child row, and that row is
 * itself a SecondLevelExpandableListView driven by a TaskListSecondLevelAdapter. That adapter
 * gives each collection type one child row holding a ThirdLevelExpandableListView with a
 * TaskListThirdLevelAdapter, which lists the tasks by AsgnID. The two nested list classes replace
 * the height spec in OnMeasure so that a nested list can be measured inside a row of the list
 * above it.
 */
using Android.App;
using Android.OS;
using Java.Lang;
using System;
using System.Collections.Generic;
using Android.Support.V7.App;
using Android.Widget;
using Android.Views;
using daltato.com.strukture;
using static Android.Views.View;
using System.Linq;
using static daltato.com.main.ThreeLevelExpandableListView;

namespace daltato.com.main
{
    
    /// <summary>
    /// The activity is fixed to portrait. Its layout, physical_report_verification_tab, must
    /// contain an ExpandableListView with the id exListView.
    /// </summary>
    [Activity(Label = "ThreeLevelExpandableListView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ThreeLevelExpandableListView : AppCompatActivity
    {
        private ExpandableListView expandableListView;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.physical_report_verification_tab);
            // FindViewById returns null when the id is missing, and in that case the SetAdapter
            // call below throws.
            expandableListView = (ExpandableListView)FindViewById(Resource.Id.exListView);
            // The data is fully built before the adapter is created. The adapters keep the list by
            // reference and read from it on every callback.
            List<TaskTopHeader> lstCollectionHeaders = LoadHardCodedData();
            TaskListParentAdapter taskListAdapter = new TaskListParentAdapter(this, lstCollectionHeaders);
            expandableListView.SetAdapter(taskListAdapter);
            expandableListView.ChildClick += (s, e) =>
            {
                int groupPosition = e.GroupPosition;
                int childPosition = e.ChildPosition;
            };
        }

        /// <summary>
        /// Returns the header tree. With the seven tasks below, all share LOB "RMS", so there is
        /// one header. Inside it, CollectionType gives RA (five tasks), SFA (2185) and RES (3568),
        /// in order of first appearance, because GroupBy keeps that order. RA then splits by
        /// StoreName into "One" (1520, 1522), "SONALIKA STATIONERY RA" (2182) and "SHARWAN DOODH
        /// RA" (both 2183 entries).
        /// </summary>
        private List<TaskTopHeader> LoadHardCodedData()
        {
            List<GamificationHeaderTask> taskList = new List<GamificationHeaderTask>();

            taskList.Add(new GamificationHeaderTask() { AsgnID = "1520", LOB = "RMS", CollectionType = "RA", StoreName="One" });
            taskList.Add(new GamificationHeaderTask() { AsgnID = "1522", LOB = "RMS", CollectionType = "RA", StoreName = "One" });
            taskList.Add(new GamificationHeaderTask() { AsgnID = "2185", LOB = "RMS", CollectionType = "SFA", StoreName = "One" });
            taskList.Add(new GamificationHeaderTask() { AsgnID = "2182", LOB = "RMS", CollectionType = "RA", StoreName = "SONALIKA STATIONERY RA" });
            taskList.Add(new GamificationHeaderTask() { AsgnID = "2183", LOB = "RMS", CollectionType = "RA", StoreName = "SHARWAN DOODH RA" });
            // This entry matches the one above field for field. Grouping does not remove
            // duplicates, so the "SHARWAN DOODH RA" store group gets two leaves that both show
            // 2183.
            taskList.Add(new GamificationHeaderTask() { AsgnID = "2183", LOB = "RMS", CollectionType = "RA", StoreName = "SHARWAN DOODH RA" });
            taskList.Add(new GamificationHeaderTask() { AsgnID = "3568", LOB = "RMS", CollectionType = "RES", StoreName = "xxxx" });

            List<TaskTopHeader> listFirstLevel = new List<TaskTopHeader>();

            // GroupBy is deferred, so the grouping is evaluated when the loop below enumerates it.
            var grouped = taskList.GroupBy(x => x.LOB);
            // The outer loop runs the whole grouping once. The pass appends a freshly built copy
            // of every header, so the top level shows each LOB once, here "RMS".
            for (int j = 0; j < 1; j++)
            {
                foreach (var item in grouped)
                {
                    TaskTopHeader groupModel = new TaskTopHeader();
                    groupModel.HeaderText = item.Key;
                    // The list is attached to the header before it is filled. The later Adds
                    // through subItem still show up in groupModel because both refer to the same
                    // list object.
                    var subItem = new List<TaskSecondLevel>();
                    groupModel.LstSecondLevel = subItem;

                    // Grouping only this LOB's tasks means each collection type appears once per
                    // header, not once across the whole data set.
                    var collectionGroups = item.GroupBy(x => x.CollectionType);
                    foreach (var val in collectionGroups)
                    {
                        TaskSecondLevel subgroupModel = new TaskSecondLevel();
                        subgroupModel.SecondLevelText = val.Key;
                        List<TaskThirdLevel> subItems = new List<TaskThirdLevel>();
                        subgroupModel.LstThirdLevel = subItems;

                        var storeGroups = val.GroupBy(x => x.StoreName);
                        foreach (var value2 in storeGroups)
                        {
                            TaskThirdLevel subLastModel = new TaskThirdLevel();
                            subLastModel.ThirdLevelText = value2.Key;
                            // ToList copies the store group's tasks into a new list, which the
                            // third-level adapter indexes directly by child position.
                            subLastModel.LstLastLevel = value2.ToList();
                            subItems.Add(subLastModel);
                        }
                        subItem.Add(subgroupModel);
                    }
                    listFirstLevel.Add(groupModel);
                }
            }
            return listFirstLevel;
        }

        /// <summary>
        /// Adapter for the top level. Each header is one group with exactly one child, and that
        /// child row is an entire second-level list, so expanding a header shows all of its
        /// collection types at once.
        /// </summary>
        public class TaskListParentAdapter : BaseExpandableListAdapter
        {
            private Android.Content.Context context;
            private List<TaskTopHeader> lstHeaders;
            public override int GroupCount
            {
                get
                {
                    return lstHeaders.Count;
                }
            }
            /// <summary>
            /// The ids returned below are the positions themselves, so they only identify the same
            /// item while the lists keep their order.
            /// </summary>
            public override bool HasStableIds
            {
                get
                {
                    return true;
                }
            }


            public TaskListParentAdapter(Android.Content.Context context, List<TaskTopHeader> lstHeaders)
            {
                this.context = context;
                this.lstHeaders = lstHeaders;
            }
       
            /// <summary>
            /// Returns the child position converted to a Java object, not a data item. The view
            /// methods read the model lists directly rather than going through GetChild.
            /// </summary>
            public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
            {           
                return childPosition;
            }

            public override long GetChildId(int groupPosition, int childPosition)
            {
                return childPosition;
            }

            /// <summary>
            /// Ignores convertView and builds a new nested list and a new adapter on every call. A
            /// new ExpandableListView starts with no group expanded, so each bind shows the
            /// second-level groups collapsed. groupPosition indexes lstHeaders, so it must be below
            /// GroupCount.
            /// </summary>
            public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
            {              
                var secondLevelELV = new SecondLevelExpandableListView(context);
                
                List<TaskSecondLevel> lstAllItems = lstHeaders[groupPosition].LstSecondLevel;
                TaskListSecondLevelAdapter adapter = new TaskListSecondLevelAdapter(context, lstAllItems);
                secondLevelELV.SetAdapter(adapter);
                return secondLevelELV;
            }

            /// <summary>
            /// Always one child per header: the single row that hosts the whole second-level list.
            /// </summary>
            public override int GetChildrenCount(int groupPosition)
            {
                return 1;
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
            /// Inflates first_list_item only when there is no view to reuse. The header text is set
            /// in both branches, because a reused view still shows the text of the group it was
            /// last bound to.
            /// </summary>
            public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
            {
                if (convertView == null)
                {
                    LayoutInflater layoutInflater = (LayoutInflater)context.GetSystemService(Android.Content.Context.LayoutInflaterService);
                    // Inflating with a null parent means layout parameters declared on the row's
                    // XML root are not applied.
                    convertView = layoutInflater.Inflate(Resource.Layout.first_list_item, null);

                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.firstlistitem);
                    TaskTopHeader group = lstHeaders[groupPosition];                  
                    tv.Text = group.HeaderText;
                }
                else
                {
                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.firstlistitem);
                    TaskTopHeader group = lstHeaders[groupPosition];
                    tv.Text = group.HeaderText;
                }

                return convertView;
            }

            public override bool IsChildSelectable(int groupPosition, int childPosition)
            {
                return true;
            }
        }

        /// <summary>
        /// Second-level adapter over one header's TaskSecondLevel list. It follows the same pattern
        /// as the parent adapter: each collection type is a group with exactly one child row, and
        /// that row hosts a third-level list.
        /// </summary>
        public class TaskListSecondLevelAdapter : BaseExpandableListAdapter
        {
            private Android.Content.Context context;
            private List<TaskSecondLevel> lstSubItems;

            public TaskListSecondLevelAdapter(Android.Content.Context context, List<TaskSecondLevel> lstSubItems)
            {
                this.context = context;
                this.lstSubItems = lstSubItems;
            }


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

            public override int GetChildrenCount(int groupPosition)
            {
                // One child per collection type: the row holding the third-level list of stores.
                return 1;
            }

            /// <summary>
            /// Creates a fresh ThirdLevelExpandableListView on each call, wrapping the store groups
            /// of the collection type at groupPosition. For RA that is three store groups; SFA and
            /// RES have one each.
            /// </summary>
            public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
            {
                var lastLevelELV = new ThirdLevelExpandableListView(context);
                List<TaskThirdLevel> lstAllItems = lstSubItems[groupPosition].LstThirdLevel;
                TaskListThirdLevelAdapter adapter = new TaskListThirdLevelAdapter(context, lstAllItems);
                lastLevelELV.SetAdapter(adapter);
                return lastLevelELV;
            }

            public override Java.Lang.Object GetGroup(int groupPosition)
            {
                return groupPosition;
            }

            public override long GetGroupId(int groupPosition)
            {
                return groupPosition;
            }

            public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
            {
                // The model is fetched before the branch because both the inflate path and the
                // reuse path need its SecondLevelText.
                TaskSecondLevel subModel = lstSubItems[groupPosition];
                if (convertView == null)
                {
                    LayoutInflater layoutInflater = (LayoutInflater)context.GetSystemService(Android.Content.Context.LayoutInflaterService);
                    convertView = layoutInflater.Inflate(Resource.Layout.second_list_item, null);

                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.secondlistitem);
                    tv.Text = subModel.SecondLevelText;
                }
                else
                {
                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.secondlistitem);
                    tv.Text = subModel.SecondLevelText;
                }

                return convertView;
            }

            public override bool IsChildSelectable(int groupPosition, int childPosition)
            {
                return true;
            }
        }

        /// <summary>
        /// Innermost adapter. Groups are stores and children are individual tasks, so this is the
        /// only level whose child count comes from the data rather than being fixed at one.
        /// </summary>
        public class TaskListThirdLevelAdapter : BaseExpandableListAdapter
        {
            private Android.Content.Context context;
            private List<TaskThirdLevel> lstSubItems;

            public TaskListThirdLevelAdapter(Android.Content.Context context, List<TaskThirdLevel> lstSubItems)
            {
                this.context = context;
                this.lstSubItems = lstSubItems;
            }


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

            public override int GetChildrenCount(int groupPosition)
            {
                // For the RA collection this returns 2 for "One", 1 for "SONALIKA STATIONERY RA"
                // and 2 for "SHARWAN DOODH RA".
                return lstSubItems[groupPosition].LstLastLevel.Count;
            }

            /// <summary>
            /// Shows the task's AsgnID. The text is set in both branches because a recycled row may
            /// have shown another task before.
            /// </summary>
            public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
            {
                if (convertView == null)
                {
                    LayoutInflater layoutInflater = (LayoutInflater)context.GetSystemService(Android.Content.Context.LayoutInflaterService);
                    convertView = layoutInflater.Inflate(Resource.Layout.third_list_item, null);

                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.thirdlistitem);
                    // childPosition indexes LstLastLevel of the store at groupPosition, so it must
                    // stay below that store's count from GetChildrenCount.
                    string thirdLevel = lstSubItems[groupPosition].LstLastLevel[childPosition].AsgnID;
                    tv.Text = thirdLevel;
                    convertView.Click += (s, e) =>
                    {
                        int selectedGroup = groupPosition;
                        int selectedChild = childPosition;
                    };
                }
                else
                {
                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.thirdlistitem);
                    string thirdLevel = lstSubItems[groupPosition].LstLastLevel[childPosition].AsgnID;
                    tv.Text = thirdLevel;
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
            /// Store rows use the third_list_item_second layout but look up the same thirdlistitem
            /// id as the task rows, so both layouts must contain a TextView with that id.
            /// </summary>
            public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
            {
                TaskThirdLevel subModel = lstSubItems[groupPosition];
                if (convertView == null)
                {
                    LayoutInflater layoutInflater = (LayoutInflater)context.GetSystemService(Android.Content.Context.LayoutInflaterService);
                    convertView = layoutInflater.Inflate(Resource.Layout.third_list_item_second, null);

                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.thirdlistitem);
                    tv.Text = subModel.ThirdLevelText;
                }
                else
                {
                    TextView tv = (TextView)convertView.FindViewById(Resource.Id.thirdlistitem);
                    tv.Text = subModel.ThirdLevelText;
                }

                return convertView;
            }

            public override bool IsChildSelectable(int groupPosition, int childPosition)
            {
                return true;
            }
        }
        /// <summary>
        /// An AtMost spec with a very large bound makes the nested list lay out every row instead of
        /// scrolling inside a parent row of unknown height.
        /// </summary>
        public class SecondLevelExpandableListView : ExpandableListView
        {
            /// <summary>
            /// The adapters create instances of this class in code with this context-only
            /// constructor.
            /// </summary>
            public SecondLevelExpandableListView(Android.Content.Context context) : base(context)
            {

            }
            protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
            {
                // The incoming height spec is discarded, while the width spec passes through
                // unchanged.
                heightMeasureSpec = MeasureSpec.MakeMeasureSpec(99999, MeasureSpecMode.AtMost);
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }

        public class ThirdLevelExpandableListView : ExpandableListView
        {
            /// <summary>
            /// Created in code by TaskListSecondLevelAdapter with only a context, the same way as
            /// the second-level list.
            /// </summary>
            public ThirdLevelExpandableListView(Android.Content.Context context) : base(context)
            { 

            }
            protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
            {
                // This level uses AtMost with 999999, while the second level uses AtMost with
                // 99999. Changing either one changes how the nested rows are sized.
                heightMeasureSpec = MeasureSpec.MakeMeasureSpec(999999, MeasureSpecMode.AtMost);
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }

    }
}
