/*
 * Exposes jsoup's nth-position and only-child / only-of-type selector evaluators to managed code,
 * each managed object wrapping a Java peer reached through its JNI handle. Managed calls to
 * PseudoClass, CalculatePosition and Matches look up and cache a Java method ID, then call Java
 * virtually, or nonvirtually on the bound Java class when the object is a managed subclass. Calls
 * from Java come back through the static Get...Handler methods, which give the runtime a cached
 * delegate to an n_ method. That n_ method finds the managed wrapper and invokes the virtual
 * member, so managed overrides take effect. Per-class static fields hold the class reference,
 * method IDs and delegates, and all instances of that class share them.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Select {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator']"
	public partial class Evaluator : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsNthLastOfType']"
		public partial class IsNthLastOfType : global::Org.Jsoup.Select.Evaluator.CssNthEvaluator {
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsNthLastOfType']/constructor[@name='Evaluator.IsNthLastOfType' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register (".ctor", "(II)V", "")]
			public unsafe IsNthLastOfType (int p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java peer already exists, for example when Java is
				// activating this object, so a second Java instance must not be created.
				if (Handle != IntPtr.Zero)
					return;

				// Both ints are packed as JNI argument values in a stack buffer. The buffer lives
				// until the constructor returns, and both create paths below use it before then.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass needs its own Java counterpart instantiated rather than the
				// bound class, so the instance is created from GetType(). The "(II)V" signature
				// still selects the two-int constructor.
				if (GetType () != typeof (IsNthLastOfType)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: Start allocates the Java object and this call
					// runs its constructor once the handle is set. Java code that calls back
					// during construction can therefore reach this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
					return;
				}

				// The constructor method ID is resolved once and kept in a static field; zero
				// means it has not been looked up yet.
				if (id_ctor_II == IntPtr.Zero)
					id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
				// TransferLocalRef gives this object ownership of the local reference returned by
				// the create call.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
			}

			#pragma warning disable 1591
			/// <summary>
			/// Returns the Java evaluator's pseudoclass name as a managed string. Because Java
			/// reaches this getter through n_GetPseudoClass, an override in a managed subclass also
			/// changes what Java sees.
			/// </summary>
			protected override string PseudoClass {
				[Register ("getPseudoClass", "()Ljava/lang/String;", "GetGetPseudoClassHandler")]
				get {
					if (id_getPseudoClass == IntPtr.Zero)
						id_getPseudoClass = JNIEnv.GetMethodID (class_ref, "getPseudoClass", "()Ljava/lang/String;");
					// The exact bound type uses an ordinary virtual call. A managed subclass
					// instead calls the bound class's implementation nonvirtually, because a
					// virtual call would be routed back to the managed override and could recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPseudoClass), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPseudoClass", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			#pragma warning restore 1591

			#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate the runtime binds to Java's getPseudoClass. It is created on
			/// first request and kept in a static field so it stays reachable while Java can still
			/// call it.
			/// </summary>
			static Delegate GetGetPseudoClassHandler ()
			{
				if (cb_getPseudoClass == null)
					cb_getPseudoClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPseudoClass);
				return cb_getPseudoClass;
			}

			/// <summary>
			/// Entry point when Java calls getPseudoClass. It looks up the wrapper without taking
			/// ownership of the JNI reference and reads the virtual property, so overrides apply.
			/// </summary>
			static IntPtr n_GetPseudoClass (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Select.Evaluator.IsNthLastOfType __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IsNthLastOfType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result is turned into a new Java string reference that is handed
				// back to the Java caller.
				return JNIEnv.NewString (__this.PseudoClass);
			}
			#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Gives the runtime a cached delegate for Java's calculatePosition, built once and
			/// held statically for the same reason as the pseudoclass handler.
			/// </summary>
			static Delegate GetCalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
			{
				if (cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
					cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
				return cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			}

			/// <summary>
			/// Runs when Java calls calculatePosition on this object. It maps the object and both
			/// element references to managed wrappers, then dispatches through the virtual
			/// CalculatePosition.
			/// </summary>
			static int n_CalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Jsoup.Select.Evaluator.IsNthLastOfType __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IsNthLastOfType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer is used because the Java caller keeps ownership of these element
				// references for the length of the call.
				global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The virtual call lets a managed override supply the position; otherwise the base
				// implementation calls back into Java.
				int __ret = __this.CalculatePosition (p0, p1);
				return __ret;
			}
#pragma warning restore 0169

			#pragma warning disable 1591
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsNthLastOfType']/method[@name='calculatePosition' and count(parameter)=2 and parameter[1][@type='org.jsoup.nodes.Element'] and parameter[2][@type='org.jsoup.nodes.Element']]"
			[Register ("calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I", "GetCalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
			protected override unsafe int CalculatePosition (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1)
			{
				// The method ID is cached statically after the first lookup, so later calls skip
				// the JNI name-and-signature search.
				if (id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
					id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I");
				try {
					// The two elements are passed in the same order as received: p0 first, then
					// p1.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					int __ret;
					// Same dispatch rule as PseudoClass: virtual for the exact type, nonvirtual on
					// ThresholdClass for managed subclasses, which avoids looping back into an
					// override.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallIntMethod  (Handle, id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_, __args);
					else
						__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I"), __args);
					// The int from Java is passed through unchanged; no range is checked here.
					return __ret;
				} finally {
				}
			}
			#pragma warning restore 1591

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsLastOfType']"
		[global::Android.Runtime.Register ("org/jsoup/select/Evaluator$IsLastOfType", DoNotGenerateAcw=true)]
		public partial class IsLastOfType : global::Org.Jsoup.Select.Evaluator.IsNthLastOfType {
			/// <summary>
			/// Holds the Java class reference once FindClass resolves it; all IsLastOfType
			/// instances share it.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// FindClass fills java_class_handle on first access and afterwards returns the cached
			/// handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IsLastOfType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Names the Java class whose implementations are used for nonvirtual calls when the
			/// object is a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Member calls compare GetType() with this type to choose between virtual and
			/// nonvirtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IsLastOfType); }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer states whether this wrapper takes over
			/// javaReference.
			/// </summary>
			protected IsLastOfType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the parameterless Java constructor, resolved on first use.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsLastOfType']/constructor[@name='Evaluator.IsLastOfType' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public IsLastOfType ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the other constructors, an existing peer is kept and no new Java object is
				// made.
				if (Handle != IntPtr.Zero)
					return;

				// It chains to the base with a zero handle, so the base constructor returns early
				// and creation happens only here. The no-argument Java constructor is used, so the
				// Java class chooses its own position values.
				if (GetType () != typeof (IsLastOfType)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// For the exact type, the cached constructor ID on the IsLastOfType Java class is
				// used and ownership of the new local reference passes to this object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsNthChild']"
		[global::Android.Runtime.Register ("org/jsoup/select/Evaluator$IsNthChild", DoNotGenerateAcw=true)]
		public partial class IsNthChild : global::Org.Jsoup.Select.Evaluator.CssNthEvaluator {
			/// <summary>
			/// Class reference for IsNthChild, resolved lazily and shared across its instances.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IsNthChild", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IsNthChild); }
			}

			/// <summary>
			/// Used by the runtime when it wraps a Java object that already exists.
			/// </summary>
			protected IsNthChild (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the two-int Java constructor.
			/// </summary>
			static IntPtr id_ctor_II;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsNthChild']/constructor[@name='Evaluator.IsNthChild' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register (".ctor", "(II)V", "")]
			public unsafe IsNthChild (int p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation if a Java peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// p0 and p1 reach the Java constructor in this order, unchanged.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Managed subclasses create their own Java counterpart through the same signature.
				if (GetType () != typeof (IsNthChild)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
					return;
				}

				// Resolves the constructor ID only when it has not been cached yet.
				if (id_ctor_II == IntPtr.Zero)
					id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
			}

			/// <summary>
			/// Delegate passed to Java for getPseudoClass, kept statically so it is not collected.
			/// </summary>
			static Delegate cb_getPseudoClass;
			#pragma warning disable 1591
			protected override string PseudoClass {
				[Register ("getPseudoClass", "()Ljava/lang/String;", "GetGetPseudoClassHandler")]
				get {
					if (id_getPseudoClass == IntPtr.Zero)
						id_getPseudoClass = JNIEnv.GetMethodID (class_ref, "getPseudoClass", "()Ljava/lang/String;");
					// Nonvirtual dispatch for managed subclasses keeps a base call from being
					// routed back into the subclass override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPseudoClass), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPseudoClass", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			#pragma warning restore 1591

			/// <summary>
			/// Cached method ID for getPseudoClass on IsNthChild; zero until first use.
			/// </summary>
			static IntPtr id_getPseudoClass;
			#pragma warning disable 0169
			static Delegate GetGetPseudoClassHandler ()
			{
				if (cb_getPseudoClass == null)
					cb_getPseudoClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPseudoClass);
				return cb_getPseudoClass;
			}

			/// <summary>
			/// Called from Java, this wraps the Java object and reads the possibly overridden
			/// property.
			/// </summary>
			static IntPtr n_GetPseudoClass (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Select.Evaluator.IsNthChild __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IsNthChild> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.PseudoClass);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the calculatePosition callback.
			/// </summary>
			static Delegate cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
#pragma warning disable 0169
			static Delegate GetCalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
			{
				if (cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
					cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
				return cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			}

			/// <summary>
			/// Java entry for calculatePosition: wraps the object and both elements without taking
			/// ownership, then calls the virtual method.
			/// </summary>
			static int n_CalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Jsoup.Select.Evaluator.IsNthChild __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IsNthChild> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.CalculatePosition (p0, p1);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for calculatePosition on IsNthChild.
			/// </summary>
			static IntPtr id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			#pragma warning disable 1591
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsNthChild']/method[@name='calculatePosition' and count(parameter)=2 and parameter[1][@type='org.jsoup.nodes.Element'] and parameter[2][@type='org.jsoup.nodes.Element']]"
			[Register ("calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I", "GetCalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
			protected override unsafe int CalculatePosition (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1)
			{
				// The method is looked up on this class's own Java class, not on the base
				// evaluator.
				if (id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
					id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					int __ret;
					// Virtual call for the exact type; otherwise a nonvirtual call to the
					// IsNthChild Java implementation.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallIntMethod  (Handle, id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_, __args);
					else
						__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I"), __args);
					return __ret;
				} finally {
				}
			}
			#pragma warning restore 1591

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsNthLastChild']"
		[global::Android.Runtime.Register ("org/jsoup/select/Evaluator$IsNthLastChild", DoNotGenerateAcw=true)]
		public partial class IsNthLastChild : global::Org.Jsoup.Select.Evaluator.CssNthEvaluator {
			/// <summary>
			/// Class reference for IsNthLastChild, filled in on first lookup.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IsNthLastChild", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IsNthLastChild); }
			}

			/// <summary>
			/// Wraps an existing Java object with the given ownership.
			/// </summary>
			protected IsNthLastChild (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the two-int constructor for IsNthLastChild.
			/// </summary>
			static IntPtr id_ctor_II;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsNthLastChild']/constructor[@name='Evaluator.IsNthLastChild' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register (".ctor", "(II)V", "")]
			public unsafe IsNthLastChild (int p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Nothing to create when a Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass gets its own Java instance, created with the same two
				// arguments.
				if (GetType () != typeof (IsNthLastChild)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
					return;
				}

				if (id_ctor_II == IntPtr.Zero)
					id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
				// The new object's local reference becomes owned by this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
			}

			/// <summary>
			/// Delegate cache for the getPseudoClass callback from Java.
			/// </summary>
			static Delegate cb_getPseudoClass;
			#pragma warning disable 1591
			protected override string PseudoClass {
				[Register ("getPseudoClass", "()Ljava/lang/String;", "GetGetPseudoClassHandler")]
				get {
					if (id_getPseudoClass == IntPtr.Zero)
						id_getPseudoClass = JNIEnv.GetMethodID (class_ref, "getPseudoClass", "()Ljava/lang/String;");
					// The choice of dispatch depends on whether GetType() is exactly
					// IsNthLastChild.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPseudoClass), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPseudoClass", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			#pragma warning restore 1591

			/// <summary>
			/// getPseudoClass method ID, looked up once.
			/// </summary>
			static IntPtr id_getPseudoClass;
			#pragma warning disable 0169
			static Delegate GetGetPseudoClassHandler ()
			{
				if (cb_getPseudoClass == null)
					cb_getPseudoClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPseudoClass);
				return cb_getPseudoClass;
			}

			/// <summary>
			/// Maps the Java object back to its managed wrapper and returns the property as a new
			/// Java string.
			/// </summary>
			static IntPtr n_GetPseudoClass (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Select.Evaluator.IsNthLastChild __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IsNthLastChild> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.PseudoClass);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the calculatePosition callback.
			/// </summary>
			static Delegate cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
#pragma warning disable 0169
			static Delegate GetCalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
			{
				if (cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
					cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
				return cb_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			}

			/// <summary>
			/// Forwards Java's calculatePosition to the virtual managed method, so overrides apply.
			/// </summary>
			static int n_CalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Jsoup.Select.Evaluator.IsNthLastChild __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IsNthLastChild> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.CalculatePosition (p0, p1);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// calculatePosition method ID for IsNthLastChild.
			/// </summary>
			static IntPtr id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			#pragma warning disable 1591
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsNthLastChild']/method[@name='calculatePosition' and count(parameter)=2 and parameter[1][@type='org.jsoup.nodes.Element'] and parameter[2][@type='org.jsoup.nodes.Element']]"
			[Register ("calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I", "GetCalculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
			protected override unsafe int CalculatePosition (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1)
			{
				// Resolved against IsNthLastChild's own Java class on the first call.
				if (id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
					id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					int __ret;
					// A virtual call for the exact type, nonvirtual for subclasses, as in the
					// other wrappers.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallIntMethod  (Handle, id_calculatePosition_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_, __args);
					else
						__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculatePosition", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)I"), __args);
					return __ret;
				} finally {
				}
			}
			#pragma warning restore 1591

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsOnlyChild']"
		[global::Android.Runtime.Register ("org/jsoup/select/Evaluator$IsOnlyChild", DoNotGenerateAcw=true)]
		public partial class IsOnlyChild : global::Org.Jsoup.Select.Evaluator, global::Org.Jsoup.Select.IEvalutorInterface {
			/// <summary>
			/// Class reference for IsOnlyChild, shared by all its instances.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IsOnlyChild", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class used for nonvirtual calls from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IsOnlyChild); }
			}

			/// <summary>
			/// Wraps a Java object that already exists.
			/// </summary>
			protected IsOnlyChild (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the parameterless constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsOnlyChild']/constructor[@name='Evaluator.IsOnlyChild' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public IsOnlyChild ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// For a managed subclass, the Java object is created from the subclass type with
				// the no-argument signature.
				if (GetType () != typeof (IsOnlyChild)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the cached constructor ID is resolved once and then used to
				// create the object.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Delegate cache for Java calls to matches.
			/// </summary>
			static Delegate cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
#pragma warning disable 0169
			static Delegate GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler ()
			{
				if (cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == null)
					cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_);
				return cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			}

			/// <summary>
			/// Java entry for matches: wraps the object and both elements without taking ownership,
			/// then returns the virtual Matches result.
			/// </summary>
			static bool n_Matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Jsoup.Select.Evaluator.IsOnlyChild __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Select.Evaluator.IsOnlyChild> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Jsoup.Nodes.Element p1 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Element> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Matches (p0, p1);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the Java matches method with two Element parameters returning boolean.
			/// </summary>
			static IntPtr id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			#pragma warning disable 1591
			/// <summary>
			/// Returns the Java evaluator's boolean for the two elements. This is a public virtual
			/// method, and Java reaches managed overrides of it through the registered handler.
			/// </summary>
			[Register ("matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z", "GetMatches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_Handler")]
			public virtual unsafe bool Matches (global::Org.Jsoup.Nodes.Element p0, global::Org.Jsoup.Nodes.Element p1)
			{
				if (id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ == IntPtr.Zero)
					id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					bool __ret;
					// Exact type calls matches virtually; managed subclasses call the IsOnlyChild
					// Java implementation nonvirtually so a base call does not recurse.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod  (Handle, id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lorg/jsoup/nodes/Element;Lorg/jsoup/nodes/Element;)Z"), __args);
					return __ret;
				} finally {
				}
			}
			#pragma warning restore 1591

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.select']/class[@name='Evaluator.IsOnlyOfType']"
		[global::Android.Runtime.Register ("org/jsoup/select/Evaluator$IsOnlyOfType", DoNotGenerateAcw=true)]
		public partial class IsOnlyOfType : global::Org.Jsoup.Select.Evaluator, global::Org.Jsoup.Select.IEvalutorInterface {
			/// <summary>
			/// Class reference for IsOnlyOfType, resolved on first access and then reused.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/select/Evaluator$IsOnlyOfType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used as the nonvirtual call target for this wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IsOnlyOfType); }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer decides ownership of javaReference.
			/// </summary>
			protected IsOnlyOfType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static caches for the constructor ID, the matches callback delegate and the matches
			/// method ID; each stays zero or null until first set.
			/// </summary>
			static IntPtr id_ctor;
			static Delegate cb_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;
			static IntPtr id_matches_Lorg_jsoup_nodes_Element_Lorg_jsoup_nodes_Element_;

		}
	}
}
