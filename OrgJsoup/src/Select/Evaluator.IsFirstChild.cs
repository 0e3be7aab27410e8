/*
 * Binds the Java class org/jsoup/select/Evaluator$IsFirstChild for managed use. Constructing it
 * creates the Java object, and calling Matches sends the two Element arguments to the Java matches
 * method and returns its answer. Calls from Java enter through the static n_Matches method, which
 * forwards to the managed virtual Matches, so overrides in managed subclasses are honoured. The
 * JNI method IDs, the class handle and the callback delegate are resolved lazily into static
 * fields that every instance shares.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Select
{
	public partial class Evaluator
	{
		 /// <summary>
		/// Evaluator for pseudo :first-child
		 /// </summary>
		 /// <java-name>
		 /// org/jsoup/select/Evaluator$IsFirstChild
		 /// </java-name>
		[Register ("org/jsoup/select/Evaluator$IsFirstChild", DoNotGenerateAcw=true)]
		public partial class IsFirstChild : global::Org.Jsoup.Select.Evaluator, IEvalutorInterface {
			[Register (".ctor", "()V", "")]
			public IsFirstChild () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java object is already attached. The constructor then
				// stops so that it does not create another one.
				if (Handle != IntPtr.Zero)
					return;
				try {
					// When the runtime type is a managed subclass, the Java side must be built for
					// that type, so creation is keyed on GetType() and the "()V" signature.
					if (GetType () != typeof (IsFirstChild)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							    JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					// The constructor ID is looked up only the first time an exact IsFirstChild is
					// built.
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
			/// Cached callback delegate for matches. It is created by the getter below the first
			/// time it is needed.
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
			/// Runs when Java invokes matches on this object. It wraps the incoming handles without
			/// owning them and calls the managed Matches, where a subclass override takes effect.
			/// </summary>
			static bool n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Jsoup.Select.Evaluator.IsFirstChild __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IsFirstChild> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
					// The two arguments sit in a stack-allocated JValue array for the single JNI
					// call.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					bool __ret;
					// A subclass instance is routed through a nonvirtual call to this Java class's
					// matches. As a result, base.Matches from an override does not loop back into
					// that override. An exact instance uses ordinary virtual dispatch.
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
			/// Replaces the inherited class_ref. The lookup result is written into
			/// java_class_handle by reference and reused on later reads.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IsFirstChild", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used to wrap an already existing Java reference. The ownership flag is passed on
			/// unchanged.
			/// </summary>
			protected IsFirstChild (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IsFirstChild); }
			}

			static IntPtr id_ctor;
		}
	}
}
