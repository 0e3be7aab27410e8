// Stand-in for Java.Nio.Charset.Charset of Mono.Android: a java.nio.charset.Charset peer.
using System;
using Android.Runtime;

namespace Java.Nio.Charset
{
    [Register("java/nio/charset/Charset", DoNotGenerateAcw = true)]
    public class Charset : Java.Lang.Object
    {
        protected Charset(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
