// Stand-in for Java.Util.ArrayList of Mono.Android: a java.util.ArrayList peer whose items can be enumerated.
using System;
using System.Collections;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class ArrayList : Java.Lang.Object, IEnumerable
    {
        protected ArrayList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IEnumerator GetEnumerator() => JavaList.FromJniHandle(Handle, JniHandleOwnership.DoNotTransfer).GetEnumerator();
    }
}
