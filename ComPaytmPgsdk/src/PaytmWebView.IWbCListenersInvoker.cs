/*
 * Wraps a Java object that implements WbCListeners so managed code can call its onPageLoaded, and
 * routes Java calls to onPageLoaded into managed implementations. The constructor checks the
 * handle's class first. It then keeps a global reference to that object's own class, which the
 * method lookups and ThresholdClass use until Dispose releases it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk
{
	public partial class PaytmWebView
	{
		[global::Android.Runtime.Register ("com/paytm/pgsdk/PaytmWebView$WbCListeners", DoNotGenerateAcw=true)]
		internal class IWbCListenersInvoker : global::Java.Lang.Object, global::Com.Paytm.Pgsdk.PaytmWebView.IWbCListeners {

			/// <summary>
			/// java_class_ref comes from this interface's peer metadata and serves only to test
			/// that incoming handles implement WbCListeners.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmWebView$WbCListeners", typeof (IWbCListenersInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static new PaytmWebView.IWbCListeners? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<PaytmWebView.IWbCListeners> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so an object of any other Java
			/// class raises InvalidCastException instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.paytm.pgsdk.PaytmWebView.WbCListeners"));
				return handle;
			}

			/// <summary>
			/// The field is zeroed after the global reference is deleted, so a second Dispose does
			/// not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IWbCListenersInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one and then freed, because
				// local references do not outlive the current JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onPageLoaded_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's Register attribute; it builds the JNI-callable delegate on
			/// the first request and returns the cached one afterwards.
			/// </summary>
			static Delegate GetOnPageLoaded_Ljava_lang_String_Handler ()
			{
				if (cb_onPageLoaded_Ljava_lang_String_ == null)
					cb_onPageLoaded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPageLoaded_Ljava_lang_String_);
				return cb_onPageLoaded_Ljava_lang_String_;
			}

			static void n_OnPageLoaded_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Java keeps ownership of both incoming references, hence DoNotTransfer; the
				// string handle is turned into a managed string before the implementation runs.
				global::Com.Paytm.Pgsdk.PaytmWebView.IWbCListeners? __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmWebView.IWbCListeners> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPageLoaded (p0);
			}
#pragma warning restore 0169

			IntPtr id_onPageLoaded_Ljava_lang_String_;
			public unsafe void OnPageLoaded (string? p0)
			{
				// The method ID is looked up on the object's own class at the first call and
				// cached per instance.
				if (id_onPageLoaded_Ljava_lang_String_ == IntPtr.Zero)
					id_onPageLoaded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPageLoaded", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onPageLoaded_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
