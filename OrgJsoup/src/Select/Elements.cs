/*
 * Exposes the Java class org.jsoup.select.Elements to managed code as a subclass of
 * Java.Util.ArrayList, forwarding each constructor, property and method across JNI to the Java
 * object held in Handle. Every member follows the same route: look up and cache a JNI method ID on
 * first use, marshal arguments into JValue slots (strings, collections and arrays become local
 * references that are released in finally), call the Java method, then wrap the returned reference
 * as a managed object, string or list. The call is virtual when the instance is exactly Elements,
 * and nonvirtual against the Elements Java class when it is a managed subclass. For each method, a
 * static delegate field, a Get...Handler factory and an n_ callback let Java call back into
 * managed overrides on such subclasses.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Org.Jsoup.Select {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']"
	[global::Android.Runtime.Register ("org/jsoup/select/Elements", DoNotGenerateAcw=true)]
	public class Elements : global::Java.Util.ArrayList {
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills in through its ref parameter. It
		/// stays IntPtr.Zero until class_ref is first read, and every member below reaches the Java
		/// class through it.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Resolves org/jsoup/select/Elements on first access and returns the cached handle after
		/// that. All method-ID lookups and the direct-construction path get their class from here,
		/// so the Java class must be loadable before any member of this type runs.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/select/Elements", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the nonvirtual branches call. Because this
		/// is the Elements class itself, a managed subclass that reaches one of these base methods
		/// runs the Elements Java code and is not routed back to its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every method compares this with GetType(). Equal means the instance is a plain Elements
		/// and a normal virtual JNI call is made; any managed subclass fails the test and takes the
		/// nonvirtual branch instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Elements); }
		}

		/// <summary>
		/// Wraps an existing Java Elements object and runs no Java constructor. The transfer value
		/// decides whether this wrapper takes ownership of javaReference; for example,
		/// TransferLocalRef makes the wrapper responsible for that local reference.
		/// </summary>
		protected Elements (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the (Ljava/util/Collection;)V overload. It is zero until a plain
		/// Elements is first built directly from a collection, and is then reused for every later
		/// instance.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_Collection_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/constructor[@name='Elements' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;org.jsoup.nodes.Element&gt;']]"
		[Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe Elements (global::System.Collections.Generic.ICollection<global::Org.Jsoup.Nodes.Element> p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is still empty in the normal case. A
			// nonzero Handle means the wrapper was already bound to a Java instance before this
			// body ran, and creating a second Java object would replace that binding, so the
			// constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed collection into a Java collection local reference owned by this
			// constructor. The finally block deletes it whether construction succeeds or throws.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Org.Jsoup.Nodes.Element>.ToLocalJniHandle (p0);
			try {
				// One stack-allocated JValue per Java parameter. The slots live only for this
				// call, and their order must match the (Ljava/util/Collection;)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the Java object is created from the managed type rather
				// than from class_ref, so that the instance has the subclass's Java counterpart,
				// which must have a constructor with the same signature.
				if (GetType () != typeof (Elements)) {
					// StartCreateInstance allocates the Java object, and SetHandle binds it to
					// this wrapper; TransferLocalRef makes the wrapper own the returned local
					// reference. The next line then runs the Java constructor with the collection
					// argument, so Handle is already set when that constructor executes.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Collection;)V", __args), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Collection;)V", __args);
					return;
				}

				// The plain Elements path resolves the constructor ID only once, on class_ref.
				if (id_ctor_Ljava_util_Collection_ == IntPtr.Zero)
					id_ctor_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Collection;)V");
				// The same sequence as the subclass branch (allocate, bind with TransferLocalRef,
				// then construct), but against class_ref with the cached constructor ID.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Collection_, __args);
			} finally {
				// Deletes only this code's local reference to the temporary Java collection. The
				// constructed Java list is unaffected by this step.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes a single int.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/constructor[@name='Elements' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe Elements (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early return as the other constructors when the wrapper is already bound to
			// a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The int goes into the JValue by value, so no local reference is created and the
			// finally block has nothing to release.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A subclass is constructed through its own Java type with the (I)V signature, and
				// the int is passed through unchanged.
				if (GetType () != typeof (Elements)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				// Looks up the int constructor on class_ref once and reuses the ID for later plain
				// instances.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				// Allocates and binds the Java object first, then runs its int constructor on the
				// bound handle.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// ID of the Java no-argument constructor, filled in on the first direct construction of a
		/// plain Elements.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/constructor[@name='Elements' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Elements ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already bound a Java instance to this wrapper, no new Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// With no arguments there is no JValue array, so the overloads of StartCreateInstance
			// and FinishCreateInstance without arguments are used and the finally block is empty.
			try {
				if (GetType () != typeof (Elements)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Resolves the ()V constructor once on class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates and binds the Java object, then runs its parameterless constructor on
				// that handle.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the (Ljava/util/List;)V constructor, kept apart from the Collection
		/// overload because the Java class declares both constructors.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/constructor[@name='Elements' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.jsoup.nodes.Element&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe Elements (global::System.Collections.Generic.IList<global::Org.Jsoup.Nodes.Element> p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a java.util.List local reference. An IList<Element>
			// argument binds here rather than to the ICollection overload because IList is the
			// more specific type. A plain Element[] argument binds to the params constructor,
			// since that match needs no conversion.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.Element>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A subclass is constructed through its own Java type using the List signature.
				if (GetType () != typeof (Elements)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;)V", __args), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;)V", __args);
					return;
				}

				// Resolves the List constructor once and caches its ID.
				if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
				// Same order as the other constructors: bind the handle first, then run the Java
				// constructor with the list argument.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_, __args);
			} finally {
				// Deletes the temporary java.util.List local reference on both the success path
				// and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the constructor taking an Element array, which backs the params overload.
		/// </summary>
		static IntPtr id_ctor_arrayLorg_jsoup_nodes_Element_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/constructor[@name='Elements' and count(parameter)=1 and parameter[1][@type='org.jsoup.nodes.Element...']]"
		[Register (".ctor", "([Lorg/jsoup/nodes/Element;)V", "")]
		public unsafe Elements (params global::Org.Jsoup.Nodes.Element[] p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed Element array into a new Java Element[] and keeps it as a local
			// reference for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass is built through its own Java type with the array signature.
				if (GetType () != typeof (Elements)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "([Lorg/jsoup/nodes/Element;)V", __args), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "([Lorg/jsoup/nodes/Element;)V", __args);
					return;
				}

				// Looks up the array constructor once on class_ref.
				if (id_ctor_arrayLorg_jsoup_nodes_Element_ == IntPtr.Zero)
					id_ctor_arrayLorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Lorg/jsoup/nodes/Element;)V");
				// Binds the new Java object, then runs its array constructor with the Java copy of
				// p0.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLorg_jsoup_nodes_Element_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLorg_jsoup_nodes_Element_, __args);
			} finally {
				// After the Java constructor has run, CopyArray writes the Java array's contents
				// back into p0, so changes the Java side made to the array slots reach the
				// caller's array; the local reference is deleted after that. Both steps are
				// skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='hasText' and count(parameter)=0]"
		static Delegate cb_hasText;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on HasText. It wraps n_HasText in a delegate
		/// once and caches it in cb_hasText. When Java calls hasText() on an object whose managed
		/// peer is a subclass overriding HasText, the call is dispatched through this delegate.
		/// </summary>
		static Delegate GetHasTextHandler ()
		{
			if (cb_hasText == null)
				cb_hasText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasText);
			return cb_hasText;
		}

		/// <summary>
		/// Called from Java through the delegate. GetObject finds the managed peer of native__this
		/// with DoNotTransfer, since that reference belongs to the caller. Reading the virtual
		/// HasText means a subclass override is what runs, and the bool passes back to Java
		/// unchanged.
		/// </summary>
		static bool n_HasText (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasText;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of hasText()Z, resolved on class_ref and used only by the virtual branch.
		/// </summary>
		static IntPtr id_hasText;
		/// <summary>
		/// Read-only property backed by the Java no-argument hasText method; each read makes a
		/// fresh JNI call, and nothing is cached on the managed side.
		/// </summary>
		public virtual bool HasText {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='hasText' and count(parameter)=0]"
			[Register ("hasText", "()Z", "GetHasTextHandler")]
			get {
				// Resolves the method ID on the first read of the property.
				if (id_hasText == IntPtr.Zero)
					id_hasText = JNIEnv.GetMethodID (class_ref, "hasText", "()Z");
				try {
					// A plain Elements calls virtually with the cached ID. A subclass calls
					// nonvirtually on ThresholdClass and looks the ID up again on every read. A
					// virtual call from a subclass would land in the Java subclass override, which
					// routes back through n_HasText into this getter and recurses without end.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasText);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasText", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate built around n_AddClass_Ljava_lang_String_.
		/// </summary>
		static Delegate cb_addClass_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddClass. It creates the delegate on the first request, and that cached
		/// delegate serves every later Java-to-managed call of addClass(String).
		/// </summary>
		static Delegate GetAddClass_Ljava_lang_String_Handler ()
		{
			if (cb_addClass_Ljava_lang_String_ == null)
				cb_addClass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddClass_Ljava_lang_String_);
			return cb_addClass_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without taking its reference,
		/// calls the virtual AddClass so any override runs, and hands the resulting Elements back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddClass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddClass (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addClass with a String parameter and an Elements return, used by the
		/// virtual path.
		/// </summary>
		static IntPtr id_addClass_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='addClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addClass", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetAddClass_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements AddClass (string p0)
		{
			// Resolves and caches the ID the first time AddClass is called.
			if (id_addClass_Ljava_lang_String_ == IntPtr.Zero)
				id_addClass_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addClass", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Creates a Java string local reference from p0. It is released in finally whether the
			// Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The Java string handle is the single argument to addClass.
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// GetObject with TransferLocalRef takes over the Elements reference that Java
				// returned, so no local reference is left behind, and produces its managed
				// wrapper. Subclasses use the nonvirtual call for the reason given on HasText.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_addClass_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addClass", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// The result is stored first and returned after the finally block has run, so the
				// argument reference is freed before control leaves the method.
				return __ret;
			} finally {
				// Deletes the argument's local reference once the Java call has completed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the After callback.
		/// </summary>
		static Delegate cb_after_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for After. It lets Java reach a managed override of After through
		/// n_After_Ljava_lang_String_.
		/// </summary>
		static Delegate GetAfter_Ljava_lang_String_Handler ()
		{
			if (cb_after_Ljava_lang_String_ == null)
				cb_after_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_After_Ljava_lang_String_);
			return cb_after_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the borrowed Java string as a managed string, calls the virtual After, and
		/// converts the returned Elements into a local reference that Java receives as the result.
		/// </summary>
		static IntPtr n_After_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.After (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for after(String) returning Elements.
		/// </summary>
		static IntPtr id_after_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='after' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("after", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetAfter_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements After (string p0)
		{
			// Looks up after(String) on class_ref on the first call.
			if (id_after_Ljava_lang_String_ == IntPtr.Zero)
				id_after_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "after", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// p0 becomes a Java string local reference that only this call uses.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Exact Elements calls after virtually. A subclass calls Elements' Java
				// implementation nonvirtually with a fresh ID lookup, and in both cases the
				// returned reference is owned and wrapped by GetObject.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_after_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "after", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapper obtained from the Java result after the finally block has
				// released the argument.
				return __ret;
			} finally {
				// Frees the string argument on both normal and exceptional exits.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Append callback.
		/// </summary>
		static Delegate cb_append_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Append, building its delegate on the first request and returning the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetAppend_Ljava_lang_String_Handler ()
		{
			if (cb_append_Ljava_lang_String_ == null)
				cb_append_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_String_);
			return cb_append_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to managed, runs the virtual Append, and returns the
		/// resulting wrapper to Java as a local reference.
		/// </summary>
		static IntPtr n_Append_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for append(String) with an Elements return, cached for the virtual path.
		/// </summary>
		static IntPtr id_append_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='append' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("append", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetAppend_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Append (string p0)
		{
			// Resolves append(String) once.
			if (id_append_Ljava_lang_String_ == IntPtr.Zero)
				id_append_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "append", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Java string local reference for p0, deleted in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// The branch picks a virtual call on a plain Elements and a nonvirtual call on
				// ThresholdClass for a subclass; either way GetObject takes over the returned
				// local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_append_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// The wrapped Elements is returned after argument cleanup.
				return __ret;
			} finally {
				// Releases the argument string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the single-argument Attr callback.
		/// </summary>
		static Delegate cb_attr_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Attr(string); the two-string overload has its own delegate and connector
		/// because the Java signatures differ.
		/// </summary>
		static Delegate GetAttr_Ljava_lang_String_Handler ()
		{
			if (cb_attr_Ljava_lang_String_ == null)
				cb_attr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Attr_Ljava_lang_String_);
			return cb_attr_Ljava_lang_String_;
		}

		/// <summary>
		/// Same argument handling as the other string callbacks. Because the managed result here is
		/// a string rather than a Java object, NewString builds a new Java string local reference
		/// to return.
		/// </summary>
		static IntPtr n_Attr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Attr (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for attr(String) returning String, which is separate from the ID of the
		/// two-argument attr overload.
		/// </summary>
		static IntPtr id_attr_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='attr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("attr", "(Ljava/lang/String;)Ljava/lang/String;", "GetAttr_Ljava_lang_String_Handler")]
		public virtual unsafe string Attr (string p0)
		{
			// Resolves the one-argument attr method on first use.
			if (id_attr_Ljava_lang_String_ == IntPtr.Zero)
				id_attr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "attr", "(Ljava/lang/String;)Ljava/lang/String;");
			// The key argument is passed as a Java string local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// GetString with TransferLocalRef converts the returned Java string to a managed
				// string and releases the returned reference in the same call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_attr_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attr", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				// The managed string is returned after the finally block deletes the argument
				// reference.
				return __ret;
			} finally {
				// Deletes p0's Java string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the two-string Attr callback.
		/// </summary>
		static Delegate cb_attr_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Attr(string, string); the delegate type takes two string handles after
		/// jnienv and this.
		/// </summary>
		static Delegate GetAttr_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_attr_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_attr_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Attr_Ljava_lang_String_Ljava_lang_String_);
			return cb_attr_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both borrowed Java strings to managed strings, calls the virtual two-argument
		/// Attr, and returns the resulting Elements to Java as a local reference.
		/// </summary>
		static IntPtr n_Attr_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Attr (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for attr(String, String) returning Elements.
		/// </summary>
		static IntPtr id_attr_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='attr' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("attr", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetAttr_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Attr (string p0, string p1)
		{
			// Resolves the two-argument attr method once.
			if (id_attr_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_attr_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "attr", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// Two Java string local references are made, one per parameter, and both are deleted
			// in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two JValue slots: p0 goes to the first Java parameter and p1 to the second.
				// Swapping these assignments would silently pass the arguments in reverse order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Org.Jsoup.Select.Elements __ret;
				// A plain Elements calls the cached ID. A subclass calls Elements' attr
				// nonvirtually, and the result reference is taken over by GetObject.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_attr_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attr", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapper once both argument references have been released.
				return __ret;
			} finally {
				// Releases the first argument, then the second on the next line; both run on every
				// exit path.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the Before callback.
		/// </summary>
		static Delegate cb_before_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Before, created lazily and reused.
		/// </summary>
		static Delegate GetBefore_Ljava_lang_String_Handler ()
		{
			if (cb_before_Ljava_lang_String_ == null)
				cb_before_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Before_Ljava_lang_String_);
			return cb_before_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument, invokes the virtual Before, and gives Java the returned
		/// Elements as a local reference.
		/// </summary>
		static IntPtr n_Before_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Before (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for before(String) with an Elements return.
		/// </summary>
		static IntPtr id_before_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='before' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("before", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetBefore_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Before (string p0)
		{
			// First call resolves before(String) on class_ref.
			if (id_before_Ljava_lang_String_ == IntPtr.Zero)
				id_before_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "before", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// p0 is marshalled into a Java string local reference for this call only.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Virtual or nonvirtual dispatch by exact type, as in the other methods; GetObject
				// owns and wraps the returned reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_before_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "before", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Stored result returned after cleanup.
				return __ret;
			} finally {
				// Deletes the string argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Empty callback.
		/// </summary>
		static Delegate cb_empty;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Empty; its delegate takes only jnienv and this because the Java method has
		/// no parameters.
		/// </summary>
		static Delegate GetEmptyHandler ()
		{
			if (cb_empty == null)
				cb_empty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Empty);
			return cb_empty;
		}

		/// <summary>
		/// With no arguments, the callback only maps this to its managed peer, calls the virtual
		/// Empty, and converts the returned Elements into a local reference for Java.
		/// </summary>
		static IntPtr n_Empty (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Empty ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for empty() returning Elements.
		/// </summary>
		static IntPtr id_empty;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='empty' and count(parameter)=0]"
		[Register ("empty", "()Lorg/jsoup/select/Elements;", "GetEmptyHandler")]
		public virtual global::Org.Jsoup.Select.Elements Empty ()
		{
			// Resolves empty() on the first call.
			if (id_empty == IntPtr.Zero)
				id_empty = JNIEnv.GetMethodID (class_ref, "empty", "()Lorg/jsoup/select/Elements;");
			try {
				// No argument array is needed. The wrapped result is returned directly from either
				// branch, and the finally block has no references to release.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_empty), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "empty", "()Lorg/jsoup/select/Elements;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Eq callback.
		/// </summary>
		static Delegate cb_eq_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Eq; the delegate signature carries the int index as a plain int.
		/// </summary>
		static Delegate GetEq_IHandler ()
		{
			if (cb_eq_I == null)
				cb_eq_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Eq_I);
			return cb_eq_I;
		}

		/// <summary>
		/// The int arrives from Java unconverted and is passed straight to the virtual Eq, whose
		/// Elements result goes back as a local reference.
		/// </summary>
		static IntPtr n_Eq_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Eq (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for eq(int) returning Elements.
		/// </summary>
		static IntPtr id_eq_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='eq' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("eq", "(I)Lorg/jsoup/select/Elements;", "GetEq_IHandler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Eq (int p0)
		{
			// Resolves eq(int) once on class_ref.
			if (id_eq_I == IntPtr.Zero)
				id_eq_I = JNIEnv.GetMethodID (class_ref, "eq", "(I)Lorg/jsoup/select/Elements;");
			// The index is a primitive, so nothing needs releasing and the finally block is empty.
			try {
				JValue* __args = stackalloc JValue [1];
				// The int is copied by value into the single JValue slot; any range checking
				// happens on the Java side and does not appear here.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_eq_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "eq", "(I)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the First callback.
		/// </summary>
		static Delegate cb_first;
#pragma warning disable 0169
		/// <summary>
		/// Connector for First, created on the first request.
		/// </summary>
		static Delegate GetFirstHandler ()
		{
			if (cb_first == null)
				cb_first = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_First);
			return cb_first;
		}

		/// <summary>
		/// Calls the virtual First and returns the resulting Element to Java as a local reference.
		/// </summary>
		static IntPtr n_First (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.First ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for first(), whose signature returns a single org.jsoup.nodes.Element rather
		/// than Elements.
		/// </summary>
		static IntPtr id_first;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='first' and count(parameter)=0]"
		[Register ("first", "()Lorg/jsoup/nodes/Element;", "GetFirstHandler")]
		public virtual global::Org.Jsoup.Nodes.Element First ()
		{
			// Resolves first() on first use.
			if (id_first == IntPtr.Zero)
				id_first = JNIEnv.GetMethodID (class_ref, "first", "()Lorg/jsoup/nodes/Element;");
			try {
				// The result is wrapped as Org.Jsoup.Nodes.Element to match the method signature,
				// and GetObject takes over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod  (Handle, id_first), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "first", "()Lorg/jsoup/nodes/Element;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Forms callback.
		/// </summary>
		static Delegate cb_forms;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Forms, whose delegate returns the list as a raw handle.
		/// </summary>
		static Delegate GetFormsHandler ()
		{
			if (cb_forms == null)
				cb_forms = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Forms);
			return cb_forms;
		}

		/// <summary>
		/// The managed IList of FormElement returned by the virtual Forms is converted into a Java
		/// list local reference through JavaList, because Java expects a java.util.List.
		/// </summary>
		static IntPtr n_Forms (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.FormElement>.ToLocalJniHandle (__this.Forms ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for forms(), declared to return java.util.List.
		/// </summary>
		static IntPtr id_forms;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='forms' and count(parameter)=0]"
		[Register ("forms", "()Ljava/util/List;", "GetFormsHandler")]
		public virtual global::System.Collections.Generic.IList<global::Org.Jsoup.Nodes.FormElement> Forms ()
		{
			// Resolves forms() on the first call.
			if (id_forms == IntPtr.Zero)
				id_forms = JNIEnv.GetMethodID (class_ref, "forms", "()Ljava/util/List;");
			try {
				// JavaList<FormElement>.FromJniHandle takes over the returned java.util.List
				// reference and exposes it as a typed IList instead of wrapping it with GetObject.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.FormElement>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_forms), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Org.Jsoup.Nodes.FormElement>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forms", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the HasAttr callback.
		/// </summary>
		static Delegate cb_hasAttr_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for HasAttr; its delegate returns bool, matching the Z return in the Java
		/// signature.
		/// </summary>
		static Delegate GetHasAttr_Ljava_lang_String_Handler ()
		{
			if (cb_hasAttr_Ljava_lang_String_ == null)
				cb_hasAttr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasAttr_Ljava_lang_String_);
			return cb_hasAttr_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string, calls the virtual HasAttr, and returns its bool to
		/// Java without any reference handling.
		/// </summary>
		static bool n_HasAttr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasAttr (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for hasAttr(String) returning boolean.
		/// </summary>
		static IntPtr id_hasAttr_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='hasAttr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasAttr", "(Ljava/lang/String;)Z", "GetHasAttr_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasAttr (string p0)
		{
			// Looks up hasAttr(String) once.
			if (id_hasAttr_Ljava_lang_String_ == IntPtr.Zero)
				id_hasAttr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasAttr", "(Ljava/lang/String;)Z");
			// The attribute name is passed as a Java string local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// CallBooleanMethod returns a plain bool, so there is no result reference to take
				// over; only the argument needs releasing.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_hasAttr_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasAttr", "(Ljava/lang/String;)Z"), __args);
				// The bool is returned after the finally block deletes the argument.
				return __ret;
			} finally {
				// Deletes the string argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the HasClass callback.
		/// </summary>
		static Delegate cb_hasClass_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for HasClass, built once and reused.
		/// </summary>
		static Delegate GetHasClass_Ljava_lang_String_Handler ()
		{
			if (cb_hasClass_Ljava_lang_String_ == null)
				cb_hasClass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasClass_Ljava_lang_String_);
			return cb_hasClass_Ljava_lang_String_;
		}

		/// <summary>
		/// Marshals the Java string into managed form, runs the virtual HasClass, and passes back
		/// its bool.
		/// </summary>
		static bool n_HasClass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasClass (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for hasClass(String) returning boolean.
		/// </summary>
		static IntPtr id_hasClass_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='hasClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasClass", "(Ljava/lang/String;)Z", "GetHasClass_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasClass (string p0)
		{
			// Resolves hasClass(String) on first use.
			if (id_hasClass_Ljava_lang_String_ == IntPtr.Zero)
				id_hasClass_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasClass", "(Ljava/lang/String;)Z");
			// A Java string local reference for p0, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// The bool comes straight from CallBooleanMethod, or from
				// CallNonvirtualBooleanMethod for subclasses.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_hasClass_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasClass", "(Ljava/lang/String;)Z"), __args);
				// Returns the bool after argument cleanup.
				return __ret;
			} finally {
				// Frees the argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless Html callback.
		/// </summary>
		static Delegate cb_html;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Html() with no arguments; Html(string) has its own delegate and connector.
		/// </summary>
		static Delegate GetHtmlHandler ()
		{
			if (cb_html == null)
				cb_html = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Html);
			return cb_html;
		}

		/// <summary>
		/// Calls the virtual Html() and converts its managed string into a new Java string local
		/// reference for the caller.
		/// </summary>
		static IntPtr n_Html (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Html ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for html() returning String, distinct from the ID of html(String).
		/// </summary>
		static IntPtr id_html;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='html' and count(parameter)=0]"
		[Register ("html", "()Ljava/lang/String;", "GetHtmlHandler")]
		public virtual string Html ()
		{
			// Resolves html() once.
			if (id_html == IntPtr.Zero)
				id_html = JNIEnv.GetMethodID (class_ref, "html", "()Ljava/lang/String;");
			try {
				// GetString with TransferLocalRef converts the returned Java string and releases
				// the reference. There is no argument, so the finally block is empty.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_html), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "html", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Html(string) callback.
		/// </summary>
		static Delegate cb_html_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the one-string Html overload.
		/// </summary>
		static Delegate GetHtml_Ljava_lang_String_Handler ()
		{
			if (cb_html_Ljava_lang_String_ == null)
				cb_html_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Html_Ljava_lang_String_);
			return cb_html_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, calls the virtual Html(string), and returns the
		/// resulting Elements wrapper as a local reference.
		/// </summary>
		static IntPtr n_Html_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Html (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for html(String) returning Elements.
		/// </summary>
		static IntPtr id_html_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='html' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("html", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetHtml_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Html (string p0)
		{
			// Resolves html(String) on first use.
			if (id_html_Ljava_lang_String_ == IntPtr.Zero)
				id_html_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "html", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// The HTML text argument becomes a Java string local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Dispatch by exact type as elsewhere. Because the return type here is Elements,
				// GetObject wraps the result rather than converting it to a string.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_html_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "html", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the Elements result after cleanup.
				return __ret;
			} finally {
				// Deletes the argument string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Is callback.
		/// </summary>
		static Delegate cb_is_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Is, whose delegate returns bool.
		/// </summary>
		static Delegate GetIs_Ljava_lang_String_Handler ()
		{
			if (cb_is_Ljava_lang_String_ == null)
				cb_is_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Is_Ljava_lang_String_);
			return cb_is_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, runs the virtual Is, and hands its bool back to Java.
		/// </summary>
		static bool n_Is_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Is (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for is(String) returning boolean.
		/// </summary>
		static IntPtr id_is_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='is' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("is", "(Ljava/lang/String;)Z", "GetIs_Ljava_lang_String_Handler")]
		public virtual unsafe bool Is (string p0)
		{
			// Resolves is(String) once.
			if (id_is_Ljava_lang_String_ == IntPtr.Zero)
				id_is_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "is", "(Ljava/lang/String;)Z");
			// p0 is marshalled as a Java string local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// The boolean result needs no wrapping, and subclasses call Elements' Java
				// implementation nonvirtually.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_is_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "is", "(Ljava/lang/String;)Z"), __args);
				// Returns the bool once the argument is released.
				return __ret;
			} finally {
				// Frees p0's Java string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Last callback.
		/// </summary>
		static Delegate cb_last;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Last, built on the first request.
		/// </summary>
		static Delegate GetLastHandler ()
		{
			if (cb_last == null)
				cb_last = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Last);
			return cb_last;
		}

		/// <summary>
		/// Calls the virtual Last and passes the resulting Element to Java as a local reference.
		/// </summary>
		static IntPtr n_Last (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Last ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for last(), which returns a single Element.
		/// </summary>
		static IntPtr id_last;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='last' and count(parameter)=0]"
		[Register ("last", "()Lorg/jsoup/nodes/Element;", "GetLastHandler")]
		public virtual global::Org.Jsoup.Nodes.Element Last ()
		{
			// Resolves last() on first use.
			if (id_last == IntPtr.Zero)
				id_last = JNIEnv.GetMethodID (class_ref, "last", "()Lorg/jsoup/nodes/Element;");
			try {
				// The returned reference is wrapped as Org.Jsoup.Nodes.Element and owned by
				// GetObject; there is nothing to free in finally.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallObjectMethod  (Handle, id_last), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "last", "()Lorg/jsoup/nodes/Element;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Not callback.
		/// </summary>
		static Delegate cb_not_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Not, reused after its first creation.
		/// </summary>
		static Delegate GetNot_Ljava_lang_String_Handler ()
		{
			if (cb_not_Ljava_lang_String_ == null)
				cb_not_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Not_Ljava_lang_String_);
			return cb_not_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument, calls the virtual Not, and returns the resulting
		/// Elements to Java as a local reference.
		/// </summary>
		static IntPtr n_Not_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Not (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for not(String) returning Elements.
		/// </summary>
		static IntPtr id_not_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='not' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("not", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetNot_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Not (string p0)
		{
			// Resolves not(String) once.
			if (id_not_Ljava_lang_String_ == IntPtr.Zero)
				id_not_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "not", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// The string argument becomes a Java local reference held for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// A plain Elements dispatches virtually and a subclass nonvirtually on
				// ThresholdClass; GetObject takes over the result reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_not_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "not", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapper after the finally block.
				return __ret;
			} finally {
				// Releases the string argument.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the OuterHtml callback.
		/// </summary>
		static Delegate cb_outerHtml;
#pragma warning disable 0169
		/// <summary>
		/// Connector for OuterHtml, which takes no arguments.
		/// </summary>
		static Delegate GetOuterHtmlHandler ()
		{
			if (cb_outerHtml == null)
				cb_outerHtml = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OuterHtml);
			return cb_outerHtml;
		}

		/// <summary>
		/// Converts the string from the virtual OuterHtml into a new Java string local reference.
		/// </summary>
		static IntPtr n_OuterHtml (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OuterHtml ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for outerHtml() returning String.
		/// </summary>
		static IntPtr id_outerHtml;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='outerHtml' and count(parameter)=0]"
		[Register ("outerHtml", "()Ljava/lang/String;", "GetOuterHtmlHandler")]
		public virtual string OuterHtml ()
		{
			// Resolves outerHtml() on first use.
			if (id_outerHtml == IntPtr.Zero)
				id_outerHtml = JNIEnv.GetMethodID (class_ref, "outerHtml", "()Ljava/lang/String;");
			try {
				// GetString converts the returned Java string and releases its local reference; no
				// argument cleanup is needed.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_outerHtml), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "outerHtml", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Parents callback.
		/// </summary>
		static Delegate cb_parents;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Parents, with a delegate taking only jnienv and this.
		/// </summary>
		static Delegate GetParentsHandler ()
		{
			if (cb_parents == null)
				cb_parents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Parents);
			return cb_parents;
		}

		/// <summary>
		/// Calls the virtual Parents and returns its Elements as a local reference.
		/// </summary>
		static IntPtr n_Parents (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Parents ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for parents() returning Elements.
		/// </summary>
		static IntPtr id_parents;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='parents' and count(parameter)=0]"
		[Register ("parents", "()Lorg/jsoup/select/Elements;", "GetParentsHandler")]
		public virtual global::Org.Jsoup.Select.Elements Parents ()
		{
			// Resolves parents() once.
			if (id_parents == IntPtr.Zero)
				id_parents = JNIEnv.GetMethodID (class_ref, "parents", "()Lorg/jsoup/select/Elements;");
			try {
				// No arguments are marshalled, so the branch consists of only the call and the
				// wrapping of the returned reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_parents), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parents", "()Lorg/jsoup/select/Elements;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Prepend callback.
		/// </summary>
		static Delegate cb_prepend_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Prepend, created lazily.
		/// </summary>
		static Delegate GetPrepend_Ljava_lang_String_Handler ()
		{
			if (cb_prepend_Ljava_lang_String_ == null)
				cb_prepend_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Prepend_Ljava_lang_String_);
			return cb_prepend_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string, calls the virtual Prepend, and returns the resulting Elements
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_Prepend_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Prepend (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for prepend(String) returning Elements.
		/// </summary>
		static IntPtr id_prepend_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='prepend' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prepend", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetPrepend_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Prepend (string p0)
		{
			// Resolves prepend(String) on first use.
			if (id_prepend_Ljava_lang_String_ == IntPtr.Zero)
				id_prepend_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "prepend", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// p0 becomes a Java string local reference, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Virtual or nonvirtual by exact type; the returned reference is taken over by
				// GetObject.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_prepend_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepend", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapper after cleanup.
				return __ret;
			} finally {
				// Deletes the argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless Remove callback.
		/// </summary>
		static Delegate cb_remove;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the no-argument Remove registered with signature
		/// ()Lorg/jsoup/select/Elements;.
		/// </summary>
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Remove);
			return cb_remove;
		}

		/// <summary>
		/// Calls the virtual Remove() and converts its Elements result into a local reference for
		/// Java.
		/// </summary>
		static IntPtr n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Remove ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for remove() with no parameters and an Elements return, looked up by that
		/// exact signature.
		/// </summary>
		static IntPtr id_remove;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()Lorg/jsoup/select/Elements;", "GetRemoveHandler")]
		public virtual global::Org.Jsoup.Select.Elements Remove ()
		{
			// Resolves remove() once on class_ref.
			if (id_remove == IntPtr.Zero)
				id_remove = JNIEnv.GetMethodID (class_ref, "remove", "()Lorg/jsoup/select/Elements;");
			try {
				// No argument references exist; GetObject takes over the returned Elements
				// reference in either branch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_remove), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "()Lorg/jsoup/select/Elements;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the RemoveAttr callback.
		/// </summary>
		static Delegate cb_removeAttr_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RemoveAttr, reused after its first creation.
		/// </summary>
		static Delegate GetRemoveAttr_Ljava_lang_String_Handler ()
		{
			if (cb_removeAttr_Ljava_lang_String_ == null)
				cb_removeAttr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveAttr_Ljava_lang_String_);
			return cb_removeAttr_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, runs the virtual RemoveAttr, and returns its Elements
		/// result as a local reference.
		/// </summary>
		static IntPtr n_RemoveAttr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveAttr (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeAttr(String) returning Elements.
		/// </summary>
		static IntPtr id_removeAttr_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='removeAttr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeAttr", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetRemoveAttr_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements RemoveAttr (string p0)
		{
			// Resolves removeAttr(String) once.
			if (id_removeAttr_Ljava_lang_String_ == IntPtr.Zero)
				id_removeAttr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeAttr", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// The attribute name is marshalled into a Java string local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Exact Elements calls virtually and a subclass calls nonvirtually; the result is
				// wrapped with ownership of its reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_removeAttr_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAttr", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns after the argument has been released.
				return __ret;
			} finally {
				// Frees the string argument.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the RemoveClass callback.
		/// </summary>
		static Delegate cb_removeClass_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RemoveClass, built on demand.
		/// </summary>
		static Delegate GetRemoveClass_Ljava_lang_String_Handler ()
		{
			if (cb_removeClass_Ljava_lang_String_ == null)
				cb_removeClass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveClass_Ljava_lang_String_);
			return cb_removeClass_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the borrowed Java string, calls the virtual RemoveClass, and returns the resulting
		/// Elements to Java.
		/// </summary>
		static IntPtr n_RemoveClass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveClass (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeClass(String) returning Elements.
		/// </summary>
		static IntPtr id_removeClass_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='removeClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeClass", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetRemoveClass_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements RemoveClass (string p0)
		{
			// Resolves removeClass(String) on first use.
			if (id_removeClass_Ljava_lang_String_ == IntPtr.Zero)
				id_removeClass_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeClass", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// p0 is passed as a Java string local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// The usual exact-type dispatch; GetObject takes over and wraps the returned
				// reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_removeClass_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeClass", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the stored result after the finally block.
				return __ret;
			} finally {
				// Deletes the argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Select callback.
		/// </summary>
		static Delegate cb_select_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Select, letting Java reach a managed override of Select.
		/// </summary>
		static Delegate GetSelect_Ljava_lang_String_Handler ()
		{
			if (cb_select_Ljava_lang_String_ == null)
				cb_select_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Select_Ljava_lang_String_);
			return cb_select_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, invokes the virtual Select, and returns the resulting
		/// Elements as a local reference.
		/// </summary>
		static IntPtr n_Select_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Select (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for select(String) returning Elements.
		/// </summary>
		static IntPtr id_select_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='select' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("select", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetSelect_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Select (string p0)
		{
			// Resolves select(String) once.
			if (id_select_Ljava_lang_String_ == IntPtr.Zero)
				id_select_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "select", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// The query string is marshalled as a Java string local reference, so any parsing of
			// it happens in the Java method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Plain Elements uses the cached ID, and subclasses call Elements' implementation
				// nonvirtually; the returned reference is owned by GetObject.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_select_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "select", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the Elements wrapper after cleanup.
				return __ret;
			} finally {
				// Releases the query string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the TagName callback.
		/// </summary>
		static Delegate cb_tagName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for TagName, created on the first request.
		/// </summary>
		static Delegate GetTagName_Ljava_lang_String_Handler ()
		{
			if (cb_tagName_Ljava_lang_String_ == null)
				cb_tagName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TagName_Ljava_lang_String_);
			return cb_tagName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, calls the virtual TagName, and returns the resulting
		/// Elements as a local reference.
		/// </summary>
		static IntPtr n_TagName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TagName (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for tagName(String) returning Elements.
		/// </summary>
		static IntPtr id_tagName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='tagName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("tagName", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetTagName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements TagName (string p0)
		{
			// Resolves tagName(String) on first use.
			if (id_tagName_Ljava_lang_String_ == IntPtr.Zero)
				id_tagName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "tagName", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// p0 becomes a Java string local reference for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Dispatch by exact type, with GetObject taking over the returned reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_tagName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tagName", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns after the argument reference is deleted.
				return __ret;
			} finally {
				// Deletes the string argument.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Text callback.
		/// </summary>
		static Delegate cb_text;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Text, whose delegate has no argument beyond this.
		/// </summary>
		static Delegate GetTextHandler ()
		{
			if (cb_text == null)
				cb_text = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Text);
			return cb_text;
		}

		/// <summary>
		/// Converts the string from the virtual Text into a new Java string local reference for the
		/// caller.
		/// </summary>
		static IntPtr n_Text (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Text ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for text() returning String.
		/// </summary>
		static IntPtr id_text;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='text' and count(parameter)=0]"
		[Register ("text", "()Ljava/lang/String;", "GetTextHandler")]
		public virtual string Text ()
		{
			// Resolves text() once.
			if (id_text == IntPtr.Zero)
				id_text = JNIEnv.GetMethodID (class_ref, "text", "()Ljava/lang/String;");
			try {
				// GetString converts and releases the returned string reference; the finally block
				// has nothing to free.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_text), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "text", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the ToggleClass callback.
		/// </summary>
		static Delegate cb_toggleClass_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ToggleClass, reused after its first creation.
		/// </summary>
		static Delegate GetToggleClass_Ljava_lang_String_Handler ()
		{
			if (cb_toggleClass_Ljava_lang_String_ == null)
				cb_toggleClass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToggleClass_Ljava_lang_String_);
			return cb_toggleClass_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument, runs the virtual ToggleClass, and returns its Elements
		/// result as a local reference.
		/// </summary>
		static IntPtr n_ToggleClass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ToggleClass (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for toggleClass(String) returning Elements.
		/// </summary>
		static IntPtr id_toggleClass_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='toggleClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toggleClass", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetToggleClass_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements ToggleClass (string p0)
		{
			// Resolves toggleClass(String) on first use.
			if (id_toggleClass_Ljava_lang_String_ == IntPtr.Zero)
				id_toggleClass_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toggleClass", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// The class name argument is marshalled into a Java string local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Exact Elements calls virtually and a subclass nonvirtually; either way GetObject
				// takes over the result reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_toggleClass_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleClass", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapper after cleanup.
				return __ret;
			} finally {
				// Frees the class name reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Traverse callback.
		/// </summary>
		static Delegate cb_traverse_Lorg_jsoup_select_NodeVisitor_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Traverse, whose delegate receives the visitor as a raw handle.
		/// </summary>
		static Delegate GetTraverse_Lorg_jsoup_select_NodeVisitor_Handler ()
		{
			if (cb_traverse_Lorg_jsoup_select_NodeVisitor_ == null)
				cb_traverse_Lorg_jsoup_select_NodeVisitor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Traverse_Lorg_jsoup_select_NodeVisitor_);
			return cb_traverse_Lorg_jsoup_select_NodeVisitor_;
		}

		/// <summary>
		/// Maps both this and the visitor handle to their managed peers without taking ownership,
		/// since both references belong to the Java caller. It then calls the virtual Traverse and
		/// returns the Elements result as a local reference.
		/// </summary>
		static IntPtr n_Traverse_Lorg_jsoup_select_NodeVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Select.INodeVisitor p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.INodeVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Traverse (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for traverse(NodeVisitor) returning Elements.
		/// </summary>
		static IntPtr id_traverse_Lorg_jsoup_select_NodeVisitor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='traverse' and count(parameter)=1 and parameter[1][@type='org.jsoup.select.NodeVisitor']]"
		[Register ("traverse", "(Lorg/jsoup/select/NodeVisitor;)Lorg/jsoup/select/Elements;", "GetTraverse_Lorg_jsoup_select_NodeVisitor_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Traverse (global::Org.Jsoup.Select.INodeVisitor p0)
		{
			// Resolves traverse(NodeVisitor) once.
			if (id_traverse_Lorg_jsoup_select_NodeVisitor_ == IntPtr.Zero)
				id_traverse_Lorg_jsoup_select_NodeVisitor_ = JNIEnv.GetMethodID (class_ref, "traverse", "(Lorg/jsoup/select/NodeVisitor;)Lorg/jsoup/select/Elements;");
			// The visitor is already a Java-backed object, so no local reference is created for it
			// and the finally block stays empty.
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue is built directly from the INodeVisitor, so the Java method receives that
				// object's existing handle rather than a converted copy.
				__args [0] = new JValue (p0);
				global::Org.Jsoup.Select.Elements __ret;
				// The usual exact-type dispatch; the returned Elements reference is taken over by
				// GetObject.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_traverse_Lorg_jsoup_select_NodeVisitor_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "traverse", "(Lorg/jsoup/select/NodeVisitor;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapped result of the traversal.
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Unwrap callback.
		/// </summary>
		static Delegate cb_unwrap;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Unwrap, built on demand.
		/// </summary>
		static Delegate GetUnwrapHandler ()
		{
			if (cb_unwrap == null)
				cb_unwrap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Unwrap);
			return cb_unwrap;
		}

		/// <summary>
		/// Calls the virtual Unwrap and passes its Elements result to Java as a local reference.
		/// </summary>
		static IntPtr n_Unwrap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Unwrap ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for unwrap() returning Elements.
		/// </summary>
		static IntPtr id_unwrap;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='unwrap' and count(parameter)=0]"
		[Register ("unwrap", "()Lorg/jsoup/select/Elements;", "GetUnwrapHandler")]
		public virtual global::Org.Jsoup.Select.Elements Unwrap ()
		{
			// Resolves unwrap() on the first call.
			if (id_unwrap == IntPtr.Zero)
				id_unwrap = JNIEnv.GetMethodID (class_ref, "unwrap", "()Lorg/jsoup/select/Elements;");
			try {
				// No arguments; GetObject wraps and owns the returned reference in either branch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_unwrap), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unwrap", "()Lorg/jsoup/select/Elements;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless Val callback.
		/// </summary>
		static Delegate cb_val;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Val() with no arguments; the one-string overload is registered separately.
		/// </summary>
		static Delegate GetValHandler ()
		{
			if (cb_val == null)
				cb_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Val);
			return cb_val;
		}

		/// <summary>
		/// Converts the managed string from the virtual Val() into a new Java string local
		/// reference.
		/// </summary>
		static IntPtr n_Val (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Val ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for val() returning String, distinct from the ID of val(String).
		/// </summary>
		static IntPtr id_val;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='val' and count(parameter)=0]"
		[Register ("val", "()Ljava/lang/String;", "GetValHandler")]
		public virtual string Val ()
		{
			// Resolves val() once.
			if (id_val == IntPtr.Zero)
				id_val = JNIEnv.GetMethodID (class_ref, "val", "()Ljava/lang/String;");
			try {
				// GetString with TransferLocalRef converts the Java result and releases its
				// reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_val), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "val", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Val(string) callback.
		/// </summary>
		static Delegate cb_val_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the one-string Val overload.
		/// </summary>
		static Delegate GetVal_Ljava_lang_String_Handler ()
		{
			if (cb_val_Ljava_lang_String_ == null)
				cb_val_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Val_Ljava_lang_String_);
			return cb_val_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, calls the virtual Val(string), and returns the
		/// resulting Elements as a local reference.
		/// </summary>
		static IntPtr n_Val_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Val (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for val(String) returning Elements.
		/// </summary>
		static IntPtr id_val_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='val' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("val", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetVal_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Val (string p0)
		{
			// Resolves val(String) on first use.
			if (id_val_Ljava_lang_String_ == IntPtr.Zero)
				id_val_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "val", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// The value argument becomes a Java string local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// Because this overload returns Elements, the result is wrapped with GetObject
				// rather than converted with GetString as in Val().
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_val_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "val", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapper after cleanup.
				return __ret;
			} finally {
				// Deletes the value argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Wrap callback.
		/// </summary>
		static Delegate cb_wrap_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Wrap, created on the first request and reused.
		/// </summary>
		static Delegate GetWrap_Ljava_lang_String_Handler ()
		{
			if (cb_wrap_Ljava_lang_String_ == null)
				cb_wrap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Wrap_Ljava_lang_String_);
			return cb_wrap_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument, calls the virtual Wrap, and hands the resulting Elements
		/// back to Java as a local reference.
		/// </summary>
		static IntPtr n_Wrap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Select.Elements __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Wrap (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for wrap(String) returning Elements.
		/// </summary>
		static IntPtr id_wrap_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Elements']/method[@name='wrap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("wrap", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;", "GetWrap_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Select.Elements Wrap (string p0)
		{
			// Resolves wrap(String) once on class_ref.
			if (id_wrap_Ljava_lang_String_ == IntPtr.Zero)
				id_wrap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "wrap", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;");
			// The HTML argument is marshalled as a Java string local reference, held only until
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Org.Jsoup.Select.Elements __ret;
				// A plain Elements calls virtually with the cached ID, and a subclass calls
				// Elements' Java method nonvirtually; GetObject takes over the returned reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallObjectMethod  (Handle, id_wrap_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Elements> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "wrap", "(Ljava/lang/String;)Lorg/jsoup/select/Elements;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapped result after the argument has been released.
				return __ret;
			} finally {
				// Deletes the argument reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
