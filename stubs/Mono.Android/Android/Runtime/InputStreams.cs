// Stand-in for InputStreamAdapter and InputStreamInvoker of Mono.Android: a .NET stream handed to Java
// (its bytes in a java.io.ByteArrayInputStream) and a java.io.InputStream read as a .NET stream.
using System;
using System.IO;

namespace Android.Runtime
{
    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream stream)
        {
            if (stream == null)
                return IntPtr.Zero;
            if (stream is InputStreamInvoker invoker)
                return JNIEnv.ToLocalJniHandle(invoker.BaseInputStream);
            // The whole .NET stream is read now, from its current position; Mono.Android's adapter
            // instead gives Java a stream that reads the .NET one on demand.
            var data = new MemoryStream();
            stream.CopyTo(data);
            IntPtr bytes = JNIEnv.NewByteArray(data.GetBuffer(), (int)data.Length);
            try { return JNIEnv.NewObject("java/io/ByteArrayInputStream", "([B)V", new JValue(bytes)); }
            finally { JNIEnv.DeleteLocalRef(bytes); }
        }
    }

    public unsafe class InputStreamInvoker : Stream
    {
        InputStreamInvoker(Java.Lang.Object stream) { BaseInputStream = stream; }

        public Java.Lang.Object BaseInputStream { get; }

        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            handle == IntPtr.Zero ? null : new InputStreamInvoker(new Java.Lang.Object(handle, transfer));

        public override int Read(byte[] buffer, int offset, int count)
        {
            IntPtr array = JNIEnv.NewByteArray(null, count);
            try
            {
                JValue* a = stackalloc JValue[3];
                a[0] = new JValue(array);
                a[1] = new JValue(0);
                a[2] = new JValue(count);
                int n = JNIEnv.CallIntMethod(BaseInputStream.Handle, JNIEnv.Method("java/io/InputStream", "read", "([BII)I"), a);
                if (n <= 0)
                    return 0;
                fixed (byte* p = &buffer[offset])
                    JNIEnv.GetByteArrayRegion(array, n, p);
                return n;
            }
            finally { JNIEnv.DeleteLocalRef(array); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && BaseInputStream.Handle != IntPtr.Zero)
            {
                JNIEnv.CallVoidMethod(BaseInputStream.Handle, JNIEnv.Method("java/io/InputStream", "close", "()V"));
                BaseInputStream.Dispose();
            }
            base.Dispose(disposing);
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }
}
