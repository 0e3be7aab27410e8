/*
 * Carries speed and deg as two plain double properties, with no range checks or unit conversion.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace daltato.com.strukture
{
    public class Wind
    {
        public double speed { get; set; }
        public double deg { get; set; }
    }
}
