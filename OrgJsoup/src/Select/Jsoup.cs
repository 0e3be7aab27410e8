/*
 * Exposes Java selector evaluator classes to C# through JNI. Each nested type binds one Java class
 * by its JNI name, creates or wraps a Java object behind a handle, and passes matching calls
 * across. Calls go both ways. A C# call to Matches looks up a method ID and invokes the Java
 * method on the handle. A Java call to matches on an object with a C# subclass comes in through a
 * static n_ callback, which finds the C# peer and calls its Matches. Class handles, method IDs,
 * field IDs and callback delegates are cached in static fields on first use and shared by all
 * instances of a type.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Select {
    public partial class Evaluator : global::Java.Lang.Object {

        public partial class AttributeWithValueStarting : global::Org.Jsoup.Select.Evaluator.AttributeKeyPair {
            #pragma warning disable 0169
            /// <summary>
            /// Supplies the delegate Java uses when it calls matches on a C# subclass. The delegate
            /// is built once and kept in a static field, so each registration reuses it and the
            /// field keeps it reachable while Java can still call it.
            /// </summary>
            static Delegate GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
            {
                if (cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
                    cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
                return cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            }

            /// <summary>
            /// Java lands here for matches. The receiver and both arguments are wrapped with
            /// DoNotTransfer because those references belong to the JNI call and must not be
            /// released by the wrappers. The bool from the C# Matches, including any override, goes
            /// back to Java unchanged.
            /// </summary>
            static bool n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Org.Jsoup.Select.Evaluator.AttributeWithValueStarting __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.AttributeWithValueStarting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Matches (p0, p1);
                return __ret;
            }
            #pragma warning restore 0169

            /// <summary>
            /// Links this method to Java's matches, which takes two Element objects and returns Z
            /// (boolean). It also names the handler above as the source of the callback for
            /// subclasses.
            /// </summary>
            [global::Android.Runtime.Register ("matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z", "GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
            public override unsafe bool Matches (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1)
            {
                // The method ID is looked up on the first call only and reused after that, so
                // later calls skip the JNI lookup.
                if (id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
                    id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z");

                // Two JValue slots on the stack hold the arguments in Java parameter order. The
                // buffer lives only until this method returns.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);

            // If the object is exactly this type, a normal virtual call lets Java choose the
            // implementation. If it is a C# subclass, the call is pinned to ThresholdClass, so the
            // Java body runs. A virtual call would re-enter the subclass override through the
            // callback and recurse. For example, an override that calls base.Matches takes the
            // second branch.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z"), __args);
            }

        }
    }}

namespace Org.Jsoup.Select {
    public partial class Evaluator {

        /// <summary>
        /// Binds the Java nested class Evaluator$Class. DoNotGenerateAcw means no Java wrapper
        /// class is produced for this type itself, because the Java class already exists.
        /// </summary>
        [global::Android.Runtime.Register ("org/jsoup/select/Evaluator$Class", DoNotGenerateAcw=true)]
        public class Class : global::Org.Jsoup.Select.Evaluator, global::Org.Jsoup.Select.IEvalutorInterface {

            /// <summary>
            /// Starts at zero and holds the JNI class reference once the first lookup through
            /// class_ref succeeds.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    // FindClass does the lookup only while java_class_handle is still zero and
                    // stores the result there, so every later access returns the cached reference.
                    return JNIEnv.FindClass ("org/jsoup/select/Evaluator$Class", ref java_class_handle);
                }
            }

            /// <summary>
            /// The Java class that Matches uses for nonvirtual calls when the object is a C#
            /// subclass.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Compared with GetType() to tell a plain wrapper of Evaluator$Class from an instance
            /// of a C# subclass.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (Class); }
            }

            /// <summary>
            /// Wraps a Java object that already exists. The transfer value says whether this
            /// wrapper takes over javaReference or leaves it with the caller.
            /// </summary>
            protected Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Constructor method ID for the (String) signature. It stays zero until the first
            /// direct construction of Class.
            /// </summary>
            static IntPtr id_ctor_Ljava_lang_String_;
            [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
            public unsafe Class (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle that is already set means the Java object exists, so no second one is
                // made. This happens when the runtime builds the C# peer for an object Java
                // created.
                if (Handle != IntPtr.Zero)
                    return;

                // The C# string becomes a Java string local reference. The finally block releases
                // it whether construction succeeds or throws.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // A C# subclass needs a Java object of its own wrapper class, so creation goes
                    // by managed type and signature rather than the cached ID. For class Foo :
                    // Class, GetType() is Foo and this branch runs. For new Class(s) it is
                    // skipped.
                    if (GetType () != typeof (Class)) {
                        // TransferLocalRef hands the new local reference to the wrapper, so it is
                        // not deleted in this constructor.
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        // Allocation and the Java constructor run as two steps. SetHandle sits
                        // between them, so the C# object owns its handle before any constructor
                        // code on the Java side can call back into it.
                        JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                        return;
                    }

                    // Filled on first use and shared by every later direct construction.
                    if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                        id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
                } finally {
                    // Only the string argument is freed here. The object reference now belongs to
                    // the wrapper through SetHandle.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached callback delegate for matches. It stays null until the handler below first
            /// runs.
            /// </summary>
            static Delegate cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            #pragma warning disable 0169
            /// <summary>
            /// Found by name through the Register attribute on Matches rather than called from C#
            /// code. It builds the delegate once and then returns the same object.
            /// </summary>
            static Delegate GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
            {
                if (cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
                    cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
                return cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            }

            /// <summary>
            /// Java's call into a C# subclass arrives here. The peer is fetched, not created, and
            /// the result of the virtual C# Matches is passed straight back.
            /// </summary>
            static bool n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Org.Jsoup.Select.Evaluator.Class __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.Class> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Matches (p0, p1);
                return __ret;
            }
            #pragma warning restore 0169

            /// <summary>
            /// Method ID for matches on Evaluator$Class. It is filled by the first call to Matches.
            /// </summary>
            static IntPtr id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            /// <summary>
            /// Virtual, so a C# subclass can override it. Java reaches such an override through the
            /// handler named here.
            /// </summary>
            [global::Android.Runtime.Register ("matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z", "GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
            public virtual unsafe bool Matches (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1)
            {
                // The lookup runs once per type, against this class's own class_ref.
                if (id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
                    id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z");

                // Each Element is stored as a JValue holding its JNI handle, first p0 then p1.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);

            // This follows the same two-way dispatch as AttributeWithValueStarting. In the
            // nonvirtual branch the method ID is looked up on ThresholdClass on every call instead
            // of being cached.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z"), __args);
            }

        }
    }}

namespace Org.Jsoup.Select {
    public partial class Evaluator {

        /// <summary>
        /// Binds Evaluator$ContainsOwnText with the same construction, caching and dispatch scheme
        /// as Class. Only the JNI class name and the type used for ThresholdType differ.
        /// </summary>
        [global::Android.Runtime.Register ("org/jsoup/select/Evaluator$ContainsOwnText", DoNotGenerateAcw=true)]
        public class ContainsOwnText : global::Org.Jsoup.Select.Evaluator, global::Org.Jsoup.Select.IEvalutorInterface {

            /// <summary>
            /// Class reference for Evaluator$ContainsOwnText, kept separate from every other nested
            /// type's cache.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("org/jsoup/select/Evaluator$ContainsOwnText", ref java_class_handle);
                }
            }

            /// <summary>
            /// Pins nonvirtual matches calls to Evaluator$ContainsOwnText.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Equal to GetType() only for direct instances, not for C# subclasses.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (ContainsOwnText); }
            }

            /// <summary>
            /// Used when a Java object already exists and only a C# peer is needed.
            /// </summary>
            protected ContainsOwnText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached constructor ID for the (String) signature.
            /// </summary>
            static IntPtr id_ctor_Ljava_lang_String_;
            [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
            public unsafe ContainsOwnText (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when the peer is bound to an existing Java object.
                if (Handle != IntPtr.Zero)
                    return;

                // The local string reference lives only for this constructor call. The finally
                // block frees it.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // A derived C# type gets its Java object built through its own wrapper class.
                    if (GetType () != typeof (ContainsOwnText)) {
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                        return;
                    }

                    if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                        id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                    // Direct construction uses the cached constructor ID on class_ref.
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
                } finally {
                    // Released after both creation paths, and also on an exception.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Delegate cache shared by every ContainsOwnText subclass registration.
            /// </summary>
            static Delegate cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            #pragma warning disable 0169
            /// <summary>
            /// Lazily creates the matches callback delegate and returns the same one afterwards.
            /// </summary>
            static Delegate GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
            {
                if (cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
                    cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
                return cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            }

            /// <summary>
            /// Converts Java's call into a call on the C# peer, leaving ownership of all three
            /// references with Java.
            /// </summary>
            static bool n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Org.Jsoup.Select.Evaluator.ContainsOwnText __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.ContainsOwnText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Matches (p0, p1);
                return __ret;
            }
            #pragma warning restore 0169

            /// <summary>
            /// Method ID for matches, set on the first C# call to Matches.
            /// </summary>
            static IntPtr id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            /// <summary>
            /// Overriding this in C# changes what Java sees, because the Register attribute routes
            /// Java's matches to the override.
            /// </summary>
            [global::Android.Runtime.Register ("matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z", "GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
            public virtual unsafe bool Matches (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1)
            {
                // A one-time JNI lookup against Evaluator$ContainsOwnText.
                if (id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
                    id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z");

                // The stack buffer holds both element handles for the JNI call.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);

            // A virtual call for direct instances. A nonvirtual call to the Java body for
            // subclasses, so an override calling base does not loop.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z"), __args);
            }

        }
    }}

namespace Org.Jsoup.Select {
    public partial class Evaluator {

        /// <summary>
        /// Binds Evaluator$ContainsText following the same pattern as ContainsOwnText, with its own
        /// JNI class and caches.
        /// </summary>
        [global::Android.Runtime.Register ("org/jsoup/select/Evaluator$ContainsText", DoNotGenerateAcw=true)]
        public class ContainsText : global::Org.Jsoup.Select.Evaluator, global::Org.Jsoup.Select.IEvalutorInterface {

            /// <summary>
            /// Static class handle for Evaluator$ContainsText, filled by the first class_ref
            /// access.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("org/jsoup/select/Evaluator$ContainsText", ref java_class_handle);
                }
            }

            /// <summary>
            /// Target class for nonvirtual calls made from subclasses.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Marks direct instances for the virtual-call path in Matches.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (ContainsText); }
            }

            /// <summary>
            /// Binds to an existing Java object without creating a new one.
            /// </summary>
            protected ContainsText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// The (String) constructor ID, looked up once.
            /// </summary>
            static IntPtr id_ctor_Ljava_lang_String_;
            [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
            public unsafe ContainsText (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns at once if a Java object is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                // The Java copy of the text argument is freed in the finally block below.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // Picks subclass creation when the runtime type is not exactly ContainsText.
                    if (GetType () != typeof (ContainsText)) {
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                        return;
                    }

                    if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                        id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                    // The new local reference is handed to the wrapper rather than deleted.
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
                } finally {
                    // Only the string reference is released here.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Holds the matches callback delegate after its first creation.
            /// </summary>
            static Delegate cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            #pragma warning disable 0169
            /// <summary>
            /// Named by the Register attribute on Matches. It is created on demand and reused.
            /// </summary>
            static Delegate GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
            {
                if (cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
                    cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
                return cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            }

            /// <summary>
            /// The Java-to-C# bridge for matches. It wraps handles without taking ownership and
            /// returns the override's result.
            /// </summary>
            static bool n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Org.Jsoup.Select.Evaluator.ContainsText __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.ContainsText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Matches (p0, p1);
                return __ret;
            }
            #pragma warning restore 0169

            /// <summary>
            /// Set on the first Matches call and reused after that.
            /// </summary>
            static IntPtr id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            /// <summary>
            /// A virtual entry point that Java can reach through the registered handler when it is
            /// overridden.
            /// </summary>
            [global::Android.Runtime.Register ("matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z", "GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
            public virtual unsafe bool Matches (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1)
            {
                // Looks up the ID once against Evaluator$ContainsText.
                if (id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
                    id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z");

                // Passes p0 and p1 as JValues in declared order.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);

            // Same branch rule as the other evaluators: a virtual call for the exact type, and a
            // call pinned to the Java class otherwise.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z"), __args);
            }

        }
    }}

namespace Org.Jsoup.Select {
    public partial class Evaluator {

        [global::Android.Runtime.Register ("org/jsoup/select/Evaluator$CssNthEvaluator", DoNotGenerateAcw=true)]
        public abstract partial class CssNthEvaluator : global::Org.Jsoup.Select.Evaluator, global::Org.Jsoup.Select.IEvalutorInterface {
            /// <summary>
            /// Field ID of the Java int field a. It is looked up on the first get or set of A.
            /// </summary>
            static IntPtr a_jfieldId;

            /// <summary>
            /// Each get and set goes straight to the Java field, so C# keeps no copy and always
            /// sees the current Java value.
            /// </summary>
            [global::Android.Runtime.Register ("a")]
            protected int A {
                get {
                    if (a_jfieldId == IntPtr.Zero)
                        a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "I");
                    // The field is read from this object's handle, using signature I (int).
                    return JNIEnv.GetIntField (Handle, a_jfieldId);
                }
                set {
                    if (a_jfieldId == IntPtr.Zero)
                        a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "I");
                    // The value is written straight into the Java object.
                    JNIEnv.SetField (Handle, a_jfieldId, value);
                }
            }

            /// <summary>
            /// Field ID of the Java int field b, cached the same way as a_jfieldId.
            /// </summary>
            static IntPtr b_jfieldId;

            /// <summary>
            /// Passes reads and writes of B through to the Java field b on every access.
            /// </summary>
            [global::Android.Runtime.Register ("b")]
            protected int B {
                get {
                    if (b_jfieldId == IntPtr.Zero)
                        b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "I");
                    // Returns the live Java value each time.
                    return JNIEnv.GetIntField (Handle, b_jfieldId);
                }
                set {
                    if (b_jfieldId == IntPtr.Zero)
                        b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "I");
                    // Updates the Java field directly.
                    JNIEnv.SetField (Handle, b_jfieldId, value);
                }
            }

            /// <summary>
            /// Class reference for Evaluator$CssNthEvaluator, used for the field, constructor and
            /// method lookups in this type.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("org/jsoup/select/Evaluator$CssNthEvaluator", ref java_class_handle);
                }
            }

            /// <summary>
            /// The Java class that nonvirtual calls from C# subclasses are pinned to.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Because this C# type is abstract, no instance has exactly this type, so GetType()
            /// never equals it.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (CssNthEvaluator); }
            }

            /// <summary>
            /// Lets a concrete subclass wrap an existing Java object.
            /// </summary>
            protected CssNthEvaluator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Constructor method ID for the (II) signature, which takes two ints.
            /// </summary>
            static IntPtr id_ctor_II;
            [global::Android.Runtime.Register (".ctor", "(II)V", "")]
            public unsafe CssNthEvaluator (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Does nothing if the Java object is already bound.
                if (Handle != IntPtr.Zero)
                    return;

                // Two ints need no local references, so there is nothing to release when
                // construction ends.
                try {
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue (p0);
                    __args [1] = new JValue (p1);
                    // An instance here is always a subclass because the C# type is abstract.
                    // GetType() therefore differs from typeof(CssNthEvaluator), and creation goes
                    // through the subclass's Java wrapper with signature (II)V.
                    if (GetType () != typeof (CssNthEvaluator)) {
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        // Runs the Java constructor after the handle is set, so Java callbacks
                        // during construction reach a bound C# object.
                        JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
                        return;
                    }

                    if (id_ctor_II == IntPtr.Zero)
                        id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
                } finally {
                }
            }

            /// <summary>
            /// Constructor method ID for the (I) signature, which takes one int.
            /// </summary>
            static IntPtr id_ctor_I;
            [global::Android.Runtime.Register (".ctor", "(I)V", "")]
            public unsafe CssNthEvaluator (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Keeps an already attached Java object.
                if (Handle != IntPtr.Zero)
                    return;

                // A single int needs no cleanup.
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    // Subclass path: the object is allocated as the subclass's Java wrapper and
                    // then constructed with (I)V.
                    if (GetType () != typeof (CssNthEvaluator)) {
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
                        return;
                    }

                    if (id_ctor_I == IntPtr.Zero)
                        id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
                } finally {
                }
            }

            /// <summary>
            /// Callback delegate for getPseudoClass. It stays null until first requested.
            /// </summary>
            static Delegate cb_getPseudoClass;
            #pragma warning disable 0169
            /// <summary>
            /// Returns the cached delegate that forwards Java's getPseudoClass to the C# property.
            /// </summary>
            static Delegate GetGetPseudoClassHandler ()
            {
                if (cb_getPseudoClass == null)
                    cb_getPseudoClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPseudoClass);
                return cb_getPseudoClass;
            }

            /// <summary>
            /// Java's getPseudoClass arrives here. The C# override's string is converted into a new
            /// Java string, and its handle is returned to Java as the result.
            /// </summary>
            static IntPtr n_GetPseudoClass (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jsoup.Select.Evaluator.CssNthEvaluator __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.CssNthEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.PseudoClass);
            }
            #pragma warning restore 0169

            /// <summary>
            /// Each subclass supplies this text. The Register attribute on the getter routes Java's
            /// getPseudoClass to the override.
            /// </summary>
            protected abstract string PseudoClass {
                [Register ("getPseudoClass", "()Ljava/lang/String;", "GetGetPseudoClassHandler")]
                get;
            }

            /// <summary>
            /// Callback delegate for calculatePosition, created on first request.
            /// </summary>
            static Delegate cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            #pragma warning disable 0169
            /// <summary>
            /// Builds the int-returning callback delegate once, then returns it on later calls.
            /// </summary>
            static Delegate GetCalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
            {
                if (cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
                    cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
                return cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            }

            /// <summary>
            /// Java's calculatePosition lands here. Both elements are wrapped without ownership,
            /// and the int from the C# override goes back to Java unchanged.
            /// </summary>
            static int n_CalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Org.Jsoup.Select.Evaluator.CssNthEvaluator __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.CssNthEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.CalculatePosition (p0, p1);
                return __ret;
            }
            #pragma warning restore 0169

            /// <summary>
            /// Abstract, so each subclass computes the position from the two elements. Java reaches
            /// the result only through the callback above.
            /// </summary>
            [global::Android.Runtime.Register ("calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I", "GetCalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
            protected abstract int CalculatePosition (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1);

            /// <summary>
            /// Delegate cache for Java calls to matches on a CssNthEvaluator subclass.
            /// </summary>
            static Delegate cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            #pragma warning disable 0169
            /// <summary>
            /// Creates the matches callback delegate on first use and reuses it afterwards.
            /// </summary>
            static Delegate GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
            {
                if (cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
                    cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
                return cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
            }

            /// <summary>
            /// Hands Java's matches call to the C# peer's Matches and returns its bool.
            /// </summary>
            static bool n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Org.Jsoup.Select.Evaluator.CssNthEvaluator __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.CssNthEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Matches (p0, p1);
                return __ret;
            }
            #pragma warning restore 0169

            /// <summary>
            /// Static slot for a JNI method ID for matches on Evaluator$CssNthEvaluator. It starts
            /// at IntPtr.Zero.
            /// </summary>
            static IntPtr id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
        }
    }}
