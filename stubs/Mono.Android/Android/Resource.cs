// Stand-in for Android.Resource of Mono.Android: the framework's resource ids that the app names.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Text1 = 0x01020014;
        }

        public sealed class Drawable
        {
            public const int IcDialogAlert = 0x01080027;
        }
    }
}
