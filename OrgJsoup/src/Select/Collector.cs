/*
 * Exposes a Java element collector to managed code through JNI. Collect looks up the Java static
 * method once and caches it, then passes the evaluator and root element to it and wraps the
 * returned reference as managed Elements. The nested Accumulator works in both directions. Managed
 * calls to Head and Tail are forwarded to Java. When Java calls head or tail on a managed
 * subclass, the registered handler delegates find the managed peer and invoke its virtual method.
 * Both classes cache their Java class handles in static fields.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Select {
	/// <summary>
	/// <para>Collects a list of elements that match the supplied criteria.</para>
	/// </summary>
	/// <java-name>
	/// org/jsoup/select/Collector
	/// </java-name>
	[global::Android.Runtime.Register ("org/jsoup/select/Collector", DoNotGenerateAcw=true)]
	public class Collector : global::Java.Lang.Object {


		/// <java-name>
		/// collect
		/// </java-name>
		[global::Android.Runtime.Register ("collect", "(Lorg/jsoup/select/Evaluator;Lorg/jsoup/nodes/Element;)Lorg/jsoup/select/Elements;", "")]
		public static unsafe global::Org.Jsoup.Select.Elements Collect (global::Org.Jsoup.Select.Evaluator p0, global::Org.Jsoup.Nodes.Element p1)
		{
			// A zero ID means the method has not been looked up yet. The lookup runs on the first
			// call and is stored in the static field, so later calls skip it.
			if (id_collect_Lorg_jsoup_select_Evaluator_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
				id_collect_Lorg_jsoup_select_Evaluator_Lorg_jsoup_nodes_Element_ = JNIEnv.GetStaticMethodID (class_ref, "collect", "(Lorg/jsoup/select/Evaluator;Lorg/jsoup/nodes/Element;)Lorg/jsoup/select/Elements;");
			try {
				// The two slots on the stack are filled in the order of the descriptor, evaluator
				// first and element second. Swapping them would pass mismatched types to Java.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// TransferLocalRef gives the local reference returned by the call to the managed
				// wrapper, which then owns its release.
				global::Org.Jsoup.Select.Elements __rm = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallStaticObjectMethod  (class_ref, id_collect_Lorg_jsoup_select_Evaluator_Lorg_jsoup_nodes_Element_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
		/// <java-name>
		/// org/jsoup/select/Collector$Accumulator
		/// </java-name>
		[global::Android.Runtime.Register ("org/jsoup/select/Collector$Accumulator", DoNotGenerateAcw=true)]
		public class Accumulator : global::Java.Lang.Object, global::Org.Jsoup.Select.INodeVisitor {
			/// <summary>
			/// Each pair pairs a callback delegate with a Java method ID. The delegates are created
			/// once by the Get…Handler methods, and the IDs are filled lazily by Head and Tail.
			/// </summary>
			static Delegate cb_head_Lorg_jsoup_nodes_Node_I;
			static IntPtr id_head_Lorg_jsoup_nodes_Node_I;
			static Delegate cb_tail_Lorg_jsoup_nodes_Node_I;
			static IntPtr id_tail_Lorg_jsoup_nodes_Node_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Collector.Accumulator']/method[@name='head' and count(parameter)=2 and parameter[1][@type='org.jsoup.nodes.Node'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("head", "(Lorg/jsoup/nodes/Node;I)V", "GetHead_Lorg_jsoup_nodes_Node_IHandler")]
			public virtual unsafe void Head (global::Org.Jsoup.Nodes.Node p0, int p1)
			{
				if (id_head_Lorg_jsoup_nodes_Node_I == IntPtr.Zero)
					id_head_Lorg_jsoup_nodes_Node_I = JNIEnv.GetMethodID (class_ref, "head", "(Lorg/jsoup/nodes/Node;I)V");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					try {
						// An exact Accumulator uses a normal virtual call. A managed subclass uses
						// a nonvirtual call against ThresholdClass, so the Java head body runs
						// directly instead of dispatching back into the subclass override.
						if (((object) this).GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_head_Lorg_jsoup_nodes_Node_I, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "head", "(Lorg/jsoup/nodes/Node;I)V"), __args);
					} finally {
					}
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Head names this method, which supplies the delegate that
			/// Java invokes. The delegate is built once and then reused.
			/// </summary>
			static Delegate GetHead_Lorg_jsoup_nodes_Node_IHandler ()
			{
				if (cb_head_Lorg_jsoup_nodes_Node_I == null)
					cb_head_Lorg_jsoup_nodes_Node_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Head_Lorg_jsoup_nodes_Node_I);
				return cb_head_Lorg_jsoup_nodes_Node_I;
			}

			static void n_Head_Lorg_jsoup_nodes_Node_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				// DoNotTransfer is used because JNI owns these references for the length of the
				// callback, so the managed wrappers must not release them.
				global::Org.Jsoup.Select.Collector.Accumulator __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Collector.Accumulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Head is virtual, so a subclass override receives the call from Java.
				__this.Head (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Collector.Accumulator']/method[@name='tail' and count(parameter)=2 and parameter[1][@type='org.jsoup.nodes.Node'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("tail", "(Lorg/jsoup/nodes/Node;I)V", "GetTail_Lorg_jsoup_nodes_Node_IHandler")]
			public virtual unsafe void Tail (global::Org.Jsoup.Nodes.Node p0, int p1)
			{
				if (id_tail_Lorg_jsoup_nodes_Node_I == IntPtr.Zero)
					id_tail_Lorg_jsoup_nodes_Node_I = JNIEnv.GetMethodID (class_ref, "tail", "(Lorg/jsoup/nodes/Node;I)V");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					try {
						// This uses the same dispatch choice as Head, so a subclass calling
						// base.Tail reaches the Java implementation without recursion.
						if (((object) this).GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_tail_Lorg_jsoup_nodes_Node_I, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "tail", "(Lorg/jsoup/nodes/Node;I)V"), __args);
					} finally {
					}
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Tail names this method. It caches the delegate in the same
			/// way as the head handler.
			/// </summary>
			static Delegate GetTail_Lorg_jsoup_nodes_Node_IHandler ()
			{
				if (cb_tail_Lorg_jsoup_nodes_Node_I == null)
					cb_tail_Lorg_jsoup_nodes_Node_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Tail_Lorg_jsoup_nodes_Node_I);
				return cb_tail_Lorg_jsoup_nodes_Node_I;
			}

			static void n_Tail_Lorg_jsoup_nodes_Node_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				// The references are borrowed from the JNI call frame, so DoNotTransfer applies,
				// as it does for head.
				global::Org.Jsoup.Select.Collector.Accumulator __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Collector.Accumulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Tail (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// FindClass fills this field by ref, so the nested class is looked up once. The outer
			/// class keeps its own handle separately.
			/// </summary>
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Collector$Accumulator", ref java_class_handle);
				}
			}

			/// <summary>
			/// Head and Tail compare against this class to decide between virtual and nonvirtual
			/// calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Accumulator); }
			}

			/// <summary>
			/// Wraps an existing Java instance, and transfer tells the base how to treat the
			/// reference it is given.
			/// </summary>
			protected Accumulator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// This holds the cached static method ID for collect, and it stays zero until the first
		/// call.
		/// </summary>
		static IntPtr id_collect_Lorg_jsoup_select_Evaluator_Lorg_jsoup_nodes_Element_;
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/select/Collector", ref java_class_handle);
			}
		}

		/// <summary>
		/// This points at the outer Java class, distinct from the Accumulator handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Collector); }
		}

		/// <summary>
		/// Used when a Java reference for this class is wrapped into a managed peer.
		/// </summary>
		protected Collector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
