/*
 * Pairs a WebView, exposed as P0, with a string, exposed as P1; the constructor stores both
 * unchanged and unchecked, and neither can be changed afterwards.
 */
using System;

using Android.Runtime;
using Android.Webkit;

namespace Com.Paytm.Pgsdk.Easypay.Listeners
{
	public class WcPageFinishEventArgs : global::System.EventArgs
	{

		public WcPageFinishEventArgs (WebView p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		WebView p0;
		public WebView P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

	}
}
