/*
 * Lets C# code use the Java org.jsoup.nodes.Node class and its nested OuterHtmlVisitor class
 * through JNI, in both directions. A C# call looks up a JNI method ID once into a static field,
 * turns strings, arrays and wrapper objects into JValue arguments, calls the Java method virtually
 * or non-virtually depending on ThresholdType, and converts the JNI result back into a managed
 * value. A call from Java to an overridable method comes in through a static n_ method, whose
 * delegate a Get...Handler method builds once and caches; it finds the managed peer of the Java
 * receiver and calls the C# virtual method, so a managed override runs. Every cache here is static
 * and shared by all instances, and each method ID lookup relies on class_ref resolving the Java
 * class first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Org.Jsoup.Nodes {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']"
	[global::Android.Runtime.Register ("org/jsoup/nodes/Node", DoNotGenerateAcw=true)]
	public abstract class Node : global::Java.Lang.Object, global::Java.Lang.ICloneable {

		/// <summary>
		/// JNI class reference for org/jsoup/nodes/Node; it stays IntPtr.Zero until class_ref first
		/// resolves the class, and every instance and every method ID lookup in Node shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on each read by passing java_class_handle by reference, so the
		/// lookup result can be kept in that field for later reads; each GetMethodID call below
		/// uses this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/nodes/Node", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used by the non-virtual branch of each wrapper; calling that class's
		/// implementation directly lets a managed override that chains to base reach the Java code
		/// instead of being dispatched back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each virtual wrapper. Node is abstract, so an instance's
		/// runtime type never equals typeof(Node); the virtual JNI branch is taken only when a
		/// derived class overrides ThresholdType to name its own type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Node); }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one. The ownership argument tells the
		/// base whether to take over the given reference or leave it with the caller; managed
		/// wrappers for Java nodes are built through this constructor.
		/// </summary>
		protected Node (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java constructor Node(String); IntPtr.Zero until the first call
		/// that needs it.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/constructor[@name='Node' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		protected unsafe Node (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, for example when the Java side
			// created the object and its managed peer is being attached, so no second Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed string into a JNI local reference; the finally block deletes it
			// whether creation succeeds or throws, and deleting a local reference does not affect
			// references the Java constructor keeps.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue per Java parameter: slot 0 holds the string reference for the
				// "(Ljava/lang/String;)V" signature. stackalloc places the buffer on the stack, so
				// nothing has to be freed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass the Java object is created from the Java class mapped to
				// GetType(), so Java-side virtual calls on it can reach the managed overrides; the
				// signature string picks the matching Java constructor.
				if (GetType () != typeof (Node)) {
					// Creation runs in two steps: StartCreateInstance yields the object reference,
					// SetHandle binds it to this wrapper and takes over the local reference, and
					// only then does FinishCreateInstance run the Java constructor, so calls made
					// during that constructor can already find this peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Returns straight away so the class_ref path below does not create a second
					// Java object.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// The class_ref path looks up the "<init>" method ID once; "<init>" is the JNI
				// name of every Java constructor, and the signature selects the one taking a
				// String.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// Same two-step creation as above, but against Node's own Java class and the
				// cached method ID instead of the class of the runtime type.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Releases the string's local reference on every exit; without it local references
				// would pile up in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/constructor[@name='Node' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected Node ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same peer check as the string constructor: a wrapper that already owns a Java object
			// returns without allocating another.
			if (Handle != IntPtr.Zero)
				return;

			// The argument arrays are empty because "()V" takes no parameters; no local references
			// are created here, so the finally block releases nothing.
			try {
				if (GetType () != typeof (Node)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// Lazily fetches the method ID of the no-argument "<init>" from class_ref and
				// keeps it for all later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID of the two-argument Java constructor taking a String and an Attributes
		/// object.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/constructor[@name='Node' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.jsoup.nodes.Attributes']]"
		[Register (".ctor", "(Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V", "")]
		protected unsafe Node (string p0, global::Org.Jsoup.Nodes.Attributes p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when a peer already exists, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs a new local reference; the Attributes argument is already a
			// Java wrapper whose handle goes into its slot as is.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Slots follow "(Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V" left to right:
				// slot 0 is the string reference, slot 1 the Attributes handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A JValue built from a Java object wrapper carries that wrapper's existing
				// handle, so no reference is created for it here and none is released later.
				__args [1] = new JValue (p1);
				// A subclass again gets its Java object from the class mapped to its own type, so
				// its overrides stay reachable from Java.
				if (GetType () != typeof (Node)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V", __args);
					return;
				}

				// The two-argument "<init>" ID is looked up against class_ref on first use and
				// cached in its own field, separate from the other constructors.
				if (id_ctor_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_, __args);
			} finally {
				// Only the string's local reference is deleted; the Attributes handle belongs to
				// its wrapper and must stay valid.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of absUrl; built once by the handler below and
		/// returned on every later request.
		/// </summary>
		static Delegate cb_absUrl_Ljava_lang_String_;
		/// <summary>
		/// Named as the connector in the Register attribute on AbsUrl, so the runtime asks it for a
		/// delegate when a managed subclass overriding AbsUrl is bound to Java; the delegate is
		/// created only on the first request.
		/// </summary>
		static Delegate GetAbsUrl_Ljava_lang_String_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static n_ method so it can be handed to
			// JNI as the native implementation of absUrl.
			if (cb_absUrl_Ljava_lang_String_ == null)
				cb_absUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AbsUrl_Ljava_lang_String_);
			return cb_absUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls absUrl on an object that has a managed peer: it finds the peer,
		/// reads the Java string, calls the virtual AbsUrl (possibly a managed override) and
		/// returns the result as a new Java string reference.
		/// </summary>
		static IntPtr n_AbsUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the receiver reference belongs to the JNI caller; the lookup
			// must not delete it.
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument string is read without taking ownership; JNI releases the caller's
			// reference itself.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that goes back to Java as the return value; JNI
			// frees local references made in a native call when that call returns.
			return JNIEnv.NewString (__this.AbsUrl (p0));
		}

		/// <summary>
		/// Method ID of absUrl(String) returning String, looked up against Node's Java class on
		/// first call.
		/// </summary>
		static IntPtr id_absUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='absUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("absUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetAbsUrl_Ljava_lang_String_Handler")]
		public virtual unsafe string AbsUrl (string p0)
		{
			// Looking the ID up from class_ref, not ThresholdClass, gives an ID that
			// CallObjectMethod dispatches virtually to the most-derived Java implementation.
			if (id_absUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_absUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "absUrl", "(Ljava/lang/String;)Ljava/lang/String;");
			// The string argument becomes a local reference that the finally block deletes after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The virtual call runs whatever Java implementation the object's class has; the
				// other branch calls exactly ThresholdClass's version, and its method ID is
				// fetched again on every call because it is not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_absUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef lets GetString convert the returned reference to a managed
				// string and release it, so the result leaves no local reference behind.
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "absUrl", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument's local reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of addChildren(Node[]) into managed overrides.
		/// </summary>
		static Delegate cb_addChildren_arrayLorg_jsoup_nodes_Node_;
		/// <summary>
		/// Connector named by the Register attribute on AddChildren(Node[]); it builds the Action
		/// delegate on first request only.
		/// </summary>
		static Delegate GetAddChildren_arrayLorg_jsoup_nodes_Node_Handler ()
		{
			if (cb_addChildren_arrayLorg_jsoup_nodes_Node_ == null)
				cb_addChildren_arrayLorg_jsoup_nodes_Node_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddChildren_arrayLorg_jsoup_nodes_Node_);
			return cb_addChildren_arrayLorg_jsoup_nodes_Node_;
		}

		/// <summary>
		/// Entry from Java: the Java array is read into a managed Node array, the possibly
		/// overridden AddChildren runs on it, and then the managed elements are written back into
		/// the Java array so the Java caller sees any replacements.
		/// </summary>
		static void n_AddChildren_arrayLorg_jsoup_nodes_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray is given typeof(Node) as the element type so each Java element comes back
			// as a Node wrapper; the caller's array reference is not taken over.
			global::Org.Jsoup.Nodes.Node[] p0 = (global::Org.Jsoup.Nodes.Node[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Jsoup.Nodes.Node));
			__this.AddChildren (p0);
			// The write-back runs only when a managed array was produced; otherwise there is
			// nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Method ID for addChildren with signature "([Lorg/jsoup/nodes/Node;)V": one Node array
		/// argument and no return value.
		/// </summary>
		static IntPtr id_addChildren_arrayLorg_jsoup_nodes_Node_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='addChildren' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Node[]']]"
		[Register ("addChildren", "([Lorg/jsoup/nodes/Node;)V", "GetAddChildren_arrayLorg_jsoup_nodes_Node_Handler")]
		protected virtual unsafe void AddChildren (params global::Org.Jsoup.Nodes.Node[] p0)
		{
			// Cached after the first call, like every other method ID here.
			if (id_addChildren_arrayLorg_jsoup_nodes_Node_ == IntPtr.Zero)
				id_addChildren_arrayLorg_jsoup_nodes_Node_ = JNIEnv.GetMethodID (class_ref, "addChildren", "([Lorg/jsoup/nodes/Node;)V");
			// Builds a Java array from the params array; a call AddChildren(a, b) yields a
			// two-element Java Node[] holding both nodes.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Void methods use CallVoidMethod and CallNonvirtualVoidMethod; the branch choice
				// follows the same ThresholdType rule as the value-returning wrappers.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addChildren_arrayLorg_jsoup_nodes_Node_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addChildren", "([Lorg/jsoup/nodes/Node;)V"), __args);
			} finally {
				// Write-back and release both depend on a non-null argument: with a null array
				// nothing is copied or deleted.
				if (p0 != null) {
					// Copies the Java array's elements back into the managed array so changes the
					// Java method made to the elements are visible to the caller; only then is the
					// local reference deleted.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the addChildren overload that takes an index and a Node array.
		/// </summary>
		static Delegate cb_addChildren_IarrayLorg_jsoup_nodes_Node_;
		static Delegate GetAddChildren_IarrayLorg_jsoup_nodes_Node_Handler ()
		{
			if (cb_addChildren_IarrayLorg_jsoup_nodes_Node_ == null)
				cb_addChildren_IarrayLorg_jsoup_nodes_Node_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AddChildren_IarrayLorg_jsoup_nodes_Node_);
			return cb_addChildren_IarrayLorg_jsoup_nodes_Node_;
		}

		/// <summary>
		/// Java-to-managed entry for the index overload: the int arrives as a plain value, the
		/// array is read into a managed Node array, and the elements are copied back after the
		/// override runs.
		/// </summary>
		static void n_AddChildren_IarrayLorg_jsoup_nodes_Node_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Elements are read as Node wrappers through typeof(Node); the Java array reference is
			// left with the caller.
			global::Org.Jsoup.Nodes.Node[] p1 = (global::Org.Jsoup.Nodes.Node[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Jsoup.Nodes.Node));
			__this.AddChildren (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Method ID for "(I[Lorg/jsoup/nodes/Node;)V": an int followed by a Node array, returning
		/// nothing.
		/// </summary>
		static IntPtr id_addChildren_IarrayLorg_jsoup_nodes_Node_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='addChildren' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.jsoup.nodes.Node[]']]"
		[Register ("addChildren", "(I[Lorg/jsoup/nodes/Node;)V", "GetAddChildren_IarrayLorg_jsoup_nodes_Node_Handler")]
		protected virtual unsafe void AddChildren (int p0, params global::Org.Jsoup.Nodes.Node[] p1)
		{
			if (id_addChildren_IarrayLorg_jsoup_nodes_Node_ == IntPtr.Zero)
				id_addChildren_IarrayLorg_jsoup_nodes_Node_ = JNIEnv.GetMethodID (class_ref, "addChildren", "(I[Lorg/jsoup/nodes/Node;)V");
			// Only the array needs a Java reference; the int goes into its slot by value.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Two slots in signature order: for AddChildren(0, n) slot 0 holds the int 0 and
				// slot 1 the Java array containing n.
				JValue* __args = stackalloc JValue [2];
				// An int JValue carries the number itself, so nothing needs releasing for it.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addChildren_IarrayLorg_jsoup_nodes_Node_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addChildren", "(I[Lorg/jsoup/nodes/Node;)V"), __args);
			} finally {
				// Same guarded write-back as the one-argument overload: elements return to the
				// managed array, then the Java array reference is deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of after(String) into managed overrides.
		/// </summary>
		static Delegate cb_after_Ljava_lang_String_;
		static Delegate GetAfter_Ljava_lang_String_Handler ()
		{
			if (cb_after_Ljava_lang_String_ == null)
				cb_after_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_After_Ljava_lang_String_);
			return cb_after_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for after(String): the string is read, the virtual After runs, and
		/// the returned node is handed back as an object reference.
		/// </summary>
		static IntPtr n_After_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned node's Java
			// object, which JNI frees when this native call returns.
			return JNIEnv.ToLocalJniHandle (__this.After (p0));
		}

		/// <summary>
		/// Method ID for after(String) returning Node, looked up against Node's Java class.
		/// </summary>
		static IntPtr id_after_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='after' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("after", "(Ljava/lang/String;)Lorg/jsoup/nodes/Node;", "GetAfter_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node After (string p0)
		{
			if (id_after_Ljava_lang_String_ == IntPtr.Zero)
				id_after_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "after", "(Ljava/lang/String;)Lorg/jsoup/nodes/Node;");
			// Creates the string argument's local reference, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject with TransferLocalRef wraps the returned reference as a Node and takes
				// over that reference, so the caller has nothing to delete.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_after_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "after", "(Ljava/lang/String;)Lorg/jsoup/nodes/Node;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the after(Node) overload, kept apart from the string overload because
		/// the two have different JNI signatures.
		/// </summary>
		static Delegate cb_after_Lorg_jsoup_nodes_Node_;
		static Delegate GetAfter_Lorg_jsoup_nodes_Node_Handler ()
		{
			if (cb_after_Lorg_jsoup_nodes_Node_ == null)
				cb_after_Lorg_jsoup_nodes_Node_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_After_Lorg_jsoup_nodes_Node_);
			return cb_after_Lorg_jsoup_nodes_Node_;
		}

		/// <summary>
		/// Java-to-managed entry for after(Node): both receiver and argument are looked up as
		/// managed wrappers, then the virtual After(Node) runs.
		/// </summary>
		static IntPtr n_After_Lorg_jsoup_nodes_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The node argument is wrapped without taking ownership, since its reference belongs
			// to the Java caller.
			global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned node goes back as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.After (p0));
		}

		/// <summary>
		/// Method ID for "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Node;": takes a Node and returns
		/// a Node.
		/// </summary>
		static IntPtr id_after_Lorg_jsoup_nodes_Node_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='after' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Node']]"
		[Register ("after", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Node;", "GetAfter_Lorg_jsoup_nodes_Node_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node After (global::Org.Jsoup.Nodes.Node p0)
		{
			if (id_after_Lorg_jsoup_nodes_Node_ == IntPtr.Zero)
				id_after_Lorg_jsoup_nodes_Node_ = JNIEnv.GetMethodID (class_ref, "after", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Node;");
			// No local reference is created for the Node argument, so the finally block has
			// nothing to release.
			try {
				JValue* __args = stackalloc JValue [1];
				// The argument's existing handle goes straight into the slot.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_after_Lorg_jsoup_nodes_Node_, __args), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "after", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Node;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of the one-argument attr(String), which returns a string.
		/// </summary>
		static Delegate cb_attr_Ljava_lang_String_;
		static Delegate GetAttr_Ljava_lang_String_Handler ()
		{
			if (cb_attr_Ljava_lang_String_ == null)
				cb_attr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Attr_Ljava_lang_String_);
			return cb_attr_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for attr(String): reads the name string, calls the virtual Attr,
		/// and returns its result as a new Java string.
		/// </summary>
		static IntPtr n_Attr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string result is turned into a new local reference for Java; JNI frees it when
			// this call returns.
			return JNIEnv.NewString (__this.Attr (p0));
		}

		/// <summary>
		/// Method ID for attr(String) returning String; the two-argument attr has a different
		/// return type and its own cached ID.
		/// </summary>
		static IntPtr id_attr_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='attr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("attr", "(Ljava/lang/String;)Ljava/lang/String;", "GetAttr_Ljava_lang_String_Handler")]
		public virtual unsafe string Attr (string p0)
		{
			if (id_attr_Ljava_lang_String_ == IntPtr.Zero)
				id_attr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "attr", "(Ljava/lang/String;)Ljava/lang/String;");
			// Local reference for the string argument, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_attr_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attr", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the two-string attr overload, whose Java version returns a Node.
		/// </summary>
		static Delegate cb_attr_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetAttr_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_attr_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_attr_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Attr_Ljava_lang_String_Ljava_lang_String_);
			return cb_attr_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for attr(String, String): both strings are read without taking
		/// ownership and the virtual two-argument Attr is called.
		/// </summary>
		static IntPtr n_Attr_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second string is read the same way; neither argument reference is deleted here.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// This overload returns a Node, so the result goes back as an object reference instead
			// of a new string.
			return JNIEnv.ToLocalJniHandle (__this.Attr (p0, p1));
		}

		/// <summary>
		/// Method ID for "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Node;": two
		/// strings in, a Node out.
		/// </summary>
		static IntPtr id_attr_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='attr' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("attr", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Node;", "GetAttr_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node Attr (string p0, string p1)
		{
			// Cached on first call like the other IDs.
			if (id_attr_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_attr_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "attr", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Node;");
			// Each string gets its own local reference; both are released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slots in signature order: slot 0 for the first string, slot 1 for the second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_attr_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attr", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Node;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references are deleted, in creation order, after either branch
				// returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of attributes() into managed overrides.
		/// </summary>
		static Delegate cb_attributes;
		static Delegate GetAttributesHandler ()
		{
			if (cb_attributes == null)
				cb_attributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Attributes);
			return cb_attributes;
		}

		/// <summary>
		/// Java-to-managed entry for attributes(): finds the peer and returns the result of its
		/// Attributes() as an object reference.
		/// </summary>
		static IntPtr n_Attributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Attributes wrapper's Java object goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Attributes ());
		}

		/// <summary>
		/// Method ID for attributes() returning an org.jsoup.nodes.Attributes object.
		/// </summary>
		static IntPtr id_attributes;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='attributes' and count(parameter)=0]"
		[Register ("attributes", "()Lorg/jsoup/nodes/Attributes;", "GetAttributesHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Attributes Attributes ()
		{
			// Lookup runs once; later calls reuse the static field.
			if (id_attributes == IntPtr.Zero)
				id_attributes = JNIEnv.GetMethodID (class_ref, "attributes", "()Lorg/jsoup/nodes/Attributes;");
			// There are no arguments, so no argument buffer or local references are involved; the
			// finally block is empty.
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Attributes> (JNIEnv.CallObjectMethod (Handle, id_attributes), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Attributes> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attributes", "()Lorg/jsoup/nodes/Attributes;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of baseUri() into managed overrides.
		/// </summary>
		static Delegate cb_baseUri;
		static Delegate GetBaseUriHandler ()
		{
			if (cb_baseUri == null)
				cb_baseUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BaseUri);
			return cb_baseUri;
		}

		/// <summary>
		/// Java-to-managed entry for baseUri(): calls the virtual BaseUri and returns its string as
		/// a new Java string.
		/// </summary>
		static IntPtr n_BaseUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converting the managed result with NewString is required because Java expects a
			// java.lang.String reference, not a managed string.
			return JNIEnv.NewString (__this.BaseUri ());
		}

		/// <summary>
		/// Method ID for baseUri() returning String.
		/// </summary>
		static IntPtr id_baseUri;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='baseUri' and count(parameter)=0]"
		[Register ("baseUri", "()Ljava/lang/String;", "GetBaseUriHandler")]
		public virtual unsafe string BaseUri ()
		{
			if (id_baseUri == IntPtr.Zero)
				id_baseUri = JNIEnv.GetMethodID (class_ref, "baseUri", "()Ljava/lang/String;");
			// No arguments are passed, so both branches call without a JValue buffer.
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_baseUri), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseUri", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of before(String) into managed overrides.
		/// </summary>
		static Delegate cb_before_Ljava_lang_String_;
		static Delegate GetBefore_Ljava_lang_String_Handler ()
		{
			if (cb_before_Ljava_lang_String_ == null)
				cb_before_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Before_Ljava_lang_String_);
			return cb_before_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for before(String): reads the string, calls the virtual Before and
		/// returns the resulting node reference.
		/// </summary>
		static IntPtr n_Before_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Before (p0));
		}

		/// <summary>
		/// Method ID for before(String) returning Node.
		/// </summary>
		static IntPtr id_before_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='before' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("before", "(Ljava/lang/String;)Lorg/jsoup/nodes/Node;", "GetBefore_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node Before (string p0)
		{
			if (id_before_Ljava_lang_String_ == IntPtr.Zero)
				id_before_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "before", "(Ljava/lang/String;)Lorg/jsoup/nodes/Node;");
			// Local reference for the string argument, released in finally after the Java call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_before_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "before", "(Ljava/lang/String;)Lorg/jsoup/nodes/Node;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the before(Node) overload.
		/// </summary>
		static Delegate cb_before_Lorg_jsoup_nodes_Node_;
		static Delegate GetBefore_Lorg_jsoup_nodes_Node_Handler ()
		{
			if (cb_before_Lorg_jsoup_nodes_Node_ == null)
				cb_before_Lorg_jsoup_nodes_Node_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Before_Lorg_jsoup_nodes_Node_);
			return cb_before_Lorg_jsoup_nodes_Node_;
		}

		/// <summary>
		/// Java-to-managed entry for before(Node): wraps receiver and argument, calls the virtual
		/// Before(Node), and returns its node.
		/// </summary>
		static IntPtr n_Before_Lorg_jsoup_nodes_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without ownership; the argument reference stays with the Java caller.
			global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Before (p0));
		}

		/// <summary>
		/// Method ID for before with a Node argument and a Node result.
		/// </summary>
		static IntPtr id_before_Lorg_jsoup_nodes_Node_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='before' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Node']]"
		[Register ("before", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Node;", "GetBefore_Lorg_jsoup_nodes_Node_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node Before (global::Org.Jsoup.Nodes.Node p0)
		{
			if (id_before_Lorg_jsoup_nodes_Node_ == IntPtr.Zero)
				id_before_Lorg_jsoup_nodes_Node_ = JNIEnv.GetMethodID (class_ref, "before", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Node;");
			// The node argument needs no local reference, so nothing is released afterwards.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_before_Lorg_jsoup_nodes_Node_, __args), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "before", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Node;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of childNode(int) into managed overrides.
		/// </summary>
		static Delegate cb_childNode_I;
		static Delegate GetChildNode_IHandler ()
		{
			if (cb_childNode_I == null)
				cb_childNode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ChildNode_I);
			return cb_childNode_I;
		}

		/// <summary>
		/// Java-to-managed entry for childNode(int): the index arrives as a plain int and is passed
		/// to the virtual ChildNode unchanged.
		/// </summary>
		static IntPtr n_ChildNode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ChildNode (p0));
		}

		/// <summary>
		/// Method ID for "(I)Lorg/jsoup/nodes/Node;": one int in, a Node out.
		/// </summary>
		static IntPtr id_childNode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='childNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("childNode", "(I)Lorg/jsoup/nodes/Node;", "GetChildNode_IHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node ChildNode (int p0)
		{
			if (id_childNode_I == IntPtr.Zero)
				id_childNode_I = JNIEnv.GetMethodID (class_ref, "childNode", "(I)Lorg/jsoup/nodes/Node;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The index is passed by value; ChildNode(2) hands the Java method the int 2 with
				// no conversion.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_childNode_I, __args), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "childNode", "(I)Lorg/jsoup/nodes/Node;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for childNodeSize; this method has no connector and no handler, so Java
		/// cannot call a managed version of it.
		/// </summary>
		static IntPtr id_childNodeSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='childNodeSize' and count(parameter)=0]"
		[Register ("childNodeSize", "()I", "")]
		public int ChildNodeSize ()
		{
			// Looked up once against Node's Java class.
			if (id_childNodeSize == IntPtr.Zero)
				id_childNodeSize = JNIEnv.GetMethodID (class_ref, "childNodeSize", "()I");
			try {
				// Always a virtual Java call, with no ThresholdType check, because the C# method
				// is not virtual and cannot be overridden; whatever Java implementation the
				// object's class has runs.
				return JNIEnv.CallIntMethod (Handle, id_childNodeSize);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of childNodes() into managed overrides.
		/// </summary>
		static Delegate cb_childNodes;
		static Delegate GetChildNodesHandler ()
		{
			if (cb_childNodes == null)
				cb_childNodes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ChildNodes);
			return cb_childNodes;
		}

		/// <summary>
		/// Java-to-managed entry for childNodes(): the managed IList returned by the override is
		/// turned into a Java List reference.
		/// </summary>
		static IntPtr n_ChildNodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle produces a java.util.List reference from the managed list
			// so it can be returned through JNI.
			return global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.Node>.ToLocalJniHandle (__this.ChildNodes ());
		}

		/// <summary>
		/// Method ID for childNodes() returning java.util.List; the element type is not part of the
		/// JNI signature.
		/// </summary>
		static IntPtr id_childNodes;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='childNodes' and count(parameter)=0]"
		[Register ("childNodes", "()Ljava/util/List;", "GetChildNodesHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jsoup.Nodes.Node> ChildNodes ()
		{
			if (id_childNodes == IntPtr.Zero)
				id_childNodes = JNIEnv.GetMethodID (class_ref, "childNodes", "()Ljava/util/List;");
			try {
				// FromJniHandle exposes the returned java.util.List as IList<Node> and takes over
				// the returned local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.Node>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_childNodes), JniHandleOwnership.TransferLocalRef);
				return global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.Node>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "childNodes", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of childNodesAsArray() into managed overrides.
		/// </summary>
		static Delegate cb_childNodesAsArray;
		static Delegate GetChildNodesAsArrayHandler ()
		{
			if (cb_childNodesAsArray == null)
				cb_childNodesAsArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ChildNodesAsArray);
			return cb_childNodesAsArray;
		}

		/// <summary>
		/// Java-to-managed entry for childNodesAsArray(): the managed Node array from the override
		/// is turned into a Java array reference for the caller.
		/// </summary>
		static IntPtr n_ChildNodesAsArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java Node[] from the managed array, and that reference becomes the
			// return value.
			return JNIEnv.NewArray (__this.ChildNodesAsArray ());
		}

		/// <summary>
		/// Method ID for childNodesAsArray returning a Node array, "()[Lorg/jsoup/nodes/Node;".
		/// </summary>
		static IntPtr id_childNodesAsArray;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='childNodesAsArray' and count(parameter)=0]"
		[Register ("childNodesAsArray", "()[Lorg/jsoup/nodes/Node;", "GetChildNodesAsArrayHandler")]
		protected virtual unsafe global::Org.Jsoup.Nodes.Node[] ChildNodesAsArray ()
		{
			if (id_childNodesAsArray == IntPtr.Zero)
				id_childNodesAsArray = JNIEnv.GetMethodID (class_ref, "childNodesAsArray", "()[Lorg/jsoup/nodes/Node;");
			try {
				// GetArray turns the returned Java array into a managed Node[] using typeof(Node)
				// as the element type and takes over the returned reference; the cast gives the
				// array its declared type.
				if (GetType () == ThresholdType)
					return (global::Org.Jsoup.Nodes.Node[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_childNodesAsArray), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jsoup.Nodes.Node));
				return (global::Org.Jsoup.Nodes.Node[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "childNodesAsArray", "()[Lorg/jsoup/nodes/Node;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jsoup.Nodes.Node));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of childNodesCopy() into managed overrides.
		/// </summary>
		static Delegate cb_childNodesCopy;
		static Delegate GetChildNodesCopyHandler ()
		{
			if (cb_childNodesCopy == null)
				cb_childNodesCopy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ChildNodesCopy);
			return cb_childNodesCopy;
		}

		/// <summary>
		/// Java-to-managed entry for childNodesCopy(): returns the override's list to Java as a
		/// java.util.List reference.
		/// </summary>
		static IntPtr n_ChildNodesCopy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.Node>.ToLocalJniHandle (__this.ChildNodesCopy ());
		}

		/// <summary>
		/// Method ID for childNodesCopy() returning java.util.List.
		/// </summary>
		static IntPtr id_childNodesCopy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='childNodesCopy' and count(parameter)=0]"
		[Register ("childNodesCopy", "()Ljava/util/List;", "GetChildNodesCopyHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jsoup.Nodes.Node> ChildNodesCopy ()
		{
			if (id_childNodesCopy == IntPtr.Zero)
				id_childNodesCopy = JNIEnv.GetMethodID (class_ref, "childNodesCopy", "()Ljava/util/List;");
			try {
				// The returned list is exposed through the same JavaList wrapping as ChildNodes,
				// owning the returned reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.Node>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_childNodesCopy), JniHandleOwnership.TransferLocalRef);
				return global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.Node>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "childNodesCopy", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of clone() into managed overrides.
		/// </summary>
		static Delegate cb_clone;
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Java-to-managed entry for clone(): calls the virtual Clone and returns the resulting
		/// node to Java.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}

		/// <summary>
		/// Method ID for clone() returning Node; the Java Node class implements Cloneable, matching
		/// the ICloneable interface declared on this class.
		/// </summary>
		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lorg/jsoup/nodes/Node;", "GetCloneHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lorg/jsoup/nodes/Node;");
			try {
				// The returned clone is wrapped as a Node that owns the returned reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Lorg/jsoup/nodes/Node;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of doClone(Node) into managed overrides.
		/// </summary>
		static Delegate cb_doClone_Lorg_jsoup_nodes_Node_;
		static Delegate GetDoClone_Lorg_jsoup_nodes_Node_Handler ()
		{
			if (cb_doClone_Lorg_jsoup_nodes_Node_ == null)
				cb_doClone_Lorg_jsoup_nodes_Node_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoClone_Lorg_jsoup_nodes_Node_);
			return cb_doClone_Lorg_jsoup_nodes_Node_;
		}

		/// <summary>
		/// Java-to-managed entry for doClone(Node): wraps the node argument and returns the node
		/// the override produces.
		/// </summary>
		static IntPtr n_DoClone_Lorg_jsoup_nodes_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DoClone (p0));
		}

		/// <summary>
		/// Method ID for doClone taking and returning a Node; the C# method is protected, so only
		/// subclasses call or override it.
		/// </summary>
		static IntPtr id_doClone_Lorg_jsoup_nodes_Node_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='doClone' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Node']]"
		[Register ("doClone", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Node;", "GetDoClone_Lorg_jsoup_nodes_Node_Handler")]
		protected virtual unsafe global::Org.Jsoup.Nodes.Node DoClone (global::Org.Jsoup.Nodes.Node p0)
		{
			if (id_doClone_Lorg_jsoup_nodes_Node_ == IntPtr.Zero)
				id_doClone_Lorg_jsoup_nodes_Node_ = JNIEnv.GetMethodID (class_ref, "doClone", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Node;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The node argument's existing handle fills the single slot; nothing needs
				// releasing.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_doClone_Lorg_jsoup_nodes_Node_, __args), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doClone", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Node;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of ensureChildNodes() into managed overrides.
		/// </summary>
		static Delegate cb_ensureChildNodes;
		static Delegate GetEnsureChildNodesHandler ()
		{
			if (cb_ensureChildNodes == null)
				cb_ensureChildNodes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnsureChildNodes);
			return cb_ensureChildNodes;
		}

		/// <summary>
		/// Java-to-managed entry for ensureChildNodes(): finds the peer and calls its virtual
		/// EnsureChildNodes; there is no argument or result to convert.
		/// </summary>
		static void n_EnsureChildNodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnsureChildNodes ();
		}

		/// <summary>
		/// Method ID for ensureChildNodes() with signature "()V".
		/// </summary>
		static IntPtr id_ensureChildNodes;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='ensureChildNodes' and count(parameter)=0]"
		[Register ("ensureChildNodes", "()V", "GetEnsureChildNodesHandler")]
		protected virtual unsafe void EnsureChildNodes ()
		{
			if (id_ensureChildNodes == IntPtr.Zero)
				id_ensureChildNodes = JNIEnv.GetMethodID (class_ref, "ensureChildNodes", "()V");
			try {
				// With no arguments and no result, the wrapper only chooses between virtual and
				// non-virtual dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_ensureChildNodes);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ensureChildNodes", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of hasAttr(String) into managed overrides.
		/// </summary>
		static Delegate cb_hasAttr_Ljava_lang_String_;
		static Delegate GetHasAttr_Ljava_lang_String_Handler ()
		{
			if (cb_hasAttr_Ljava_lang_String_ == null)
				cb_hasAttr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasAttr_Ljava_lang_String_);
			return cb_hasAttr_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for hasAttr(String); the delegate type returns bool to match the
		/// Java boolean result "Z".
		/// </summary>
		static bool n_HasAttr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool from the override goes back to Java as is; no reference is created.
			return __this.HasAttr (p0);
		}

		/// <summary>
		/// Method ID for hasAttr(String) returning boolean.
		/// </summary>
		static IntPtr id_hasAttr_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='hasAttr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasAttr", "(Ljava/lang/String;)Z", "GetHasAttr_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasAttr (string p0)
		{
			if (id_hasAttr_Ljava_lang_String_ == IntPtr.Zero)
				id_hasAttr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasAttr", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallBooleanMethod returns the Java boolean directly as a managed bool, so no
				// result conversion is needed.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasAttr_Ljava_lang_String_, __args);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasAttr", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of hasSameValue(Object) into managed overrides.
		/// </summary>
		static Delegate cb_hasSameValue_Ljava_lang_Object_;
		static Delegate GetHasSameValue_Ljava_lang_Object_Handler ()
		{
			if (cb_hasSameValue_Ljava_lang_Object_ == null)
				cb_hasSameValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasSameValue_Ljava_lang_Object_);
			return cb_hasSameValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for hasSameValue(Object): the argument is wrapped as a general
		/// Java.Lang.Object, since its parameter type is java.lang.Object.
		/// </summary>
		static bool n_HasSameValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without taking ownership of the caller's reference.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.HasSameValue (p0);
		}

		/// <summary>
		/// Method ID for hasSameValue(Object) returning boolean.
		/// </summary>
		static IntPtr id_hasSameValue_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='hasSameValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("hasSameValue", "(Ljava/lang/Object;)Z", "GetHasSameValue_Ljava_lang_Object_Handler")]
		public virtual unsafe bool HasSameValue (global::Java.Lang.Object p0)
		{
			if (id_hasSameValue_Ljava_lang_Object_ == IntPtr.Zero)
				id_hasSameValue_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "hasSameValue", "(Ljava/lang/Object;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// The object argument's handle goes into the slot unchanged.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasSameValue_Ljava_lang_Object_, __args);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasSameValue", "(Ljava/lang/Object;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of html(Appendable) into managed overrides.
		/// </summary>
		static Delegate cb_html_Ljava_lang_Appendable_;
		static Delegate GetHtml_Ljava_lang_Appendable_Handler ()
		{
			if (cb_html_Ljava_lang_Appendable_ == null)
				cb_html_Ljava_lang_Appendable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Html_Ljava_lang_Appendable_);
			return cb_html_Ljava_lang_Appendable_;
		}

		/// <summary>
		/// Java-to-managed entry for html: the Appendable argument arrives as a Java.Lang.Object,
		/// and the object the override returns goes back as a new local reference.
		/// </summary>
		static IntPtr n_Html_Ljava_lang_Appendable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java type parameter T appears as Appendable in the JNI signature, so the managed
			// side handles it as a plain Java.Lang.Object.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Html (p0));
		}

		/// <summary>
		/// Method ID for "(Ljava/lang/Appendable;)Ljava/lang/Appendable;", the signature of the
		/// generic html method.
		/// </summary>
		static IntPtr id_html_Ljava_lang_Appendable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='html' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("html", "(Ljava/lang/Appendable;)Ljava/lang/Appendable;", "GetHtml_Ljava_lang_Appendable_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Appendable"})]
		public virtual unsafe global::Java.Lang.Object Html (global::Java.Lang.Object p0)
		{
			if (id_html_Ljava_lang_Appendable_ == IntPtr.Zero)
				id_html_Ljava_lang_Appendable_ = JNIEnv.GetMethodID (class_ref, "html", "(Ljava/lang/Appendable;)Ljava/lang/Appendable;");
			// Unlike the JValue-from-wrapper arguments elsewhere, ToLocalJniHandle creates a new
			// local reference for the argument, so this method must delete it in finally.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_html_Ljava_lang_Appendable_, __args), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "html", "(Ljava/lang/Appendable;)Ljava/lang/Appendable;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument's local reference on every exit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of indent(Appendable, int, OutputSettings) into managed
		/// overrides.
		/// </summary>
		static Delegate cb_indent_Ljava_lang_Appendable_ILorg_jsoup_nodes_Document_OutputSettings_;
		static Delegate GetIndent_Ljava_lang_Appendable_ILorg_jsoup_nodes_Document_OutputSettings_Handler ()
		{
			if (cb_indent_Ljava_lang_Appendable_ILorg_jsoup_nodes_Document_OutputSettings_ == null)
				cb_indent_Ljava_lang_Appendable_ILorg_jsoup_nodes_Document_OutputSettings_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Indent_Ljava_lang_Appendable_ILorg_jsoup_nodes_Document_OutputSettings_);
			return cb_indent_Ljava_lang_Appendable_ILorg_jsoup_nodes_Document_OutputSettings_;
		}

		/// <summary>
		/// Java-to-managed entry for indent: wraps the Appendable and the OutputSettings, passes
		/// the int through, and calls the virtual Indent.
		/// </summary>
		static void n_Indent_Ljava_lang_Appendable_ILorg_jsoup_nodes_Document_OutputSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Appendable argument is looked up as the IAppendable interface, matching the C#
			// parameter type.
			global::Java.Lang.IAppendable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IAppendable> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Document.OutputSettings p2 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Indent (p0, p1, p2);
		}

		/// <summary>
		/// Method ID for indent; in the JNI signature "Document$OutputSettings" names
		/// OutputSettings as a nested class of Document.
		/// </summary>
		static IntPtr id_indent_Ljava_lang_Appendable_ILorg_jsoup_nodes_Document_OutputSettings_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='indent' and count(parameter)=3 and parameter[1][@type='java.lang.Appendable'] and parameter[2][@type='int'] and parameter[3][@type='org.jsoup.nodes.Document.OutputSettings']]"
		[Register ("indent", "(Ljava/lang/Appendable;ILorg/jsoup/nodes/Document$OutputSettings;)V", "GetIndent_Ljava_lang_Appendable_ILorg_jsoup_nodes_Document_OutputSettings_Handler")]
		protected virtual unsafe void Indent (global::Java.Lang.IAppendable p0, int p1, global::Org.Jsoup.Nodes.Document.OutputSettings p2)
		{
			if (id_indent_Ljava_lang_Appendable_ILorg_jsoup_nodes_Document_OutputSettings_ == IntPtr.Zero)
				id_indent_Ljava_lang_Appendable_ILorg_jsoup_nodes_Document_OutputSettings_ = JNIEnv.GetMethodID (class_ref, "indent", "(Ljava/lang/Appendable;ILorg/jsoup/nodes/Document$OutputSettings;)V");
			try {
				// Three slots in signature order: slot 0 the appendable, slot 1 the int, slot 2
				// the output settings.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_indent_Ljava_lang_Appendable_ILorg_jsoup_nodes_Document_OutputSettings_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "indent", "(Ljava/lang/Appendable;ILorg/jsoup/nodes/Document$OutputSettings;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of nextSibling() into managed overrides.
		/// </summary>
		static Delegate cb_nextSibling;
		static Delegate GetNextSiblingHandler ()
		{
			if (cb_nextSibling == null)
				cb_nextSibling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextSibling);
			return cb_nextSibling;
		}

		/// <summary>
		/// Java-to-managed entry for nextSibling(): returns the override's node as a local
		/// reference.
		/// </summary>
		static IntPtr n_NextSibling (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextSibling ());
		}

		/// <summary>
		/// Method ID for nextSibling() returning Node.
		/// </summary>
		static IntPtr id_nextSibling;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='nextSibling' and count(parameter)=0]"
		[Register ("nextSibling", "()Lorg/jsoup/nodes/Node;", "GetNextSiblingHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node NextSibling ()
		{
			if (id_nextSibling == IntPtr.Zero)
				id_nextSibling = JNIEnv.GetMethodID (class_ref, "nextSibling", "()Lorg/jsoup/nodes/Node;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_nextSibling), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextSibling", "()Lorg/jsoup/nodes/Node;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of the abstract nodeName(); each concrete managed subclass
		/// supplies the implementation this reaches.
		/// </summary>
		static Delegate cb_nodeName;
		static Delegate GetNodeNameHandler ()
		{
			if (cb_nodeName == null)
				cb_nodeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NodeName);
			return cb_nodeName;
		}

		/// <summary>
		/// Java-to-managed entry for nodeName(): calls the subclass implementation of the abstract
		/// NodeName and returns its string to Java.
		/// </summary>
		static IntPtr n_NodeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NodeName ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='nodeName' and count(parameter)=0]"
		[Register ("nodeName", "()Ljava/lang/String;", "GetNodeNameHandler")]
		public abstract string NodeName ();

		/// <summary>
		/// Delegate cache for Java calls of the no-argument outerHtml() into managed overrides.
		/// </summary>
		static Delegate cb_outerHtml;
		static Delegate GetOuterHtmlHandler ()
		{
			if (cb_outerHtml == null)
				cb_outerHtml = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OuterHtml);
			return cb_outerHtml;
		}

		/// <summary>
		/// Java-to-managed entry for outerHtml(): returns the override's string as a new Java
		/// string.
		/// </summary>
		static IntPtr n_OuterHtml (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OuterHtml ());
		}

		/// <summary>
		/// Method ID for outerHtml() returning String; the Appendable overload has its own ID.
		/// </summary>
		static IntPtr id_outerHtml;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='outerHtml' and count(parameter)=0]"
		[Register ("outerHtml", "()Ljava/lang/String;", "GetOuterHtmlHandler")]
		public virtual unsafe string OuterHtml ()
		{
			if (id_outerHtml == IntPtr.Zero)
				id_outerHtml = JNIEnv.GetMethodID (class_ref, "outerHtml", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_outerHtml), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "outerHtml", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the outerHtml(Appendable) overload, which returns nothing.
		/// </summary>
		static Delegate cb_outerHtml_Ljava_lang_Appendable_;
		static Delegate GetOuterHtml_Ljava_lang_Appendable_Handler ()
		{
			if (cb_outerHtml_Ljava_lang_Appendable_ == null)
				cb_outerHtml_Ljava_lang_Appendable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OuterHtml_Ljava_lang_Appendable_);
			return cb_outerHtml_Ljava_lang_Appendable_;
		}

		/// <summary>
		/// Java-to-managed entry for outerHtml(Appendable): wraps the argument as IAppendable and
		/// calls the protected virtual overload.
		/// </summary>
		static void n_OuterHtml_Ljava_lang_Appendable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IAppendable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IAppendable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OuterHtml (p0);
		}

		/// <summary>
		/// Method ID for "(Ljava/lang/Appendable;)V": writes to an Appendable and returns nothing.
		/// </summary>
		static IntPtr id_outerHtml_Ljava_lang_Appendable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='outerHtml' and count(parameter)=1 and parameter[1][@type='java.lang.Appendable']]"
		[Register ("outerHtml", "(Ljava/lang/Appendable;)V", "GetOuterHtml_Ljava_lang_Appendable_Handler")]
		protected virtual unsafe void OuterHtml (global::Java.Lang.IAppendable p0)
		{
			if (id_outerHtml_Ljava_lang_Appendable_ == IntPtr.Zero)
				id_outerHtml_Ljava_lang_Appendable_ = JNIEnv.GetMethodID (class_ref, "outerHtml", "(Ljava/lang/Appendable;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The IAppendable's existing handle fills the slot, so no local reference is
				// created or deleted.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_outerHtml_Ljava_lang_Appendable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "outerHtml", "(Ljava/lang/Appendable;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of ownerDocument() into managed overrides.
		/// </summary>
		static Delegate cb_ownerDocument;
		static Delegate GetOwnerDocumentHandler ()
		{
			if (cb_ownerDocument == null)
				cb_ownerDocument = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OwnerDocument);
			return cb_ownerDocument;
		}

		/// <summary>
		/// Java-to-managed entry for ownerDocument(): returns the override's Document as a local
		/// reference.
		/// </summary>
		static IntPtr n_OwnerDocument (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OwnerDocument ());
		}

		/// <summary>
		/// Method ID for ownerDocument() returning org.jsoup.nodes.Document.
		/// </summary>
		static IntPtr id_ownerDocument;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='ownerDocument' and count(parameter)=0]"
		[Register ("ownerDocument", "()Lorg/jsoup/nodes/Document;", "GetOwnerDocumentHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Document OwnerDocument ()
		{
			if (id_ownerDocument == IntPtr.Zero)
				id_ownerDocument = JNIEnv.GetMethodID (class_ref, "ownerDocument", "()Lorg/jsoup/nodes/Document;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallObjectMethod (Handle, id_ownerDocument), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ownerDocument", "()Lorg/jsoup/nodes/Document;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of parent() into managed overrides.
		/// </summary>
		static Delegate cb_parent;
		static Delegate GetParentHandler ()
		{
			if (cb_parent == null)
				cb_parent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Parent);
			return cb_parent;
		}

		/// <summary>
		/// Java-to-managed entry for parent(): returns the override's node to Java.
		/// </summary>
		static IntPtr n_Parent (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Parent ());
		}

		/// <summary>
		/// Method ID for parent() returning Node.
		/// </summary>
		static IntPtr id_parent;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='parent' and count(parameter)=0]"
		[Register ("parent", "()Lorg/jsoup/nodes/Node;", "GetParentHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node Parent ()
		{
			if (id_parent == IntPtr.Zero)
				id_parent = JNIEnv.GetMethodID (class_ref, "parent", "()Lorg/jsoup/nodes/Node;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_parent), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parent", "()Lorg/jsoup/nodes/Node;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for parentNode; like ChildNodeSize it has no connector, so no managed
		/// override is reachable from Java.
		/// </summary>
		static IntPtr id_parentNode;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='parentNode' and count(parameter)=0]"
		[Register ("parentNode", "()Lorg/jsoup/nodes/Node;", "")]
		public global::Org.Jsoup.Nodes.Node ParentNode ()
		{
			if (id_parentNode == IntPtr.Zero)
				id_parentNode = JNIEnv.GetMethodID (class_ref, "parentNode", "()Lorg/jsoup/nodes/Node;");
			try {
				// Always a virtual Java call because the C# method is not virtual; the returned
				// node wrapper takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_parentNode), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of previousSibling() into managed overrides.
		/// </summary>
		static Delegate cb_previousSibling;
		static Delegate GetPreviousSiblingHandler ()
		{
			if (cb_previousSibling == null)
				cb_previousSibling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PreviousSibling);
			return cb_previousSibling;
		}

		static IntPtr n_PreviousSibling (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreviousSibling ());
		}

		/// <summary>
		/// Method ID for previousSibling() returning Node.
		/// </summary>
		static IntPtr id_previousSibling;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='previousSibling' and count(parameter)=0]"
		[Register ("previousSibling", "()Lorg/jsoup/nodes/Node;", "GetPreviousSiblingHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node PreviousSibling ()
		{
			if (id_previousSibling == IntPtr.Zero)
				id_previousSibling = JNIEnv.GetMethodID (class_ref, "previousSibling", "()Lorg/jsoup/nodes/Node;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_previousSibling), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "previousSibling", "()Lorg/jsoup/nodes/Node;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of remove() into managed overrides.
		/// </summary>
		static Delegate cb_remove;
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Remove);
			return cb_remove;
		}

		/// <summary>
		/// Java-to-managed entry for remove(): finds the peer and calls its virtual Remove.
		/// </summary>
		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Remove ();
		}

		/// <summary>
		/// Method ID for remove() with signature "()V".
		/// </summary>
		static IntPtr id_remove;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()V", "GetRemoveHandler")]
		public virtual unsafe void Remove ()
		{
			if (id_remove == IntPtr.Zero)
				id_remove = JNIEnv.GetMethodID (class_ref, "remove", "()V");
			try {
				// Chooses virtual or non-virtual dispatch; nothing is passed or returned.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_remove);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of removeAttr(String) into managed overrides.
		/// </summary>
		static Delegate cb_removeAttr_Ljava_lang_String_;
		static Delegate GetRemoveAttr_Ljava_lang_String_Handler ()
		{
			if (cb_removeAttr_Ljava_lang_String_ == null)
				cb_removeAttr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveAttr_Ljava_lang_String_);
			return cb_removeAttr_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for removeAttr(String): reads the name, calls the virtual
		/// RemoveAttr, and returns the resulting node.
		/// </summary>
		static IntPtr n_RemoveAttr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveAttr (p0));
		}

		/// <summary>
		/// Method ID for removeAttr(String) returning Node.
		/// </summary>
		static IntPtr id_removeAttr_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='removeAttr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeAttr", "(Ljava/lang/String;)Lorg/jsoup/nodes/Node;", "GetRemoveAttr_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node RemoveAttr (string p0)
		{
			if (id_removeAttr_Ljava_lang_String_ == IntPtr.Zero)
				id_removeAttr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeAttr", "(Ljava/lang/String;)Lorg/jsoup/nodes/Node;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_removeAttr_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAttr", "(Ljava/lang/String;)Lorg/jsoup/nodes/Node;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of removeChild(Node) into managed overrides.
		/// </summary>
		static Delegate cb_removeChild_Lorg_jsoup_nodes_Node_;
		static Delegate GetRemoveChild_Lorg_jsoup_nodes_Node_Handler ()
		{
			if (cb_removeChild_Lorg_jsoup_nodes_Node_ == null)
				cb_removeChild_Lorg_jsoup_nodes_Node_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveChild_Lorg_jsoup_nodes_Node_);
			return cb_removeChild_Lorg_jsoup_nodes_Node_;
		}

		/// <summary>
		/// Java-to-managed entry for removeChild(Node): wraps the child argument and calls the
		/// protected virtual RemoveChild.
		/// </summary>
		static void n_RemoveChild_Lorg_jsoup_nodes_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChild (p0);
		}

		/// <summary>
		/// Method ID for removeChild with one Node argument and no result.
		/// </summary>
		static IntPtr id_removeChild_Lorg_jsoup_nodes_Node_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='removeChild' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Node']]"
		[Register ("removeChild", "(Lorg/jsoup/nodes/Node;)V", "GetRemoveChild_Lorg_jsoup_nodes_Node_Handler")]
		protected virtual unsafe void RemoveChild (global::Org.Jsoup.Nodes.Node p0)
		{
			if (id_removeChild_Lorg_jsoup_nodes_Node_ == IntPtr.Zero)
				id_removeChild_Lorg_jsoup_nodes_Node_ = JNIEnv.GetMethodID (class_ref, "removeChild", "(Lorg/jsoup/nodes/Node;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeChild_Lorg_jsoup_nodes_Node_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeChild", "(Lorg/jsoup/nodes/Node;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of reparentChild(Node) into managed overrides.
		/// </summary>
		static Delegate cb_reparentChild_Lorg_jsoup_nodes_Node_;
		static Delegate GetReparentChild_Lorg_jsoup_nodes_Node_Handler ()
		{
			if (cb_reparentChild_Lorg_jsoup_nodes_Node_ == null)
				cb_reparentChild_Lorg_jsoup_nodes_Node_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReparentChild_Lorg_jsoup_nodes_Node_);
			return cb_reparentChild_Lorg_jsoup_nodes_Node_;
		}

		/// <summary>
		/// Java-to-managed entry for reparentChild(Node): wraps the child and calls the protected
		/// virtual ReparentChild.
		/// </summary>
		static void n_ReparentChild_Lorg_jsoup_nodes_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReparentChild (p0);
		}

		/// <summary>
		/// Method ID for reparentChild with one Node argument and no result.
		/// </summary>
		static IntPtr id_reparentChild_Lorg_jsoup_nodes_Node_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='reparentChild' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Node']]"
		[Register ("reparentChild", "(Lorg/jsoup/nodes/Node;)V", "GetReparentChild_Lorg_jsoup_nodes_Node_Handler")]
		protected virtual unsafe void ReparentChild (global::Org.Jsoup.Nodes.Node p0)
		{
			if (id_reparentChild_Lorg_jsoup_nodes_Node_ == IntPtr.Zero)
				id_reparentChild_Lorg_jsoup_nodes_Node_ = JNIEnv.GetMethodID (class_ref, "reparentChild", "(Lorg/jsoup/nodes/Node;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_reparentChild_Lorg_jsoup_nodes_Node_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reparentChild", "(Lorg/jsoup/nodes/Node;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of replaceChild(Node, Node) into managed overrides.
		/// </summary>
		static Delegate cb_replaceChild_Lorg_jsoup_nodes_Node_Lorg_jsoup_nodes_Node_;
		static Delegate GetReplaceChild_Lorg_jsoup_nodes_Node_Lorg_jsoup_nodes_Node_Handler ()
		{
			if (cb_replaceChild_Lorg_jsoup_nodes_Node_Lorg_jsoup_nodes_Node_ == null)
				cb_replaceChild_Lorg_jsoup_nodes_Node_Lorg_jsoup_nodes_Node_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReplaceChild_Lorg_jsoup_nodes_Node_Lorg_jsoup_nodes_Node_);
			return cb_replaceChild_Lorg_jsoup_nodes_Node_Lorg_jsoup_nodes_Node_;
		}

		/// <summary>
		/// Java-to-managed entry for replaceChild: both node arguments are wrapped without
		/// ownership, in the same order Java passed them.
		/// </summary>
		static void n_ReplaceChild_Lorg_jsoup_nodes_Node_Lorg_jsoup_nodes_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Node p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ReplaceChild (p0, p1);
		}

		/// <summary>
		/// Method ID for replaceChild with two Node arguments and no result.
		/// </summary>
		static IntPtr id_replaceChild_Lorg_jsoup_nodes_Node_Lorg_jsoup_nodes_Node_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='replaceChild' and count(parameter)=2 and parameter[1][@type='org.jsoup.nodes.Node'] and parameter[2][@type='org.jsoup.nodes.Node']]"
		[Register ("replaceChild", "(Lorg/jsoup/nodes/Node;Lorg/jsoup/nodes/Node;)V", "GetReplaceChild_Lorg_jsoup_nodes_Node_Lorg_jsoup_nodes_Node_Handler")]
		protected virtual unsafe void ReplaceChild (global::Org.Jsoup.Nodes.Node p0, global::Org.Jsoup.Nodes.Node p1)
		{
			if (id_replaceChild_Lorg_jsoup_nodes_Node_Lorg_jsoup_nodes_Node_ == IntPtr.Zero)
				id_replaceChild_Lorg_jsoup_nodes_Node_Lorg_jsoup_nodes_Node_ = JNIEnv.GetMethodID (class_ref, "replaceChild", "(Lorg/jsoup/nodes/Node;Lorg/jsoup/nodes/Node;)V");
			try {
				// Slot 0 takes the first node and slot 1 the second; swapping them would swap the
				// Java parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_replaceChild_Lorg_jsoup_nodes_Node_Lorg_jsoup_nodes_Node_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replaceChild", "(Lorg/jsoup/nodes/Node;Lorg/jsoup/nodes/Node;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of replaceWith(Node) into managed overrides.
		/// </summary>
		static Delegate cb_replaceWith_Lorg_jsoup_nodes_Node_;
		static Delegate GetReplaceWith_Lorg_jsoup_nodes_Node_Handler ()
		{
			if (cb_replaceWith_Lorg_jsoup_nodes_Node_ == null)
				cb_replaceWith_Lorg_jsoup_nodes_Node_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReplaceWith_Lorg_jsoup_nodes_Node_);
			return cb_replaceWith_Lorg_jsoup_nodes_Node_;
		}

		/// <summary>
		/// Java-to-managed entry for replaceWith(Node): wraps the argument and calls the public
		/// virtual ReplaceWith.
		/// </summary>
		static void n_ReplaceWith_Lorg_jsoup_nodes_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReplaceWith (p0);
		}

		/// <summary>
		/// Method ID for replaceWith with one Node argument and no result.
		/// </summary>
		static IntPtr id_replaceWith_Lorg_jsoup_nodes_Node_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='replaceWith' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Node']]"
		[Register ("replaceWith", "(Lorg/jsoup/nodes/Node;)V", "GetReplaceWith_Lorg_jsoup_nodes_Node_Handler")]
		public virtual unsafe void ReplaceWith (global::Org.Jsoup.Nodes.Node p0)
		{
			if (id_replaceWith_Lorg_jsoup_nodes_Node_ == IntPtr.Zero)
				id_replaceWith_Lorg_jsoup_nodes_Node_ = JNIEnv.GetMethodID (class_ref, "replaceWith", "(Lorg/jsoup/nodes/Node;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_replaceWith_Lorg_jsoup_nodes_Node_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replaceWith", "(Lorg/jsoup/nodes/Node;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of setBaseUri(String) into managed overrides.
		/// </summary>
		static Delegate cb_setBaseUri_Ljava_lang_String_;
		static Delegate GetSetBaseUri_Ljava_lang_String_Handler ()
		{
			if (cb_setBaseUri_Ljava_lang_String_ == null)
				cb_setBaseUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBaseUri_Ljava_lang_String_);
			return cb_setBaseUri_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setBaseUri(String): reads the string without ownership and
		/// calls the virtual SetBaseUri.
		/// </summary>
		static void n_SetBaseUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBaseUri (p0);
		}

		/// <summary>
		/// Method ID for setBaseUri(String) with no result.
		/// </summary>
		static IntPtr id_setBaseUri_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='setBaseUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setBaseUri", "(Ljava/lang/String;)V", "GetSetBaseUri_Ljava_lang_String_Handler")]
		public virtual unsafe void SetBaseUri (string p0)
		{
			if (id_setBaseUri_Ljava_lang_String_ == IntPtr.Zero)
				id_setBaseUri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBaseUri", "(Ljava/lang/String;)V");
			// The string argument gets a local reference that the finally block deletes after the
			// void call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBaseUri_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBaseUri", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of setParentNode(Node) into managed overrides.
		/// </summary>
		static Delegate cb_setParentNode_Lorg_jsoup_nodes_Node_;
		static Delegate GetSetParentNode_Lorg_jsoup_nodes_Node_Handler ()
		{
			if (cb_setParentNode_Lorg_jsoup_nodes_Node_ == null)
				cb_setParentNode_Lorg_jsoup_nodes_Node_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParentNode_Lorg_jsoup_nodes_Node_);
			return cb_setParentNode_Lorg_jsoup_nodes_Node_;
		}

		/// <summary>
		/// Java-to-managed entry for setParentNode(Node): wraps the node argument and calls the
		/// protected virtual SetParentNode.
		/// </summary>
		static void n_SetParentNode_Lorg_jsoup_nodes_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetParentNode (p0);
		}

		/// <summary>
		/// Method ID for setParentNode with one Node argument and no result.
		/// </summary>
		static IntPtr id_setParentNode_Lorg_jsoup_nodes_Node_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='setParentNode' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Node']]"
		[Register ("setParentNode", "(Lorg/jsoup/nodes/Node;)V", "GetSetParentNode_Lorg_jsoup_nodes_Node_Handler")]
		protected virtual unsafe void SetParentNode (global::Org.Jsoup.Nodes.Node p0)
		{
			if (id_setParentNode_Lorg_jsoup_nodes_Node_ == IntPtr.Zero)
				id_setParentNode_Lorg_jsoup_nodes_Node_ = JNIEnv.GetMethodID (class_ref, "setParentNode", "(Lorg/jsoup/nodes/Node;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setParentNode_Lorg_jsoup_nodes_Node_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParentNode", "(Lorg/jsoup/nodes/Node;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of setSiblingIndex(int) into managed overrides.
		/// </summary>
		static Delegate cb_setSiblingIndex_I;
		static Delegate GetSetSiblingIndex_IHandler ()
		{
			if (cb_setSiblingIndex_I == null)
				cb_setSiblingIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSiblingIndex_I);
			return cb_setSiblingIndex_I;
		}

		/// <summary>
		/// Java-to-managed entry for setSiblingIndex: the int arrives by value and is passed on
		/// unchanged.
		/// </summary>
		static void n_SetSiblingIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSiblingIndex (p0);
		}

		/// <summary>
		/// Method ID for setSiblingIndex with signature "(I)V".
		/// </summary>
		static IntPtr id_setSiblingIndex_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='setSiblingIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSiblingIndex", "(I)V", "GetSetSiblingIndex_IHandler")]
		protected virtual unsafe void SetSiblingIndex (int p0)
		{
			if (id_setSiblingIndex_I == IntPtr.Zero)
				id_setSiblingIndex_I = JNIEnv.GetMethodID (class_ref, "setSiblingIndex", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int is stored in the slot by value; SetSiblingIndex(3) passes 3 to Java.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSiblingIndex_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSiblingIndex", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of siblingIndex() into managed overrides; its delegate
		/// returns int.
		/// </summary>
		static Delegate cb_siblingIndex;
		static Delegate GetSiblingIndexHandler ()
		{
			if (cb_siblingIndex == null)
				cb_siblingIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_SiblingIndex);
			return cb_siblingIndex;
		}

		/// <summary>
		/// Java-to-managed entry for siblingIndex(): the int from the override is returned to Java
		/// directly.
		/// </summary>
		static int n_SiblingIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SiblingIndex ();
		}

		/// <summary>
		/// Method ID for siblingIndex() returning int.
		/// </summary>
		static IntPtr id_siblingIndex;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='siblingIndex' and count(parameter)=0]"
		[Register ("siblingIndex", "()I", "GetSiblingIndexHandler")]
		public virtual unsafe int SiblingIndex ()
		{
			if (id_siblingIndex == IntPtr.Zero)
				id_siblingIndex = JNIEnv.GetMethodID (class_ref, "siblingIndex", "()I");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_siblingIndex);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "siblingIndex", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of siblingNodes() into managed overrides.
		/// </summary>
		static Delegate cb_siblingNodes;
		static Delegate GetSiblingNodesHandler ()
		{
			if (cb_siblingNodes == null)
				cb_siblingNodes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SiblingNodes);
			return cb_siblingNodes;
		}

		/// <summary>
		/// Java-to-managed entry for siblingNodes(): the override's IList is returned to Java as a
		/// java.util.List reference.
		/// </summary>
		static IntPtr n_SiblingNodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.Node>.ToLocalJniHandle (__this.SiblingNodes ());
		}

		/// <summary>
		/// Method ID for siblingNodes() returning java.util.List.
		/// </summary>
		static IntPtr id_siblingNodes;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='siblingNodes' and count(parameter)=0]"
		[Register ("siblingNodes", "()Ljava/util/List;", "GetSiblingNodesHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jsoup.Nodes.Node> SiblingNodes ()
		{
			if (id_siblingNodes == IntPtr.Zero)
				id_siblingNodes = JNIEnv.GetMethodID (class_ref, "siblingNodes", "()Ljava/util/List;");
			try {
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.Node>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_siblingNodes), JniHandleOwnership.TransferLocalRef);
				return global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.Node>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "siblingNodes", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of traverse(NodeVisitor) into managed overrides.
		/// </summary>
		static Delegate cb_traverse_Lorg_jsoup_select_NodeVisitor_;
		static Delegate GetTraverse_Lorg_jsoup_select_NodeVisitor_Handler ()
		{
			if (cb_traverse_Lorg_jsoup_select_NodeVisitor_ == null)
				cb_traverse_Lorg_jsoup_select_NodeVisitor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Traverse_Lorg_jsoup_select_NodeVisitor_);
			return cb_traverse_Lorg_jsoup_select_NodeVisitor_;
		}

		/// <summary>
		/// Java-to-managed entry for traverse: wraps the visitor as INodeVisitor, calls the virtual
		/// Traverse, and returns its node.
		/// </summary>
		static IntPtr n_Traverse_Lorg_jsoup_select_NodeVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The visitor is looked up through the INodeVisitor interface type, matching the C#
			// parameter.
			global::Org.Jsoup.Select.INodeVisitor p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.INodeVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Traverse (p0));
		}

		/// <summary>
		/// Method ID for traverse; the visitor type lives in the org.jsoup.select package, as the
		/// signature shows.
		/// </summary>
		static IntPtr id_traverse_Lorg_jsoup_select_NodeVisitor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='traverse' and count(parameter)=1 and parameter[1][@type='org.jsoup.select.NodeVisitor']]"
		[Register ("traverse", "(Lorg/jsoup/select/NodeVisitor;)Lorg/jsoup/nodes/Node;", "GetTraverse_Lorg_jsoup_select_NodeVisitor_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node Traverse (global::Org.Jsoup.Select.INodeVisitor p0)
		{
			if (id_traverse_Lorg_jsoup_select_NodeVisitor_ == IntPtr.Zero)
				id_traverse_Lorg_jsoup_select_NodeVisitor_ = JNIEnv.GetMethodID (class_ref, "traverse", "(Lorg/jsoup/select/NodeVisitor;)Lorg/jsoup/nodes/Node;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The visitor's existing handle fills the slot, so no reference needs releasing.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_traverse_Lorg_jsoup_select_NodeVisitor_, __args), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "traverse", "(Lorg/jsoup/select/NodeVisitor;)Lorg/jsoup/nodes/Node;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of unwrap() into managed overrides.
		/// </summary>
		static Delegate cb_unwrap;
		static Delegate GetUnwrapHandler ()
		{
			if (cb_unwrap == null)
				cb_unwrap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Unwrap);
			return cb_unwrap;
		}

		/// <summary>
		/// Java-to-managed entry for unwrap(): returns the override's node to Java.
		/// </summary>
		static IntPtr n_Unwrap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Unwrap ());
		}

		/// <summary>
		/// Method ID for unwrap() returning Node.
		/// </summary>
		static IntPtr id_unwrap;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='unwrap' and count(parameter)=0]"
		[Register ("unwrap", "()Lorg/jsoup/nodes/Node;", "GetUnwrapHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node Unwrap ()
		{
			if (id_unwrap == IntPtr.Zero)
				id_unwrap = JNIEnv.GetMethodID (class_ref, "unwrap", "()Lorg/jsoup/nodes/Node;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_unwrap), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unwrap", "()Lorg/jsoup/nodes/Node;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of wrap(String) into managed overrides.
		/// </summary>
		static Delegate cb_wrap_Ljava_lang_String_;
		static Delegate GetWrap_Ljava_lang_String_Handler ()
		{
			if (cb_wrap_Ljava_lang_String_ == null)
				cb_wrap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Wrap_Ljava_lang_String_);
			return cb_wrap_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for wrap(String): reads the string, calls the virtual Wrap, and
		/// returns its node.
		/// </summary>
		static IntPtr n_Wrap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Node __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Wrap (p0));
		}

		/// <summary>
		/// Method ID for wrap(String) returning Node.
		/// </summary>
		static IntPtr id_wrap_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='wrap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("wrap", "(Ljava/lang/String;)Lorg/jsoup/nodes/Node;", "GetWrap_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Node Wrap (string p0)
		{
			if (id_wrap_Ljava_lang_String_ == IntPtr.Zero)
				id_wrap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "wrap", "(Ljava/lang/String;)Lorg/jsoup/nodes/Node;");
			// The string argument gets a local reference that the finally block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallObjectMethod (Handle, id_wrap_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "wrap", "(Ljava/lang/String;)Lorg/jsoup/nodes/Node;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node.OuterHtmlVisitor']"
		[global::Android.Runtime.Register ("org/jsoup/nodes/Node$OuterHtmlVisitor", DoNotGenerateAcw=true)]
		public class OuterHtmlVisitor : global::Java.Lang.Object, global::Org.Jsoup.Select.INodeVisitor {

			/// <summary>
			/// JNI class reference for the nested Java class Node$OuterHtmlVisitor; it is separate
			/// from Node's cache, so the visitor's method IDs resolve against its own class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves Node$OuterHtmlVisitor, with "$" marking the nested class in JNI naming, and
			/// keeps the result in java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/nodes/Node$OuterHtmlVisitor", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual calls on the visitor go to this class's Java implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The visitor is not abstract, so an instance whose exact type is OuterHtmlVisitor
			/// takes the virtual branch, while a managed subclass takes the non-virtual one.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (OuterHtmlVisitor); }
			}

			/// <summary>
			/// The only constructor wraps an existing Java reference, so C# code obtains visitor
			/// instances as wrappers for Java objects rather than creating new Java visitors.
			/// </summary>
			protected OuterHtmlVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for Java calls of head(Node, int) into a managed override.
			/// </summary>
			static Delegate cb_head_Lorg_jsoup_nodes_Node_I;
			static Delegate GetHead_Lorg_jsoup_nodes_Node_IHandler ()
			{
				if (cb_head_Lorg_jsoup_nodes_Node_I == null)
					cb_head_Lorg_jsoup_nodes_Node_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Head_Lorg_jsoup_nodes_Node_I);
				return cb_head_Lorg_jsoup_nodes_Node_I;
			}

			/// <summary>
			/// Java-to-managed entry for head: wraps the visitor and the node, passes the int
			/// through, and calls the virtual Head.
			/// </summary>
			static void n_Head_Lorg_jsoup_nodes_Node_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Org.Jsoup.Nodes.Node.OuterHtmlVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node.OuterHtmlVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Head (p0, p1);
			}

			/// <summary>
			/// Method ID for head with a Node and an int and no result, looked up against the
			/// visitor's class.
			/// </summary>
			static IntPtr id_head_Lorg_jsoup_nodes_Node_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node.OuterHtmlVisitor']/method[@name='head' and count(parameter)=2 and parameter[1][@type='org.jsoup.nodes.Node'] and parameter[2][@type='int']]"
			[Register ("head", "(Lorg/jsoup/nodes/Node;I)V", "GetHead_Lorg_jsoup_nodes_Node_IHandler")]
			public virtual unsafe void Head (global::Org.Jsoup.Nodes.Node p0, int p1)
			{
				if (id_head_Lorg_jsoup_nodes_Node_I == IntPtr.Zero)
					id_head_Lorg_jsoup_nodes_Node_I = JNIEnv.GetMethodID (class_ref, "head", "(Lorg/jsoup/nodes/Node;I)V");
				try {
					// Slot 0 holds the node, slot 1 the int, in "(Lorg/jsoup/nodes/Node;I)V"
					// order.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// Dispatch follows the visitor's own ThresholdType, not Node's.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_head_Lorg_jsoup_nodes_Node_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "head", "(Lorg/jsoup/nodes/Node;I)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of tail(Node, int) into a managed override.
			/// </summary>
			static Delegate cb_tail_Lorg_jsoup_nodes_Node_I;
			static Delegate GetTail_Lorg_jsoup_nodes_Node_IHandler ()
			{
				if (cb_tail_Lorg_jsoup_nodes_Node_I == null)
					cb_tail_Lorg_jsoup_nodes_Node_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Tail_Lorg_jsoup_nodes_Node_I);
				return cb_tail_Lorg_jsoup_nodes_Node_I;
			}

			/// <summary>
			/// Java-to-managed entry for tail: same wrapping as head, then the virtual Tail is
			/// called.
			/// </summary>
			static void n_Tail_Lorg_jsoup_nodes_Node_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Org.Jsoup.Nodes.Node.OuterHtmlVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node.OuterHtmlVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Tail (p0, p1);
			}

			/// <summary>
			/// Method ID for tail, which has the same signature as head but is cached in its own
			/// field.
			/// </summary>
			static IntPtr id_tail_Lorg_jsoup_nodes_Node_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node.OuterHtmlVisitor']/method[@name='tail' and count(parameter)=2 and parameter[1][@type='org.jsoup.nodes.Node'] and parameter[2][@type='int']]"
			[Register ("tail", "(Lorg/jsoup/nodes/Node;I)V", "GetTail_Lorg_jsoup_nodes_Node_IHandler")]
			public virtual unsafe void Tail (global::Org.Jsoup.Nodes.Node p0, int p1)
			{
				if (id_tail_Lorg_jsoup_nodes_Node_I == IntPtr.Zero)
					id_tail_Lorg_jsoup_nodes_Node_I = JNIEnv.GetMethodID (class_ref, "tail", "(Lorg/jsoup/nodes/Node;I)V");
				try {
					// Two slots in signature order, node then int; neither needs releasing, since
					// the node's handle belongs to its wrapper and the int is passed by value.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_tail_Lorg_jsoup_nodes_Node_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tail", "(Lorg/jsoup/nodes/Node;I)V"), __args);
				} finally {
				}
			}

		}
	}
}
