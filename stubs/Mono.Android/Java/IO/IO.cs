// Stand-in for Java.IO of Mono.Android: File, and the readers the app reads a response with, as peers of the JVM's objects.
using System;
using System.IO;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object { }

    /// <summary>
    /// Reader has no Read or Close here, which Mono.Android's Java.IO.Reader offers.
    /// </summary>
    public abstract class Reader : Java.Lang.Object { }

    public class InputStreamReader : Reader
    {
        public InputStreamReader(Stream @in)
        {
            IntPtr s = InputStreamAdapter.ToLocalJniHandle(@in);
            try { SetHandle(JNIEnv.NewObject("java/io/InputStreamReader", "(Ljava/io/InputStream;)V", new JValue(s)), JniHandleOwnership.TransferLocalRef); }
            finally { JNIEnv.DeleteLocalRef(s); }
        }
    }

    public class BufferedReader : Reader
    {
        public BufferedReader(Reader @in)
        {
            SetHandle(JNIEnv.NewObject("java/io/BufferedReader", "(Ljava/io/Reader;)V", new JValue(@in)), JniHandleOwnership.TransferLocalRef);
        }

        public virtual string ReadLine() => JNIEnv.GetString(
            JNIEnv.CallObjectMethod(Handle, JNIEnv.Method("java/io/BufferedReader", "readLine", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
    }
}
