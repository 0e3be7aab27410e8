/*
 * Wraps the abstract Java class org.jsoup.parser.TreeBuilder. Its baseUri, currentToken, doc,
 * errors and stack fields are read and written directly through JNI field IDs. Its currentElement,
 * initialiseParse, processStartTag, processEndTag and runParser methods are forwarded to Java.
 * Process is abstract here, so a managed subclass supplies it, and Java reaches that code through
 * the n_Process callback. Every field and method ID is fetched on first use and kept in a static
 * field for later calls. Strings the wrappers pass as arguments or field values are created as
 * local references and deleted in finally blocks after the JNI call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jsoup.Parser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']"
	[global::Android.Runtime.Register ("org/jsoup/parser/TreeBuilder", DoNotGenerateAcw=true)]
	public abstract class TreeBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class once. FindClass stores the handle in java_class_handle and
		/// returns it from there on later reads. Every field and method lookup in this type goes
		/// through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/parser/TreeBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java binding ends. The wrappers compare
		/// GetType() with ThresholdType to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TreeBuilder); }
		}

		/// <summary>
		/// Cached ID of the Java baseUri field, shared by the getter and setter. Whichever of them
		/// runs first fills it.
		/// </summary>
		static IntPtr baseUri_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/field[@name='baseUri']"
		[Register ("baseUri")]
		public string BaseUri {
			get {
				if (baseUri_jfieldId == IntPtr.Zero)
					baseUri_jfieldId = JNIEnv.GetFieldID (class_ref, "baseUri", "Ljava/lang/String;");
				// GetObjectField returns a local reference. TransferLocalRef lets GetString
				// release it once the text is in a managed string.
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, baseUri_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (baseUri_jfieldId == IntPtr.Zero)
					baseUri_jfieldId = JNIEnv.GetFieldID (class_ref, "baseUri", "Ljava/lang/String;");
				// The new Java string is a local reference. The finally block deletes it whether
				// or not SetField throws, so repeated sets do not build up local references. The
				// field keeps its own reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, baseUri_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of currentToken. The Java field type is Token, so the getter wraps it and the
		/// setter passes its handle.
		/// </summary>
		static IntPtr currentToken_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/field[@name='currentToken']"
		[Register ("currentToken")]
		public global::Org.Jsoup.Parser.Token CurrentToken {
			get {
				if (currentToken_jfieldId == IntPtr.Zero)
					currentToken_jfieldId = JNIEnv.GetFieldID (class_ref, "currentToken", "Lorg/jsoup/parser/Token;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, currentToken_jfieldId);
				// GetObject returns a managed Token wrapper and takes over the local reference
				// because of TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Token> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (currentToken_jfieldId == IntPtr.Zero)
					currentToken_jfieldId = JNIEnv.GetFieldID (class_ref, "currentToken", "Lorg/jsoup/parser/Token;");
				// ToLocalJniHandle gives a fresh local reference to the wrapper's Java object. It
				// is deleted below, and deleting it does not clear the field, which holds its own
				// reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, currentToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the doc field, which holds an org.jsoup.nodes.Document and follows the same
		/// get and set pattern as currentToken.
		/// </summary>
		static IntPtr doc_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/field[@name='doc']"
		[Register ("doc")]
		public global::Org.Jsoup.Nodes.Document Doc {
			get {
				if (doc_jfieldId == IntPtr.Zero)
					doc_jfieldId = JNIEnv.GetFieldID (class_ref, "doc", "Lorg/jsoup/nodes/Document;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, doc_jfieldId);
				// Wraps the Java Document in its managed binding type and hands over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (doc_jfieldId == IntPtr.Zero)
					doc_jfieldId = JNIEnv.GetFieldID (class_ref, "doc", "Lorg/jsoup/nodes/Document;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, doc_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the errors field. Its Java type is ParseErrorList, so GetObject wraps the
		/// value as that binding type.
		/// </summary>
		static IntPtr errors_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/field[@name='errors']"
		[Register ("errors")]
		public global::Org.Jsoup.Parser.ParseErrorList Errors {
			get {
				if (errors_jfieldId == IntPtr.Zero)
					errors_jfieldId = JNIEnv.GetFieldID (class_ref, "errors", "Lorg/jsoup/parser/ParseErrorList;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, errors_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.ParseErrorList> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (errors_jfieldId == IntPtr.Zero)
					errors_jfieldId = JNIEnv.GetFieldID (class_ref, "errors", "Lorg/jsoup/parser/ParseErrorList;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, errors_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java field is declared as java.util.ArrayList, while the property exposes a
		/// non-generic IList. JavaList handles the conversion in both directions.
		/// </summary>
		static IntPtr stack_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/field[@name='stack']"
		[Register ("stack")]
		public global::System.Collections.IList Stack {
			get {
				if (stack_jfieldId == IntPtr.Zero)
					stack_jfieldId = JNIEnv.GetFieldID (class_ref, "stack", "Ljava/util/ArrayList;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, stack_jfieldId);
				// JavaList.FromJniHandle wraps the returned list and takes ownership of the local
				// reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (stack_jfieldId == IntPtr.Zero)
					stack_jfieldId = JNIEnv.GetFieldID (class_ref, "stack", "Ljava/util/ArrayList;");
				// JavaList.ToLocalJniHandle produces a local reference for the assigned list. The
				// finally block releases it after SetField.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, stack_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/* Empty Constructor: Used when managed object is created by JNI */
		protected TreeBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. Only the branch that creates a plain
		/// TreeBuilder peer uses it.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public TreeBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this object, construction stops here, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the Java type registered
				// for GetType(). Java calls to overridden methods such as process then reach the
				// managed code.
				if (GetType () != typeof (TreeBuilder)) {
					// SetHandle takes ownership of the local reference from StartCreateInstance.
					// FinishCreateInstance then runs the Java constructor with signature ()V on
					// that object.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The other branch instantiates the Java TreeBuilder class itself through the
				// cached <init> ID.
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
		/// Cached delegate for the Java-to-managed process callback. The handler below creates it
		/// on first request.
		/// </summary>
		static Delegate cb_process_Lorg_jsoup_parser_Token_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on Process. Every
		/// call after the first returns the same delegate.
		/// </summary>
		static Delegate GetProcess_Lorg_jsoup_parser_Token_Handler ()
		{
			if (cb_process_Lorg_jsoup_parser_Token_ == null)
				cb_process_Lorg_jsoup_parser_Token_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Process_Lorg_jsoup_parser_Token_);
			return cb_process_Lorg_jsoup_parser_Token_;
		}

		/// <summary>
		/// Entry point when Java calls process on the peer of a managed subclass. Both references
		/// belong to the Java caller, so they are wrapped with DoNotTransfer. The abstract Process
		/// then dispatches to the subclass implementation.
		/// </summary>
		static bool n_Process_Lorg_jsoup_parser_Token_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Parser.TreeBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.TreeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Parser.Token p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Token> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Process (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/method[@name='process' and count(parameter)=1 and parameter[1][@type='org.jsoup.parser.Token']]"
		[Register ("process", "(Lorg/jsoup/parser/Token;)Z", "GetProcess_Lorg_jsoup_parser_Token_Handler")]
		public abstract bool Process (global::Org.Jsoup.Parser.Token p0);

		/// <summary>
		/// Holds the class handle that FindClass fills in class_ref. It stays zero until the first
		/// lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Cached ID of currentElement, which returns an org.jsoup.nodes.Element.
		/// </summary>
		static IntPtr id_currentElement;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/method[@name='currentElement' and count(parameter)=0]"
		[Register ("currentElement", "()Lorg/jsoup/nodes/Element;", "GetCurrentElementHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element CurrentElement ()
		{
			if (id_currentElement == IntPtr.Zero)
				id_currentElement = JNIEnv.GetMethodID (class_ref, "currentElement", "()Lorg/jsoup/nodes/Element;");
			try {

				// Example: a managed subclass of TreeBuilder calls base.CurrentElement(), so
				// GetType() differs from ThresholdType. The nonvirtual branch then runs Java's
				// TreeBuilder.currentElement instead of dispatching to the subclass's Java
				// override. That override would route back into the managed override and call it
				// again.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod  (Handle, id_currentElement), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "currentElement", "()Lorg/jsoup/nodes/Element;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_currentElement;
#pragma warning disable 0169
		static Delegate GetCurrentElementHandler ()
		{
			if (cb_currentElement == null)
				cb_currentElement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CurrentElement);
			return cb_currentElement;
		}

		/// <summary>
		/// Returns a new local reference to the element so Java receives it as the method's result.
		/// </summary>
		static IntPtr n_CurrentElement (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.TreeBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.TreeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentElement ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of initialiseParse, which takes two strings and a ParseErrorList and returns
		/// nothing.
		/// </summary>
		static IntPtr id_initialiseParse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_ParseErrorList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/method[@name='initialiseParse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.jsoup.parser.ParseErrorList']]"
		[Register ("initialiseParse", "(Ljava/lang/String;Ljava/lang/String;Lorg/jsoup/parser/ParseErrorList;)V", "GetInitialiseParse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_ParseErrorList_Handler")]
		public virtual unsafe void InitialiseParse (string p0, string p1, global::Org.Jsoup.Parser.ParseErrorList p2)
		{
			if (id_initialiseParse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_ParseErrorList_ == IntPtr.Zero)
				id_initialiseParse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_ParseErrorList_ = JNIEnv.GetMethodID (class_ref, "initialiseParse", "(Ljava/lang/String;Ljava/lang/String;Lorg/jsoup/parser/ParseErrorList;)V");
			// Both strings become local references before the try block, and the finally block
			// deletes them after the call. p2 is passed through its existing handle, so it needs
			// no cleanup here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments are packed into stack memory in the Java parameter order: the two
				// strings, then the error list.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initialiseParse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_ParseErrorList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialiseParse", "(Ljava/lang/String;Ljava/lang/String;Lorg/jsoup/parser/ParseErrorList;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_initialiseParse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_ParseErrorList_;
#pragma warning disable 0169
		static Delegate GetInitialiseParse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_ParseErrorList_Handler ()
		{
			if (cb_initialiseParse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_ParseErrorList_ == null)
				cb_initialiseParse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_ParseErrorList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InitialiseParse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_ParseErrorList_);
			return cb_initialiseParse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_ParseErrorList_;
		}

		/// <summary>
		/// Converts the Java strings to managed strings without taking their references and wraps
		/// the error list. It then calls the virtual InitialiseParse so that a subclass override
		/// runs.
		/// </summary>
		static void n_InitialiseParse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_ParseErrorList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Jsoup.Parser.TreeBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.TreeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Parser.ParseErrorList p2 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.ParseErrorList> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.InitialiseParse (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of processEndTag, which takes one string and returns a boolean.
		/// </summary>
		static IntPtr id_processEndTag_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/method[@name='processEndTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("processEndTag", "(Ljava/lang/String;)Z", "GetProcessEndTag_Ljava_lang_String_Handler")]
		public virtual unsafe bool ProcessEndTag (string p0)
		{
			if (id_processEndTag_Ljava_lang_String_ == IntPtr.Zero)
				id_processEndTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processEndTag", "(Ljava/lang/String;)Z");
			// p0 becomes a Java string for the call. The method returns the boolean Java reports,
			// and the finally block deletes the string reference even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_processEndTag_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processEndTag", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_processEndTag_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProcessEndTag_Ljava_lang_String_Handler ()
		{
			if (cb_processEndTag_Ljava_lang_String_ == null)
				cb_processEndTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ProcessEndTag_Ljava_lang_String_);
			return cb_processEndTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Hands the tag name from Java to the virtual ProcessEndTag and returns its boolean as the
		/// JNI result.
		/// </summary>
		static bool n_ProcessEndTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Parser.TreeBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.TreeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ProcessEndTag (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The two ProcessStartTag overloads map to different Java signatures. Each therefore keeps
		/// its own cached method ID and its own callback delegate.
		/// </summary>
		static IntPtr id_processStartTag_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/method[@name='processStartTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("processStartTag", "(Ljava/lang/String;)Z", "GetProcessStartTag_Ljava_lang_String_Handler")]
		public virtual unsafe bool ProcessStartTag (string p0)
		{
			if (id_processStartTag_Ljava_lang_String_ == IntPtr.Zero)
				id_processStartTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processStartTag", "(Ljava/lang/String;)Z");
			// The string reference is freed in finally. This overload passes only the name, while
			// the one below also takes Attributes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_processStartTag_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processStartTag", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_processStartTag_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProcessStartTag_Ljava_lang_String_Handler ()
		{
			if (cb_processStartTag_Ljava_lang_String_ == null)
				cb_processStartTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ProcessStartTag_Ljava_lang_String_);
			return cb_processStartTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Calls the one-argument ProcessStartTag overload virtually, so a subclass override of
		/// that overload handles the call from Java.
		/// </summary>
		static bool n_ProcessStartTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Parser.TreeBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.TreeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ProcessStartTag (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the two-argument processStartTag, which takes a name and an
		/// org.jsoup.nodes.Attributes.
		/// </summary>
		static IntPtr id_processStartTag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/method[@name='processStartTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.jsoup.nodes.Attributes']]"
		[Register ("processStartTag", "(Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)Z", "GetProcessStartTag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_Handler")]
		public virtual unsafe bool ProcessStartTag (string p0, global::Org.Jsoup.Nodes.Attributes p1)
		{
			if (id_processStartTag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_ == IntPtr.Zero)
				id_processStartTag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_ = JNIEnv.GetMethodID (class_ref, "processStartTag", "(Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is passed through its own handle. Only the string p0 is a new local reference
				// that must be freed.
				__args [1] = new JValue (p1);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_processStartTag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processStartTag", "(Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_processStartTag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_;
#pragma warning disable 0169
		static Delegate GetProcessStartTag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_Handler ()
		{
			if (cb_processStartTag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_ == null)
				cb_processStartTag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ProcessStartTag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_);
			return cb_processStartTag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_;
		}

		/// <summary>
		/// Wraps both the tag name and the Attributes object without taking their references, then
		/// calls the two-argument overload.
		/// </summary>
		static bool n_ProcessStartTag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Parser.TreeBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.TreeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Attributes p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Attributes> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ProcessStartTag (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of runParser, which takes no arguments and returns nothing.
		/// </summary>
		static IntPtr id_runParser;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='TreeBuilder']/method[@name='runParser' and count(parameter)=0]"
		[Register ("runParser", "()V", "GetRunParserHandler")]
		public virtual unsafe void RunParser ()
		{
			if (id_runParser == IntPtr.Zero)
				id_runParser = JNIEnv.GetMethodID (class_ref, "runParser", "()V");
			try {

				// The same virtual or nonvirtual choice as in CurrentElement, so a subclass
				// calling base.RunParser() reaches Java's TreeBuilder.runParser.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_runParser);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "runParser", "()V"));
			} finally {
			}
		}

		static Delegate cb_runParser;
#pragma warning disable 0169
		static Delegate GetRunParserHandler ()
		{
			if (cb_runParser == null)
				cb_runParser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RunParser);
			return cb_runParser;
		}

		/// <summary>
		/// Java calls this when runParser is invoked on a managed subclass's peer. It forwards to
		/// the virtual RunParser.
		/// </summary>
		static void n_RunParser (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.TreeBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.TreeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RunParser ();
		}
#pragma warning restore 0169

	}
}
