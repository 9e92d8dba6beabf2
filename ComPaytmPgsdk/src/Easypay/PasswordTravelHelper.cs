/*
 * Drives a Java helper that is built from an activity, a web view, a travel browser fragment, a
 * string map and a string. Its methods take either no argument or one string. Each managed method
 * converts its argument to a Java local reference, calls the Java method through the shared
 * _members table and then releases the reference in a finally block. Java calls into a managed
 * subclass enter through a static n_ method, which converts the string and calls the virtual
 * method. Beyond the Java handle and the delegate caches, nothing is stored on the managed side.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.Webkit;
using Com.Paytm.Pgsdk.Easypay;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='PasswordTravelHelper']"
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/PasswordTravelHelper", DoNotGenerateAcw=true)]
	public partial class PasswordTravelHelper : global::Java.Lang.Object {
		/// <summary>
		/// Global handle of the Java class, owned by _members; do not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Names the bound Java class and managed type, so the runtime can call Java non-virtually
		/// when this is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance it already holds; no Java constructor runs.
		/// </summary>
		protected PasswordTravelHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='PasswordTravelHelper']/constructor[@name='PasswordTravelHelper' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.webkit.WebView'] and parameter[3][@type='com.paytm.pgsdk.view.EasypayTravelBrowserFragment'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/view/EasypayTravelBrowserFragment;Ljava/util/Map;Ljava/lang/String;)V", "")]
		public unsafe PasswordTravelHelper (global::Android.App.Activity p0, global::Android.Webkit.WebView p1, global::Com.Paytm.Pgsdk.View.EasypayTravelBrowserFragment p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is set when Java constructed the object and is activating this peer;
			// returning early skips a duplicate Java object and the argument conversions below.
			if (Handle != IntPtr.Zero)
				return;

			// Converted to a Java map local reference that this constructor owns and releases in
			// the finally block.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			// Creates a Java string local reference from p4, released in the same finally block.
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			// The try covers construction, so both local references are freed even if the Java
			// constructor throws, which keeps the thread's local reference table from filling.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null activity, web view or fragment is sent as a Java null; whether the Java
				// constructor accepts it is decided in Java.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// Allocates using the runtime type, so a managed subclass gets its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/view/EasypayTravelBrowserFragment;Ljava/util/Map;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// Binding the handle before FinishCreateInstance lets callbacks made by the Java
				// constructor reach this managed instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/view/EasypayTravelBrowserFragment;Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				// Released after construction; the Java object keeps ordinary references to
				// whatever it stored, so these locals are no longer needed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Lazily built delegate for the Java activate callback, created on the first request from
		/// the runtime and reused afterwards.
		/// </summary>
		static Delegate cb_activate_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Activate; the runtime calls it when registering
		/// native methods for a managed subclass, which links Java activate to
		/// n_Activate_Ljava_lang_String_.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601:", Justification = "Required to avoid NotSupportedException in Release mode")]
		static Delegate GetActivate_Ljava_lang_String_Handler ()
		{
			if (cb_activate_Ljava_lang_String_ == null)
				cb_activate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Activate_Ljava_lang_String_);
			return cb_activate_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java calls for activate on a managed subclass; it looks up the existing
		/// managed peer for the Java object and forwards the converted string.
		/// </summary>
		static void n_Activate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed string from the Java one without taking ownership of the reference,
			// which stays with the calling Java frame.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Activate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='PasswordTravelHelper']/method[@name='activate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("activate", "(Ljava/lang/String;)V", "GetActivate_Ljava_lang_String_Handler")]
		public virtual unsafe void Activate (string p0)
		{
			// New local Java string for the argument; the finally block deletes it whether or not
			// the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key joins the Java name with its signature, which takes one string and
				// returns void.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("activate.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for logTempData, built once.
		/// </summary>
		static Delegate cb_logTempData_Ljava_lang_String_;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601:", Justification = "Required to avoid NotSupportedException in Release mode")]
		static Delegate GetLogTempData_Ljava_lang_String_Handler ()
		{
			if (cb_logTempData_Ljava_lang_String_ == null)
				cb_logTempData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogTempData_Ljava_lang_String_);
			return cb_logTempData_Ljava_lang_String_;
		}

		static void n_LogTempData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogTempData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='PasswordTravelHelper']/method[@name='logTempData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("logTempData", "(Ljava/lang/String;)V", "GetLogTempData_Ljava_lang_String_Handler")]
		public virtual unsafe void LogTempData (string p0)
		{
			// Same conversion and release pattern as Activate: one local string per call, deleted
			// in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logTempData.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for populatePassword, filled on first request.
		/// </summary>
		static Delegate cb_populatePassword_Ljava_lang_String_;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601:", Justification = "Required to avoid NotSupportedException in Release mode")]
		static Delegate GetPopulatePassword_Ljava_lang_String_Handler ()
		{
			if (cb_populatePassword_Ljava_lang_String_ == null)
				cb_populatePassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PopulatePassword_Ljava_lang_String_);
			return cb_populatePassword_Ljava_lang_String_;
		}

		static void n_PopulatePassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual PopulatePassword, so a managed subclass override receives
			// the string that Java passed.
			__this.PopulatePassword (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='PasswordTravelHelper']/method[@name='populatePassword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("populatePassword", "(Ljava/lang/String;)V", "GetPopulatePassword_Ljava_lang_String_Handler")]
		public virtual unsafe void PopulatePassword (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("populatePassword.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the parameterless reset callback; such callbacks use Action&lt;IntPtr,
		/// IntPtr&gt;, which carries only the JNI environment and the Java object.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='PasswordTravelHelper']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// No arguments, so null is passed in place of an argument block and there is no local
			// reference to free.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

		static Delegate cb_setPassword;
#pragma warning disable 0169
		static Delegate GetSetPasswordHandler ()
		{
			if (cb_setPassword == null)
				cb_setPassword = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetPassword);
			return cb_setPassword;
		}

		/// <summary>
		/// Java-to-managed entry for setPassword; there are no arguments to convert.
		/// </summary>
		static void n_SetPassword (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPassword ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='PasswordTravelHelper']/method[@name='setPassword' and count(parameter)=0]"
		[Register ("setPassword", "()V", "GetSetPasswordHandler")]
		public virtual unsafe void SetPassword ()
		{
			// Parameterless like Reset, so nothing is converted or released.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setPassword.()V", this, null);
		}

		static Delegate cb_togglePassword;
#pragma warning disable 0169
		static Delegate GetTogglePasswordHandler ()
		{
			if (cb_togglePassword == null)
				cb_togglePassword = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TogglePassword);
			return cb_togglePassword;
		}

		static void n_TogglePassword (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TogglePassword ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='PasswordTravelHelper']/method[@name='togglePassword' and count(parameter)=0]"
		[Register ("togglePassword", "()V", "GetTogglePasswordHandler")]
		public virtual unsafe void TogglePassword ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("togglePassword.()V", this, null);
		}

		static Delegate cb_unregisterEvent;
#pragma warning disable 0169
		static Delegate GetUnregisterEventHandler ()
		{
			if (cb_unregisterEvent == null)
				cb_unregisterEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterEvent);
			return cb_unregisterEvent;
		}

		static void n_UnregisterEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.PasswordTravelHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterEvent ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='PasswordTravelHelper']/method[@name='unregisterEvent' and count(parameter)=0]"
		[Register ("unregisterEvent", "()V", "GetUnregisterEventHandler")]
		public virtual unsafe void UnregisterEvent ()
		{
			// Forwards to Java unregisterEvent with no arguments, following the same pattern as
			// Reset.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unregisterEvent.()V", this, null);
		}

		/// <summary>
		/// Member table keyed by the Java class name; the calls above look up their method IDs
		/// through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/PasswordTravelHelper", typeof (PasswordTravelHelper));
	}
}
