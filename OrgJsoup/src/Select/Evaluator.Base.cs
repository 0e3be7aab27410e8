/*
 * Binds jsoup's Evaluator hierarchy so that selector evaluators can be built and called from
 * managed code. Evaluator holds the shared machinery: a cached Java class, a Matches that calls
 * into Java, and a native callback that lets Java reach a managed Matches. Each nested type
 * resolves its own Java class. IndexLessThan and AttributeWithValueStarting also add constructors
 * that create the Java object, using the managed subclass's own Java type when the instance is a
 * subclass. IEvalutorInterface has the same two-element Matches shape with no Java link.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Select
{
	// Implemented by the bound evaluators; no Java counterpart.
	public interface IEvalutorInterface
	{
		/// <summary>
		/// Takes two elements and returns a bool, the same signature as Evaluator.Matches; nothing
		/// here ties it to a Java method.
		/// </summary>
		bool Matches (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator']"
	[global::Android.Runtime.Register ("org/jsoup/select/Evaluator", DoNotGenerateAcw=true)]
	public abstract partial class Evaluator
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class reference is found once by name and then reused from
				// java_class_handle.
				return JNIEnv.FindClass ("org/jsoup/select/Evaluator", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the generated calls which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Evaluator); }
		}

		protected Evaluator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
#pragma warning disable 0169
		static Delegate GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
		{
			// The delegate is built once and cached; this is the handler that the Register
			// attribute on Matches names.
			if (cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
				cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
			return cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
		}

		static bool n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Java calls in with raw handles. Each one is wrapped without taking ownership, since
			// the references belong to the Java caller. The call to Matches is virtual, so a
			// managed override runs.
			global::Org.Jsoup.Select.Evaluator __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Matches (p0, p1);
		}
#pragma warning restore 0169

		// Abstract in Java; virtual here because the subclasses that declare their own Matches hide it
		// rather than override it. A call through Evaluator still reaches the Java object's matches.
		static IntPtr id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
		[Register ("matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z", "GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
		public virtual unsafe bool Matches (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1)
		{
			// The method ID is fetched on first use and cached for every later call.
			if (id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
				id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z");
			// Two JValue slots on the stack hold the element handles for the JNI call and last
			// only for this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod  (Handle, id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.AttributeKeyPair']"
		[global::Android.Runtime.Register ("org/jsoup/select/Evaluator$AttributeKeyPair", DoNotGenerateAcw=true)]
		public abstract class AttributeKeyPair : global::Org.Jsoup.Select.Evaluator {
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The new modifier hides Evaluator's class_ref, so lookups in this class use the
			/// nested Java class name with the $ separator.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$AttributeKeyPair", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AttributeKeyPair); }
			}

			protected AttributeKeyPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IndexEvaluator']"
		[global::Android.Runtime.Register ("org/jsoup/select/Evaluator$IndexEvaluator", DoNotGenerateAcw=true)]
		public abstract class IndexEvaluator : global::Org.Jsoup.Select.Evaluator {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IndexEvaluator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IndexEvaluator); }
			}

			protected IndexEvaluator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IndexLessThan']"
		[global::Android.Runtime.Register ("org/jsoup/select/Evaluator$IndexLessThan", DoNotGenerateAcw=true)]
		public partial class IndexLessThan : global::Org.Jsoup.Select.Evaluator.IndexEvaluator {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IndexLessThan", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IndexLessThan); }
			}

			protected IndexLessThan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_I;
			[Register (".ctor", "(I)V", "")]
			public unsafe IndexLessThan (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java object exists for this instance, so no
				// second one is created.
				if (Handle != IntPtr.Zero)
					return;
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the Java object must be of the subclass's generated Java
				// type. It is therefore created by type and constructor signature instead of
				// through the cached constructor ID.
				if (GetType () != typeof (IndexLessThan)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}
				// Otherwise the Java constructor that takes an int is found once and called
				// directly; new IndexLessThan(3) passes 3 as its only argument.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				// TransferLocalRef hands the new local reference to the wrapper, which then owns
				// the Java object.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			}

			static Delegate cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
#pragma warning disable 0169
			/// <summary>
			/// The delegate is made once and wraps Evaluator's n_Matches callback, so Java's
			/// matches on this class reaches a managed Matches.
			/// </summary>
			static Delegate GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
			{
				if (cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
					cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
				return cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			}
#pragma warning restore 0169

			static IntPtr id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.AttributeWithValueStarting']"
		[global::Android.Runtime.Register ("org/jsoup/select/Evaluator$AttributeWithValueStarting", DoNotGenerateAcw=true)]
		public partial class AttributeWithValueStarting {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$AttributeWithValueStarting", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AttributeWithValueStarting); }
			}

			protected AttributeWithValueStarting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe AttributeWithValueStarting (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				// Both strings become Java local references before any call, and the finally block
				// frees them.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// This is the same split as in IndexLessThan: a managed subclass is created
					// through its own Java type.
					if (GetType () != typeof (AttributeWithValueStarting)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
						return;
					}
					if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
					// The arguments keep their order, p0 first and p1 second, for the Java
					// constructor that takes two strings.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
				} finally {
					// The return inside the subclass branch still passes through here. Both
					// references are therefore freed on every path, including when a JNI call
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// These are cache slots for a matches callback delegate and method ID, named as in
			/// Evaluator.
			/// </summary>
			static Delegate cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			static IntPtr id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
		}
	}
}
