/*
 * Binds Java jsoup parser and safety classes to C# through JNI wrappers that each hold a handle to
 * a Java object. Java class references and method IDs are looked up on first use and cached in
 * static fields. Arguments are packed into stack-allocated JValue arrays and sent through JNIEnv.
 * Overridable methods run in both directions: C# calls go into Java, and Java calls come back
 * through static n_ methods, whose delegates are built by the handler getters named in each
 * Register attribute.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Parser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']"
	[global::Android.Runtime.Register ("org/jsoup/parser/TreeBuilder", DoNotGenerateAcw=true)]
	internal class TreeBuilderInvoker : global::Org.Jsoup.Parser.TreeBuilder {

		/// <summary>
		/// Wraps a Java object that already exists; the transfer flag decides whether this wrapper
		/// takes over the JNI reference or only borrows it.
		/// </summary>
		public TreeBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (TreeBuilderInvoker); }
		}

		/// <summary>
		/// Zero until the first Process call, which fills it in; later calls reuse the cached ID.
		/// </summary>
		static IntPtr id_process_Lorg_jsoup_parser_Token_;


		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/method[@name='process' and count(parameter)=1 and parameter[1][@type='org.jsoup.parser.Token']]"
		[Register ("process", "(Lorg/jsoup/parser/Token;)Z", "GetProcess_Lorg_jsoup_parser_Token_Handler")]
		public override unsafe bool Process (global::Org.Jsoup.Parser.Token p0)
		{
			if (id_process_Lorg_jsoup_parser_Token_ == IntPtr.Zero)
				id_process_Lorg_jsoup_parser_Token_ = JNIEnv.GetMethodID (class_ref, "process", "(Lorg/jsoup/parser/Token;)Z");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The call here is always virtual, with no nonvirtual branch, so Java picks the
				// process implementation from the object's real class.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_process_Lorg_jsoup_parser_Token_, __args);
				return __ret;
			} finally {
			}
		}

	}


	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='XmlTreeBuilder']"
	[global::Android.Runtime.Register ("org/jsoup/parser/XmlTreeBuilder", DoNotGenerateAcw=true)]
	public class XmlTreeBuilder : global::Org.Jsoup.Parser.TreeBuilder {
		/// <summary>
		/// Starts as zero; FindClass fills it through the ref argument on first access, and later
		/// reads reuse the cached value.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/parser/XmlTreeBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// The nonvirtual branches in Process use this to name the exact Java class whose
		/// implementation they want.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XmlTreeBuilder); }
		}

		/// <summary>
		/// Used when a Java object reaches C# and needs a wrapper; it creates no new Java instance.
		/// </summary>
		protected XmlTreeBuilder (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.parser']/class[@name='XmlTreeBuilder']/constructor[@name='XmlTreeBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public XmlTreeBuilder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a handle, for example when Java created
			// this object, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java instance is created from the Java class registered
				// for the runtime type, not from the XmlTreeBuilder class.
				if (GetType () != typeof (XmlTreeBuilder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only the exact XmlTreeBuilder type reaches this point; it uses the cached
				// no-argument constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Stays null until the handler getter first builds the delegate; later requests return the
		/// same delegate.
		/// </summary>
		static Delegate cb_process_Lorg_jsoup_parser_Token_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime registration finds this getter by the name given in Process's Register attribute
		/// and uses the returned delegate as the native entry point.
		/// </summary>
		static Delegate GetProcess_Lorg_jsoup_parser_Token_Handler ()
		{
			if (cb_process_Lorg_jsoup_parser_Token_ == null)
				cb_process_Lorg_jsoup_parser_Token_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Process_Lorg_jsoup_parser_Token_);
			return cb_process_Lorg_jsoup_parser_Token_;
		}

		/// <summary>
		/// Java calls in here when it dispatches process. Both handles are wrapped without taking
		/// ownership, because Java still owns those references. The call to Process is virtual, so
		/// a C# override runs.
		/// </summary>
		static bool n_Process_Lorg_jsoup_parser_Token_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Parser.XmlTreeBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.XmlTreeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Parser.Token p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Token> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Process (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_process_Lorg_jsoup_parser_Token_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='XmlTreeBuilder']/method[@name='process' and count(parameter)=1 and parameter[1][@type='org.jsoup.parser.Token']]"
		[Register ("process", "(Lorg/jsoup/parser/Token;)Z", "GetProcess_Lorg_jsoup_parser_Token_Handler")]
		public override unsafe bool Process (global::Org.Jsoup.Parser.Token p0)
		{
			if (id_process_Lorg_jsoup_parser_Token_ == IntPtr.Zero)
				id_process_Lorg_jsoup_parser_Token_ = JNIEnv.GetMethodID (class_ref, "process", "(Lorg/jsoup/parser/Token;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Example: for a plain new XmlTreeBuilder(), GetType() equals ThresholdType and
				// the call is virtual. For a C# subclass, the call is nonvirtual to
				// XmlTreeBuilder's own Java process, so a base call from the override does not
				// loop back through n_Process into that override.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_process_Lorg_jsoup_parser_Token_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "process", "(Lorg/jsoup/parser/Token;)Z"), __args);
			} finally {
			}
		}

	}

}

namespace Org.Jsoup.Safety
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Cleaner']"
	[global::Android.Runtime.Register ("org/jsoup/safety/Cleaner", DoNotGenerateAcw=true)]
	public class Cleaner : global::Java.Lang.Object {
		/// <summary>
		/// Separate from XmlTreeBuilder's field of the same name; it caches the Cleaner class
		/// reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/safety/Cleaner", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Cleaner); }
		}

		/// <summary>
		/// Wraps an existing Java Cleaner without constructing one.
		/// </summary>
		protected Cleaner (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_jsoup_safety_Whitelist_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Cleaner']/constructor[@name='Cleaner' and count(parameter)=1 and parameter[1][@type='org.jsoup.safety.Whitelist']]"
		[Register (".ctor", "(Lorg/jsoup/safety/Whitelist;)V", "")]
		public unsafe Cleaner (global::Org.Jsoup.Safety.Whitelist p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if the base constructor already bound a handle, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Whitelist argument is packed before the branch, so both creation paths pass
				// the same argument to the Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A C# subclass is created through the Java class registered for its runtime type,
				// using the same constructor signature.
				if (GetType () != typeof (Cleaner)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/jsoup/safety/Whitelist;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/jsoup/safety/Whitelist;)V", __args);
					return;
				}
				if (id_ctor_Lorg_jsoup_safety_Whitelist_ == IntPtr.Zero)
					id_ctor_Lorg_jsoup_safety_Whitelist_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jsoup/safety/Whitelist;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jsoup_safety_Whitelist_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jsoup_safety_Whitelist_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate Java uses for clean callbacks; it is built once and then cached.
		/// </summary>
		static Delegate cb_clean_Lorg_jsoup_nodes_Document_;
#pragma warning disable 0169
		static Delegate GetClean_Lorg_jsoup_nodes_Document_Handler ()
		{
			if (cb_clean_Lorg_jsoup_nodes_Document_ == null)
				cb_clean_Lorg_jsoup_nodes_Document_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Clean_Lorg_jsoup_nodes_Document_);
			return cb_clean_Lorg_jsoup_nodes_Document_;
		}

		/// <summary>
		/// Java calls in here when it dispatches clean. The C# result is turned into a local JNI
		/// handle, because Java expects a reference and not a managed object.
		/// </summary>
		static IntPtr n_Clean_Lorg_jsoup_nodes_Document_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Safety.Cleaner __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Cleaner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Document p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Clean (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_clean_Lorg_jsoup_nodes_Document_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Cleaner']/method[@name='clean' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Document']]"
		[Register ("clean", "(Lorg/jsoup/nodes/Document;)Lorg/jsoup/nodes/Document;", "GetClean_Lorg_jsoup_nodes_Document_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Document Clean (global::Org.Jsoup.Nodes.Document p0)
		{
			if (id_clean_Lorg_jsoup_nodes_Document_ == IntPtr.Zero)
				id_clean_Lorg_jsoup_nodes_Document_ = JNIEnv.GetMethodID (class_ref, "clean", "(Lorg/jsoup/nodes/Document;)Lorg/jsoup/nodes/Document;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Both branches wrap the returned local reference with TransferLocalRef, so the
				// new Document wrapper owns it. The nonvirtual branch is used for subclasses so a
				// base call does not loop back into the override.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallObjectMethod (Handle, id_clean_Lorg_jsoup_nodes_Document_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clean", "(Lorg/jsoup/nodes/Document;)Lorg/jsoup/nodes/Document;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate for isValid; it is created on first request and then reused.
		/// </summary>
		static Delegate cb_isValid_Lorg_jsoup_nodes_Document_;
#pragma warning disable 0169
		static Delegate GetIsValid_Lorg_jsoup_nodes_Document_Handler ()
		{
			if (cb_isValid_Lorg_jsoup_nodes_Document_ == null)
				cb_isValid_Lorg_jsoup_nodes_Document_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValid_Lorg_jsoup_nodes_Document_);
			return cb_isValid_Lorg_jsoup_nodes_Document_;
		}

		/// <summary>
		/// Wraps the Java handles without taking ownership, then calls IsValid virtually so a C#
		/// override answers Java.
		/// </summary>
		static bool n_IsValid_Lorg_jsoup_nodes_Document_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Safety.Cleaner __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Cleaner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Document p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValid (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isValid_Lorg_jsoup_nodes_Document_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Cleaner']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Document']]"
		[Register ("isValid", "(Lorg/jsoup/nodes/Document;)Z", "GetIsValid_Lorg_jsoup_nodes_Document_Handler")]
		public virtual unsafe bool IsValid (global::Org.Jsoup.Nodes.Document p0)
		{
			if (id_isValid_Lorg_jsoup_nodes_Document_ == IntPtr.Zero)
				id_isValid_Lorg_jsoup_nodes_Document_ = JNIEnv.GetMethodID (class_ref, "isValid", "(Lorg/jsoup/nodes/Document;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The exact Cleaner type makes a virtual call. Subclasses go nonvirtual to
				// Cleaner's Java isValid, looking up the method ID on each call.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isValid_Lorg_jsoup_nodes_Document_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "(Lorg/jsoup/nodes/Document;)Z"), __args);
			} finally {
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Cleaner.CleaningVisitor']"
		[global::Android.Runtime.Register ("org/jsoup/safety/Cleaner$CleaningVisitor", DoNotGenerateAcw=true)]
		public sealed class CleaningVisitor : global::Java.Lang.Object, global::Org.Jsoup.Select.INodeVisitor {
			/// <summary>
			/// Cached separately from the outer Cleaner's field; the $ in the name marks a nested
			/// Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/safety/Cleaner$CleaningVisitor", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CleaningVisitor); }
			}

			/// <summary>
			/// This internal constructor is the only one, so C# code gets instances only by
			/// wrapping handles that come from Java.
			/// </summary>
			internal CleaningVisitor (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Caches the head method ID after its first lookup.
			/// </summary>
			static IntPtr id_head_Lorg_jsoup_nodes_Node_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Cleaner.CleaningVisitor']/method[@name='head' and count(parameter)=2 and parameter[1][@type='org.jsoup.nodes.Node'] and parameter[2][@type='int']]"
			[Register ("head", "(Lorg/jsoup/nodes/Node;I)V", "")]
			public unsafe void Head (global::Org.Jsoup.Nodes.Node p0, int p1)
			{
				// The Register attribute gives an empty connector, so this method has no callback
				// path from Java into C#.
				if (id_head_Lorg_jsoup_nodes_Node_I == IntPtr.Zero)
					id_head_Lorg_jsoup_nodes_Node_I = JNIEnv.GetMethodID (class_ref, "head", "(Lorg/jsoup/nodes/Node;I)V");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// Always a virtual call; the class is sealed, so no C# subclass needs a
					// nonvirtual branch.
					JNIEnv.CallVoidMethod (Handle, id_head_Lorg_jsoup_nodes_Node_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Caches the tail method ID, following the same pattern as head.
			/// </summary>
			static IntPtr id_tail_Lorg_jsoup_nodes_Node_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Cleaner.CleaningVisitor']/method[@name='tail' and count(parameter)=2 and parameter[1][@type='org.jsoup.nodes.Node'] and parameter[2][@type='int']]"
			[Register ("tail", "(Lorg/jsoup/nodes/Node;I)V", "")]
			public unsafe void Tail (global::Org.Jsoup.Nodes.Node p0, int p1)
			{
				if (id_tail_Lorg_jsoup_nodes_Node_I == IntPtr.Zero)
					id_tail_Lorg_jsoup_nodes_Node_I = JNIEnv.GetMethodID (class_ref, "tail", "(Lorg/jsoup/nodes/Node;I)V");
				try {
					// Two slots hold the node and the int, in the same order as the
					// (Lorg/jsoup/nodes/Node;I)V signature.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					JNIEnv.CallVoidMethod (Handle, id_tail_Lorg_jsoup_nodes_Node_I, __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Cleaner.ElementMeta']"
		[global::Android.Runtime.Register ("org/jsoup/safety/Cleaner$ElementMeta", DoNotGenerateAcw=true)]
		public class ElementMeta : global::Java.Lang.Object {

			/// <summary>
			/// Apart from this constructor for wrapping a handle, the class binds no members, so a
			/// wrapped instance can only be passed along as an opaque object.
			/// </summary>
			protected ElementMeta (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

		}
	}
}
