// Stand-in for Android.Text.TextUtils of Mono.Android.
namespace Android.Text
{
    public static class TextUtils
    {
        public static bool IsEmpty(string str) => string.IsNullOrEmpty(str);
    }
}
