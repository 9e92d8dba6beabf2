// Stand-in for the payment SDK's Java web and assist classes: payment web view, web clients, swipe listener, analytics and SSL socket factory.
using System.Collections.Generic;
using Java.Interop;
using static Java.Interop.JniVm;

namespace PaymentSdk
{
    [JavaClass("com/paytm/pgsdk/PaytmWebView", Super = "android/webkit/WebView")]
    public class PaytmWebView : JObject
    {
        [JavaMethod("<init>.(Landroid/content/Context;Landroid/os/Bundle;)V")]
        void Init(JObject context, JObject parameters) { this["context"] = context; this["parameters"] = parameters; }

        [JavaMethod("setWbcListners.(Lcom/paytm/pgsdk/PaytmWebView$WbCListeners;)V")]
        void SetWbcListners(JObject listener) { this["listener"] = listener; }
    }

    // The web view's client: when a page finishes, the web view's listener hears of it.
    [JavaClass("com/paytm/pgsdk/PaytmWebView$PaytmWebViewClient", Super = "android/webkit/WebViewClient")]
    public class PaytmWebViewClient : JObject
    {
        [JavaMethod("<init>.(Lcom/paytm/pgsdk/PaytmWebView;)V")]
        void Init(JObject webView) { this["this$0"] = webView; }

        [JavaMethod("onPageFinished.(Landroid/webkit/WebView;Ljava/lang/String;)V")]
        void OnPageFinished(JObject view, JObject url)
        {
            if ((this["this$0"] as JObject)?["listener"] is JObject listener)
                Call(listener, "onPageLoaded.(Ljava/lang/String;)V", url);
        }
    }

    // Passes the web view's page events on to every registered WebClientListener.
    [JavaClass("com/paytm/pgsdk/easypay/clients/EasypayWebViewClient", Super = "android/webkit/WebViewClient", Interfaces = new[] { "java/io/Serializable" })]
    public class EasypayWebViewClient : JObject
    {
        readonly List<JObject> listeners = new List<JObject>();

        [JavaMethod("<init>.(Landroid/app/Activity;)V")]
        void Init(JObject activity) { this["activity"] = activity; }

        [JavaMethod("registerListener.(Lcom/paytm/pgsdk/easypay/listeners/WebClientListener;)V")]
        void RegisterListener(JObject listener) { lock (listeners) listeners.Add(listener); }

        void Each(string id, params object[] args)
        {
            JObject[] all;
            lock (listeners)
                all = listeners.ToArray();
            foreach (var l in all)
                Call(l, id, args);
        }

        [JavaMethod("onPageStarted.(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V")]
        void OnPageStarted(JObject view, JObject url, JObject favicon) { Each("OnWcPageStart.(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", view, url, favicon); }

        [JavaMethod("onPageFinished.(Landroid/webkit/WebView;Ljava/lang/String;)V")]
        void OnPageFinished(JObject view, JObject url) { Each("OnWcPageFinish.(Landroid/webkit/WebView;Ljava/lang/String;)V", view, url); }

        [JavaMethod("onReceivedSslError.(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V")]
        void OnReceivedSslError(JObject view, JObject handler, JObject error) { Each("OnWcSslError.(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", view, handler, error); }
    }

    // A touch that went down and came up is a swipe in its main direction, or a click when it barely moved.
    [JavaClass("com/paytm/pgsdk/easypay/OnSwipeTouchListener", Interfaces = new[] { "android/view/View$OnTouchListener" })]
    public class OnSwipeTouchListener : JObject
    {
        const float Threshold = 100;
        float downX, downY;

        [JavaMethod("<init>.(Landroid/content/Context;)V")]
        void Init(JObject context) { this["context"] = context; }

        [JavaMethod("onTouch.(Landroid/view/View;Landroid/view/MotionEvent;)Z")]
        bool OnTouch(JObject view, JObject motion)
        {
            var e = PeerOf<Android.Views.MotionEvent>(motion);
            if (e.Action == Android.Views.MotionEventActions.Down)
            {
                downX = e.GetX();
                downY = e.GetY();
                return true;
            }
            if (e.Action != Android.Views.MotionEventActions.Up)
                return false;
            float dx = e.GetX() - downX, dy = e.GetY() - downY;
            string m = System.Math.Max(System.Math.Abs(dx), System.Math.Abs(dy)) < Threshold ? "onClickView"
                : System.Math.Abs(dx) > System.Math.Abs(dy) ? (dx > 0 ? "onSwipeRight" : "onSwipeLeft")
                : (dy > 0 ? "onSwipeBottom" : "onSwipeTop");
            Call(this, m + ".()V");
            return true;
        }
    }

    // Keeps the analytics events it is told in its event map, which pushAnalyticsData writes to the log and clears.
    [JavaClass("com/paytm/pgsdk/easypay/actions/GAEventManager", Interfaces = new[] { "com/paytm/pgsdk/easypay/listeners/AnalyticsListener" })]
    public class GAEventManager : JObject
    {
        [JavaMethod("<init>.()V")]
        void Init() { this["mEventMap"] = New("java/util/HashMap"); }

        void Put(string key, object value) { ((JObject)this["mEventMap"])[key] = value is JObject o && o.Class.Name == "java/lang/Boolean" ? o["value"] : value; }

        [JavaMethod("cardType.(Ljava/lang/String;)V")] void CardType(JObject v) { Put("cardType", v); }
        [JavaMethod("cardIssuer.(Ljava/lang/String;)V")] void CardIssuer(JObject v) { Put("cardIssuer", v); }
        [JavaMethod("isAssitEnabled.(Ljava/lang/Boolean;)V")] void IsAssitEnabled(JObject v) { Put("isAssitEnabled", v); }

        [JavaMethod("pushAnalyticsData.(Landroid/app/Activity;)V")]
        void PushAnalyticsData(JObject activity)
        {
            var map = (JObject)this["mEventMap"];
            lock (map.Fields)
            {
                foreach (var e in map.Fields)
                    Log.Write('I', Str("GAEventManager"), Str(e.Key + "=" + (e.Value is JObject o ? Str(o) : e.Value)));
                map.Fields.Clear();
            }
        }
    }

    // Sockets it makes are unconnected Java sockets for the host and port asked (this machine calls no external host).
    [JavaClass("com/paytm/pgsdk/PaytmSSLSocketFactory", Super = "javax/net/ssl/SSLSocketFactory")]
    public class PaytmSSLSocketFactory : JObject
    {
        static readonly string[] Suites = { "TLS_AES_128_GCM_SHA256", "TLS_AES_256_GCM_SHA384", "TLS_CHACHA20_POLY1305_SHA256" };

        [JavaMethod("<init>.(Landroid/content/Context;Lcom/paytm/pgsdk/PaytmClientCertificate;)V")]
        void Init(JObject context, JObject certificate) { this["certificate"] = certificate; }

        static JObject Socket(object host, int port)
        {
            // These are plain java/net/Socket objects. A javax.net.ssl.SSLSocketFactory returns
            // SSLSocket instances.
            var s = New("java/net/Socket");
            s["host"] = host;
            s["port"] = port;
            return s;
        }

        [JavaMethod("createSocket.(Ljava/lang/String;I)Ljava/net/Socket;")] JObject Create(JObject host, int port) { return Socket(host, port); }
        /// <summary>
        /// The local address and port are ignored, here and in the InetAddress form two lines down,
        /// so nothing is bound to them. javax.net.SocketFactory's four-argument createSocket binds
        /// the socket to that local address and port.
        /// </summary>
        [JavaMethod("createSocket.(Ljava/lang/String;ILjava/net/InetAddress;I)Ljava/net/Socket;")] JObject Create(JObject host, int port, JObject local, int localPort) { return Socket(host, port); }
        [JavaMethod("createSocket.(Ljava/net/InetAddress;I)Ljava/net/Socket;")] JObject CreateAt(JObject address, int port) { return Socket(address, port); }
        [JavaMethod("createSocket.(Ljava/net/InetAddress;ILjava/net/InetAddress;I)Ljava/net/Socket;")] JObject CreateAt(JObject address, int port, JObject local, int localPort) { return Socket(address, port); }
        /// <summary>
        /// The socket passed in and autoClose are ignored, and a new socket for host and port comes
        /// back. SSLSocketFactory's layered createSocket wraps the given connected socket and
        /// closes it along with the layer when autoClose is true.
        /// </summary>
        [JavaMethod("createSocket.(Ljava/net/Socket;Ljava/lang/String;IZ)Ljava/net/Socket;")] JObject Layer(JObject s, JObject host, int port, bool autoClose) { return Socket(host, port); }
        [JavaMethod("getDefaultCipherSuites.()[Ljava/lang/String;")] JObject Default() { return Array(new object[] { Str(Suites[0]), Str(Suites[1]) }); }
        [JavaMethod("getSupportedCipherSuites.()[Ljava/lang/String;")] JObject Supported() { return Array(System.Array.ConvertAll(Suites, x => (object)Str(x))); }
    }
}
