/*
 * Wraps the Java class org.jsoup.parser.Tag so managed code can query a tag's properties and call
 * its static lookups through JNI. Each instance member follows one pattern: a lazily cached method
 * ID, a call that is virtual or nonvirtual depending on whether the object is exactly Tag, and a
 * static callback path (a cached delegate plus an n_ method) that lets Java calls reach a managed
 * override. The class handle in class_ref is the root of every lookup, so it is resolved first.
 * The two static methods pass a temporary Java string and release it afterwards.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Jsoup.Parser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='Tag']"
	[global::Android.Runtime.Register ("org/jsoup/parser/Tag", DoNotGenerateAcw=true)]
	public partial class Tag : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference that FindClass stores on its first call; `new` hides the
		/// base class's field so Tag resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID below is looked up against this class; the ref parameter lets
		/// the first call fill java_class_handle and later calls reuse it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/parser/Tag", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: each getter compares the runtime type against ThresholdType,
		/// and when they differ it uses this class for the nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Tag); }
		}

		/// <summary>
		/// Wraps an existing Java Tag instead of creating one; transfer tells the base whether the
		/// wrapper takes over the given reference or copies it.
		/// </summary>
		protected Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built at most once and then reused, so every Java-to-managed call for isBlock shares one
		/// delegate that stays referenced while the program runs.
		/// </summary>
		static Delegate cb_isBlock;
		static IntPtr id_isBlock;
		/// <summary>
		/// Named as the connector in IsBlock's Register attribute; the runtime calls it when a
		/// managed subclass overrides IsBlock, and the returned delegate then serves Java's
		/// isBlock.
		/// </summary>
		static Delegate GetIsBlockHandler ()
		{
			if (cb_isBlock == null)
				cb_isBlock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBlock);
			return cb_isBlock;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for the Java `this` without taking
		/// ownership (DoNotTransfer, because the caller still owns that reference) and reads the
		/// virtual property, so a managed override supplies the answer.
		/// </summary>
		static bool n_IsBlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Tag __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBlock;
		}
		/// <summary>
		/// Virtual so a managed subclass can override it; the override is reached from Java through
		/// n_IsBlock.
		/// </summary>
		public virtual bool IsBlock {
			[global::Android.Runtime.Register ("isBlock", "()Z", "GetIsBlockHandler")]
			get {
				// The method ID is looked up only while the cache is still zero; later calls reuse
				// it.
				if (id_isBlock == IntPtr.Zero)
					id_isBlock = JNIEnv.GetMethodID (class_ref, "isBlock", "()Z");
				try {
					// For an exact Tag, a normal virtual call lets Java choose the most-derived
					// body. For a managed subclass, a virtual call would route back through
					// n_IsBlock into the override, and an override that calls base.IsBlock would
					// recurse without end, so the nonvirtual call runs Tag's own Java method. That
					// ID is fetched again against ThresholdClass on each such call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isBlock);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBlock", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy delegate and ID caching as the isBlock members, keyed to isData.
		/// </summary>
		static Delegate cb_isData;
		static IntPtr id_isData;
		static Delegate GetIsDataHandler ()
		{
			if (cb_isData == null)
				cb_isData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsData);
			return cb_isData;
		}

		static bool n_IsData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Tag __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsData;
		}
		/// <summary>
		/// Dispatches like IsBlock: virtual call for an exact Tag, nonvirtual call to Tag's Java
		/// body for a managed subclass.
		/// </summary>
		public virtual bool IsData {
			[global::Android.Runtime.Register ("isData", "()Z", "GetIsDataHandler")]
			get {
				if (id_isData == IntPtr.Zero)
					id_isData = JNIEnv.GetMethodID (class_ref, "isData", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isData);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isData", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for isEmpty, filled on first use exactly as for isBlock.
		/// </summary>
		static Delegate cb_isEmpty;
		static IntPtr id_isEmpty;
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Tag __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
		/// <summary>
		/// Overridable from managed code; Java reaches an override through n_IsEmpty and the
		/// handler named in the attribute.
		/// </summary>
		public virtual bool IsEmpty {
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEmpty);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEmpty", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and method ID caches for isFormListed; both start as null or zero and are set
		/// once.
		/// </summary>
		static Delegate cb_isFormListed;
		static IntPtr id_isFormListed;
		static Delegate GetIsFormListedHandler ()
		{
			if (cb_isFormListed == null)
				cb_isFormListed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFormListed);
			return cb_isFormListed;
		}

		static bool n_IsFormListed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Tag __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFormListed;
		}
		public virtual bool IsFormListed {
			[global::Android.Runtime.Register ("isFormListed", "()Z", "GetIsFormListedHandler")]
			get {
				if (id_isFormListed == IntPtr.Zero)
					id_isFormListed = JNIEnv.GetMethodID (class_ref, "isFormListed", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isFormListed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFormListed", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and method ID caches for isFormSubmittable.
		/// </summary>
		static Delegate cb_isFormSubmittable;
		static IntPtr id_isFormSubmittable;
		static Delegate GetIsFormSubmittableHandler ()
		{
			if (cb_isFormSubmittable == null)
				cb_isFormSubmittable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFormSubmittable);
			return cb_isFormSubmittable;
		}

		static bool n_IsFormSubmittable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Tag __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFormSubmittable;
		}
		public virtual bool IsFormSubmittable {
			[global::Android.Runtime.Register ("isFormSubmittable", "()Z", "GetIsFormSubmittableHandler")]
			get {
				if (id_isFormSubmittable == IntPtr.Zero)
					id_isFormSubmittable = JNIEnv.GetMethodID (class_ref, "isFormSubmittable", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isFormSubmittable);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFormSubmittable", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and method ID caches for isInline.
		/// </summary>
		static Delegate cb_isInline;
		static IntPtr id_isInline;
		static Delegate GetIsInlineHandler ()
		{
			if (cb_isInline == null)
				cb_isInline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInline);
			return cb_isInline;
		}

		static bool n_IsInline (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Tag __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInline;
		}
		public virtual bool IsInline {
			[global::Android.Runtime.Register ("isInline", "()Z", "GetIsInlineHandler")]
			get {
				if (id_isInline == IntPtr.Zero)
					id_isInline = JNIEnv.GetMethodID (class_ref, "isInline", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isInline);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInline", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches for the instance isKnownTag()Z; the static overload further down keeps a separate
		/// ID because its descriptor differs.
		/// </summary>
		static Delegate cb_isKnownTag;
		static IntPtr id_isKnownTag;
		static Delegate GetIsKnownTagHandler ()
		{
			if (cb_isKnownTag == null)
				cb_isKnownTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsKnownTag);
			return cb_isKnownTag;
		}

		static bool n_IsKnownTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Tag __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsKnownTag;
		}
		public virtual bool IsKnownTag {
			[global::Android.Runtime.Register ("isKnownTag", "()Z", "GetIsKnownTagHandler")]
			get {
				if (id_isKnownTag == IntPtr.Zero)
					id_isKnownTag = JNIEnv.GetMethodID (class_ref, "isKnownTag", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isKnownTag);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isKnownTag", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and method ID caches for isSelfClosing.
		/// </summary>
		static Delegate cb_isSelfClosing;
		static IntPtr id_isSelfClosing;
		static Delegate GetIsSelfClosingHandler ()
		{
			if (cb_isSelfClosing == null)
				cb_isSelfClosing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSelfClosing);
			return cb_isSelfClosing;
		}

		static bool n_IsSelfClosing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Tag __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSelfClosing;
		}
		public virtual bool IsSelfClosing {
			[global::Android.Runtime.Register ("isSelfClosing", "()Z", "GetIsSelfClosingHandler")]
			get {
				if (id_isSelfClosing == IntPtr.Zero)
					id_isSelfClosing = JNIEnv.GetMethodID (class_ref, "isSelfClosing", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isSelfClosing);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSelfClosing", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// The delegate's return type is IntPtr rather than bool because getName returns an object
		/// reference.
		/// </summary>
		static Delegate cb_getName;
		static IntPtr id_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Turns the managed Name into a new Java string and hands Java that local reference as the
		/// return value.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Tag __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
		public virtual string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {
					// GetString with TransferLocalRef copies the text into a managed string and
					// releases the local reference that CallObjectMethod returned.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and method ID caches for canContainBlock, exposed as a method rather than a
		/// property.
		/// </summary>
		static Delegate cb_canContainBlock;
		static IntPtr id_canContainBlock;
		static Delegate GetCanContainBlockHandler ()
		{
			if (cb_canContainBlock == null)
				cb_canContainBlock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanContainBlock);
			return cb_canContainBlock;
		}

		static bool n_CanContainBlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Tag __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanContainBlock ();
		}

		/// <summary>
		/// Uses the same dispatch as the properties; only the managed shape differs.
		/// </summary>
		[global::Android.Runtime.Register ("canContainBlock", "()Z", "GetCanContainBlockHandler")]
		public virtual bool CanContainBlock ()
		{
			if (id_canContainBlock == IntPtr.Zero)
				id_canContainBlock = JNIEnv.GetMethodID (class_ref, "canContainBlock", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_canContainBlock);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canContainBlock", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate and method ID caches for formatAsBlock.
		/// </summary>
		static Delegate cb_formatAsBlock;
		static IntPtr id_formatAsBlock;
		static Delegate GetFormatAsBlockHandler ()
		{
			if (cb_formatAsBlock == null)
				cb_formatAsBlock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_FormatAsBlock);
			return cb_formatAsBlock;
		}

		static bool n_FormatAsBlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Tag __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FormatAsBlock ();
		}

		[global::Android.Runtime.Register ("formatAsBlock", "()Z", "GetFormatAsBlockHandler")]
		public virtual bool FormatAsBlock ()
		{
			if (id_formatAsBlock == IntPtr.Zero)
				id_formatAsBlock = JNIEnv.GetMethodID (class_ref, "formatAsBlock", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_formatAsBlock);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "formatAsBlock", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Static method ID for isKnownTag(String); the Invoke prefix keeps the managed name apart
		/// from the IsKnownTag property, which maps to the instance overload.
		/// </summary>
		static IntPtr id_isKnownTag_Ljava_lang_String_;
		/// <summary>
		/// The connector is empty because a static method cannot be overridden, so no callback path
		/// exists.
		/// </summary>
		[global::Android.Runtime.Register ("isKnownTag", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool InvokeIsKnownTag (string p0)
		{
			if (id_isKnownTag_Ljava_lang_String_ == IntPtr.Zero)
				id_isKnownTag_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isKnownTag", "(Ljava/lang/String;)Z");
			// Creates a Java local reference for the argument; the finally block deletes it
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The one-element argument array lives on the stack, which is why the method is
				// unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isKnownTag_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate and method ID caches for preserveWhitespace.
		/// </summary>
		static Delegate cb_preserveWhitespace;
		static IntPtr id_preserveWhitespace;
		static Delegate GetPreserveWhitespaceHandler ()
		{
			if (cb_preserveWhitespace == null)
				cb_preserveWhitespace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PreserveWhitespace);
			return cb_preserveWhitespace;
		}

		static bool n_PreserveWhitespace (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.Tag __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PreserveWhitespace ();
		}

		[global::Android.Runtime.Register ("preserveWhitespace", "()Z", "GetPreserveWhitespaceHandler")]
		public virtual bool PreserveWhitespace ()
		{
			if (id_preserveWhitespace == IntPtr.Zero)
				id_preserveWhitespace = JNIEnv.GetMethodID (class_ref, "preserveWhitespace", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_preserveWhitespace);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "preserveWhitespace", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for valueOf(String), which returns a Tag object.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jsoup/parser/Tag;", "")]
		public static unsafe global::Org.Jsoup.Parser.Tag ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jsoup/parser/Tag;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject with TransferLocalRef makes the returned wrapper take over the local
				// reference that the static call produced.
				global::Org.Jsoup.Parser.Tag __ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Tag> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases only the argument string; the result's reference now belongs to the
				// wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
