/*
 * Exposes an existing Java activity and its nested background task to C# through JNI, so managed
 * code can call into them and subclass them. Each bound Java method has three parts: a public or
 * protected virtual wrapper that calls the Java method, a static n_ entry point that Java calls,
 * and a Get…Handler factory that builds the delegate for that entry point. When Java calls in, the
 * entry point turns raw handles into managed wrappers and calls the virtual method, so a managed
 * override runs. All lookups go through the static _members table, which caches JNI method and
 * field IDs by their signature strings.
 */
using System;

using Android.Runtime;
using Android.OS;
using Android.Graphics;
using Android.Net.Http;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Interop;

namespace Com.Paytm.Pgsdk
{

	/// <summary>
	/// DoNotGenerateAcw=true tells the binding not to emit a Java wrapper class; the Java class
	/// named in the attribute already exists and is used as is.
	/// </summary>
	[Register ("com/paytm/pgsdk/PaytmPGActivity", DoNotGenerateAcw=true)]
	public class PaytmPGActivity : global::Android.App.Activity, global::Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListener
	{
		/// <summary>
		/// Each signature string passed to _members must exactly match the Java class's own member;
		/// a mismatch fails at run time, not at compile time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmPGActivity", typeof (PaytmPGActivity));

		/// <summary>
		/// These caches start as null and are filled the first time the matching handler factory is
		/// asked for its delegate.
		/// </summary>
		static Delegate cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_;
		static Delegate cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
		static Delegate cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;
		static Delegate cb_onRestore_Landroid_os_Bundle_;

		/// <summary>
		/// The getter and setter read and write the Java field directly, so every access crosses
		/// JNI and no value is cached on the managed side.
		/// </summary>
		[Register ("mAssistLayout")]
		public FrameLayout MAssistLayout {
			get {
				// The second half of the key, after the dot, is the JNI type descriptor of the
				// field and must match the Java field's declared type.
				var fieldRef = _members.InstanceFields.GetObjectValue ("mAssistLayout.Landroid/widget/FrameLayout;", this);
				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<FrameLayout> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local handle is needed only for the SetValue call, because the Java field
				// keeps its own reference to the object.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mAssistLayout.Landroid/widget/FrameLayout;", this, new JniObjectReference (nativeValue, JniObjectReferenceType.Invalid));
				} finally {
					// Runs in finally so the local reference is freed even if SetValue throws,
					// which keeps the JNI local reference table from filling up.
					JNIEnv.DeleteLocalRef (nativeValue);
				}
			}
		}

		[Register ("mProgress")]
		protected ProgressBar MProgress {
			get {
				var fieldRef = _members.InstanceFields.GetObjectValue ("mProgress.Landroid/widget/ProgressBar;", this);
				return global::Java.Lang.Object.GetObject<ProgressBar> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mProgress.Landroid/widget/ProgressBar;", this, new JniObjectReference (nativeValue, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (nativeValue);
				}
			}
		}

		/// <summary>
		/// class_ref and ThresholdClass return the same cached Java class handle that _members
		/// resolved from the registered name.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding covers, so it can tell this class apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer states whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		protected PaytmPGActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PaytmPGActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java object was already created and this managed
			// peer is only being attached to it, so creating a second Java instance must be
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Steps run in a fixed order: allocate the Java object, bind it to this wrapper with
			// SetHandle, then run the Java no-argument constructor. Binding first means any
			// callback during construction resolves to this instance.
			var instance = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Looked up by name through the third argument of the Register attribute on OnWcPageFinish
		/// when Java native methods are bound; the delegate is built once and reused.
		/// </summary>
		static Delegate GetOnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
		{
			if (cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ == null)
				cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_));
			return cb_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_;
		}

		/// <summary>
		/// The JNI arguments belong to the Java caller, so every conversion here uses DoNotTransfer
		/// and none of the handles are freed.
		/// </summary>
		static void n_OnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var activity = global::Java.Lang.Object.GetObject<PaytmPGActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass override of OnWcPageFinish receives the Java
			// callback.
			activity.OnWcPageFinish (view, url);
		}

		/// <summary>
		/// Calls the Java implementation of OnWcPageFinish; a managed override that calls base ends
		/// up here.
		/// </summary>
		[Register ("OnWcPageFinish", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		public virtual unsafe void OnWcPageFinish (WebView p0, string p1)
		{
			// The managed string is copied into a new Java string, whose local reference must be
			// freed in the finally block below.
			IntPtr nativeP1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// A null WebView is passed as a zero handle, which Java receives as null.
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (nativeP1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("OnWcPageFinish.(Landroid/webkit/WebView;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeP1);
			}
		}

		static Delegate GetOnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ == null)
				cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_));
			return cb_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
		}

		static void n_OnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var activity = global::Java.Lang.Object.GetObject<PaytmPGActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var favicon = global::Java.Lang.Object.GetObject<Bitmap> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The favicon is converted like the other arguments, so a null Bitmap from Java
			// reaches the override as null.
			activity.OnWcPageStart (view, url, favicon);
		}

		[Register ("OnWcPageStart", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetOnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void OnWcPageStart (WebView p0, string p1, Bitmap p2)
		{
			IntPtr nativeP1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (nativeP1);
				args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("OnWcPageStart.(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeP1);
			}
		}

		static Delegate GetOnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler ()
		{
			if (cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ == null)
				cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_));
			return cb_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;
		}

		static void n_OnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var activity = global::Java.Lang.Object.GetObject<PaytmPGActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			var handler = global::Java.Lang.Object.GetObject<SslErrorHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			var error = global::Java.Lang.Object.GetObject<SslError> (native_p2, JniHandleOwnership.DoNotTransfer);
			activity.OnWcSslError (view, handler, error);
		}

		/// <summary>
		/// Unlike the two page callbacks, no Java string is created here, so there is no local
		/// reference to release.
		/// </summary>
		[Register ("OnWcSslError", "(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", "GetOnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler")]
		public virtual unsafe void OnWcSslError (WebView p0, SslErrorHandler p1, SslError p2)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [3];
			args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("OnWcSslError.(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", this, args);
		}

		static Delegate GetOnRestore_Landroid_os_Bundle_Handler ()
		{
			if (cb_onRestore_Landroid_os_Bundle_ == null)
				cb_onRestore_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnRestore_Landroid_os_Bundle_));
			return cb_onRestore_Landroid_os_Bundle_;
		}

		static void n_OnRestore_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var activity = global::Java.Lang.Object.GetObject<PaytmPGActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var state = global::Java.Lang.Object.GetObject<Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			activity.OnRestore (state);
		}

		/// <summary>
		/// Bound to the lowercase Java method onRestore and kept protected, matching the access of
		/// the Java method.
		/// </summary>
		[Register ("onRestore", "(Landroid/os/Bundle;)V", "GetOnRestore_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void OnRestore (Bundle p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onRestore.(Landroid/os/Bundle;)V", this, args);
		}

		/// <summary>
		/// The $ in the registered name marks a Java inner class of the activity, and its _members
		/// table is separate from the outer class's table.
		/// </summary>
		[Register ("com/paytm/pgsdk/PaytmPGActivity$AuthenticatorTask", DoNotGenerateAcw=true)]
		public class AuthenticatorTask : AsyncTask
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmPGActivity$AuthenticatorTask", typeof (AuthenticatorTask));

			/// <summary>
			/// The two doInBackground caches stand for separate Java overloads, one taking Object[]
			/// and one taking String[], and each has its own handler and entry point.
			/// </summary>
			static Delegate cb_doInBackground_arrayLjava_lang_Object_;
			static Delegate cb_doInBackground_arrayLjava_lang_String_;
			static Delegate cb_onPostExecute_Ljava_lang_String_;

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This class has only this handle-wrapping constructor, so managed code cannot create
			/// a new Java instance of it directly.
			/// </summary>
			protected AuthenticatorTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
			{
				if (cb_doInBackground_arrayLjava_lang_Object_ == null)
					cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_DoInBackground_arrayLjava_lang_Object_));
				return cb_doInBackground_arrayLjava_lang_Object_;
			}

			static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var task = global::Java.Lang.Object.GetObject<AuthenticatorTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray returns a managed copy of the Java array, so changes made to it do not
				// reach Java until it is copied back.
				var values = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				// The result is turned into a local reference that goes back to the Java caller,
				// which then owns it.
				IntPtr result = JNIEnv.ToLocalJniHandle (task.DoInBackground (values));
				// Copies any changes the managed override made to array elements back into the
				// caller's Java array; this is skipped when Java passed no array.
				if (values != null)
					JNIEnv.CopyArray<global::Java.Lang.Object> (values, native_p0);
				return result;
			}

			/// <summary>
			/// Overrides the untyped AsyncTask signature and calls the Java Object[] overload of
			/// doInBackground.
			/// </summary>
			[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
			protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] p0)
			{
				// The managed array is copied into a new Java array for the call and copied back
				// afterwards.
				IntPtr nativeP0 = JNIEnv.NewArray<global::Java.Lang.Object> (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (nativeP0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("doInBackground.([Ljava/lang/Object;)Ljava/lang/Object;", this, args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back and the release only run for a non-null array, so changes made
					// by Java code to the elements appear in the caller's p0.
					if (p0 != null) {
						JNIEnv.CopyArray<global::Java.Lang.Object> (nativeP0, p0);
						JNIEnv.DeleteLocalRef (nativeP0);
					}
				}
			}

			static Delegate GetDoInBackground_arrayLjava_lang_String_Handler ()
			{
				if (cb_doInBackground_arrayLjava_lang_String_ == null)
					cb_doInBackground_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_DoInBackground_arrayLjava_lang_String_));
				return cb_doInBackground_arrayLjava_lang_String_;
			}

			static IntPtr n_DoInBackground_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var task = global::Java.Lang.Object.GetObject<AuthenticatorTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var values = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
				// NewString turns the managed result into a new local reference that is returned
				// to the Java caller.
				IntPtr result = JNIEnv.NewString (task.DoInBackground (values));
				if (values != null)
					JNIEnv.CopyArray (values, native_p0);
				return result;
			}

			/// <summary>
			/// Calls the Java String[] overload; its array handling mirrors the Object[] overload
			/// above.
			/// </summary>
			[Register ("doInBackground", "([Ljava/lang/String;)Ljava/lang/String;", "GetDoInBackground_arrayLjava_lang_String_Handler")]
			protected virtual unsafe string DoInBackground (params string[] p0)
			{
				IntPtr nativeP0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (nativeP0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("doInBackground.([Ljava/lang/String;)Ljava/lang/String;", this, args);
					// TransferLocalRef converts the returned Java string to a managed string and
					// frees the local reference in the same call.
					return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (nativeP0, p0);
						JNIEnv.DeleteLocalRef (nativeP0);
					}
				}
			}

			static Delegate GetOnPostExecute_Ljava_lang_String_Handler ()
			{
				if (cb_onPostExecute_Ljava_lang_String_ == null)
					cb_onPostExecute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnPostExecute_Ljava_lang_String_));
				return cb_onPostExecute_Ljava_lang_String_;
			}

			/// <summary>
			/// Called by Java with the result of background work; the string handle belongs to Java
			/// and is only read here.
			/// </summary>
			static void n_OnPostExecute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var task = global::Java.Lang.Object.GetObject<AuthenticatorTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string result = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				task.OnPostExecute (result);
			}

			/// <summary>
			/// Calls the Java onPostExecute; the temporary Java string made from p0 is released in
			/// finally whether the call succeeds or throws.
			/// </summary>
			[Register ("onPostExecute", "(Ljava/lang/String;)V", "GetOnPostExecute_Ljava_lang_String_Handler")]
			protected virtual unsafe void OnPostExecute (string p0)
			{
				IntPtr nativeP0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (nativeP0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onPostExecute.(Ljava/lang/String;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef (nativeP0);
				}
			}
		}
	}
}
