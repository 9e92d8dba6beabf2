/*
 * Carries one Java.Lang.Boolean as read-only P0 for IsAssitEnabled handlers; it is stored
 * unchecked, so null passes through.
 */
using System;

using Android.Runtime;

namespace Com.Paytm.Pgsdk.Easypay.Listeners
{
	public class IsAssitEnabledEventArgs : global::System.EventArgs
	{

		public IsAssitEnabledEventArgs (Java.Lang.Boolean p0)
		{
			this.p0 = p0;
		}

		Java.Lang.Boolean p0;
		public Java.Lang.Boolean P0 {
			get { return p0; }
		}

	}
}
