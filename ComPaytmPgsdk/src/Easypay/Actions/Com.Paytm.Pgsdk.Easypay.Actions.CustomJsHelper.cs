/*
 * Wraps a Java object that is created from an activity, a web view, a browser fragment and a
 * string map, the same four arguments AutoFiller takes. It exposes only construction. The cached
 * _members table supplies the class handle and the constructor lookup, and the threshold
 * properties let the runtime tell this class apart from managed subclasses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay.Actions {

	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/actions/CustomJsHelper", DoNotGenerateAcw=true)]
	public class CustomJsHelper : global::Java.Lang.Object {
		/// <summary>
		/// Every lookup is keyed by this Java class name, which must match exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/paytm/pgsdk/easypay/actions/CustomJsHelper", typeof (CustomJsHelper));

		/// <summary>
		/// The new keyword hides the base class's class_ref, so code in this class gets this Java
		/// class's handle.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected CustomJsHelper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;)V", "")]
		public unsafe CustomJsHelper (global::Android.App.Activity p0, global::Android.Webkit.WebView p1, global::Com.Paytm.Pgsdk.Easypay.Actions.EasypayBrowserFragment p2, global::System.Collections.Generic.IDictionary<string, string> p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java already made the object and is running this constructor for
			// it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Local map reference, freed in finally after the Java constructor has run or failed.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				// Using this.GetType() lets a managed subclass get its own Java class instead of
				// this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;)V", this.GetType (), __args);
				// Takes ownership of the returned local reference, so it is not deleted
				// separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}
	}
}
