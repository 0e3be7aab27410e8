// Stand-in for Java.Util.Regex.Pattern of Mono.Android: a java.util.regex.Pattern peer.
using System;
using Android.Runtime;

namespace Java.Util.Regex
{
    [Register("java/util/regex/Pattern", DoNotGenerateAcw = true)]
    public sealed class Pattern : Java.Lang.Object
    {
        Pattern(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
