// Stand-in for Android.Content.Context and ContextWrapper of Mono.Android (UI part; *.Platform.cs adds the platform members).
using Android.App;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public virtual void StartActivity(Intent intent) => Host.StartActivity(intent);
    }

    public partial class ContextWrapper : Context
    {
    }
}
