// Stand-in for Android.Content.Intent and ActivityFlags of Mono.Android.
using System;
using Android.OS;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";

        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        /// <summary>
        /// The context is ignored and the class kept as a Type; Android builds a ComponentName from
        /// the context's package.
        /// </summary>
        public Intent(Context packageContext, Type type) { ComponentType = type; }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public Type ComponentType { get; set; }
        public ActivityFlags Flags { get; set; }
        Bundle extras;

        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent PutExtras(Bundle extras) { (this.extras ??= new Bundle()).PutAll(extras); return this; }
        public string GetStringExtra(string name) => extras?.GetString(name);

        public override string ToString() => "Intent { " + (Action != null ? "act=" + Action + " " : "") + (Data != null ? "dat=" + Data + " " : "") + (ComponentType != null ? "cmp=" + ComponentType.FullName + " " : "") + "}";
    }

    [Flags]
    public enum ActivityFlags
    {
        SingleTop = 0x20000000,
        ClearTop = 0x04000000,
        NewTask = 0x10000000,
        ClearTask = 0x00008000,
    }
}
