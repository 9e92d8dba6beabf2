/*
 * Holds the web view, SSL error handler and SSL error from an SSL error callback. The constructor
 * sets them once, and they are exposed through read-only properties.
 */
using Android.Runtime;

namespace Com.Paytm.Pgsdk.Easypay.Listeners {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk.easypay.listeners']/interface[@name='WebClientListener']/method[@name='onWcSslError' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='android.webkit.SslErrorHandler'] and parameter[3][@type='android.net.http.SslError']]"
	public class WcSslErrorEventArgs : global::System.EventArgs {

		/// <summary>
		/// Subscribers receive the same SslErrorHandler instance the callback received, so they can
		/// use it to answer the error. Values are stored as given, with no null checks.
		/// </summary>
		public WcSslErrorEventArgs (global::Android.Webkit.WebView p0, global::Android.Webkit.SslErrorHandler p1, global::Android.Net.Http.SslError p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Android.Webkit.WebView p0;
		public global::Android.Webkit.WebView P0 {
			get { return p0; }
		}

		global::Android.Webkit.SslErrorHandler p1;
		public global::Android.Webkit.SslErrorHandler P1 {
			get { return p1; }
		}

		global::Android.Net.Http.SslError p2;
		public global::Android.Net.Http.SslError P2 {
			get { return p2; }
		}
	}
}
