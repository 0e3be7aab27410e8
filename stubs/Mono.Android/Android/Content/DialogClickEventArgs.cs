// Stand-in for Android.Content.DialogClickEventArgs of Mono.Android.
using System;

namespace Android.Content
{
    public class DialogClickEventArgs : EventArgs
    {
    }
}
