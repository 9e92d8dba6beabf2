// Stand-in for Android.Webkit.WebView's settings, page loading and print adapter of Mono.Android.
using Android.Print;

namespace Android.Webkit
{
    public partial class WebView
    {
        public string Html;

        public WebSettings Settings { get; } = new WebSettings();

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) => Html = data;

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
}
