/*
 * Wraps a Java class that has only a no-argument constructor and adds no methods of its own. The
 * wrapper still carries the peer table and threshold properties, so the runtime can create, wrap
 * and subclass it like the other types.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Paytm.Pgsdk.Easypay.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='dummy']"
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/actions/dummy", DoNotGenerateAcw=true)]
	public class Dummy : global::Java.Lang.Object {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/paytm/pgsdk/easypay/actions/dummy", typeof (Dummy));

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

		protected Dummy (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='dummy']/constructor[@name='dummy' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Dummy ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java already made the object and is running this constructor for
			// it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// With no parameters, null is passed in place of the argument array, both here and in
			// FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binds the new object's local reference to this wrapper before its Java constructor
			// is finished.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
