/*
 * Lets C# code drive jsoup's Java HttpConnection through JNI, and lets Java call back into C#
 * overrides of it. Each Java method has a public virtual wrapper. The wrapper caches its JNI
 * method ID in a static field on first use, packs arguments into a stack-allocated JValue array,
 * calls into Java and wraps the returned local reference as a managed object. Each method also has
 * a static n_ callback and a handler getter named in its Register attribute; Java reaches the
 * callback, which finds the managed peer and calls the virtual wrapper, so an override in a C#
 * subclass runs. The setter-style methods return an IConnection, so settings can be chained before
 * Get or Post returns a parsed Document.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Helper {

	public partial class HttpConnection : global::Java.Lang.Object, IConnection {
		#pragma warning disable 0169
		/// <summary>
		/// Java enters here when followRedirects is invoked on an object whose managed type
		/// overrides FollowRedirects; jnienv and native__this are raw JNI pointers supplied by the
		/// runtime.
		/// </summary>
		static IntPtr n_FollowRedirects_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer because the handle belongs to the calling Java frame; the managed side
			// only borrows it to find or build the peer object.
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The connection the managed method returns becomes a new local reference, which Java
			// receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.FollowRedirects (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='followRedirects' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("followRedirects", "(Z)Lorg/jsoup/Connection;", "GetFollowRedirects_ZHandler")]
		public unsafe virtual IConnection FollowRedirects (bool p0)
		{
			// The method ID is looked up on class_ref once and kept in a static field, so later
			// calls skip the JNI name-and-signature search; (Z)Lorg/jsoup/Connection; means a
			// boolean in and a Connection out.
			if (id_followRedirects_Z == IntPtr.Zero)
				id_followRedirects_Z = JNIEnv.GetMethodID (class_ref, "followRedirects", "(Z)Lorg/jsoup/Connection;");
			try {
				// One JValue slot per Java parameter; the array lives only for this call, which is
				// enough because JNI reads the arguments before the call returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// ThresholdType is the binding type itself. If the object is exactly that type, a
				// normal virtual Java call is made. If it is a C# subclass, the call targets
				// ThresholdClass nonvirtually, because a virtual call would dispatch back into the
				// subclass override. For example, an override that calls
				// base.FollowRedirects(true) reaches Java's own followRedirects this way instead
				// of re-entering itself without end.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallObjectMethod  (Handle, id_followRedirects_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "followRedirects", "(Z)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Get names this handler; the runtime calls it when it binds
		/// Java's get to managed code for a subclass, and the delegate is built once and kept in
		/// cb_get.
		/// </summary>
		static Delegate GetGetHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_Get so that a managed exception is not left
			// to unwind through the Java frames that called it.
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Takes no arguments beyond the environment and the Java object, and forwards to the
		/// virtual Get, so an override decides which Document Java receives.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Document peer goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lorg/jsoup/nodes/Document;", "GetGetHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Document Get ()
		{
			// The signature ()Lorg/jsoup/nodes/Document; takes no arguments, so no JValue array is
			// built for this call.
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lorg/jsoup/nodes/Document;");
			try {

				// This is the same threshold test as in the setters. The nonvirtual branch looks
				// up its method ID on ThresholdClass on every call rather than caching it.
				// TransferLocalRef hands the reference Java returns to the wrapper, so it is not
				// released here.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallObjectMethod (Handle, id_get), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()Lorg/jsoup/nodes/Document;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The header callback receives two Java strings, so its delegate has four IntPtr
		/// parameters (environment, object, name, value) plus an IntPtr return.
		/// </summary>
		static Delegate GetHeader_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_header_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_header_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Header_Ljava_lang_String_Ljava_lang_String_);
			return cb_header_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_Header_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java strings are copied into managed strings without taking ownership, so the
			// references stay the caller's to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual Header lets a C# override handle the name and value pair
			// before a result is returned to Java.
			IConnection __ret = __this.Header (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='header' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("header", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/Connection;", "GetHeader_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual IConnection Header (string p0, string p1)
		{
			// The ID for the two-string header overload is cached separately from the other
			// methods, keyed by its full signature.
			if (id_header_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_header_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "header", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/Connection;");
			// Each C# string becomes a new Java string local reference. Both are released in the
			// finally block, even when the Java call throws, so repeated calls do not pile up
			// local references on this thread.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument order follows the Java signature: Header("Accept", "text/html") puts
				// the handle for "Accept" in slot 0 and the one for "text/html" in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				IConnection __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallObjectMethod  (Handle, id_header_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "header", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The two argument strings are released only after the Java call has finished with
				// them; the wrapped result does not depend on them.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for ignoreContentType. Like the other boolean setters, its delegate takes a bool
		/// after the two JNI pointers and returns a handle.
		/// </summary>
		static Delegate GetIgnoreContentType_ZHandler ()
		{
			if (cb_ignoreContentType_Z == null)
				cb_ignoreContentType_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_IgnoreContentType_Z);
			return cb_ignoreContentType_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives already converted to a C# bool and is passed on
		/// unchanged.
		/// </summary>
		static IntPtr n_IgnoreContentType_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IgnoreContentType (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='ignoreContentType' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("ignoreContentType", "(Z)Lorg/jsoup/Connection;", "GetIgnoreContentType_ZHandler")]
		public unsafe virtual IConnection IgnoreContentType (bool p0)
		{
			// The ID is looked up on class_ref on the first call only; later calls reuse the
			// stored value.
			if (id_ignoreContentType_Z == IntPtr.Zero)
				id_ignoreContentType_Z = JNIEnv.GetMethodID (class_ref, "ignoreContentType", "(Z)Lorg/jsoup/Connection;");
			try {
				JValue* __args = stackalloc JValue [1];
				// A bool JValue carries the flag, so IgnoreContentType(true) passes true to Java.
				__args [0] = new JValue (p0);

				// For a subclass, the nonvirtual path makes Java's own ignoreContentType run
				// instead of dispatching back into C#.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallObjectMethod  (Handle, id_ignoreContentType_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ignoreContentType", "(Z)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for ignoreHttpErrors; the delegate is created lazily and cached in
		/// cb_ignoreHttpErrors_Z.
		/// </summary>
		static Delegate GetIgnoreHttpErrors_ZHandler ()
		{
			if (cb_ignoreHttpErrors_Z == null)
				cb_ignoreHttpErrors_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_IgnoreHttpErrors_Z);
			return cb_ignoreHttpErrors_Z;
		}

		/// <summary>
		/// Java calls in here for a managed override of IgnoreHttpErrors; the peer is borrowed, not
		/// owned.
		/// </summary>
		static IntPtr n_IgnoreHttpErrors_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IgnoreHttpErrors (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='ignoreHttpErrors' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("ignoreHttpErrors", "(Z)Lorg/jsoup/Connection;", "GetIgnoreHttpErrors_ZHandler")]
		public unsafe virtual IConnection IgnoreHttpErrors (bool p0)
		{
			// The ignoreHttpErrors method ID is resolved once with its boolean signature and kept
			// in a static field.
			if (id_ignoreHttpErrors_Z == IntPtr.Zero)
				id_ignoreHttpErrors_Z = JNIEnv.GetMethodID (class_ref, "ignoreHttpErrors", "(Z)Lorg/jsoup/Connection;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The flag is passed as Java's boolean exactly as given.
				__args [0] = new JValue (p0);

				// The result is always wrapped with TransferLocalRef, whichever branch made the
				// call.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallObjectMethod  (Handle, id_ignoreHttpErrors_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ignoreHttpErrors", "(Z)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for maxBodySize, whose delegate carries an int argument instead of a bool.
		/// </summary>
		static Delegate GetMaxBodySize_IHandler ()
		{
			if (cb_maxBodySize_I == null)
				cb_maxBodySize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MaxBodySize_I);
			return cb_maxBodySize_I;
		}

		/// <summary>
		/// The Java int arrives as a C# int. No conversion or range check happens here, so any
		/// value, including negative ones, reaches MaxBodySize as given.
		/// </summary>
		static IntPtr n_MaxBodySize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MaxBodySize (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='maxBodySize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("maxBodySize", "(I)Lorg/jsoup/Connection;", "GetMaxBodySize_IHandler")]
		public unsafe virtual IConnection MaxBodySize (int p0)
		{
			// The maxBodySize ID is cached after its first lookup with signature
			// (I)Lorg/jsoup/Connection;.
			if (id_maxBodySize_I == IntPtr.Zero)
				id_maxBodySize_I = JNIEnv.GetMethodID (class_ref, "maxBodySize", "(I)Lorg/jsoup/Connection;");
			try {
				JValue* __args = stackalloc JValue [1];
				// An int JValue, so MaxBodySize(1048576) passes 1048576 to Java as an int.
				__args [0] = new JValue (p0);

				// The threshold test again chooses between virtual dispatch and a nonvirtual call
				// to Java's own maxBodySize.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallObjectMethod  (Handle, id_maxBodySize_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "maxBodySize", "(I)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for method; its one argument is a Java object, so the delegate passes it as an
		/// IntPtr.
		/// </summary>
		static Delegate GetMethod_Lorg_jsoup_Connection_Method_Handler ()
		{
			if (cb_method_Lorg_jsoup_Connection_Method_ == null)
				cb_method_Lorg_jsoup_Connection_Method_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Method_Lorg_jsoup_Connection_Method_);
			return cb_method_Lorg_jsoup_Connection_Method_;
		}

		static IntPtr n_Method_Lorg_jsoup_Connection_Method_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Connection.Method argument is wrapped as a ConnectionMethod peer, borrowing
			// the caller's reference.
			ConnectionMethod p0 = global::Java.Lang.Object.GetObject<ConnectionMethod> (native_p0, JniHandleOwnership.DoNotTransfer);
			IConnection __ret = __this.Method (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='method' and count(parameter)=1 and parameter[1][@type='org.jsoup.Connection.Method']]"
		[Register ("method", "(Lorg/jsoup/Connection$Method;)Lorg/jsoup/Connection;", "GetMethod_Lorg_jsoup_Connection_Method_Handler")]
		public unsafe virtual IConnection Method (ConnectionMethod p0)
		{
			// The signature names the nested Java type Connection$Method, the JNI spelling of
			// Connection.Method.
			if (id_method_Lorg_jsoup_Connection_Method_ == IntPtr.Zero)
				id_method_Lorg_jsoup_Connection_Method_ = JNIEnv.GetMethodID (class_ref, "method", "(Lorg/jsoup/Connection$Method;)Lorg/jsoup/Connection;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the peer's existing Java handle and creates no new reference,
				// so the finally block has nothing to release.
				__args [0] = new JValue (p0);
				IConnection __ret;
				// A subclass takes the nonvirtual route to Java's own method implementation.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallObjectMethod  (Handle, id_method_Lorg_jsoup_Connection_Method_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "method", "(Lorg/jsoup/Connection$Method;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for parser; cb_parser_Lorg_jsoup_parser_Parser_ holds the wrapped delegate after
		/// its first creation.
		/// </summary>
		static Delegate GetParser_Lorg_jsoup_parser_Parser_Handler ()
		{
			if (cb_parser_Lorg_jsoup_parser_Parser_ == null)
				cb_parser_Lorg_jsoup_parser_Parser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Parser_Lorg_jsoup_parser_Parser_);
			return cb_parser_Lorg_jsoup_parser_Parser_;
		}

		static IntPtr n_Parser_Lorg_jsoup_parser_Parser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java Parser is looked up as a managed Parser peer without taking
			// ownership of its reference.
			global::Org.Jsoup.Parser.Parser p0 = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.Parser> (native_p0, JniHandleOwnership.DoNotTransfer);
			IConnection __ret = __this.Parser (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='parser' and count(parameter)=1 and parameter[1][@type='org.jsoup.parser.Parser']]"
		[Register ("parser", "(Lorg/jsoup/parser/Parser;)Lorg/jsoup/Connection;", "GetParser_Lorg_jsoup_parser_Parser_Handler")]
		public unsafe virtual IConnection Parser (global::Org.Jsoup.Parser.Parser p0)
		{
			// The parser ID is resolved against class_ref once; the signature takes an
			// org.jsoup.parser.Parser and returns a Connection.
			if (id_parser_Lorg_jsoup_parser_Parser_ == IntPtr.Zero)
				id_parser_Lorg_jsoup_parser_Parser_ = JNIEnv.GetMethodID (class_ref, "parser", "(Lorg/jsoup/parser/Parser;)Lorg/jsoup/Connection;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Parser peer's handle goes into the single argument slot.
				__args [0] = new JValue (p0);
				IConnection __ret;
				// As in the other wrappers, only an exact HttpConnection uses the cached ID;
				// subclasses resolve it on ThresholdClass each time.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallObjectMethod  (Handle, id_parser_Lorg_jsoup_parser_Parser_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parser", "(Lorg/jsoup/parser/Parser;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for post, built lazily like the one for get.
		/// </summary>
		static Delegate GetPostHandler ()
		{
			if (cb_post == null)
				cb_post = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Post);
			return cb_post;
		}

		static IntPtr n_Post (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual Post runs, so an override can supply its own Document to Java.
			return JNIEnv.ToLocalJniHandle (__this.Post ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='post' and count(parameter)=0]"
		[Register ("post", "()Lorg/jsoup/nodes/Document;", "GetPostHandler")]
		public virtual unsafe global::Org.Jsoup.Nodes.Document Post ()
		{
			// post takes no arguments and returns a Document, so the wrapper builds no argument
			// array.
			if (id_post == IntPtr.Zero)
				id_post = JNIEnv.GetMethodID (class_ref, "post", "()Lorg/jsoup/nodes/Document;");
			try {

				// TransferLocalRef lets the Document wrapper own the local reference Java returns.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallObjectMethod (Handle, id_post), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.Document> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "post", "()Lorg/jsoup/nodes/Document;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for postDataCharset, which takes one Java string.
		/// </summary>
		static Delegate GetPostDataCharset_Ljava_lang_String_Handler ()
		{
			if (cb_postDataCharset_Ljava_lang_String_ == null)
				cb_postDataCharset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PostDataCharset_Ljava_lang_String_);
			return cb_postDataCharset_Ljava_lang_String_;
		}

		static IntPtr n_PostDataCharset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The charset name is copied out of the borrowed Java string before the override runs.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IConnection __ret = __this.PostDataCharset (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='postDataCharset' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("postDataCharset", "(Ljava/lang/String;)Lorg/jsoup/Connection;", "GetPostDataCharset_Ljava_lang_String_Handler")]
		public unsafe virtual IConnection PostDataCharset (string p0)
		{
			// The postDataCharset ID is cached on the first call.
			if (id_postDataCharset_Ljava_lang_String_ == IntPtr.Zero)
				id_postDataCharset_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "postDataCharset", "(Ljava/lang/String;)Lorg/jsoup/Connection;");
			// A new Java string local reference is created for the charset name; the finally block
			// below releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				IConnection __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallObjectMethod  (Handle, id_postDataCharset_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postDataCharset", "(Ljava/lang/String;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The charset string reference is released whether the Java call returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for the proxy overload that takes a host string and a port, so its delegate has
		/// an IntPtr followed by an int.
		/// </summary>
		static Delegate GetProxy_Ljava_lang_String_IHandler ()
		{
			if (cb_proxy_Ljava_lang_String_I == null)
				cb_proxy_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Proxy_Ljava_lang_String_I);
			return cb_proxy_Ljava_lang_String_I;
		}

		static IntPtr n_Proxy_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the host needs conversion; the port arrives as a plain int in p1.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IConnection __ret = __this.Proxy (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='proxy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("proxy", "(Ljava/lang/String;I)Lorg/jsoup/Connection;", "GetProxy_Ljava_lang_String_IHandler")]
		public unsafe virtual IConnection Proxy (string p0, int p1)
		{
			// This overload's ID is kept apart from the Java.Net.Proxy overload, since the two
			// share a name but have different signatures.
			if (id_proxy_Ljava_lang_String_I == IntPtr.Zero)
				id_proxy_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "proxy", "(Ljava/lang/String;I)Lorg/jsoup/Connection;");
			// The host becomes a Java string local reference that must be released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: slot 0 holds the host string handle and slot 1 the port, so a port of
				// 8080 is passed as the int 8080.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				IConnection __ret;
				// Either branch passes the same two-slot array to Java.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallObjectMethod  (Handle, id_proxy_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "proxy", "(Ljava/lang/String;I)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the host string was created here, so it is the only reference released; the
				// port needs no cleanup.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for the proxy overload that takes a java.net.Proxy object.
		/// </summary>
		static Delegate GetProxy_Ljava_net_Proxy_Handler ()
		{
			if (cb_proxy_Ljava_net_Proxy_ == null)
				cb_proxy_Ljava_net_Proxy_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Proxy_Ljava_net_Proxy_);
			return cb_proxy_Ljava_net_Proxy_;
		}

		static IntPtr n_Proxy_Ljava_net_Proxy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Proxy argument is wrapped as a Java.Net.Proxy peer, borrowing its
			// reference.
			global::Java.Net.Proxy p0 = global::Java.Lang.Object.GetObject<global::Java.Net.Proxy> (native_p0, JniHandleOwnership.DoNotTransfer);
			IConnection __ret = __this.Proxy (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='proxy' and count(parameter)=1 and parameter[1][@type='java.net.Proxy']]"
		[Register ("proxy", "(Ljava/net/Proxy;)Lorg/jsoup/Connection;", "GetProxy_Ljava_net_Proxy_Handler")]
		public unsafe virtual IConnection Proxy (global::Java.Net.Proxy p0)
		{
			// The ID is resolved with the (Ljava/net/Proxy;) signature, so this call never reaches
			// the host-and-port overload.
			if (id_proxy_Ljava_net_Proxy_ == IntPtr.Zero)
				id_proxy_Ljava_net_Proxy_ = JNIEnv.GetMethodID (class_ref, "proxy", "(Ljava/net/Proxy;)Lorg/jsoup/Connection;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The peer's handle is passed directly; no reference is created, so no cleanup
				// follows.
				__args [0] = new JValue (p0);
				IConnection __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallObjectMethod  (Handle, id_proxy_Ljava_net_Proxy_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "proxy", "(Ljava/net/Proxy;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for referrer, cached in cb_referrer_Ljava_lang_String_ after its first use.
		/// </summary>
		static Delegate GetReferrer_Ljava_lang_String_Handler ()
		{
			if (cb_referrer_Ljava_lang_String_ == null)
				cb_referrer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Referrer_Ljava_lang_String_);
			return cb_referrer_Ljava_lang_String_;
		}

		static IntPtr n_Referrer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The referrer arrives as a Java string and is copied into a managed string for the
			// override.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IConnection __ret = __this.Referrer (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='referrer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("referrer", "(Ljava/lang/String;)Lorg/jsoup/Connection;", "GetReferrer_Ljava_lang_String_Handler")]
		public unsafe virtual IConnection Referrer (string p0)
		{
			// The referrer ID is resolved on first use and reused afterwards.
			if (id_referrer_Ljava_lang_String_ == IntPtr.Zero)
				id_referrer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "referrer", "(Ljava/lang/String;)Lorg/jsoup/Connection;");
			// A Java string is made from the referrer for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				IConnection __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallObjectMethod  (Handle, id_referrer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "referrer", "(Ljava/lang/String;)Lorg/jsoup/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releasing the referrer string here keeps repeated calls from exhausting this
				// thread's local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler for request, whose delegate takes only the environment and object pointers.
		/// </summary>
		static Delegate GetRequestHandler ()
		{
			if (cb_request == null)
				cb_request = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Request);
			return cb_request;
		}

		static IntPtr n_Request (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Helper.HttpConnection __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Helper.HttpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The IRequest produced by the virtual Request is returned to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Request ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.helper']/class[@name='HttpConnection']/method[@name='request' and count(parameter)=0]"
		[Register ("request", "()Lorg/jsoup/Connection$Request;", "GetRequestHandler")]
		public virtual unsafe IRequest Request ()
		{
			// The signature returns Connection$Request, which is wrapped as IRequest.
			if (id_request == IntPtr.Zero)
				id_request = JNIEnv.GetMethodID (class_ref, "request", "()Lorg/jsoup/Connection$Request;");
			try {

				// A subclass gets Java's own request result through the nonvirtual call instead of
				// its override.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallObjectMethod (Handle, id_request), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "request", "()Lorg/jsoup/Connection$Request;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
