// Platform members of the support Fragment: the app's resources.
using Android.Content.Res;

namespace Android.Support.V4.App;

public partial class Fragment
{
    public Resources Resources => Resources.App;
}
