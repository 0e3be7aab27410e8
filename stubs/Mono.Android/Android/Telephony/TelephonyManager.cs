// Stands in for Android.Telephony.TelephonyManager: a phone's fixed identity.
namespace Android.Telephony;

public class TelephonyManager : Java.Lang.Object
{
    public string DeviceId => "358240051111110";
}
