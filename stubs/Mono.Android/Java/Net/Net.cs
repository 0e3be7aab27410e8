// Stand-in for Java.Net of Mono.Android: URL, its connections and Proxy, as peers of the JVM's objects.
using System;
using System.IO;
using Android.Runtime;

namespace Java.Net
{
    public enum HttpStatus
    {
        /// <summary>
        /// Only Ok is named, so other codes from ResponseCode come back as unnamed HttpStatus
        /// values; Mono.Android's enum names them, NotFound among them.
        /// </summary>
        Ok = 200,
    }

    [Register("java/net/URL", DoNotGenerateAcw = true)]
    public sealed class URL : Java.Lang.Object
    {
        URL(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public URL(string spec)
        {
            IntPtr s = JNIEnv.NewString(spec);
            try { SetHandle(JNIEnv.NewObject("java/net/URL", "(Ljava/lang/String;)V", new JValue(s)), JniHandleOwnership.TransferLocalRef); }
            finally { JNIEnv.DeleteLocalRef(s); }
        }

        public URLConnection OpenConnection() => GetObject<URLConnection>(
            JNIEnv.CallObjectMethod(Handle, JNIEnv.Method("java/net/URL", "openConnection", "()Ljava/net/URLConnection;")), JniHandleOwnership.TransferLocalRef);
    }

    [Register("java/net/URLConnection", DoNotGenerateAcw = true)]
    public class URLConnection : Java.Lang.Object
    {
        protected URLConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Stream InputStream => InputStreamInvoker.FromJniHandle(
            JNIEnv.CallObjectMethod(Handle, JNIEnv.Method("java/net/URLConnection", "getInputStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
    }

    [Register("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
    public class HttpURLConnection : URLConnection
    {
        protected HttpURLConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public HttpStatus ResponseCode => (HttpStatus)JNIEnv.CallIntMethod(Handle, JNIEnv.Method("java/net/HttpURLConnection", "getResponseCode", "()I"));

        public void Disconnect() => JNIEnv.CallVoidMethod(Handle, JNIEnv.Method("java/net/HttpURLConnection", "disconnect", "()V"));
    }

    [Register("java/net/Proxy", DoNotGenerateAcw = true)]
    public class Proxy : Java.Lang.Object
    {
        protected Proxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
