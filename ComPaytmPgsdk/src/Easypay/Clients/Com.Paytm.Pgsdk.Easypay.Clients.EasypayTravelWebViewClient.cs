/*
 * Wraps a Java WebViewClient subclass that is created from a travel browser fragment. Only the
 * constructor is exposed; the fragment's handle is passed to Java, and the inherited WebViewClient
 * callbacks are not overridden in this file.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay.Clients {
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/clients/EasypayTravelWebViewClient", DoNotGenerateAcw=true)]
	public class EasypayTravelWebViewClient : global::Android.Webkit.WebViewClient {
		/// <summary>
		/// Lookups for this client class are keyed by its Java name, which must match exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/paytm/pgsdk/easypay/clients/EasypayTravelWebViewClient", typeof (EasypayTravelWebViewClient));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EasypayTravelWebViewClient (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/paytm/pgsdk/view/EasypayTravelBrowserFragment;)V", "")]
		public unsafe EasypayTravelWebViewClient (global::Com.Paytm.Pgsdk.View.EasypayTravelBrowserFragment p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java already made the object and is running this constructor for
			// it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null fragment is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The runtime type is passed so a managed subclass gets its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/paytm/pgsdk/view/EasypayTravelBrowserFragment;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/paytm/pgsdk/view/EasypayTravelBrowserFragment;)V", this, __args);
		}
	}
}
