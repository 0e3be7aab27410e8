/*
 * Binds the Java class org/jsoup/select/Evaluator$IsFirstOfType, a subclass of IsNthOfType, and
 * supplies only its own class lookup, constructors and threshold overrides. PseudoClass and
 * CalculatePosition are inherited. Because ThresholdType here is IsFirstOfType, an exact instance
 * passes the type check in those inherited members, which then make a virtual call that Java
 * dispatches to this class's own implementation.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Select
{
	public partial class Evaluator
	{
		 /// <summary>
		/// Pseudo selector :first-of-type
		 /// </summary>
		 /// <java-name>
		 /// org/jsoup/select/Evaluator$IsFirstOfType
		 /// </java-name>
		[Register ("org/jsoup/select/Evaluator$IsFirstOfType", DoNotGenerateAcw=true)]
		public partial class IsFirstOfType : global::Org.Jsoup.Select.Evaluator.IsNthOfType {

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides IsNthOfType.class_ref so that lookups from this class find the IsFirstOfType
			/// Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IsFirstOfType", ref java_class_handle);
				}
			}

			protected IsFirstOfType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public IsFirstOfType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				try {
					// A managed subclass is created from its own runtime type rather than from
					// this class.
					if (GetType () != typeof (IsFirstOfType)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							    JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					// The constructor ID is resolved once and kept in id_ctor.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IsFirstOfType); }
			}

			static IntPtr id_ctor;
		}
	}
}
