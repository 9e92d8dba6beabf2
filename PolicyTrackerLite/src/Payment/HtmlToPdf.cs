/*
 * Loads App.HtmlSource into a WebView and, once the page has finished, stores a print document
 * adapter named App.InvoicePdfName in App.IPrintAdapter. It then closes with an Ok result. The
 * activity does not print anything itself; the adapter goes back to the caller through the shared
 * App field.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Webkit;
using Android.Widget;
using Policy_Tracker_Lite.Helper;

namespace Policy_Tracker_Lite.Payment
{
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar")]
    public class HtmlToPdf : AppCompatActivity
    {
        public WebView WebView;
        public RelativeLayout WebLayout;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The theme is set before SetContentView so that the layout is inflated with it.
            if (App.IsDarkTheme)
            {
                SetTheme(Resource.Style.ActivityThemeDark);
            }
            else
            {
                SetTheme(Resource.Style.ActivityThemeBlue);
            }

            SetContentView(Resource.Layout.activity_webview);
            WebLayout = FindViewById<RelativeLayout>(Resource.Id.webView_main);
            WebView = FindViewById<WebView>(Resource.Id.webView1);

            DisplayAndPrintData();
        }

        public void DisplayAndPrintData()
        {
            var wbSettings = WebView.Settings;
            wbSettings.MinimumFontSize = 18;
            wbSettings.LoadWithOverviewMode = true;
            wbSettings.UseWideViewPort = true;
            wbSettings.BuiltInZoomControls = true;
            wbSettings.DisplayZoomControls = false;
            wbSettings.JavaScriptEnabled = true;
            wbSettings.LoadsImagesAutomatically = true;
            // The client is attached before the load so that OnPageFinished fires for this page.
            WebView.SetWebViewClient(new PrintWhenLoaded(this));
            WebView.LoadDataWithBaseURL(null, App.HtmlSource, "text/html", "UTF-8", null);
        }

        /// <summary>
        /// Takes the print adapter once the page has finished loading, then closes the activity.
        /// </summary>
        public class PrintWhenLoaded : WebViewClient
        {
            public HtmlToPdf Page;

            public PrintWhenLoaded(HtmlToPdf Page)
            {
                this.Page = Page;
            }

            public override void OnPageFinished(WebView View, string Url)
            {
                // Print WebView
                App.IPrintAdapter = View.CreatePrintDocumentAdapter(App.InvoicePdfName);
                // The adapter is stored before the result is set, so it is already in place when
                // the caller receives Ok.
                Page.SetResult(Result.Ok);
                Page.Finish();
                Page.OverridePendingTransition(0, 0);
            }
        }
    }
}
