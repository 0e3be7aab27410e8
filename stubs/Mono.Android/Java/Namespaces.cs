// Stand-in for the Java.Nio.Channels, Java.Security and Java.Security.Spec namespaces of Mono.Android, which app files
// import without using a type from them: one interface of each, as Mono.Android has it, so that the namespaces exist.
using Android.Runtime;

namespace Java.Nio.Channels
{
    public interface IChannel : IJavaObject { }
}

namespace Java.Security
{
    public interface IKey : IJavaObject { }
}

namespace Java.Security.Spec
{
    public interface IKeySpec : IJavaObject { }
}
