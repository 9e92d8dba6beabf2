/*
 * Wraps a Java object implementing the web client listener interface so managed code can call its
 * three page callbacks, and provides static entry points through which Java calls a managed
 * implementation. Outgoing calls use a per-instance method ID, resolved on first use from
 * class_ref. Incoming calls go through one cached delegate per method, which unwraps the JNI
 * handles and calls the interface method. The constructor validates the handle and takes a global
 * class reference that Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk.easypay.listeners']/interface[@name='WebClientListener']"
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/listeners/WebClientListener", DoNotGenerateAcw=true)]
	internal class IWebClientListenerInvoker : global::Java.Lang.Object, IWebClientListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.listeners']/interface[@name='WebClientListener']/method[@name='OnWcPageFinish' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("OnWcPageFinish", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		public unsafe void OnWcPageFinish (global::Android.Webkit.WebView p0, string p1)
		{
			// Resolved on first use and reused after that; the ID lives in an instance field, so
			// each new invoker does this lookup once.
			if (id_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ == IntPtr.Zero)
				id_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "OnWcPageFinish", "(Landroid/webkit/WebView;Ljava/lang/String;)V");
			// Only the string needs a new JNI local reference; the WebView is already a Java
			// object and goes into the argument array from its own handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots, filled in Java parameter order and allocated on the stack for this call
			// only.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_, __args);
			// Frees the string's local reference; otherwise every call would leave one more local
			// reference alive until the native frame ends.
			JNIEnv.DeleteLocalRef (native_p1);
		}
#pragma warning restore 0169

		static Delegate cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached statically; the Action takes four IntPtr values: the JNI
		/// environment, the Java this, the WebView and the string.
		/// </summary>
		static Delegate GetOnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
		{
			if (cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ == null)
				cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_);
			return cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_;
		}

		/// <summary>
		/// Maps each JNI handle to its managed wrapper with DoNotTransfer, because Java still owns
		/// these references, then forwards the call to the managed implementation.
		/// </summary>
		static void n_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnWcPageFinish (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.listeners']/interface[@name='WebClientListener']/method[@name='OnWcPageStart' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("OnWcPageStart", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetOnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler")]
		public unsafe void OnWcPageStart (global::Android.Webkit.WebView p0, string p1, global::Android.Graphics.Bitmap p2)
		{
			if (id_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "OnWcPageStart", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V");
			// As in OnWcPageFinish, only the string is converted and later deleted; the WebView
			// and Bitmap pass as their existing handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}
#pragma warning restore 0169

		static Delegate cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Five IntPtr parameters: the environment, this, and one for each Java parameter, namely
		/// the WebView, the string and the Bitmap.
		/// </summary>
		static Delegate GetOnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ == null)
				cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_);
			return cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
		}

		static void n_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnWcPageStart (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.listeners']/interface[@name='WebClientListener']/method[@name='OnWcSslError' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='android.webkit.SslErrorHandler'] and parameter[3][@type='android.net.http.SslError']]"
		[global::Android.Runtime.Register ("OnWcSslError", "(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", "GetOnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler")]
		public unsafe void OnWcSslError (global::Android.Webkit.WebView p0, global::Android.Webkit.SslErrorHandler p1, global::Android.Net.Http.SslError p2)
		{
			// Every argument here is already a Java object, so no local reference is created and
			// none has to be deleted after the call.
			if (id_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ == IntPtr.Zero)
				id_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ = JNIEnv.GetMethodID (class_ref, "OnWcSslError", "(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_, __args);
		}
#pragma warning restore 0169

		static Delegate cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;
#pragma warning disable 0169
		static Delegate GetOnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler ()
		{
			if (cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ == null)
				cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_);
			return cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;
		}

		/// <summary>
		/// All three handles are wrapped without taking ownership and passed on unchanged to the
		/// managed OnWcSslError.
		/// </summary>
		static void n_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.SslErrorHandler p1 = global::Java.Lang.Object.GetObject<global::Android.Webkit.SslErrorHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Http.SslError p2 = global::Java.Lang.Object.GetObject<global::Android.Net.Http.SslError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnWcSslError (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Global reference to the wrapped object's Java class, used for every method ID lookup; it
		/// is zero once disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class, taken from the peer members and used by Validate for the
		/// instance check; it differs from class_ref, which is the object's concrete class.
		/// </summary>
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

		/// <summary>
		/// Each is zero until its method runs once, and then holds the ID for one of the three
		/// callbacks.
		/// </summary>
		IntPtr id_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_;
		IntPtr id_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
		IntPtr id_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;

		/// <summary>
		/// Returns the managed wrapper for a handle, with ownership handled as transfer says; it
		/// hides the base GetObject.
		/// </summary>
		public static new IWebClientListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWebClientListener> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor stores the handle; an object that does not match
		/// throws InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.paytm.pgsdk.easypay.listeners.WebClientListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base disposes the handle; zeroing it keeps a
		/// repeated Dispose from deleting the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Gets the object's class as a local reference, promotes it to a global one that outlives
		/// this call, and then frees the local one.
		/// </summary>
		public IWebClientListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Binds the Java interface name to this type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/listeners/WebClientListener", typeof (IWebClientListenerInvoker));
	}
}
