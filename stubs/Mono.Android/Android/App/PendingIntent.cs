// Stand-in for Android.App.PendingIntent of Mono.Android (SmsManager.SendTextMessage takes one).
namespace Android.App
{
    public sealed class PendingIntent : Java.Lang.Object
    {
    }
}
