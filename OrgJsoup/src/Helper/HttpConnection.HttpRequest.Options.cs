/*
 * Exposes the Java request object's settings for proxy, request body, POST charset, timeout,
 * maximum body size, HTTP error handling, parser and TLS certificate validation to managed code,
 * through the Android runtime's JNI binding layer. Each Java method has up to three pieces that
 * work together: a public virtual wrapper that calls into Java, a static n_ callback that Java
 * invokes when a managed subclass overrides the wrapper, and a static Get…Handler that creates
 * that callback's delegate once and caches it. The wrappers and handlers cache method IDs and
 * delegates in static fields the first time they are needed. Those fields are shared by every
 * instance.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace Org.Jsoup.Helper
{
    public partial class HttpConnection
    {
        /// <summary>
        /// Implementation of <see cref="IRequest" /> interface.
        /// </summary>
        public partial class HttpRequest : HttpBase, IRequest
        {
            /// <summary>
            /// Handler named in the Register attribute of Proxy(string, int). The runtime calls it
            /// to get the delegate to bind when a managed subclass overrides that method. The
            /// delegate's parameter list is the JNI environment, the Java this, the hostname string
            /// handle and the int port, and it returns an object handle.
            /// </summary>
            static Delegate GetProxy_Ljava_lang_String_IHandler ()
            {
                // The wrapped delegate is built on first use and stored, so later registrations
                // reuse the same instance instead of allocating another.
                if (cb_proxy_Ljava_lang_String_I == null)
                    cb_proxy_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_Proxy_Ljava_lang_String_I));
                return cb_proxy_Ljava_lang_String_I;
            }

            /// <summary>
            /// Java enters managed code here when proxy(String, int) runs on a managed subclass's
            /// peer. The handles it receives belong to the JNI caller, so none of them is released
            /// here.
            /// </summary>
            static IntPtr n_Proxy_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                // DoNotTransfer is used because the incoming this reference is owned by the JNI
                // frame. The managed wrapper must not take it over or delete it.
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Turns the Java hostname into a managed string and leaves the incoming reference
                // for the caller to free.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                // Dispatches virtually, so a subclass override runs. ToLocalJniHandle gives Java a
                // fresh local reference to the returned request, which Java then owns.
                return JNIEnv.ToLocalJniHandle (request.Proxy (p0, p1));
            }

            /**
                * Update the connection's proxy
                * 
                * @param p0
                *            The proxy server hostname
                * @param p1
                *            the proxy port to use
                * @return This Connection object, to facilitate chaining.
                */
            [Register ("proxy", "(Ljava/lang/String;I)Lorg/jsoup/Connection$Request;", "GetProxy_Ljava_lang_String_IHandler")]
            public virtual unsafe IRequest Proxy (string p0, int p1)
            {
                // The method ID is looked up against class_ref once and kept in a static field.
                // Later calls on the virtual path skip the lookup.
                if (id_proxy_Ljava_lang_String_I == IntPtr.Zero)
                    id_proxy_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "proxy", "(Ljava/lang/String;I)Lorg/jsoup/Connection$Request;");
                // The managed hostname is copied into a new Java string. This creates a local
                // reference that must be freed, which the finally block does.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // JNI takes the arguments as a JValue array in declaration order: the string
                    // handle first, then the int port. The array is on the stack, so nothing is
                    // left on the managed heap.
                    JValue* args = stackalloc JValue [2];
                    args [0] = new JValue (native_p0);
                    args [1] = new JValue (p1);
                    // When the runtime type is exactly the bound type, a normal virtual JNI call
                    // is used. For a managed subclass, a virtual call would reach the subclass's
                    // Java peer, which forwards back into the managed override through the n_
                    // callback. If that override called this base method, it would recurse without
                    // end.
                    if (GetType () == ThresholdType)
                        return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallObjectMethod (Handle, id_proxy_Ljava_lang_String_I, args), JniHandleOwnership.TransferLocalRef);
                    // The subclass path makes a non-virtual call against ThresholdClass to reach
                    // the Java implementation directly. Its method ID is looked up on every call
                    // and is not cached. TransferLocalRef lets the returned wrapper take ownership
                    // of the local reference from the call.
                    return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "proxy", "(Ljava/lang/String;I)Lorg/jsoup/Connection$Request;"), args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Runs even when the Java call throws, so the local reference for the hostname
                    // string is released on every exit path.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Caches the delegate Java binds for an overridden requestBody(String): JNI
            /// environment, this and the body string handle in, request handle out.
            /// </summary>
            static Delegate GetRequestBody_Ljava_lang_String_Handler ()
            {
                if (cb_requestBody_Ljava_lang_String_ == null)
                    cb_requestBody_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_RequestBody_Ljava_lang_String_));
                return cb_requestBody_Ljava_lang_String_;
            }

            /// <summary>
            /// Callback for Java calls to requestBody(String) on a managed subclass. The string and
            /// this references are borrowed, and the resulting request goes back as a new local
            /// handle.
            /// </summary>
            static IntPtr n_RequestBody_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (request.RequestBody (p0));
            }

            /**
             * Set the request body (for POSTs etc)
             * 
             * @param p0
             *            to use in the request
             * @return This Connection object, to facilitate chaining.
             */
            [Register ("requestBody", "(Ljava/lang/String;)Lorg/jsoup/Connection$Request;", "GetRequestBody_Ljava_lang_String_Handler")]
            public virtual unsafe IRequest RequestBody (string p0)
            {
                // The setter and getter for requestBody share a Java name but have different
                // signatures. Each therefore keeps its own cached method ID field.
                if (id_requestBody_Ljava_lang_String_ == IntPtr.Zero)
                    id_requestBody_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestBody", "(Ljava/lang/String;)Lorg/jsoup/Connection$Request;");
                // Creates a local Java string for the body. The finally block deletes it after the
                // call, whether the call returns or throws.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* args = stackalloc JValue [1];
                    args [0] = new JValue (native_p0);
                    // The exact-type check picks virtual dispatch. Otherwise the non-virtual call
                    // on ThresholdClass stops the override from being re-entered through Java.
                    if (GetType () == ThresholdType)
                        return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallObjectMethod (Handle, id_requestBody_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                    // The Java method returns a request object. GetObject wraps that returned
                    // local reference and takes ownership of it.
                    return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestBody", "(Ljava/lang/String;)Lorg/jsoup/Connection$Request;"), args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees only the argument string. The returned reference was already handed to
                    // the wrapper.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Caches the delegate for the no-argument requestBody getter. The delegate receives
            /// only the environment and this and returns a string handle.
            /// </summary>
            static Delegate GetRequestBodyHandler ()
            {
                if (cb_requestBody == null)
                    cb_requestBody = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_RequestBody));
                return cb_requestBody;
            }

            /// <summary>
            /// Java-to-managed entry for the requestBody getter. The managed string result must be
            /// converted back into a Java string before it is returned.
            /// </summary>
            static IntPtr n_RequestBody (IntPtr jnienv, IntPtr native__this)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // NewString creates a local reference that becomes Java's return value. That is
                // why nothing here deletes it.
                return JNIEnv.NewString (request.RequestBody ());
            }

            /**
                * Get the body of the request (or null if none set)
                * 
                * @return the request body, set in {@link #requestBody(String)}
                */
            [Register ("requestBody", "()Ljava/lang/String;", "GetRequestBodyHandler")]
            public virtual string RequestBody ()
            {
                // Unlike the setters, this getter needs no argument array or cleanup: it only
                // resolves the ID and makes the call.
                if (id_requestBody == IntPtr.Zero)
                    id_requestBody = JNIEnv.GetMethodID (class_ref, "requestBody", "()Ljava/lang/String;");
                // GetString with TransferLocalRef reads the returned Java string into a managed
                // string and releases the local reference in the same step.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_requestBody), JniHandleOwnership.TransferLocalRef);
                // Same conversion as the virtual path, but through a non-virtual call on
                // ThresholdClass so that a managed override is not re-entered.
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestBody", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Builds and caches the delegate for an overridden postDataCharset(String) setter,
            /// using the same object-in, object-out shape as the requestBody setter.
            /// </summary>
            static Delegate GetPostDataCharset_Ljava_lang_String_Handler ()
            {
                if (cb_postDataCharset_Ljava_lang_String_ == null)
                    cb_postDataCharset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_PostDataCharset_Ljava_lang_String_));
                return cb_postDataCharset_Ljava_lang_String_;
            }

            /// <summary>
            /// Receives the charset name as a borrowed Java string, passes it to the managed
            /// override, and returns the resulting request as a new local handle.
            /// </summary>
            static IntPtr n_PostDataCharset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (request.PostDataCharset (p0));
            }

            /**
                * Set the request charset for POST data.
                * 
                * @param p0
                *            charset name to encode post data with (<a href="https://docs.oracle.com/javase/7/docs/api/java/net/URLEncoder.html">URLEncoder</a>)
                * @return this Request, for chaining
                */
            [Register ("postDataCharset", "(Ljava/lang/String;)Lorg/jsoup/Connection$Request;", "GetPostDataCharset_Ljava_lang_String_Handler")]
            public virtual unsafe IRequest PostDataCharset (string p0)
            {
                // The setter's method ID is cached apart from the getter's, because the two have
                // different JNI signatures.
                if (id_postDataCharset_Ljava_lang_String_ == IntPtr.Zero)
                    id_postDataCharset_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "postDataCharset", "(Ljava/lang/String;)Lorg/jsoup/Connection$Request;");
                // A local reference is made for the charset name. It lives only for the duration
                // of the call and is deleted in the finally block.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* args = stackalloc JValue [1];
                    args [0] = new JValue (native_p0);
                    // The charset value is not checked here. It passes through unchanged to the
                    // Java method, and any validation or error comes from Java.
                    if (GetType () == ThresholdType)
                        return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallObjectMethod (Handle, id_postDataCharset_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                    return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postDataCharset", "(Ljava/lang/String;)Lorg/jsoup/Connection$Request;"), args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Releases the charset string reference after the call, on both normal and
                    // exceptional exit.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Caches the delegate for the postDataCharset getter, which takes no arguments beyond
            /// the environment and this.
            /// </summary>
            static Delegate GetPostDataCharsetHandler ()
            {
                if (cb_postDataCharset == null)
                    cb_postDataCharset = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_PostDataCharset));
                return cb_postDataCharset;
            }

            /// <summary>
            /// Callback through which Java reaches a managed override of the postDataCharset
            /// getter.
            /// </summary>
            static IntPtr n_PostDataCharset (IntPtr jnienv, IntPtr native__this)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The managed result is turned into a new Java string, and that local reference is
                // handed to Java as the return value.
                return JNIEnv.NewString (request.PostDataCharset ());
            }

            /**
             * Get the request charset for POST data.
             */
            [Register ("postDataCharset", "()Ljava/lang/String;", "GetPostDataCharsetHandler")]
            public virtual string PostDataCharset ()
            {
                // Resolves and caches the getter's ID the first time, then reuses it on later
                // virtual calls.
                if (id_postDataCharset == IntPtr.Zero)
                    id_postDataCharset = JNIEnv.GetMethodID (class_ref, "postDataCharset", "()Ljava/lang/String;");
                // The returned Java string's local reference is consumed by GetString, so the
                // caller has nothing to release.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_postDataCharset), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postDataCharset", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Caches the delegate for timeout(int). The int argument needs no conversion and the
            /// request result goes back as a handle.
            /// </summary>
            static Delegate GetTimeout_IHandler ()
            {
                if (cb_timeout_I == null)
                    cb_timeout_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_Timeout_I));
                return cb_timeout_I;
            }

            /// <summary>
            /// Java-to-managed entry for the timeout setter. The int passes straight through, and
            /// only this and the returned request need converting.
            /// </summary>
            static IntPtr n_Timeout_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The value is not range-checked here, so zero or negative numbers go on to the
                // managed override unchanged.
                return JNIEnv.ToLocalJniHandle (request.Timeout (p0));
            }

            /**
             * Set the request timeout, in milliseconds.
             * 
             * @param p0
             *            number of milliseconds (thousandths of a second) before
             *            timing out connects and reads.
             * @return this Connection, for chaining
             */
            [Register ("timeout", "(I)Lorg/jsoup/Connection$Request;", "GetTimeout_IHandler")]
            public virtual unsafe IRequest Timeout (int p0)
            {
                // The timeout setter's ID is kept separate from the getter's cached ID, because
                // their signatures differ.
                if (id_timeout_I == IntPtr.Zero)
                    id_timeout_I = JNIEnv.GetMethodID (class_ref, "timeout", "(I)Lorg/jsoup/Connection$Request;");
                // A single primitive argument needs no local reference, so this setter has no
                // try/finally cleanup.
                JValue* args = stackalloc JValue [1];
                args [0] = new JValue (p0);
                // Exact-type instances use virtual dispatch. A subclass goes non-virtual through
                // ThresholdClass so that the override is not called again through Java.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallObjectMethod (Handle, id_timeout_I, args), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "timeout", "(I)Lorg/jsoup/Connection$Request;"), args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Caches the delegate for the timeout getter, whose callback returns a plain int
            /// rather than a handle.
            /// </summary>
            static Delegate GetTimeoutHandler ()
            {
                if (cb_timeout == null)
                    cb_timeout = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_Timeout));
                return cb_timeout;
            }

            /// <summary>
            /// Callback for Java invocations of an overridden timeout getter. It returns the
            /// managed int result directly.
            /// </summary>
            static int n_Timeout (IntPtr jnienv, IntPtr native__this)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // A primitive return value needs no JNI handle conversion or ownership transfer.
                return request.Timeout ();
            }

            /**
             * Get the request timeout duration, in milliseconds.
             * @return the duration in milliseconds that the request will timeout after if the connection is not made
             * or the response is not read.
             */
            [Register ("timeout", "()I", "GetTimeoutHandler")]
            public virtual int Timeout ()
            {
                // Cached on first use, then reused for every later virtual-path call to the
                // getter.
                if (id_timeout == IntPtr.Zero)
                    id_timeout = JNIEnv.GetMethodID (class_ref, "timeout", "()I");
                // CallIntMethod returns the Java int directly, so no wrapper is created and no
                // reference needs releasing.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_timeout);
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "timeout", "()I"));
            }

            /// <summary>
            /// Caches the delegate for the maxBodySize getter, which returns an int.
            /// </summary>
            static Delegate GetMaxBodySizeHandler ()
            {
                if (cb_maxBodySize == null)
                    cb_maxBodySize = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_MaxBodySize));
                return cb_maxBodySize;
            }

            /// <summary>
            /// Java reaches a managed override of the maxBodySize getter through this callback. The
            /// int result passes back without conversion.
            /// </summary>
            static int n_MaxBodySize (IntPtr jnienv, IntPtr native__this)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return request.MaxBodySize ();
            }

            /**
             * Get the maximum body size, in bytes.
             * @return the maximum number of bytes read from the response body.
             */
            [Register ("maxBodySize", "()I", "GetMaxBodySizeHandler")]
            public virtual int MaxBodySize ()
            {
                // The getter's method ID is resolved and cached on first call, apart from the
                // setter's ID.
                if (id_maxBodySize == IntPtr.Zero)
                    id_maxBodySize = JNIEnv.GetMethodID (class_ref, "maxBodySize", "()I");
                // The exact-type check chooses between a virtual call and a non-virtual call
                // through ThresholdClass, as in the other wrappers.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_maxBodySize);
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "maxBodySize", "()I"));
            }

            /// <summary>
            /// Caches the delegate for proxy(java.net.Proxy), the overload that takes a proxy
            /// object instead of a hostname and port.
            /// </summary>
            static Delegate GetProxy_Ljava_net_Proxy_Handler ()
            {
                if (cb_proxy_Ljava_net_Proxy_ == null)
                    cb_proxy_Ljava_net_Proxy_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Proxy_Ljava_net_Proxy_));
                return cb_proxy_Ljava_net_Proxy_;
            }

            /// <summary>
            /// Entry point Java uses for an overridden proxy(Proxy) call. Both incoming object
            /// references are borrowed from the JNI caller.
            /// </summary>
            static IntPtr n_Proxy_Ljava_net_Proxy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Wraps the incoming Java Proxy without taking ownership of its reference. Java
                // still owns that reference after this method returns.
                var p0 = Java.Lang.Object.GetObject<Java.Net.Proxy> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (request.Proxy (p0));
            }

            /**
             * Provide a proxy for this connection.
             * @param p0 a <a href="https://docs.oracle.com/javase/7/docs/api/java/net/Proxy.html">proxy</a> configuration.
             * @return this connection
             */
            [Register ("proxy", "(Ljava/net/Proxy;)Lorg/jsoup/Connection$Request;", "GetProxy_Ljava_net_Proxy_Handler")]
            public virtual unsafe IRequest Proxy (Java.Net.Proxy p0)
            {
                // This overload has its own cached ID because its signature differs from the
                // hostname-and-port form of proxy.
                if (id_proxy_Ljava_net_Proxy_ == IntPtr.Zero)
                    id_proxy_Ljava_net_Proxy_ = JNIEnv.GetMethodID (class_ref, "proxy", "(Ljava/net/Proxy;)Lorg/jsoup/Connection$Request;");
                // The managed Proxy is passed by its existing Java handle, so no new local
                // reference is created and none has to be deleted afterward.
                JValue* args = stackalloc JValue [1];
                args [0] = new JValue (p0);
                // Virtual dispatch is used only when the instance is exactly the bound type. A
                // managed subclass takes the non-virtual path to avoid recursing into its own
                // override.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallObjectMethod (Handle, id_proxy_Ljava_net_Proxy_, args), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "proxy", "(Ljava/net/Proxy;)Lorg/jsoup/Connection$Request;"), args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Caches the delegate for the maxBodySize(int) setter.
            /// </summary>
            static Delegate GetMaxBodySize_IHandler ()
            {
                if (cb_maxBodySize_I == null)
                    cb_maxBodySize_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_MaxBodySize_I));
                return cb_maxBodySize_I;
            }

            /// <summary>
            /// Forwards the byte limit from Java to the managed setter and returns the request as a
            /// new local handle.
            /// </summary>
            static IntPtr n_MaxBodySize_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (request.MaxBodySize (p0));
            }

            /**
             * Update the maximum body size, in bytes.
             * @param p0
             *            number of bytes to cut off the response at (essentially
             *            turning the response into a try) or {@code 0} for unlimited.
             * @return this Connection, for chaining
             * @see #maxBodySize()
             */
            [Register ("maxBodySize", "(I)Lorg/jsoup/Connection$Request;", "GetMaxBodySize_IHandler")]
            public virtual unsafe IRequest MaxBodySize (int p0)
            {
                // The setter's ID is looked up once against class_ref and stored for later virtual
                // calls.
                if (id_maxBodySize_I == IntPtr.Zero)
                    id_maxBodySize_I = JNIEnv.GetMethodID (class_ref, "maxBodySize", "(I)Lorg/jsoup/Connection$Request;");
                JValue* args = stackalloc JValue [1];
                args [0] = new JValue (p0);
                // The limit goes to Java unvalidated. Whatever the Java side does with unusual
                // values such as negatives applies unchanged.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallObjectMethod (Handle, id_maxBodySize_I, args), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "maxBodySize", "(I)Lorg/jsoup/Connection$Request;"), args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Caches the delegate for ignoreHttpErrors(boolean). The JNI boolean reaches the
            /// callback as a managed bool.
            /// </summary>
            static Delegate GetIgnoreHttpErrors_ZHandler ()
            {
                if (cb_ignoreHttpErrors_Z == null)
                    cb_ignoreHttpErrors_Z = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool, IntPtr> (n_IgnoreHttpErrors_Z));
                return cb_ignoreHttpErrors_Z;
            }

            /// <summary>
            /// Callback for Java calls to an overridden ignoreHttpErrors setter. It returns the
            /// resulting request as a local handle.
            /// </summary>
            static IntPtr n_IgnoreHttpErrors_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (request.IgnoreHttpErrors (p0));
            }

            /**
             * Specify whether to ignore {@code HTTP 4xx} and {@code 5xx} responses and continue.
             * @param p0 {@code false} to have an {@link HttpStatusException} thrown when the status code is not {@code 2xx}.
             * @return this Connection, for chaining
             * @see #ignoreHttpErrors()
             */
            [Register ("ignoreHttpErrors", "(Z)Lorg/jsoup/Connection$Request;", "GetIgnoreHttpErrors_ZHandler")]
            public virtual unsafe IRequest IgnoreHttpErrors (bool p0)
            {
                // Caches the setter's ID separately from the ignoreHttpErrors getter's ID.
                if (id_ignoreHttpErrors_Z == IntPtr.Zero)
                    id_ignoreHttpErrors_Z = JNIEnv.GetMethodID (class_ref, "ignoreHttpErrors", "(Z)Lorg/jsoup/Connection$Request;");
                JValue* args = stackalloc JValue [1];
                // The bool is wrapped in a JValue as a JNI boolean, which matches the Z in the
                // method signature.
                args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallObjectMethod (Handle, id_ignoreHttpErrors_Z, args), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ignoreHttpErrors", "(Z)Lorg/jsoup/Connection$Request;"), args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Caches the delegate for parser(Parser). The parser arrives as an object handle.
            /// </summary>
            static Delegate GetParser_Lorg_jsoup_parser_Parser_Handler ()
            {
                if (cb_parser_Lorg_jsoup_parser_Parser_ == null)
                    cb_parser_Lorg_jsoup_parser_Parser_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Parser_Lorg_jsoup_parser_Parser_));
                return cb_parser_Lorg_jsoup_parser_Parser_;
            }

            /// <summary>
            /// Java-to-managed entry for an overridden parser setter. The parser and this
            /// references remain owned by the caller.
            /// </summary>
            static IntPtr n_Parser_Lorg_jsoup_parser_Parser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Produces the managed parser wrapper for the incoming handle without taking over
                // the reference.
                var p0 = Java.Lang.Object.GetObject<Org.Jsoup.Parser.Parser> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (request.Parser (p0));
            }

            /**
             * Specify the parser to use when parsing the document.
             * @param p0 the new parser.
             * @return this Request, for chaining
             */
            [Register ("parser", "(Lorg/jsoup/parser/Parser;)Lorg/jsoup/Connection$Request;", "GetParser_Lorg_jsoup_parser_Parser_Handler")]
            public virtual unsafe IRequest Parser (Org.Jsoup.Parser.Parser p0)
            {
                // The parser setter's ID is cached apart from the parser getter's ID, because the
                // two signatures differ.
                if (id_parser_Lorg_jsoup_parser_Parser_ == IntPtr.Zero)
                    id_parser_Lorg_jsoup_parser_Parser_ = JNIEnv.GetMethodID (class_ref, "parser", "(Lorg/jsoup/parser/Parser;)Lorg/jsoup/Connection$Request;");
                JValue* args = stackalloc JValue [1];
                // The parser is passed by its existing handle, so unlike the string setters there
                // is no local reference to free.
                args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallObjectMethod (Handle, id_parser_Lorg_jsoup_parser_Parser_, args), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parser", "(Lorg/jsoup/parser/Parser;)Lorg/jsoup/Connection$Request;"), args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Caches the delegate for the parser getter.
            /// </summary>
            static Delegate GetParserHandler ()
            {
                if (cb_parser == null)
                    cb_parser = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Parser));
                return cb_parser;
            }

            /// <summary>
            /// Callback through which Java reaches an overridden parser getter. The managed result
            /// is returned as a new local handle.
            /// </summary>
            static IntPtr n_Parser (IntPtr jnienv, IntPtr native__this)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (request.Parser ());
            }

            /**
             * Get the parser used when parsing the document.
             * @return the current parser.
             */
            [Register ("parser", "()Lorg/jsoup/parser/Parser;", "GetParserHandler")]
            public virtual Org.Jsoup.Parser.Parser Parser ()
            {
                // The getter's ID is resolved once on first use and then reused on the virtual
                // path.
                if (id_parser == IntPtr.Zero)
                    id_parser = JNIEnv.GetMethodID (class_ref, "parser", "()Lorg/jsoup/parser/Parser;");
                // TransferLocalRef lets the returned Parser wrapper take ownership of the local
                // reference produced by the call.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<Org.Jsoup.Parser.Parser> (JNIEnv.CallObjectMethod (Handle, id_parser), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<Org.Jsoup.Parser.Parser> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parser", "()Lorg/jsoup/parser/Parser;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Caches the delegate for the no-argument proxy getter.
            /// </summary>
            static Delegate GetProxyHandler ()
            {
                if (cb_proxy == null)
                    cb_proxy = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Proxy));
                return cb_proxy;
            }

            /// <summary>
            /// Java enters here when an overridden proxy getter is called. The managed Proxy result
            /// is returned as a new local handle.
            /// </summary>
            static IntPtr n_Proxy (IntPtr jnienv, IntPtr native__this)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (request.Proxy ());
            }

            /**
             * Get the current {@link Java.Net.Proxy} used by this connection, if any.
             * @return the proxy, or {@code null} if none set.
             */
            [Register ("proxy", "()Ljava/net/Proxy;", "GetProxyHandler")]
            public virtual Java.Net.Proxy Proxy ()
            {
                // A third cached ID among the proxy methods; each signature keeps its own field.
                if (id_proxy == IntPtr.Zero)
                    id_proxy = JNIEnv.GetMethodID (class_ref, "proxy", "()Ljava/net/Proxy;");
                // The returned Proxy reference is owned by the resulting wrapper through
                // TransferLocalRef.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<Java.Net.Proxy> (JNIEnv.CallObjectMethod (Handle, id_proxy), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<Java.Net.Proxy> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "proxy", "()Ljava/net/Proxy;")), JniHandleOwnership.TransferLocalRef);
            }

            /**
             * Get the status of IgnoreHttpErrors
             */
            [Register ("ignoreHttpErrors", "()Z", "GetIgnoreHttpErrorsHandler")]
            public virtual bool IgnoreHttpErrors ()
            {
                // The getter's method ID is cached on first use for the virtual path.
                if (id_ignoreHttpErrors == IntPtr.Zero)
                    id_ignoreHttpErrors = JNIEnv.GetMethodID (class_ref, "ignoreHttpErrors", "()Z");
                // A boolean result comes back as a primitive, so there is no handle to manage.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_ignoreHttpErrors);
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ignoreHttpErrors", "()Z"));
            }

            /// <summary>
            /// Caches the delegate for the validateTLSCertificates getter, whose callback returns a
            /// bool.
            /// </summary>
            static Delegate GetValidateTLSCertificatesHandler ()
            {
                if (cb_validateTLSCertificates == null)
                    cb_validateTLSCertificates = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_ValidateTLSCertificates));
                return cb_validateTLSCertificates;
            }

            /// <summary>
            /// Callback for Java calls to an overridden validateTLSCertificates getter. It only
            /// reads the value and has no setter counterpart here.
            /// </summary>
            static bool n_ValidateTLSCertificates (IntPtr jnienv, IntPtr native__this)
            {
                var request = Java.Lang.Object.GetObject<HttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Returns the managed override's bool directly, which JNI treats as a jboolean.
                return request.ValidateTLSCertificates ();
            }

            /**
             * Get the status of ValidateTLSCertificates
             */
            [Register ("validateTLSCertificates", "()Z", "GetValidateTLSCertificatesHandler")]
            public virtual bool ValidateTLSCertificates ()
            {
                // Resolves and caches the method ID once against class_ref for the virtual path.
                if (id_validateTLSCertificates == IntPtr.Zero)
                    id_validateTLSCertificates = JNIEnv.GetMethodID (class_ref, "validateTLSCertificates", "()Z");
                // The exact-type check chooses virtual dispatch. Managed subclasses use the
                // non-virtual call on ThresholdClass so that their override is not re-entered
                // through Java.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_validateTLSCertificates);
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateTLSCertificates", "()Z"));
            }
        }
    }
}
