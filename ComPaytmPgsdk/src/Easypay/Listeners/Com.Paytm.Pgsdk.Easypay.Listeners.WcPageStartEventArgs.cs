/*
 * Holds the web view, string and bitmap from a page-start callback. The constructor sets them
 * once, and they are exposed through read-only properties.
 */
using Android.Runtime;

namespace Com.Paytm.Pgsdk.Easypay.Listeners {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk.easypay.listeners']/interface[@name='WebClientListener']/method[@name='onWcPageStart' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.graphics.Bitmap']]"
	public class WcPageStartEventArgs : global::System.EventArgs {

		/// <summary>
		/// Values are stored as given, with no null checks, so any property may return null.
		/// </summary>
		public WcPageStartEventArgs (global::Android.Webkit.WebView p0, string p1, global::Android.Graphics.Bitmap p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Android.Webkit.WebView p0;
		public global::Android.Webkit.WebView P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		global::Android.Graphics.Bitmap p2;
		public global::Android.Graphics.Bitmap P2 {
			get { return p2; }
		}
	}
}
