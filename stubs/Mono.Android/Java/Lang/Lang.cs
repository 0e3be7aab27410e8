// Stand-in for Java.Lang types of Mono.Android that the binding and the app use: Enum, ICloneable, IAppendable,
// ICharSequence, Character, and the boxed values String, Integer, Long, Double (made by the app, they keep their value managed-side).
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang
{
    public interface ICloneable : IJavaObject { }

    public interface IAppendable : IJavaObject { }

    public interface ICharSequence : IJavaObject { }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Character", DoNotGenerateAcw = true)]
    public sealed class Character : Object
    {
        Character(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value; }
        String(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public override string ToString() => value ?? base.ToString();
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        readonly int? value;
        public Integer(int value) { this.value = value; }
        Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public override string ToString() => value?.ToString(CultureInfo.InvariantCulture) ?? base.ToString();
    }

    public sealed class Long : Object
    {
        readonly long value;
        public Long(long value) { this.value = value; }
        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);
    }

    public sealed class Double : Object
    {
        readonly double value;
        public Double(double value) { this.value = value; }
        /// <summary>
        /// .NET formatting gives "1" for 1.0 and "1E+20" for 1e20, where Java's Double.toString
        /// gives "1.0" and "1.0E20".
        /// </summary>
        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);
    }
}
