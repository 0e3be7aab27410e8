/*
 * Exposes the Java class org.jsoup.parser.Parser to managed code through JNI. Static members look
 * up the Java class and a method ID once, turn managed string arguments into Java string local
 * references, call the static Java method, wrap the returned object, list or string, and delete
 * the string references in a finally block. Instance members follow the same steps through the
 * object's Handle, choosing a virtual or non-virtual JNI call by comparing the runtime type with
 * ThresholdType. Each overridable member also has a cached delegate and an n_ method, so Java
 * calls can reach a managed override in a subclass. The class handle, method IDs and delegates are
 * all cached in static fields on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jsoup.Parser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']"
	[global::Android.Runtime.Register ("org/jsoup/parser/Parser", DoNotGenerateAcw=true)]
	public class Parser : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused afterwards, so the class
		/// lookup happens once rather than on every call.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every static call and every method ID lookup in this class goes through this property,
		/// so the Java class is resolved on first use of any member, not when the type loads.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/jsoup/parser/Parser", ref java_class_handle);
			}
		}

		/// <summary>
		/// Instance members send non-virtual calls to this class whenever the object is a managed
		/// subclass; see the GetType() checks below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// A managed subclass has a different GetType(), which is what routes its calls down the
		/// non-virtual branch of each instance member.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return typeof (Parser);
			}
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over the JNI reference or leaves it with the caller.
		/// </summary>
		protected Parser (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID, looked up only when a plain Parser is first constructed and reused after
		/// that.
		/// </summary>
		static IntPtr id_ctor_Lorg_jsoup_parser_TreeBuilder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/constructor[@name='Parser' and count(parameter)=1 and parameter[1][@type='org.jsoup.parser.TreeBuilder']]"
		[Register (".ctor", "(Lorg/jsoup/parser/TreeBuilder;)V", "")]
		public unsafe Parser (global::Org.Jsoup.Parser.TreeBuilder p0)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java object exists, so creating a second
			// one here would leave the wrapper bound to the wrong object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument array on the stack, valid only for this call; p0 is passed by
				// its existing handle, so no local reference is created that would need deleting.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs its own Java counterpart class, so it is created from
				// its type rather than from the cached Parser constructor ID.
				if (GetType () != typeof (Parser)) {
					// Creation is split in two: StartCreateInstance allocates the Java object and
					// SetHandle binds it to this wrapper before FinishCreateInstance runs the Java
					// constructor, so the managed peer already exists if that constructor calls
					// back into managed code.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jsoup/parser/TreeBuilder;)V", __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jsoup/parser/TreeBuilder;)V", __args);
					// Returning here stops the Parser-only path below from creating a second Java
					// object.
					return;
				}

				// A zero ID means it has not been looked up yet.
				if (id_ctor_Lorg_jsoup_parser_TreeBuilder_ == IntPtr.Zero)
					id_ctor_Lorg_jsoup_parser_TreeBuilder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jsoup/parser/TreeBuilder;)V");
				// The same two-step creation as above, but for a plain Parser it uses class_ref
				// and the cached constructor ID.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jsoup_parser_TreeBuilder_, __args),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jsoup_parser_TreeBuilder_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached getErrors callback delegate; it is built once and handed to the runtime when a
		/// managed subclass registers its overrides.
		/// </summary>
		static Delegate cb_getErrors;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Errors; the runtime finds it by that name, so nothing
		/// in this class calls it directly.
		/// </summary>
		static Delegate GetGetErrorsHandler ()
		{
			if (cb_getErrors == null)
				cb_getErrors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrors);
			return cb_getErrors;
		}

		/// <summary>
		/// Runs when Java calls getErrors on an object backed by a managed subclass: it finds the
		/// managed peer without taking over the incoming handle and then reads the possibly
		/// overridden Errors.
		/// </summary>
		static IntPtr n_GetErrors (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Parser __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is turned back into a Java list handle, and the Java caller
			// receives it as a local reference.
			return global::Android.Runtime.JavaList<global::Org.Jsoup.Parser.ParseError>.ToLocalJniHandle (__this.Errors);
		}
#pragma warning restore 0169

		static IntPtr id_getErrors;
		/// <summary>
		/// Each read calls the Java getErrors method and wraps the returned java.util.List as an
		/// IList of ParseError.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jsoup.Parser.ParseError> Errors {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='getErrors' and count(parameter)=0]"
			[Register ("getErrors", "()Ljava/util/List;", "GetGetErrorsHandler")]
			get {
				// The ID is cached for the virtual path only; the non-virtual branch below looks
				// its ID up on every call.
				if (id_getErrors == IntPtr.Zero)
					id_getErrors = JNIEnv.GetMethodID (class_ref, "getErrors", "()Ljava/util/List;");
				try {

					// A plain Parser uses an ordinary virtual call. A subclass calls the Java
					// implementation non-virtually on ThresholdClass, because a virtual call would
					// dispatch to the subclass's Java override, lead back into the managed
					// override and could recurse without end if that override calls base.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Org.Jsoup.Parser.ParseError>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getErrors), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Org.Jsoup.Parser.ParseError>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrors", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached isTrackErrors callback delegate, built on first request by
		/// GetIsTrackErrorsHandler.
		/// </summary>
		static Delegate cb_isTrackErrors;
#pragma warning disable 0169
		static Delegate GetIsTrackErrorsHandler ()
		{
			if (cb_isTrackErrors == null)
				cb_isTrackErrors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTrackErrors);
			return cb_isTrackErrors;
		}

		/// <summary>
		/// Same callback pattern as n_GetErrors, but the bool result maps straight to a JNI
		/// boolean, so no handle conversion is needed.
		/// </summary>
		static bool n_IsTrackErrors (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Parser __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTrackErrors;
		}
#pragma warning restore 0169

		static IntPtr id_isTrackErrors;
		/// <summary>
		/// Reads isTrackErrors from the Java object; it uses the same virtual or non-virtual split
		/// as Errors.
		/// </summary>
		public virtual unsafe bool IsTrackErrors {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='isTrackErrors' and count(parameter)=0]"
			[Register ("isTrackErrors", "()Z", "GetIsTrackErrorsHandler")]
			get {
				if (id_isTrackErrors == IntPtr.Zero)
					id_isTrackErrors = JNIEnv.GetMethodID (class_ref, "isTrackErrors", "()Z");
				try {

					// No reference is returned, so the result needs no wrapping or cleanup.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isTrackErrors);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTrackErrors", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached getTreeBuilder callback delegate, created once by GetGetTreeBuilderHandler.
		/// </summary>
		static Delegate cb_getTreeBuilder;
#pragma warning disable 0169
		static Delegate GetGetTreeBuilderHandler ()
		{
			if (cb_getTreeBuilder == null)
				cb_getTreeBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTreeBuilder);
			return cb_getTreeBuilder;
		}

		static IntPtr n_GetTreeBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Parser __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The tree builder from the managed getter, possibly an override, goes back to Java as
			// a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.TreeBuilder);
		}
#pragma warning restore 0169

		static IntPtr id_getTreeBuilder;
		/// <summary>
		/// GetObject wraps the returned Java object and, with TransferLocalRef, takes over the
		/// returned local reference.
		/// </summary>
		public virtual unsafe global::Org.Jsoup.Parser.TreeBuilder TreeBuilder {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='getTreeBuilder' and count(parameter)=0]"
			[Register ("getTreeBuilder", "()Lorg/jsoup/parser/TreeBuilder;", "GetGetTreeBuilderHandler")]
			get {
				if (id_getTreeBuilder == IntPtr.Zero)
					id_getTreeBuilder = JNIEnv.GetMethodID (class_ref, "getTreeBuilder", "()Lorg/jsoup/parser/TreeBuilder;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.TreeBuilder> (JNIEnv.CallObjectMethod  (Handle, id_getTreeBuilder), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.TreeBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTreeBuilder", "()Lorg/jsoup/parser/TreeBuilder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The factory is static, so there is no callback delegate, and the Register connector is
		/// empty.
		/// </summary>
		static IntPtr id_htmlParser;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='htmlParser' and count(parameter)=0]"
		[Register ("htmlParser", "()Lorg/jsoup/parser/Parser;", "")]
		public static unsafe global::Org.Jsoup.Parser.Parser HtmlParser ()
		{
			if (id_htmlParser == IntPtr.Zero)
				id_htmlParser = JNIEnv.GetStaticMethodID (class_ref, "htmlParser", "()Lorg/jsoup/parser/Parser;");
			try {
				// The wrapper takes over the returned local reference, so no DeleteLocalRef is
				// needed for results here or in the other static calls.
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (JNIEnv.CallStaticObjectMethod  (class_ref, id_htmlParser), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID shared by every call of Parse.
		/// </summary>
		static IntPtr id_parse_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("parse", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document Parse (string p0, string p1)
		{
			if (id_parse_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;");
			// Each managed string becomes a Java string local reference. These must be deleted in
			// finally because a thread that stays in managed code keeps them alive, and the JNI
			// local reference table is limited.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The result is wrapped before the finally block runs, so freeing the argument
				// strings cannot affect the returned Document.
				global::Org.Jsoup.Nodes.Document __ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even when the Java call throws, so a failed call still releases both string
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached static method ID for parseBodyFragment; it has the same signature and steps as
		/// Parse.
		/// </summary>
		static IntPtr id_parseBodyFragment_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='parseBodyFragment' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("parseBodyFragment", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document ParseBodyFragment (string p0, string p1)
		{
			if (id_parseBodyFragment_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_parseBodyFragment_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseBodyFragment", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;");
			// Two temporary Java strings, freed in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The wrapper takes over the returned local reference of the Document.
				global::Org.Jsoup.Nodes.Document __ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseBodyFragment_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached static method ID for parseBodyFragmentRelaxed; the call follows the same pattern
		/// as Parse.
		/// </summary>
		static IntPtr id_parseBodyFragmentRelaxed_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='parseBodyFragmentRelaxed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("parseBodyFragmentRelaxed", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document ParseBodyFragmentRelaxed (string p0, string p1)
		{
			if (id_parseBodyFragmentRelaxed_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_parseBodyFragmentRelaxed_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseBodyFragmentRelaxed", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The Java call runs through class_ref, so no instance is needed.
				global::Org.Jsoup.Nodes.Document __ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseBodyFragmentRelaxed_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both argument references are released whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the three-argument parseFragment, whose Java result is a java.util.List
		/// rather than a Document.
		/// </summary>
		static IntPtr id_parseFragment_Ljava_lang_String_Lorg_jsoup_nodes_Element_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='parseFragment' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.jsoup.nodes.Element'] and parameter[3][@type='java.lang.String']]"
		[Register ("parseFragment", "(Ljava/lang/String;Lorg/jsoup/nodes/Element;Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Org.Jsoup.Nodes.Node> ParseFragment (string p0, global::Org.Jsoup.Nodes.Element p1, string p2)
		{
			if (id_parseFragment_Ljava_lang_String_Lorg_jsoup_nodes_Element_Ljava_lang_String_ == IntPtr.Zero)
				id_parseFragment_Ljava_lang_String_Lorg_jsoup_nodes_Element_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseFragment", "(Ljava/lang/String;Lorg/jsoup/nodes/Element;Ljava/lang/String;)Ljava/util/List;");
			// Only the two string arguments need temporary references; the Element argument
			// already has a handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// p1 is passed by its existing handle and stays owned by the caller, which is why
				// the finally block deletes only native_p0 and native_p2.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// JavaList wraps the returned java.util.List as an IList of Node and takes over
				// its local reference.
				global::System.Collections.Generic.IList<global::Org.Jsoup.Nodes.Node> __ret = global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.Node>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseFragment_Ljava_lang_String_Lorg_jsoup_nodes_Element_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached parseInput callback delegate: it takes the JNI environment, the object and two
		/// string handles, and returns one handle.
		/// </summary>
		static Delegate cb_parseInput_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseInput_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_parseInput_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_parseInput_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseInput_Ljava_lang_String_Ljava_lang_String_);
			return cb_parseInput_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles parseInput calls from Java when a managed subclass overrides ParseInput.
		/// </summary>
		static IntPtr n_ParseInput_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Parser.Parser __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the string references belong to the Java caller and must not
			// be freed here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Document from the managed, possibly overridden ParseInput goes back to Java as a
			// new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseInput (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The ID is cached for the virtual path; the subclass path looks up its own ID on each
		/// call.
		/// </summary>
		static IntPtr id_parseInput_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='parseInput' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("parseInput", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;", "GetParseInput_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Document ParseInput (string p0, string p1)
		{
			if (id_parseInput_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_parseInput_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseInput", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;");
			// Temporary Java strings for the two arguments; both are deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);

				// Both branches use the same argument array; only the dispatch differs, as
				// explained for Errors.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallObjectMethod  (Handle, id_parseInput_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseInput", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs after either branch and also when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached static method ID for parseXmlFragment, which returns a list of nodes.
		/// </summary>
		static IntPtr id_parseXmlFragment_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='parseXmlFragment' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("parseXmlFragment", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Org.Jsoup.Nodes.Node> ParseXmlFragment (string p0, string p1)
		{
			if (id_parseXmlFragment_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_parseXmlFragment_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseXmlFragment", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The returned java.util.List is wrapped as an IList of Node, and JavaList takes
				// over the local reference.
				global::System.Collections.Generic.IList<global::Org.Jsoup.Nodes.Node> __ret = global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.Node>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseXmlFragment_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both temporary string references are freed here, success or failure.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached setTrackErrors callback delegate: it takes an int and returns a Parser handle.
		/// </summary>
		static Delegate cb_setTrackErrors_I;
#pragma warning disable 0169
		static Delegate GetSetTrackErrors_IHandler ()
		{
			if (cb_setTrackErrors_I == null)
				cb_setTrackErrors_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetTrackErrors_I);
			return cb_setTrackErrors_I;
		}

		static IntPtr n_SetTrackErrors_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jsoup.Parser.Parser __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parser returned by the managed SetTrackErrors is handed back as a local
			// reference, so call chaining also works from the Java side.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTrackErrors (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setTrackErrors_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='setTrackErrors' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTrackErrors", "(I)Lorg/jsoup/parser/Parser;", "GetSetTrackErrors_IHandler")]
		public virtual unsafe global::Org.Jsoup.Parser.Parser SetTrackErrors (int p0)
		{
			// Cached for the virtual path only, like the other instance members.
			if (id_setTrackErrors_I == IntPtr.Zero)
				id_setTrackErrors_I = JNIEnv.GetMethodID (class_ref, "setTrackErrors", "(I)Lorg/jsoup/parser/Parser;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int travels by value inside the JValue, so there is no reference to free and
				// the finally block stays empty.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (JNIEnv.CallObjectMethod  (Handle, id_setTrackErrors_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackErrors", "(I)Lorg/jsoup/parser/Parser;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached setTreeBuilder callback delegate, created on first request.
		/// </summary>
		static Delegate cb_setTreeBuilder_Lorg_jsoup_parser_TreeBuilder_;
#pragma warning disable 0169
		static Delegate GetSetTreeBuilder_Lorg_jsoup_parser_TreeBuilder_Handler ()
		{
			if (cb_setTreeBuilder_Lorg_jsoup_parser_TreeBuilder_ == null)
				cb_setTreeBuilder_Lorg_jsoup_parser_TreeBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTreeBuilder_Lorg_jsoup_parser_TreeBuilder_);
			return cb_setTreeBuilder_Lorg_jsoup_parser_TreeBuilder_;
		}

		static IntPtr n_SetTreeBuilder_Lorg_jsoup_parser_TreeBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Parser.Parser __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming tree builder handle belongs to the Java caller, so it is wrapped with
			// DoNotTransfer.
			global::Org.Jsoup.Parser.TreeBuilder p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.TreeBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTreeBuilder (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setTreeBuilder_Lorg_jsoup_parser_TreeBuilder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='setTreeBuilder' and count(parameter)=1 and parameter[1][@type='org.jsoup.parser.TreeBuilder']]"
		[Register ("setTreeBuilder", "(Lorg/jsoup/parser/TreeBuilder;)Lorg/jsoup/parser/Parser;", "GetSetTreeBuilder_Lorg_jsoup_parser_TreeBuilder_Handler")]
		public virtual unsafe global::Org.Jsoup.Parser.Parser SetTreeBuilder (global::Org.Jsoup.Parser.TreeBuilder p0)
		{
			// The ID is looked up once and reused; the subclass branch resolves its own ID every
			// time.
			if (id_setTreeBuilder_Lorg_jsoup_parser_TreeBuilder_ == IntPtr.Zero)
				id_setTreeBuilder_Lorg_jsoup_parser_TreeBuilder_ = JNIEnv.GetMethodID (class_ref, "setTreeBuilder", "(Lorg/jsoup/parser/TreeBuilder;)Lorg/jsoup/parser/Parser;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// p0 is passed by its existing handle, so there is nothing to release after either
				// branch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (JNIEnv.CallObjectMethod  (Handle, id_setTreeBuilder_Lorg_jsoup_parser_TreeBuilder_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTreeBuilder", "(Lorg/jsoup/parser/TreeBuilder;)Lorg/jsoup/parser/Parser;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for unescapeEntities.
		/// </summary>
		static IntPtr id_unescapeEntities_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='unescapeEntities' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("unescapeEntities", "(Ljava/lang/String;Z)Ljava/lang/String;", "")]
		public static unsafe string UnescapeEntities (string p0, bool p1)
		{
			if (id_unescapeEntities_Ljava_lang_String_Z == IntPtr.Zero)
				id_unescapeEntities_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "unescapeEntities", "(Ljava/lang/String;Z)Ljava/lang/String;");
			// Only the string needs a temporary Java reference; the bool p1 goes into the JValue
			// directly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// GetString copies the returned Java string into a managed string and, with
				// TransferLocalRef, frees the returned reference.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_unescapeEntities_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// p0 was the only converted argument, so it is the only reference freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for xmlParser; like HtmlParser, it has no callback because it is
		/// static.
		/// </summary>
		static IntPtr id_xmlParser;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Parser']/method[@name='xmlParser' and count(parameter)=0]"
		[Register ("xmlParser", "()Lorg/jsoup/parser/Parser;", "")]
		public static unsafe global::Org.Jsoup.Parser.Parser XmlParser ()
		{
			if (id_xmlParser == IntPtr.Zero)
				id_xmlParser = JNIEnv.GetStaticMethodID (class_ref, "xmlParser", "()Lorg/jsoup/parser/Parser;");
			try {
				// The wrapper takes over the returned local reference of the new Parser.
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (JNIEnv.CallStaticObjectMethod  (class_ref, id_xmlParser), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
