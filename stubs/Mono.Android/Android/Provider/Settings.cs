// Stands in for Android.Provider.Settings: the device's secure settings, with location on (GPS and network).
using System.Collections.Generic;
using Android.Content;

namespace Android.Provider;

public sealed class Settings : Java.Lang.Object
{
    public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";

    public sealed class Secure : Java.Lang.Object
    {
        public const string LocationMode = "location_mode";
        public const string LocationProvidersAllowed = "location_providers_allowed";

        public static readonly Dictionary<string, string> Values = new() { [LocationMode] = "3", [LocationProvidersAllowed] = "gps,network" };

        public static string GetString(ContentResolver resolver, string name) => Values.GetValueOrDefault(name);
        /// <summary>
        /// A missing name throws KeyNotFoundException; Android's getInt throws
        /// Settings.SettingNotFoundException.
        /// </summary>
        public static int GetInt(ContentResolver resolver, string name) => int.Parse(Values[name]);
    }
}
