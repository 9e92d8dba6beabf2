/*
 * Wraps a Java object that implements the payment transaction callback so managed code can call it
 * through IPaytmPaymentTransactionCallback, and provides the reverse path for Java calls into a
 * managed implementation. Outgoing calls look up a JNI method id on the object's own class, cache
 * it per instance on first use, turn string arguments into Java local references, make the call,
 * then free those references. Incoming calls arrive at the static n_ methods, which find the
 * managed peer, convert the arguments and call the interface method. The constructor must run
 * first, because every outgoing call needs the class reference it creates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is produced for this type; it only binds the
	/// existing Java interface name.
	/// </summary>
	[global::Android.Runtime.Register ("com/paytm/pgsdk/PaytmPaymentTransactionCallback", DoNotGenerateAcw=true)]
	internal class IPaytmPaymentTransactionCallbackInvoker : global::Java.Lang.Object, IPaytmPaymentTransactionCallback {
		/// <summary>
		/// Peer metadata for the Java interface type; java_class_ref reads its class handle for the
		/// instance check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmPaymentTransactionCallback", typeof (IPaytmPaymentTransactionCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class rather than the interface, so lookups go to
		/// the class that actually implements the methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, owned by this instance; it is set in the
		/// constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle, creating an invoker if none is bound yet;
		/// transfer decides whether the caller's reference is taken over.
		/// </summary>
		public static IPaytmPaymentTransactionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPaytmPaymentTransactionCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that is not a
		/// PaytmPaymentTransactionCallback is rejected with an InvalidCastException naming its real
		/// class instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.paytm.pgsdk.PaytmPaymentTransactionCallback"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference only if set, then zeroes it so a second Dispose cannot delete
		/// it twice; the base call handles the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters: the handle is validated, the base takes it, and only then is the class
		/// read from it.
		/// </summary>
		public IPaytmPaymentTransactionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current native
			// frame, so it is promoted to a global reference that class_ref can keep, and the
			// local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is shared by every instance and built on first request; the instance field
		/// holds the method id for this object's class and stays zero until the first call.
		/// </summary>
		static Delegate cb_clientAuthenticationFailed_Ljava_lang_String_;
		IntPtr id_clientAuthenticationFailed_Ljava_lang_String_;

		/// <summary>
		/// Wraps n_ClientAuthenticationFailed as a native-callable delegate once and returns that
		/// same delegate on every later request.
		/// </summary>
		static Delegate GetClientAuthenticationFailed_Ljava_lang_String_Handler ()
		{
			if (cb_clientAuthenticationFailed_Ljava_lang_String_ == null)
				cb_clientAuthenticationFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClientAuthenticationFailed_Ljava_lang_String_);
			return cb_clientAuthenticationFailed_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls this method on a managed implementation; DoNotTransfer
		/// leaves the incoming references owned by the Java caller, so nothing here frees them.
		/// </summary>
		static void n_ClientAuthenticationFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClientAuthenticationFailed (p0);
		}

		/// <summary>
		/// Looks up the method id by name and JNI signature on first use, creates a Java string for
		/// p0, calls the method, then deletes that string's local reference so repeated calls do
		/// not fill the local reference table.
		/// </summary>
		public unsafe void ClientAuthenticationFailed (string p0)
		{
			if (id_clientAuthenticationFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_clientAuthenticationFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clientAuthenticationFailed", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clientAuthenticationFailed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_networkNotAvailable;
		IntPtr id_networkNotAvailable;

		static Delegate GetNetworkNotAvailableHandler ()
		{
			if (cb_networkNotAvailable == null)
				cb_networkNotAvailable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NetworkNotAvailable);
			return cb_networkNotAvailable;
		}

		static void n_NetworkNotAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NetworkNotAvailable ();
		}

		/// <summary>
		/// Takes no arguments, so the cached method id is called with no JValue array and nothing
		/// has to be freed afterwards.
		/// </summary>
		public unsafe void NetworkNotAvailable ()
		{
			if (id_networkNotAvailable == IntPtr.Zero)
				id_networkNotAvailable = JNIEnv.GetMethodID (class_ref, "networkNotAvailable", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_networkNotAvailable);
		}

		/// <summary>
		/// Same pattern as the other callbacks: one shared delegate and one per-instance method id,
		/// each filled in lazily.
		/// </summary>
		static Delegate cb_onBackPressedCancelTransaction;
		IntPtr id_onBackPressedCancelTransaction;

		static Delegate GetOnBackPressedCancelTransactionHandler ()
		{
			if (cb_onBackPressedCancelTransaction == null)
				cb_onBackPressedCancelTransaction = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBackPressedCancelTransaction);
			return cb_onBackPressedCancelTransaction;
		}

		static void n_OnBackPressedCancelTransaction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBackPressedCancelTransaction ();
		}

		public unsafe void OnBackPressedCancelTransaction ()
		{
			if (id_onBackPressedCancelTransaction == IntPtr.Zero)
				id_onBackPressedCancelTransaction = JNIEnv.GetMethodID (class_ref, "onBackPressedCancelTransaction", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBackPressedCancelTransaction);
		}

		static Delegate cb_onErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_;
		IntPtr id_onErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_;

		static Delegate GetOnErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_onErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_);
			return cb_onErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The int arrives as a plain value and needs no conversion; only the two strings are read
		/// from Java references.
		/// </summary>
		static void n_OnErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorLoadingWebPage (p0, p1, p2);
		}

		/// <summary>
		/// The signature (ILjava/lang/String;Ljava/lang/String;)V fixes the argument order, int
		/// first and then two strings, which the three JValue slots below must follow.
		/// </summary>
		public unsafe void OnErrorLoadingWebPage (int p0, string p1, string p2)
		{
			if (id_onErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onErrorLoadingWebPage", "(ILjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_, __args);
			// Both string references were created by this method, so both are deleted after the
			// call; the int needs no cleanup.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_onTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_;
		IntPtr id_onTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_;

		static Delegate GetOnTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_onTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_onTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_onTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_;
		}

		static void n_OnTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Bundle is resolved to the managed peer of the Java object the caller passed.
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionCancel (p0, p1);
		}

		public unsafe void OnTransactionCancel (string p0, global::Android.OS.Bundle p1)
		{
			if (id_onTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onTransactionCancel", "(Ljava/lang/String;Landroid/os/Bundle;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The Bundle already carries a Java handle, so it goes straight into the JValue and,
			// unlike the string, creates no local reference to delete afterwards.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onTransactionResponse_Landroid_os_Bundle_;
		IntPtr id_onTransactionResponse_Landroid_os_Bundle_;

		static Delegate GetOnTransactionResponse_Landroid_os_Bundle_Handler ()
		{
			if (cb_onTransactionResponse_Landroid_os_Bundle_ == null)
				cb_onTransactionResponse_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransactionResponse_Landroid_os_Bundle_);
			return cb_onTransactionResponse_Landroid_os_Bundle_;
		}

		static void n_OnTransactionResponse_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionResponse (p0);
		}

		/// <summary>
		/// Passes the Bundle's existing handle as the only argument; since no new reference is
		/// made, nothing is freed after the call.
		/// </summary>
		public unsafe void OnTransactionResponse (global::Android.OS.Bundle p0)
		{
			if (id_onTransactionResponse_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onTransactionResponse_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onTransactionResponse", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTransactionResponse_Landroid_os_Bundle_, __args);
		}

		static Delegate cb_someUIErrorOccurred_Ljava_lang_String_;
		IntPtr id_someUIErrorOccurred_Ljava_lang_String_;

		static Delegate GetSomeUIErrorOccurred_Ljava_lang_String_Handler ()
		{
			if (cb_someUIErrorOccurred_Ljava_lang_String_ == null)
				cb_someUIErrorOccurred_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SomeUIErrorOccurred_Ljava_lang_String_);
			return cb_someUIErrorOccurred_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the error text to a managed string before dispatching to the managed
		/// implementation.
		/// </summary>
		static void n_SomeUIErrorOccurred_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SomeUIErrorOccurred (p0);
		}

		/// <summary>
		/// Follows the same lookup, convert, call and free sequence as ClientAuthenticationFailed,
		/// but against the someUIErrorOccurred method.
		/// </summary>
		public unsafe void SomeUIErrorOccurred (string p0)
		{
			if (id_someUIErrorOccurred_Ljava_lang_String_ == IntPtr.Zero)
				id_someUIErrorOccurred_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "someUIErrorOccurred", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_someUIErrorOccurred_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
