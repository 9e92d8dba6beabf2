/*
 * Wraps a Java Dialog subclass. Its only addition is a constructor that takes a context and an
 * integer and passes both unchanged to the Java constructor. The threshold properties and the
 * cached _members table let the runtime handle managed subclasses correctly.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay.Actions {
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/actions/CustomProgressDialog", DoNotGenerateAcw=true)]
	public class CustomProgressDialog : global::Android.App.Dialog {
		/// <summary>
		/// Lookups for this dialog class are keyed by its Java name, which must match exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/paytm/pgsdk/easypay/actions/CustomProgressDialog", typeof (CustomProgressDialog));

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

		protected CustomProgressDialog (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe CustomProgressDialog (global::Android.Content.Context p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java already made the object and is running this constructor for
			// it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int is passed by value as a JNI int. No local references are created, so there
			// is no finally cleanup, unlike constructors that take maps or strings.
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", this.GetType (), __args);
			// Takes ownership of the new Java object's local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
		}
	}
}
