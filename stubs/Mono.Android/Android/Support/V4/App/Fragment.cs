// Stand-in for the support library's Fragment, FragmentActivity and FragmentManager (Android.Support.V4.App).
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    public partial class Fragment : Java.Lang.Object
    {
        FragmentManager child;
        internal int state; // 0 added, 1 view made, 2 resumed, -1 destroyed
        internal ViewGroup container;

        public FragmentActivity Activity { get; internal set; }
        public View View { get; private set; }
        internal string Tag { get; set; }
        public FragmentManager ChildFragmentManager => child ??= new FragmentManager(Activity, this);

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnDestroy() { }

        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        /// <summary>
        /// Only the create, create-view, resume, pause and destroy steps run here, and OnCreate and
        /// OnCreateView always get a null bundle; the support library also runs attach, start, stop
        /// and destroy-view steps and passes saved state when it re-creates a fragment.
        /// </summary>
        internal void MoveTo(int target)
        {
            if (state == 0 && target >= 1)
            {
                OnCreate(null);
                View = OnCreateView(LayoutInflater.From(Activity), container, null);
                if (View != null) container?.AddView(View);
                state = 1;
                child?.MoveAll();
            }
            if (state == 1 && target == 2) { OnResume(); state = 2; child?.MoveAll(); }
            if (state == 2 && target < 2) { state = 1; child?.MoveAll(); OnPause(); }
            if (state >= 0 && target < 0)
            {
                int was = state;
                state = -1;
                child?.MoveAll();
                if (was >= 1) { if (View != null) container?.RemoveView(View); OnDestroy(); }
            }
        }
    }

    public class FragmentActivity : Android.App.Activity
    {
        FragmentManager fm;
        internal int fragmentState;

        public FragmentManager SupportFragmentManager => fm ??= new FragmentManager(this, null);

        internal override void DispatchFragments(int state)
        {
            fragmentState = state == 0 ? -1 : state;
            fm?.MoveAll();
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity host;
        readonly List<Fragment> fragments = new List<Fragment>();

        internal FragmentManager(FragmentActivity host, Fragment parent) { this.host = host; Parent = parent; }

        internal Fragment Parent { get; }
        internal int State => Parent != null ? Parent.state : host.fragmentState;
        public Fragment FindFragmentByTag(string tag) => fragments.Find(f => f.Tag == tag);

        internal void MoveAll() { foreach (var f in fragments.ToArray()) f.MoveTo(State); }

        internal void Add(Fragment f, ViewGroup container, string tag)
        {
            f.Activity = host; f.Tag = tag; f.container = container; f.state = 0;
            fragments.Add(f);
            f.MoveTo(State);
        }
    }
}
