/*
 * Binds the Java class org/jsoup/select/Evaluator$IsNthOfType, a CssNthEvaluator built from two
 * integers. The constructor creates the Java peer. The PseudoClass getter and CalculatePosition
 * call the matching Java methods and convert their results to a managed string or int. The static
 * n_GetPseudoClass and n_CalculatePosition handlers carry calls from Java back into these managed
 * members, so managed subclasses can override them. JNI IDs and delegates are resolved lazily into
 * static fields shared by all instances. IsFirstOfType inherits both members, which is why each
 * one checks ThresholdType rather than a fixed type.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Select
{
	public partial class Evaluator
	{
		 /// <summary>
		/// Pseudo selector :nth-of-type
		 /// </summary>
		 /// <java-name>
		 /// org/jsoup/select/Evaluator$IsNthOfType
		 /// </java-name>
		[Register ("org/jsoup/select/Evaluator$IsNthOfType", DoNotGenerateAcw=true)]
		public partial class IsNthOfType : global::Org.Jsoup.Select.Evaluator.CssNthEvaluator {

			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IsNthOfType", ref java_class_handle);
				}
			}

			protected IsNthOfType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Builds a Java instance through the (II)V constructor with both integers, unless a
			/// Java object is already attached.
			/// </summary>
			[Register (".ctor", "(II)V", "")]
			public unsafe IsNthOfType (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				try {
					// Both integer arguments are packed once here and used by either creation path
					// below.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// A managed subclass gets a Java object created for its own runtime type, with
					// the same two arguments.
					if (GetType () != typeof (IsNthOfType)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
							    JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
						return;
					}
					// The (II)V constructor ID is looked up once and cached.
					if (id_ctor_II == IntPtr.Zero)
						id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
				} finally {
				}
			}

			static Delegate cb_getPseudoClass;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate used when Java calls getPseudoClass. It is created on the
			/// first request and then reused.
			/// </summary>
			static Delegate GetGetPseudoClassHandler ()
			{
				if (cb_getPseudoClass == null)
					cb_getPseudoClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPseudoClass);
				return cb_getPseudoClass;
			}

			/// <summary>
			/// Runs for Java calls to getPseudoClass. It reads the managed PseudoClass, which may
			/// be overridden, and returns it to Java as a new Java string.
			/// </summary>
			static IntPtr n_GetPseudoClass (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Select.Evaluator.IsNthOfType __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IsNthOfType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.PseudoClass);
			}

#pragma warning disable 0169
			/// <summary>
			/// Supplies the cached delegate for Java calls to calculatePosition, building it on the
			/// first request.
			/// </summary>
			static Delegate GetCalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
			{
				if (cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
					cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
				return cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			}

			/// <summary>
			/// Wraps the handles for this object and both elements without taking ownership. It
			/// then calls the managed CalculatePosition so that any override computes the int
			/// returned to Java.
			/// </summary>
			static int n_CalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Jsoup.Select.Evaluator.IsNthOfType __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IsNthOfType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.CalculatePosition (p0, p1);
				return __ret;
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IsNthOfType); }
			}

			static IntPtr id_ctor_II;

			/// <summary>
			/// Returns the Java getPseudoClass result as a managed string. Passing TransferLocalRef
			/// hands the returned local reference to the conversion rather than leaving it with the
			/// caller.
			/// </summary>
			protected override string PseudoClass {
				[Register ("getPseudoClass", "()Ljava/lang/String;", "GetGetPseudoClassHandler")]
				get {
					if (id_getPseudoClass == IntPtr.Zero)
						id_getPseudoClass = JNIEnv.GetMethodID (class_ref, "getPseudoClass", "()Ljava/lang/String;");
					try {
						// An instance of exactly ThresholdType makes a virtual call. For an
						// IsFirstOfType instance, ThresholdType is IsFirstOfType, so this branch
						// is taken and Java dispatches to that class's getPseudoClass. Other
						// subclasses call IsNthOfType's version nonvirtually, which prevents
						// recursion into their override.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPseudoClass), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPseudoClass", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			static IntPtr id_getPseudoClass;

			/// <summary>
			/// Sends both elements to Java calculatePosition and returns the int it computes.
			/// </summary>
			[Register ("calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I", "GetCalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
			protected override unsafe int CalculatePosition (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1)
			{
				if (id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
					id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					int __ret;
					// The same threshold rule as PseudoClass applies: use virtual dispatch when
					// the runtime type equals ThresholdType, and otherwise make a nonvirtual call
					// to ThresholdClass's calculatePosition so that base calls from overrides do
					// not loop.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallIntMethod  (Handle, id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_, __args);
					else
						__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I"), __args);
					return __ret;
				} finally {
				}
			}
			static IntPtr id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			static Delegate cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
		}
	}
}
