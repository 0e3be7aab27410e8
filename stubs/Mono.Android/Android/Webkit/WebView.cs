// Stands in for Android.Webkit's WebView, WebSettings and WebViewClient: the view keeps the page it was given or loaded from the app's assets.
using System;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Print;
using Android.Views;

namespace Android.Webkit;

public class WebView : View
{
    const string AssetUrl = "file:///android_asset/";
    WebViewClient client;

    public WebView(Context context) : base(context) { }

    public WebSettings Settings { get; } = new WebSettings();
    public string Url { get; private set; }
    // The page's HTML (null for a page that isn't in the assets), for the phone to show.
    public string Html { get; private set; }

    public void SetWebViewClient(WebViewClient client) => this.client = client;

    public void LoadUrl(string url)
    {
        var file = url.StartsWith(AssetUrl) ? System.IO.Path.Combine(AppContext.BaseDirectory, "Assets", url.Substring(AssetUrl.Length)) : null;
        if (file != null && !File.Exists(file))
        {
            Show(url, null);
            client?.OnReceivedError(this, ClientError.FileNotFound, "net::ERR_FILE_NOT_FOUND", url);
        }
        else Show(url, file == null ? null : File.ReadAllText(file));
    }

    /// <summary>
    /// The mimeType, encoding and historyUrl arguments are ignored here; Android uses them to read
    /// the data and for history.
    /// </summary>
    public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) => Show(baseUrl ?? "about:blank", data);

    /// <summary>
    /// Both callbacks run at once on the caller's thread with no favicon, where Android calls them
    /// later as the page loads.
    /// </summary>
    void Show(string url, string html)
    {
        Url = url;
        Html = html;
        client?.OnPageStarted(this, url, null);
        client?.OnPageFinished(this, url);
    }

    public PrintDocumentAdapter CreatePrintDocumentAdapter() => new PrintDocumentAdapter();
    public PrintDocumentAdapter CreatePrintDocumentAdapter(string documentName) => new PrintDocumentAdapter();
}

public class WebSettings : Java.Lang.Object
{
    public bool JavaScriptEnabled { get; set; }
    public bool UseWideViewPort { get; set; }
    public bool LoadWithOverviewMode { get; set; }
}

public enum ClientError { FileNotFound = -14 }

public class WebViewClient : Java.Lang.Object
{
    public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
    public virtual void OnPageFinished(WebView view, string url) { }
    public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl) { }
}
