/*
 * Binds two pieces of jsoup's HttpConnection to Java through JNI: HasCookie passes a cookie-name
 * check to the Java object, and HttpKeyVal is a wrapper type for the Java KeyVal class. HasCookie
 * turns its string into a Java string and compares the runtime type with ThresholdType to choose a
 * virtual or non-virtual JNI call. It frees the Java string afterwards.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Helper
{
	public partial class HttpConnection
	{
		public partial class HttpBase
		{
			[Register ("hasCookie", "(Ljava/lang/String;)Z", "GetHasCookie_Ljava_lang_String_Handler")]
			public virtual unsafe bool HasCookie (string p0)
			{
				// The method ID is looked up once and kept in a static field, and later calls
				// reuse it.
				if (id_hasCookie_Ljava_lang_String_ == IntPtr.Zero)
					id_hasCookie_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasCookie", "(Ljava/lang/String;)Z");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// For an instance of exactly the bound type, Java dispatches virtually. For a
					// managed subclass, the non-virtual call runs the Java class's own hasCookie,
					// so a subclass override that calls the base does not loop back into itself.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_hasCookie_Ljava_lang_String_, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasCookie", "(Ljava/lang/String;)Z"), __args);
				} finally {
					// This runs even when the call throws, so the Java string's local reference
					// never outlives the call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection.KeyVal']"
		[global::Android.Runtime.Register ("org/jsoup/helper/HttpConnection$KeyVal", DoNotGenerateAcw=true)]
		public partial class HttpKeyVal : global::Java.Lang.Object, global::Org.Jsoup.Helper.IKeyVal
		{
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// FindClass stores the class reference in java_class_handle on first use. The new
			/// modifier hides the base class's field, so this nested type resolves its own Java
			/// class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/helper/HttpConnection$KeyVal", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HttpKeyVal); }
			}

			protected HttpKeyVal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_;
			static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
			static Delegate cb_inputStream;
			static IntPtr id_inputStream;
			static Delegate cb_inputStream_Ljava_io_InputStream_;
			static IntPtr id_inputStream_Ljava_io_InputStream_;
			static Delegate cb_key;
			static IntPtr id_key;
			static Delegate cb_key_Ljava_lang_String_;
			static IntPtr id_key_Ljava_lang_String_;
			static Delegate cb_value;
			static IntPtr id_value;
			static Delegate cb_value_Ljava_lang_String_;
			static IntPtr id_value_Ljava_lang_String_;
		}
	}
}
