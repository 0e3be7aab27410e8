/*
 * Exposes the Java element class of the jsoup HTML library to C# through JNI, with one wrapper
 * member per Java method. Most bound methods follow one path: look up and cache a jmethodID
 * against the class reference from class_ref, put the C# arguments into a stack-allocated JValue
 * array, call Java virtually or non-virtually depending on whether the runtime C# type is exactly
 * Element, then wrap the returned local reference. In the other direction, each virtual or
 * overriding member has a cached delegate and a static n_ callback that the runtime binds when a
 * C# subclass gets a Java peer, so a call made from Java reaches the C# override. The class
 * handle, method IDs and delegates are static and shared by all instances.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Org.Jsoup.Nodes {
	/// <summary>
	/// Maps this C# type to the Java class name so the runtime can find the right wrapper type for
	/// an incoming handle. DoNotGenerateAcw=true means no Java callable wrapper is produced for
	/// Element itself, because the Java class already exists in the library.
	/// </summary>
	[global::Android.Runtime.Register ("org/jsoup/nodes/Element", DoNotGenerateAcw=true)]

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']"
	public class Element : Org.Jsoup.Nodes.Node {
		/// <summary>
		/// Global reference to the Java class, filled by FindClass on the first read of class_ref
		/// and zero before that. It is shared by every instance and by every method-ID lookup in
		/// this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class lazily. FindClass with a ref argument stores the handle in
		/// java_class_handle on the first call and returns the cached value afterwards, so all
		/// GetMethodID and StartCreateInstance calls below use one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/nodes/Element", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used as the target of non-virtual calls. It pairs with ThresholdType so
		/// that each bound method can tell a plain Element wrapper from an instance of a C#
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in each bound method. If they are equal, the object is a
		/// plain Element wrapper and a normal virtual JNI call is correct. If they differ, a C#
		/// subclass is calling, for example through base.Text() inside its own Text override, and
		/// the call must be non-virtual so that it does not come back into that override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Element); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses this constructor
		/// when a handle arrives from Java, for example inside the GetObject calls below; transfer
		/// tells the base class whether this wrapper now owns the incoming reference and must
		/// release it.
		/// </summary>
		protected Element (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached jmethodID of the Java constructor that takes a Tag and a String. It is zero until
		/// the first plain Element is constructed and is reused by every later construction.
		/// </summary>
		static IntPtr id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_;
		/// <summary>
		/// Builds a new Java element from a Tag and a string. The base call passes a zero handle,
		/// so no Java object exists yet; this body creates the Java object and attaches it with
		/// SetHandle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/jsoup/parser/Tag;Ljava/lang/String;)V", "")]
		public unsafe Element (Org.Jsoup.Parser.Tag p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime attached this wrapper to an existing Java
			// object before the body ran. Creating a second Java object here would replace that
			// binding, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// The C# string becomes a JNI local reference that the Java constructor reads. The
			// finally block deletes it whether construction succeeds or throws.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots in the order of the signature (Tag, String): slot 0 holds the Tag's
				// handle and slot 1 the string reference. The stack memory goes away when the
				// constructor returns, so the array itself needs no cleanup.
				JValue* __args = stackalloc JValue [2];
				// p0 is already a Java object, so its existing handle goes in directly. No local
				// reference is created for it, and none has to be deleted.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A C# subclass of Element needs a Java object of its own Java peer class rather
				// than of the jsoup class, so that overridden methods called from Java reach C#.
				// StartCreateInstance with GetType() resolves that peer class from the runtime C#
				// type.
				if (GetType () != typeof (Element)) {
					// With TransferLocalRef, SetHandle takes ownership of the new local reference,
					// so this constructor does not delete it separately.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/jsoup/parser/Tag;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocated the object; FinishCreateInstance then
					// runs the Java constructor with the same signature and arguments. The two
					// calls must stay paired and in this order.
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/jsoup/parser/Tag;Ljava/lang/String;)V", __args);
				} else {
					// Plain Element path: the constructor ID is looked up once against class_ref
					// and kept in the static field for later constructions.
					if (id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jsoup/parser/Tag;Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the jsoup constructor on the object allocated just above, using the
					// cached constructor ID and the same argument array.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_, __args);
				}
			} finally {
				// Frees the string's local reference in every outcome. Local references count
				// against a per-frame table, so repeated constructions in a loop would otherwise
				// keep filling it.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID of the three-argument constructor that also takes an Attributes object. It is
		/// looked up lazily in the same way as the two-argument form.
		/// </summary>
		static IntPtr id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_;
		/// <summary>
		/// Follows the same construction steps as the two-argument constructor, with an extra
		/// Attributes argument. Only the string needs a local reference, because p0 and p2 already
		/// carry Java handles.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/jsoup/parser/Tag;Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V", "")]
		public unsafe Element (Org.Jsoup.Parser.Tag p0, string p1, Org.Jsoup.Nodes.Attributes p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime has already attached a handle to this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference for the string argument, deleted in the finally block.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots that match (Tag, String, Attributes) in signature order. Putting an
				// argument in the wrong slot would pass the wrong type to the Java constructor.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Subclass path: the instance is created through the Java peer of the runtime C#
				// type, so calls from Java reach C# overrides.
				if (GetType () != typeof (Element)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/jsoup/parser/Tag;Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Must follow StartCreateInstance with the identical signature string and
					// argument array.
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/jsoup/parser/Tag;Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V", __args);
				} else {
					// Caches the three-argument constructor ID the first time a plain Element is
					// built this way.
					if (id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_ == IntPtr.Zero)
						id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jsoup/parser/Tag;Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the constructor on the newly allocated object with the cached ID.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_, __args);
				}
			} finally {
				// Releases the only local reference this constructor created.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the marshalling delegate behind getAllElements, so the delegate is created at
		/// most once. The runtime finds it by name through the connector string in the Register
		/// attribute on AllElements.
		/// </summary>
		static Delegate cb_getAllElements;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AllElements. The runtime calls it while
		/// registering native methods for the Java peer of a C# subclass, which binds Java's
		/// getAllElements to n_GetAllElements. JNINativeWrapper.CreateDelegate wraps the callback
		/// so a managed exception is marshalled to Java instead of escaping unhandled.
		/// </summary>
		static Delegate GetGetAllElementsHandler ()
		{
			if (cb_getAllElements == null)
				cb_getAllElements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllElements);
			return cb_getAllElements;
		}

		/// <summary>
		/// Entry point from Java. native__this is owned by the calling Java frame, so DoNotTransfer
		/// stops the wrapper from deleting it. Reading the virtual AllElements property runs a C#
		/// override when there is one, and the result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAllElements (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AllElements);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached jmethodID of getAllElements on the jsoup class. It stays zero until AllElements
		/// is first read.
		/// </summary>
		static IntPtr id_getAllElements;
		/// <summary>
		/// Read-only property backed by Java's getAllElements. It returns a C# wrapper for the
		/// Elements object Java produces, and GetObject with TransferLocalRef takes ownership of
		/// the returned local reference.
		/// </summary>
		public virtual global::Org.Jsoup.Select.Elements AllElements {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getAllElements' and count(parameter)=0]"
			[Register ("getAllElements", "()Lorg/jsoup/select/Elements;", "GetGetAllElementsHandler")]
			get {
				// The lookup happens once. The ID stays valid while the class is loaded, and the
				// global reference held through class_ref keeps it loaded.
				if (id_getAllElements == IntPtr.Zero)
					id_getAllElements = JNIEnv.GetMethodID (class_ref, "getAllElements", "()Lorg/jsoup/select/Elements;");
				try {
					// Example: on a plain Element, GetType() equals ThresholdType and the virtual
					// CallObjectMethod runs. Take a C# class MyElement that derives from Element
					// and whose AllElements override reads base.AllElements. There GetType() is
					// MyElement, so the non-virtual call runs Element's Java code directly. A
					// virtual call at that point would reach the Java peer's override, then
					// n_GetAllElements, then MyElement.AllElements again, and recurse without end.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod (Handle, id_getAllElements), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllElements", "()Lorg/jsoup/select/Elements;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the delegate behind the hasText connector, created on first request.
		/// </summary>
		static Delegate cb_hasText;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on HasText. It supplies the delegate that is
		/// bound to Java's hasText for C# subclasses.
		/// </summary>
		static Delegate GetHasTextHandler ()
		{
			if (cb_hasText == null)
				cb_hasText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasText);
			return cb_hasText;
		}

		/// <summary>
		/// Callback from Java that returns the boolean from the HasText property, which a subclass
		/// may override. No reference is created, because the result is a primitive.
		/// </summary>
		static bool n_HasText (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasText;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the no-argument boolean method hasText, with signature ()Z.
		/// </summary>
		static IntPtr id_hasText;
		public virtual bool HasText {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='hasText' and count(parameter)=0]"
			[Register ("hasText", "()Z", "GetHasTextHandler")]
			get {
				// The ID is looked up against class_ref on the first read only.
				if (id_hasText == IntPtr.Zero)
					id_hasText = JNIEnv.GetMethodID (class_ref, "hasText", "()Z");
				try {
					// Uses a virtual call for a plain Element and a non-virtual call through
					// ThresholdClass for a subclass, as AllElements does. The non-virtual branch
					// resolves its method ID on each call instead of using the cached field. A
					// boolean result needs no reference handling.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasText);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasText", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the delegate behind the isBlock connector.
		/// </summary>
		static Delegate cb_isBlock;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IsBlock. It binds Java's isBlock on a subclass peer to n_IsBlock.
		/// </summary>
		static Delegate GetIsBlockHandler ()
		{
			if (cb_isBlock == null)
				cb_isBlock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBlock);
			return cb_isBlock;
		}

		/// <summary>
		/// Forwards Java's isBlock call to the C# IsBlock property so that an override supplies the
		/// answer. The boolean is returned as it is.
		/// </summary>
		static bool n_IsBlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBlock;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of isBlock, with signature ()Z.
		/// </summary>
		static IntPtr id_isBlock;
		public virtual bool IsBlock {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='isBlock' and count(parameter)=0]"
			[Register ("isBlock", "()Z", "GetIsBlockHandler")]
			get {
				// Resolved once, on the first read of IsBlock.
				if (id_isBlock == IntPtr.Zero)
					id_isBlock = JNIEnv.GetMethodID (class_ref, "isBlock", "()Z");
				try {
					// Checks the runtime type to choose between virtual and non-virtual dispatch,
					// in the same way as the other members.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isBlock);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBlock", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the delegate behind addClass(String).
		/// </summary>
		static Delegate cb_addClass_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AddClass.
		/// </summary>
		static Delegate GetAddClass_Ljava_lang_String_Handler ()
		{
			if (cb_addClass_Ljava_lang_String_ == null)
				cb_addClass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddClass_Ljava_lang_String_);
			return cb_addClass_Ljava_lang_String_;
		}

		/// <summary>
		/// Calls from Java arrive here with the argument as a Java string reference. GetString
		/// converts it without taking ownership, because the Java frame still owns it. The element
		/// returned by the C# AddClass goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddClass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddClass (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of addClass(String). The method returns whatever element the Java method
		/// returns, wrapped by GetObject.
		/// </summary>
		static IntPtr id_addClass_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='addClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addClass", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetAddClass_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element AddClass (string p0)
		{
			// The method ID is looked up on the first call only.
			if (id_addClass_Ljava_lang_String_ == IntPtr.Zero)
				id_addClass_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addClass", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// The string becomes a local reference for the duration of the call. The finally block
			// deletes it, including when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the string reference, matching the single String parameter of the
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// A plain Element uses the virtual call. A C# subclass uses the non-virtual call,
				// so that base.AddClass inside its override reaches Java's implementation and not
				// the override again.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_addClass_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addClass", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning from inside try still runs the finally block, so the argument
				// reference is freed only after the Java call has used it.
				return __ret;
			} finally {
				// Frees the argument's local reference. The returned element belongs to its
				// wrapper, not to this method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind append(String).
		/// </summary>
		static Delegate cb_append_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Append.
		/// </summary>
		static Delegate GetAppend_Ljava_lang_String_Handler ()
		{
			if (cb_append_Ljava_lang_String_ == null)
				cb_append_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_String_);
			return cb_append_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, calls Append (which a subclass may override), and
		/// returns the resulting element to Java as a new local reference.
		/// </summary>
		static IntPtr n_Append_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of append(String), which returns an Element.
		/// </summary>
		static IntPtr id_append_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='append' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("append", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetAppend_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element Append (string p0)
		{
			// The first call resolves the ID, and later calls reuse it.
			if (id_append_Ljava_lang_String_ == IntPtr.Zero)
				id_append_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "append", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// Local reference for the string argument, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single slot for the string reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// Same choice of dispatch as in AddClass: virtual for a plain Element, non-virtual
				// through ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_append_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument's local reference once the call is done.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind appendChild(Node).
		/// </summary>
		static Delegate cb_appendChild_Lorg_jsoup_nodes_Node_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AppendChild.
		/// </summary>
		static Delegate GetAppendChild_Lorg_jsoup_nodes_Node_Handler ()
		{
			if (cb_appendChild_Lorg_jsoup_nodes_Node_ == null)
				cb_appendChild_Lorg_jsoup_nodes_Node_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendChild_Lorg_jsoup_nodes_Node_);
			return cb_appendChild_Lorg_jsoup_nodes_Node_;
		}

		/// <summary>
		/// Here the argument is a Java object rather than a string, so GetObject finds or creates a
		/// Node wrapper for it. DoNotTransfer leaves the reference with the Java frame.
		/// </summary>
		static IntPtr n_AppendChild_Lorg_jsoup_nodes_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AppendChild (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of appendChild(Node), which returns an Element.
		/// </summary>
		static IntPtr id_appendChild_Lorg_jsoup_nodes_Node_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='appendChild' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Node']]"
		[Register ("appendChild", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Element;", "GetAppendChild_Lorg_jsoup_nodes_Node_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element AppendChild (global::Org.Jsoup.Nodes.Node p0)
		{
			// Looked up once per process.
			if (id_appendChild_Lorg_jsoup_nodes_Node_ == IntPtr.Zero)
				id_appendChild_Lorg_jsoup_nodes_Node_ = JNIEnv.GetMethodID (class_ref, "appendChild", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Element;");
			// No local reference is created in this method, because the Node argument already
			// carries a handle. That is why there is nothing to delete in finally.
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue takes the current handle of the Node wrapper.
				__args [0] = new JValue (p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// Chooses a virtual or non-virtual call from the runtime type, as elsewhere.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_appendChild_Lorg_jsoup_nodes_Node_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendChild", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				// The returned wrapper owns the result's local reference through TransferLocalRef.
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind appendElement(String).
		/// </summary>
		static Delegate cb_appendElement_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AppendElement.
		/// </summary>
		static Delegate GetAppendElement_Ljava_lang_String_Handler ()
		{
			if (cb_appendElement_Ljava_lang_String_ == null)
				cb_appendElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendElement_Ljava_lang_String_);
			return cb_appendElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument, calls AppendElement (which a subclass may override), and
		/// returns the element it produces to Java.
		/// </summary>
		static IntPtr n_AppendElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AppendElement (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of appendElement(String), which returns an Element.
		/// </summary>
		static IntPtr id_appendElement_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='appendElement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("appendElement", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetAppendElement_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element AppendElement (string p0)
		{
			// Lazy one-time lookup of the method ID.
			if (id_appendElement_Ljava_lang_String_ == IntPtr.Zero)
				id_appendElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "appendElement", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// The string argument becomes a local reference, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the string reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// A plain Element calls virtually; a subclass calls non-virtually so that its
				// override can delegate to base without recursing.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_appendElement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendElement", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the string argument's reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind appendText(String).
		/// </summary>
		static Delegate cb_appendText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AppendText.
		/// </summary>
		static Delegate GetAppendText_Ljava_lang_String_Handler ()
		{
			if (cb_appendText_Ljava_lang_String_ == null)
				cb_appendText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendText_Ljava_lang_String_);
			return cb_appendText_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's appendText to the C# AppendText and returns the resulting element as a
		/// local reference.
		/// </summary>
		static IntPtr n_AppendText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AppendText (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of appendText(String), which returns an Element.
		/// </summary>
		static IntPtr id_appendText_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='appendText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("appendText", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetAppendText_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element AppendText (string p0)
		{
			// Resolved on the first call.
			if (id_appendText_Ljava_lang_String_ == IntPtr.Zero)
				id_appendText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "appendText", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// Local reference for the text argument, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single slot matches the String parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// Same threshold check as the other mutators.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_appendText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendText", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the text argument's reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind attr(String, boolean).
		/// </summary>
		static Delegate cb_attr_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Attr(string, bool). The delegate type
		/// carries the extra bool parameter for the Java boolean.
		/// </summary>
		static Delegate GetAttr_Ljava_lang_String_ZHandler ()
		{
			if (cb_attr_Ljava_lang_String_Z == null)
				cb_attr_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Attr_Ljava_lang_String_Z);
			return cb_attr_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The Java boolean arrives directly as a C# bool, so only the string needs converting. The
		/// returned element goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_Attr_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Attr (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of attr(String, boolean), with signature (Ljava/lang/String;Z) returning an
		/// Element.
		/// </summary>
		static IntPtr id_attr_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='attr' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("attr", "(Ljava/lang/String;Z)Lorg/jsoup/nodes/Element;", "GetAttr_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element Attr (string p0, bool p1)
		{
			// The ID is looked up once.
			if (id_attr_Ljava_lang_String_Z == IntPtr.Zero)
				id_attr_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "attr", "(Ljava/lang/String;Z)Lorg/jsoup/nodes/Element;");
			// Only the string argument needs a local reference; the boolean is passed by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots in signature order. Example: Attr("hidden", true) puts the reference
				// to "hidden" in slot 0 and true in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A JValue holds the bool directly as a Java boolean, and nothing is left to free
				// for it.
				__args [1] = new JValue (p1);
				global::Org.Jsoup.Nodes.Element __ret;
				// Virtual call for a plain Element, non-virtual for a subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_attr_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attr", "(Ljava/lang/String;Z)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the name string's reference; the boolean has no reference to release.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind child(int).
		/// </summary>
		static Delegate cb_child_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Child.
		/// </summary>
		static Delegate GetChild_IHandler ()
		{
			if (cb_child_I == null)
				cb_child_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Child_I);
			return cb_child_I;
		}

		/// <summary>
		/// The int index arrives unboxed and is handed to the C# Child, which a subclass may
		/// override. The element it returns goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_Child_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Child (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of child(int), with signature (I) returning an Element.
		/// </summary>
		static IntPtr id_child_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='child' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("child", "(I)Lorg/jsoup/nodes/Element;", "GetChild_IHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element Child (int p0)
		{
			// The ID is resolved on the first call.
			if (id_child_I == IntPtr.Zero)
				id_child_I = JNIEnv.GetMethodID (class_ref, "child", "(I)Lorg/jsoup/nodes/Element;");
			// An int argument creates no reference, so the finally block has nothing to release.
			try {
				JValue* __args = stackalloc JValue [1];
				// Example: Child(2) stores 2 in slot 0, matching the (I) signature. No range check
				// is done here, so any handling of an out-of-range index belongs to the Java
				// method.
				__args [0] = new JValue (p0);
				// Virtual call on a plain Element, non-virtual call through ThresholdClass from a
				// subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod (Handle, id_child_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "child", "(I)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind children().
		/// </summary>
		static Delegate cb_children;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Children.
		/// </summary>
		static Delegate GetChildrenHandler ()
		{
			if (cb_children == null)
				cb_children = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Children);
			return cb_children;
		}

		/// <summary>
		/// Returns the Elements object from the C# Children to Java as a new local reference.
		/// </summary>
		static IntPtr n_Children (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Children ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of children(), which returns an Elements object.
		/// </summary>
		static IntPtr id_children;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='children' and count(parameter)=0]"
		[Register ("children", "()Lorg/jsoup/select/Elements;", "GetChildrenHandler")]
		public virtual global::Org.Jsoup.Select.Elements Children ()
		{
			// Looked up once against class_ref.
			if (id_children == IntPtr.Zero)
				id_children = JNIEnv.GetMethodID (class_ref, "children", "()Lorg/jsoup/select/Elements;");
			try {
				// No arguments, so no JValue array is needed. The only choice left is virtual or
				// non-virtual dispatch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod (Handle, id_children), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "children", "()Lorg/jsoup/select/Elements;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind className().
		/// </summary>
		static Delegate cb_className;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on ClassName.
		/// </summary>
		static Delegate GetClassNameHandler ()
		{
			if (cb_className == null)
				cb_className = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ClassName);
			return cb_className;
		}

		/// <summary>
		/// The C# string result becomes a new Java string local reference that is returned to the
		/// Java caller.
		/// </summary>
		static IntPtr n_ClassName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ClassName ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of className(), which returns a String.
		/// </summary>
		static IntPtr id_className;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='className' and count(parameter)=0]"
		[Register ("className", "()Ljava/lang/String;", "GetClassNameHandler")]
		public virtual string ClassName ()
		{
			// Resolved on the first call.
			if (id_className == IntPtr.Zero)
				id_className = JNIEnv.GetMethodID (class_ref, "className", "()Ljava/lang/String;");
			try {
				// GetString with TransferLocalRef converts the returned Java string and deletes
				// its local reference, so the caller receives only a C# string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_className), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "className", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind the no-argument classNames().
		/// </summary>
		static Delegate cb_classNames;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the parameterless ClassNames.
		/// </summary>
		static Delegate GetClassNamesHandler ()
		{
			if (cb_classNames == null)
				cb_classNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ClassNames);
			return cb_classNames;
		}

		/// <summary>
		/// JavaSet&lt;string&gt;.ToLocalJniHandle turns the C# collection returned by the override
		/// into a Java Set reference that can be handed to the caller.
		/// </summary>
		static IntPtr n_ClassNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.ClassNames ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of classNames() with signature ()Ljava/util/Set;. It is kept apart from the ID
		/// of the one-argument overload, which has a different signature.
		/// </summary>
		static IntPtr id_classNames;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='classNames' and count(parameter)=0]"
		[Register ("classNames", "()Ljava/util/Set;", "GetClassNamesHandler")]
		public virtual global::System.Collections.Generic.ICollection<string> ClassNames ()
		{
			// Looked up once.
			if (id_classNames == IntPtr.Zero)
				id_classNames = JNIEnv.GetMethodID (class_ref, "classNames", "()Ljava/util/Set;");
			try {
				// JavaSet<string>.FromJniHandle wraps the Set that Java returns and takes over its
				// local reference. The C# result is typed only as ICollection<string>.
				if (GetType () == ThresholdType)
					return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_classNames), JniHandleOwnership.TransferLocalRef);
				else
					return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "classNames", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind classNames(Set), the overload that takes a set.
		/// </summary>
		static Delegate cb_classNames_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on ClassNames(ICollection&lt;string&gt;).
		/// </summary>
		static Delegate GetClassNames_Ljava_util_Set_Handler ()
		{
			if (cb_classNames_Ljava_util_Set_ == null)
				cb_classNames_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ClassNames_Ljava_util_Set_);
			return cb_classNames_Ljava_util_Set_;
		}

		/// <summary>
		/// Java passes a Set reference; it is wrapped without taking ownership, handed to the C#
		/// overload, and the element that overload returns goes back to Java.
		/// </summary>
		static IntPtr n_ClassNames_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the incoming Set reference owned by the Java frame.
			global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ClassNames (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of classNames(Set), which returns an Element.
		/// </summary>
		static IntPtr id_classNames_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='classNames' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Register ("classNames", "(Ljava/util/Set;)Lorg/jsoup/nodes/Element;", "GetClassNames_Ljava_util_Set_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element ClassNames (global::System.Collections.Generic.ICollection<string> p0)
		{
			// Resolved on the first call.
			if (id_classNames_Ljava_util_Set_ == IntPtr.Zero)
				id_classNames_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "classNames", "(Ljava/util/Set;)Lorg/jsoup/nodes/Element;");
			// The C# collection is turned into a Java Set local reference for the call, and the
			// finally block deletes that reference.
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			try {
				// One slot holding the Set reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// Chooses virtual or non-virtual dispatch from the runtime type.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_classNames_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "classNames", "(Ljava/util/Set;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the local reference made for the Set argument.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind cssSelector().
		/// </summary>
		static Delegate cb_cssSelector;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on CssSelector.
		/// </summary>
		static Delegate GetCssSelectorHandler ()
		{
			if (cb_cssSelector == null)
				cb_cssSelector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CssSelector);
			return cb_cssSelector;
		}

		/// <summary>
		/// Returns the string from CssSelector, which a subclass may override, as a new Java string
		/// reference.
		/// </summary>
		static IntPtr n_CssSelector (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CssSelector ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of cssSelector(), which returns a String.
		/// </summary>
		static IntPtr id_cssSelector;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='cssSelector' and count(parameter)=0]"
		[Register ("cssSelector", "()Ljava/lang/String;", "GetCssSelectorHandler")]
		public virtual string CssSelector ()
		{
			// The ID is looked up on the first call.
			if (id_cssSelector == IntPtr.Zero)
				id_cssSelector = JNIEnv.GetMethodID (class_ref, "cssSelector", "()Ljava/lang/String;");
			try {
				// The returned Java string is converted and its local reference released by
				// GetString with TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_cssSelector), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cssSelector", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind data().
		/// </summary>
		static Delegate cb_data;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Data.
		/// </summary>
		static Delegate GetDataHandler ()
		{
			if (cb_data == null)
				cb_data = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Data);
			return cb_data;
		}

		/// <summary>
		/// Hands the string from the C# Data back to Java as a new string reference.
		/// </summary>
		static IntPtr n_Data (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Data ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of data(), which returns a String.
		/// </summary>
		static IntPtr id_data;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='data' and count(parameter)=0]"
		[Register ("data", "()Ljava/lang/String;", "GetDataHandler")]
		public virtual string Data ()
		{
			// Looked up once.
			if (id_data == IntPtr.Zero)
				id_data = JNIEnv.GetMethodID (class_ref, "data", "()Ljava/lang/String;");
			try {
				// Converts the Java result to a C# string and releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_data), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "data", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind dataNodes().
		/// </summary>
		static Delegate cb_dataNodes;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on DataNodes.
		/// </summary>
		static Delegate GetDataNodesHandler ()
		{
			if (cb_dataNodes == null)
				cb_dataNodes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DataNodes);
			return cb_dataNodes;
		}

		/// <summary>
		/// JavaList&lt;DataNode&gt;.ToLocalJniHandle turns the C# list from the override into a
		/// Java List reference for the caller.
		/// </summary>
		static IntPtr n_DataNodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Org.Jsoup.Nodes.DataNode>.ToLocalJniHandle (__this.DataNodes ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of dataNodes(), which returns a java.util.List.
		/// </summary>
		static IntPtr id_dataNodes;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='dataNodes' and count(parameter)=0]"
		[Register ("dataNodes", "()Ljava/util/List;", "GetDataNodesHandler")]
		public virtual global::System.Collections.Generic.IList<global::Org.Jsoup.Nodes.DataNode> DataNodes ()
		{
			// Resolved on the first call.
			if (id_dataNodes == IntPtr.Zero)
				id_dataNodes = JNIEnv.GetMethodID (class_ref, "dataNodes", "()Ljava/util/List;");
			try {
				// The Java List is wrapped by JavaList<DataNode>, which takes its local reference.
				// The C# result is an IList<DataNode>.
				if (GetType () == ThresholdType)
					return JavaList<global::Org.Jsoup.Nodes.DataNode>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_dataNodes), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Org.Jsoup.Nodes.DataNode>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dataNodes", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind dataset().
		/// </summary>
		static Delegate cb_dataset;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Dataset.
		/// </summary>
		static Delegate GetDatasetHandler ()
		{
			if (cb_dataset == null)
				cb_dataset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Dataset);
			return cb_dataset;
		}

		/// <summary>
		/// Converts the dictionary returned by the override into a Java Map reference through
		/// JavaDictionary.
		/// </summary>
		static IntPtr n_Dataset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<Java.Lang.Object, Java.Lang.Object>.ToLocalJniHandle (__this.Dataset ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of dataset(), which returns a java.util.Map. Keys and values are typed as
		/// Java.Lang.Object, so callers have to convert entries themselves.
		/// </summary>
		static IntPtr id_dataset;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='dataset' and count(parameter)=0]"
		[Register ("dataset", "()Ljava/util/Map;", "GetDatasetHandler")]
		public virtual global::System.Collections.Generic.IDictionary<Java.Lang.Object, Java.Lang.Object> Dataset ()
		{
			// Looked up once.
			if (id_dataset == IntPtr.Zero)
				id_dataset = JNIEnv.GetMethodID (class_ref, "dataset", "()Ljava/util/Map;");
			try {
				// The returned Map is wrapped as an IDictionary that takes over its local
				// reference.
				if (GetType () == ThresholdType)
					return JavaDictionary<Java.Lang.Object, Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_dataset), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<Java.Lang.Object, Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dataset", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind elementSiblingIndex().
		/// </summary>
		static Delegate cb_elementSiblingIndex;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on ElementSiblingIndex.
		/// </summary>
		static Delegate GetElementSiblingIndexHandler ()
		{
			if (cb_elementSiblingIndex == null)
				cb_elementSiblingIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ElementSiblingIndex);
			return cb_elementSiblingIndex;
		}

		/// <summary>
		/// Returns the Integer wrapper from the override to Java as a local reference.
		/// </summary>
		static IntPtr n_ElementSiblingIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ElementSiblingIndex ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of elementSiblingIndex(). The Java method returns a boxed java.lang.Integer,
		/// so C# receives a Java.Lang.Integer wrapper rather than an int, and a null Java result
		/// comes back as null.
		/// </summary>
		static IntPtr id_elementSiblingIndex;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='elementSiblingIndex' and count(parameter)=0]"
		[Register ("elementSiblingIndex", "()Ljava/lang/Integer;", "GetElementSiblingIndexHandler")]
		public virtual global::Java.Lang.Integer ElementSiblingIndex ()
		{
			// Resolved on the first call.
			if (id_elementSiblingIndex == IntPtr.Zero)
				id_elementSiblingIndex = JNIEnv.GetMethodID (class_ref, "elementSiblingIndex", "()Ljava/lang/Integer;");
			try {
				// GetObject wraps the returned Integer and owns its local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_elementSiblingIndex), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "elementSiblingIndex", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind empty().
		/// </summary>
		static Delegate cb_empty;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Empty.
		/// </summary>
		static Delegate GetEmptyHandler ()
		{
			if (cb_empty == null)
				cb_empty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Empty);
			return cb_empty;
		}

		/// <summary>
		/// Returns the element from the C# Empty, which a subclass may override, to Java.
		/// </summary>
		static IntPtr n_Empty (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Empty ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of empty(), which returns an Element.
		/// </summary>
		static IntPtr id_empty;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='empty' and count(parameter)=0]"
		[Register ("empty", "()Lorg/jsoup/nodes/Element;", "GetEmptyHandler")]
		public virtual global::Org.Jsoup.Nodes.Element Empty ()
		{
			// Looked up once.
			if (id_empty == IntPtr.Zero)
				id_empty = JNIEnv.GetMethodID (class_ref, "empty", "()Lorg/jsoup/nodes/Element;");
			try {
				// No arguments; the call is virtual for a plain Element and non-virtual for a
				// subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod (Handle, id_empty), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "empty", "()Lorg/jsoup/nodes/Element;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind firstElementSibling().
		/// </summary>
		static Delegate cb_firstElementSibling;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on FirstElementSibling.
		/// </summary>
		static Delegate GetFirstElementSiblingHandler ()
		{
			if (cb_firstElementSibling == null)
				cb_firstElementSibling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FirstElementSibling);
			return cb_firstElementSibling;
		}

		/// <summary>
		/// Returns the element that FirstElementSibling produces to Java as a local reference.
		/// </summary>
		static IntPtr n_FirstElementSibling (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FirstElementSibling ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of firstElementSibling(), which returns an Element.
		/// </summary>
		static IntPtr id_firstElementSibling;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='firstElementSibling' and count(parameter)=0]"
		[Register ("firstElementSibling", "()Lorg/jsoup/nodes/Element;", "GetFirstElementSiblingHandler")]
		public virtual global::Org.Jsoup.Nodes.Element FirstElementSibling ()
		{
			// Resolved on the first call.
			if (id_firstElementSibling == IntPtr.Zero)
				id_firstElementSibling = JNIEnv.GetMethodID (class_ref, "firstElementSibling", "()Lorg/jsoup/nodes/Element;");
			try {
				// The result is wrapped by GetObject; a null Java result comes back as null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod (Handle, id_firstElementSibling), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "firstElementSibling", "()Lorg/jsoup/nodes/Element;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementById(String).
		/// </summary>
		static Delegate cb_getElementById_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementById.
		/// </summary>
		static Delegate GetGetElementById_Ljava_lang_String_Handler ()
		{
			if (cb_getElementById_Ljava_lang_String_ == null)
				cb_getElementById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementById_Ljava_lang_String_);
			return cb_getElementById_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the id string from Java, calls GetElementById (which a subclass may override),
		/// and returns the found element as a local reference.
		/// </summary>
		static IntPtr n_GetElementById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementById (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementById(String), which returns an Element.
		/// </summary>
		static IntPtr id_getElementById_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getElementById", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetGetElementById_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element GetElementById (string p0)
		{
			// Looked up once.
			if (id_getElementById_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementById", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// The id string becomes a local reference and is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the id string reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// Chooses virtual or non-virtual dispatch by comparing GetType() with
				// ThresholdType.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_getElementById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementById", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the id string's reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsByAttribute(String).
		/// </summary>
		static Delegate cb_getElementsByAttribute_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsByAttribute.
		/// </summary>
		static Delegate GetGetElementsByAttribute_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsByAttribute_Ljava_lang_String_ == null)
				cb_getElementsByAttribute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsByAttribute_Ljava_lang_String_);
			return cb_getElementsByAttribute_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the attribute name, calls the C# method, and returns the Elements result to
		/// Java.
		/// </summary>
		static IntPtr n_GetElementsByAttribute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsByAttribute (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByAttribute(String), which returns Elements.
		/// </summary>
		static IntPtr id_getElementsByAttribute_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByAttribute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getElementsByAttribute", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsByAttribute_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByAttribute (string p0)
		{
			// Resolved on the first call.
			if (id_getElementsByAttribute_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsByAttribute_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsByAttribute", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Local reference for the attribute name, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot, matching the single String parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Same threshold check as the other query methods.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsByAttribute_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByAttribute", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the attribute name's reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsByAttributeStarting(String).
		/// </summary>
		static Delegate cb_getElementsByAttributeStarting_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsByAttributeStarting.
		/// </summary>
		static Delegate GetGetElementsByAttributeStarting_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsByAttributeStarting_Ljava_lang_String_ == null)
				cb_getElementsByAttributeStarting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsByAttributeStarting_Ljava_lang_String_);
			return cb_getElementsByAttributeStarting_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the prefix argument from Java and returns the Elements that the C# method
		/// produces.
		/// </summary>
		static IntPtr n_GetElementsByAttributeStarting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsByAttributeStarting (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByAttributeStarting(String), which returns Elements.
		/// </summary>
		static IntPtr id_getElementsByAttributeStarting_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByAttributeStarting' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getElementsByAttributeStarting", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsByAttributeStarting_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByAttributeStarting (string p0)
		{
			// Looked up once.
			if (id_getElementsByAttributeStarting_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsByAttributeStarting_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsByAttributeStarting", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// The string argument becomes a local reference that the finally block releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single string slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Virtual call for a plain Element, non-virtual through ThresholdClass for a
				// subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsByAttributeStarting_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByAttributeStarting", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument's reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsByAttributeValue(String, String).
		/// </summary>
		static Delegate cb_getElementsByAttributeValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the two-string GetElementsByAttributeValue.
		/// The delegate type carries two string reference parameters.
		/// </summary>
		static Delegate GetGetElementsByAttributeValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsByAttributeValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getElementsByAttributeValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsByAttributeValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_getElementsByAttributeValue_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings without taking ownership and passes them in the same order to
		/// the C# method.
		/// </summary>
		static IntPtr n_GetElementsByAttributeValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsByAttributeValue (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByAttributeValue(String, String), which returns Elements.
		/// </summary>
		static IntPtr id_getElementsByAttributeValue_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByAttributeValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getElementsByAttributeValue", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsByAttributeValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByAttributeValue (string p0, string p1)
		{
			// Resolved on the first call.
			if (id_getElementsByAttributeValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsByAttributeValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsByAttributeValue", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// The first string, the attribute name, becomes a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The second string, the value, gets its own local reference. Both are deleted in
			// finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots in signature order. Example: GetElementsByAttributeValue("type",
				// "text") puts the reference to "type" in slot 0 and "text" in slot 1; swapping
				// them would swap name and value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Org.Jsoup.Select.Elements __ret;
				// Chooses the dispatch path from the runtime type.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsByAttributeValue_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByAttributeValue", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the first argument's reference.
				JNIEnv.DeleteLocalRef (native_p0);
				// Deletes the second argument's reference. Both deletions run even if the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsByAttributeValueContaining(String, String).
		/// </summary>
		static Delegate cb_getElementsByAttributeValueContaining_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsByAttributeValueContaining.
		/// </summary>
		static Delegate GetGetElementsByAttributeValueContaining_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsByAttributeValueContaining_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getElementsByAttributeValueContaining_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsByAttributeValueContaining_Ljava_lang_String_Ljava_lang_String_);
			return cb_getElementsByAttributeValueContaining_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both string arguments and forwards them in order to the C# method.
		/// </summary>
		static IntPtr n_GetElementsByAttributeValueContaining_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsByAttributeValueContaining (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByAttributeValueContaining(String, String).
		/// </summary>
		static IntPtr id_getElementsByAttributeValueContaining_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByAttributeValueContaining' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getElementsByAttributeValueContaining", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsByAttributeValueContaining_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByAttributeValueContaining (string p0, string p1)
		{
			// Looked up once.
			if (id_getElementsByAttributeValueContaining_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsByAttributeValueContaining_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsByAttributeValueContaining", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Local reference for the attribute name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Local reference for the value fragment. Both are freed in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot 0 holds the name and slot 1 the value, in signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Org.Jsoup.Select.Elements __ret;
				// Virtual or non-virtual call depending on whether a subclass is calling.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsByAttributeValueContaining_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByAttributeValueContaining", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the name reference.
				JNIEnv.DeleteLocalRef (native_p0);
				// Releases the value reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsByAttributeValueEnding(String, String).
		/// </summary>
		static Delegate cb_getElementsByAttributeValueEnding_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsByAttributeValueEnding.
		/// </summary>
		static Delegate GetGetElementsByAttributeValueEnding_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsByAttributeValueEnding_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getElementsByAttributeValueEnding_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsByAttributeValueEnding_Ljava_lang_String_Ljava_lang_String_);
			return cb_getElementsByAttributeValueEnding_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both strings and returns the Elements that the C# method produces.
		/// </summary>
		static IntPtr n_GetElementsByAttributeValueEnding_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsByAttributeValueEnding (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByAttributeValueEnding(String, String).
		/// </summary>
		static IntPtr id_getElementsByAttributeValueEnding_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByAttributeValueEnding' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getElementsByAttributeValueEnding", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsByAttributeValueEnding_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByAttributeValueEnding (string p0, string p1)
		{
			// Resolved on the first call.
			if (id_getElementsByAttributeValueEnding_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsByAttributeValueEnding_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsByAttributeValueEnding", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Local reference for the first string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Local reference for the second string.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots that follow the parameter order of the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Org.Jsoup.Select.Elements __ret;
				// Same threshold check as the other query methods.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsByAttributeValueEnding_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByAttributeValueEnding", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the first reference.
				JNIEnv.DeleteLocalRef (native_p0);
				// Deletes the second reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the delegate behind the string form of getElementsByAttributeValueMatching.
		/// </summary>
		static Delegate cb_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload that takes two strings. It has its own delegate and cache
		/// field because its Java signature differs from the Pattern overload.
		/// </summary>
		static Delegate GetGetElementsByAttributeValueMatching_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsByAttributeValueMatching_Ljava_lang_String_Ljava_lang_String_);
			return cb_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both string arguments and calls the two-string C# overload.
		/// </summary>
		static IntPtr n_GetElementsByAttributeValueMatching_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsByAttributeValueMatching (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByAttributeValueMatching(String, String), separate from the ID
		/// of the Pattern overload.
		/// </summary>
		static IntPtr id_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByAttributeValueMatching' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getElementsByAttributeValueMatching", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsByAttributeValueMatching_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByAttributeValueMatching (string p0, string p1)
		{
			// Looked up once.
			if (id_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsByAttributeValueMatching", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Local reference for the attribute name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Local reference for the pattern text, which is passed as a plain Java string.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot 0 holds the name and slot 1 the pattern text.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Org.Jsoup.Select.Elements __ret;
				// Chooses the dispatch path; the non-virtual branch resolves the ID by its
				// two-string signature so that the right overload is called.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByAttributeValueMatching", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the name reference.
				JNIEnv.DeleteLocalRef (native_p0);
				// Releases the pattern text reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the delegate behind the Pattern form of getElementsByAttributeValueMatching.
		/// </summary>
		static Delegate cb_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_util_regex_Pattern_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload that takes a compiled java.util.regex.Pattern.
		/// </summary>
		static Delegate GetGetElementsByAttributeValueMatching_Ljava_lang_String_Ljava_util_regex_Pattern_Handler ()
		{
			if (cb_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_util_regex_Pattern_ == null)
				cb_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_util_regex_Pattern_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsByAttributeValueMatching_Ljava_lang_String_Ljava_util_regex_Pattern_);
			return cb_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_util_regex_Pattern_;
		}

		/// <summary>
		/// The attribute name is converted as a string, and the Pattern comes back as a wrapper
		/// found through GetObject; neither incoming reference is taken over.
		/// </summary>
		static IntPtr n_GetElementsByAttributeValueMatching_Ljava_lang_String_Ljava_util_regex_Pattern_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Regex.Pattern p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Regex.Pattern> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsByAttributeValueMatching (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByAttributeValueMatching(String, Pattern).
		/// </summary>
		static IntPtr id_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_util_regex_Pattern_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByAttributeValueMatching' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.regex.Pattern']]"
		[Register ("getElementsByAttributeValueMatching", "(Ljava/lang/String;Ljava/util/regex/Pattern;)Lorg/jsoup/select/Elements;", "GetGetElementsByAttributeValueMatching_Ljava_lang_String_Ljava_util_regex_Pattern_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByAttributeValueMatching (string p0, global::Java.Util.Regex.Pattern p1)
		{
			// Resolved on the first call.
			if (id_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_util_regex_Pattern_ == IntPtr.Zero)
				id_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_util_regex_Pattern_ = JNIEnv.GetMethodID (class_ref, "getElementsByAttributeValueMatching", "(Ljava/lang/String;Ljava/util/regex/Pattern;)Lorg/jsoup/select/Elements;");
			// Only the name string needs a local reference, because the Pattern already has a
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: the name reference in slot 0 and the Pattern's handle in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The Pattern's existing handle is used directly, so nothing is created that would
				// need to be freed.
				__args [1] = new JValue (p1);
				global::Org.Jsoup.Select.Elements __ret;
				// Virtual call on a plain Element, non-virtual from a subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsByAttributeValueMatching_Ljava_lang_String_Ljava_util_regex_Pattern_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByAttributeValueMatching", "(Ljava/lang/String;Ljava/util/regex/Pattern;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the name reference only. The Pattern belongs to its own wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsByAttributeValueNot(String, String).
		/// </summary>
		static Delegate cb_getElementsByAttributeValueNot_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsByAttributeValueNot.
		/// </summary>
		static Delegate GetGetElementsByAttributeValueNot_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsByAttributeValueNot_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getElementsByAttributeValueNot_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsByAttributeValueNot_Ljava_lang_String_Ljava_lang_String_);
			return cb_getElementsByAttributeValueNot_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both strings and forwards them to the C# method, which a subclass may override.
		/// </summary>
		static IntPtr n_GetElementsByAttributeValueNot_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsByAttributeValueNot (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByAttributeValueNot(String, String).
		/// </summary>
		static IntPtr id_getElementsByAttributeValueNot_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByAttributeValueNot' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getElementsByAttributeValueNot", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsByAttributeValueNot_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByAttributeValueNot (string p0, string p1)
		{
			// Looked up once.
			if (id_getElementsByAttributeValueNot_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsByAttributeValueNot_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsByAttributeValueNot", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Local reference for the attribute name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Local reference for the value.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot order follows the Java parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Org.Jsoup.Select.Elements __ret;
				// Same threshold check as the other query methods.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsByAttributeValueNot_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByAttributeValueNot", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the name reference.
				JNIEnv.DeleteLocalRef (native_p0);
				// Frees the value reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsByAttributeValueStarting(String, String).
		/// </summary>
		static Delegate cb_getElementsByAttributeValueStarting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsByAttributeValueStarting.
		/// </summary>
		static Delegate GetGetElementsByAttributeValueStarting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsByAttributeValueStarting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getElementsByAttributeValueStarting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsByAttributeValueStarting_Ljava_lang_String_Ljava_lang_String_);
			return cb_getElementsByAttributeValueStarting_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both strings and returns the resulting Elements to Java.
		/// </summary>
		static IntPtr n_GetElementsByAttributeValueStarting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsByAttributeValueStarting (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByAttributeValueStarting(String, String).
		/// </summary>
		static IntPtr id_getElementsByAttributeValueStarting_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByAttributeValueStarting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getElementsByAttributeValueStarting", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsByAttributeValueStarting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByAttributeValueStarting (string p0, string p1)
		{
			// Resolved on the first call.
			if (id_getElementsByAttributeValueStarting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsByAttributeValueStarting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsByAttributeValueStarting", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Local reference for the name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Local reference for the value prefix.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots in signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Org.Jsoup.Select.Elements __ret;
				// Virtual or non-virtual dispatch depending on the runtime type.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsByAttributeValueStarting_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByAttributeValueStarting", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the name reference.
				JNIEnv.DeleteLocalRef (native_p0);
				// Deletes the prefix reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsByClass(String).
		/// </summary>
		static Delegate cb_getElementsByClass_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsByClass.
		/// </summary>
		static Delegate GetGetElementsByClass_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsByClass_Ljava_lang_String_ == null)
				cb_getElementsByClass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsByClass_Ljava_lang_String_);
			return cb_getElementsByClass_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the class-name argument and returns the Elements that the C# method produces.
		/// </summary>
		static IntPtr n_GetElementsByClass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsByClass (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByClass(String).
		/// </summary>
		static IntPtr id_getElementsByClass_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getElementsByClass", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsByClass_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByClass (string p0)
		{
			// Looked up once.
			if (id_getElementsByClass_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsByClass_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsByClass", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Local reference for the class-name string, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single string slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Chooses the dispatch path from the runtime type.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsByClass_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByClass", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the class-name reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsByIndexEquals(int).
		/// </summary>
		static Delegate cb_getElementsByIndexEquals_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsByIndexEquals. Its delegate type
		/// has an int parameter.
		/// </summary>
		static Delegate GetGetElementsByIndexEquals_IHandler ()
		{
			if (cb_getElementsByIndexEquals_I == null)
				cb_getElementsByIndexEquals_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetElementsByIndexEquals_I);
			return cb_getElementsByIndexEquals_I;
		}

		/// <summary>
		/// The index arrives as a plain int and is passed straight to the C# method.
		/// </summary>
		static IntPtr n_GetElementsByIndexEquals_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetElementsByIndexEquals (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByIndexEquals(int).
		/// </summary>
		static IntPtr id_getElementsByIndexEquals_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByIndexEquals' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getElementsByIndexEquals", "(I)Lorg/jsoup/select/Elements;", "GetGetElementsByIndexEquals_IHandler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByIndexEquals (int p0)
		{
			// Resolved on the first call.
			if (id_getElementsByIndexEquals_I == IntPtr.Zero)
				id_getElementsByIndexEquals_I = JNIEnv.GetMethodID (class_ref, "getElementsByIndexEquals", "(I)Lorg/jsoup/select/Elements;");
			// An int argument creates no reference, so nothing needs releasing.
			try {
				JValue* __args = stackalloc JValue [1];
				// Example: GetElementsByIndexEquals(0) puts 0 in the single slot; negative values
				// are passed on unchanged, with no check here.
				__args [0] = new JValue (p0);
				// Virtual call for a plain Element, non-virtual for a subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod (Handle, id_getElementsByIndexEquals_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByIndexEquals", "(I)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsByIndexGreaterThan(int).
		/// </summary>
		static Delegate cb_getElementsByIndexGreaterThan_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsByIndexGreaterThan.
		/// </summary>
		static Delegate GetGetElementsByIndexGreaterThan_IHandler ()
		{
			if (cb_getElementsByIndexGreaterThan_I == null)
				cb_getElementsByIndexGreaterThan_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetElementsByIndexGreaterThan_I);
			return cb_getElementsByIndexGreaterThan_I;
		}

		/// <summary>
		/// Passes the int through to the C# method and returns its Elements to Java.
		/// </summary>
		static IntPtr n_GetElementsByIndexGreaterThan_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetElementsByIndexGreaterThan (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByIndexGreaterThan(int).
		/// </summary>
		static IntPtr id_getElementsByIndexGreaterThan_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByIndexGreaterThan' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getElementsByIndexGreaterThan", "(I)Lorg/jsoup/select/Elements;", "GetGetElementsByIndexGreaterThan_IHandler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByIndexGreaterThan (int p0)
		{
			// Looked up once.
			if (id_getElementsByIndexGreaterThan_I == IntPtr.Zero)
				id_getElementsByIndexGreaterThan_I = JNIEnv.GetMethodID (class_ref, "getElementsByIndexGreaterThan", "(I)Lorg/jsoup/select/Elements;");
			// There are no references to release for an int argument.
			try {
				JValue* __args = stackalloc JValue [1];
				// The bound goes in slot 0 unchanged; the comparison is done in Java.
				__args [0] = new JValue (p0);
				// Same threshold check as the other query methods.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod (Handle, id_getElementsByIndexGreaterThan_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByIndexGreaterThan", "(I)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsByIndexLessThan(int).
		/// </summary>
		static Delegate cb_getElementsByIndexLessThan_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsByIndexLessThan.
		/// </summary>
		static Delegate GetGetElementsByIndexLessThan_IHandler ()
		{
			if (cb_getElementsByIndexLessThan_I == null)
				cb_getElementsByIndexLessThan_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetElementsByIndexLessThan_I);
			return cb_getElementsByIndexLessThan_I;
		}

		/// <summary>
		/// Forwards the int bound to the C# method, which a subclass may override.
		/// </summary>
		static IntPtr n_GetElementsByIndexLessThan_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetElementsByIndexLessThan (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByIndexLessThan(int).
		/// </summary>
		static IntPtr id_getElementsByIndexLessThan_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByIndexLessThan' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getElementsByIndexLessThan", "(I)Lorg/jsoup/select/Elements;", "GetGetElementsByIndexLessThan_IHandler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByIndexLessThan (int p0)
		{
			// Resolved on the first call.
			if (id_getElementsByIndexLessThan_I == IntPtr.Zero)
				id_getElementsByIndexLessThan_I = JNIEnv.GetMethodID (class_ref, "getElementsByIndexLessThan", "(I)Lorg/jsoup/select/Elements;");
			// No local references are created for the int argument.
			try {
				JValue* __args = stackalloc JValue [1];
				// The bound is stored in the single slot as it is.
				__args [0] = new JValue (p0);
				// Chooses virtual or non-virtual dispatch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod (Handle, id_getElementsByIndexLessThan_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByIndexLessThan", "(I)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsByTag(String).
		/// </summary>
		static Delegate cb_getElementsByTag_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsByTag.
		/// </summary>
		static Delegate GetGetElementsByTag_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsByTag_Ljava_lang_String_ == null)
				cb_getElementsByTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsByTag_Ljava_lang_String_);
			return cb_getElementsByTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the tag-name string and returns the Elements that the C# method produces.
		/// </summary>
		static IntPtr n_GetElementsByTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsByTag (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsByTag(String).
		/// </summary>
		static IntPtr id_getElementsByTag_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsByTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getElementsByTag", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsByTag_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsByTag (string p0)
		{
			// Looked up once.
			if (id_getElementsByTag_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsByTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsByTag", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Local reference for the tag name, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the string reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Virtual call for a plain Element, non-virtual through ThresholdClass for a
				// subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsByTag_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsByTag", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the tag-name reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsContainingOwnText(String).
		/// </summary>
		static Delegate cb_getElementsContainingOwnText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsContainingOwnText.
		/// </summary>
		static Delegate GetGetElementsContainingOwnText_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsContainingOwnText_Ljava_lang_String_ == null)
				cb_getElementsContainingOwnText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsContainingOwnText_Ljava_lang_String_);
			return cb_getElementsContainingOwnText_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the search text and forwards it to the C# method.
		/// </summary>
		static IntPtr n_GetElementsContainingOwnText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsContainingOwnText (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsContainingOwnText(String).
		/// </summary>
		static IntPtr id_getElementsContainingOwnText_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsContainingOwnText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getElementsContainingOwnText", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsContainingOwnText_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsContainingOwnText (string p0)
		{
			// Resolved on the first call.
			if (id_getElementsContainingOwnText_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsContainingOwnText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsContainingOwnText", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Local reference for the search text.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single string slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Same threshold check as the other query methods.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsContainingOwnText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsContainingOwnText", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the search text reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind getElementsContainingText(String).
		/// </summary>
		static Delegate cb_getElementsContainingText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetElementsContainingText.
		/// </summary>
		static Delegate GetGetElementsContainingText_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsContainingText_Ljava_lang_String_ == null)
				cb_getElementsContainingText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsContainingText_Ljava_lang_String_);
			return cb_getElementsContainingText_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the search text and returns the Elements that the C# method produces.
		/// </summary>
		static IntPtr n_GetElementsContainingText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsContainingText (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsContainingText(String), kept separate from the own-text variant.
		/// </summary>
		static IntPtr id_getElementsContainingText_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsContainingText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getElementsContainingText", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsContainingText_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsContainingText (string p0)
		{
			// Looked up once.
			if (id_getElementsContainingText_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsContainingText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsContainingText", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Local reference for the search text, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Chooses the dispatch path from the runtime type.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsContainingText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsContainingText", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the search text reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind the string form of getElementsMatchingOwnText.
		/// </summary>
		static Delegate cb_getElementsMatchingOwnText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload that takes a String; the Pattern overload has its own.
		/// </summary>
		static Delegate GetGetElementsMatchingOwnText_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsMatchingOwnText_Ljava_lang_String_ == null)
				cb_getElementsMatchingOwnText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsMatchingOwnText_Ljava_lang_String_);
			return cb_getElementsMatchingOwnText_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the pattern text and calls the string overload of the C# method.
		/// </summary>
		static IntPtr n_GetElementsMatchingOwnText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsMatchingOwnText (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsMatchingOwnText(String).
		/// </summary>
		static IntPtr id_getElementsMatchingOwnText_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsMatchingOwnText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getElementsMatchingOwnText", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsMatchingOwnText_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsMatchingOwnText (string p0)
		{
			// Resolved on the first call.
			if (id_getElementsMatchingOwnText_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsMatchingOwnText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsMatchingOwnText", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// The pattern text is passed as a Java string local reference and freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single string slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// The non-virtual branch looks the method up by its String signature, so the right
				// overload runs.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsMatchingOwnText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsMatchingOwnText", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the pattern text reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind the Pattern form of getElementsMatchingOwnText.
		/// </summary>
		static Delegate cb_getElementsMatchingOwnText_Ljava_util_regex_Pattern_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload that takes a java.util.regex.Pattern.
		/// </summary>
		static Delegate GetGetElementsMatchingOwnText_Ljava_util_regex_Pattern_Handler ()
		{
			if (cb_getElementsMatchingOwnText_Ljava_util_regex_Pattern_ == null)
				cb_getElementsMatchingOwnText_Ljava_util_regex_Pattern_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsMatchingOwnText_Ljava_util_regex_Pattern_);
			return cb_getElementsMatchingOwnText_Ljava_util_regex_Pattern_;
		}

		/// <summary>
		/// Wraps the incoming Pattern with GetObject without taking its reference and calls the
		/// Pattern overload.
		/// </summary>
		static IntPtr n_GetElementsMatchingOwnText_Ljava_util_regex_Pattern_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Regex.Pattern p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Regex.Pattern> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsMatchingOwnText (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsMatchingOwnText(Pattern).
		/// </summary>
		static IntPtr id_getElementsMatchingOwnText_Ljava_util_regex_Pattern_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsMatchingOwnText' and count(parameter)=1 and parameter[1][@type='java.util.regex.Pattern']]"
		[Register ("getElementsMatchingOwnText", "(Ljava/util/regex/Pattern;)Lorg/jsoup/select/Elements;", "GetGetElementsMatchingOwnText_Ljava_util_regex_Pattern_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsMatchingOwnText (global::Java.Util.Regex.Pattern p0)
		{
			// Looked up once.
			if (id_getElementsMatchingOwnText_Ljava_util_regex_Pattern_ == IntPtr.Zero)
				id_getElementsMatchingOwnText_Ljava_util_regex_Pattern_ = JNIEnv.GetMethodID (class_ref, "getElementsMatchingOwnText", "(Ljava/util/regex/Pattern;)Lorg/jsoup/select/Elements;");
			// The Pattern argument already has a handle, so this method creates no reference and
			// the finally block is empty.
			try {
				JValue* __args = stackalloc JValue [1];
				// Puts the Pattern's current handle in the single slot.
				__args [0] = new JValue (p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Virtual or non-virtual call depending on the runtime type.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsMatchingOwnText_Ljava_util_regex_Pattern_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsMatchingOwnText", "(Ljava/util/regex/Pattern;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// The returned Elements wrapper owns the result's local reference.
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind the string form of getElementsMatchingText.
		/// </summary>
		static Delegate cb_getElementsMatchingText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload that takes a String.
		/// </summary>
		static Delegate GetGetElementsMatchingText_Ljava_lang_String_Handler ()
		{
			if (cb_getElementsMatchingText_Ljava_lang_String_ == null)
				cb_getElementsMatchingText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsMatchingText_Ljava_lang_String_);
			return cb_getElementsMatchingText_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the pattern text and calls the string overload in C#.
		/// </summary>
		static IntPtr n_GetElementsMatchingText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsMatchingText (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsMatchingText(String).
		/// </summary>
		static IntPtr id_getElementsMatchingText_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsMatchingText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getElementsMatchingText", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetGetElementsMatchingText_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsMatchingText (string p0)
		{
			// Resolved on the first call.
			if (id_getElementsMatchingText_Ljava_lang_String_ == IntPtr.Zero)
				id_getElementsMatchingText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getElementsMatchingText", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Local reference for the pattern text.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Same threshold check as the other query methods.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsMatchingText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsMatchingText", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the pattern text reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind the Pattern form of getElementsMatchingText.
		/// </summary>
		static Delegate cb_getElementsMatchingText_Ljava_util_regex_Pattern_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload that takes a java.util.regex.Pattern.
		/// </summary>
		static Delegate GetGetElementsMatchingText_Ljava_util_regex_Pattern_Handler ()
		{
			if (cb_getElementsMatchingText_Ljava_util_regex_Pattern_ == null)
				cb_getElementsMatchingText_Ljava_util_regex_Pattern_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetElementsMatchingText_Ljava_util_regex_Pattern_);
			return cb_getElementsMatchingText_Ljava_util_regex_Pattern_;
		}

		/// <summary>
		/// Wraps the Pattern argument and forwards it to the Pattern overload in C#.
		/// </summary>
		static IntPtr n_GetElementsMatchingText_Ljava_util_regex_Pattern_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Regex.Pattern p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Regex.Pattern> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetElementsMatchingText (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementsMatchingText(Pattern).
		/// </summary>
		static IntPtr id_getElementsMatchingText_Ljava_util_regex_Pattern_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='getElementsMatchingText' and count(parameter)=1 and parameter[1][@type='java.util.regex.Pattern']]"
		[Register ("getElementsMatchingText", "(Ljava/util/regex/Pattern;)Lorg/jsoup/select/Elements;", "GetGetElementsMatchingText_Ljava_util_regex_Pattern_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements GetElementsMatchingText (global::Java.Util.Regex.Pattern p0)
		{
			// Looked up once.
			if (id_getElementsMatchingText_Ljava_util_regex_Pattern_ == IntPtr.Zero)
				id_getElementsMatchingText_Ljava_util_regex_Pattern_ = JNIEnv.GetMethodID (class_ref, "getElementsMatchingText", "(Ljava/util/regex/Pattern;)Lorg/jsoup/select/Elements;");
			// No local reference is created for the Pattern, so nothing is released afterwards.
			try {
				JValue* __args = stackalloc JValue [1];
				// Uses the Pattern wrapper's existing handle.
				__args [0] = new JValue (p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Chooses virtual or non-virtual dispatch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_getElementsMatchingText_Ljava_util_regex_Pattern_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsMatchingText", "(Ljava/util/regex/Pattern;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapped Elements result.
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind hasClass(String).
		/// </summary>
		static Delegate cb_hasClass_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on HasClass. Its delegate type returns bool.
		/// </summary>
		static Delegate GetHasClass_Ljava_lang_String_Handler ()
		{
			if (cb_hasClass_Ljava_lang_String_ == null)
				cb_hasClass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasClass_Ljava_lang_String_);
			return cb_hasClass_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the class name, asks the C# HasClass (which a subclass may override), and
		/// returns the boolean to Java as it is.
		/// </summary>
		static bool n_HasClass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasClass (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of hasClass(String), with signature (Ljava/lang/String;)Z.
		/// </summary>
		static IntPtr id_hasClass_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='hasClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasClass", "(Ljava/lang/String;)Z", "GetHasClass_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasClass (string p0)
		{
			// Resolved on the first call.
			if (id_hasClass_Ljava_lang_String_ == IntPtr.Zero)
				id_hasClass_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasClass", "(Ljava/lang/String;)Z");
			// Local reference for the class-name argument, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single string slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// Boolean calls follow the same threshold rule; no wrapping is needed for the
				// result.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_hasClass_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasClass", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Deletes the class-name reference after the boolean has been read.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind the no-argument html().
		/// </summary>
		static Delegate cb_html;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the parameterless Html.
		/// </summary>
		static Delegate GetHtmlHandler ()
		{
			if (cb_html == null)
				cb_html = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Html);
			return cb_html;
		}

		/// <summary>
		/// Returns the string from Html() to Java as a new string reference.
		/// </summary>
		static IntPtr n_Html (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Html ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of html() returning a String. It is kept apart from the setter overload, which
		/// has a different signature.
		/// </summary>
		static IntPtr id_html;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='html' and count(parameter)=0]"
		[Register ("html", "()Ljava/lang/String;", "GetHtmlHandler")]
		public virtual string Html ()
		{
			// Looked up once.
			if (id_html == IntPtr.Zero)
				id_html = JNIEnv.GetMethodID (class_ref, "html", "()Ljava/lang/String;");
			try {
				// Converts the returned string and releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_html), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "html", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind html(String), the overload that returns an element.
		/// </summary>
		static Delegate cb_html_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Html(string).
		/// </summary>
		static Delegate GetHtml_Ljava_lang_String_Handler ()
		{
			if (cb_html_Ljava_lang_String_ == null)
				cb_html_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Html_Ljava_lang_String_);
			return cb_html_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the argument string and returns the element that the C# overload produces.
		/// </summary>
		static IntPtr n_Html_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Html (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of html(String), which returns an Element.
		/// </summary>
		static IntPtr id_html_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='html' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("html", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetHtml_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element Html (string p0)
		{
			// Resolved on the first call.
			if (id_html_Ljava_lang_String_ == IntPtr.Zero)
				id_html_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "html", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// Local reference for the string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// The non-virtual branch looks up the overload by its full signature so that the
				// String form runs, not the getter.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_html_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "html", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind id().
		/// </summary>
		static Delegate cb_id;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Id.
		/// </summary>
		static Delegate GetIdHandler ()
		{
			if (cb_id == null)
				cb_id = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Id);
			return cb_id;
		}

		/// <summary>
		/// Returns the string from the C# Id to Java.
		/// </summary>
		static IntPtr n_Id (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of id(), which returns a String.
		/// </summary>
		static IntPtr id_id;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='id' and count(parameter)=0]"
		[Register ("id", "()Ljava/lang/String;", "GetIdHandler")]
		public virtual string Id ()
		{
			// Looked up once.
			if (id_id == IntPtr.Zero)
				id_id = JNIEnv.GetMethodID (class_ref, "id", "()Ljava/lang/String;");
			try {
				// Converts the result to a C# string and deletes the Java local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_id), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "id", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind insertChildren(int, Collection).
		/// </summary>
		static Delegate cb_insertChildren_ILjava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on InsertChildren. The delegate type carries
		/// an int and a collection reference.
		/// </summary>
		static Delegate GetInsertChildren_ILjava_util_Collection_Handler ()
		{
			if (cb_insertChildren_ILjava_util_Collection_ == null)
				cb_insertChildren_ILjava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_InsertChildren_ILjava_util_Collection_);
			return cb_insertChildren_ILjava_util_Collection_;
		}

		/// <summary>
		/// The index arrives as an int, and the Java Collection is wrapped as
		/// ICollection&lt;Node&gt; without taking ownership; the C# result goes back as a local
		/// reference.
		/// </summary>
		static IntPtr n_InsertChildren_ILjava_util_Collection_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the incoming collection reference with the Java frame.
			global::System.Collections.Generic.ICollection<global::Org.Jsoup.Nodes.Node> p1 = JavaCollection<global::Org.Jsoup.Nodes.Node>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InsertChildren (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of insertChildren(int, Collection), which returns an Element.
		/// </summary>
		static IntPtr id_insertChildren_ILjava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='insertChildren' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.Collection']]"
		[Register ("insertChildren", "(ILjava/util/Collection;)Lorg/jsoup/nodes/Element;", "GetInsertChildren_ILjava_util_Collection_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element InsertChildren (int p0, global::System.Collections.Generic.ICollection<global::Org.Jsoup.Nodes.Node> p1)
		{
			// Resolved on the first call.
			if (id_insertChildren_ILjava_util_Collection_ == IntPtr.Zero)
				id_insertChildren_ILjava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "insertChildren", "(ILjava/util/Collection;)Lorg/jsoup/nodes/Element;");
			// Converts the C# collection of nodes into a Java Collection local reference, which
			// the finally block deletes.
			IntPtr native_p1 = JavaCollection<global::Org.Jsoup.Nodes.Node>.ToLocalJniHandle (p1);
			try {
				// Two slots in signature order. Example: InsertChildren(0, nodes) puts 0 in slot 0
				// and the collection reference in slot 1. The index is not checked here.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The collection reference takes the second slot, after the int.
				__args [1] = new JValue (native_p1);
				global::Org.Jsoup.Nodes.Element __ret;
				// Chooses virtual or non-virtual dispatch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_insertChildren_ILjava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insertChildren", "(ILjava/util/Collection;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the collection reference. The int argument needed no cleanup.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the delegate behind lastElementSibling().
		/// </summary>
		static Delegate cb_lastElementSibling;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on LastElementSibling.
		/// </summary>
		static Delegate GetLastElementSiblingHandler ()
		{
			if (cb_lastElementSibling == null)
				cb_lastElementSibling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LastElementSibling);
			return cb_lastElementSibling;
		}

		/// <summary>
		/// Returns the element from LastElementSibling to Java as a local reference.
		/// </summary>
		static IntPtr n_LastElementSibling (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastElementSibling ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of lastElementSibling(), which returns an Element.
		/// </summary>
		static IntPtr id_lastElementSibling;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='lastElementSibling' and count(parameter)=0]"
		[Register ("lastElementSibling", "()Lorg/jsoup/nodes/Element;", "GetLastElementSiblingHandler")]
		public virtual global::Org.Jsoup.Nodes.Element LastElementSibling ()
		{
			// Looked up once.
			if (id_lastElementSibling == IntPtr.Zero)
				id_lastElementSibling = JNIEnv.GetMethodID (class_ref, "lastElementSibling", "()Lorg/jsoup/nodes/Element;");
			try {
				// The result is wrapped by GetObject, and a null Java result comes back as null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod (Handle, id_lastElementSibling), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lastElementSibling", "()Lorg/jsoup/nodes/Element;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind nextElementSibling().
		/// </summary>
		static Delegate cb_nextElementSibling;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on NextElementSibling.
		/// </summary>
		static Delegate GetNextElementSiblingHandler ()
		{
			if (cb_nextElementSibling == null)
				cb_nextElementSibling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextElementSibling);
			return cb_nextElementSibling;
		}

		/// <summary>
		/// Forwards Java's call to the C# NextElementSibling, which a subclass may override.
		/// </summary>
		static IntPtr n_NextElementSibling (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextElementSibling ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of nextElementSibling(), which returns an Element.
		/// </summary>
		static IntPtr id_nextElementSibling;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='nextElementSibling' and count(parameter)=0]"
		[Register ("nextElementSibling", "()Lorg/jsoup/nodes/Element;", "GetNextElementSiblingHandler")]
		public virtual global::Org.Jsoup.Nodes.Element NextElementSibling ()
		{
			// Resolved on the first call.
			if (id_nextElementSibling == IntPtr.Zero)
				id_nextElementSibling = JNIEnv.GetMethodID (class_ref, "nextElementSibling", "()Lorg/jsoup/nodes/Element;");
			try {
				// Virtual call for a plain Element, non-virtual through ThresholdClass for a
				// subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod (Handle, id_nextElementSibling), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextElementSibling", "()Lorg/jsoup/nodes/Element;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind nodeName().
		/// </summary>
		static Delegate cb_nodeName;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on NodeName, which overrides the Node member
		/// in C#.
		/// </summary>
		static Delegate GetNodeNameHandler ()
		{
			if (cb_nodeName == null)
				cb_nodeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NodeName);
			return cb_nodeName;
		}

		/// <summary>
		/// Returns the string from NodeName to Java, so a further override in a C# subclass is what
		/// Java sees.
		/// </summary>
		static IntPtr n_NodeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NodeName ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of nodeName(), resolved against this class rather than Node. NodeName is an
		/// override here, so this wrapper's dispatch is used for Element instances.
		/// </summary>
		static IntPtr id_nodeName;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='nodeName' and count(parameter)=0]"
		[Register ("nodeName", "()Ljava/lang/String;", "GetNodeNameHandler")]
		public override string NodeName ()
		{
			// Looked up once.
			if (id_nodeName == IntPtr.Zero)
				id_nodeName = JNIEnv.GetMethodID (class_ref, "nodeName", "()Ljava/lang/String;");
			try {
				// Converts the returned Java string and releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_nodeName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nodeName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind ownText().
		/// </summary>
		static Delegate cb_ownText;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on OwnText.
		/// </summary>
		static Delegate GetOwnTextHandler ()
		{
			if (cb_ownText == null)
				cb_ownText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OwnText);
			return cb_ownText;
		}

		/// <summary>
		/// Returns the string from the C# OwnText to Java.
		/// </summary>
		static IntPtr n_OwnText (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OwnText ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of ownText(), which returns a String.
		/// </summary>
		static IntPtr id_ownText;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='ownText' and count(parameter)=0]"
		[Register ("ownText", "()Ljava/lang/String;", "GetOwnTextHandler")]
		public virtual string OwnText ()
		{
			// Resolved on the first call.
			if (id_ownText == IntPtr.Zero)
				id_ownText = JNIEnv.GetMethodID (class_ref, "ownText", "()Ljava/lang/String;");
			try {
				// Same threshold check, with the Java string converted and its reference released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_ownText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ownText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of parent(). Parent is not virtual in C#, and its Register attribute names no
		/// connector, so Java cannot route parent() to a C# method. It always makes a virtual JNI
		/// call on the Java object, without the ThresholdType check.
		/// </summary>
		static IntPtr id_parent;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='parent' and count(parameter)=0]"
		[Register ("parent", "()Lorg/jsoup/nodes/Element;", "")]
		public unsafe global::Org.Jsoup.Nodes.Element Parent ()
		{
			// Looked up once against class_ref.
			if (id_parent == IntPtr.Zero)
				id_parent = JNIEnv.GetMethodID (class_ref, "parent", "()Lorg/jsoup/nodes/Element;");
			try {
				// The returned element's local reference is owned by the wrapper from GetObject; a
				// null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod  (Handle, id_parent), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind parents().
		/// </summary>
		static Delegate cb_parents;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Parents.
		/// </summary>
		static Delegate GetParentsHandler ()
		{
			if (cb_parents == null)
				cb_parents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Parents);
			return cb_parents;
		}

		/// <summary>
		/// Returns the Elements from Parents to Java as a local reference.
		/// </summary>
		static IntPtr n_Parents (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Parents ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of parents(), which returns Elements.
		/// </summary>
		static IntPtr id_parents;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='parents' and count(parameter)=0]"
		[Register ("parents", "()Lorg/jsoup/select/Elements;", "GetParentsHandler")]
		public virtual global::Org.Jsoup.Select.Elements Parents ()
		{
			// Resolved on the first call.
			if (id_parents == IntPtr.Zero)
				id_parents = JNIEnv.GetMethodID (class_ref, "parents", "()Lorg/jsoup/select/Elements;");
			try {
				// Virtual or non-virtual call depending on the runtime type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod (Handle, id_parents), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parents", "()Lorg/jsoup/select/Elements;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind prepend(String).
		/// </summary>
		static Delegate cb_prepend_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Prepend.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_Handler ()
		{
			if (cb_prepend_Ljava_lang_String_ == null)
				cb_prepend_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepend_Ljava_lang_String_);
			return cb_prepend_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and returns the element from the C# Prepend.
		/// </summary>
		static IntPtr n_Prepend_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Prepend (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of prepend(String), which returns an Element.
		/// </summary>
		static IntPtr id_prepend_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='prepend' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prepend", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetPrepend_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element Prepend (string p0)
		{
			// Looked up once.
			if (id_prepend_Ljava_lang_String_ == IntPtr.Zero)
				id_prepend_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// Local reference for the string argument, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single string slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// Same dispatch choice as Append.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_prepend_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind prependChild(Node).
		/// </summary>
		static Delegate cb_prependChild_Lorg_jsoup_nodes_Node_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PrependChild.
		/// </summary>
		static Delegate GetPrependChild_Lorg_jsoup_nodes_Node_Handler ()
		{
			if (cb_prependChild_Lorg_jsoup_nodes_Node_ == null)
				cb_prependChild_Lorg_jsoup_nodes_Node_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrependChild_Lorg_jsoup_nodes_Node_);
			return cb_prependChild_Lorg_jsoup_nodes_Node_;
		}

		/// <summary>
		/// Wraps the incoming Node with GetObject without taking its reference and calls the C#
		/// PrependChild.
		/// </summary>
		static IntPtr n_PrependChild_Lorg_jsoup_nodes_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Node p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Node> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrependChild (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of prependChild(Node), which returns an Element.
		/// </summary>
		static IntPtr id_prependChild_Lorg_jsoup_nodes_Node_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='prependChild' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Node']]"
		[Register ("prependChild", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Element;", "GetPrependChild_Lorg_jsoup_nodes_Node_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element PrependChild (global::Org.Jsoup.Nodes.Node p0)
		{
			// Resolved on the first call.
			if (id_prependChild_Lorg_jsoup_nodes_Node_ == IntPtr.Zero)
				id_prependChild_Lorg_jsoup_nodes_Node_ = JNIEnv.GetMethodID (class_ref, "prependChild", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Element;");
			// The Node already has a handle, so there is nothing to release afterwards.
			try {
				JValue* __args = stackalloc JValue [1];
				// Uses the Node wrapper's current handle as the argument.
				__args [0] = new JValue (p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// Chooses virtual or non-virtual dispatch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_prependChild_Lorg_jsoup_nodes_Node_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prependChild", "(Lorg/jsoup/nodes/Node;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapper that owns the result's local reference.
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind prependElement(String).
		/// </summary>
		static Delegate cb_prependElement_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PrependElement.
		/// </summary>
		static Delegate GetPrependElement_Ljava_lang_String_Handler ()
		{
			if (cb_prependElement_Ljava_lang_String_ == null)
				cb_prependElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrependElement_Ljava_lang_String_);
			return cb_prependElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and returns the element from the C# PrependElement.
		/// </summary>
		static IntPtr n_PrependElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrependElement (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of prependElement(String).
		/// </summary>
		static IntPtr id_prependElement_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='prependElement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prependElement", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetPrependElement_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element PrependElement (string p0)
		{
			// Looked up once.
			if (id_prependElement_Ljava_lang_String_ == IntPtr.Zero)
				id_prependElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "prependElement", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// Local reference for the string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// Same threshold check as the other mutators.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_prependElement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prependElement", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind prependText(String).
		/// </summary>
		static Delegate cb_prependText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PrependText.
		/// </summary>
		static Delegate GetPrependText_Ljava_lang_String_Handler ()
		{
			if (cb_prependText_Ljava_lang_String_ == null)
				cb_prependText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrependText_Ljava_lang_String_);
			return cb_prependText_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's prependText to the C# PrependText and returns its element.
		/// </summary>
		static IntPtr n_PrependText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrependText (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of prependText(String).
		/// </summary>
		static IntPtr id_prependText_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='prependText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prependText", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetPrependText_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element PrependText (string p0)
		{
			// Resolved on the first call.
			if (id_prependText_Ljava_lang_String_ == IntPtr.Zero)
				id_prependText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "prependText", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// Local reference for the text argument, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single string slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// Virtual call for a plain Element, non-virtual for a subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_prependText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prependText", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the text reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind previousElementSibling().
		/// </summary>
		static Delegate cb_previousElementSibling;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PreviousElementSibling.
		/// </summary>
		static Delegate GetPreviousElementSiblingHandler ()
		{
			if (cb_previousElementSibling == null)
				cb_previousElementSibling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PreviousElementSibling);
			return cb_previousElementSibling;
		}

		/// <summary>
		/// Returns the element from PreviousElementSibling to Java.
		/// </summary>
		static IntPtr n_PreviousElementSibling (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreviousElementSibling ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of previousElementSibling(), which returns an Element.
		/// </summary>
		static IntPtr id_previousElementSibling;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='previousElementSibling' and count(parameter)=0]"
		[Register ("previousElementSibling", "()Lorg/jsoup/nodes/Element;", "GetPreviousElementSiblingHandler")]
		public virtual global::Org.Jsoup.Nodes.Element PreviousElementSibling ()
		{
			// Looked up once.
			if (id_previousElementSibling == IntPtr.Zero)
				id_previousElementSibling = JNIEnv.GetMethodID (class_ref, "previousElementSibling", "()Lorg/jsoup/nodes/Element;");
			try {
				// The result is wrapped, and a null Java result comes back as null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod (Handle, id_previousElementSibling), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "previousElementSibling", "()Lorg/jsoup/nodes/Element;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind removeClass(String).
		/// </summary>
		static Delegate cb_removeClass_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on RemoveClass.
		/// </summary>
		static Delegate GetRemoveClass_Ljava_lang_String_Handler ()
		{
			if (cb_removeClass_Ljava_lang_String_ == null)
				cb_removeClass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveClass_Ljava_lang_String_);
			return cb_removeClass_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the class name and returns the element from the C# RemoveClass.
		/// </summary>
		static IntPtr n_RemoveClass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveClass (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of removeClass(String).
		/// </summary>
		static IntPtr id_removeClass_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='removeClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeClass", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetRemoveClass_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element RemoveClass (string p0)
		{
			// Resolved on the first call.
			if (id_removeClass_Ljava_lang_String_ == IntPtr.Zero)
				id_removeClass_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeClass", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// Local reference for the class name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// Same dispatch choice as AddClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_removeClass_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeClass", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the class-name reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind select(String).
		/// </summary>
		static Delegate cb_select_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Select.
		/// </summary>
		static Delegate GetSelect_Ljava_lang_String_Handler ()
		{
			if (cb_select_Ljava_lang_String_ == null)
				cb_select_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Select_Ljava_lang_String_);
			return cb_select_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the query string and returns the Elements from the C# Select, which a subclass
		/// may override.
		/// </summary>
		static IntPtr n_Select_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Select (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of select(String), which returns Elements. The query text is passed to Java
		/// unchanged, with no parsing on this side.
		/// </summary>
		static IntPtr id_select_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='select' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("select", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetSelect_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Select (string p0)
		{
			// Looked up once.
			if (id_select_Ljava_lang_String_ == IntPtr.Zero)
				id_select_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "select", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Local reference for the query string, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single string slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Virtual or non-virtual call depending on the runtime type.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallObjectMethod (Handle, id_select_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "select", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the query string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind siblingElements().
		/// </summary>
		static Delegate cb_siblingElements;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on SiblingElements.
		/// </summary>
		static Delegate GetSiblingElementsHandler ()
		{
			if (cb_siblingElements == null)
				cb_siblingElements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SiblingElements);
			return cb_siblingElements;
		}

		/// <summary>
		/// Returns the Elements from SiblingElements to Java.
		/// </summary>
		static IntPtr n_SiblingElements (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SiblingElements ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of siblingElements(), which returns Elements.
		/// </summary>
		static IntPtr id_siblingElements;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='siblingElements' and count(parameter)=0]"
		[Register ("siblingElements", "()Lorg/jsoup/select/Elements;", "GetSiblingElementsHandler")]
		public virtual global::Org.Jsoup.Select.Elements SiblingElements ()
		{
			// Resolved on the first call.
			if (id_siblingElements == IntPtr.Zero)
				id_siblingElements = JNIEnv.GetMethodID (class_ref, "siblingElements", "()Lorg/jsoup/select/Elements;");
			try {
				// Same threshold check, with the result wrapped by GetObject.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod (Handle, id_siblingElements), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "siblingElements", "()Lorg/jsoup/select/Elements;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind tag().
		/// </summary>
		static Delegate cb_tag;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Tag.
		/// </summary>
		static Delegate GetTagHandler ()
		{
			if (cb_tag == null)
				cb_tag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Tag);
			return cb_tag;
		}

		/// <summary>
		/// Returns the Tag object from the C# Tag method to Java as a local reference.
		/// </summary>
		static IntPtr n_Tag (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Tag ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of tag(), which returns a Tag.
		/// </summary>
		static IntPtr id_tag;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='tag' and count(parameter)=0]"
		[Register ("tag", "()Lorg/jsoup/parser/Tag;", "GetTagHandler")]
		public virtual global::Org.Jsoup.Parser.Tag Tag ()
		{
			// Looked up once.
			if (id_tag == IntPtr.Zero)
				id_tag = JNIEnv.GetMethodID (class_ref, "tag", "()Lorg/jsoup/parser/Tag;");
			try {
				// The returned Tag is wrapped, and its local reference is taken over.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (JNIEnv.CallObjectMethod (Handle, id_tag), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tag", "()Lorg/jsoup/parser/Tag;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind the no-argument tagName().
		/// </summary>
		static Delegate cb_tagName;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on TagName().
		/// </summary>
		static Delegate GetTagNameHandler ()
		{
			if (cb_tagName == null)
				cb_tagName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TagName);
			return cb_tagName;
		}

		/// <summary>
		/// Returns the string from TagName() to Java as a new string reference.
		/// </summary>
		static IntPtr n_TagName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TagName ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of tagName() returning a String, distinct from the ID of the String-taking
		/// overload.
		/// </summary>
		static IntPtr id_tagName;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='tagName' and count(parameter)=0]"
		[Register ("tagName", "()Ljava/lang/String;", "GetTagNameHandler")]
		public virtual string TagName ()
		{
			// Resolved on the first call.
			if (id_tagName == IntPtr.Zero)
				id_tagName = JNIEnv.GetMethodID (class_ref, "tagName", "()Ljava/lang/String;");
			try {
				// Converts the result and releases its Java local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_tagName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tagName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind tagName(String).
		/// </summary>
		static Delegate cb_tagName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on TagName(string).
		/// </summary>
		static Delegate GetTagName_Ljava_lang_String_Handler ()
		{
			if (cb_tagName_Ljava_lang_String_ == null)
				cb_tagName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TagName_Ljava_lang_String_);
			return cb_tagName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the new name string and returns the element from the C# overload.
		/// </summary>
		static IntPtr n_TagName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TagName (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of tagName(String), which returns an Element.
		/// </summary>
		static IntPtr id_tagName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='tagName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("tagName", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetTagName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element TagName (string p0)
		{
			// Looked up once.
			if (id_tagName_Ljava_lang_String_ == IntPtr.Zero)
				id_tagName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "tagName", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// Local reference for the name argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// The non-virtual branch resolves the String overload by its full signature.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_tagName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tagName", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the name reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind the no-argument text().
		/// </summary>
		static Delegate cb_text;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Text().
		/// </summary>
		static Delegate GetTextHandler ()
		{
			if (cb_text == null)
				cb_text = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Text);
			return cb_text;
		}

		/// <summary>
		/// Returns the string from Text() to Java.
		/// </summary>
		static IntPtr n_Text (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Text ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of text() returning a String, separate from the overload that takes a String.
		/// </summary>
		static IntPtr id_text;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='text' and count(parameter)=0]"
		[Register ("text", "()Ljava/lang/String;", "GetTextHandler")]
		public virtual string Text ()
		{
			// Resolved on the first call.
			if (id_text == IntPtr.Zero)
				id_text = JNIEnv.GetMethodID (class_ref, "text", "()Ljava/lang/String;");
			try {
				// Converts the returned string and releases its reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_text), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "text", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind text(String).
		/// </summary>
		static Delegate cb_text_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Text(string).
		/// </summary>
		static Delegate GetText_Ljava_lang_String_Handler ()
		{
			if (cb_text_Ljava_lang_String_ == null)
				cb_text_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Text_Ljava_lang_String_);
			return cb_text_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and returns the element from the C# overload.
		/// </summary>
		static IntPtr n_Text_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Text (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of text(String), which returns an Element.
		/// </summary>
		static IntPtr id_text_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='text' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("text", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetText_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element Text (string p0)
		{
			// Looked up once.
			if (id_text_Ljava_lang_String_ == IntPtr.Zero)
				id_text_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "text", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// Local reference for the text argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single string slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// Same threshold check, aimed at the String overload.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_text_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "text", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the text reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind textNodes().
		/// </summary>
		static Delegate cb_textNodes;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on TextNodes.
		/// </summary>
		static Delegate GetTextNodesHandler ()
		{
			if (cb_textNodes == null)
				cb_textNodes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TextNodes);
			return cb_textNodes;
		}

		/// <summary>
		/// Converts the C# list of TextNode into a Java List reference through JavaList for the
		/// caller.
		/// </summary>
		static IntPtr n_TextNodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Org.Jsoup.Nodes.TextNode>.ToLocalJniHandle (__this.TextNodes ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of textNodes(), which returns a java.util.List.
		/// </summary>
		static IntPtr id_textNodes;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='textNodes' and count(parameter)=0]"
		[Register ("textNodes", "()Ljava/util/List;", "GetTextNodesHandler")]
		public virtual global::System.Collections.Generic.IList<global::Org.Jsoup.Nodes.TextNode> TextNodes ()
		{
			// Resolved on the first call.
			if (id_textNodes == IntPtr.Zero)
				id_textNodes = JNIEnv.GetMethodID (class_ref, "textNodes", "()Ljava/util/List;");
			try {
				// The Java List is wrapped as an IList<TextNode> that takes over the returned
				// reference.
				if (GetType () == ThresholdType)
					return JavaList<global::Org.Jsoup.Nodes.TextNode>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_textNodes), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Org.Jsoup.Nodes.TextNode>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "textNodes", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind toggleClass(String).
		/// </summary>
		static Delegate cb_toggleClass_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on ToggleClass.
		/// </summary>
		static Delegate GetToggleClass_Ljava_lang_String_Handler ()
		{
			if (cb_toggleClass_Ljava_lang_String_ == null)
				cb_toggleClass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToggleClass_Ljava_lang_String_);
			return cb_toggleClass_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the class name and returns the element from the C# ToggleClass.
		/// </summary>
		static IntPtr n_ToggleClass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ToggleClass (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of toggleClass(String).
		/// </summary>
		static IntPtr id_toggleClass_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='toggleClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toggleClass", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetToggleClass_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element ToggleClass (string p0)
		{
			// Looked up once.
			if (id_toggleClass_Ljava_lang_String_ == IntPtr.Zero)
				id_toggleClass_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toggleClass", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// Local reference for the class name, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// Same dispatch choice as AddClass and RemoveClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_toggleClass_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleClass", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the class-name reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the delegate behind the no-argument val().
		/// </summary>
		static Delegate cb_val;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Val().
		/// </summary>
		static Delegate GetValHandler ()
		{
			if (cb_val == null)
				cb_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Val);
			return cb_val;
		}

		/// <summary>
		/// Returns the string from Val() to Java as a new string reference.
		/// </summary>
		static IntPtr n_Val (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Val ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of val() returning a String, kept apart from the overload that takes a String.
		/// </summary>
		static IntPtr id_val;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='val' and count(parameter)=0]"
		[Register ("val", "()Ljava/lang/String;", "GetValHandler")]
		public virtual string Val ()
		{
			// Resolved on the first call.
			if (id_val == IntPtr.Zero)
				id_val = JNIEnv.GetMethodID (class_ref, "val", "()Ljava/lang/String;");
			try {
				// Converts the result and releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_val), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "val", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate behind val(String).
		/// </summary>
		static Delegate cb_val_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Val(string).
		/// </summary>
		static Delegate GetVal_Ljava_lang_String_Handler ()
		{
			if (cb_val_Ljava_lang_String_ == null)
				cb_val_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Val_Ljava_lang_String_);
			return cb_val_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the value argument and returns the element from the C# overload.
		/// </summary>
		static IntPtr n_Val_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.Element __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Val (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of val(String), which returns an Element.
		/// </summary>
		static IntPtr id_val_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Element']/method[@name='val' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("val", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetVal_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element Val (string p0)
		{
			// Looked up once.
			if (id_val_Ljava_lang_String_ == IntPtr.Zero)
				id_val_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "val", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// Local reference for the value string, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single string slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Nodes.Element __ret;
				// The non-virtual branch resolves the String overload by its full signature.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallObjectMethod (Handle, id_val_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element>  (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "val", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the value reference after the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
