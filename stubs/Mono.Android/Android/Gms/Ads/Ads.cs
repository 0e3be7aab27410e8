// Stands in for Google Mobile Ads (Android.Gms.Ads): no ad ever loads, so IsLoaded stays false and no listener is called.
using Android.Content;
using Android.Views;

namespace Android.Gms.Ads;

public class AdView : View
{
    public AdView(Context context) : base(context) { }
}

public class AdListener : Java.Lang.Object
{
    public virtual void OnAdLoaded() { }
    public virtual void OnAdClosed() { }
    public virtual void OnAdFailedToLoad(int errorCode) { }
}

public sealed class AdRequest : Java.Lang.Object
{
    AdRequest() { }

    public sealed class Builder : Java.Lang.Object
    {
        public Builder AddKeyword(string keyword) => this;
        public AdRequest Build() => new AdRequest();
    }
}

public sealed class InterstitialAd : Java.Lang.Object
{
    public InterstitialAd(Context context) { }

    public string AdUnitId { get; set; }
    public AdListener AdListener { get; set; }
    public bool IsLoaded => false;

    public void LoadAd(AdRequest request) { }
    public void Show() { }
}
