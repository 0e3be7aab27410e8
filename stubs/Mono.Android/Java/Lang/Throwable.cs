// Stand-in for Java.Lang.Throwable of Mono.Android: a .NET exception carrying a Java exception (message from its toString()).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable(IntPtr handle, JniHandleOwnership transfer) : base(JNIEnv.ToString(handle))
        {
            Handle = JNIEnv.NewGlobalRef(handle, transfer);
        }

        public IntPtr Handle { get; }
    }
}
