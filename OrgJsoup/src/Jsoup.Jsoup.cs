/*
 * Exposes the static methods of the Java class org/jsoup/Jsoup to .NET through JNI, one wrapper
 * per Java overload. Every wrapper takes the same path: get the class handle from class_ref, look
 * up the method ID on first use and keep it in that wrapper's own static field, turn .NET strings
 * and streams into Java local references, pack all arguments into a stack-allocated JValue array
 * in Java parameter order, make the static call, and convert the returned reference into a .NET
 * string or wrapper object. Argument references created here are released in finally blocks. The
 * class and method-ID caches are static fields shared by all callers, and they are filled without
 * locking.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jsoup
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup']/class[@name='Jsoup']"
	[global::Android.Runtime.Register ("org/jsoup/Jsoup", DoNotGenerateAcw=true)]
	public class Jsoup : global::Java.Lang.Object
	{
		/// <summary>
		/// Handle to the Java class. It stays zero until the first read of class_ref fills it
		/// through the ref argument, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every wrapper reads this before resolving its method ID and again when making the call.
		/// Passing java_class_handle by ref lets FindClass store its result there, so the class is
		/// not searched for on each call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/Jsoup", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding maps to. ThresholdType
		/// below gives the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Jsoup); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java reference. The transfer argument says how the
		/// wrapper treats ownership of javaReference.
		/// </summary>
		protected Jsoup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID for clean(String, String, Whitelist). Zero means it has not been
		/// looked up yet. Each overload below has its own field like this, because JNI tells
		/// overloads apart only by their signature.
		/// </summary>
		static IntPtr id_clean_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_;
		[Register ("clean", "(Ljava/lang/String;Ljava/lang/String;Lorg/jsoup/safety/Whitelist;)Ljava/lang/String;", "")]
		public static unsafe string Clean (string p0, string p1, global::Org.Jsoup.Safety.Whitelist p2)
		{
			// Resolves the ID on the first call only. The descriptor string must match the Java
			// signature exactly, or the lookup finds no method. Concurrent first calls may each do
			// the lookup, and each stores the ID of the same method.
			if (id_clean_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_ == IntPtr.Zero)
				id_clean_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_ = JNIEnv.GetStaticMethodID (class_ref, "clean", "(Ljava/lang/String;Ljava/lang/String;Lorg/jsoup/safety/Whitelist;)Ljava/lang/String;");
			// NewString creates Java local references that this method owns, so they are deleted
			// in finally. p2 is already a Java-backed object and goes in as is, so it is not
			// released here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The slots must follow the descriptor order: p0, then p1, then p2. Swapping two
				// string slots would still type-check but would pass the values to the wrong Java
				// parameters.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_clean_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_, __args);
				// TransferLocalRef lets GetString read the returned Java string and release its
				// local reference, so the result needs no separate delete.
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Running the deletes in finally releases the argument references even when the
				// Java call throws. Otherwise they would stay in the thread's limited
				// local-reference table until control returns to Java.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the four-argument clean overload. Its signature adds a
		/// Document$OutputSettings parameter, and '$' marks a nested Java class.
		/// </summary>
		static IntPtr id_clean_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_Lorg_jsoup_nodes_Document_OutputSettings_;
		[Register ("clean", "(Ljava/lang/String;Ljava/lang/String;Lorg/jsoup/safety/Whitelist;Lorg/jsoup/nodes/Document$OutputSettings;)Ljava/lang/String;", "")]
		public static unsafe string Clean (string p0, string p1, global::Org.Jsoup.Safety.Whitelist p2, global::Org.Jsoup.Nodes.Document.OutputSettings p3)
		{
			// Same lazy lookup as above, keyed on the longer descriptor.
			if (id_clean_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_Lorg_jsoup_nodes_Document_OutputSettings_ == IntPtr.Zero)
				id_clean_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_Lorg_jsoup_nodes_Document_OutputSettings_ = JNIEnv.GetStaticMethodID (class_ref, "clean", "(Ljava/lang/String;Ljava/lang/String;Lorg/jsoup/safety/Whitelist;Lorg/jsoup/nodes/Document$OutputSettings;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots: the two converted strings, then p2 and p3 passed as existing Java
				// objects. Only the strings are released in finally.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_clean_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_Lorg_jsoup_nodes_Document_OutputSettings_, __args);
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the two-argument clean overload, clean(String, Whitelist).
		/// </summary>
		static IntPtr id_clean_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_;
		[Register ("clean", "(Ljava/lang/String;Lorg/jsoup/safety/Whitelist;)Ljava/lang/String;", "")]
		public static unsafe string Clean (string p0, global::Org.Jsoup.Safety.Whitelist p1)
		{
			if (id_clean_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_ == IntPtr.Zero)
				id_clean_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_ = JNIEnv.GetStaticMethodID (class_ref, "clean", "(Ljava/lang/String;Lorg/jsoup/safety/Whitelist;)Ljava/lang/String;");
			// Only p0 needs converting here, so only one local reference is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_clean_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_, __args);
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for connect(String), whose Java return type is the org.jsoup.Connection
		/// interface.
		/// </summary>
		static IntPtr id_connect_Ljava_lang_String_;
		[Register ("connect", "(Ljava/lang/String;)Lorg/jsoup/Connection;", "")]
		public static unsafe global::Org.Jsoup.IConnection Connect (string p0)
		{
			if (id_connect_Ljava_lang_String_ == IntPtr.Zero)
				id_connect_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "connect", "(Ljava/lang/String;)Lorg/jsoup/Connection;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned local reference is wrapped as IConnection by GetObject.
				// TransferLocalRef hands that reference to the wrapper, so this method does not
				// delete it.
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jsoup.IConnection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_connect_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for isValid(String, Whitelist). The trailing Z in the descriptor marks a Java
		/// boolean return.
		/// </summary>
		static IntPtr id_isValid_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_;
		[Register ("isValid", "(Ljava/lang/String;Lorg/jsoup/safety/Whitelist;)Z", "")]
		public static unsafe bool IsValid (string p0, global::Org.Jsoup.Safety.Whitelist p1)
		{
			if (id_isValid_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_ == IntPtr.Zero)
				id_isValid_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_ = JNIEnv.GetStaticMethodID (class_ref, "isValid", "(Ljava/lang/String;Lorg/jsoup/safety/Whitelist;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// CallStaticBooleanMethod returns a primitive, so no returned reference needs
				// releasing. Only the converted p0 is cleaned up.
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isValid_Ljava_lang_String_Lorg_jsoup_safety_Whitelist_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for parse(File, String).
		/// </summary>
		static IntPtr id_parse_Ljava_io_File_Ljava_lang_String_;
		[Register ("parse", "(Ljava/io/File;Ljava/lang/String;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document Parse (global::Java.IO.File p0, string p1)
		{
			if (id_parse_Ljava_io_File_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_io_File_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/io/File;Ljava/lang/String;)Lorg/jsoup/nodes/Document;");
			// p0 is a Java.IO.File, which already has a Java reference, so only the string p1 is
			// converted and later deleted.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The resulting Document is wrapped with TransferLocalRef, so the wrapper takes
				// over the returned reference.
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_io_File_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for parse(File, String, String).
		/// </summary>
		static IntPtr id_parse_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_;
		[Register ("parse", "(Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document Parse (global::Java.IO.File p0, string p1, string p2)
		{
			if (id_parse_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;");
			// Both strings become local references owned by this call and are deleted together in
			// finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached ID for parse(InputStream, String, String). On the .NET side the stream parameter
		/// is a System.IO.Stream.
		/// </summary>
		static IntPtr id_parse_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_;
		[Register ("parse", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document Parse (global::System.IO.Stream p0, string p1, string p2)
		{
			if (id_parse_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;");
			// InputStreamAdapter.ToLocalJniHandle presents the .NET Stream to Java as an
			// InputStream local reference. The Java method reads through that reference during the
			// call, and it is deleted in finally along with the strings.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached ID for the stream overload that also takes an org.jsoup.parser.Parser.
		/// </summary>
		static IntPtr id_parse_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_Parser_;
		[Register ("parse", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Lorg/jsoup/parser/Parser;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document Parse (global::System.IO.Stream p0, string p1, string p2, global::Org.Jsoup.Parser.Parser p3)
		{
			if (id_parse_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_Parser_ == IntPtr.Zero)
				id_parse_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_Parser_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Lorg/jsoup/parser/Parser;)Lorg/jsoup/nodes/Document;");
			// Same stream and string conversion as the three-argument stream overload. p3 is
			// passed as an existing Java object and is not released here.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_Parser_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached ID for parse(String), the single-string overload.
		/// </summary>
		static IntPtr id_parse_Ljava_lang_String_;
		[Register ("parse", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document Parse (string p0)
		{
			if (id_parse_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document;");
			// The one converted string is the only reference this method creates and releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for parse(String, String).
		/// </summary>
		static IntPtr id_parse_Ljava_lang_String_Ljava_lang_String_;
		[Register ("parse", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document Parse (string p0, string p1)
		{
			if (id_parse_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;");
			// Two local references are created in order and released in finally once the call
			// returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for parse(String, String, Parser).
		/// </summary>
		static IntPtr id_parse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_Parser_;
		[Register ("parse", "(Ljava/lang/String;Ljava/lang/String;Lorg/jsoup/parser/Parser;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document Parse (string p0, string p1, global::Org.Jsoup.Parser.Parser p2)
		{
			if (id_parse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_Parser_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_Parser_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/lang/String;Ljava/lang/String;Lorg/jsoup/parser/Parser;)Lorg/jsoup/nodes/Document;");
			// Only p0 and p1 are converted. p2 goes into the last slot as an existing Java object.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_lang_String_Ljava_lang_String_Lorg_jsoup_parser_Parser_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_parse_Ljava_net_URL_I;
		[Register ("parse", "(Ljava/net/URL;I)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document Parse (global::Java.Net.URL p0, int p1)
		{
			if (id_parse_Ljava_net_URL_I == IntPtr.Zero)
				id_parse_Ljava_net_URL_I = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/net/URL;I)Lorg/jsoup/nodes/Document;");
			// No strings or streams are converted here, so there is nothing to release and the
			// finally block is empty. p0 is an existing Java URL, and p1 goes in as a primitive
			// JValue.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The returned Document reference is handed to the wrapper through
				// TransferLocalRef.
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_net_URL_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for parseBodyFragment(String).
		/// </summary>
		static IntPtr id_parseBodyFragment_Ljava_lang_String_;
		[Register ("parseBodyFragment", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document ParseBodyFragment (string p0)
		{
			if (id_parseBodyFragment_Ljava_lang_String_ == IntPtr.Zero)
				id_parseBodyFragment_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseBodyFragment", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document;");
			// One converted string, released in finally after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseBodyFragment_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for parseBodyFragment(String, String).
		/// </summary>
		static IntPtr id_parseBodyFragment_Ljava_lang_String_Ljava_lang_String_;
		[Register ("parseBodyFragment", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document ParseBodyFragment (string p0, string p1)
		{
			if (id_parseBodyFragment_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_parseBodyFragment_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseBodyFragment", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/Document;");
			// Both strings are converted before the try, so both handles exist when finally
			// deletes them, even if the call fails.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseBodyFragment_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
