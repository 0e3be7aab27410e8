// Stand-in for the collection wrappers of Mono.Android (JavaList, JavaDictionary, JavaCollection, JavaSet, JavaArray):
// managed copies of a Java collection or array, and new Java collections made from managed ones, over JNI.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    static unsafe class JavaCollections
    {
        internal static T[] Items<T>(IntPtr collection, JniHandleOwnership transfer)
        {
            if (collection == IntPtr.Zero)
                return null;
            IntPtr array = JNIEnv.CallObjectMethod(collection, JNIEnv.Method("java/util/Collection", "toArray", "()[Ljava/lang/Object;"));
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JNIEnv.DeleteLocalRef(collection);
            return (T[])JNIEnv.GetArray(array, JniHandleOwnership.TransferLocalRef, typeof(T));
        }

        internal static IntPtr New(string className, IEnumerable items)
        {
            if (items == null)
                return IntPtr.Zero;
            IntPtr c = JNIEnv.NewObject(className, "()V");
            IntPtr add = JNIEnv.Method("java/util/Collection", "add", "(Ljava/lang/Object;)Z");
            foreach (object item in items)
                using (var v = new Arg(item))
                {
                    JValue a = v.Value;
                    JNIEnv.CallBooleanMethod(c, add, &a);
                }
            return c;
        }

        // A managed value as a Java argument: a new string, or the handle of a Java object.
        internal readonly struct Arg : IDisposable
        {
            readonly IntPtr handle;
            readonly bool owned;
            public Arg(object value)
            {
                owned = value is string;
                // Values that are neither strings nor Java objects, such as an int, pass as a null
                // handle here, where Mono.Android converts them to Java objects first.
                handle = value is string s ? JNIEnv.NewString(s) : (value as IJavaObject)?.Handle ?? IntPtr.Zero;
            }
            public JValue Value => new JValue(handle);
            public void Dispose() { if (owned) JNIEnv.DeleteLocalRef(handle); }
        }
    }

    public static class JavaList
    {
        /// <summary>
        /// Returns a managed copy of the elements, so later changes on either side are not seen by
        /// the other; Mono.Android instead returns a JavaList that reads and writes the Java list
        /// itself.
        /// </summary>
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            object[] items = JavaCollections.Items<Java.Lang.Object>(handle, transfer);
            return items == null ? null : new List<object>(items);
        }

        public static IntPtr ToLocalJniHandle(IList items) => JavaCollections.New("java/util/ArrayList", items);
    }

    public static class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            T[] items = JavaCollections.Items<T>(handle, transfer);
            return items == null ? null : new List<T>(items);
        }

        public static IntPtr ToLocalJniHandle(IList<T> items) => JavaCollections.New("java/util/ArrayList", items);
    }

    public static class JavaCollection<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle(handle, transfer);

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => JavaCollections.New("java/util/ArrayList", items);
    }

    public static class JavaSet<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            T[] items = JavaCollections.Items<T>(handle, transfer);
            return items == null ? null : new HashSet<T>(items);
        }

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => JavaCollections.New("java/util/LinkedHashSet", items);
    }

    public sealed class JavaArray<T> : List<T>
    {
        JavaArray(IEnumerable<T> items) : base(items) { }

        /// <summary>
        /// Copies the array into a List; Mono.Android's JavaArray reads and writes the Java array
        /// directly.
        /// </summary>
        public static JavaArray<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var items = (T[])JNIEnv.GetArray(handle, transfer, typeof(T));
            return items == null ? null : new JavaArray<T>(items);
        }
    }

    public static unsafe class JavaDictionary<K, V>
    {
        /// <summary>
        /// A one-time copy of the Java map; Mono.Android's JavaDictionary wraps the map and reads
        /// it live.
        /// </summary>
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var map = new Dictionary<K, V>();
            IntPtr keys = JNIEnv.CallObjectMethod(handle, JNIEnv.Method("java/util/Map", "keySet", "()Ljava/util/Set;"));
            IntPtr get = JNIEnv.Method("java/util/Map", "get", "(Ljava/lang/Object;)Ljava/lang/Object;");
            foreach (Java.Lang.Object key in JavaCollections.Items<Java.Lang.Object>(keys, JniHandleOwnership.TransferLocalRef))
            {
                JValue a = new JValue(key);
                IntPtr value = JNIEnv.CallObjectMethod(handle, get, &a);
                map[(K)(typeof(K) == typeof(string) ? key?.ToString() : (object)key)] = (V)(typeof(V) == typeof(string) ? JNIEnv.GetString(value, JniHandleOwnership.TransferLocalRef)
                    : (object)Java.Lang.Object.GetObject(value, JniHandleOwnership.TransferLocalRef, typeof(V)));
            }
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JNIEnv.DeleteLocalRef(handle);
            return map;
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> items)
        {
            if (items == null)
                return IntPtr.Zero;
            IntPtr map = JNIEnv.NewObject("java/util/LinkedHashMap", "()V");
            IntPtr put = JNIEnv.Method("java/util/Map", "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;");
            foreach (KeyValuePair<K, V> item in items)
                using (var k = new JavaCollections.Arg(item.Key))
                using (var v = new JavaCollections.Arg(item.Value))
                {
                    JValue* a = stackalloc JValue[2];
                    a[0] = k.Value;
                    a[1] = v.Value;
                    JNIEnv.DeleteLocalRef(JNIEnv.CallObjectMethod(map, put, a));
                }
            return map;
        }
    }
}
