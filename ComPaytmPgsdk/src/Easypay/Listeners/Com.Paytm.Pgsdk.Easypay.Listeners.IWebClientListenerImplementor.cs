/*
 * A Java-visible object that implements the web client listener and turns each of its three
 * callbacks into a .NET EventHandler call. Each callback reads its handler field, packs its
 * arguments into the matching EventArgs type and raises it with the sender stored at construction.
 * A callback that has no handler does nothing. __IsEmpty reports whether all three handler fields
 * are null.
 */
using System;
using Android.Runtime;

namespace Com.Paytm.Pgsdk.Easypay.Listeners {
	/// <summary>
	/// The runtime pairs this type with the Java class of this name. Java calls the listener
	/// methods on that class.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/paytm/pgsdk/easypay/listeners/WebClientListenerImplementor")]
	internal sealed class IWebClientListenerImplementor : global::Java.Lang.Object, global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener {

		/// <summary>
		/// Passed as the sender to every handler; it is set once, in the constructor.
		/// </summary>
		object sender;

		public global::System.EventHandler<global::Com.Paytm.Pgsdk.Easypay.Listeners.WcPageFinishEventArgs> OnWcPageFinishHandler;
		public global::System.EventHandler<global::Com.Paytm.Pgsdk.Easypay.Listeners.WcPageStartEventArgs> OnWcPageStartHandler;
		public global::System.EventHandler<global::Com.Paytm.Pgsdk.Easypay.Listeners.WcSslErrorEventArgs> OnWcSslErrorHandler;

		/// <summary>
		/// The Java object is allocated and its handle bound first. FinishCreateInstance then runs
		/// the Java no-argument constructor on that handle.
		/// </summary>
		public IWebClientListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/paytm/pgsdk/easypay/listeners/WebClientListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnWcPageFinish (global::Android.Webkit.WebView p0, string p1)
		{
			// The handler is copied to a local, so an unsubscribe between the null check and the
			// call cannot make the call hit null.
			global::System.EventHandler<global::Com.Paytm.Pgsdk.Easypay.Listeners.WcPageFinishEventArgs> __h = OnWcPageFinishHandler;
			if (__h != null)
				__h (sender, new global::Com.Paytm.Pgsdk.Easypay.Listeners.WcPageFinishEventArgs (p0, p1));
		}

		public void OnWcPageStart (global::Android.Webkit.WebView p0, string p1, global::Android.Graphics.Bitmap p2)
		{
			global::System.EventHandler<global::Com.Paytm.Pgsdk.Easypay.Listeners.WcPageStartEventArgs> __h = OnWcPageStartHandler;
			if (__h != null)
				__h (sender, new global::Com.Paytm.Pgsdk.Easypay.Listeners.WcPageStartEventArgs (p0, p1, p2));
		}

		public void OnWcSslError (global::Android.Webkit.WebView p0, global::Android.Webkit.SslErrorHandler p1, global::Android.Net.Http.SslError p2)
		{
			global::System.EventHandler<global::Com.Paytm.Pgsdk.Easypay.Listeners.WcSslErrorEventArgs> __h = OnWcSslErrorHandler;
			if (__h != null)
				__h (sender, new global::Com.Paytm.Pgsdk.Easypay.Listeners.WcSslErrorEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Returns true only when none of the three handler fields holds a delegate.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListenerImplementor value)
		{
			return value.OnWcPageFinishHandler == null && value.OnWcPageStartHandler == null && value.OnWcSslErrorHandler == null;
		}
	}
}
