// Stand-in for Android.App.Activity, Application and the [Activity] attribute of Mono.Android.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public partial class Activity : ContextThemeWrapper
    {
        View content;
        bool resumed, destroyed;

        public Intent Intent { get; set; }
        public bool IsFinishing { get; private set; }
        public View ContentView => content;
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public Application Application => Application.Instance;
        public Context ApplicationContext => Application.Instance;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnDestroy() { }
        public virtual void OnBackPressed() => Finish();
        /// <summary>
        /// Does nothing in this stub; Android rebuilds the options menu.
        /// </summary>
        public virtual void InvalidateOptionsMenu() { }

        public virtual void SetContentView(int layoutResID) => content = LayoutInflater.Inflate(layoutResID, null);
        public View FindViewById(int id) => content?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public void RunOnUiThread(Action action) { if (Host.IsUiThread) action(); else Host.Post(action); }

        public virtual void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            Host.Finish(this);
        }

        internal virtual void DispatchFragments(int state) { }

        internal void PerformCreate()
        {
            // The saved state is always null here, whereas Android passes the saved Bundle when it
            // recreates an activity.
            OnCreate(null);
            DispatchFragments(1);
            OnStart();
        }

        internal void PerformResume()
        {
            if (resumed || destroyed) return;
            resumed = true;
            OnResume();
            DispatchFragments(2);
        }

        internal void PerformPause()
        {
            if (!resumed) return;
            resumed = false;
            DispatchFragments(1);
            OnPause();
        }

        internal void PerformDestroy()
        {
            PerformPause();
            DispatchFragments(0);
            destroyed = true;
            OnDestroy();
        }
    }

    public partial class Application : ContextWrapper
    {
        internal static readonly Application Instance = new Application();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }
}
