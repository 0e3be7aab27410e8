/*
 * Gives C# code typed access to jsoup's DocumentType, Entities, FormElement and Node objects that
 * live in the Java VM, by forwarding each call through JNI. Each wrapper resolves its Java class
 * through class_ref and fills its static method and field ID fields on first use, so later calls
 * skip the lookup. Instance calls pick virtual or nonvirtual dispatch by comparing GetType() with
 * ThresholdType, which lets managed subclasses override methods without looping back into
 * themselves. The n_ callbacks and their Get…Handler factories carry calls the other way, from
 * Java into managed overrides. Argument strings are released as local references in finally
 * blocks, and returned references are handed to wrapper objects with TransferLocalRef.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Jsoup.Nodes {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='DocumentType']"
	[global::Android.Runtime.Register ("org/jsoup/nodes/DocumentType", DoNotGenerateAcw=true)]
	public class DocumentType : global::Org.Jsoup.Nodes.Node {
		/// <summary>
		/// Class handle cache that JNIEnv.FindClass fills through its ref argument; it stays zero
		/// until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the inherited class_ref, so the method IDs in this class are resolved against the
		/// DocumentType Java class rather than Node.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/nodes/DocumentType", ref java_class_handle);
			}
		}

		/// <summary>
		/// The instance methods below use this class handle for nonvirtual calls when the runtime
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// A managed subclass inherits this value, so its GetType() differs from it and NodeName
		/// takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DocumentType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of it
		/// (TransferLocalRef) or only borrows it (DoNotTransfer).
		/// </summary>
		protected DocumentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID, looked up on the first direct construction of an exact DocumentType and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='DocumentType']/constructor[@name='DocumentType' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DocumentType (string p0, string p1, string p2, string p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so returning
			// here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference. All four are deleted in the finally
			// block, so none of them outlives the constructor.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			try {
				// The array lives on the stack only for this call; its JValue entries hold the
				// four string references, which must stay valid until FinishCreateInstance
				// returns.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// A managed subclass needs a Java instance of its own generated Java type, so
				// construction goes by the runtime type and the signature instead of the cached
				// DocumentType constructor ID.
				if (GetType () != typeof (DocumentType)) {
					// StartCreateInstance returns a local reference that this peer takes over
					// through TransferLocalRef. The handle is therefore set before
					// FinishCreateInstance runs the Java constructor with the same arguments.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// Zero means the ID has not been looked up yet; once set, it is reused by every
				// later exact DocumentType construction.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Runs on every exit, including the early return for subclasses and any exception
				// thrown by construction.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// The callback delegate is built once by GetNodeNameHandler, and the method ID once by
		/// NodeName.
		/// </summary>
		static Delegate cb_nodeName;
		static IntPtr id_nodeName;

#pragma warning disable 0169
		static Delegate GetNodeNameHandler ()
		{
			if (cb_nodeName == null)
				cb_nodeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NodeName);
			return cb_nodeName;
		}

		/// <summary>
		/// Entry point from Java into managed code. It finds the managed peer for the borrowed Java
		/// this without taking ownership, calls the possibly overridden NodeName, and returns a new
		/// Java string as a local reference.
		/// </summary>
		static IntPtr n_NodeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.DocumentType __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.DocumentType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NodeName ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='DocumentType']/method[@name='nodeName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nodeName", "()Ljava/lang/String;", "GetNodeNameHandler")]
		public override unsafe string NodeName ()
		{
			// Lazy lookup against class_ref; later calls reuse the stored ID.
			if (id_nodeName == IntPtr.Zero)
				id_nodeName = JNIEnv.GetMethodID (class_ref, "nodeName", "()Ljava/lang/String;");
			try {

				// For an exact DocumentType, a normal virtual call is used. When a managed
				// subclass that overrides NodeName calls base, GetType() differs, and the
				// nonvirtual call runs Java's DocumentType.nodeName directly. A virtual call there
				// would dispatch back into the managed override and recurse. The nonvirtual branch
				// looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_nodeName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nodeName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

namespace Org.Jsoup.Nodes {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities']"
	[global::Android.Runtime.Register ("org/jsoup/nodes/Entities", DoNotGenerateAcw=true)]
	public class Entities : global::Java.Lang.Object {
		/// <summary>
		/// Class handle cache for Entities, filled on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// Every static method below passes this handle straight to the JNI call, because
				// no instance is involved.
				return JNIEnv.FindClass ("org/jsoup/nodes/Entities", ref java_class_handle);
			}
		}

		/// <summary>
		/// Entities exposes only static methods here, so no call in this class compares against the
		/// threshold values.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (Entities); }
		}

		/// <summary>
		/// Wraps a Java Entities reference handed in from elsewhere; no public constructor is
		/// exposed.
		/// </summary>
		protected Entities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID, looked up with GetStaticMethodID on the first call.
		/// </summary>
		static IntPtr id_getCharacterByName_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities']/method[@name='getCharacterByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getCharacterByName", "(Ljava/lang/String;)Ljava/lang/Character;", "")]
		public static unsafe global::Java.Lang.Character GetCharacterByName (string p0)
		{
			if (id_getCharacterByName_Ljava_lang_String_ == IntPtr.Zero)
				id_getCharacterByName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getCharacterByName", "(Ljava/lang/String;)Ljava/lang/Character;");
			// The name becomes a local reference that the finally block deletes after the call
			// returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is a wrapper around a Java Character object, not a C# char.
				// TransferLocalRef hands the returned local reference to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCharacterByName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID for isBaseNamedEntity, kept separate from the isNamedEntity one.
		/// </summary>
		static IntPtr id_isBaseNamedEntity_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities']/method[@name='isBaseNamedEntity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isBaseNamedEntity", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsBaseNamedEntity (string p0)
		{
			if (id_isBaseNamedEntity_Ljava_lang_String_ == IntPtr.Zero)
				id_isBaseNamedEntity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isBaseNamedEntity", "(Ljava/lang/String;)Z");
			// Local reference for the name argument, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A JNI boolean comes back as a C# bool, so only the argument string needs
				// releasing.
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isBaseNamedEntity_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID for isNamedEntity, filled on first use.
		/// </summary>
		static IntPtr id_isNamedEntity_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities']/method[@name='isNamedEntity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isNamedEntity", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNamedEntity (string p0)
		{
			if (id_isNamedEntity_Ljava_lang_String_ == IntPtr.Zero)
				id_isNamedEntity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isNamedEntity", "(Ljava/lang/String;)Z");
			// Same argument handling as IsBaseNamedEntity; only the Java method called differs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned bool needs no reference cleanup.
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isNamedEntity_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Wraps a Java enum nested in Entities; its constants are reached through static
		/// properties that read the Java static fields.
		/// </summary>
		[global::Android.Runtime.Register ("org/jsoup/nodes/Entities$CoreCharset", DoNotGenerateAcw=true)]
		public sealed class CoreCharset : global::Java.Lang.Enum {
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested class by its binary name, with the $ separator.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/nodes/Entities$CoreCharset", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CoreCharset); }
			}

			/// <summary>
			/// Instances come from wrapping references returned by Java, as the properties below
			/// do.
			/// </summary>
			internal CoreCharset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static field ID for ascii, looked up once.
			/// </summary>
			static IntPtr ascii_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities$CoreCharset']/field[@name='ascii']"
			[Register ("ascii")]
			public static global::Org.Jsoup.Nodes.Entities.CoreCharset Ascii {
				get  {
					if (ascii_jfieldId == IntPtr.Zero)
						ascii_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ascii", "Lorg/jsoup/nodes/Entities$CoreCharset;");
					// Each read fetches the field from the VM again, costing one JNI call per
					// access; the constant is not cached on the managed side.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ascii_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Entities.CoreCharset> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID for fallback.
			/// </summary>
			static IntPtr fallback_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities$CoreCharset']/field[@name='fallback']"
			[Register ("fallback")]
			public static global::Org.Jsoup.Nodes.Entities.CoreCharset Fallback {
				get  {
					if (fallback_jfieldId == IntPtr.Zero)
						fallback_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "fallback", "Lorg/jsoup/nodes/Entities$CoreCharset;");
					// The returned local reference is handed to the wrapper with TransferLocalRef.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, fallback_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Entities.CoreCharset> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID for utf.
			/// </summary>
			static IntPtr utf_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities$CoreCharset']/field[@name='utf']"
			[Register ("utf")]
			public static global::Org.Jsoup.Nodes.Entities.CoreCharset Utf {
				get  {
					if (utf_jfieldId == IntPtr.Zero)
						utf_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "utf", "Lorg/jsoup/nodes/Entities$CoreCharset;");
					// Read on every access, like the other constants.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, utf_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Entities.CoreCharset> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

		}

		/// <summary>
		/// Second nested enum wrapper, with the same pattern as CoreCharset plus instance and
		/// static methods.
		/// </summary>
		[global::Android.Runtime.Register ("org/jsoup/nodes/Entities$EscapeMode", DoNotGenerateAcw=true)]
		public sealed class EscapeMode : global::Java.Lang.Enum {
			internal static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/nodes/Entities$EscapeMode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (EscapeMode); }
			}

			/// <summary>
			/// Reached only by wrapping existing Java references.
			/// </summary>
			internal EscapeMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static field ID for base, looked up once.
			/// </summary>
			static IntPtr base_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities$EscapeMode']/field[@name='base']"
			[Register ("base")]
			public static global::Org.Jsoup.Nodes.Entities.EscapeMode Base {
				get  {
					if (base_jfieldId == IntPtr.Zero)
						base_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "base", "Lorg/jsoup/nodes/Entities$EscapeMode;");
					// Each property read returns a wrapper for the Java constant held in that
					// field.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, base_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Entities.EscapeMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID for extended.
			/// </summary>
			static IntPtr extended_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities$EscapeMode']/field[@name='extended']"
			[Register ("extended")]
			public static global::Org.Jsoup.Nodes.Entities.EscapeMode Extended {
				get  {
					if (extended_jfieldId == IntPtr.Zero)
						extended_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "extended", "Lorg/jsoup/nodes/Entities$EscapeMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, extended_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Entities.EscapeMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID for xhtml.
			/// </summary>
			static IntPtr xhtml_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities$EscapeMode']/field[@name='xhtml']"
			[Register ("xhtml")]
			public static global::Org.Jsoup.Nodes.Entities.EscapeMode Xhtml {
				get  {
					if (xhtml_jfieldId == IntPtr.Zero)
						xhtml_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "xhtml", "Lorg/jsoup/nodes/Entities$EscapeMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, xhtml_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Entities.EscapeMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// Instance method ID for getMap, shared by all EscapeMode instances.
			/// </summary>
			static IntPtr id_getMap;
			public global::System.Collections.Generic.IDictionary<global::Java.Lang.Character, string> Map {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities$EscapeMode']/method[@name='getMap' and count(parameter)=0]"
				[Register ("getMap", "()Ljava/util/Map;", "GetGetMapHandler")]
				get {
					// There is no ThresholdType check here: EscapeMode is sealed, so GetType()
					// always equals it and a virtual call is enough.
					if (id_getMap == IntPtr.Zero)
						id_getMap = JNIEnv.GetMethodID (class_ref, "getMap", "()Ljava/util/Map;");
					try {
						// FromJniHandle wraps the returned Java Map as an IDictionary keyed by
						// Character wrappers, taking over the local reference.
						return global::Android.Runtime.JavaDictionary<global::Java.Lang.Character, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMap), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Static method ID for valueOf, filled on first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities$EscapeMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/jsoup/nodes/Entities$EscapeMode;", "")]
			public static unsafe global::Org.Jsoup.Nodes.Entities.EscapeMode ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jsoup/nodes/Entities$EscapeMode;");
				// The constant's name becomes a local reference that the finally block deletes.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Returns a wrapper for the constant that the Java valueOf yields.
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Entities.EscapeMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for values.
			/// </summary>
			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Entities$EscapeMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/jsoup/nodes/Entities$EscapeMode;", "")]
			public static global::Org.Jsoup.Nodes.Entities.EscapeMode[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jsoup/nodes/Entities$EscapeMode;");
				try {
					// GetArray builds a managed array from the returned Java array and wraps each
					// element as EscapeMode. The cast is needed because GetArray returns
					// System.Array.
					return (global::Org.Jsoup.Nodes.Entities.EscapeMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jsoup.Nodes.Entities.EscapeMode));
				} finally {
				}
			}

		}

	}
}

namespace Org.Jsoup.Nodes {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='FormElement']"
	[global::Android.Runtime.Register ("org/jsoup/nodes/FormElement", DoNotGenerateAcw=true)]
	public class FormElement : global::Org.Jsoup.Nodes.Element {
		/// <summary>
		/// Class handle cache for FormElement.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the inherited class_ref, so lookups here resolve FormElement's own methods.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/nodes/FormElement", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// A managed subclass of FormElement gets a different GetType(), which sends its calls down
		/// the nonvirtual branches below.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FormElement); }
		}

		protected FormElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the Tag, String and Attributes signature, cached after the first
		/// exact construction.
		/// </summary>
		static IntPtr id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='FormElement']/constructor[@name='FormElement' and count(parameter)=3 and parameter[1][@type='org.jsoup.parser.Tag'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.jsoup.nodes.Attributes']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/jsoup/parser/Tag;Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V", "")]
		public unsafe FormElement (global::Org.Jsoup.Parser.Tag p0, string p1, global::Org.Jsoup.Nodes.Attributes p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already bound, as in DocumentType's
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs a new local reference; Tag and Attributes are already Java
			// peers, and JValue takes their handles directly.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// A managed subclass is built through its own Java type using the signature
				// string, not through the cached FormElement constructor ID.
				if (GetType () != typeof (FormElement)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/jsoup/parser/Tag;Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/jsoup/parser/Tag;Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_ == IntPtr.Zero)
					id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jsoup/parser/Tag;Ljava/lang/String;Lorg/jsoup/nodes/Attributes;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the handle is set on this peer.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jsoup_parser_Tag_Ljava_lang_String_Lorg_jsoup_nodes_Attributes_, __args);
			} finally {
				// Only p1's reference was created here, so it is the only one deleted; p0 and p2
				// stay with their own wrappers.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback delegate and method ID for addElement.
		/// </summary>
		static Delegate cb_addElement_Lorg_jsoup_nodes_Element_;
		static IntPtr id_addElement_Lorg_jsoup_nodes_Element_;

#pragma warning disable 0169
		/// <summary>
		/// Located by the name given in AddElement's Register attribute.
		/// </summary>
		static Delegate GetAddElement_Lorg_jsoup_nodes_Element_Handler ()
		{
			if (cb_addElement_Lorg_jsoup_nodes_Element_ == null)
				cb_addElement_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddElement_Lorg_jsoup_nodes_Element_);
			return cb_addElement_Lorg_jsoup_nodes_Element_;
		}

		/// <summary>
		/// Entry point from Java. It wraps this and the Element argument as borrowed references,
		/// calls the managed AddElement, and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_AddElement_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.FormElement __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.FormElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddElement (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='FormElement']/method[@name='addElement' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Element']]"
		[global::Android.Runtime.Register ("addElement", "(Lorg/jsoup/nodes/Element;)Lorg/jsoup/nodes/FormElement;", "GetAddElement_Lorg_jsoup_nodes_Element_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.FormElement AddElement (global::Org.Jsoup.Nodes.Element p0)
		{
			// Lazily resolved against FormElement's class handle.
			if (id_addElement_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
				id_addElement_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "addElement", "(Lorg/jsoup/nodes/Element;)Lorg/jsoup/nodes/FormElement;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Uses the same dispatch split as DocumentType.NodeName: subclasses call Java's
				// FormElement.addElement nonvirtually, so a base call from an override does not
				// recurse. The result is wrapped as FormElement.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.FormElement> (JNIEnv.CallObjectMethod  (Handle, id_addElement_Lorg_jsoup_nodes_Element_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.FormElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addElement", "(Lorg/jsoup/nodes/Element;)Lorg/jsoup/nodes/FormElement;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate and method ID for elements.
		/// </summary>
		static Delegate cb_elements;
		static IntPtr id_elements;

#pragma warning disable 0169
		static Delegate GetElementsHandler ()
		{
			if (cb_elements == null)
				cb_elements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Elements);
			return cb_elements;
		}

		/// <summary>
		/// Returns the managed result to Java as a new local reference.
		/// </summary>
		static IntPtr n_Elements (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.FormElement __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.FormElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Elements ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='FormElement']/method[@name='elements' and count(parameter)=0]"
		[global::Android.Runtime.Register ("elements", "()Lorg/jsoup/select/Elements;", "GetElementsHandler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Elements ()
		{
			// Lazy lookup of the elements method ID.
			if (id_elements == IntPtr.Zero)
				id_elements = JNIEnv.GetMethodID (class_ref, "elements", "()Lorg/jsoup/select/Elements;");
			try {

				// The Java result is wrapped as an Elements object, taking over the returned local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_elements), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "elements", "()Lorg/jsoup/select/Elements;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate and method ID for formData.
		/// </summary>
		static Delegate cb_formData;
		static IntPtr id_formData;

#pragma warning disable 0169
		static Delegate GetFormDataHandler ()
		{
			if (cb_formData == null)
				cb_formData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FormData);
			return cb_formData;
		}

		/// <summary>
		/// The managed list from FormData is turned into a Java list reference for the Java caller.
		/// </summary>
		static IntPtr n_FormData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.FormElement __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.FormElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle supplies a local reference that the Java side receives as
			// the method's return value.
			return global::Android.Runtime.JavaList<global::Org.Jsoup.Helper.IKeyVal>.ToLocalJniHandle (__this.FormData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='FormElement']/method[@name='formData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("formData", "()Ljava/util/List;", "GetFormDataHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jsoup.Helper.IKeyVal> FormData ()
		{
			// Lazy lookup of the formData method ID.
			if (id_formData == IntPtr.Zero)
				id_formData = JNIEnv.GetMethodID (class_ref, "formData", "()Ljava/util/List;");
			try {

				// FromJniHandle wraps the returned Java List as IList<IKeyVal>, taking over the
				// local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Org.Jsoup.Helper.IKeyVal>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_formData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Org.Jsoup.Helper.IKeyVal>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "formData", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate and method ID for submit.
		/// </summary>
		static Delegate cb_submit;
		static IntPtr id_submit;

#pragma warning disable 0169
		static Delegate GetSubmitHandler ()
		{
			if (cb_submit == null)
				cb_submit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Submit);
			return cb_submit;
		}

		/// <summary>
		/// Entry point from Java; the IConnection returned by the managed Submit goes back as a
		/// local reference.
		/// </summary>
		static IntPtr n_Submit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.FormElement __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.FormElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Submit ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='FormElement']/method[@name='submit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("submit", "()Lorg/jsoup/Connection;", "GetSubmitHandler")]
		public virtual unsafe global::Org.Jsoup.IConnection Submit ()
		{
			// Lazy lookup of the submit method ID.
			if (id_submit == IntPtr.Zero)
				id_submit = JNIEnv.GetMethodID (class_ref, "submit", "()Lorg/jsoup/Connection;");
			try {

				// The result is typed as the IConnection interface, so GetObject produces a
				// wrapper that implements it over whatever Java object comes back.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.IConnection> (JNIEnv.CallObjectMethod  (Handle, id_submit), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "submit", "()Lorg/jsoup/Connection;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

namespace Org.Jsoup.Nodes {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']"
	[global::Android.Runtime.Register ("org/jsoup/nodes/Node", DoNotGenerateAcw=true)]
	internal class NodeInvoker : global::Org.Jsoup.Nodes.Node {

		/// <summary>
		/// Wraps a Java reference typed as Node, passing the handle and its ownership straight to
		/// the base.
		/// </summary>
		public NodeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// NodeName below always dispatches virtually, so the Java object's own nodeName runs for
		/// whatever Java class it has.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NodeInvoker); }
		}

		/// <summary>
		/// ID cache separate from DocumentType's. class_ref here is inherited from Node, so the ID
		/// is resolved against Node's nodeName.
		/// </summary>
		static IntPtr id_nodeName;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Node']/method[@name='nodeName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nodeName", "()Ljava/lang/String;", "GetNodeNameHandler")]
		public override unsafe string NodeName ()
		{
			if (id_nodeName == IntPtr.Zero)
				id_nodeName = JNIEnv.GetMethodID (class_ref, "nodeName", "()Ljava/lang/String;");
			try {
				// A virtual call reaches the concrete Java implementation. GetString turns the
				// result into a C# string and releases the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_nodeName), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

}
