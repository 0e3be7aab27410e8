// Stand-in for Android.Views.View, ViewGroup and their small companions of Mono.Android: a view tree that holds state.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
        public const int NoId = -1;

        public View(Context context) { Context = context; }

        public Context Context { get; }
        public int Id { get; set; } = NoId;
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Focusable { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        /// <summary>
        /// MeasuredHeight, PaddingTop and PaddingBottom stay 0 here because OnMeasure sets nothing,
        /// where Android's measure pass sets the measured size.
        /// </summary>
        public int MeasuredHeight { get; }
        public int PaddingTop { get; }
        public int PaddingBottom { get; }
        public ViewGroup Parent { get; internal set; }

        public event EventHandler Click;
        public bool HasClickHandler => Click != null;

        public virtual bool PerformClick()
        {
            if (Click == null) return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        public bool RequestFocus() => Focusable;

        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { }

        public View FindViewById(int id) => Find(id);
        public T FindViewById<T>(int id) where T : View => (T)Find(id);
        internal virtual View Find(int id) => Id == id ? this : null;


        public static class MeasureSpec
        {
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int)mode;
        }
    }

    public partial class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public IReadOnlyList<View> Children => children;
        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public virtual void AddView(View child)
        {
            // A child that already has a parent is moved here; Android throws
            // IllegalStateException and asks for RemoveView first.
            child.Parent?.RemoveView(child);
            children.Add(child);
            child.Parent = this;
        }

        public virtual void RemoveView(View child) { if (children.Remove(child)) child.Parent = null; }

        internal override View Find(int id)
        {
            if (Id == id) return this;
            foreach (var c in children) { var v = c.Find(id); if (v != null) return v; }
            return null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1, WrapContent = -2;
            /// <summary>
            /// The width is dropped and no Width is kept, unlike Android's LayoutParams.
            /// </summary>
            public LayoutParams(int width, int height) { Height = height; }
            public int Height { get; set; }
        }
    }

    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public enum MeasureSpecMode { Exactly = 0x40000000, AtMost = int.MinValue }

    public class ContextThemeWrapper : ContextWrapper
    {
    }
}
