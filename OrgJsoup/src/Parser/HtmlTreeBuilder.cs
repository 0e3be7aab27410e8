/*
 * Exposes the Java class org.jsoup.parser.HtmlTreeBuilder to managed code. A static getter reads
 * its TagsSearchInScope field, which is a Java String array. Process sends a Token to the Java
 * process method and returns the boolean it gives back. The class handle, field ID and method ID
 * are each looked up once and kept in static fields. The n_Process callback lets Java call Process
 * on a managed subclass, so that subclass's override runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jsoup.Parser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='HtmlTreeBuilder']"
	[global::Android.Runtime.Register ("org/jsoup/parser/HtmlTreeBuilder", DoNotGenerateAcw=true)]
	public class HtmlTreeBuilder : global::Org.Jsoup.Parser.TreeBuilder {
		/// <summary>
		/// Cached JNI ID of the static TagsSearchInScope field. It stays zero until the first read
		/// of the property fills it.
		/// </summary>
		static IntPtr TagsSearchInScope_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jsoup.parser']/class[@name='HtmlTreeBuilder']/field[@name='TagsSearchInScope']"
		[Register ("TagsSearchInScope")]
		public static global::System.Collections.Generic.IList<string> TagsSearchInScope {
			get {
				if (TagsSearchInScope_jfieldId == IntPtr.Zero)
					TagsSearchInScope_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TagsSearchInScope", "[Ljava/lang/String;");
				// Only the field ID is cached, so every read fetches the array from Java again.
				// TransferLocalRef hands the returned local reference to FromJniHandle, which then
				// releases it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TagsSearchInScope_jfieldId);
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides TreeBuilder.class_ref, so lookups in this type resolve the HtmlTreeBuilder class
		/// and cache it in this type's own java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/parser/HtmlTreeBuilder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HtmlTreeBuilder); }
		}

		/* Empty Constructor: Used when managed object is created by JNI */
		protected HtmlTreeBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_process_Lorg_jsoup_parser_Token_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='HtmlTreeBuilder']/method[@name='process' and count(parameter)=1 and parameter[1][@type='org.jsoup.parser.Token']]"
		[Register ("process", "(Lorg/jsoup/parser/Token;)Z", "GetProcess_Lorg_jsoup_parser_Token_Handler")]
		public override unsafe bool Process (global::Org.Jsoup.Parser.Token p0)
		{
			if (id_process_Lorg_jsoup_parser_Token_ == IntPtr.Zero)
				id_process_Lorg_jsoup_parser_Token_ = JNIEnv.GetMethodID (class_ref, "process", "(Lorg/jsoup/parser/Token;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// Example: a managed subclass calls base.Process, so GetType() is not
				// HtmlTreeBuilder. The nonvirtual branch then runs Java's HtmlTreeBuilder.process
				// directly, instead of dispatching back into the managed override and calling it
				// again.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_process_Lorg_jsoup_parser_Token_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "process", "(Lorg/jsoup/parser/Token;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		internal new static IntPtr java_class_handle;

		static Delegate cb_process_Lorg_jsoup_parser_Token_;
#pragma warning disable 0169
		static Delegate GetProcess_Lorg_jsoup_parser_Token_Handler ()
		{
			if (cb_process_Lorg_jsoup_parser_Token_ == null)
				cb_process_Lorg_jsoup_parser_Token_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Process_Lorg_jsoup_parser_Token_);
			return cb_process_Lorg_jsoup_parser_Token_;
		}

		/// <summary>
		/// Java calls this on the peer of a managed subclass. Both handles are wrapped with
		/// DoNotTransfer because the Java caller keeps ownership of them. Process then dispatches
		/// virtually to the override.
		/// </summary>
		static bool n_Process_Lorg_jsoup_parser_Token_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Parser.HtmlTreeBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.HtmlTreeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Parser.Token p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Token> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Process (p0);
			return __ret;
		}
#pragma warning restore 0169
	}
}
