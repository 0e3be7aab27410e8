/*
 * Exposes the Java enum org.jsoup.Connection$Method to C# as ConnectionMethod, reaching each
 * constant and method through JNI rather than holding values in managed code. Each member first
 * gets the Java class through class_ref, then looks up a field or method ID once and caches it in
 * a static IntPtr, where zero means not yet resolved. Each call then reads the static field or
 * invokes the method and wraps the returned local reference as a managed object, handing ownership
 * of that reference to the wrapper. Managed instances are built only through the internal handle
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Jsoup
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup']/class[@name='Connection.Method']"
    [global::Android.Runtime.Register("org/jsoup/Connection$Method", DoNotGenerateAcw=true)]
    public sealed class ConnectionMethod : global::Java.Lang.Enum
    {
        /// <summary>
        /// These are cached JNI field IDs for the eight enum constants. Each stays zero until its
        /// property is first read, and after that the lookup by name and signature is skipped.
        /// </summary>
        static IntPtr DELETE_jfieldId;
        static IntPtr GET_jfieldId;
        static IntPtr HEAD_jfieldId;
        static IntPtr OPTIONS_jfieldId;
        static IntPtr PATCH_jfieldId;
        static IntPtr POST_jfieldId;
        static IntPtr PUT_jfieldId;
        static IntPtr TRACE_jfieldId;
        /// <summary>
        /// Holds the Java class handle that class_ref fills in. It is marked new because the base
        /// Java.Lang.Enum declares a member of the same name.
        /// </summary>
        internal static new IntPtr java_class_handle;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup']/class[@name='Connection.Method']/field[@name='DELETE']"
        [global::Android.Runtime.Register ("DELETE")]
        public static global::Org.Jsoup.ConnectionMethod Delete {
            get {
                // The signature string must match the Java field type exactly, or GetStaticFieldID
                // fails when this property is first read.
                if (DELETE_jfieldId == IntPtr.Zero)
                    DELETE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DELETE", "Lorg/jsoup/Connection$Method;");
                // The constant is read from Java on every access; only the field ID is cached, not
                // the result.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DELETE_jfieldId);
                // TransferLocalRef lets the wrapper take over the local reference, so no separate
                // DeleteLocalRef is needed here.
                return global::Java.Lang.Object.GetObject<global::Org.Jsoup.ConnectionMethod> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup']/class[@name='Connection.Method']/field[@name='GET']"
        [global::Android.Runtime.Register ("GET")]
        public static global::Org.Jsoup.ConnectionMethod Get {
            get {
                // This uses the same lazy lookup as Delete, differing only in the Java field name,
                // and the remaining constants below follow the identical pattern.
                if (GET_jfieldId == IntPtr.Zero)
                    GET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET", "Lorg/jsoup/Connection$Method;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GET_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Jsoup.ConnectionMethod> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup']/class[@name='Connection.Method']/field[@name='HEAD']"
        [global::Android.Runtime.Register ("HEAD")]
        public static global::Org.Jsoup.ConnectionMethod Head {
            get {
                if (HEAD_jfieldId == IntPtr.Zero)
                    HEAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEAD", "Lorg/jsoup/Connection$Method;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HEAD_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Jsoup.ConnectionMethod> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup']/class[@name='Connection.Method']/field[@name='OPTIONS']"
        [global::Android.Runtime.Register ("OPTIONS")]
        public static global::Org.Jsoup.ConnectionMethod Options {
            get {
                if (OPTIONS_jfieldId == IntPtr.Zero)
                    OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTIONS", "Lorg/jsoup/Connection$Method;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OPTIONS_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Jsoup.ConnectionMethod> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup']/class[@name='Connection.Method']/field[@name='PATCH']"
        [global::Android.Runtime.Register ("PATCH")]
        public static global::Org.Jsoup.ConnectionMethod Patch {
            get {
                if (PATCH_jfieldId == IntPtr.Zero)
                    PATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PATCH", "Lorg/jsoup/Connection$Method;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PATCH_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Jsoup.ConnectionMethod> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup']/class[@name='Connection.Method']/field[@name='POST']"
        [global::Android.Runtime.Register ("POST")]
        public static global::Org.Jsoup.ConnectionMethod Post {
            get {
                if (POST_jfieldId == IntPtr.Zero)
                    POST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POST", "Lorg/jsoup/Connection$Method;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POST_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Jsoup.ConnectionMethod> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup']/class[@name='Connection.Method']/field[@name='PUT']"
        [global::Android.Runtime.Register ("PUT")]
        public static global::Org.Jsoup.ConnectionMethod Put {
            get {
                if (PUT_jfieldId == IntPtr.Zero)
                    PUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUT", "Lorg/jsoup/Connection$Method;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUT_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Jsoup.ConnectionMethod> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup']/class[@name='Connection.Method']/field[@name='TRACE']"
        [global::Android.Runtime.Register ("TRACE")]
        public static global::Org.Jsoup.ConnectionMethod Trace {
            get {
                if (TRACE_jfieldId == IntPtr.Zero)
                    TRACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACE", "Lorg/jsoup/Connection$Method;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRACE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Jsoup.ConnectionMethod> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static new IntPtr class_ref {
            get {
                // FindClass resolves the name on the first call and reuses java_class_handle
                // afterwards, so every member below shares one class lookup.
                return JNIEnv.FindClass ("org/jsoup/Connection$Method", ref java_class_handle);
            }
        }

        /// <summary>
        /// Reports this binding's Java class to the base type, paired with ThresholdType below.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ConnectionMethod); }
        }

        /// <summary>
        /// Used when an existing Java reference is wrapped, as GetObject does in the getters;
        /// transfer states whether the wrapper takes over that reference.
        /// </summary>
        internal ConnectionMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID for the instance method hasBody, resolved lazily like the field IDs.
        /// </summary>
        static IntPtr id_hasBody;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup']/class[@name='Connection.Method']/method[@name='hasBody' and count(parameter)=0]"
        public bool HasBody {
            [Register ("hasBody", "()Z", "GetHasBodyHandler")]
            get {
                if (id_hasBody == IntPtr.Zero)
                    id_hasBody = JNIEnv.GetMethodID (class_ref, "hasBody", "()Z");
                try {
                    // Invokes hasBody on the Java object behind this wrapper's Handle, so the
                    // answer comes from the Java enum constant rather than from managed state. The
                    // empty finally has no effect.
                    return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasBody);
                } finally {
                }
            }
        }

        static IntPtr id_valueOf_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup']/class[@name='Connection.Method']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lorg/jsoup/Connection$Method;", "")]
        public static unsafe global::Org.Jsoup.ConnectionMethod ValueOf (string p0)
        {
            // The static method ID is resolved against class_ref once and then reused.
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jsoup/Connection$Method;");
            // Copies the C# string into a new Java string local reference, which must stay alive
            // for the call and is freed in finally.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // A single JValue on the stack carries the one argument; stackalloc is why the
                // method is marked unsafe.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // A Java enum's valueOf matches the exact constant name. For example, "POST"
                // resolves to the same constant that Post returns, while an unmatched name raises
                // a Java exception instead of returning a value.
                global::Org.Jsoup.ConnectionMethod __ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.ConnectionMethod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Deleting in finally frees the argument string even when valueOf throws, so
                // repeated failing lookups do not pile up local references.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached ID for the static values method.
        /// </summary>
        static IntPtr id_values;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup']/class[@name='Connection.Method']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lorg/jsoup/Connection$Method;", "")]
        public static global::Org.Jsoup.ConnectionMethod[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jsoup/Connection$Method;");
            try {
                 // GetArray converts the returned Java array into a managed ConnectionMethod
                 // array, one element per constant in Java declaration order, and takes over the
                 // array's local reference.
                 return (global::Org.Jsoup.ConnectionMethod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jsoup.ConnectionMethod));
            } finally {
            }
        }

    }
}
