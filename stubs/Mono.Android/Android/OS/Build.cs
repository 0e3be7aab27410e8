// Stands in for Android.OS.Build: a phone's fixed build values (Serial is what apps targeting API 26+ get).
namespace Android.OS;

public enum BuildVersionCodes { P = 28 }

public sealed class Build : Java.Lang.Object
{
    public static string Serial => "unknown";
    public static string Id => "PQ3A.190801.002";
    public static string Model => "Pixel 3";

    public sealed class VERSION : Java.Lang.Object
    {
        public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
    }
}
