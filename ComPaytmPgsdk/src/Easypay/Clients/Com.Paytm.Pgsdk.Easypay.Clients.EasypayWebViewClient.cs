/*
 * Wraps a Java WebViewClient that also implements Serializable and is created from an activity. It
 * exposes a static long field, which is read and written through JNI on every access, and a
 * registerListener method that hands a listener to the Java object. n_RegisterListener carries
 * calls made on the Java side back into the virtual managed method, so a subclass override is
 * reached from both sides. All lookups go through the shared _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay.Clients {
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/clients/EasypayWebViewClient", DoNotGenerateAcw=true)]
	public class EasypayWebViewClient : global::Android.Webkit.WebViewClient, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.clients']/class[@name='EasypayWebViewClient']/field[@name='smsTrackingTime']"
		[Register ("smsTrackingTime")]
		public static long SmsTrackingTime {
			// Each read fetches the current Java static value. The .J suffix is the JNI type code
			// for long, so the getter and setter must stay Int64.
			get { return _members.StaticFields.GetInt64Value ("smsTrackingTime.J"); }
			// Writes the Java static field directly; managed code keeps no copy of the value.
			set { _members.StaticFields.SetValue ("smsTrackingTime.J", value); }
		}

		/// <summary>
		/// Lookups for this client class are keyed by its Java name, which must match exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/paytm/pgsdk/easypay/clients/EasypayWebViewClient", typeof (EasypayWebViewClient));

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

		protected EasypayWebViewClient (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe EasypayWebViewClient (global::Android.App.Activity p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java already made the object and is running this constructor for
			// it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null activity is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The runtime type is passed so a managed subclass gets its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
		}

		/// <summary>
		/// Delegate cached by the handler method below. The handler is named in RegisterListener's
		/// Register attribute, so the runtime can route Java calls to n_RegisterListener.
		/// </summary>
		static Delegate cb_registerListener_Lcom_paytm_pgsdk_easypay_listeners_WebClientListener_;
#pragma warning disable 0169
		static Delegate GetRegisterListener_Lcom_paytm_pgsdk_easypay_listeners_WebClientListener_Handler ()
		{
			if (cb_registerListener_Lcom_paytm_pgsdk_easypay_listeners_WebClientListener_ == null)
				cb_registerListener_Lcom_paytm_pgsdk_easypay_listeners_WebClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterListener_Lcom_paytm_pgsdk_easypay_listeners_WebClientListener_);
			return cb_registerListener_Lcom_paytm_pgsdk_easypay_listeners_WebClientListener_;
		}

		/// <summary>
		/// The listener arrives as a JNI handle, and GetObject wraps it as IWebClientListener. A
		/// zero handle yields null, which is then passed on to RegisterListener.
		/// </summary>
		static void n_RegisterListener_Lcom_paytm_pgsdk_easypay_listeners_WebClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paytm.Pgsdk.Easypay.Clients.EasypayWebViewClient __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Clients.EasypayWebViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener p0 = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterListener (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("registerListener", "(Lcom/paytm/pgsdk/easypay/listeners/WebClientListener;)V", "GetRegisterListener_Lcom_paytm_pgsdk_easypay_listeners_WebClientListener_Handler")]
		public virtual unsafe void RegisterListener (global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Because of this cast, a managed listener must derive from Java.Lang.Object. One that
			// only implements the interface throws InvalidCastException here.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Runs the Java registerListener with the listener's handle, dispatched virtually or
			// non-virtually by the threshold rules.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("registerListener.(Lcom/paytm/pgsdk/easypay/listeners/WebClientListener;)V", this, __args);
		}
	}
}
