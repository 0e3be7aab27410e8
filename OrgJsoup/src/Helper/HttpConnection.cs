/*
 * Binds a Java connection class to managed code over JNI. Outward, the Connect overloads and the
 * virtual instance methods turn managed arguments into JNI local references and call the Java
 * method through a method ID cached in a static field. They then wrap the returned reference and
 * free the temporaries in finally. Inward, each Get...Handler lazily caches a delegate over a
 * static n_ callback, which Java invokes for a managed subclass; the callback unwraps the handles,
 * calls the virtual method and returns a local handle. Every lookup starts from class_ref, and
 * instance methods choose virtual or nonvirtual dispatch by comparing GetType() with
 * ThresholdType.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Java.Net;
using Java.IO;
using Org.Jsoup;
using Org.Jsoup.Helper;
using Org.Jsoup.Parser;
using Org.Jsoup.Nodes;
using Org.Jsoup.Select;

namespace Org.Jsoup.Helper
{
    [Register("org/jsoup/helper/HttpConnection", DoNotGenerateAcw = true)]
    public partial class HttpConnection : Java.Lang.Object, IConnection
    {
        /// <summary>
        /// Register links this constant to the Java static field CONTENT_ENCODING. As a C# const,
        /// its value is compiled into each caller, so reading it makes no JNI call and never
        /// touches class_ref.
        /// </summary>
        [Register("CONTENT_ENCODING")]
        public const string ContentEncoding = "Content-Encoding";

        /// <summary>
        /// Filled on first use by FindClass through the ref parameter, then reused by every call to
        /// class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method ID lookup in this class and the nonvirtual call path reach the Java class
        /// through this getter. So the Java class is resolved on the first use of any member,
        /// static or instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("org/jsoup/helper/HttpConnection", ref java_class_handle); }
        }
        /// <summary>
        /// The runtime compares ThresholdClass and ThresholdType with the actual runtime type to
        /// tell whether a managed subclass overrides Java methods.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            // CallNonvirtualObjectMethod is given this class handle, so a managed subclass still
            // reaches this Java class's implementation and not its own override.
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            // Each instance method compares GetType() with this value. Only an object whose
            // runtime type is exactly HttpConnection takes the plain virtual JNI call.
            get { return typeof(HttpConnection); }
        }
        /// <summary>
        /// The runtime calls this when it wraps an existing Java object. transfer says whether this
        /// wrapper takes over the reference it is given.
        /// </summary>
        protected HttpConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// IntPtr.Zero means the method ID has not been looked up yet. Any other value is reused by
        /// all later calls to this overload.
        /// </summary>
        static IntPtr id_connect_Ljava_lang_String_;
        /// <summary>
        /// The connector argument is empty because a static Java method cannot be overridden, so
        /// there is no callback handler to register.
        /// </summary>
        [Register("connect", "(Ljava/lang/String;)Lorg/jsoup/Connection;", "")]
        public static unsafe IConnection Connect(string p0)
        {
            // The method ID is looked up once and then cached in a static field. A race between
            // threads only repeats the same lookup.
            if (id_connect_Ljava_lang_String_ == IntPtr.Zero)
                id_connect_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "connect", "(Ljava/lang/String;)Lorg/jsoup/Connection;");
            // Converts the managed string into a new Java string local reference. That reference
            // must outlive the call below, which is why it is freed only in finally.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // The argument block lives on the stack for the length of this call only. Its size
                // must equal the parameter count in the Java descriptor, here one String.
                JValue* __args = stackalloc JValue[1];
                // The JValue carries only the handle of the Java string. It does not copy the
                // characters, so native_p0 must stay valid until the call returns.
                __args[0] = new JValue(native_p0);
                // TransferLocalRef hands the returned local reference to the managed wrapper,
                // which takes ownership and frees it, so it is not deleted here.
                IConnection __result = Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallStaticObjectMethod(class_ref, id_connect_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                // Returning from inside try still runs the finally block, so the string reference
                // is freed after the Java call has finished with it.
                return __result;
            }
            finally
            {
                // The Java string made from p0 is a local reference, and it is deleted even when
                // the call throws so repeated calls don't fill the JNI local reference table.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// This cache is separate from the String overload's because the (Ljava/net/URL;)
        /// descriptor resolves to a different static method ID.
        /// </summary>
        static IntPtr id_connect_Ljava_net_URL_;
        [Register("connect", "(Ljava/net/URL;)Lorg/jsoup/Connection;", "")]
        public static unsafe IConnection Connect(Java.Net.URL p0)
        {
            // Looked up against class_ref with GetStaticMethodID, as in the String overload,
            // because connect is static on the Java side.
            if (id_connect_Ljava_net_URL_ == IntPtr.Zero)
                id_connect_Ljava_net_URL_ = JNIEnv.GetStaticMethodID(class_ref, "connect", "(Ljava/net/URL;)Lorg/jsoup/Connection;");
            try
            {
                JValue* __args = stackalloc JValue[1];
                // The URL wrapper's own handle is passed directly with no temporary reference
                // created, which is why the finally block is empty.
                __args[0] = new JValue(p0);
                // Called on the class rather than on an instance, so there is no Handle and no
                // choice between virtual and nonvirtual dispatch here.
                IConnection __result = Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallStaticObjectMethod(class_ref, id_connect_Ljava_net_URL_, __args), JniHandleOwnership.TransferLocalRef);
                return __result;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Holds the delegate so it is not collected while Java still refers to it as the native
        /// side of cookie.
        /// </summary>
        static Delegate cb_cookie_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// The delegate is created lazily and cached so it stays reachable for as long as Java may
        /// call it. The Register attribute on Cookie names this method as its connector.
        /// </summary>
        static Delegate GetCookie_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            // The delegate is built on the first request and every later request gets the same
            // instance. Its Func signature must match n_Cookie: the JNI environment, this, two
            // string handles and a returned handle.
            if (cb_cookie_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_cookie_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Cookie_Ljava_lang_String_Ljava_lang_String_);
            return cb_cookie_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides Cookie. It turns raw JNI handles into
        /// managed values, then calls the virtual Cookie, so the override runs with ordinary string
        /// arguments.
        /// </summary>
        static IntPtr n_Cookie_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer is used because the JNI arguments of a native callback are owned by
            // the Java caller, and the wrapper must not delete them.
            HttpConnection __this = Java.Lang.Object.GetObject<HttpConnection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the Java string into a managed string copy. The Java reference itself stays
            // with the caller.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The result is returned as a new local handle that the Java caller receives as the
            // callback's return value.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Cookie(p0, p1));
            return __ret;
        }

        /// <summary>
        /// The cached ID is for the virtual call path only. The nonvirtual path looks its ID up
        /// again against ThresholdClass.
        /// </summary>
        static IntPtr id_cookie_Ljava_lang_String_Ljava_lang_String_;
        [Register("cookie", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/Connection;", "GetCookie_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe IConnection Cookie(string p0, string p1)
        {
            // The descriptor string must match the Java method exactly, or the lookup fails
            // instead of returning an ID.
            if (id_cookie_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_cookie_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "cookie", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/Connection;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // The arguments are placed in the same order as the descriptor: the first String,
                // then the second.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                // When the runtime type is exactly this class, a virtual Java call is made. A
                // managed subclass instead calls the Java implementation nonvirtually, because a
                // virtual call would dispatch back into its own override and recurse.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallObjectMethod(Handle, 
				                                                       id_cookie_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "cookie", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Caches the handler delegate for cookies(Map), on the same pattern as the cookie(String,
        /// String) delegate above.
        /// </summary>
        static Delegate cb_cookies_Ljava_util_Map_;
        static Delegate GetCookies_Ljava_util_Map_Handler()
        {
            // The Func has one handle parameter fewer than the cookie delegate, because this Java
            // method takes a single Map.
            if (cb_cookies_Ljava_util_Map_ == null)
                cb_cookies_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Cookies_Ljava_util_Map_);
            return cb_cookies_Ljava_util_Map_;
        }

        /// <summary>
        /// Java invokes this for an overriding managed subclass. It exposes the Java map as an
        /// IDictionary and forwards it to the virtual Cookies.
        /// </summary>
        static IntPtr n_Cookies_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            HttpConnection __this = Java.Lang.Object.GetObject<HttpConnection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The map wraps the Java map without taking its reference, so it is valid only for the
            // length of this callback.
            System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            // Whatever connection the override returns is converted to a local handle for the Java
            // caller.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Cookies(p0));
            return __ret;
        }

        static IntPtr id_cookies_Ljava_util_Map_;
        /// <summary>
        /// The Java method takes a java.util.Map, so the managed dictionary is converted at the
        /// call boundary rather than passed as a handle.
        /// </summary>
        [Register("cookies", "(Ljava/util/Map;)Lorg/jsoup/Connection;", "GetCookies_Ljava_util_Map_Handler")]
        public virtual unsafe IConnection Cookies(System.Collections.Generic.IDictionary<string, string> p0)
        {
            // Looked up once per process and kept in the static field.
            if (id_cookies_Ljava_util_Map_ == IntPtr.Zero)
                id_cookies_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "cookies", "(Ljava/util/Map;)Lorg/jsoup/Connection;");
            // Converts the managed dictionary into a Java map local reference. It is deleted in
            // finally after the call.
            IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // The dispatch works as in Cookie. The nonvirtual branch looks the method ID up
                // against ThresholdClass on every call instead of using the cached field.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallObjectMethod(Handle, 
				                                                       id_cookies_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "cookies", "(Ljava/util/Map;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Drops only the local reference to the Java map built from p0. The managed
                // dictionary is not changed here.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the delegate for data(String), whose Java return type is a key/value entry rather
        /// than a connection.
        /// </summary>
        static Delegate cb_data_Ljava_lang_String_;
        static Delegate GetData_Ljava_lang_String_Handler()
        {
            if (cb_data_Ljava_lang_String_ == null)
                cb_data_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Data_Ljava_lang_String_);
            return cb_data_Ljava_lang_String_;
        }

        /// <summary>
        /// The override's IKeyVal result is converted back to a local handle, so the Java caller
        /// receives an entry object.
        /// </summary>
        static IntPtr n_Data_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            HttpConnection __this = Java.Lang.Object.GetObject<HttpConnection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Data(p0));
            return __ret;
        }

        static IntPtr id_data_Ljava_lang_String_;
        /// <summary>
        /// This overload returns a key/value entry rather than the connection, so it cannot be
        /// chained like the other data overloads.
        /// </summary>
        [Register("data", "(Ljava/lang/String;)Lorg/jsoup/Connection$KeyVal;", "GetData_Ljava_lang_String_Handler")]
        public virtual unsafe IKeyVal Data(string p0)
        {
            // The descriptor ends in Connection$KeyVal, and the two GetObject calls below wrap the
            // result as IKeyVal to match it.
            if (id_data_Ljava_lang_String_ == IntPtr.Zero)
                id_data_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "data", "(Ljava/lang/String;)Lorg/jsoup/Connection$KeyVal;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // The result wrapper takes over the returned local reference in both branches, so
                // only native_p0 is freed in finally.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IKeyVal>(JNIEnv.CallObjectMethod(Handle, 
				                                                   id_data_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<IKeyVal>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "data", "(Ljava/lang/String;)Lorg/jsoup/Connection$KeyVal;"), __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the delegate for the two-string data overload, kept apart from the one-string
        /// overload because the Java signatures differ.
        /// </summary>
        static Delegate cb_data_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetData_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_data_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_data_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Data_Ljava_lang_String_Ljava_lang_String_);
            return cb_data_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Unwraps both Java strings for the overriding managed Data(string, string).
        /// </summary>
        static IntPtr n_Data_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            HttpConnection __this = Java.Lang.Object.GetObject<HttpConnection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Data(p0, p1));
            return __ret;
        }

        static IntPtr id_data_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// This overload returns the connection itself, so callers can chain further calls on the
        /// result.
        /// </summary>
        [Register("data", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/Connection;", "GetData_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe IConnection Data(string p0, string p1)
        {
            // Each overload has its own ID field, because GetMethodID resolves one exact
            // descriptor per call.
            if (id_data_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_data_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "data", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/Connection;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Two slots, for the two String parameters in descriptor order.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallObjectMethod(Handle, 
				                                                       id_data_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "data", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both string references are freed whichever branch ran and whether or not the
                // Java call threw.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Caches the delegate for the overload that also takes an InputStream, with one more
        /// handle parameter than the two-string version.
        /// </summary>
        static Delegate cb_data_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
        static Delegate GetData_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler()
        {
            if (cb_data_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
                cb_data_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Data_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
            return cb_data_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Java calls this for an overriding subclass, and it hands the override a managed Stream
        /// over the Java stream.
        /// </summary>
        static IntPtr n_Data_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            HttpConnection __this = Java.Lang.Object.GetObject<HttpConnection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The stream wraps the Java InputStream without taking ownership, so the Java caller
            // still owns it and closes it.
            System.IO.Stream p2 = InputStreamInvoker.FromJniHandle(native_p2, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Data(p0, p1, p2));
            return __ret;
        }

        static IntPtr id_data_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
        /// <summary>
        /// The third descriptor parameter is java.io.InputStream, so the managed Stream has to be
        /// adapted before the call.
        /// </summary>
        [Register("data", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/jsoup/Connection;", "GetData_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
        public virtual unsafe IConnection Data(string p0, string p1, System.IO.Stream p2)
        {
            // Kept separate from the two-string ID even though the Java name is the same.
            if (id_data_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
                id_data_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID(class_ref, "data", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/jsoup/Connection;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            // Wraps the managed stream as a Java InputStream local reference. Only that reference
            // is deleted afterwards, and the managed stream itself is left open.
            IntPtr native_p2 = InputStreamAdapter.ToLocalJniHandle(p2);
            try
            {
                // Three slots: two strings, then the stream handle, matching the descriptor.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                __args[2] = new JValue(native_p2);
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallObjectMethod(Handle, 
				                                                       id_data_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "data", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                // Deleting the adapter reference drops only the local JNI reference.
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        /// <summary>
        /// Caches the delegate for data(String[]), whose callback also writes back to the Java
        /// array.
        /// </summary>
        static Delegate cb_data_arrayLjava_lang_String_;
        static Delegate GetData_arrayLjava_lang_String_Handler()
        {
            if (cb_data_arrayLjava_lang_String_ == null)
                cb_data_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Data_arrayLjava_lang_String_);
            return cb_data_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Java calls this for an overriding subclass, and it turns the Java array into a managed
        /// string array for the override.
        /// </summary>
        static IntPtr n_Data_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            HttpConnection __this = Java.Lang.Object.GetObject<HttpConnection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray builds a managed copy of the Java String[]. Later writes to p0 do not reach
            // Java until the copy-back below.
            string[] p0 = (string[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(string));
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Data(p0));
            // Mirrors the managed array back into the Java array, so changes an override makes to
            // p0 reach the Java caller; a null array skips the copy.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }

        static IntPtr id_data_arrayLjava_lang_String_;
        /// <summary>
        /// params lets callers list strings directly, as in Data("a", "b"). They arrive as one
        /// array that maps onto the Java String[] parameter.
        /// </summary>
        [Register("data", "([Ljava/lang/String;)Lorg/jsoup/Connection;", "GetData_arrayLjava_lang_String_Handler")]
        public virtual unsafe IConnection Data(params string[] p0)
        {
            // The descriptor takes one array parameter, so one JValue is enough whatever number of
            // strings is passed.
            if (id_data_arrayLjava_lang_String_ == IntPtr.Zero)
                id_data_arrayLjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "data", "([Ljava/lang/String;)Lorg/jsoup/Connection;");
            // Copies the managed strings into a new Java String[] local reference. Its length
            // equals p0.Length, so an empty array yields an empty Java array.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // The same one-slot argument block is used in both branches, and the array handle
                // stays live until finally.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallObjectMethod(Handle, 
				                                                       id_data_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "data", "([Ljava/lang/String;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The finally block deletes the local ref only when p0 is non-null, so a null
                // array passes a null handle and nothing is copied back or freed.
                if (p0 != null) {
                // Copies the Java array back into the managed array before the local ref is
                // deleted, so any element the Java side changed is visible to the caller;
                // reversing these two lines would read from a deleted reference.
                JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        /// <summary>
        /// Caches the delegate for data(Collection), which carries key/value entries rather than
        /// strings.
        /// </summary>
        static Delegate cb_data_Ljava_util_Collection_;
        static Delegate GetData_Ljava_util_Collection_Handler()
        {
            if (cb_data_Ljava_util_Collection_ == null)
                cb_data_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Data_Ljava_util_Collection_);
            return cb_data_Ljava_util_Collection_;
        }

        /// <summary>
        /// Java calls this for an overriding subclass, and it exposes the Java collection to the
        /// override as ICollection&lt;IKeyVal&gt;.
        /// </summary>
        static IntPtr n_Data_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            HttpConnection __this = Java.Lang.Object.GetObject<HttpConnection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Elements are exposed through the Java collection wrapper, and no managed copy is
            // made.
            System.Collections.Generic.ICollection<IKeyVal> p0 = JavaCollection<IKeyVal>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Data(p0));
            return __ret;
        }

        static IntPtr id_data_Ljava_util_Collection_;
        /// <summary>
        /// The managed element type IKeyVal corresponds to the Java Connection$KeyVal entries.
        /// </summary>
        [Register("data", "(Ljava/util/Collection;)Lorg/jsoup/Connection;", "GetData_Ljava_util_Collection_Handler")]
        public virtual unsafe IConnection Data(System.Collections.Generic.ICollection<IKeyVal> p0)
        {
            if (id_data_Ljava_util_Collection_ == IntPtr.Zero)
                id_data_Ljava_util_Collection_ = JNIEnv.GetMethodID(class_ref, "data", "(Ljava/util/Collection;)Lorg/jsoup/Connection;");
            // Builds a Java collection local reference from p0 for the length of the call. The
            // finally block deletes that reference only.
            IntPtr native_p0 = JavaCollection<IKeyVal>.ToLocalJniHandle(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallObjectMethod(Handle, 
				                                                       id_data_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "data", "(Ljava/util/Collection;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the delegate for data(Map), which has the same Func shape as the cookies(Map)
        /// delegate.
        /// </summary>
        static Delegate cb_data_Ljava_util_Map_;
        static Delegate GetData_Ljava_util_Map_Handler()
        {
            if (cb_data_Ljava_util_Map_ == null)
                cb_data_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Data_Ljava_util_Map_);
            return cb_data_Ljava_util_Map_;
        }

        /// <summary>
        /// Java calls this for an overriding subclass, and it exposes the Java map as a dictionary
        /// of string keys and values.
        /// </summary>
        static IntPtr n_Data_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            HttpConnection __this = Java.Lang.Object.GetObject<HttpConnection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Data(p0));
            return __ret;
        }

        /// <summary>
        /// This cache is kept apart from id_cookies_Ljava_util_Map_, even though both descriptors
        /// take a Map, because the Java method names differ.
        /// </summary>
        static IntPtr id_data_Ljava_util_Map_;
        [Register("data", "(Ljava/util/Map;)Lorg/jsoup/Connection;", "GetData_Ljava_util_Map_Handler")]
        public virtual unsafe IConnection Data(System.Collections.Generic.IDictionary<string, string> p0)
        {
            if (id_data_Ljava_util_Map_ == IntPtr.Zero)
                id_data_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "data", "(Ljava/util/Map;)Lorg/jsoup/Connection;");
            // Converts the managed dictionary to a Java map local reference, which is deleted in
            // finally.
            IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallObjectMethod(Handle, 
				                                                       id_data_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<IConnection>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "data", "(Ljava/util/Map;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the delegate for execute, which takes no arguments beyond the receiver.
        /// </summary>
        static Delegate cb_execute;
        static Delegate GetExecuteHandler()
        {
            if (cb_execute == null)
                cb_execute = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Execute);
            return cb_execute;
        }

        /// <summary>
        /// The Func has only the environment and this handles because execute has no parameters.
        /// </summary>
        static IntPtr n_Execute(IntPtr jnienv, IntPtr native__this)
        {
            HttpConnection __this = Java.Lang.Object.GetObject<HttpConnection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Execute performs the request. Any Java exception it throws crosses back through the
            // native wrapper.
            return JNIEnv.ToLocalJniHandle(__this.Execute());
        }

        /// <summary>
        /// This method ID has a descriptor with no parameters, returning Connection$Response.
        /// </summary>
        static IntPtr id_execute;
        [Register("execute", "()Lorg/jsoup/Connection$Response;", "GetExecuteHandler")]
        public virtual IResponse Execute()
        {
            if (id_execute == IntPtr.Zero)
                id_execute = JNIEnv.GetMethodID(class_ref, "execute", "()Lorg/jsoup/Connection$Response;");
            // The try/finally frees nothing, because Execute has no arguments that need local
            // reference cleanup.
            try {
                // With no arguments, CallObjectMethod is called without an argument block and
                // nothing is allocated on the stack.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<IResponse>(JNIEnv.CallObjectMethod(Handle, id_execute), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<IResponse>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "execute", "()Lorg/jsoup/Connection$Response;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Caches the handler delegate for followRedirects(boolean).
        /// </summary>
        static Delegate cb_followRedirects_Z;
        /// <summary>
        /// The delegate's bool parameter carries the JNI boolean of followRedirects(boolean).
        /// </summary>
        static Delegate GetFollowRedirects_ZHandler()
        {
            // The Func takes a bool between the this handle and the returned handle, one value per
            // Java parameter.
            if (cb_followRedirects_Z == null)
                cb_followRedirects_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_FollowRedirects_Z);
            return cb_followRedirects_Z;
        }

        /// <summary>
        /// From here down, the method-ID and delegate cache fields are only declared; no member
        /// shown in this file reads or sets them.
        /// </summary>
        static IntPtr id_followRedirects_Z;
        /// <summary>
        /// Each Java method is given a pair of fields: the cb_ field for its handler delegate and
        /// the id_ field for its method ID. The suffix follows the parameter part of its
        /// descriptor, as id_data_Ljava_util_Map_ does for (Ljava/util/Map;).
        /// </summary>
        static Delegate cb_get;
        static IntPtr id_get;
        static Delegate cb_header_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_header_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_ignoreContentType_Z;
        static IntPtr id_ignoreContentType_Z;
        static Delegate cb_ignoreHttpErrors_Z;
        static IntPtr id_ignoreHttpErrors_Z;
        static Delegate cb_maxBodySize_I;
        static IntPtr id_maxBodySize_I;
        static Delegate cb_method_Lorg_jsoup_Connection_Method_;
        static IntPtr id_method_Lorg_jsoup_Connection_Method_;
        static Delegate cb_parser_Lorg_jsoup_parser_Parser_;
        static IntPtr id_parser_Lorg_jsoup_parser_Parser_;
        static Delegate cb_post;
        static IntPtr id_post;
        static Delegate cb_postDataCharset_Ljava_lang_String_;
        static IntPtr id_postDataCharset_Ljava_lang_String_;
        /// <summary>
        /// Two overloads of one Java method get separate pairs, as Connect and the data overloads
        /// do above, because each descriptor resolves to its own method ID.
        /// </summary>
        static Delegate cb_proxy_Ljava_lang_String_I;
        static IntPtr id_proxy_Ljava_lang_String_I;
        static Delegate cb_proxy_Ljava_net_Proxy_;
        static IntPtr id_proxy_Ljava_net_Proxy_;
        static Delegate cb_referrer_Ljava_lang_String_;
        static IntPtr id_referrer_Ljava_lang_String_;
        static Delegate cb_request;
        static IntPtr id_request;
        static Delegate cb_request_Lorg_jsoup_helper_Request_;
        static IntPtr id_request_Lorg_jsoup_helper_Request_;
        static Delegate cb_requestBody_Ljava_lang_String_;
        static IntPtr id_requestBody_Ljava_lang_String_;
        static Delegate cb_response;
        static IntPtr id_response;
        static Delegate cb_response_Lorg_jsoup_helper_Response_;
        static IntPtr id_response_Lorg_jsoup_helper_Response_;
        static Delegate cb_timeout_I;
        static IntPtr id_timeout_I;
        static Delegate cb_url_Ljava_lang_String_;
        static IntPtr id_url_Ljava_lang_String_;
        /// <summary>
        /// The URL overload keeps its own pair apart from the String overload above, in the same
        /// way as the two Connect caches.
        /// </summary>
        static Delegate cb_url_Ljava_net_URL_;
        static IntPtr id_url_Ljava_net_URL_;
        static Delegate cb_userAgent_Ljava_lang_String_;
        static IntPtr id_userAgent_Ljava_lang_String_;
        static Delegate cb_validateTLSCertificates_Z;
        static IntPtr id_validateTLSCertificates_Z;
    }
}
