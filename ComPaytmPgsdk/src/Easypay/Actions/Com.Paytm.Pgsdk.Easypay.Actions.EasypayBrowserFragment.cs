/*
 * Binds the Java fragment class com/paytm/pgsdk/easypay/actions/EasypayBrowserFragment so managed
 * code can create and hold it. The static _members supplies the JNI class and managed type that
 * the threshold properties and the default constructor both rely on.
 */
using System;
using Android.Runtime;

namespace Com.Paytm.Pgsdk.Easypay.Actions {
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/actions/EasypayBrowserFragment", DoNotGenerateAcw=true)]
	public class EasypayBrowserFragment : global::Android.App.Fragment {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/paytm/pgsdk/easypay/actions/EasypayBrowserFragment", typeof (EasypayBrowserFragment));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EasypayBrowserFragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EasypayBrowserFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this managed peer is
			// only being attached to it, so no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so a managed subclass gets its own Java class
			// instantiated; the returned local reference is handed over to this peer before
			// construction is finished.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
