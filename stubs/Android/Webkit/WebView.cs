// Stand-in for Android.Webkit.WebView of Mono.Android.
using Android.Content;
using Android.Widget;

namespace Android.Webkit
{
    public partial class WebView : AbsoluteLayout
    {
        public WebView(Context context) : base(context)
        {
        }
    }
}
