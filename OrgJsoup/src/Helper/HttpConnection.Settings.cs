/*
 * Binds jsoup's Java connection-settings methods on HttpConnection, and the cookie methods of its
 * nested Base type, to managed code over JNI. Each Java member gets three pieces: a static
 * Get…Handler that builds and caches a delegate, an n_ static callback that Java invokes when a
 * managed subclass overrides the member, and a public virtual method that calls the Java
 * implementation. The public method caches its JNI method ID and packs its arguments into a
 * stack-allocated JValue array. It then chooses virtual or nonvirtual dispatch by comparing the
 * runtime type with ThresholdType. Managed strings become Java local references that are deleted
 * in finally, and returned Java references are adopted with TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Helper {
	public partial class HttpConnection : global::Java.Lang.Object, global::Org.Jsoup.Helper.IConnection {
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Request(IRequest). The runtime calls it to
		/// get the delegate it binds to the Java native method when a managed subclass overrides
		/// Request.
		/// </summary>
		static Delegate GetRequest_Lorg_jsoup_helper_Request_Handler ()
		{
			// The delegate is built only once and kept in a static field, so every later
			// registration reuses it and the field keeps it reachable while Java may still call
			// it.
			if (cb_request_Lorg_jsoup_helper_Request_ == null)
				cb_request_Lorg_jsoup_helper_Request_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Request_Lorg_jsoup_helper_Request_);
			return cb_request_Lorg_jsoup_helper_Request_;
		}

		/// <summary>
		/// Java calls this when request is invoked on an object whose class is a managed subclass.
		/// It finds the managed wrapper for the Java this, wraps the argument, runs the managed
		/// Request, and hands the result back as a new local reference.
		/// </summary>
		static IntPtr n_Request_Lorg_jsoup_helper_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame, so
			// the wrapper must not delete them.
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jsoup.Helper.IRequest p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java its own local reference to the returned connection,
			// which the Java side then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Request (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register values are the Java method name, its JNI signature (Connection$Request is
		/// the Java nested type), and the connector that supplies the override callback.
		/// </summary>
		[Register ("request", "(Lorg/jsoup/Connection$Request;)Lorg/jsoup/Connection;", "GetRequest_Lorg_jsoup_helper_Request_Handler")]
		public virtual unsafe global::Org.Jsoup.Helper.IConnection Request (global::Org.Jsoup.Helper.IRequest p0)
		{
			// The method ID is looked up against class_ref on the first call only. IntPtr.Zero
			// marks it as not yet resolved.
			if (id_request_Lorg_jsoup_helper_Request_ == IntPtr.Zero)
				id_request_Lorg_jsoup_helper_Request_ = JNIEnv.GetMethodID (class_ref, "request", "(Lorg/jsoup/Connection$Request;)Lorg/jsoup/Connection;");
			try {

				// A one-slot array on the stack lasts only for this call. The JValue carries the
				// Java handle of p0.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// If the object's runtime type is exactly the bound type, a normal virtual JNI
				// call is made. A managed subclass goes down the nonvirtual path, which runs the
				// Java implementation found on ThresholdClass directly. Without that, a subclass
				// override that calls base.Request would go through Java's virtual dispatch, come
				// back to the override and recurse.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_request_Lorg_jsoup_helper_Request_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "request", "(Lorg/jsoup/Connection$Request;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for RequestBody(string), built lazily and cached in the same way as the one
		/// for request.
		/// </summary>
		static Delegate GetRequestBody_Ljava_lang_String_Handler ()
		{
			if (cb_requestBody_Ljava_lang_String_ == null)
				cb_requestBody_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBody_Ljava_lang_String_);
			return cb_requestBody_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override of requestBody. The Java string argument is read into a
		/// managed string before the override runs.
		/// </summary>
		static IntPtr n_RequestBody_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java text and leaves the caller's reference alone because of
			// DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RequestBody (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java signature: takes a java.lang.String and returns the Connection.
		/// </summary>
		[Register ("requestBody", "(Ljava/lang/String;)Lorg/jsoup/Connection;", "GetRequestBody_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Helper.IConnection RequestBody (string p0)
		{
			if (id_requestBody_Ljava_lang_String_ == IntPtr.Zero)
				id_requestBody_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestBody", "(Ljava/lang/String;)Lorg/jsoup/Connection;");
			// NewString creates a Java string that this method owns. It is a local reference that
			// must be released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The same dispatch choice as in Request: virtual for the exact bound type,
				// nonvirtual on ThresholdClass for a managed subclass. The nonvirtual branch looks
				// up its method ID again on each call.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_requestBody_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestBody", "(Ljava/lang/String;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws. Without it, every call would leave a string
				// local reference behind until the surrounding native frame returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the no-argument response getter. Its delegate type has no parameter slot
		/// beyond the JNI environment and this.
		/// </summary>
		static Delegate GetResponseHandler ()
		{
			if (cb_response == null)
				cb_response = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Response);
			return cb_response;
		}

		/// <summary>
		/// Callback for a managed override of the response getter. There is no argument to unwrap.
		/// </summary>
		static IntPtr n_Response (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IResponse is returned to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Response ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter overload of response: no JValue array is needed, and the Java result is wrapped
		/// as IResponse rather than IConnection.
		/// </summary>
		[Register ("response", "()Lorg/jsoup/Connection$Response;", "GetResponseHandler")]
		public virtual unsafe global::Org.Jsoup.Helper.IResponse Response ()
		{
			if (id_response == IntPtr.Zero)
				id_response = JNIEnv.GetMethodID (class_ref, "response", "()Lorg/jsoup/Connection$Response;");
			try {
				// Virtual call for the exact bound type, nonvirtual call on ThresholdClass
				// otherwise. TransferLocalRef lets the wrapper take over the returned local
				// reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IResponse> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_response), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IResponse> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "response", "()Lorg/jsoup/Connection$Response;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the response setter overload. It has its own cached delegate, separate
		/// from the getter's, because the signatures differ.
		/// </summary>
		static Delegate GetResponse_Lorg_jsoup_helper_Response_Handler ()
		{
			if (cb_response_Lorg_jsoup_helper_Response_ == null)
				cb_response_Lorg_jsoup_helper_Response_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Response_Lorg_jsoup_helper_Response_);
			return cb_response_Lorg_jsoup_helper_Response_;
		}

		/// <summary>
		/// Callback for a managed override of response(Response). The incoming IResponse wrapper is
		/// built without taking ownership of the reference.
		/// </summary>
		static IntPtr n_Response_Lorg_jsoup_helper_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as IResponse, so a Java object passed from Java is seen through
			// that interface.
			global::Org.Jsoup.Helper.IResponse p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Response (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter overload of response, told apart from the getter by its JNI signature that takes
		/// Connection$Response.
		/// </summary>
		[Register ("response", "(Lorg/jsoup/Connection$Response;)Lorg/jsoup/Connection;", "GetResponse_Lorg_jsoup_helper_Response_Handler")]
		public virtual unsafe global::Org.Jsoup.Helper.IConnection Response (global::Org.Jsoup.Helper.IResponse p0)
		{
			if (id_response_Lorg_jsoup_helper_Response_ == IntPtr.Zero)
				id_response_Lorg_jsoup_helper_Response_ = JNIEnv.GetMethodID (class_ref, "response", "(Lorg/jsoup/Connection$Response;)Lorg/jsoup/Connection;");
			try {

				JValue* __args = stackalloc JValue [1];
				// The existing Java object's handle is passed as is. Nothing is created here, so
				// the finally block has nothing to release.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_response_Lorg_jsoup_helper_Response_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "response", "(Lorg/jsoup/Connection$Response;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for timeout(int). The delegate takes a plain int, so no handle conversion
		/// happens on the way in.
		/// </summary>
		static Delegate GetTimeout_IHandler ()
		{
			if (cb_timeout_I == null)
				cb_timeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Timeout_I);
			return cb_timeout_I;
		}

		/// <summary>
		/// Callback for a managed override of timeout. The int arrives by value and is passed
		/// straight through.
		/// </summary>
		static IntPtr n_Timeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Timeout (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature (I) means one Java int parameter. The managed int maps to it directly.
		/// </summary>
		[Register ("timeout", "(I)Lorg/jsoup/Connection;", "GetTimeout_IHandler")]
		public virtual unsafe global::Org.Jsoup.Helper.IConnection Timeout (int p0)
		{
			if (id_timeout_I == IntPtr.Zero)
				id_timeout_I = JNIEnv.GetMethodID (class_ref, "timeout", "(I)Lorg/jsoup/Connection;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue holds the int value itself, so there is no local reference to free
				// afterwards.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_timeout_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "timeout", "(I)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the String overload of url. It has its own delegate field, apart from the
		/// URL overload.
		/// </summary>
		static Delegate GetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_url_Ljava_lang_String_ == null)
				cb_url_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Url_Ljava_lang_String_);
			return cb_url_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override of url(String). It converts the Java string and runs the
		/// managed Url(string).
		/// </summary>
		static IntPtr n_Url_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Url (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// String overload of url. The JNI signature is what tells it apart from the java.net.URL
		/// overload below.
		/// </summary>
		[Register ("url", "(Ljava/lang/String;)Lorg/jsoup/Connection;", "GetUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Helper.IConnection Url (string p0)
		{
			if (id_url_Ljava_lang_String_ == IntPtr.Zero)
				id_url_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "url", "(Ljava/lang/String;)Lorg/jsoup/Connection;");
			// A temporary Java string is created for the call and deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same dispatch choice as the other setters. For a managed subclass, the Java
				// HttpConnection implementation of url(String) runs directly.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_url_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "url", "(Ljava/lang/String;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the URL overload of url.
		/// </summary>
		static Delegate GetUrl_Ljava_net_URL_Handler ()
		{
			if (cb_url_Ljava_net_URL_ == null)
				cb_url_Ljava_net_URL_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Url_Ljava_net_URL_);
			return cb_url_Ljava_net_URL_;
		}

		/// <summary>
		/// Callback for a managed override of url(URL).
		/// </summary>
		static IntPtr n_Url_Ljava_net_URL_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java URL as Java.Net.URL without taking over the caller's
			// reference.
			global::Java.Net.URL p0 = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Url (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// URL overload: p0 is already a Java object, so its handle is passed directly and nothing
		/// needs deleting.
		/// </summary>
		[Register ("url", "(Ljava/net/URL;)Lorg/jsoup/Connection;", "GetUrl_Ljava_net_URL_Handler")]
		public virtual unsafe global::Org.Jsoup.Helper.IConnection Url (global::Java.Net.URL p0)
		{
			if (id_url_Ljava_net_URL_ == IntPtr.Zero)
				id_url_Ljava_net_URL_ = JNIEnv.GetMethodID (class_ref, "url", "(Ljava/net/URL;)Lorg/jsoup/Connection;");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_url_Ljava_net_URL_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "url", "(Ljava/net/URL;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for userAgent(String), cached like the other setter connectors.
		/// </summary>
		static Delegate GetUserAgent_Ljava_lang_String_Handler ()
		{
			if (cb_userAgent_Ljava_lang_String_ == null)
				cb_userAgent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UserAgent_Ljava_lang_String_);
			return cb_userAgent_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override of userAgent. The Java string is read into a managed
		/// string and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_UserAgent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UserAgent (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature: a single String parameter, returning the Connection.
		/// </summary>
		[Register ("userAgent", "(Ljava/lang/String;)Lorg/jsoup/Connection;", "GetUserAgent_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jsoup.Helper.IConnection UserAgent (string p0)
		{
			if (id_userAgent_Ljava_lang_String_ == IntPtr.Zero)
				id_userAgent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "userAgent", "(Ljava/lang/String;)Lorg/jsoup/Connection;");
			// The Java copy of the string lives only for this call and is freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_userAgent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "userAgent", "(Ljava/lang/String;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local string reference even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for validateTLSCertificates. The delegate's bool parameter is the JNI boolean
		/// passed by value.
		/// </summary>
		static Delegate GetValidateTLSCertificates_ZHandler ()
		{
			if (cb_validateTLSCertificates_Z == null)
				cb_validateTLSCertificates_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ValidateTLSCertificates_Z);
			return cb_validateTLSCertificates_Z;
		}

		/// <summary>
		/// Callback for a managed override. The flag is passed straight to the managed method.
		/// </summary>
		static IntPtr n_ValidateTLSCertificates_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValidateTLSCertificates (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Z in the JNI signature is a Java boolean. The returned Connection is wrapped as
		/// IConnection.
		/// </summary>
		[Register ("validateTLSCertificates", "(Z)Lorg/jsoup/Connection;", "GetValidateTLSCertificates_ZHandler")]
		public virtual unsafe global::Org.Jsoup.Helper.IConnection ValidateTLSCertificates (bool p0)
		{
			if (id_validateTLSCertificates_Z == IntPtr.Zero)
				id_validateTLSCertificates_Z = JNIEnv.GetMethodID (class_ref, "validateTLSCertificates", "(Z)Lorg/jsoup/Connection;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue stores the flag directly, so no reference cleanup is needed.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_validateTLSCertificates_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateTLSCertificates", "(Z)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

[global::Java.Interop.JavaTypeParametersAttribute (new string [] {"T extends org.jsoup.helper.Base"})]
		[global::Android.Runtime.Register ("org/jsoup/helper/HttpConnection$Base", DoNotGenerateAcw=true)]
		public partial class HttpBase : global::Java.Lang.Object, global::Org.Jsoup.Helper.IBase {

			// Holds the global class reference that FindClass fills on first use.
			internal static IntPtr java_class_handle;
			// Declared new so that code inside the nested type resolves against the Java Base
			// class, not against the enclosing HttpConnection class.
			internal new static IntPtr class_ref {
				get {
					// FindClass writes the looked-up class into java_class_handle through ref, so
					// only the first access pays for the lookup.
					return JNIEnv.FindClass ("org/jsoup/helper/HttpConnection$Base", ref java_class_handle);
				}
			}

			// The class whose implementation the nonvirtual path calls when a managed subclass
			// invokes these methods.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			// The exact managed type for which ordinary virtual JNI calls are made. For example, a
			// plain HttpBase wrapper calling Cookie takes CallObjectMethod, while a managed
			// subclass of HttpBase takes CallNonvirtualObjectMethod on Base.
			protected override global::System.Type ThresholdType {
				get { return typeof (HttpConnection.HttpBase); }
			}

			// Used to wrap an existing Java Base object. transfer tells the base class whether the
			// wrapper takes over ownership of javaReference.
			protected HttpBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Cached delegate for the single-argument cookie getter, filled by its connector on
			// first request.
			static Delegate cb_cookie_Ljava_lang_String_;
#pragma warning disable 0169
			// Connector for cookie(String). It returns the cached delegate and creates it only
			// when the field is still null.
			static Delegate GetCookie_Ljava_lang_String_Handler ()
			{
				if (cb_cookie_Ljava_lang_String_ == null)
					cb_cookie_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Cookie_Ljava_lang_String_);
				return cb_cookie_Ljava_lang_String_;
			}

			// Callback for a managed override of cookie(String). Its result is a string, not a
			// connection object.
			static IntPtr n_Cookie_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpBase __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// NewString turns the managed result into a new Java string reference that is
				// returned to Java.
				IntPtr __ret = JNIEnv.NewString (__this.Cookie (p0));
				return __ret;
			}
#pragma warning restore 0169

			// JNI method ID for cookie(String), resolved on the first call to Cookie(string).
			static IntPtr id_cookie_Ljava_lang_String_;
			[Register ("cookie", "(Ljava/lang/String;)Ljava/lang/String;", "GetCookie_Ljava_lang_String_Handler")]
			public virtual unsafe string Cookie (string p0)
			{
				// The ID is resolved against this nested class's class_ref, which points at Base.
				if (id_cookie_Ljava_lang_String_ == IntPtr.Zero)
					id_cookie_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cookie", "(Ljava/lang/String;)Ljava/lang/String;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// GetString with TransferLocalRef converts the returned Java string and also
					// releases its local reference.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_cookie_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cookie", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the Java copy of the argument after the call, on success or failure.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Cached delegate for the two-argument cookie overload, separate from the getter's
			// because the signatures differ.
			static Delegate cb_cookie_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetCookie_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_cookie_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_cookie_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Cookie_Ljava_lang_String_Ljava_lang_String_);
				return cb_cookie_Ljava_lang_String_Ljava_lang_String_;
			}

			// Callback for a managed override of cookie(String, String). Both Java strings are
			// converted before the managed method runs.
			static IntPtr n_Cookie_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpBase __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Cookie (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_cookie_Ljava_lang_String_Ljava_lang_String_;
			// The Java method returns Connection$Base. The managed method types it as
			// Java.Lang.Object because Base is generic over its own subtype.
			[Register ("cookie", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/Connection$Base;", "GetCookie_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object Cookie (string p0, string p1)
			{
				if (id_cookie_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_cookie_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cookie", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/Connection$Base;");
				// Two temporary Java strings, both released in the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Two JValue slots in the order of the signature's parameters: p0 first, then
					// p1.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_cookie_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cookie", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/Connection$Base;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both argument references are deleted once the call ends.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			// Cached delegate for the cookies getter.
			static Delegate cb_cookies;
#pragma warning disable 0169
			static Delegate GetCookiesHandler ()
			{
				if (cb_cookies == null)
					cb_cookies = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Cookies);
				return cb_cookies;
			}

			// Callback for a managed override of cookies.
			static IntPtr n_Cookies (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpBase __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JavaDictionary.ToLocalJniHandle turns the managed dictionary into a
				// java.util.Map local reference for the Java caller.
				return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Cookies ());
			}
#pragma warning restore 0169

			static IntPtr id_cookies;
			// The JNI signature exposes a raw java.util.Map. The binding presents it as a
			// string-to-string IDictionary.
			[Register ("cookies", "()Ljava/util/Map;", "GetCookiesHandler")]
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Cookies ()
			{
				if (id_cookies == IntPtr.Zero)
					id_cookies = JNIEnv.GetMethodID (class_ref, "cookies", "()Ljava/util/Map;");
				try {
					// FromJniHandle builds an IDictionary<string, string> from the returned Map
					// and takes over its local reference through TransferLocalRef.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_cookies), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cookies", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Cached delegate for hasCookie.
			static Delegate cb_hasCookie_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetHasCookie_Ljava_lang_String_Handler ()
			{
				if (cb_hasCookie_Ljava_lang_String_ == null)
					cb_hasCookie_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasCookie_Ljava_lang_String_);
				return cb_hasCookie_Ljava_lang_String_;
			}

			// Callback for a managed override of hasCookie. A bool result maps directly to a JNI
			// boolean, so no handle conversion is needed.
			static bool n_HasCookie_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Jsoup.Helper.HttpConnection.HttpBase __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection.HttpBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed override decides the answer, and it goes back to Java unchanged.
				bool __ret = __this.HasCookie (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Method ID slot for hasCookie, where IntPtr.Zero means not yet looked up.
			static IntPtr id_hasCookie_Ljava_lang_String_;
			// The paired static slots below hold one Delegate and one IntPtr per Java member
			// signature, named like the cookie pairs above. They cover the header, hasHeader,
			// method, remove and url members of Base.
			static Delegate cb_hasHeader_Ljava_lang_String_;
			static IntPtr id_hasHeader_Ljava_lang_String_;
			static Delegate cb_hasHeaderWithValue_Ljava_lang_String_Ljava_lang_String_;
			static IntPtr id_hasHeaderWithValue_Ljava_lang_String_Ljava_lang_String_;
			static Delegate cb_header_Ljava_lang_String_;
			static IntPtr id_header_Ljava_lang_String_;
			static Delegate cb_header_Ljava_lang_String_Ljava_lang_String_;
			static IntPtr id_header_Ljava_lang_String_Ljava_lang_String_;
			static Delegate cb_headers;
			static IntPtr id_headers;
			static Delegate cb_method;
			static IntPtr id_method;
			static Delegate cb_method_Lorg_jsoup_Connection_Method_;
			static IntPtr id_method_Lorg_jsoup_Connection_Method_;
			static Delegate cb_removeCookie_Ljava_lang_String_;
			static IntPtr id_removeCookie_Ljava_lang_String_;
			static Delegate cb_removeHeader_Ljava_lang_String_;
			static IntPtr id_removeHeader_Ljava_lang_String_;
			static Delegate cb_url;
			static IntPtr id_url;
			static Delegate cb_url_Ljava_net_URL_;
			static IntPtr id_url_Ljava_net_URL_;

		}
	}
}
