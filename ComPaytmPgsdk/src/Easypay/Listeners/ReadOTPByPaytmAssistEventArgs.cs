/*
 * Carries one string, exposed read-only as P0, for
 * IAnalyticsListenerImplementor.OnReadOTPByPaytmAssist handlers, stored exactly as received.
 */
using System;

using Android.Runtime;

namespace Com.Paytm.Pgsdk.Easypay.Listeners
{
	public class ReadOTPByPaytmAssistEventArgs : global::System.EventArgs
	{

		public ReadOTPByPaytmAssistEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

	}
}
