// Stand-in for loading a page into Android.Webkit.WebView of Mono.Android: the view keeps the page it shows.
namespace Android.Webkit
{
    public partial class WebView
    {
        /// <summary>The page last loaded.</summary>
        public string Data { get; private set; }

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) => Data = data;
    }
}
