/*
 * Exposes the Java class org.jsoup.safety.Whitelist to C# through JNI. Each bound instance method
 * looks up its Java method ID once into a static field, turns its C# arguments into JNI
 * references, calls into Java, wraps the returned reference as a managed Whitelist, and releases
 * any temporary references it made. The class_ref property supplies the class handle that every
 * lookup and static call depends on. For each overridable method, a cb_ delegate field and an n_
 * callback form the reverse path, so a Java call on an object backed by a managed subclass lands
 * in the C# override. The ThresholdType check in each instance method chooses between a virtual
 * and a nonvirtual Java call, and nested types give managed wrappers for the Java nested classes.
 */
using System;
using Android;
using Android.Runtime;

namespace Org.Jsoup.Safety
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']"
	[global::Android.Runtime.Register ("org/jsoup/safety/Whitelist", DoNotGenerateAcw=true)]
	public class Whitelist : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference for org/jsoup/safety/Whitelist. class_ref passes it by ref
		/// to JNIEnv.FindClass, which fills it so later accesses reuse the same handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Declared new to hide the base member of the same name. It is the target of every
		/// GetMethodID and GetStaticMethodID lookup and of the static factory calls below.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jsoup/safety/Whitelist", ref java_class_handle); }
		}


		/// <summary>
		/// Names the Java class whose own implementations the nonvirtual calls below invoke when
		/// this object's runtime type is a managed subclass rather than Whitelist itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance method. Equality means the object is exactly
		/// Whitelist, so a plain virtual Java call is made. For example, for a C# class MyWhitelist
		/// deriving from Whitelist, GetType() is MyWhitelist, so AddTags and the other methods take
		/// the nonvirtual branch instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Whitelist); }
		}

		/// <summary>
		/// Wraps an existing Java object reference instead of creating a new one. transfer tells
		/// the base class whether it takes over javaReference (as with the TransferLocalRef used
		/// for returned values below) or leaves it with the caller.
		/// </summary>
		protected Whitelist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the method ID of the Java no-argument constructor. It is filled and used only
		/// when the object being built is exactly Whitelist.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/constructor[@name='Whitelist' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Whitelist () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so the
			// constructor stops and no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own registered Java class, not of
				// plain Whitelist. The object is therefore created from the runtime type with the
				// "()V" signature, and id_ctor is not consulted on this path.
				if (GetType () != typeof (Whitelist)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the handle that SetHandle stored on the line
					// before. Creation is split into start and finish calls around SetHandle, so
					// the order of these three calls must be kept.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					return;
				}

				// Exact Whitelist: the constructor ID is resolved once against class_ref and then
				// reused by every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef gives this object the new local reference, making it
				// responsible for that reference from here on.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate the runtime hands to Java for addAttributes. The handler named in
		/// the Register attribute on AddAttributes fills it on first request, and later requests
		/// reuse it.
		/// </summary>
		static Delegate cb_addAttributes_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of AddAttributes' Register attribute; it supplies the native
		/// entry point Java calls for addAttributes on a managed subclass. The Func shape, four
		/// IntPtrs in (environment, this, String, String[]) and an IntPtr out, must match
		/// n_AddAttributes exactly.
		/// </summary>
		static Delegate GetAddAttributes_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_addAttributes_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_addAttributes_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAttributes_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_addAttributes_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path: finds the managed peer of native__this and converts the Java
		/// String and String[] into C# values without taking ownership of the incoming references.
		/// It then calls the virtual AddAttributes, so a C# override decides the result.
		/// </summary>
		static IntPtr n_AddAttributes_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Safety.Whitelist __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Org.Jsoup.Safety.Whitelist __ret = __this.AddAttributes (p0, p1);
			// The managed method may have changed elements of p1, so they are written back into
			// the Java array the Java caller passed. A null array has nothing to copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			// Converts the managed result into a fresh local reference for Java to receive as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Whitelist.addAttributes. It is looked up once and used only on the virtual
		/// call path.
		/// </summary>
		static IntPtr id_addAttributes_Ljava_lang_String_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='addAttributes' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("addAttributes", "(Ljava/lang/String;[Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;", "GetAddAttributes_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Safety.Whitelist AddAttributes (string p0, params string[] p1)
		{
			// The descriptor reads: a String and a String[] in, a Whitelist out. Java's String...
			// varargs arrive as that array, which is why p1 is a C# params array;
			// AddAttributes("a", "href", "title") passes p1 with length 2.
			if (id_addAttributes_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_addAttributes_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addAttributes", "(Ljava/lang/String;[Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;");
			// Both arguments become Java local references before the try, so the finally block can
			// release them whichever branch returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// The JNI argument block lives on the stack for this call only, and its order must
				// follow the descriptor: p0 first, then p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Exact Whitelist: a normal virtual call. For a managed subclass, the call goes
				// nonvirtually to Whitelist's own Java code, because a virtual call would reach
				// the Java override that forwards through n_AddAttributes back into the C#
				// override, making base.AddAttributes re-enter itself. The nonvirtual branch
				// resolves its method ID on each call instead of using the cached field.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addAttributes_Ljava_lang_String_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAttributes", "(Ljava/lang/String;[Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string on every path. The returned Whitelist was already
				// wrapped with TransferLocalRef, so its reference needs no release here.
				JNIEnv.DeleteLocalRef (native_p0);
				// Java code may have written into the array, so its elements are copied back into
				// the caller's p1 before the array reference is dropped. Copy-back and release
				// both happen only for a non-null p1.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate cache for addEnforcedAttribute, built lazily on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_addEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_AddEnforcedAttribute in a delegate with five IntPtr inputs (environment, this,
		/// three strings) and an IntPtr result, matching the JNI callback for a three-String
		/// method.
		/// </summary>
		static Delegate GetAddEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_addEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for addEnforcedAttribute: the three Java strings are read as C# strings and
		/// the possibly overridden AddEnforcedAttribute runs. Strings are immutable, so unlike the
		/// array methods nothing is written back.
		/// </summary>
		static IntPtr n_AddEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Jsoup.Safety.Whitelist __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Safety.Whitelist __ret = __this.AddEnforcedAttribute (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addEnforcedAttribute, whose descriptor takes three Strings and returns a
		/// Whitelist.
		/// </summary>
		static IntPtr id_addEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='addEnforcedAttribute' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addEnforcedAttribute", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;", "GetAddEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Safety.Whitelist AddEnforcedAttribute (string p0, string p1, string p2)
		{
			if (id_addEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addEnforcedAttribute", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;");
			// Each string gets its own local reference, and the finally block deletes each one.
			// Any change to the argument list must keep creation and deletion paired one for one.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Same dispatch rule as AddAttributes: the exact type calls virtually with the
				// cached ID, and a managed subclass calls Whitelist's Java implementation
				// nonvirtually.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEnforcedAttribute", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for addProtocols, filled on first use by its handler method.
		/// </summary>
		static Delegate cb_addProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes five IntPtrs: the environment, this, two Strings and the String[] of
		/// protocols. It returns the IntPtr Java receives.
		/// </summary>
		static Delegate GetAddProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_addProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_addProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_addProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Reverse path for addProtocols: two strings and a String[] are unwrapped and the C#
		/// AddProtocols runs. Any change it makes to p2's elements is copied back into the Java
		/// array.
		/// </summary>
		static IntPtr n_AddProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Jsoup.Safety.Whitelist __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string[] p2 = (string[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Org.Jsoup.Safety.Whitelist __ret = __this.AddProtocols (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addProtocols. Its last parameter is Java varargs and so a params array
		/// here; AddProtocols("a", "href", "http", "https") sends p2 with two elements.
		/// </summary>
		static IntPtr id_addProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='addProtocols' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("addProtocols", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;", "GetAddProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Safety.Whitelist AddProtocols (string p0, string p1, params string[] p2)
		{
			if (id_addProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_addProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addProtocols", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;");
			// Three local references are made: two strings and the array. The finally block
			// releases all three, the array only when p2 is non-null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Virtual or nonvirtual call chosen by the same ThresholdType comparison as in
				// AddAttributes.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addProtocols", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// The copy-back comes before DeleteLocalRef because the array reference must still
				// be valid while its elements are read.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Delegate cache for addTags.
		/// </summary>
		static Delegate cb_addTags_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Three IntPtrs in: the environment, this and the String[] of tag names. One IntPtr out
		/// for the returned Whitelist.
		/// </summary>
		static Delegate GetAddTags_arrayLjava_lang_String_Handler ()
		{
			if (cb_addTags_arrayLjava_lang_String_ == null)
				cb_addTags_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTags_arrayLjava_lang_String_);
			return cb_addTags_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Unwraps the tag array and calls the C# AddTags. If an override edits p0, those edits are
		/// copied into the Java array before the result is returned.
		/// </summary>
		static IntPtr n_AddTags_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Safety.Whitelist __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Org.Jsoup.Safety.Whitelist __ret = __this.AddTags (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addTags: one String[] in, a Whitelist out.
		/// </summary>
		static IntPtr id_addTags_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='addTags' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("addTags", "([Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;", "GetAddTags_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Safety.Whitelist AddTags (params string[] p0)
		{
			if (id_addTags_arrayLjava_lang_String_ == IntPtr.Zero)
				id_addTags_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTags", "([Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;");
			// The params array becomes a Java String[]; AddTags("b", "i") creates a two-element
			// Java array. This is the only local reference the method makes, so the finally block
			// handles nothing else.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass goes through the nonvirtual call, so a C# override of AddTags
				// can call base.AddTags without re-entering itself through Java dispatch.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addTags_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTags", "([Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Static method ID for basic, cached on first use.
		/// </summary>
		static IntPtr id_basic;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='basic' and count(parameter)=0]"
		[global::Android.Runtime.Register ("basic", "()Lorg/jsoup/safety/Whitelist;", "")]
		public unsafe static global::Org.Jsoup.Safety.Whitelist Basic ()
		{
			// Static methods have no override to step around, so there is no ThresholdType check;
			// the call goes straight to the class in class_ref.
			if (id_basic == IntPtr.Zero)
				id_basic = JNIEnv.GetStaticMethodID (class_ref, "basic", "()Lorg/jsoup/safety/Whitelist;");
			try {
				// The returned local reference is handed to the new wrapper with TransferLocalRef,
				// so no DeleteLocalRef is needed.
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallStaticObjectMethod  (class_ref, id_basic), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static method ID for basicWithImages.
		/// </summary>
		static IntPtr id_basicWithImages;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='basicWithImages' and count(parameter)=0]"
		[global::Android.Runtime.Register ("basicWithImages", "()Lorg/jsoup/safety/Whitelist;", "")]
		public unsafe static global::Org.Jsoup.Safety.Whitelist BasicWithImages ()
		{
			// Follows the same steps as Basic: cached static method ID, a static call with no
			// arguments, and the result wrapped together with ownership of its local reference.
			if (id_basicWithImages == IntPtr.Zero)
				id_basicWithImages = JNIEnv.GetStaticMethodID (class_ref, "basicWithImages", "()Lorg/jsoup/safety/Whitelist;");
			try {
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallStaticObjectMethod  (class_ref, id_basicWithImages), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for isSafeAttribute, whose callback returns a bool rather than a handle.
		/// </summary>
		static Delegate cb_isSafeAttribute_Ljava_lang_String_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Attribute_;
#pragma warning disable 0169
		/// <summary>
		/// The Func ends in bool rather than IntPtr because the Java method returns a boolean
		/// primitive (descriptor Z), which needs no reference conversion on the way back.
		/// </summary>
		static Delegate GetIsSafeAttribute_Ljava_lang_String_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Attribute_Handler ()
		{
			if (cb_isSafeAttribute_Ljava_lang_String_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Attribute_ == null)
				cb_isSafeAttribute_Ljava_lang_String_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Attribute_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsSafeAttribute_Ljava_lang_String_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Attribute_);
			return cb_isSafeAttribute_Ljava_lang_String_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Attribute_;
		}

		/// <summary>
		/// Wraps the Java String, Element and Attribute as managed objects without taking their
		/// references, calls the protected virtual IsSafeAttribute so a subclass can supply its own
		/// rule, and returns its bool unchanged.
		/// </summary>
		static bool n_IsSafeAttribute_Ljava_lang_String_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Attribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Jsoup.Safety.Whitelist __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Attribute p2 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Attribute> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSafeAttribute (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isSafeAttribute: String, Element and Attribute in, boolean out.
		/// </summary>
		static IntPtr id_isSafeAttribute_Ljava_lang_String_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Attribute_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='isSafeAttribute' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.jsoup.nodes.Element'] and parameter[3][@type='org.jsoup.nodes.Attribute']]"
		[global::Android.Runtime.Register ("isSafeAttribute", "(Ljava/lang/String;Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Attribute;)Z", "GetIsSafeAttribute_Ljava_lang_String_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Attribute_Handler")]
		protected virtual unsafe bool IsSafeAttribute (string p0, global::Org.Jsoup.Nodes.Element p1, global::Org.Jsoup.Nodes.Attribute p2)
		{
			if (id_isSafeAttribute_Ljava_lang_String_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Attribute_ == IntPtr.Zero)
				id_isSafeAttribute_Ljava_lang_String_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Attribute_ = JNIEnv.GetMethodID (class_ref, "isSafeAttribute", "(Ljava/lang/String;Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Attribute;)Z");
			// Only the string needs a new local reference. p1 and p2 are already Java-backed
			// objects whose existing handles go into JValue, so only native_p0 is deleted in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Although protected, this method is reachable from Java: a Java call on a
				// subclass instance reaches the override through the n_ callback above, and base
				// calls from that override take the nonvirtual branch to the Java rule.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isSafeAttribute_Ljava_lang_String_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Attribute_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSafeAttribute", "(Ljava/lang/String;Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Attribute;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for isSafeTag.
		/// </summary>
		static Delegate cb_isSafeTag_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// A three-parameter Func returning bool, matching the descriptor (Ljava/lang/String;)Z:
		/// the environment, this and the tag name.
		/// </summary>
		static Delegate GetIsSafeTag_Ljava_lang_String_Handler ()
		{
			if (cb_isSafeTag_Ljava_lang_String_ == null)
				cb_isSafeTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSafeTag_Ljava_lang_String_);
			return cb_isSafeTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the tag name from Java and asks the managed IsSafeTag, so a subclass override
		/// decides which tag names pass.
		/// </summary>
		static bool n_IsSafeTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Safety.Whitelist __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSafeTag (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isSafeTag, one String in and a boolean out.
		/// </summary>
		static IntPtr id_isSafeTag_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='isSafeTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isSafeTag", "(Ljava/lang/String;)Z", "GetIsSafeTag_Ljava_lang_String_Handler")]
		protected virtual unsafe bool IsSafeTag (string p0)
		{
			if (id_isSafeTag_Ljava_lang_String_ == IntPtr.Zero)
				id_isSafeTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSafeTag", "(Ljava/lang/String;)Z");
			// The single string reference is freed in the finally block whether the boolean call
			// returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact Whitelist calls virtually with the cached ID; a subclass reaches
				// Whitelist's own isSafeTag nonvirtually.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isSafeTag_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSafeTag", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID for none.
		/// </summary>
		static IntPtr id_none;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='none' and count(parameter)=0]"
		[global::Android.Runtime.Register ("none", "()Lorg/jsoup/safety/Whitelist;", "")]
		public unsafe static global::Org.Jsoup.Safety.Whitelist None ()
		{
			// Another argument-free static factory: the ID is cached once, and each call returns a
			// new wrapper that owns the returned local reference.
			if (id_none == IntPtr.Zero)
				id_none = JNIEnv.GetStaticMethodID (class_ref, "none", "()Lorg/jsoup/safety/Whitelist;");
			try {
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallStaticObjectMethod  (class_ref, id_none), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for preserveRelativeLinks.
		/// </summary>
		static Delegate cb_preserveRelativeLinks_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Func carries the Java boolean as a C# bool between this and the IntPtr result.
		/// </summary>
		static Delegate GetPreserveRelativeLinks_ZHandler ()
		{
			if (cb_preserveRelativeLinks_Z == null)
				cb_preserveRelativeLinks_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_PreserveRelativeLinks_Z);
			return cb_preserveRelativeLinks_Z;
		}

		/// <summary>
		/// The boolean arrives by value, so there is nothing to convert or release before calling
		/// the managed PreserveRelativeLinks.
		/// </summary>
		static IntPtr n_PreserveRelativeLinks_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Jsoup.Safety.Whitelist __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Safety.Whitelist __ret = __this.PreserveRelativeLinks (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for preserveRelativeLinks; the descriptor (Z) means a single boolean
		/// parameter.
		/// </summary>
		static IntPtr id_preserveRelativeLinks_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='preserveRelativeLinks' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("preserveRelativeLinks", "(Z)Lorg/jsoup/safety/Whitelist;", "GetPreserveRelativeLinks_ZHandler")]
		public virtual unsafe global::Org.Jsoup.Safety.Whitelist PreserveRelativeLinks (bool p0)
		{
			if (id_preserveRelativeLinks_Z == IntPtr.Zero)
				id_preserveRelativeLinks_Z = JNIEnv.GetMethodID (class_ref, "preserveRelativeLinks", "(Z)Lorg/jsoup/safety/Whitelist;");
			// A bool goes into the JValue directly, so no local references are created and the
			// finally block has nothing to release.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same virtual or nonvirtual choice as the other instance methods, keeping base
				// calls from a C# override out of the callback path.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_preserveRelativeLinks_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "preserveRelativeLinks", "(Z)Lorg/jsoup/safety/Whitelist;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static method ID for relaxed.
		/// </summary>
		static IntPtr id_relaxed;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='relaxed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("relaxed", "()Lorg/jsoup/safety/Whitelist;", "")]
		public unsafe static global::Org.Jsoup.Safety.Whitelist Relaxed ()
		{
			// Same factory pattern as Basic and None: the static ID is resolved once against
			// class_ref.
			if (id_relaxed == IntPtr.Zero)
				id_relaxed = JNIEnv.GetStaticMethodID (class_ref, "relaxed", "()Lorg/jsoup/safety/Whitelist;");
			try {
				// The result is wrapped with TransferLocalRef, so the wrapper owns the reference
				// Java returned.
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallStaticObjectMethod  (class_ref, id_relaxed), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeAttributes.
		/// </summary>
		static Delegate cb_removeAttributes_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same shape as the addAttributes handler: environment, this, String and String[] in, with
		/// an IntPtr out.
		/// </summary>
		static Delegate GetRemoveAttributes_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_removeAttributes_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_removeAttributes_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveAttributes_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_removeAttributes_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Mirror of n_AddAttributes with RemoveAttributes as the managed target. Strings and the
		/// array are borrowed, not owned.
		/// </summary>
		static IntPtr n_RemoveAttributes_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Safety.Whitelist __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Org.Jsoup.Safety.Whitelist __ret = __this.RemoveAttributes (p0, p1);
			// Edits made by the managed method to p1 are pushed back into the Java caller's array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeAttributes; same descriptor shape as addAttributes, a String plus
		/// String[] varargs.
		/// </summary>
		static IntPtr id_removeAttributes_Ljava_lang_String_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='removeAttributes' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("removeAttributes", "(Ljava/lang/String;[Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;", "GetRemoveAttributes_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Safety.Whitelist RemoveAttributes (string p0, params string[] p1)
		{
			if (id_removeAttributes_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_removeAttributes_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeAttributes", "(Ljava/lang/String;[Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;");
			// Local references for the string and the array; RemoveAttributes("a", "href")
			// produces a one-element Java array.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass calls Whitelist's removeAttributes nonvirtually, so its
				// override can delegate to base without looping.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_removeAttributes_Ljava_lang_String_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAttributes", "(Ljava/lang/String;[Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string is always released; the array is copied back and released only when
				// p1 is non-null.
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate cache for removeEnforcedAttribute.
		/// </summary>
		static Delegate cb_removeEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Four IntPtr inputs: the environment, this and the two strings naming what to remove.
		/// </summary>
		static Delegate GetRemoveEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_removeEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_removeEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_);
			return cb_removeEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for removeEnforcedAttribute: two Java strings become C# strings, with no
		/// copy-back since strings cannot be changed in place.
		/// </summary>
		static IntPtr n_RemoveEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Safety.Whitelist __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Safety.Whitelist __ret = __this.RemoveEnforcedAttribute (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeEnforcedAttribute: two Strings in, a Whitelist out.
		/// </summary>
		static IntPtr id_removeEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='removeEnforcedAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeEnforcedAttribute", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;", "GetRemoveEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Safety.Whitelist RemoveEnforcedAttribute (string p0, string p1)
		{
			if (id_removeEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_removeEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeEnforcedAttribute", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;");
			// Two string references, one fewer than AddEnforcedAttribute; both are deleted in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Dispatch chosen by the ThresholdType comparison, as for every bound instance
				// method.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_removeEnforcedAttribute_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeEnforcedAttribute", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for removeProtocols.
		/// </summary>
		static Delegate cb_removeProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same five-IntPtr shape as the addProtocols handler.
		/// </summary>
		static Delegate GetRemoveProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_removeProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_removeProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_removeProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Unwraps two strings and the protocol array, then runs the C# RemoveProtocols.
		/// </summary>
		static IntPtr n_RemoveProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Jsoup.Safety.Whitelist __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string[] p2 = (string[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Org.Jsoup.Safety.Whitelist __ret = __this.RemoveProtocols (p0, p1, p2);
			// Element changes made by the managed method are written back into the Java array the
			// caller supplied.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeProtocols: two Strings and String[] varargs in; RemoveProtocols("a",
		/// "href", "ftp") sends a one-element array.
		/// </summary>
		static IntPtr id_removeProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='removeProtocols' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("removeProtocols", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;", "GetRemoveProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Safety.Whitelist RemoveProtocols (string p0, string p1, params string[] p2)
		{
			if (id_removeProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_removeProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeProtocols", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;");
			// Three local references made here, all released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// A managed subclass calls the Java implementation nonvirtually; the exact type
				// calls virtually with the cached ID.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_removeProtocols_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeProtocols", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The two string references are released unconditionally.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// The array is read back before its reference is deleted, and only when p2 is
				// non-null.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Delegate cache for removeTags.
		/// </summary>
		static Delegate cb_removeTags_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same three-IntPtr shape as the addTags handler.
		/// </summary>
		static Delegate GetRemoveTags_arrayLjava_lang_String_Handler ()
		{
			if (cb_removeTags_arrayLjava_lang_String_ == null)
				cb_removeTags_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveTags_arrayLjava_lang_String_);
			return cb_removeTags_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Unwraps the tag array and calls the C# RemoveTags, which may be an override.
		/// </summary>
		static IntPtr n_RemoveTags_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Safety.Whitelist __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Org.Jsoup.Safety.Whitelist __ret = __this.RemoveTags (p0);
			// Edits to p0 made by the managed method are copied into the Java array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeTags: one String[] in, a Whitelist out.
		/// </summary>
		static IntPtr id_removeTags_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='removeTags' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("removeTags", "([Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;", "GetRemoveTags_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Safety.Whitelist RemoveTags (params string[] p0)
		{
			if (id_removeTags_arrayLjava_lang_String_ == IntPtr.Zero)
				id_removeTags_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeTags", "([Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;");
			// RemoveTags("script", "style") becomes a two-element Java String[], the only
			// reference this method creates.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for the exact type; nonvirtual call to Whitelist's removeTags for a
				// managed subclass.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_removeTags_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeTags", "([Ljava/lang/String;)Lorg/jsoup/safety/Whitelist;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Java's view of the array is copied back into p0 before the reference is
				// released, and only for a non-null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Static method ID for simpleText.
		/// </summary>
		static IntPtr id_simpleText;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist']/method[@name='simpleText' and count(parameter)=0]"
		[global::Android.Runtime.Register ("simpleText", "()Lorg/jsoup/safety/Whitelist;", "")]
		public unsafe static global::Org.Jsoup.Safety.Whitelist SimpleText ()
		{
			// Same static factory pattern as the other presets: the ID is resolved once, then each
			// call invokes the static Java method.
			if (id_simpleText == IntPtr.Zero)
				id_simpleText = JNIEnv.GetStaticMethodID (class_ref, "simpleText", "()Lorg/jsoup/safety/Whitelist;");
			try {
				// The new wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Safety.Whitelist> (JNIEnv.CallStaticObjectMethod  (class_ref, id_simpleText), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist.TypedValue']"
		[global::Android.Runtime.Register ("org/jsoup/safety/Whitelist$TypedValue", DoNotGenerateAcw=true)]
		public abstract class TypedValue : global::Java.Lang.Object {
			/// <summary>
			/// TypedValue is abstract, so this handle constructor runs only through a subclass: one
			/// of the four below or TypedValueInvoker.
			/// </summary>
			protected TypedValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist.AttributeKey']"
		[global::Android.Runtime.Register ("org/jsoup/safety/Whitelist$AttributeKey", DoNotGenerateAcw=true)]
		public class AttributeKey : global::Org.Jsoup.Safety.Whitelist.TypedValue {
			/// <summary>
			/// The only constructor takes an existing Java Whitelist$AttributeKey reference; no
			/// other members are bound.
			/// </summary>
			protected AttributeKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist.AttributeValue']"
		[global::Android.Runtime.Register ("org/jsoup/safety/Whitelist$AttributeValue", DoNotGenerateAcw=true)]
		public class AttributeValue : global::Org.Jsoup.Safety.Whitelist.TypedValue {
			/// <summary>
			/// Wraps an existing Java Whitelist$AttributeValue reference; like AttributeKey, it
			/// binds only this constructor.
			/// </summary>
			protected AttributeValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist.Protocol']"
		[global::Android.Runtime.Register ("org/jsoup/safety/Whitelist$Protocol", DoNotGenerateAcw=true)]
		public class Protocol : global::Org.Jsoup.Safety.Whitelist.TypedValue {
			/// <summary>
			/// Wraps an existing Java Whitelist$Protocol reference, with no further members bound.
			/// </summary>
			protected Protocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist.TagName']"
		[global::Android.Runtime.Register ("org/jsoup/safety/Whitelist$TagName", DoNotGenerateAcw=true)]
		public class TagName : global::Org.Jsoup.Safety.Whitelist.TypedValue {
			/// <summary>
			/// Wraps an existing Java Whitelist$TagName reference, with no further members bound.
			/// </summary>
			protected TagName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.safety']/class[@name='Whitelist.TypedValue']"
		[Register ("org/jsoup/safety/Whitelist$TypedValue", DoNotGenerateAcw=true)]
		internal class TypedValueInvoker : Whitelist.TypedValue {
			/// <summary>
			/// A concrete subclass of the abstract TypedValue, registered under the same Java name,
			/// so a TypedValue reference can be wrapped in an object that can actually be
			/// instantiated.
			/// </summary>
			public TypedValueInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
			}

			/// <summary>
			/// Reports TypedValueInvoker itself as the exact bound type for the runtime's
			/// ThresholdType checks.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TypedValueInvoker); }
			}

		}

	}
}
