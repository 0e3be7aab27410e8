// Stand-in for Java.Lang.Object of Mono.Android: the managed peer of a Java object.
// Objects the app makes itself (activities, views, adapters, boxed values) have no Java peer (Handle is zero)
// and never start the JVM; objects that come from Java hold a global reference.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IDisposable
    {
        public Object() { }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        ~Object()
        {
            if (Handle != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(Handle);
        }

        public IntPtr Handle { get; private set; }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = JNIEnv.NewGlobalRef(value, transfer);
        }

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => typeof(Object);

        public virtual void Dispose()
        {
            if (Handle != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(Handle);
            Handle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        public override string ToString() => Handle == IntPtr.Zero ? base.ToString() : JNIEnv.ToString(Handle);

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)GetObject(handle, transfer, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        internal static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            // Each call makes a new peer here, where Mono.Android first looks for a live peer of
            // the same Java object and returns that one.
            return (IJavaObject)Activator.CreateInstance(JNIEnv.PeerType(handle, type),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(int value) => new Integer(value);

        public static explicit operator string(Object value) => value?.ToString();
    }
}
