/*
 * Wraps a Java class as a managed peer, so .NET code can construct it and call its methods through
 * JNI, and Java code can call back into managed overrides. Each public method packs its arguments
 * into a stack-allocated JniArgumentValue array. It turns strings into temporary Java local
 * references and deletes them in a finally block, then dispatches by method name and JNI signature
 * through the shared static _members table. In the other direction, each Get...Handler method
 * builds a delegate to a static n_ method on first request and caches it. That n_ method turns raw
 * handles back into the managed peer and its arguments, then calls the matching virtual method.
 * IsNbWatcherInjected reads and writes a boolean field directly on the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Paytm.Pgsdk.Easypay.Actions {
	/// <summary>
	/// DoNotGenerateAcw=true tells the build that this type is bound to an existing Java class, so
	/// no Android callable wrapper is produced for NetBankingHelper itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/actions/NetBankingHelper", DoNotGenerateAcw=true)]
	public class NetBankingHelper : global::Java.Lang.Object, global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='NetBankingHelper']/field[@name='isNbWatcherInjected']"
		[Register ("isNbWatcherInjected")]
		public bool IsNbWatcherInjected {
			get {
				// The key is the Java field name plus its JNI type descriptor Z, which means
				// boolean; the getter and setter must use the same key to reach the same field.
				const string __id = "isNbWatcherInjected.Z";
				// Reads the value straight from the Java instance each time, so changes made on
				// the Java side are visible without any caching.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "isNbWatcherInjected.Z";
				// Writes through to the Java field immediately; there is no managed copy to keep
				// in sync.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Exposes the JNI class handle that _members resolved for the Java class name registered
		/// on this type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared static member table; every field access and method call in this class
		/// goes through it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this class with the instance's actual class to decide whether to
		/// call the Java method virtually or directly. A managed subclass override is reached only
		/// on the virtual path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the incoming reference.
		/// </summary>
		protected NetBankingHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;Lcom/paytm/pgsdk/easypay/clients/EasypayWebViewClient;)V", "")]
		public unsafe NetBankingHelper (global::Android.App.Activity p0, global::Android.Webkit.WebView p1, global::Com.Paytm.Pgsdk.Easypay.Actions.EasypayBrowserFragment p2, global::System.Collections.Generic.IDictionary<string, string>? p3, global::Com.Paytm.Pgsdk.Easypay.Clients.EasypayWebViewClient p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached, for example when Java
			// created the object first. Creating a second instance here would orphan the first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The map becomes a Java local reference that must outlive the constructor call, so it
			// is released only in the finally block below.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Any null argument is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// Passing the runtime type means a managed subclass gets its own Java wrapper
				// class instantiated, rather than the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;Lcom/paytm/pgsdk/easypay/clients/EasypayWebViewClient;)V", ((object) this).GetType (), __args);
				// The handle must be bound before FinishCreateInstance runs the Java constructor.
				// Otherwise any callback from that constructor could not find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;Lcom/paytm/pgsdk/easypay/clients/EasypayWebViewClient;)V", this, __args);
			} finally {
				// The local reference is deleted only when a map was supplied; with a null p3
				// nothing is released.
				if (p3 != null) {
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Holds the delegate once it is built, so later handler requests reuse it instead of
		/// wrapping n_OnWcPageFinish again.
		/// </summary>
		static Delegate? cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnWcPageFinish names this method, so the runtime calls it when
		/// binding the Java native method to managed code.
		/// </summary>
		static Delegate GetOnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
		{
			if (cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ == null)
				cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_);
			return cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls OnWcPageFinish. The handles are borrowed, so DoNotTransfer
		/// keeps them from being released here.
		/// </summary>
		static void n_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.NetBankingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method means a managed override in a subclass receives the Java
			// call.
			__this.OnWcPageFinish (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_activate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetActivate_Ljava_lang_String_Handler ()
		{
			if (cb_activate_Ljava_lang_String_ == null)
				cb_activate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Activate_Ljava_lang_String_);
			return cb_activate_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java call to activate; a null Java string arrives as a null p0.
		/// </summary>
		static void n_Activate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.NetBankingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Activate (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_logTempData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogTempData_Ljava_lang_String_Handler ()
		{
			if (cb_logTempData_Ljava_lang_String_ == null)
				cb_logTempData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogTempData_Ljava_lang_String_);
			return cb_logTempData_Ljava_lang_String_;
		}

		/// <summary>
		/// Same borrowing pattern as the other n_ methods. The managed LogTempData receives the
		/// string converted from the Java reference.
		/// </summary>
		static void n_LogTempData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.NetBankingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogTempData (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetOnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ == null)
				cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_);
			return cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Three arguments plus the environment and instance handles give the five-IntPtr delegate
		/// shape used by its handler.
		/// </summary>
		static void n_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.NetBankingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Bitmap argument is wrapped the same way as the WebView, without taking ownership
			// of its reference.
			var p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnWcPageStart (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate? cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;
#pragma warning disable 0169
		static Delegate GetOnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler ()
		{
			if (cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ == null)
				cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_);
			return cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;
		}

		/// <summary>
		/// Wraps the SslErrorHandler and SslError handles so a managed override of OnWcSslError can
		/// work with them as normal objects.
		/// </summary>
		static void n_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.NetBankingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Webkit.SslErrorHandler> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Android.Net.Http.SslError> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnWcSslError (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Parameterless Java methods such as reset only need the environment and instance handles,
		/// hence the two-IntPtr delegate type.
		/// </summary>
		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Resolves the peer and calls the virtual Reset, so an override can run in place of the
		/// Java body.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.NetBankingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		static Delegate? cb_setPassword;
#pragma warning disable 0169
		static Delegate GetSetPasswordHandler ()
		{
			if (cb_setPassword == null)
				cb_setPassword = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetPassword);
			return cb_setPassword;
		}

		/// <summary>
		/// Same shape as n_Reset; no arguments to convert.
		/// </summary>
		static void n_SetPassword (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.NetBankingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPassword ();
		}
#pragma warning restore 0169

		static Delegate? cb_unregisterEvent;
#pragma warning disable 0169
		static Delegate GetUnregisterEventHandler ()
		{
			if (cb_unregisterEvent == null)
				cb_unregisterEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterEvent);
			return cb_unregisterEvent;
		}

		/// <summary>
		/// Same shape as n_Reset; routes a Java unregisterEvent call to the managed virtual method.
		/// </summary>
		static void n_UnregisterEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.NetBankingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterEvent ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='NetBankingHelper']/method[@name='OnWcPageFinish' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String']]"
		[Register ("OnWcPageFinish", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		public virtual unsafe void OnWcPageFinish (global::Android.Webkit.WebView p0, string? p1)
		{
			// Creates a Java string local reference that the finally block deletes, even if the
			// Java method throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The lookup key is the Java method name, a dot, and its JNI signature; both must
				// match the Java declaration exactly for the method to be found.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("OnWcPageFinish.(Landroid/webkit/WebView;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='NetBankingHelper']/method[@name='OnWcPageStart' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.graphics.Bitmap']]"
		[Register ("OnWcPageStart", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetOnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void OnWcPageStart (global::Android.Webkit.WebView p0, string? p1, global::Android.Graphics.Bitmap p2)
		{
			// The string is the only argument that needs cleanup. The WebView and Bitmap are
			// passed by their existing handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("OnWcPageStart.(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='NetBankingHelper']/method[@name='OnWcSslError' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='android.webkit.SslErrorHandler'] and parameter[3][@type='android.net.http.SslError']]"
		[Register ("OnWcSslError", "(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", "GetOnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler")]
		public virtual unsafe void OnWcSslError (global::Android.Webkit.WebView p0, global::Android.Webkit.SslErrorHandler p1, global::Android.Net.Http.SslError p2)
		{
			// All three arguments are already Java objects, so no temporary references are created
			// and no finally block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("OnWcSslError.(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='NetBankingHelper']/method[@name='activate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("activate", "(Ljava/lang/String;)V", "GetActivate_Ljava_lang_String_Handler")]
		public virtual unsafe void Activate (string? p0)
		{
			// The string is converted to a temporary Java reference for the duration of the
			// activate call, then released.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("activate.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='NetBankingHelper']/method[@name='logTempData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("logTempData", "(Ljava/lang/String;)V", "GetLogTempData_Ljava_lang_String_Handler")]
		public virtual unsafe void LogTempData (string? p0)
		{
			// Same conversion and cleanup as Activate, targeting logTempData instead.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logTempData.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// A null argument pointer is passed because the JNI signature ()V takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

		[Register ("setPassword", "()V", "GetSetPasswordHandler")]
		public virtual unsafe void SetPassword ()
		{
			// Same no-argument dispatch as Reset, keyed on setPassword.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setPassword.()V", this, null);
		}

		[Register ("unregisterEvent", "()V", "GetUnregisterEventHandler")]
		public virtual unsafe void UnregisterEvent ()
		{
			// Same no-argument dispatch, keyed on unregisterEvent.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unregisterEvent.()V", this, null);
		}

		/// <summary>
		/// Built once per type; the class name and managed type here let every member lookup in
		/// this class find the Java class and its fields and methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/actions/NetBankingHelper", typeof (NetBankingHelper));
	}
}
