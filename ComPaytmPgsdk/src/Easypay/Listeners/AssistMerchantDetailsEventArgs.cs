/*
 * Carries three strings for IAnalyticsListenerImplementor.AssistMerchantDetails handlers, keeping
 * their order: constructor arguments p0, p1 and p2 come back unchanged as P0, P1 and P2.
 */
using System;

using Android.Runtime;

namespace Com.Paytm.Pgsdk.Easypay.Listeners
{
	public class AssistMerchantDetailsEventArgs : global::System.EventArgs
	{

		public AssistMerchantDetailsEventArgs (string p0, string p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}
	}
}
