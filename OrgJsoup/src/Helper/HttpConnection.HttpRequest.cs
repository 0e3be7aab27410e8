/*
 * Binds the Java classes HttpConnection$KeyVal and HttpConnection$Request to C# through JNI, so
 * managed code can call their Java methods and Java can call managed overrides of them. Most
 * public methods take the same path: look up and cache a JNI method ID on first use, turn
 * arguments into JNI local references, call the Java method, wrap the returned reference as a
 * managed object, then delete the argument references. Each virtual method here has a static n_
 * callback and a Get...Handler that creates and caches the delegate named in its Register
 * attribute, and Java reaches the managed override through that delegate. Method IDs and delegates
 * live in static fields shared by every instance of a class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Java.Interop;
using global::Android.Runtime;

using Org.Jsoup.Helper;
using Org.Jsoup.Parser;

namespace Org.Jsoup.Helper
{
	public partial class HttpConnection : IConnection
	{
		public partial class HttpKeyVal
		{
			/// <summary>
			/// Static factory that calls Java's static create with two new Java strings; for
			/// example Create("q", "jsoup") puts the Java string for "q" in argument slot 0 and the
			/// one for "jsoup" in slot 1, and the returned reference is handed to the wrapper with
			/// TransferLocalRef so the wrapper owns it.
			/// </summary>
			[Register ("create", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/helper/HttpConnection$KeyVal;", "")]
			public static unsafe IKeyVal Create (string p0, string p1)
			{
				// A zero ID means the static method has not been looked up yet; the first call
				// resolves it against class_ref and later calls reuse the cached value.
				if (id_create_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_create_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/helper/HttpConnection$KeyVal;");
				// NewString creates JNI local references, which the finally block deletes so they
				// don't pile up in the limited local reference table when this is called
				// repeatedly.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// stackalloc puts the JNI argument array on the stack, so it needs no freeing
					// but is valid only for the duration of this call.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					IKeyVal __ret = global::Java.Lang.Object.GetObject<IKeyVal> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Only the argument references are deleted here; the returned reference was
					// already passed to the wrapper along with ownership.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Same steps as the two-string Create with a third argument: the .NET Stream is
			/// wrapped by InputStreamAdapter so the Java side receives a java.io.InputStream.
			/// </summary>
			[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/jsoup/helper/HttpConnection$KeyVal;", "")]
			public static unsafe IKeyVal Create (string p0, string p1, Stream p2)
			{
				if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
					id_create_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Lorg/jsoup/helper/HttpConnection$KeyVal;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				// The adapter handle is a local reference like the strings and is deleted in the
				// finally block after the call; Java keeps its own reference to the object if it
				// stores it.
				IntPtr native_p2 = InputStreamAdapter.ToLocalJniHandle (p2);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);
					IKeyVal __ret = global::Java.Lang.Object.GetObject<IKeyVal> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Returns the delegate named in the Register attribute of InputStream(); it is created
			/// once and kept in a static field, so every later request reuses the same delegate.
			/// </summary>
			static Delegate GetInputStreamHandler ()
			{
				if (cb_inputStream == null)
					cb_inputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InputStream);
				return cb_inputStream;
			}

			/// <summary>
			/// Runs when Java calls inputStream() on the Java peer of a managed subclass: it finds
			/// the managed instance without taking ownership of Java's reference, calls the managed
			/// InputStream(), and wraps the Stream it returns as a Java InputStream local reference
			/// for the Java caller.
			/// </summary>
			static IntPtr n_InputStream (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpKeyVal __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpKeyVal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return InputStreamAdapter.ToLocalJniHandle (__this.InputStream ());
			}

			/// <summary>
			/// Reads this pair's stream from Java; InputStreamInvoker presents the Java InputStream
			/// as a .NET Stream and takes ownership of the returned local reference.
			/// </summary>
			[Register ("inputStream", "()Ljava/io/InputStream;", "GetInputStreamHandler")]
			public virtual Stream InputStream ()
			{
				if (id_inputStream == IntPtr.Zero)
					id_inputStream = JNIEnv.GetMethodID (class_ref, "inputStream", "()Ljava/io/InputStream;");
				try {

					// When the runtime type is exactly the bound class, a normal virtual call is
					// made; for a managed subclass a virtual call would be routed back through
					// n_InputStream into the managed override and recurse, so the Java
					// implementation on ThresholdClass is called nonvirtually instead, looking up
					// its method ID on every call.
					if (GetType () == ThresholdType)
						return InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_inputStream), JniHandleOwnership.TransferLocalRef);
					else
						return InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inputStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate GetInputStream_Ljava_io_InputStream_Handler ()
			{
				if (cb_inputStream_Ljava_io_InputStream_ == null)
					cb_inputStream_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InputStream_Ljava_io_InputStream_);
				return cb_inputStream_Ljava_io_InputStream_;
			}

			/// <summary>
			/// Java still owns the stream argument, hence DoNotTransfer; the IKeyVal from the
			/// managed overload is returned to Java as a new local reference.
			/// </summary>
			static IntPtr n_InputStream_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpKeyVal __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpKeyVal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Stream p0 = InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InputStream (p0));
				return __ret;
			}

			/// <summary>
			/// Passes a Stream to Java and returns the IKeyVal Java gives back, so calls can be
			/// chained.
			/// </summary>
			[Register ("inputStream", "(Ljava/io/InputStream;)Lorg/jsoup/Connection$KeyVal;", "GetInputStream_Ljava_io_InputStream_Handler")]
			public virtual unsafe IKeyVal InputStream (Stream p0)
			{
				if (id_inputStream_Ljava_io_InputStream_ == IntPtr.Zero)
					id_inputStream_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "inputStream", "(Ljava/io/InputStream;)Lorg/jsoup/Connection$KeyVal;");
				// This adapter reference is deleted in the finally block whichever dispatch branch
				// runs.
				IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					IKeyVal __ret;
					// Same dispatch rule as InputStream(): the exact type uses a virtual call,
					// subclasses a nonvirtual call on ThresholdClass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<IKeyVal> (JNIEnv.CallObjectMethod  (Handle, id_inputStream_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<IKeyVal> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inputStream", "(Ljava/io/InputStream;)Lorg/jsoup/Connection$KeyVal;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Creates and caches the delegate Java uses to reach the managed Key() override.
			/// </summary>
			static Delegate GetKeyHandler ()
			{
				if (cb_key == null)
					cb_key = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Key);
				return cb_key;
			}

			/// <summary>
			/// Turns the managed key into a new Java string local reference, which the Java caller
			/// receives as the return value.
			/// </summary>
			static IntPtr n_Key (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpKeyVal __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpKeyVal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Key ());
			}

			[Register ("key", "()Ljava/lang/String;", "GetKeyHandler")]
			public virtual string Key ()
			{
				if (id_key == IntPtr.Zero)
					id_key = JNIEnv.GetMethodID (class_ref, "key", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef reads the returned Java string into a .NET
					// string and releases that reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_key), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "key", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the one-argument key overload, named in its Register attribute.
			/// </summary>
			static Delegate GetKey_Ljava_lang_String_Handler ()
			{
				if (cb_key_Ljava_lang_String_ == null)
					cb_key_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Key_Ljava_lang_String_);
				return cb_key_Ljava_lang_String_;
			}

			static IntPtr n_Key_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpKeyVal __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpKeyVal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is read into a .NET string without releasing Java's reference,
				// because Java still owns it.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Key (p0));
				return __ret;
			}

			/// <summary>
			/// Sends a new key to Java and returns the IKeyVal Java returns, for chaining; the Java
			/// string made for p0 is freed in the finally block.
			/// </summary>
			[Register ("key", "(Ljava/lang/String;)Lorg/jsoup/Connection$KeyVal;", "GetKey_Ljava_lang_String_Handler")]
			public virtual unsafe IKeyVal Key (string p0)
			{
				if (id_key_Ljava_lang_String_ == IntPtr.Zero)
					id_key_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "key", "(Ljava/lang/String;)Lorg/jsoup/Connection$KeyVal;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					IKeyVal __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<IKeyVal> (JNIEnv.CallObjectMethod  (Handle, id_key_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<IKeyVal> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "key", "(Ljava/lang/String;)Lorg/jsoup/Connection$KeyVal;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate that lets Java reach the managed Value() override.
			/// </summary>
			static Delegate GetValueHandler ()
			{
				if (cb_value == null)
					cb_value = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Value);
				return cb_value;
			}

			/// <summary>
			/// Returns the managed value to Java as a new Java string local reference.
			/// </summary>
			static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpKeyVal __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpKeyVal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Value ());
			}

			[Register ("value", "()Ljava/lang/String;", "GetValueHandler")]
			public virtual string Value ()
			{
				if (id_value == IntPtr.Zero)
					id_value = JNIEnv.GetMethodID (class_ref, "value", "()Ljava/lang/String;");
				try {

					// Same dispatch as Key(): a virtual call for the exact bound type, a
					// nonvirtual call on ThresholdClass for subclasses, with GetString releasing
					// the returned reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_value), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "value", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate GetValue_Ljava_lang_String_Handler ()
			{
				if (cb_value_Ljava_lang_String_ == null)
					cb_value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Value_Ljava_lang_String_);
				return cb_value_Ljava_lang_String_;
			}

			/// <summary>
			/// Wraps Java's string argument without taking ownership, runs the managed
			/// Value(string), and hands the resulting IKeyVal back as a local reference.
			/// </summary>
			static IntPtr n_Value_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpKeyVal __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpKeyVal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Value (p0));
				return __ret;
			}

			/// <summary>
			/// Sets the value on the Java side and returns the IKeyVal Java returns; the Java
			/// string for p0 lives only until the finally block.
			/// </summary>
			[Register ("value", "(Ljava/lang/String;)Lorg/jsoup/Connection$KeyVal;", "GetValue_Ljava_lang_String_Handler")]
			public virtual unsafe IKeyVal Value (string p0)
			{
				if (id_value_Ljava_lang_String_ == IntPtr.Zero)
					id_value_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "value", "(Ljava/lang/String;)Lorg/jsoup/Connection$KeyVal;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					IKeyVal __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<IKeyVal> (JNIEnv.CallObjectMethod  (Handle, id_value_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<IKeyVal> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "value", "(Ljava/lang/String;)Lorg/jsoup/Connection$KeyVal;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <doc>
		/// <summary>* HTTP request object of an <seealso cref="Request"/>.
		/// </summary></doc>
		[Register ("org/jsoup/helper/HttpConnection$Request", DoNotGenerateAcw = true)]
		public partial class HttpRequest : global::Org.Jsoup.Helper.HttpConnection.HttpBase, IRequest, IBase
		{
			/// <summary>
			/// Holds the Java class handle once the first class_ref lookup has stored it.
			/// </summary>
			internal static IntPtr java_class_handle;
			static Delegate cb_data;
			static IntPtr id_data;
			static Delegate cb_data_Lorg_jsoup_helper_KeyVal_;
			static IntPtr id_data_Lorg_jsoup_helper_KeyVal_;
			static Delegate cb_followRedirects;
			static IntPtr id_followRedirects;
			static Delegate cb_followRedirects_Z;
			static IntPtr id_followRedirects_Z;
			static Delegate cb_ignoreContentType;
			static IntPtr id_ignoreContentType;
			static Delegate cb_ignoreContentType_Z;
			static IntPtr id_ignoreContentType_Z;
			static Delegate cb_ignoreHttpErrors;
			static IntPtr id_ignoreHttpErrors;
			static Delegate cb_ignoreHttpErrors_Z;
			static IntPtr id_ignoreHttpErrors_Z;
			static Delegate cb_maxBodySize;
			static IntPtr id_maxBodySize;
			static Delegate cb_maxBodySize_I;
			static IntPtr id_maxBodySize_I;
			static Delegate cb_parser;
			static IntPtr id_parser;
			static Delegate cb_parser_Lorg_jsoup_parser_Parser_;
			static IntPtr id_parser_Lorg_jsoup_parser_Parser_;
			static Delegate cb_postDataCharset;
			static IntPtr id_postDataCharset;
			static Delegate cb_postDataCharset_Ljava_lang_String_;
			static IntPtr id_postDataCharset_Ljava_lang_String_;
			static Delegate cb_proxy;
			static IntPtr id_proxy;
			static Delegate cb_proxy_Ljava_lang_String_I;
			static IntPtr id_proxy_Ljava_lang_String_I;
			static Delegate cb_proxy_Ljava_net_Proxy_;
			static IntPtr id_proxy_Ljava_net_Proxy_;
			static Delegate cb_requestBody;
			static IntPtr id_requestBody;
			static Delegate cb_requestBody_Ljava_lang_String_;
			static IntPtr id_requestBody_Ljava_lang_String_;
			static Delegate cb_timeout;
			static IntPtr id_timeout;
			static Delegate cb_timeout_I;
			static IntPtr id_timeout_I;
			static Delegate cb_validateTLSCertificates;
			static IntPtr id_validateTLSCertificates;
			static Delegate cb_validateTLSCertificates_Z;
			static IntPtr id_validateTLSCertificates_Z;

			/// <summary>
			/// JNIEnv.FindClass resolves org/jsoup/helper/HttpConnection$Request into
			/// java_class_handle only while that handle is unset, then returns the stored handle on
			/// later reads.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jsoup/helper/HttpConnection$Request", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType mark this class as the dispatch boundary: each
			/// method compares GetType() with ThresholdType to choose between a virtual call and a
			/// nonvirtual call on ThresholdClass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HttpRequest); }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer tells the base class whether it takes
			/// ownership of javaReference.
			/// </summary>
			protected HttpRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate that Java uses to reach the managed Data() override.
			/// </summary>
			static Delegate GetDataHandler ()
			{
				if (cb_data == null)
					cb_data = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Data);
				return cb_data;
			}

			static IntPtr n_Data (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpRequest __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JavaCollection turns the managed ICollection<IKeyVal> into a Java collection
				// local reference for the Java caller.
				return global::Android.Runtime.JavaCollection<IKeyVal>.ToLocalJniHandle (__this.Data ());
			}

			/// <doc>
			/// <summary>* Get the request data collection. These are the key/value pairs that will be sent to the server. </summary><returns> data keyvals; empty if not sending data </returns>
			/// </summary></doc>
			[Register ("data", "()Ljava/util/Collection;", "GetDataHandler")]
			public virtual global::System.Collections.Generic.ICollection<IKeyVal> Data()
			{
				if (id_data == IntPtr.Zero)
					id_data = JNIEnv.GetMethodID(class_ref, "data", "()Ljava/util/Collection;");
				try {

					// JavaCollection wraps the returned java.util.Collection as an
					// ICollection<IKeyVal> and takes ownership of its local reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaCollection<IKeyVal>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_data), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaCollection<IKeyVal>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "data", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the one-argument data overload.
			/// </summary>
			static Delegate GetData_Lorg_jsoup_helper_KeyVal_Handler ()
			{
				if (cb_data_Lorg_jsoup_helper_KeyVal_ == null)
					cb_data_Lorg_jsoup_helper_KeyVal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Data_Lorg_jsoup_helper_KeyVal_);
				return cb_data_Lorg_jsoup_helper_KeyVal_;
			}

			static IntPtr n_Data_Lorg_jsoup_helper_KeyVal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpRequest __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java KeyVal argument is wrapped without taking ownership, since Java still
				// holds it.
				IKeyVal p0 = global::Java.Lang.Object.GetObject<IKeyVal> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Data (p0));
				return __ret;
			}

			/// <summary>* Add a request data parameter. Request parameters are sent in the request query string for GETs, and in the
			///  request body for POSTs. A request may have multiple values of the same name. </summary><param name="keyval"> data key value pair. </param><returns> this Request, for chaining </returns>
			/// </summary></doc>
			[Register ("data", "(Lorg/jsoup/Connection$KeyVal;)Lorg/jsoup/Connection$Request;", "GetData_Lorg_jsoup_helper_KeyVal_Handler")]
			public virtual unsafe IRequest Data (IKeyVal p0)
			{
				if (id_data_Lorg_jsoup_helper_KeyVal_ == IntPtr.Zero)
					id_data_Lorg_jsoup_helper_KeyVal_ = JNIEnv.GetMethodID (class_ref, "data", "(Lorg/jsoup/Connection$KeyVal;)Lorg/jsoup/Connection$Request;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue is built from the wrapper itself, so no new local reference is
					// created here and the finally block has nothing to delete.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<IRequest>  (JNIEnv.CallObjectMethod  (Handle, id_data_Lorg_jsoup_helper_KeyVal_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<IRequest>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "data", "(Lorg/jsoup/Connection$KeyVal;)Lorg/jsoup/Connection$Request;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate through which Java calls the managed FollowRedirects() getter.
			/// </summary>
			static Delegate GetFollowRedirectsHandler ()
			{
				if (cb_followRedirects == null)
					cb_followRedirects = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_FollowRedirects);
				return cb_followRedirects;
			}

			static bool n_FollowRedirects (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpRequest __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A Java boolean result maps straight to a .NET bool, so there is no reference to
				// create or release.
				return __this.FollowRedirects ();
			}

			/// <doc>
			/// <summary>* Get current followRedirects in effect.
			/// </summary></doc>
			[Register ("followRedirects", "()Z", "GetFollowRedirectsHandler")]
			public virtual bool FollowRedirects()
			{
				if (id_followRedirects == IntPtr.Zero)
					id_followRedirects = JNIEnv.GetMethodID (class_ref, "followRedirects", "()Z");
				try {

					// CallBooleanMethod returns the primitive directly, so unlike the
					// object-returning methods there is no handle to wrap or free.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_followRedirects);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "followRedirects", "()Z"));
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the boolean setter overload of followRedirects.
			/// </summary>
			static Delegate GetFollowRedirects_ZHandler ()
			{
				if (cb_followRedirects_Z == null)
					cb_followRedirects_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_FollowRedirects_Z);
				return cb_followRedirects_Z;
			}

			static IntPtr n_FollowRedirects_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpRequest __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The IRequest from the managed setter goes back to Java as a local reference,
				// keeping Java-side chaining working.
				return JNIEnv.ToLocalJniHandle (__this.FollowRedirects (p0));
			}

			/// <summary>* Configures the request to (not) follow server redirects. By default, this is <b>true</b>.
			///  </summary><param name="followRedirects"> true to follow server redirects. </param><returns> this Request, for chaining </returns>
			/// </summary></doc>
			/// <java-name>
			/// followRedirects
			/// </java-name>
			[Register ("followRedirects", "(Z)Lorg/jsoup/Connection$Request;", "GetFollowRedirects_ZHandler")]
			public virtual unsafe IRequest FollowRedirects (bool p0)
			{
				if (id_followRedirects_Z == IntPtr.Zero)
					id_followRedirects_Z = JNIEnv.GetMethodID (class_ref, "followRedirects", "(Z)Lorg/jsoup/Connection$Request;");
				try {
					JValue* __args = stackalloc JValue [1];
					// A bool argument is stored directly in the JValue with no reference, so
					// nothing needs deleting after the call.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<IRequest>  (JNIEnv.CallObjectMethod  (Handle, id_followRedirects_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<IRequest>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "followRedirects", "(Z)Lorg/jsoup/Connection$Request;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate through which Java calls the managed IgnoreContentType() getter.
			/// </summary>
			static Delegate GetIgnoreContentTypeHandler ()
			{
				if (cb_ignoreContentType == null)
					cb_ignoreContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IgnoreContentType);
				return cb_ignoreContentType;
			}

			static bool n_IgnoreContentType (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpRequest __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed override's flag to Java as a plain boolean.
				return __this.IgnoreContentType ();
			}

			/// <doc>
			/// <summary>* Get current ignoreContentType in effect.
			/// </summary></doc>
			[Register ("ignoreContentType", "()Z", "GetIgnoreContentTypeHandler")]
			public virtual bool IgnoreContentType()
			{
				if (id_ignoreContentType == IntPtr.Zero)
					id_ignoreContentType = JNIEnv.GetMethodID (class_ref, "ignoreContentType", "()Z");
				try {

					// Same dispatch as FollowRedirects(): a virtual call for the exact bound type,
					// a nonvirtual call on ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_ignoreContentType);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ignoreContentType", "()Z"));
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the boolean setter overload of ignoreContentType.
			/// </summary>
			static Delegate GetIgnoreContentType_ZHandler ()
			{
				if (cb_ignoreContentType_Z == null)
					cb_ignoreContentType_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_IgnoreContentType_Z);
				return cb_ignoreContentType_Z;
			}

			static IntPtr n_IgnoreContentType_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpRequest __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The IRequest the managed setter returns is handed to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.IgnoreContentType (p0));
			}

			/// <summary>* Configures the request to ignore the Content-Type of the response (that is, parse it regardless of it's
			///  value), and try to parse it as HTML. Use with caution; this can cause the parser to enter infinite loops on binary
			///  data for some misbehaving servers.
			///  </summary><param name="ignoreContentType"> set to true to ignore the content type and attempt to parse the response as HTML </param><returns> this Request, for chaining </returns>
			/// </summary></doc>
			/// <java-name>
			/// ignoreContentType
			/// </java-name>
			[Register ("ignoreContentType", "(Z)Lorg/jsoup/Connection$Request;", "GetIgnoreContentType_ZHandler")]
			public virtual unsafe IRequest IgnoreContentType (bool p0)
			{
				if (id_ignoreContentType_Z == IntPtr.Zero)
					id_ignoreContentType_Z = JNIEnv.GetMethodID (class_ref, "ignoreContentType", "(Z)Lorg/jsoup/Connection$Request;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The returned IRequest reference is wrapped with TransferLocalRef, so the
					// wrapper owns it and this method releases nothing itself.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<IRequest>  (JNIEnv.CallObjectMethod  (Handle, id_ignoreContentType_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<IRequest>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ignoreContentType", "(Z)Lorg/jsoup/Connection$Request;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate through which Java calls the managed IgnoreHttpErrors() getter.
			/// </summary>
			static Delegate GetIgnoreHttpErrorsHandler ()
			{
				if (cb_ignoreHttpErrors == null)
					cb_ignoreHttpErrors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IgnoreHttpErrors);
				return cb_ignoreHttpErrors;
			}

			static bool n_IgnoreHttpErrors (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpRequest __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Hands the managed override's flag back to Java as a plain boolean, with no
				// reference to manage.
				return __this.IgnoreHttpErrors ();
			}
		}
	}
}
