/*
 * Exposes a Java class to managed code through JNI, both as calls out to Java and as calls back in
 * from Java. Every Java method here (ten of them) uses the same four parts: a cached static
 * delegate, a getter that builds that delegate on first use, a static n_ callback that turns raw
 * JNI handles into managed objects and calls the public virtual method, and the public virtual
 * method itself. That public method packs managed arguments into a JniArgumentValue array and
 * invokes the Java method through the shared static _members. String arguments become new local
 * JNI references that are deleted in finally blocks. Object arguments pass their existing Handle,
 * or IntPtr.Zero for null.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay.Actions
{

	/// <java-name>
	/// com/paytm/pgsdk/easypay/actions/OtpHelper
	/// </java-name>
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/actions/OtpHelper", DoNotGenerateAcw=true)]
	public class OtpHelper : global::Java.Lang.Object, global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener {


		/// <summary>
		/// Returns the JNI class reference that _members resolved for the Java class name given at
		/// its creation.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member cache, so the base uses it for its
		/// own JNI lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle that matches this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the managed type that matches this binding. Together with
		/// ThresholdClass, this lets it tell this class apart from managed subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one. transfer says whether the
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected OtpHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register signature lists the eight Java parameter types in order. __args below must
		/// be filled in that same order or the constructor lookup and argument passing will not
		/// line up.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/paytm/pgsdk/easypay/clients/EasypayWebViewClient;)V", "")]
		public unsafe OtpHelper (global::Android.App.Activity p0, global::Android.Webkit.WebView p1, global::Com.Paytm.Pgsdk.Easypay.Actions.EasypayBrowserFragment p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4, string p5, string p6, global::Com.Paytm.Pgsdk.Easypay.Clients.EasypayWebViewClient p7)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The dictionary and the three strings are turned into new local references before the
			// try. This ensures the finally block can release each of them, even when constructing
			// the Java object throws.
			var native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			var native_p4 = JNIEnv.NewString (p4);
			var native_p5 = JNIEnv.NewString (p5);
			var native_p6 = JNIEnv.NewString (p6);
			try {
				// Eight slots, one per constructor parameter; stackalloc keeps the array on the
				// stack for the duration of this call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// Object parameters pass their existing handle and create no new reference, which
				// is why the finally block does not delete them; null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				// StartCreateInstance is given GetType(), so a managed subclass can get the Java
				// object for its own type rather than for OtpHelper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/paytm/pgsdk/easypay/clients/EasypayWebViewClient;)V", GetType (), __args);
				// The handle must be attached before FinishCreateInstance runs the Java
				// constructor. TransferLocalRef lets this wrapper take over the local reference
				// returned above.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object created above, with the same signature
				// and argument array.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/paytm/pgsdk/easypay/clients/EasypayWebViewClient;)V", this, __args);
			} finally {
				// Deletes only the four local references created in this constructor; the handles
				// of p0, p1, p2 and p7 stay owned by their wrappers.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// Holds the callback delegate for OnWcPageFinish; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only once and then returns the cached one.
		/// JNINativeWrapper.CreateDelegate wraps n_OnWcPageFinish so that exceptions are handled at
		/// the JNI boundary rather than escaping into Java.
		/// </summary>
		static Delegate GetOnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
		{
			if (cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ == null)
				cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_);
			return cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls OnWcPageFinish on an object that has a managed peer. It
		/// takes the JNI environment, the target object and the two arguments as raw handles.
		/// </summary>
		static void n_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these references belong to the incoming JNI call, not
			// to the wrappers built here.
			global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so an override in a managed subclass receives the
			// callback.
			__this.OnWcPageFinish (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third Register argument names the getter the runtime uses to find the callback
		/// delegate for this Java method.
		/// </summary>
		[Register ("OnWcPageFinish", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		public virtual unsafe void OnWcPageFinish (global::Android.Webkit.WebView p0, string p1)
		{
			// Copies the managed string into a new local JNI reference, which the finally block
			// releases.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The lookup key joins the Java method name and its JNI signature with a dot. The
				// call is virtual, so an override on the Java side runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("OnWcPageFinish.(Landroid/webkit/WebView;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for OnWcPageStart; it takes five raw handles, including the
		/// Bitmap.
		/// </summary>
		static Delegate cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetOnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ == null)
				cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_);
			return cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Rebuilds the WebView, the string and the Bitmap from the raw handles, then passes them
		/// to the virtual OnWcPageStart.
		/// </summary>
		static void n_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnWcPageStart (p0, p1, p2);
		}
#pragma warning restore 0169

		[Register ("OnWcPageStart", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetOnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void OnWcPageStart (global::Android.Webkit.WebView p0, string p1, global::Android.Graphics.Bitmap p2)
		{
			// Only the string needs a new local reference; the WebView and the Bitmap pass their
			// own handles.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// A null Bitmap is passed to Java as a null reference (IntPtr.Zero).
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("OnWcPageStart.(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for OnWcSslError.
		/// </summary>
		static Delegate cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;
#pragma warning disable 0169
		static Delegate GetOnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler ()
		{
			if (cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ == null)
				cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_);
			return cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;
		}

		/// <summary>
		/// Wraps the WebView, SslErrorHandler and SslError handles as managed objects without
		/// taking ownership, then calls the virtual OnWcSslError.
		/// </summary>
		static void n_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.SslErrorHandler p1 = global::Java.Lang.Object.GetObject<global::Android.Webkit.SslErrorHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Http.SslError p2 = global::Java.Lang.Object.GetObject<global::Android.Net.Http.SslError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnWcSslError (p0, p1, p2);
		}
#pragma warning restore 0169

		[Register ("OnWcSslError", "(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", "GetOnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler")]
		public virtual unsafe void OnWcSslError (global::Android.Webkit.WebView p0, global::Android.Webkit.SslErrorHandler p1, global::Android.Net.Http.SslError p2)
		{
			// All three arguments are existing Java objects, so no local references are created
			// and no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("OnWcSslError.(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", this, __args);
		}

		/// <summary>
		/// Cached callback delegate for activateOtpHelper, which takes no arguments beyond the
		/// environment and the target.
		/// </summary>
		static Delegate cb_activateOtpHelper;
#pragma warning disable 0169
		static Delegate GetActivateOtpHelperHandler ()
		{
			if (cb_activateOtpHelper == null)
				cb_activateOtpHelper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ActivateOtpHelper);
			return cb_activateOtpHelper;
		}

		/// <summary>
		/// Finds the managed peer for the Java object and calls its ActivateOtpHelper override.
		/// </summary>
		static void n_ActivateOtpHelper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ActivateOtpHelper ();
		}
#pragma warning restore 0169

		[Register ("activateOtpHelper", "()V", "GetActivateOtpHelperHandler")]
		public unsafe virtual void ActivateOtpHelper ()
		{
			// Passes null for the argument array because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("activateOtpHelper.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for approveOtp.
		/// </summary>
		static Delegate cb_approveOtp;
#pragma warning disable 0169
		static Delegate GetApproveOtpHandler ()
		{
			if (cb_approveOtp == null)
				cb_approveOtp = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ApproveOtp);
			return cb_approveOtp;
		}

		/// <summary>
		/// Callback from Java into the managed ApproveOtp.
		/// </summary>
		static void n_ApproveOtp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ApproveOtp ();
		}
#pragma warning restore 0169

		[Register ("approveOtp", "()V", "GetApproveOtpHandler")]
		public virtual unsafe void ApproveOtp ()
		{
			// Calls the Java approveOtp with no arguments through the shared member cache.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("approveOtp.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for checkSms, which receives two string handles.
		/// </summary>
		static Delegate cb_checkSms_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckSms_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_checkSms_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkSms_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckSms_Ljava_lang_String_Ljava_lang_String_);
			return cb_checkSms_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings into managed strings before calling the virtual CheckSms.
		/// </summary>
		static void n_CheckSms_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CheckSms (p0, p1);
		}
#pragma warning restore 0169

		[Register ("checkSms", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCheckSms_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void CheckSms (string p0, string p1)
		{
			// Two local references are created, one per string, and both are deleted in the
			// finally block.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("checkSms.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for logTempData.
		/// </summary>
		static Delegate cb_logTempData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogTempData_Ljava_lang_String_Handler ()
		{
			if (cb_logTempData_Ljava_lang_String_ == null)
				cb_logTempData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogTempData_Ljava_lang_String_);
			return cb_logTempData_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a managed string and calls the virtual LogTempData.
		/// </summary>
		static void n_LogTempData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogTempData (p0);
		}
#pragma warning restore 0169

		[Register ("logTempData", "(Ljava/lang/String;)V", "GetLogTempData_Ljava_lang_String_Handler")]
		public virtual unsafe void LogTempData (string p0)
		{
			// Creates a local reference for the string, which is deleted in the finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logTempData.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for resendOtp.
		/// </summary>
		static Delegate cb_resendOtp;
#pragma warning disable 0169
		static Delegate GetResendOtpHandler ()
		{
			if (cb_resendOtp == null)
				cb_resendOtp = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResendOtp);
			return cb_resendOtp;
		}

		/// <summary>
		/// Callback from Java into the managed ResendOtp.
		/// </summary>
		static void n_ResendOtp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResendOtp ();
		}
#pragma warning restore 0169

		[Register ("resendOtp", "()V", "GetResendOtpHandler")]
		public virtual unsafe void ResendOtp ()
		{
			// No arguments, so null is passed as the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resendOtp.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for reset.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Callback from Java into the managed Reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// Calls the Java reset method through the shared member cache.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for toggleButtons, whose parameter is a boxed java.lang.Boolean
		/// rather than a primitive boolean.
		/// </summary>
		static Delegate cb_toggleButtons_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetToggleButtons_Ljava_lang_Boolean_Handler ()
		{
			if (cb_toggleButtons_Ljava_lang_Boolean_ == null)
				cb_toggleButtons_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToggleButtons_Ljava_lang_Boolean_);
			return cb_toggleButtons_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the boxed Boolean handle as a Java.Lang.Boolean; a null handle from Java is passed
		/// on through GetObject.
		/// </summary>
		static void n_ToggleButtons_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.OtpHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ToggleButtons (p0);
		}
#pragma warning restore 0169

		[Register ("toggleButtons", "(Ljava/lang/Boolean;)V", "GetToggleButtons_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void ToggleButtons (global::Java.Lang.Boolean p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Boolean is sent as IntPtr.Zero, which is possible only because the Java
			// parameter is an object type.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("toggleButtons.(Ljava/lang/Boolean;)V", this, __args);
		}

		/// <summary>
		/// The single member cache shared by every method, callback and property in this class. It
		/// ties the Java class name to this managed type, and every InvokeVirtualVoidMethod and
		/// constructor call resolves its target through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/actions/OtpHelper", typeof (OtpHelper));
	}
}
