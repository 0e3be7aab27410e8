/*
 * Binds the Java class org/jsoup/select/Evaluator$IsNthLastOfType, a subclass of CssNthEvaluator.
 * It supplies the class lookup, a constructor that wraps an existing Java reference, and the
 * ThresholdClass and ThresholdType overrides. Inherited members use these overrides to decide
 * between virtual and nonvirtual JNI calls.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Select
{
	public partial class Evaluator
	{
		 /// <summary>
		/// Pseudo selector :nth-last-of-type
		 /// </summary>
		 /// <java-name>
		 /// org/jsoup/select/Evaluator$IsNthLastOfType
		 /// </java-name>
		[Register ("org/jsoup/select/Evaluator$IsNthLastOfType", DoNotGenerateAcw=true)]
		public partial class IsNthLastOfType : global::Org.Jsoup.Select.Evaluator.CssNthEvaluator {

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the inherited class_ref so that this class resolves its own Java class,
			/// caching the result in java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IsNthLastOfType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Wraps an existing Java reference. The transfer flag decides ownership.
			/// </summary>
			protected IsNthLastOfType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IsNthLastOfType); }
			}

			static IntPtr id_ctor_II;
			static Delegate cb_getPseudoClass;
			static IntPtr id_getPseudoClass;
			static Delegate cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			static IntPtr id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;

		}
	}
}
