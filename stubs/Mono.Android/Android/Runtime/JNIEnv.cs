// Stand-in for Android.Runtime.JNIEnv of Mono.Android: JNI over a real JVM that this process starts on first use.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        const int Version = 0x00010008;
        const string ClassPath = "/usr/share/java/jsoup.jar";
        static IntPtr vm;
        static uint detachKey;
        static readonly object gate = new object();
        static Dictionary<string, Type> peers;
        static readonly ConcurrentDictionary<string, IntPtr> methods = new ConcurrentDictionary<string, IntPtr>();
        [ThreadStatic] static IntPtr env;

        [DllImport("libc.so.6")] static extern int sigaction(int signum, byte* act, byte* oldact);
        [DllImport("libc.so.6")] static extern int pthread_key_create(uint* key, IntPtr destructor);
        [DllImport("libc.so.6")] static extern int pthread_setspecific(uint key, IntPtr value);

        struct InitArgs { public int Version, Count; public IntPtr Options; public byte Ignore; }

        static IntPtr Env => env != IntPtr.Zero ? env : env = Attach();

        // Each thread gets its JNIEnv from GetEnv, else attaches as a daemon; the pthread key's destructor
        // (the VM's DetachCurrentThread, called with the VM) detaches it when the thread ends.
        static IntPtr Attach()
        {
            lock (gate) if (vm == IntPtr.Zero) Start();
            IntPtr e;
            IntPtr* f = *(IntPtr**)vm;
            if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>)f[6])(vm, &e, Version) != 0
                && ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>)f[7])(vm, &e, IntPtr.Zero) != 0)
                throw new InvalidOperationException("cannot attach this thread to the JVM");
            pthread_setspecific(detachKey, vm);
            return e;
        }

        static void Start()
        {
            string home = Environment.GetEnvironmentVariable("JAVA_HOME");
            if (string.IsNullOrEmpty(home))
            {
                string java = Environment.GetEnvironmentVariable("PATH").Split(':').Select(d => Path.Combine(d, "java")).First(File.Exists);
                home = Path.GetDirectoryName(Path.GetDirectoryName(new FileInfo(java).ResolveLinkTarget(true)?.FullName ?? java));
            }
            var create = (delegate* unmanaged<IntPtr*, IntPtr*, InitArgs*, int>)NativeLibrary.GetExport(
                NativeLibrary.Load(Path.Combine(home, "lib/server/libjvm.so")), "JNI_CreateJavaVM");
            IntPtr* options = stackalloc IntPtr[4];
            options[0] = Marshal.StringToHGlobalAnsi("-Djava.class.path=" + ClassPath);
            options[1] = IntPtr.Zero;
            options[2] = Marshal.StringToHGlobalAnsi("-Xrs");
            options[3] = IntPtr.Zero;
            var args = new InitArgs { Version = Version, Count = 2, Options = (IntPtr)options };
            IntPtr v, e;
            int rc = create(&v, &e, &args);
            Marshal.FreeHGlobal(options[0]);
            Marshal.FreeHGlobal(options[2]);
            if (rc != 0)
                throw new InvalidOperationException("JNI_CreateJavaVM failed: " + rc);
            // The JVM's SIGSEGV handler lacks SA_ONSTACK; .NET's handler, which it chains to, needs the
            // alternate stack, so without it a NullReferenceException would kill the process.
            byte* sa = stackalloc byte[256];
            sigaction(11, null, sa);
            *(int*)(sa + 136) |= 0x08000000;
            sigaction(11, sa, null);
            fixed (uint* key = &detachKey)
                pthread_key_create(key, (*(IntPtr**)v)[5]);
            vm = v;
        }

        // A JNI function by its slot in the JNIEnv table, called with word-sized arguments and result.
        static IntPtr F(int slot)
        {
            IntPtr e = Env;
            return ((delegate* unmanaged<IntPtr, IntPtr>)(*(IntPtr**)e)[slot])(e);
        }

        static IntPtr F(int slot, IntPtr a)
        {
            IntPtr e = Env;
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>)(*(IntPtr**)e)[slot])(e, a);
        }

        static IntPtr F(int slot, IntPtr a, IntPtr b)
        {
            IntPtr e = Env;
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>)(*(IntPtr**)e)[slot])(e, a, b);
        }

        static IntPtr F(int slot, IntPtr a, IntPtr b, IntPtr c)
        {
            IntPtr e = Env;
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)(*(IntPtr**)e)[slot])(e, a, b, c);
        }

        static IntPtr F(int slot, IntPtr a, IntPtr b, IntPtr c, IntPtr d)
        {
            IntPtr e = Env;
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)(*(IntPtr**)e)[slot])(e, a, b, c, d);
        }

        // A pending Java exception is taken and cleared, then thrown as Java.Lang.Throwable.
        static IntPtr C(IntPtr result)
        {
            if ((byte)F(228) == 0)
                return result;
            IntPtr t = F(15);
            F(17);
            throw Java.Lang.Object.GetObject<Java.Lang.Throwable>(t, JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr Id(int slot, IntPtr c, string name, string sig)
        {
            IntPtr n = Marshal.StringToCoTaskMemUTF8(name), s = Marshal.StringToCoTaskMemUTF8(sig);
            try { return C(F(slot, c, n, s)); }
            finally { Marshal.FreeCoTaskMem(n); Marshal.FreeCoTaskMem(s); }
        }

        public static IntPtr FindClass(string className)
        {
            IntPtr n = Marshal.StringToCoTaskMemUTF8(className);
            try { return C(F(6, n)); }
            finally { Marshal.FreeCoTaskMem(n); }
        }

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
            {
                IntPtr c = FindClass(className);
                cachedJniClassHandle = NewGlobalRef(c);
                DeleteLocalRef(c);
            }
            return cachedJniClassHandle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Id(33, kls, name, signature);
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) => Id(113, jclass, name, sig);
        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) => Id(94, jclass, name, sig);
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => Id(144, jclass, name, sig);

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => CallObjectMethod(jobject, jmethod, null);
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => C(F(36, jobject, jmethod, (IntPtr)parms));
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => CallBooleanMethod(jobject, jmethod, null);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (byte)C(F(39, jobject, jmethod, (IntPtr)parms)) != 0;
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => CallIntMethod(jobject, jmethod, null);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (int)C(F(51, jobject, jmethod, (IntPtr)parms));
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => CallVoidMethod(jobject, jmethod, null);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => C(F(63, jobject, jmethod, (IntPtr)parms));

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualObjectMethod(jobject, jclass, jmethod, null);
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => C(F(66, jobject, jclass, jmethod, (IntPtr)parms));
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualBooleanMethod(jobject, jclass, jmethod, null);
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (byte)C(F(69, jobject, jclass, jmethod, (IntPtr)parms)) != 0;
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualIntMethod(jobject, jclass, jmethod, null);
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int)C(F(81, jobject, jclass, jmethod, (IntPtr)parms));
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualVoidMethod(jobject, jclass, jmethod, null);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => C(F(93, jobject, jclass, jmethod, (IntPtr)parms));

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => CallStaticObjectMethod(jclass, jmethod, null);
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => C(F(116, jclass, jmethod, (IntPtr)parms));
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => (byte)C(F(119, jclass, jmethod, (IntPtr)parms)) != 0;

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => F(95, jobject, jfieldID);
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => (int)F(100, jobject, jfieldID);
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => F(145, jclass, jfieldID);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => F(104, jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => F(109, jobject, jfieldID, val);

        // As in Mono.Android: the object is allocated first, then its constructor is run on it.
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => C(F(27, jclass));
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => C(F(27, jclass));
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) => StartCreateInstance(type, jniCtorSignature, (JValue*)null);

        /// <summary>
        /// The class is the nearest [Register]ed one up the type's bases, or java/lang/Object, so a
        /// managed subclass gets a plain instance of that Java class; Mono.Android instead uses the
        /// subclass's generated Java class, through which Java calls reach the managed overrides.
        /// </summary>
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            IntPtr c = FindClass(JavaName(type));
            try { return C(F(27, c)); }
            finally { DeleteLocalRef(c); }
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => CallNonvirtualVoidMethod(instance, jclass, constructorId, constructorParameters);

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters)
                CallNonvirtualVoidMethod(instance, jclass, constructorId, p);
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
            IntPtr c = F(31, instance);
            try { CallNonvirtualVoidMethod(instance, c, GetMethodID(c, "<init>", jniCtorSignature), constructorParameters); }
            finally { DeleteLocalRef(c); }
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters)
                FinishCreateInstance(instance, jniCtorSignature, p);
        }

        public static IntPtr NewString(string text)
        {
            if (text == null)
                return IntPtr.Zero;
            fixed (char* p = text)
                return C(F(163, (IntPtr)p, text.Length));
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            IntPtr chars = F(165, value, IntPtr.Zero);
            string s = new string((char*)chars, 0, (int)F(164, value));
            F(166, value, chars);
            Release(value, transfer);
            return s;
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            if (jobject != IntPtr.Zero)
                F(23, jobject);
        }

        internal static void DeleteGlobalRef(IntPtr jobject) => F(22, jobject);

        internal static IntPtr NewGlobalRef(IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : F(21, jobject);

        // A wrapper keeps a global reference; the reference it was given is released as transfer says.
        internal static IntPtr NewGlobalRef(IntPtr handle, JniHandleOwnership transfer)
        {
            IntPtr g = NewGlobalRef(handle);
            Release(handle, transfer);
            return g;
        }

        static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(handle);
            else if (transfer == JniHandleOwnership.TransferGlobalRef && handle != IntPtr.Zero)
                DeleteGlobalRef(handle);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : F(25, value.Handle);

        /// <summary>
        /// Only string and Java-object elements are copied: for a primitive element type this gives
        /// a java.lang.Object array of nulls, where Mono.Android makes a Java primitive array.
        /// </summary>
        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            IntPtr c = FindClass(JavaName(typeof(T)));
            IntPtr a = C(F(172, array.Length, c, IntPtr.Zero));
            DeleteLocalRef(c);
            CopyArray(array, a);
            return a;
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            for (int i = 0; i < src.Length; i++)
            {
                IntPtr v = src[i] is string s ? NewString(s) : (src[i] as IJavaObject)?.Handle ?? IntPtr.Zero;
                C(F(174, dest, i, v));
                if (src[i] is string)
                    DeleteLocalRef(v);
            }
        }

        public static void CopyArray<T>(IntPtr src, T[] dest) => Array.Copy(GetArray(src, JniHandleOwnership.DoNotTransfer, typeof(T)), dest, dest.Length);

        /// <summary>
        /// Elements are read as objects, so only object arrays fit here; Mono.Android also reads
        /// Java primitive arrays into .NET arrays.
        /// </summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            Array r = Array.CreateInstance(element_type, (int)F(171, array_ptr));
            for (int i = 0; i < r.Length; i++)
            {
                IntPtr v = C(F(173, array_ptr, i));
                r.SetValue(element_type == typeof(string) ? GetString(v, JniHandleOwnership.TransferLocalRef)
                    : Java.Lang.Object.GetObject(v, JniHandleOwnership.TransferLocalRef, element_type), i);
            }
            Release(array_ptr, transfer);
            return r;
        }

        // Helpers for the stand-ins of java.* classes: cached method ids, objects, byte arrays.
        internal static IntPtr Method(string className, string name, string sig) => methods.GetOrAdd(className + "." + name + sig, _ =>
        {
            IntPtr c = FindClass(className);
            try { return GetMethodID(c, name, sig); }
            finally { DeleteLocalRef(c); }
        });

        internal static IntPtr NewObject(string className, string sig, params JValue[] args)
        {
            IntPtr c = FindClass(className);
            try
            {
                fixed (JValue* p = args)
                    return C(F(30, c, GetMethodID(c, "<init>", sig), (IntPtr)p));
            }
            finally { DeleteLocalRef(c); }
        }

        internal static IntPtr NewByteArray(byte[] data, int length)
        {
            IntPtr a = C(F(176, length));
            if (data != null)
                fixed (byte* p = data)
                    F(208, a, IntPtr.Zero, length, (IntPtr)p);
            return a;
        }

        internal static void GetByteArrayRegion(IntPtr array, int length, byte* dest) => F(200, array, IntPtr.Zero, length, (IntPtr)dest);

        internal static string ToString(IntPtr jobject) =>
            GetString(CallObjectMethod(jobject, Method("java/lang/Object", "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

        // The managed type for a Java object: the one whose [Register] names its class or the nearest
        // superclass and fits the wanted type, else the wanted type; for an abstract type its invoker.
        internal static Type PeerType(IntPtr jobject, Type wanted)
        {
            Type found = null;
            IntPtr getName = Method("java/lang/Class", "getName", "()Ljava/lang/String;");
            for (IntPtr c = F(31, jobject), s; c != IntPtr.Zero; c = s)
            {
                if (found == null)
                {
                    Type t = Peer(GetString(CallObjectMethod(c, getName), JniHandleOwnership.TransferLocalRef).Replace('.', '/'));
                    if (t != null && wanted.IsAssignableFrom(t))
                        found = t;
                }
                s = found == null ? F(10, c) : IntPtr.Zero;
                DeleteLocalRef(c);
            }
            found ??= wanted;
            return found.IsAbstract ? found.Assembly.GetType(found.FullName + "Invoker") ?? found : found;
        }

        static Type Peer(string javaName)
        {
            lock (gate)
            {
                if (peers == null)
                {
                    peers = new Dictionary<string, Type>();
                    AppDomain.CurrentDomain.AssemblyLoad += (_, e) => { lock (gate) Scan(e.LoadedAssembly); };
                    foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                        Scan(a);
                }
                return peers.GetValueOrDefault(javaName);
            }
        }

        static void Scan(Assembly a)
        {
            if (a != typeof(JNIEnv).Assembly && !a.GetReferencedAssemblies().Any(n => n.Name == "Mono.Android"))
                return;
            foreach (Type t in a.GetTypes())
                if (!t.IsInterface && !t.Name.EndsWith("Invoker") && t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r)
                    peers.TryAdd(r.Name, t);
        }

        static string JavaName(Type type)
        {
            if (type == typeof(string))
                return "java/lang/String";
            for (Type t = type; t != null; t = t.BaseType)
                if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r)
                    return r.Name;
            return "java/lang/Object";
        }
    }
}
