// Stand-in for the Android.Runtime interop types of Mono.Android.
using System;

namespace Android.Runtime
{
    public interface IJavaObject
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
        }
        public string Name { get; }
        public bool DoNotGenerateAcw { get; set; }
    }
}

namespace Android.Runtime
{
    // Names the app's generated Resource class, as Resource.designer.cs declares it; the host finds
    // layouts, ids, strings and drawables through it.
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }
}

namespace Android.Runtime
{
    // One JNI argument (jvalue): 8 bytes, the value in its low bytes (little-endian).
    public struct JValue
    {
        readonly long j;
        public JValue(bool value) { j = value ? 1 : 0; }
        public JValue(int value) { j = value; }
        public JValue(IntPtr value) { j = (long)value; }
        public JValue(IJavaObject value) { j = (long)(value?.Handle ?? IntPtr.Zero); }
    }

    // Java never calls back into managed code here (no Java subclasses), so the delegate is used as it is.
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}
