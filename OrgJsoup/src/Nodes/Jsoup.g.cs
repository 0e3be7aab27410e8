using System;
using Android.Runtime;

namespace Org.Jsoup.Nodes {
	// Metadata.xml XPath reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='TextNode']"
	[global::Android.Runtime.Register ("org/jsoup/nodes/TextNode", DoNotGenerateAcw=true)]
	public class TextNode : global::Org.Jsoup.Nodes.Node {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/nodes/TextNode", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TextNode); }
		}

		protected TextNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TextNode (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () != typeof (TextNode)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_isBlank;
#pragma warning disable 0169
		static Delegate GetIsBlankHandler ()
		{
			if (cb_isBlank == null)
				cb_isBlank = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBlank);
			return cb_isBlank;
		}

		static bool n_IsBlank (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.TextNode __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.TextNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBlank;
		}
#pragma warning restore 0169

		static IntPtr id_isBlank;
		public virtual unsafe bool IsBlank {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='TextNode']/method[@name='isBlank' and count(parameter)=0]"
			[Register ("isBlank", "()Z", "GetIsBlankHandler")]
			get {
				if (id_isBlank == IntPtr.Zero)
					id_isBlank = JNIEnv.GetMethodID (class_ref, "isBlank", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isBlank);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBlank", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getWholeText;
#pragma warning disable 0169
		static Delegate GetGetWholeTextHandler ()
		{
			if (cb_getWholeText == null)
				cb_getWholeText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWholeText);
			return cb_getWholeText;
		}

		static IntPtr n_GetWholeText (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.TextNode __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.TextNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WholeText);
		}
#pragma warning restore 0169

		static IntPtr id_getWholeText;
		public virtual unsafe string WholeText 
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='TextNode']/method[@name='getWholeText' and count(parameter)=0]"
			[Register ("getWholeText", "()Ljava/lang/String;", "GetGetWholeTextHandler")]
			get {
				if (id_getWholeText == IntPtr.Zero)
					id_getWholeText = JNIEnv.GetMethodID (class_ref, "getWholeText", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWholeText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWholeText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_createFromEncoded_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='TextNode']/method[@name='createFromEncoded' and count(parameter)=2 and parameter[1 and @type='java.lang.String'] and parameter[2 and @type='java.lang.String']]"
		[Register ("createFromEncoded", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/TextNode;", "")]
		public static unsafe global::Org.Jsoup.Nodes.TextNode CreateFromEncoded (string p0, string p1)
		{
			if (id_createFromEncoded_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createFromEncoded_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createFromEncoded", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/nodes/TextNode;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Org.Jsoup.Nodes.TextNode __ret = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.TextNode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createFromEncoded_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_nodeName;
#pragma warning disable 0169
		static Delegate GetNodeNameHandler ()
		{
			if (cb_nodeName == null)
				cb_nodeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NodeName);
			return cb_nodeName;
		}

		static IntPtr n_NodeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.TextNode __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.TextNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NodeName ());
		}
#pragma warning restore 0169

		static IntPtr id_nodeName;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='TextNode']/method[@name='nodeName' and count(parameter)=0]"
		[Register ("nodeName", "()Ljava/lang/String;", "GetNodeNameHandler")]
		public override unsafe string NodeName ()
		{
			if (id_nodeName == IntPtr.Zero)
				id_nodeName = JNIEnv.GetMethodID (class_ref, "nodeName", "()Ljava/lang/String;");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_nodeName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nodeName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_splitText_I;
#pragma warning disable 0169
		static Delegate GetSplitText_IHandler ()
		{
			if (cb_splitText_I == null)
				cb_splitText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SplitText_I);
			return cb_splitText_I;
		}

		static IntPtr n_SplitText_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jsoup.Nodes.TextNode __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.TextNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SplitText (p0));
		}
#pragma warning restore 0169

		static IntPtr id_splitText_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='TextNode']/method[@name='splitText' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("splitText", "(I)Lorg/jsoup/nodes/TextNode;", "GetSplitText_IHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.TextNode SplitText (int p0)
		{
			if (id_splitText_I == IntPtr.Zero)
				id_splitText_I = JNIEnv.GetMethodID (class_ref, "splitText", "(I)Lorg/jsoup/nodes/TextNode;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.TextNode> (JNIEnv.CallObjectMethod  (Handle, id_splitText_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.TextNode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "splitText", "(I)Lorg/jsoup/nodes/TextNode;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_text;
#pragma warning disable 0169
		static Delegate GetTextHandler ()
		{
			if (cb_text == null)
				cb_text = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Text);
			return cb_text;
		}

		static IntPtr n_Text (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.TextNode __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.TextNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Text ());
		}
#pragma warning restore 0169

		static IntPtr id_text;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='TextNode']/method[@name='text' and count(parameter)=0]"
		[Register ("text", "()Ljava/lang/String;", "GetTextHandler")]
		public virtual unsafe string Text ()
		{
			if (id_text == IntPtr.Zero)
				id_text = JNIEnv.GetMethodID (class_ref, "text", "()Ljava/lang/String;");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_text), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "text", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_text_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetText_Ljava_lang_String_Handler ()
		{
			if (cb_text_Ljava_lang_String_ == null)
				cb_text_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Text_Ljava_lang_String_);
			return cb_text_Ljava_lang_String_;
		}

		static IntPtr n_Text_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Nodes.TextNode __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.TextNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Text (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_text_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='TextNode']/method[@name='text' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("text", "(Ljava/lang/String;)Lorg/jsoup/nodes/TextNode;", "GetText_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Nodes.TextNode Text (string p0)
		{
			if (id_text_Ljava_lang_String_ == IntPtr.Zero)
				id_text_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "text", "(Ljava/lang/String;)Lorg/jsoup/nodes/TextNode;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.TextNode> (JNIEnv.CallObjectMethod  (Handle, id_text_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.TextNode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "text", "(Ljava/lang/String;)Lorg/jsoup/nodes/TextNode;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}


	// Metadata.xml XPath reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='XmlDeclaration']"
	[global::Android.Runtime.Register ("org/jsoup/nodes/XmlDeclaration", DoNotGenerateAcw=true)]
	public class XmlDeclaration : global::Org.Jsoup.Nodes.Node {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/nodes/XmlDeclaration", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XmlDeclaration); }
		}

		protected XmlDeclaration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Z;
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe XmlDeclaration (string p0, string p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () != typeof (XmlDeclaration)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Z)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getWholeDeclaration;
#pragma warning disable 0169
		static Delegate GetGetWholeDeclarationHandler ()
		{
			if (cb_getWholeDeclaration == null)
				cb_getWholeDeclaration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWholeDeclaration);
			return cb_getWholeDeclaration;
		}

		static IntPtr n_GetWholeDeclaration (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.XmlDeclaration __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.XmlDeclaration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WholeDeclaration);
		}
#pragma warning restore 0169

		static IntPtr id_getWholeDeclaration;
		public virtual unsafe string WholeDeclaration 
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='XmlDeclaration']/method[@name='getWholeDeclaration' and count(parameter)=0]"
			[Register ("getWholeDeclaration", "()Ljava/lang/String;", "GetGetWholeDeclarationHandler")]
			get {
				if (id_getWholeDeclaration == IntPtr.Zero)
					id_getWholeDeclaration = JNIEnv.GetMethodID (class_ref, "getWholeDeclaration", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWholeDeclaration), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWholeDeclaration", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_nodeName;
#pragma warning disable 0169
		static Delegate GetNodeNameHandler ()
		{
			if (cb_nodeName == null)
				cb_nodeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NodeName);
			return cb_nodeName;
		}

		static IntPtr n_NodeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Nodes.XmlDeclaration __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.XmlDeclaration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NodeName ());
		}
#pragma warning restore 0169

		static IntPtr id_nodeName;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='XmlDeclaration']/method[@name='nodeName' and count(parameter)=0]"
		[Register ("nodeName", "()Ljava/lang/String;", "GetNodeNameHandler")]
		public override unsafe string NodeName ()
		{
			if (id_nodeName == IntPtr.Zero)
				id_nodeName = JNIEnv.GetMethodID (class_ref, "nodeName", "()Ljava/lang/String;");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_nodeName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nodeName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
