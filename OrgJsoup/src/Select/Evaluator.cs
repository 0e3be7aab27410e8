/*
 * Adds matches support to the Java-bound IndexLessThan class. The static n_Matches method receives
 * calls from Java and forwards them to the managed Matches. Matches, in turn, sends two Element
 * objects to the Java matches method and returns its boolean. Matches overrides a member declared
 * in a base class, and it relies on the cached method ID, the class reference and the threshold
 * members of IndexLessThan.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Select
{
	public partial class Evaluator
	{
		public partial class IndexLessThan
		{

			/// <summary>
			/// Entry point for Java calls to matches. It wraps the raw handles without owning them
			/// and dispatches through the virtual Matches so that further overrides run.
			/// </summary>
			static bool n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Jsoup.Select.Evaluator.IndexLessThan __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IndexLessThan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Matches (p0, p1);
				return __ret;
			}

			/// <summary>
			/// Resolves the matches method ID on first use, then calls Java with both elements.
			/// </summary>
			[Register ("matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z", "GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
			public override unsafe bool Matches (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1)
			{
				if (id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
					id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					bool __ret;
					// The call is virtual only when the runtime type equals ThresholdType.
					// Otherwise it is nonvirtual against ThresholdClass, so an override calling
					// base.Matches reaches the Java code instead of itself.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod  (Handle, id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z"), __args);
					return __ret;
				} finally {
				}
			}

		}
	}
}
