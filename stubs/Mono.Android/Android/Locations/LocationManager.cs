// Stands in for Android.Locations.LocationManager: a provider is on while the secure settings list it.
using System.Linq;
using Android.Provider;

namespace Android.Locations;

public class LocationManager : Java.Lang.Object
{
    public bool IsProviderEnabled(string provider) =>
        Settings.Secure.GetString(null, Settings.Secure.LocationProvidersAllowed)?.Split(',').Contains(provider) == true;
}
