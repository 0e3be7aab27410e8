/*
 * Wraps Java's org.jsoup.parser.Token hierarchy as nested managed classes, one for each Java
 * subtype, so token objects coming from Java get a typed wrapper. Most subtypes carry only a
 * wrapping constructor; Doctype adds two getters, Tag adds access to the tagName field, and
 * TokenType exposes the enum constants as static properties that read Java static fields. The two
 * invoker classes give the abstract Token and Token.Tag a concrete type that an existing Java
 * handle can be wrapped in.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Jsoup.Parser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Token']"
	[global::Android.Runtime.Register ("org/jsoup/parser/Token", DoNotGenerateAcw=true)]
	public abstract partial class Token : global::Java.Lang.Object {
		/// <summary>
		/// Protected because Token is abstract; it only wraps an existing Java object.
		/// </summary>
		protected Token (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Token.Character']"
		[global::Android.Runtime.Register ("org/jsoup/parser/Token$Character", DoNotGenerateAcw=true)]
		public sealed partial class Character : global::Org.Jsoup.Parser.Token {
			/// <summary>
			/// The internal constructor means outside code cannot create one; instances appear only
			/// as wrappers around Java objects.
			/// </summary>
			internal Character (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Token.Comment']"
		[global::Android.Runtime.Register ("org/jsoup/parser/Token$Comment", DoNotGenerateAcw=true)]
		public sealed partial class Comment : global::Org.Jsoup.Parser.Token {
			internal Comment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Token.Doctype']"
		[global::Android.Runtime.Register ("org/jsoup/parser/Token$Doctype", DoNotGenerateAcw=true)]
		public sealed partial class Doctype : global::Org.Jsoup.Parser.Token {
			/// <summary>
			/// Doctype resolves its own Java class, hiding Token's inherited handle, so the IDs
			/// below are looked up on Token$Doctype.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/parser/Token$Doctype", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Doctype); }
			}

			internal Doctype (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Unlike Tag's getters there is no ThresholdType check: Doctype is sealed, so no
			/// managed subclass exists and a plain virtual call always runs Java's method.
			/// </summary>
			static IntPtr id_isForceQuirks;
			public bool IsForceQuirks {
				[global::Android.Runtime.Register ("isForceQuirks", "()Z", "GetIsForceQuirksHandler")]
				get {
					// The ID is cached on the first call and found against Doctype's class_ref.
					if (id_isForceQuirks == IntPtr.Zero)
						id_isForceQuirks = JNIEnv.GetMethodID (class_ref, "isForceQuirks", "()Z");
					try {
						return JNIEnv.CallBooleanMethod  (Handle, id_isForceQuirks);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached method ID for getSystemIdentifier.
			/// </summary>
			static IntPtr id_getSystemIdentifier;
			public string SystemIdentifier {
				[global::Android.Runtime.Register ("getSystemIdentifier", "()Ljava/lang/String;", "GetGetSystemIdentifierHandler")]
				get {
					if (id_getSystemIdentifier == IntPtr.Zero)
						id_getSystemIdentifier = JNIEnv.GetMethodID (class_ref, "getSystemIdentifier", "()Ljava/lang/String;");
					try {
						// Copies the returned Java string into managed text and frees the local
						// reference in the same step.
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSystemIdentifier), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Token.EOF']"
		[global::Android.Runtime.Register ("org/jsoup/parser/Token$EOF", DoNotGenerateAcw=true)]
		public sealed partial class EOF : global::Org.Jsoup.Parser.Token {
			internal EOF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Token.Tag']"
		[global::Android.Runtime.Register ("org/jsoup/parser/Token$Tag", DoNotGenerateAcw=true)]
		public abstract partial class Tag : global::Org.Jsoup.Parser.Token {
			/// <summary>
			/// Field ID for the Java field tagName; this property reads and writes the field
			/// directly instead of calling a getter.
			/// </summary>
			static IntPtr tagName_jfieldId;
			[global::Android.Runtime.Register ("tagName")]
			protected unsafe string TagName {
				get {
					if (tagName_jfieldId == IntPtr.Zero)
						tagName_jfieldId = JNIEnv.GetFieldID (class_ref, "tagName", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, tagName_jfieldId);
					// Converting with TransferLocalRef releases the reference that GetObjectField
					// returned.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (tagName_jfieldId == IntPtr.Zero)
						tagName_jfieldId = JNIEnv.GetFieldID (class_ref, "tagName", "Ljava/lang/String;");
					// The new Java string is needed only for SetField; the finally block deletes
					// the local reference afterwards, and the field keeps its own reference to the
					// string.
					IntPtr native_value = JNIEnv.NewString (value); try {
						JNIEnv.SetField (Handle, tagName_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Token$Tag's class handle, filled on the first FindClass call.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/parser/Token$Tag", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Inside Token, `Tag` means this nested Token.Tag, not Org.Jsoup.Parser.Tag.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Tag); }
			}

			/// <summary>
			/// Protected because Token.Tag is abstract; EndTag and StartTag chain through it.
			/// </summary>
			protected Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Token.EndTag']"
		[global::Android.Runtime.Register ("org/jsoup/parser/Token$EndTag", DoNotGenerateAcw=true)]
		public sealed partial class EndTag : global::Org.Jsoup.Parser.Token.Tag {
			/// <summary>
			/// Derives from Token.Tag, so it inherits the TagName access.
			/// </summary>
			internal EndTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Token.StartTag']"
		[global::Android.Runtime.Register ("org/jsoup/parser/Token$StartTag", DoNotGenerateAcw=true)]
		public sealed partial class StartTag : global::Org.Jsoup.Parser.Token.Tag {
			internal StartTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		[global::Android.Runtime.Register ("org/jsoup/parser/Token$Tag", DoNotGenerateAcw=true)]
		internal partial class TagInvoker : global::Org.Jsoup.Parser.Token.Tag {
			public TagInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Reports TagInvoker so GetType() matches ThresholdType for these wrappers.
			/// </summary>
			protected override System.Type ThresholdType {
				get { return typeof (TagInvoker); }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Token.TokenType']"
		[global::Android.Runtime.Register ("org/jsoup/parser/Token$TokenType", DoNotGenerateAcw=true)]
		public sealed partial class TokenType : global::Java.Lang.Enum {
			/// <summary>
			/// Static field ID for the Character constant, found on the first read.
			/// </summary>
			static IntPtr Character_jfieldId;

			[global::Android.Runtime.Register ("Character")]
			public static global::Org.Jsoup.Parser.Token.TokenType Character {
				get {
					if (Character_jfieldId == IntPtr.Zero)
						Character_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Character", "Lorg/jsoup/parser/Token$TokenType;");
					// Each read fetches the static field again and wraps it; the field ID is the
					// only thing cached.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Character_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Token.TokenType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr Comment_jfieldId;

			[global::Android.Runtime.Register ("Comment")]
			public static global::Org.Jsoup.Parser.Token.TokenType Comment {
				get {
					if (Comment_jfieldId == IntPtr.Zero)
						Comment_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Comment", "Lorg/jsoup/parser/Token$TokenType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Comment_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Token.TokenType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr Doctype_jfieldId;

			[global::Android.Runtime.Register ("Doctype")]
			public static global::Org.Jsoup.Parser.Token.TokenType Doctype {
				get {
					if (Doctype_jfieldId == IntPtr.Zero)
						Doctype_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Doctype", "Lorg/jsoup/parser/Token$TokenType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Doctype_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Token.TokenType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr EOF_jfieldId;

			/// <summary>
			/// The managed name is Eof, but the Java field read is named EOF.
			/// </summary>
			[global::Android.Runtime.Register ("EOF")]
			public static global::Org.Jsoup.Parser.Token.TokenType Eof {
				get {
					if (EOF_jfieldId == IntPtr.Zero)
						EOF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOF", "Lorg/jsoup/parser/Token$TokenType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EOF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Token.TokenType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr EndTag_jfieldId;

			[global::Android.Runtime.Register ("EndTag")]
			public static global::Org.Jsoup.Parser.Token.TokenType EndTag {
				get {
					if (EndTag_jfieldId == IntPtr.Zero)
						EndTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EndTag", "Lorg/jsoup/parser/Token$TokenType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EndTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Token.TokenType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr StartTag_jfieldId;

			[global::Android.Runtime.Register ("StartTag")]
			public static global::Org.Jsoup.Parser.Token.TokenType StartTag {
				get {
					if (StartTag_jfieldId == IntPtr.Zero)
						StartTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "StartTag", "Lorg/jsoup/parser/Token$TokenType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, StartTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Token.TokenType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// TokenType's own class handle; the static field lookups above depend on it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/parser/Token$TokenType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TokenType); }
			}

			/// <summary>
			/// Internal so TokenType values come only from the static properties that wrap Java's
			/// constants.
			/// </summary>
			internal TokenType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

	}

	[global::Android.Runtime.Register ("org/jsoup/parser/Token", DoNotGenerateAcw=true)]
	internal partial class TokenInvoker : global::Org.Jsoup.Parser.Token {
		public TokenInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports TokenInvoker as the type that matches exactly for these wrappers.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (TokenInvoker); }
		}
	}

}
