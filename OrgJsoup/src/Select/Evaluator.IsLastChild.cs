/*
 * Binds the Java class org/jsoup/select/Evaluator$IsLastChild for managed callers. The constructor
 * makes the Java peer. Matches passes two Element objects to Java's matches and returns the
 * boolean result. Java-initiated calls arrive at the static n_Matches method, which forwards to
 * the managed virtual Matches so that subclass overrides run. All JNI lookups are done on first
 * use and cached in static fields that every instance shares.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Select
{
	public partial class Evaluator
	{
		 /// <summary>
		/// Evaluator for pseudo :last-child
		 /// </summary>
		 /// <java-name>
		 /// org/jsoup/select/Evaluator$IsLastChild
		 /// </java-name>
		[Register ("org/jsoup/select/Evaluator$IsLastChild", DoNotGenerateAcw=true)]
		public partial class IsLastChild : global::Org.Jsoup.Select.Evaluator, IEvalutorInterface {
			[Register (".ctor", "()V", "")]
			public IsLastChild () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stop if this object already has a Java instance attached, so that no second one
				// is created.
				if (Handle != IntPtr.Zero)
					return;
				try {
					// For a managed subclass, the Java object has to be created for the subclass
					// type, so creation uses GetType() and the signature rather than this class's
					// constructor ID.
					if (GetType () != typeof (IsLastChild)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							    JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					// The no-argument constructor ID is found on the first exact IsLastChild
					// construction and reused afterwards.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Holds the callback delegate for Java calls to matches. It is built once by the
			/// getter below.
			/// </summary>
			static Delegate cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
#pragma warning disable 0169
			static Delegate GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
			{
				if (cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
					cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
				return cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			}

			/// <summary>
			/// Handler for calls coming from Java. It wraps the handles for this object and both
			/// elements without taking ownership, then dispatches to the virtual Matches so a
			/// managed override answers.
			/// </summary>
			static bool n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Jsoup.Select.Evaluator.IsLastChild __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IsLastChild> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Matches (p0, p1);
				return __ret;
			}

			static IntPtr id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			[Register ("matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z", "GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
			public virtual unsafe bool Matches (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1)
			{
				if (id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
					id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z");
				try {
					// The two element references go into a stack array that is used only for this
					// call.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					bool __ret;
					// Only an exact IsLastChild uses a virtual JNI call. Subclasses call this Java
					// class's matches nonvirtually, which keeps a base.Matches call inside an
					// override from recursing into that override.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod  (Handle, id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z"), __args);
					return __ret;
				} finally {
				}
			}

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Shadows the base class_ref. The class found is stored through the ref parameter in
			/// java_class_handle for reuse.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IsLastChild", ref java_class_handle);
				}
			}

			/// <summary>
			/// Wraps a Java reference that already exists, passing the ownership choice on to the
			/// base class.
			/// </summary>
			protected IsLastChild (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IsLastChild); }
			}

			static IntPtr id_ctor;
		}
	}
}
