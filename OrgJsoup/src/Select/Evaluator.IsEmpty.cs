/*
 * Wraps the Java class org/jsoup/select/Evaluator$IsEmpty so managed code can create it and ask
 * whether a pair of Element objects matches. The public constructor creates the Java peer object.
 * Matches passes both elements to the Java matches method and returns its boolean. The static
 * n_Matches handler carries calls made from Java back into the managed Matches, so a managed
 * subclass can override it. Method IDs, the class reference and the callback delegate are each
 * looked up once and kept in static fields that all instances share.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Select
{
	public partial class Evaluator
	{
		 /// <summary>
		/// Evaluator for :empty pseudo selector.
		 /// </summary>
		 /// <java-name>
		 /// org/jsoup/select/Evaluator$IsEmpty
		 /// </java-name>
		[Register ("org/jsoup/select/Evaluator$IsEmpty", DoNotGenerateAcw=true)]
		public partial class IsEmpty : global::Org.Jsoup.Select.Evaluator, IEvalutorInterface {
			[Register (".ctor", "()V", "")]
			public IsEmpty () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java instance is already attached to this object, return early so that no
				// second peer is created.
				if (Handle != IntPtr.Zero)
					return;
				try {
					// A managed subclass needs a Java object built for its own runtime type, so
					// this branch creates it by type and constructor signature instead of using
					// this class's constructor ID.
					if (GetType () != typeof (IsEmpty)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							    JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					// The no-argument constructor ID is resolved on first use and reused for every
					// later exact IsEmpty construction.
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
			/// Delegate used when Java calls matches. The handler getter builds it on first request
			/// and returns the same instance afterwards.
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
			/// Turns the raw handles for this object and both elements into managed wrappers
			/// without taking ownership of the references. It then calls the virtual Matches, so a
			/// managed override receives the call.
			/// </summary>
			static bool n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Jsoup.Select.Evaluator.IsEmpty __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IsEmpty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
					// Both element references are packed into a two-slot stack array, which lives
					// only for the duration of the JNI call.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					bool __ret;
					// An exact IsEmpty makes a normal virtual call. For a subclass, the call is
					// made nonvirtually against this Java class, so an override that calls
					// base.Matches reaches the Java implementation instead of being routed back to
					// itself.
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
			/// Hides the base class_ref. java_class_handle is passed by reference so that the found
			/// class can be stored there and reused.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IsEmpty", ref java_class_handle);
				}
			}

			/// <summary>
			/// Wraps an existing Java reference. The transfer value decides whether this object
			/// takes ownership of that reference.
			/// </summary>
			protected IsEmpty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IsEmpty); }
			}

			static IntPtr id_ctor;
		}
	}
}
