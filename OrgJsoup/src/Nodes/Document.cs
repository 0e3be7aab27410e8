/*
 * Exposes the Java jsoup Document class, its nested OutputSettings class and the Syntax and
 * QuirksMode enums to managed code through JNI. Every bound member follows the same steps: resolve
 * the Java class once through class_ref, look up a method or field ID on first use and cache it in
 * a static field, pack arguments into JValue slots, make the JNI call, and wrap the returned
 * reference in a managed peer. Each virtual method also has a static n_ callback and a Get…Handler
 * factory, named in its Register attribute, so that Java calls on an object of a managed subclass
 * reach the managed override. Each instance call chooses virtual or nonvirtual JNI dispatch by
 * comparing GetType() with ThresholdType.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Jsoup.Nodes {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']"
	[global::Android.Runtime.Register ("org/jsoup/nodes/Document", DoNotGenerateAcw=true)]
	public class Document : global::Org.Jsoup.Nodes.Element {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']"
		[global::Android.Runtime.Register ("org/jsoup/nodes/Document$OutputSettings", DoNotGenerateAcw=true)]
		public class OutputSettings : global::Java.Lang.Object, global::Java.Lang.ICloneable {
			/// <summary>
			/// Holds the global class reference that JNIEnv.FindClass stores through its ref
			/// argument, so the lookup by name happens only while this is still IntPtr.Zero;
			/// members reach it through class_ref rather than reading it directly.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Cached JNI ID of the no-argument Java constructor, filled on the first construction
			/// of a plain OutputSettings and reused afterwards; constructing a managed subclass
			/// never uses it.
			/// </summary>
			static IntPtr id_ctor;

			/// <summary>
			/// Resolves the Java class org/jsoup/nodes/Document$OutputSettings, a nested class
			/// distinct from Document, so it has its own cached handle rather than sharing
			/// Document's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/nodes/Document$OutputSettings", ref java_class_handle);
				}
			}

			/// <summary>
			/// Names the Java class whose own implementation must run when a call takes the
			/// nonvirtual path.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in every instance method: equality means the object is a
			/// plain OutputSettings and ordinary virtual dispatch is used, while any managed
			/// subclass takes the nonvirtual path against ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (OutputSettings); }
			}

			/// <summary>
			/// Wraps an existing Java object handle instead of creating one; transfer tells the
			/// base class whether this wrapper takes over the passed reference or must leave it
			/// with the caller.
			/// </summary>
			protected OutputSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/constructor[@name='Document.OutputSettings' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public OutputSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle here means a Java object is already attached to this peer, as
				// when Java created the instance and the managed side is only being paired with
				// it; creating a second Java object would break that pairing, so the constructor
				// stops.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass has to be backed by the Java class registered for that
					// subclass, not by OutputSettings itself, or Java would never route overridden
					// calls back to managed code; StartCreateInstance(GetType(), "()V") resolves
					// that class from the managed type.
					if (GetType () != typeof (OutputSettings)) {
						// Allocation and the constructor call are split: SetHandle attaches the
						// new object before FinishCreateInstance runs the Java constructor, so
						// managed callbacks made during construction already find this peer bound.
						// TransferLocalRef hands the local reference to SetHandle to manage.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Only the plain type caches the ()V constructor ID, because its class is
					// always class_ref; the subclass path above resolves a different class per
					// subclass.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID of the Java charset() getter, resolved against class_ref on the first call
			/// and used only by the virtual path.
			/// </summary>
			static IntPtr id_charset;
			/// <summary>
			/// Keeps the callback delegate in a static field so JNINativeWrapper.CreateDelegate
			/// runs once and the delegate stays referenced, and thus not collected, while Java may
			/// still call through it.
			/// </summary>
			static Delegate cb_charset;

			/// <summary>
			/// Named as the connector in Charset()'s Register attribute; the runtime asks for it
			/// when a managed subclass of OutputSettings registers its native methods.
			/// JNINativeWrapper.CreateDelegate wraps n_Charset for use as that native method.
			/// </summary>
			static Delegate GetCharsetHandler ()
			{
				if (cb_charset == null)
					cb_charset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Charset);
				return cb_charset;
			}

			/// <summary>
			/// Entry point Java uses when charset() is called on the Java peer of a managed
			/// subclass: GetObject with DoNotTransfer finds the managed peer for native__this
			/// without taking over the caller's reference, the virtual Charset() runs, and
			/// ToLocalJniHandle gives Java a new local reference it can own.
			/// </summary>
			static IntPtr n_Charset (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Charset ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='charset' and count(parameter)=0]"
			[Register ("charset", "()Ljava/nio/charset/Charset;", "GetCharsetHandler")]
			public virtual unsafe global::Java.Nio.Charset.Charset Charset ()
			{
				// The ID is resolved against class_ref, the declared class, so it stays valid for
				// every subclass; only the virtual branch below uses it.
				if (id_charset == IntPtr.Zero)
					id_charset = JNIEnv.GetMethodID (class_ref, "charset", "()Ljava/nio/charset/Charset;");
				try {

					// Virtual dispatch serves the plain type. For a subclass the nonvirtual call
					// forces the implementation in ThresholdClass: a virtual call would reach the
					// subclass's Java peer, which forwards back to the managed override, so an
					// override calling base.Charset() would recurse without end. That branch looks
					// its method ID up on every call. TransferLocalRef lets GetObject release the
					// returned local reference once it is wrapped.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Java.Nio.Charset.Charset> (JNIEnv.CallObjectMethod  (Handle, id_charset), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Java.Nio.Charset.Charset> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "charset", "()Ljava/nio/charset/Charset;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for the string overload of charset; it is a separate field from
			/// cb_charset because each Java overload is registered as its own native method.
			/// </summary>
			static Delegate cb_charset_Ljava_lang_String_;

			static Delegate GetCharset_Ljava_lang_String_Handler ()
			{
				if (cb_charset_Ljava_lang_String_ == null)
					cb_charset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Charset_Ljava_lang_String_);
				return cb_charset_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the incoming Java string to a managed string with DoNotTransfer, since that
			/// reference belongs to the JNI caller, then calls the virtual Charset(string) and
			/// returns its OutputSettings as a new local reference.
			/// </summary>
			static IntPtr n_Charset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Charset (p0));
				return __ret;
			}

			/// <summary>
			/// Cached ID for charset(String); GetMethodID matches name and full descriptor, so this
			/// is distinct from the Charset-typed overload even though both are named charset.
			/// </summary>
			static IntPtr id_charset_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='charset' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("charset", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document$OutputSettings;", "GetCharset_Ljava_lang_String_Handler")]
			public virtual unsafe global::Org.Jsoup.Nodes.Document.OutputSettings Charset (string p0)
			{
				if (id_charset_Ljava_lang_String_ == IntPtr.Zero)
					id_charset_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "charset", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document$OutputSettings;");
				// The managed string becomes a Java string local reference before the try, so the
				// finally block deletes it whichever way the call ends; without that delete,
				// repeated calls could fill the thread's JNI local reference table.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One JValue slot on the stack carries the single argument; stackalloc memory
					// lasts only for this call, which is enough because JNI reads the arguments
					// during the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Same dispatch rule as Charset(); the result is whatever OutputSettings the
					// Java method returns, wrapped from its local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallObjectMethod  (Handle, id_charset_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "charset", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document$OutputSettings;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_charset_Ljava_nio_charset_Charset_;

			static Delegate GetCharset_Ljava_nio_charset_Charset_Handler ()
			{
				if (cb_charset_Ljava_nio_charset_Charset_ == null)
					cb_charset_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Charset_Ljava_nio_charset_Charset_);
				return cb_charset_Ljava_nio_charset_Charset_;
			}

			/// <summary>
			/// Wraps the incoming Charset reference without taking ownership and forwards to the
			/// Charset(Charset) overload, which C# picks by the parameter type rather than the
			/// string overload.
			/// </summary>
			static IntPtr n_Charset_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Charset (p0));
				return __ret;
			}

			static IntPtr id_charset_Ljava_nio_charset_Charset_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='charset' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
			[Register ("charset", "(Ljava/nio/charset/Charset;)Lorg/jsoup/nodes/Document$OutputSettings;", "GetCharset_Ljava_nio_charset_Charset_Handler")]
			public virtual unsafe global::Org.Jsoup.Nodes.Document.OutputSettings Charset (global::Java.Nio.Charset.Charset p0)
			{
				// Descriptor (Ljava/nio/charset/Charset;)… selects the overload taking a Charset
				// object, as opposed to the String overload above.
				if (id_charset_Ljava_nio_charset_Charset_ == IntPtr.Zero)
					id_charset_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "charset", "(Ljava/nio/charset/Charset;)Lorg/jsoup/nodes/Document$OutputSettings;");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(p0) passes the handle of the existing managed Charset wrapper; unlike
					// the string overload no temporary Java object is created here, so the finally
					// block has nothing to delete.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallObjectMethod  (Handle, id_charset_Ljava_nio_charset_Charset_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "charset", "(Ljava/nio/charset/Charset;)Lorg/jsoup/nodes/Document$OutputSettings;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_clone;

			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
				return cb_clone;
			}

			/// <summary>
			/// Callback for clone(): resolves the managed peer and returns a new local reference to
			/// whatever the virtual Clone() produces.
			/// </summary>
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Clone ());
			}

/// <summary>
/// GetMethodID matches both name and descriptor, so this caches the clone() variant declared to
/// return OutputSettings, not one returning Object.
/// </summary>
static IntPtr id_clone;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lorg/jsoup/nodes/Document$OutputSettings;", "GetCloneHandler")]
			public virtual unsafe global::Org.Jsoup.Nodes.Document.OutputSettings Clone ()
			{
				if (id_clone == IntPtr.Zero)
					id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lorg/jsoup/nodes/Document$OutputSettings;");
				try {

					// A Clone() override in a managed subclass that calls base.Clone() reaches the
					// Java clone() through the nonvirtual branch; the copy comes back wrapped as
					// OutputSettings.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Lorg/jsoup/nodes/Document$OutputSettings;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_escapeMode;

			static Delegate GetEscapeModeHandler ()
			{
				if (cb_escapeMode == null)
					cb_escapeMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EscapeMode);
				return cb_escapeMode;
			}

			/// <summary>
			/// Callback for the escapeMode() getter; the enum value returned by the managed method
			/// is handed to Java as a fresh local reference.
			/// </summary>
			static IntPtr n_EscapeMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EscapeMode ());
			}

			static IntPtr id_escapeMode;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='escapeMode' and count(parameter)=0]"
			[Register ("escapeMode", "()Lorg/jsoup/nodes/Entities$EscapeMode;", "GetEscapeModeHandler")]
			public virtual unsafe global::Org.Jsoup.Nodes.Entities.EscapeMode EscapeMode ()
			{
				// Descriptor ()Lorg/jsoup/nodes/Entities$EscapeMode; names a nested enum of
				// another class, so the returned object is wrapped as Entities.EscapeMode.
				if (id_escapeMode == IntPtr.Zero)
					id_escapeMode = JNIEnv.GetMethodID (class_ref, "escapeMode", "()Lorg/jsoup/nodes/Entities$EscapeMode;");
				try {

					// TransferLocalRef lets the returned enum wrapper take over the reference JNI
					// gave back.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Entities.EscapeMode> (JNIEnv.CallObjectMethod  (Handle, id_escapeMode), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Entities.EscapeMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "escapeMode", "()Lorg/jsoup/nodes/Entities$EscapeMode;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_escapeMode_Lorg_jsoup_nodes_Entities_EscapeMode_;

			static Delegate GetEscapeMode_Lorg_jsoup_nodes_Entities_EscapeMode_Handler ()
			{
				if (cb_escapeMode_Lorg_jsoup_nodes_Entities_EscapeMode_ == null)
					cb_escapeMode_Lorg_jsoup_nodes_Entities_EscapeMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EscapeMode_Lorg_jsoup_nodes_Entities_EscapeMode_);
				return cb_escapeMode_Lorg_jsoup_nodes_Entities_EscapeMode_;
			}

			/// <summary>
			/// Both the receiver and the argument are looked up with DoNotTransfer because the Java
			/// caller still owns those references; only the returned OutputSettings needs a new
			/// local reference.
			/// </summary>
			static IntPtr n_EscapeMode_Lorg_jsoup_nodes_Entities_EscapeMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Entities.EscapeMode p0 = global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Entities.EscapeMode> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EscapeMode (p0));
				return __ret;
			}

			static IntPtr id_escapeMode_Lorg_jsoup_nodes_Entities_EscapeMode_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='escapeMode' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Entities.EscapeMode']]"
			[Register ("escapeMode", "(Lorg/jsoup/nodes/Entities$EscapeMode;)Lorg/jsoup/nodes/Document$OutputSettings;", "GetEscapeMode_Lorg_jsoup_nodes_Entities_EscapeMode_Handler")]
			public virtual unsafe global::Org.Jsoup.Nodes.Document.OutputSettings EscapeMode (global::Org.Jsoup.Nodes.Entities.EscapeMode p0)
			{
				// Cached ID for the escapeMode setter, which takes an EscapeMode and returns
				// OutputSettings.
				if (id_escapeMode_Lorg_jsoup_nodes_Entities_EscapeMode_ == IntPtr.Zero)
					id_escapeMode_Lorg_jsoup_nodes_Entities_EscapeMode_ = JNIEnv.GetMethodID (class_ref, "escapeMode", "(Lorg/jsoup/nodes/Entities$EscapeMode;)Lorg/jsoup/nodes/Document$OutputSettings;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The EscapeMode argument travels as its existing JNI handle inside the
					// JValue; no conversion or cleanup is needed.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallObjectMethod  (Handle, id_escapeMode_Lorg_jsoup_nodes_Entities_EscapeMode_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "escapeMode", "(Lorg/jsoup/nodes/Entities$EscapeMode;)Lorg/jsoup/nodes/Document$OutputSettings;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_indentAmount;

			static Delegate GetIndentAmountHandler ()
			{
				// The delegate returns int because the Java method returns a primitive int;
				// primitives cross JNI by value, so no handle conversion is involved.
				if (cb_indentAmount == null)
					cb_indentAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_IndentAmount);
				return cb_indentAmount;
			}

			static int n_IndentAmount (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The int from the managed IndentAmount() goes straight back to Java without
				// ToLocalJniHandle.
				return __this.IndentAmount ();
			}

			static IntPtr id_indentAmount;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='indentAmount' and count(parameter)=0]"
			[Register ("indentAmount", "()I", "GetIndentAmountHandler")]
			public virtual unsafe int IndentAmount ()
			{
				// Cached ID for indentAmount() with descriptor ()I.
				if (id_indentAmount == IntPtr.Zero)
					id_indentAmount = JNIEnv.GetMethodID (class_ref, "indentAmount", "()I");
				try {

					// CallIntMethod and CallNonvirtualIntMethod yield the int directly; there is
					// no reference to wrap or release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_indentAmount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "indentAmount", "()I"));
				} finally {
				}
			}

			static Delegate cb_indentAmount_I;

			static Delegate GetIndentAmount_IHandler ()
			{
				if (cb_indentAmount_I == null)
					cb_indentAmount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_IndentAmount_I);
				return cb_indentAmount_I;
			}

			/// <summary>
			/// The int parameter arrives as a plain value; only the returned OutputSettings needs a
			/// new local reference.
			/// </summary>
			static IntPtr n_IndentAmount_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.IndentAmount (p0));
			}

			static IntPtr id_indentAmount_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='indentAmount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("indentAmount", "(I)Lorg/jsoup/nodes/Document$OutputSettings;", "GetIndentAmount_IHandler")]
			public virtual unsafe global::Org.Jsoup.Nodes.Document.OutputSettings IndentAmount (int p0)
			{
				// Descriptor (I)Lorg/jsoup/nodes/Document$OutputSettings; selects the int-taking
				// overload, distinct from the no-argument getter above.
				if (id_indentAmount_I == IntPtr.Zero)
					id_indentAmount_I = JNIEnv.GetMethodID (class_ref, "indentAmount", "(I)Lorg/jsoup/nodes/Document$OutputSettings;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallObjectMethod  (Handle, id_indentAmount_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "indentAmount", "(I)Lorg/jsoup/nodes/Document$OutputSettings;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_outline;

			static Delegate GetOutlineHandler ()
			{
				// Func<IntPtr, IntPtr, bool> matches the ()Z descriptor: a Java boolean comes back
				// as a managed bool.
				if (cb_outline == null)
					cb_outline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Outline);
				return cb_outline;
			}

			static bool n_Outline (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed bool directly; booleans need no handle conversion.
				return __this.Outline ();
			}

			static IntPtr id_outline;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='outline' and count(parameter)=0]"
			[Register ("outline", "()Z", "GetOutlineHandler")]
			public virtual unsafe bool Outline ()
			{
				// Cached ID for outline() with descriptor ()Z.
				if (id_outline == IntPtr.Zero)
					id_outline = JNIEnv.GetMethodID (class_ref, "outline", "()Z");
				try {

					// CallBooleanMethod and its nonvirtual counterpart return the Java boolean
					// already converted to bool.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_outline);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "outline", "()Z"));
				} finally {
				}
			}

			static Delegate cb_outline_Z;

			static Delegate GetOutline_ZHandler ()
			{
				if (cb_outline_Z == null)
					cb_outline_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Outline_Z);
				return cb_outline_Z;
			}

			/// <summary>
			/// The bool parameter arrives by value; the OutputSettings result is returned to Java
			/// as a new local reference.
			/// </summary>
			static IntPtr n_Outline_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Outline (p0));
			}

			static IntPtr id_outline_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='outline' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("outline", "(Z)Lorg/jsoup/nodes/Document$OutputSettings;", "GetOutline_ZHandler")]
			public virtual unsafe global::Org.Jsoup.Nodes.Document.OutputSettings Outline (bool p0)
			{
				// The (Z) descriptor picks the boolean-taking outline overload rather than the
				// getter.
				if (id_outline_Z == IntPtr.Zero)
					id_outline_Z = JNIEnv.GetMethodID (class_ref, "outline", "(Z)Lorg/jsoup/nodes/Document$OutputSettings;");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(bool) stores the value as a JNI boolean, matching Z in the
					// descriptor.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallObjectMethod  (Handle, id_outline_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "outline", "(Z)Lorg/jsoup/nodes/Document$OutputSettings;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_prettyPrint;

			static Delegate GetPrettyPrintHandler ()
			{
				// Delegate for the prettyPrint() getter; like Outline, a bool-returning Func.
				if (cb_prettyPrint == null)
					cb_prettyPrint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PrettyPrint);
				return cb_prettyPrint;
			}

			static bool n_PrettyPrint (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed PrettyPrint() result straight to Java.
				return __this.PrettyPrint ();
			}

			static IntPtr id_prettyPrint;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='prettyPrint' and count(parameter)=0]"
			[Register ("prettyPrint", "()Z", "GetPrettyPrintHandler")]
			public virtual unsafe bool PrettyPrint ()
			{
				// Cached ID for prettyPrint() with descriptor ()Z.
				if (id_prettyPrint == IntPtr.Zero)
					id_prettyPrint = JNIEnv.GetMethodID (class_ref, "prettyPrint", "()Z");
				try {

					// Both dispatch branches return the boolean directly, with no wrapping.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_prettyPrint);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prettyPrint", "()Z"));
				} finally {
				}
			}

			static Delegate cb_prettyPrint_Z;

			static Delegate GetPrettyPrint_ZHandler ()
			{
				if (cb_prettyPrint_Z == null)
					cb_prettyPrint_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_PrettyPrint_Z);
				return cb_prettyPrint_Z;
			}

			/// <summary>
			/// Forwards the boolean to the managed PrettyPrint(bool) and returns its OutputSettings
			/// result as a local reference for Java.
			/// </summary>
			static IntPtr n_PrettyPrint_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PrettyPrint (p0));
			}

			static IntPtr id_prettyPrint_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='prettyPrint' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("prettyPrint", "(Z)Lorg/jsoup/nodes/Document$OutputSettings;", "GetPrettyPrint_ZHandler")]
			public virtual unsafe global::Org.Jsoup.Nodes.Document.OutputSettings PrettyPrint (bool p0)
			{
				// Cached ID for prettyPrint(boolean), which returns OutputSettings.
				if (id_prettyPrint_Z == IntPtr.Zero)
					id_prettyPrint_Z = JNIEnv.GetMethodID (class_ref, "prettyPrint", "(Z)Lorg/jsoup/nodes/Document$OutputSettings;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The boolean argument travels as a JValue; there is no temporary reference to
					// delete afterwards.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallObjectMethod  (Handle, id_prettyPrint_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prettyPrint", "(Z)Lorg/jsoup/nodes/Document$OutputSettings;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_syntax;

			/// <summary>
			/// Named in InvokeSyntax()'s Register attribute; although the managed name differs,
			/// this handler is registered for the Java method syntax().
			/// </summary>
			static Delegate GetInvokeSyntaxHandler ()
			{
				if (cb_syntax == null)
					cb_syntax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InvokeSyntax);
				return cb_syntax;
			}

			/// <summary>
			/// Callback for syntax(): calls the managed InvokeSyntax() and returns the Syntax enum
			/// value as a new local reference.
			/// </summary>
			static IntPtr n_InvokeSyntax (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InvokeSyntax ());
			}

			static IntPtr id_syntax;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='syntax' and count(parameter)=0]"
			[Register ("syntax", "()Lorg/jsoup/nodes/Document$OutputSettings$Syntax;", "GetInvokeSyntaxHandler")]
			public virtual unsafe global::Org.Jsoup.Nodes.Document.OutputSettings.Syntax InvokeSyntax ()
			{
				// The string name "syntax" and the descriptor given to GetMethodID, not the
				// managed method name, decide which Java method is called.
				if (id_syntax == IntPtr.Zero)
					id_syntax = JNIEnv.GetMethodID (class_ref, "syntax", "()Lorg/jsoup/nodes/Document$OutputSettings$Syntax;");
				try {

					// Wraps the returned constant as the nested Syntax enum type declared below.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings.Syntax> (JNIEnv.CallObjectMethod  (Handle, id_syntax), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings.Syntax> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "syntax", "()Lorg/jsoup/nodes/Document$OutputSettings$Syntax;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_syntax_Lorg_jsoup_nodes_Document_OutputSettings_Syntax_;

			static Delegate GetInvokeSyntax_Lorg_jsoup_nodes_Document_OutputSettings_Syntax_Handler ()
			{
				if (cb_syntax_Lorg_jsoup_nodes_Document_OutputSettings_Syntax_ == null)
					cb_syntax_Lorg_jsoup_nodes_Document_OutputSettings_Syntax_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeSyntax_Lorg_jsoup_nodes_Document_OutputSettings_Syntax_);
				return cb_syntax_Lorg_jsoup_nodes_Document_OutputSettings_Syntax_;
			}

			/// <summary>
			/// Wraps the incoming Syntax argument without taking ownership and passes it to the
			/// managed InvokeSyntax(Syntax).
			/// </summary>
			static IntPtr n_InvokeSyntax_Lorg_jsoup_nodes_Document_OutputSettings_Syntax_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jsoup.Nodes.Document.OutputSettings __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document.OutputSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Document.OutputSettings.Syntax p0 = global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings.Syntax> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeSyntax (p0));
				return __ret;
			}

			static IntPtr id_syntax_Lorg_jsoup_nodes_Document_OutputSettings_Syntax_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings']/method[@name='syntax' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Document.OutputSettings.Syntax']]"
			[Register ("syntax", "(Lorg/jsoup/nodes/Document$OutputSettings$Syntax;)Lorg/jsoup/nodes/Document$OutputSettings;", "GetInvokeSyntax_Lorg_jsoup_nodes_Document_OutputSettings_Syntax_Handler")]
			public virtual unsafe global::Org.Jsoup.Nodes.Document.OutputSettings InvokeSyntax (global::Org.Jsoup.Nodes.Document.OutputSettings.Syntax p0)
			{
				// Cached ID for the syntax setter taking a Syntax and returning OutputSettings.
				if (id_syntax_Lorg_jsoup_nodes_Document_OutputSettings_Syntax_ == IntPtr.Zero)
					id_syntax_Lorg_jsoup_nodes_Document_OutputSettings_Syntax_ = JNIEnv.GetMethodID (class_ref, "syntax", "(Lorg/jsoup/nodes/Document$OutputSettings$Syntax;)Lorg/jsoup/nodes/Document$OutputSettings;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The Syntax argument goes across as its existing JNI handle.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallObjectMethod  (Handle, id_syntax_Lorg_jsoup_nodes_Document_OutputSettings_Syntax_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "syntax", "(Lorg/jsoup/nodes/Document$OutputSettings$Syntax;)Lorg/jsoup/nodes/Document$OutputSettings;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings.Syntax']"
			[Register ("org/jsoup/nodes/Document$OutputSettings$Syntax", DoNotGenerateAcw=true)]
			public sealed class Syntax : global::Java.Lang.Enum {
				/// <summary>
				/// Cached static field ID for the html constant, resolved on the first read of
				/// Html.
				/// </summary>
				static IntPtr html_jfieldId;

				/// <summary>
				/// Separate from the handles of the outer classes: each nested Java class is a
				/// distinct JNI class and needs its own reference.
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// Resolves org/jsoup/nodes/Document$OutputSettings$Syntax, the doubly nested enum
				/// class.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("org/jsoup/nodes/Document$OutputSettings$Syntax", ref java_class_handle);
					}
				}

				/// <summary>
				/// Names the enum's Java class; Syntax has no instance methods here, so this mainly
				/// serves the base class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Reports the Syntax type; since the class is sealed, no managed subclass can
				/// differ from it.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Syntax); }
				}

				/// <summary>
				/// Internal and handle-based: code in other assemblies cannot create Syntax
				/// instances and obtains them from Html, Xml, ValueOf or Values.
				/// </summary>
				internal Syntax (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Cached static method ID for valueOf(String).
				/// </summary>
				static IntPtr id_valueOf_Ljava_lang_String_;

				// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings.Syntax']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document$OutputSettings$Syntax;", "")]
				public static unsafe global::Org.Jsoup.Nodes.Document.OutputSettings.Syntax ValueOf (string p0)
				{
					// Static methods use GetStaticMethodID and CallStaticObjectMethod on
					// class_ref; with no instance there is no virtual or nonvirtual choice to
					// make.
					if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
						id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document$OutputSettings$Syntax;");
					// Java enum valueOf matches names exactly and case-sensitively:
					// ValueOf("html") finds the constant that Html reads, while ValueOf("HTML")
					// makes the Java call throw. The name string is still deleted in finally
					// either way.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						// The found constant is wrapped as Syntax, and the returned local
						// reference is released once wrapped.
						global::Org.Jsoup.Nodes.Document.OutputSettings.Syntax __ret = global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings.Syntax> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
						return __ret;
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
				/// <summary>
				/// Cached static method ID for values(), which returns an array of Syntax.
				/// </summary>
				static IntPtr id_values;
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings.Syntax']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lorg/jsoup/nodes/Document$OutputSettings$Syntax;", "")]
				public static unsafe global::Org.Jsoup.Nodes.Document.OutputSettings.Syntax[] Values ()
				{
					// Resolved once; later calls reuse the ID.
					if (id_values == IntPtr.Zero)
						id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jsoup/nodes/Document$OutputSettings$Syntax;");
					try {
						// JNIEnv.GetArray turns the returned Java array into a managed Syntax[],
						// with element type given by the typeof argument, and TransferLocalRef
						// lets it release the array's local reference.
						return (Org.Jsoup.Nodes.Document.OutputSettings.Syntax[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Org.Jsoup.Nodes.Document.OutputSettings.Syntax));
					} finally {
					}
				}
				// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings.Syntax']/field[@name='html']"
				[Register ("html")]
				public static global::Org.Jsoup.Nodes.Document.OutputSettings.Syntax Html {
					get {
						// Only the field ID is cached: every read of Html asks the JVM for the
						// static field again and wraps the returned local reference.
						if (html_jfieldId == IntPtr.Zero)
							html_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "html", "Lorg/jsoup/nodes/Document$OutputSettings$Syntax;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, html_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings.Syntax> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cached static field ID for the xml constant, resolved on the first read of Xml.
				/// </summary>
				static IntPtr xml_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.OutputSettings.Syntax']/field[@name='xml']"
				[Register ("xml")]
				public static global::Org.Jsoup.Nodes.Document.OutputSettings.Syntax Xml {
					get {
						// Same lookup as Html with the field name "xml"; the field descriptor must
						// match the enum's own type for GetStaticFieldID to find it.
						if (xml_jfieldId == IntPtr.Zero)
							xml_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "xml", "Lorg/jsoup/nodes/Document$OutputSettings$Syntax;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, xml_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings.Syntax> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.QuirksMode']"
		[global::Android.Runtime.Register ("org/jsoup/nodes/Document$QuirksMode", DoNotGenerateAcw=true)]
		public sealed class QuirksMode : global::Java.Lang.Enum {
			/// <summary>
			/// Cached static field ID for the limitedQuirks constant, resolved on the first read of
			/// LimitedQuirks.
			/// </summary>
			static IntPtr limitedQuirks_jfieldId;

			/// <summary>
			/// Class reference for QuirksMode, kept apart from Document's own handle because the
			/// nested enum is a separate JNI class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves org/jsoup/nodes/Document$QuirksMode through FindClass, caching the result
			/// in java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/nodes/Document$QuirksMode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Names the enum's Java class for the base class's use.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// QuirksMode is sealed, so GetType() can only ever equal this value.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (QuirksMode); }
			}

			/// <summary>
			/// Internal handle-based constructor: QuirksMode values come from the static
			/// properties, ValueOf or Values, not from new instances.
			/// </summary>
			internal QuirksMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached static method ID for QuirksMode.valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.QuirksMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document$QuirksMode;", "")]
			public static unsafe global::Org.Jsoup.Nodes.Document.QuirksMode ValueOf (string p0)
			{
				// Static lookup on class_ref; no instance dispatch applies.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document$QuirksMode;");
				// Names must match the Java constants exactly: ValueOf("noQuirks") yields the
				// constant NoQuirks reads, while "noquirks" makes the Java call throw. The
				// temporary string is deleted in finally in both cases.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned constant's local reference is released after GetObject wraps
					// it.
					global::Org.Jsoup.Nodes.Document.QuirksMode __ret = global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.QuirksMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			/// <summary>
			/// Cached static method ID for values() on QuirksMode.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.QuirksMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/jsoup/nodes/Document$QuirksMode;", "")]
			public static unsafe global::Org.Jsoup.Nodes.Document.QuirksMode[] Values ()
			{
				// Resolved once; the array itself is fetched anew on every call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jsoup/nodes/Document$QuirksMode;");
				try {
					// GetArray builds a managed QuirksMode[] from the Java array result, using the
					// typeof argument for the element type.
					return (Org.Jsoup.Nodes.Document.QuirksMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Org.Jsoup.Nodes.Document.QuirksMode));
				} finally {
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.QuirksMode']/field[@name='limitedQuirks']"
			[Register ("limitedQuirks")]
			public static global::Org.Jsoup.Nodes.Document.QuirksMode LimitedQuirks {
				get {
					// The field ID is cached, but each read fetches the constant from the JVM
					// again and wraps it.
					if (limitedQuirks_jfieldId == IntPtr.Zero)
						limitedQuirks_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "limitedQuirks", "Lorg/jsoup/nodes/Document$QuirksMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, limitedQuirks_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.QuirksMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached static field ID for the noQuirks constant.
			/// </summary>
			static IntPtr noQuirks_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.QuirksMode']/field[@name='noQuirks']"
			[Register ("noQuirks")]
			public static global::Org.Jsoup.Nodes.Document.QuirksMode NoQuirks {
				get {
					// Looks up the static field "noQuirks" typed as the QuirksMode enum, then
					// reads and wraps its current value.
					if (noQuirks_jfieldId == IntPtr.Zero)
						noQuirks_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "noQuirks", "Lorg/jsoup/nodes/Document$QuirksMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, noQuirks_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.QuirksMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached static field ID for the quirks constant.
			/// </summary>
			static IntPtr quirks_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document.QuirksMode']/field[@name='quirks']"
			[Register ("quirks")]
			public static global::Org.Jsoup.Nodes.Document.QuirksMode Quirks {
				get {
					// Resolves "quirks" on first use; each read of Quirks returns a wrapper for
					// the constant the JVM reports.
					if (quirks_jfieldId == IntPtr.Zero)
						quirks_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "quirks", "Lorg/jsoup/nodes/Document$QuirksMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, quirks_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.QuirksMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

		}
		/// <summary>
		/// Global class reference for org/jsoup/nodes/Document, filled by FindClass on first access
		/// through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached ID of the Java constructor taking a String, used only when constructing a plain
		/// Document.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/constructor[@name='Document' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Document (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in OutputSettings: an already attached handle means a
			// Java-created instance is being paired with this peer, so no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The string argument is converted before the subclass check so both construction
			// paths share it, and the finally block deletes it whichever path ran.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass the (Ljava/lang/String;)V constructor is invoked on the
				// Java class registered for GetType(); Start and Finish both receive the same
				// argument array.
				if (GetType () != typeof (Document)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// The plain type caches the constructor ID against class_ref, which stays fixed
				// for Document.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// As in OutputSettings, the handle is attached before FinishCreateInstance runs
				// the Java constructor, so callbacks during construction find this peer.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Runs after FinishCreateInstance has returned or thrown, so the Java constructor
				// has finished reading the string when its local reference is deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Declared after the constructor but used by it; a property is evaluated on access, so
		/// declaration order does not matter.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/nodes/Document", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Document Java class for the nonvirtual branch of every Document method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Equal to GetType() only for a plain Document; every managed subclass of Document takes
		/// the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Document); }
		}

		/// <summary>
		/// Wraps an existing Java Document handle; results wrapped by GetObject&lt;Document&gt;,
		/// such as those of Normalise(), CreateShell(…) or InvokeOutputSettings(…), are created
		/// through a constructor of this shape.
		/// </summary>
		protected Document (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		static Delegate cb_body;

		static Delegate GetBodyHandler ()
		{
			if (cb_body == null)
				cb_body = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Body);
			return cb_body;
		}

		/// <summary>
		/// Callback for body(): the managed Body() result, typed as Element, is returned to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_Body (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Body ());
		}

		/// <summary>
		/// ID for body(), whose descriptor declares an Element return, so the result is wrapped as
		/// Element.
		/// </summary>
		static IntPtr id_body;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='body' and count(parameter)=0]"
		[Register ("body", "()Lorg/jsoup/nodes/Element;", "GetBodyHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element Body ()
		{
			if (id_body == IntPtr.Zero)
				id_body = JNIEnv.GetMethodID (class_ref, "body", "()Lorg/jsoup/nodes/Element;");
			try {

				// Virtual call for a plain Document, nonvirtual against ThresholdClass for
				// subclasses, so a base.Body() call from an override does not loop back into
				// managed code.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod  (Handle, id_body), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Element> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "body", "()Lorg/jsoup/nodes/Element;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_charset;

		static Delegate GetCharsetHandler ()
		{
			if (cb_charset == null)
				cb_charset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Charset);
			return cb_charset;
		}

		/// <summary>
		/// Distinct from the OutputSettings callback of the same name: each class keeps its own cb_
		/// and id_ fields, because a method ID belongs to the class it was resolved against.
		/// </summary>
		static IntPtr n_Charset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Charset ());
		}

		static IntPtr id_charset;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='charset' and count(parameter)=0]"
		[Register ("charset", "()Ljava/nio/charset/Charset;", "GetCharsetHandler")]
		public virtual unsafe global::Java.Nio.Charset.Charset Charset ()
		{
			// Cached ID for Document.charset() with descriptor ()Ljava/nio/charset/Charset;.
			if (id_charset == IntPtr.Zero)
				id_charset = JNIEnv.GetMethodID (class_ref, "charset", "()Ljava/nio/charset/Charset;");
			try {

				// Wraps the returned Charset as Java.Nio.Charset.Charset, releasing the local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Nio.Charset.Charset> (JNIEnv.CallObjectMethod  (Handle, id_charset), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Nio.Charset.Charset> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "charset", "()Ljava/nio/charset/Charset;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_charset_Ljava_nio_charset_Charset_;

		static Delegate GetCharset_Ljava_nio_charset_Charset_Handler ()
		{
			// An Action delegate because the Java setter returns void; the callback hands nothing
			// back to Java.
			if (cb_charset_Ljava_nio_charset_Charset_ == null)
				cb_charset_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Charset_Ljava_nio_charset_Charset_);
			return cb_charset_Ljava_nio_charset_Charset_;
		}

		static void n_Charset_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both receiver and argument are borrowed with DoNotTransfer; the managed
			// Charset(Charset) then runs for its effect alone.
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Charset (p0);
		}

		static IntPtr id_charset_Ljava_nio_charset_Charset_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='charset' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[Register ("charset", "(Ljava/nio/charset/Charset;)V", "GetCharset_Ljava_nio_charset_Charset_Handler")]
		public virtual unsafe void Charset (global::Java.Nio.Charset.Charset p0)
		{
			// The (…)V descriptor distinguishes this void setter from the OutputSettings overload
			// that returns OutputSettings.
			if (id_charset_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_charset_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "charset", "(Ljava/nio/charset/Charset;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallVoidMethod and CallNonvirtualVoidMethod return nothing; the only outcome is
				// the change on the Java Document or a thrown exception.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_charset_Ljava_nio_charset_Charset_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "charset", "(Ljava/nio/charset/Charset;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_createElement_Ljava_lang_String_;

		static Delegate GetCreateElement_Ljava_lang_String_Handler ()
		{
			// Delegate for createElement(String), a Func because the Java method returns an
			// Element.
			if (cb_createElement_Ljava_lang_String_ == null)
				cb_createElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateElement_Ljava_lang_String_);
			return cb_createElement_Ljava_lang_String_;
		}

		static IntPtr n_CreateElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The tag string arrives as a Java reference owned by the caller, so it is read with
			// DoNotTransfer before the managed CreateElement runs.
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateElement (p0));
			return __ret;
		}

		static IntPtr id_createElement_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='createElement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createElement", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;", "GetCreateElement_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element CreateElement (string p0)
		{
			// Cached ID for createElement with descriptor
			// (Ljava/lang/String;)Lorg/jsoup/nodes/Element;.
			if (id_createElement_Ljava_lang_String_ == IntPtr.Zero)
				id_createElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createElement", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;");
			// The temporary Java string is created before the try so the finally block always has
			// a reference to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Element returned by either dispatch branch is wrapped from its local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod  (Handle, id_createElement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Element> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createElement", "(Ljava/lang/String;)Lorg/jsoup/nodes/Element;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static methods get no cb_ field or handler, and Register gives an empty connector: a
		/// static member cannot be overridden, so Java never needs to call back into managed code
		/// for it.
		/// </summary>
		static IntPtr id_createShell_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='createShell' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createShell", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document;", "")]
		public static unsafe global::Org.Jsoup.Nodes.Document CreateShell (string p0)
		{
			// GetStaticMethodID is required here; an instance method lookup would not find a
			// static method.
			if (id_createShell_Ljava_lang_String_ == IntPtr.Zero)
				id_createShell_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createShell", "(Ljava/lang/String;)Lorg/jsoup/nodes/Document;");
			// Converts p0 to a Java string that the finally block deletes after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Needs no existing Document: CallStaticObjectMethod runs against class_ref, and
				// the Document it returns is wrapped with TransferLocalRef.
				global::Org.Jsoup.Nodes.Document __ret = global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createShell_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_head;

		static Delegate GetHeadHandler ()
		{
			if (cb_head == null)
				cb_head = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Head);
			return cb_head;
		}

		/// <summary>
		/// Callback for head(): returns the managed Head() result as a new local reference.
		/// </summary>
		static IntPtr n_Head (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Head ());
		}

		static IntPtr id_head;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='head' and count(parameter)=0]"
		[Register ("head", "()Lorg/jsoup/nodes/Element;", "GetHeadHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Element Head ()
		{
			// Cached ID for head(), declared to return Element.
			if (id_head == IntPtr.Zero)
				id_head = JNIEnv.GetMethodID (class_ref, "head", "()Lorg/jsoup/nodes/Element;");
			try {

				// Both branches wrap the returned Element and release the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod  (Handle, id_head), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Element> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "head", "()Lorg/jsoup/nodes/Element;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_location;

		static Delegate GetLocationHandler ()
		{
			if (cb_location == null)
				cb_location = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Location);
			return cb_location;
		}

		/// <summary>
		/// Java expects a java.lang.String, so NewString turns the managed Location() result into a
		/// new local reference that Java owns once the callback returns.
		/// </summary>
		static IntPtr n_Location (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Location ());
		}

		static IntPtr id_location;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='location' and count(parameter)=0]"
		[Register ("location", "()Ljava/lang/String;", "GetLocationHandler")]
		public virtual unsafe string Location ()
		{
			// Cached ID for location() with a String return descriptor.
			if (id_location == IntPtr.Zero)
				id_location = JNIEnv.GetMethodID (class_ref, "location", "()Ljava/lang/String;");
			try {

				// GetString with TransferLocalRef converts the returned java.lang.String to a
				// managed string and releases the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_location), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "location", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_normalise;

		static Delegate GetNormaliseHandler ()
		{
			if (cb_normalise == null)
				cb_normalise = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Normalise);
			return cb_normalise;
		}

		/// <summary>
		/// Callback for normalise(): passes the managed Normalise() result back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Normalise (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Normalise ());
		}

		static IntPtr id_normalise;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='normalise' and count(parameter)=0]"
		[Register ("normalise", "()Lorg/jsoup/nodes/Document;", "GetNormaliseHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Document Normalise ()
		{
			// Cached ID for normalise(), whose descriptor declares a Document return.
			if (id_normalise == IntPtr.Zero)
				id_normalise = JNIEnv.GetMethodID (class_ref, "normalise", "()Lorg/jsoup/nodes/Document;");
			try {

				// The returned Document is wrapped through GetObject; TransferLocalRef lets the
				// wrapper take over the reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document> (JNIEnv.CallObjectMethod  (Handle, id_normalise), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "normalise", "()Lorg/jsoup/nodes/Document;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_outputSettings;

		static Delegate GetInvokeOutputSettingsHandler ()
		{
			// Handler for the Java method outputSettings(), bound to the managed
			// InvokeOutputSettings().
			if (cb_outputSettings == null)
				cb_outputSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InvokeOutputSettings);
			return cb_outputSettings;
		}

		static IntPtr n_InvokeOutputSettings (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed Document for native__this and returns its OutputSettings as a
			// local reference.
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeOutputSettings ());
		}

		static IntPtr id_outputSettings;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='outputSettings' and count(parameter)=0]"
		[Register ("outputSettings", "()Lorg/jsoup/nodes/Document$OutputSettings;", "GetInvokeOutputSettingsHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Document.OutputSettings InvokeOutputSettings ()
		{
			// The Java name "outputSettings" and this descriptor select the getter, not the
			// managed method name.
			if (id_outputSettings == IntPtr.Zero)
				id_outputSettings = JNIEnv.GetMethodID (class_ref, "outputSettings", "()Lorg/jsoup/nodes/Document$OutputSettings;");
			try {

				// The result is wrapped as the nested OutputSettings type, so its own bound
				// methods can be called on it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallObjectMethod  (Handle, id_outputSettings), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "outputSettings", "()Lorg/jsoup/nodes/Document$OutputSettings;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_outputSettings_Lorg_jsoup_nodes_Document_OutputSettings_;

		static Delegate GetInvokeOutputSettings_Lorg_jsoup_nodes_Document_OutputSettings_Handler ()
		{
			if (cb_outputSettings_Lorg_jsoup_nodes_Document_OutputSettings_ == null)
				cb_outputSettings_Lorg_jsoup_nodes_Document_OutputSettings_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeOutputSettings_Lorg_jsoup_nodes_Document_OutputSettings_);
			return cb_outputSettings_Lorg_jsoup_nodes_Document_OutputSettings_;
		}

		static IntPtr n_InvokeOutputSettings_Lorg_jsoup_nodes_Document_OutputSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrows both the receiver and the OutputSettings argument with DoNotTransfer before
			// calling the managed setter.
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Document.OutputSettings p0 = global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.OutputSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeOutputSettings (p0));
			return __ret;
		}

		static IntPtr id_outputSettings_Lorg_jsoup_nodes_Document_OutputSettings_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='outputSettings' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Document.OutputSettings']]"
		[Register ("outputSettings", "(Lorg/jsoup/nodes/Document$OutputSettings;)Lorg/jsoup/nodes/Document;", "GetInvokeOutputSettings_Lorg_jsoup_nodes_Document_OutputSettings_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Document InvokeOutputSettings (global::Org.Jsoup.Nodes.Document.OutputSettings p0)
		{
			// Descriptor (Lorg/jsoup/nodes/Document$OutputSettings;)Lorg/jsoup/nodes/Document;
			// marks this as the setter that returns a Document.
			if (id_outputSettings_Lorg_jsoup_nodes_Document_OutputSettings_ == IntPtr.Zero)
				id_outputSettings_Lorg_jsoup_nodes_Document_OutputSettings_ = JNIEnv.GetMethodID (class_ref, "outputSettings", "(Lorg/jsoup/nodes/Document$OutputSettings;)Lorg/jsoup/nodes/Document;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The OutputSettings argument travels as the handle its managed wrapper already
				// holds; nothing is allocated that would need deleting.
				__args [0] = new JValue (p0);
				// Returns whatever Document the Java setter gives back, wrapped from its local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document> (JNIEnv.CallObjectMethod  (Handle, id_outputSettings_Lorg_jsoup_nodes_Document_OutputSettings_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "outputSettings", "(Lorg/jsoup/nodes/Document$OutputSettings;)Lorg/jsoup/nodes/Document;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_quirksMode;

		static Delegate GetInvokeQuirksModeHandler ()
		{
			// Handler for quirksMode(), bound to the managed InvokeQuirksMode().
			if (cb_quirksMode == null)
				cb_quirksMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InvokeQuirksMode);
			return cb_quirksMode;
		}

		static IntPtr n_InvokeQuirksMode (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the QuirksMode constant from the managed getter as a local reference for
			// Java.
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeQuirksMode ());
		}

		static IntPtr id_quirksMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='quirksMode' and count(parameter)=0]"
		[Register ("quirksMode", "()Lorg/jsoup/nodes/Document$QuirksMode;", "GetInvokeQuirksModeHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Document.QuirksMode InvokeQuirksMode ()
		{
			// Cached ID for quirksMode(), which returns the nested QuirksMode enum.
			if (id_quirksMode == IntPtr.Zero)
				id_quirksMode = JNIEnv.GetMethodID (class_ref, "quirksMode", "()Lorg/jsoup/nodes/Document$QuirksMode;");
			try {

				// Wraps the returned constant as QuirksMode; TransferLocalRef releases the local
				// reference after wrapping.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.QuirksMode> (JNIEnv.CallObjectMethod  (Handle, id_quirksMode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.QuirksMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "quirksMode", "()Lorg/jsoup/nodes/Document$QuirksMode;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_quirksMode_Lorg_jsoup_nodes_Document_QuirksMode_;

		static Delegate GetInvokeQuirksMode_Lorg_jsoup_nodes_Document_QuirksMode_Handler ()
		{
			if (cb_quirksMode_Lorg_jsoup_nodes_Document_QuirksMode_ == null)
				cb_quirksMode_Lorg_jsoup_nodes_Document_QuirksMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeQuirksMode_Lorg_jsoup_nodes_Document_QuirksMode_);
			return cb_quirksMode_Lorg_jsoup_nodes_Document_QuirksMode_;
		}

		static IntPtr n_InvokeQuirksMode_Lorg_jsoup_nodes_Document_QuirksMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrows the receiver and the QuirksMode argument, then calls the managed setter and
			// returns its Document as a local reference.
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Nodes.Document.QuirksMode p0 = global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document.QuirksMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeQuirksMode (p0));
			return __ret;
		}

		static IntPtr id_quirksMode_Lorg_jsoup_nodes_Document_QuirksMode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='quirksMode' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Document.QuirksMode']]"
		[Register ("quirksMode", "(Lorg/jsoup/nodes/Document$QuirksMode;)Lorg/jsoup/nodes/Document;", "GetInvokeQuirksMode_Lorg_jsoup_nodes_Document_QuirksMode_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Document InvokeQuirksMode (global::Org.Jsoup.Nodes.Document.QuirksMode p0)
		{
			// Cached ID for the quirksMode setter, which takes a QuirksMode and returns Document.
			if (id_quirksMode_Lorg_jsoup_nodes_Document_QuirksMode_ == IntPtr.Zero)
				id_quirksMode_Lorg_jsoup_nodes_Document_QuirksMode_ = JNIEnv.GetMethodID (class_ref, "quirksMode", "(Lorg/jsoup/nodes/Document$QuirksMode;)Lorg/jsoup/nodes/Document;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The enum argument is passed by its existing handle in the single JValue slot.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document> (JNIEnv.CallObjectMethod  (Handle, id_quirksMode_Lorg_jsoup_nodes_Document_QuirksMode_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Jsoup.Nodes.Document> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "quirksMode", "(Lorg/jsoup/nodes/Document$QuirksMode;)Lorg/jsoup/nodes/Document;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_title;

		static Delegate GetTitleHandler ()
		{
			// Delegate for title(), a Func returning the IntPtr of a Java string.
			if (cb_title == null)
				cb_title = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Title);
			return cb_title;
		}

		static IntPtr n_Title (IntPtr jnienv, IntPtr native__this)
		{
			// The managed Title() string becomes a new Java string via NewString, which Java owns
			// after the callback returns.
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title ());
		}

		static IntPtr id_title;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='title' and count(parameter)=0]"
		[Register ("title", "()Ljava/lang/String;", "GetTitleHandler")]
		public virtual unsafe string Title ()
		{
			// Cached ID for title() with descriptor ()Ljava/lang/String;.
			if (id_title == IntPtr.Zero)
				id_title = JNIEnv.GetMethodID (class_ref, "title", "()Ljava/lang/String;");
			try {

				// The returned Java string is converted to a managed string and its local
				// reference released by TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_title), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "title", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_title_Ljava_lang_String_;

		static Delegate GetTitle_Ljava_lang_String_Handler ()
		{
			// An Action delegate, because the Java title(String) setter returns void.
			if (cb_title_Ljava_lang_String_ == null)
				cb_title_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Title_Ljava_lang_String_);
			return cb_title_Ljava_lang_String_;
		}

		static void n_Title_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Reads the incoming title with DoNotTransfer, then calls the managed Title(string)
			// for its effect alone.
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title (p0);
		}

		static IntPtr id_title_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='title' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("title", "(Ljava/lang/String;)V", "GetTitle_Ljava_lang_String_Handler")]
		public virtual unsafe void Title (string p0)
		{
			// The (Ljava/lang/String;)V descriptor separates the setter from the title() getter
			// above.
			if (id_title_Ljava_lang_String_ == IntPtr.Zero)
				id_title_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "title", "(Ljava/lang/String;)V");
			// The temporary Java string for p0 is created before the try so the finally block can
			// delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_title_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "title", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleted after the void call has returned or thrown, so the Java method has
				// finished with it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_updateMetaCharsetElement;

		static Delegate GetUpdateMetaCharsetElementHandler ()
		{
			// Func<IntPtr, IntPtr, bool> mirrors the ()Z descriptor of updateMetaCharsetElement().
			if (cb_updateMetaCharsetElement == null)
				cb_updateMetaCharsetElement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UpdateMetaCharsetElement);
			return cb_updateMetaCharsetElement;
		}

		static bool n_UpdateMetaCharsetElement (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool goes straight back to Java.
			return __this.UpdateMetaCharsetElement ();
		}

		static IntPtr id_updateMetaCharsetElement;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='updateMetaCharsetElement' and count(parameter)=0]"
		[Register ("updateMetaCharsetElement", "()Z", "GetUpdateMetaCharsetElementHandler")]
		public virtual unsafe bool UpdateMetaCharsetElement ()
		{
			// Cached ID for updateMetaCharsetElement() with descriptor ()Z.
			if (id_updateMetaCharsetElement == IntPtr.Zero)
				id_updateMetaCharsetElement = JNIEnv.GetMethodID (class_ref, "updateMetaCharsetElement", "()Z");
			try {

				// Both branches return the Java boolean directly, with no handle conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_updateMetaCharsetElement);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateMetaCharsetElement", "()Z"));
			} finally {
			}
		}

		static Delegate cb_updateMetaCharsetElement_Z;

		static Delegate GetUpdateMetaCharsetElement_ZHandler ()
		{
			// An Action delegate taking a bool, matching the (Z)V setter that returns nothing.
			if (cb_updateMetaCharsetElement_Z == null)
				cb_updateMetaCharsetElement_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateMetaCharsetElement_Z);
			return cb_updateMetaCharsetElement_Z;
		}

		static void n_UpdateMetaCharsetElement_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Resolves the managed Document and passes the boolean to
			// UpdateMetaCharsetElement(bool); nothing goes back to Java.
			global::Org.Jsoup.Nodes.Document __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMetaCharsetElement (p0);
		}

		static IntPtr id_updateMetaCharsetElement_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Document']/method[@name='updateMetaCharsetElement' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("updateMetaCharsetElement", "(Z)V", "GetUpdateMetaCharsetElement_ZHandler")]
		public virtual unsafe void UpdateMetaCharsetElement (bool p0)
		{
			// The (Z)V descriptor picks the boolean-taking overload rather than the ()Z getter.
			if (id_updateMetaCharsetElement_Z == IntPtr.Zero)
				id_updateMetaCharsetElement_Z = JNIEnv.GetMethodID (class_ref, "updateMetaCharsetElement", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The boolean is stored as a JNI boolean in the single JValue slot.
				__args [0] = new JValue (p0);
				// A void call in both branches; its only result is the change it makes on the Java
				// Document.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateMetaCharsetElement_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateMetaCharsetElement", "(Z)V"), __args);
			} finally {
			}
		}

	}
}
