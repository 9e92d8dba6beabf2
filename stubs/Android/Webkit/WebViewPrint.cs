// Stand-in for Android.Webkit.WebView's settings, page loading and print adapter of Mono.Android.
using Android.App;
using Android.Print;

namespace Android.Webkit
{
    public partial class WebView
    {
        public string Html;
        private WebViewClient Client;

        public WebSettings Settings { get; } = new WebSettings();

        public void SetWebViewClient(WebViewClient client) => Client = client;

        /// <summary>As on a phone, the page loads after the call returns: on the UI thread, then the client hears it finished.</summary>
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) => Host.Current.Post(() =>
        {
            Html = data;
            Client?.OnPageFinished(this, historyUrl ?? "about:blank");
        });

        public PrintDocumentAdapter CreatePrintDocumentAdapter(string documentName) => new PrintDocumentAdapter { Name = documentName, Document = Html };
    }

    public partial class WebSettings : Java.Lang.Object
    {
        public int MinimumFontSize { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        public bool UseWideViewPort { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool DisplayZoomControls { get; set; }
        public bool JavaScriptEnabled { get; set; }
        public bool LoadsImagesAutomatically { get; set; }
    }

    public partial class WebViewClient
    {
        public WebViewClient()
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }
    }
}
