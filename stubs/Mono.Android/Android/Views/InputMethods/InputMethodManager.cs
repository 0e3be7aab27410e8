// Stand-in for Android.Views.InputMethods.InputMethodManager of Mono.Android: there is no soft keyboard to show or hide.
namespace Android.Views.InputMethods
{
    public sealed class InputMethodManager : Java.Lang.Object
    {
    }
}
