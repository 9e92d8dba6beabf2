/*
 * Wraps three Java helper classes as managed peers and declares four Java callback interfaces for
 * transaction, cancellation, refund and status-query results. Each wrapper class keeps one static
 * JniPeerMembers that names its Java class, and every call goes through it. In the managed-to-Java
 * direction, a public constructor creates the Java object and attaches its handle, and each public
 * virtual method turns its arguments into JNI local references, calls the Java method by name and
 * signature, then deletes those references. In the Java-to-managed direction, the handler named in
 * each method's Register attribute lazily builds a delegate over a static n_ method. That method
 * maps the Java receiver and string argument to managed values and makes a virtual call, so a
 * managed subclass's override runs when Java calls the method. The interfaces only declare
 * methods; their Register attributes name an invoker type and a handler for each method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Paytm.Pgsdk.Easypay.Actions;
using Android.App;
using Android.Webkit;
using Java.Interop;
using Java.Lang;

namespace Com.Paytm.Pgsdk.Easypay.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='PasswordHelper']"
	[Register ("com/paytm/pgsdk/easypay/actions/PasswordHelper", DoNotGenerateAcw = true)]
	public class PasswordHelper : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared JNI metadata for this class, keyed by the Java class name. The constructor and
		/// every instance call look up methods through it. The typeof argument ties the Java class
		/// to this managed type, so GetObject can build a PasswordHelper peer for a Java instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/actions/PasswordHelper", typeof (PasswordHelper));

		/// <summary>
		/// Handle of the Java class reference held by the peer type; it is read on each access
		/// rather than stored here.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns this class's own members so the base Object resolves calls against this Java
		/// class and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base Object which Java class this binding stands for; it is compared with the
		/// instance's real class when deciding how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, used in the same comparison to tell this binding
		/// apart from a managed subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when
		/// GetObject in an n_ method finds no peer. The transfer value says whether the peer takes
		/// over the given reference.
		/// </summary>
		protected PasswordHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='PasswordHelper']/constructor[@name='PasswordHelper' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.webkit.WebView'] and parameter[3][@type='com.paytm.pgsdk.easypay.actions.EasypayBrowserFragment'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;Ljava/lang/String;)V", "")]
		public unsafe PasswordHelper (Android.App.Activity p0, Android.Webkit.WebView p1, global::Com.Paytm.Pgsdk.Easypay.Actions.EasypayBrowserFragment p2, global::System.Collections.Generic.IDictionary<string, string> p3, string p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this peer, so
			// creating another would leave two Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// Both handles are local references created here, so the finally block must release
			// them whatever happens in the call.
			IntPtr ptr_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3), ptr_p4 = JNIEnv.NewString (p4);
			try {
				// One slot per Java constructor parameter. The order must match the signature
				// string: Activity, WebView, fragment, Map, String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null managed argument becomes a zero handle, which Java receives as null. The
				// cast reads Handle from the Java.Lang.Object base.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (ptr_p3);
				__args [4] = new JniArgumentValue (ptr_p4);
				// Passing GetType() lets a managed subclass be created as its own Java class
				// rather than as the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;Ljava/lang/String;)V", GetType (), __args);
				// TransferLocalRef makes the peer take over the new local reference, so the handle
				// stays usable after this native frame ends.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same signature and arguments as
				// StartCreateInstance; the two calls must agree, or a different Java constructor
				// would be looked up.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				// The map and string references are needed only for the duration of the
				// constructor call. They are released here even if the Java constructor throws.
				JNIEnv.DeleteLocalRef (ptr_p3);
				JNIEnv.DeleteLocalRef (ptr_p4);
			}
		}

		/// <summary>
		/// Cached callback delegate for activate(String); null until the runtime first asks for it.
		/// </summary>
		static global::System.Delegate cb_activate_Ljava_lang_String_;
		/// <summary>
		/// Named in the Register attribute of Activate. The runtime calls it when binding the Java
		/// native method for a managed subclass that overrides Activate.
		/// </summary>
		static global::System.Delegate GetActivate_Ljava_lang_String_Handler ()
		{
			// Builds the delegate once. JNINativeWrapper wraps n_Activate so an exception thrown
			// in managed code is handled by the runtime instead of unwinding into the Java frame.
			if (cb_activate_Ljava_lang_String_ == null)
				cb_activate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Activate_Ljava_lang_String_);
			return cb_activate_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: the JNI environment, a reference to the Java receiver, and the
		/// String argument.
		/// </summary>
		static void n_Activate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer for the Java object, or creates one through the protected
			// handle constructor. DoNotTransfer is used because the reference belongs to the
			// calling Java frame.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.PasswordHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java string into a managed string; a zero handle gives null.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override runs rather than this binding's forwarding body.
			__this.Activate (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='PasswordHelper']/method[@name='activate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("activate", "(Ljava/lang/String;)V", "GetActivate_Ljava_lang_String_Handler")]
		public virtual unsafe void Activate (string p0)
		{
			// Local reference to a Java string made from p0; it lives only until the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key is the Java name plus the JNI signature. For example,
				// "activate.(Ljava/lang/String;)V" means one String parameter and a void return,
				// which selects this overload rather than any other activate.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("activate.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Released even if the Java method throws, so repeated calls do not use up the
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for logTempData(String); it is created lazily by the handler
		/// below.
		/// </summary>
		static global::System.Delegate cb_logTempData_Ljava_lang_String_;
		/// <summary>
		/// Handler named in LogTempData's Register attribute; it returns the same delegate on every
		/// call after the first.
		/// </summary>
		static global::System.Delegate GetLogTempData_Ljava_lang_String_Handler ()
		{
			if (cb_logTempData_Ljava_lang_String_ == null)
				cb_logTempData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogTempData_Ljava_lang_String_);
			return cb_logTempData_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for logTempData; it maps the receiver and the string, then calls
		/// the virtual method.
		/// </summary>
		static void n_LogTempData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The peer lookup uses DoNotTransfer because the receiver reference belongs to the
			// Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.PasswordHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to LogTempData, or to a subclass override of it.
			__this.LogTempData (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='PasswordHelper']/method[@name='logTempData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("logTempData", "(Ljava/lang/String;)V", "GetLogTempData_Ljava_lang_String_Handler")]
		public virtual unsafe void LogTempData (string p0)
		{
			// The Java string for the single argument; it is deleted in finally after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature "(Ljava/lang/String;)V": one String in, nothing returned.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logTempData.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the argument's local reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument reset callback.
		/// </summary>
		static global::System.Delegate cb_reset;
		/// <summary>
		/// Handler named in Reset's Register attribute; it creates the delegate on first use.
		/// </summary>
		static global::System.Delegate GetResetHandler ()
		{
			// The delegate type has two IntPtr parameters, the environment and the receiver,
			// because reset takes no Java arguments.
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Java-to-managed entry for reset; there are no arguments to convert.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves or creates the managed peer for the receiver without taking over its
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.PasswordHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='PasswordHelper']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// No arguments, so null is passed instead of an argument array; "()V" means no
			// parameters and a void return.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the setPassword callback; it starts null.
		/// </summary>
		static global::System.Delegate cb_setPassword;
		/// <summary>
		/// Handler named in SetPassword's Register attribute; it builds the delegate at most once
		/// per type load.
		/// </summary>
		static global::System.Delegate GetSetPasswordHandler ()
		{
			if (cb_setPassword == null)
				cb_setPassword = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetPassword);
			return cb_setPassword;
		}

		/// <summary>
		/// Java-to-managed entry for setPassword; it only needs the receiver.
		/// </summary>
		static void n_SetPassword (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup for the receiver; the reference stays owned by Java.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.PasswordHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPassword ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='PasswordHelper']/method[@name='setPassword' and count(parameter)=0]"
		[Register ("setPassword", "()V", "GetSetPasswordHandler")]
		public virtual unsafe void SetPassword ()
		{
			// Calls Java setPassword() on this instance with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setPassword.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the togglePassword callback.
		/// </summary>
		static global::System.Delegate cb_togglePassword;
		/// <summary>
		/// Handler named in TogglePassword's Register attribute; it is lazily initialised like the
		/// others.
		/// </summary>
		static global::System.Delegate GetTogglePasswordHandler ()
		{
			if (cb_togglePassword == null)
				cb_togglePassword = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TogglePassword);
			return cb_togglePassword;
		}

		/// <summary>
		/// Java-to-managed entry for togglePassword.
		/// </summary>
		static void n_TogglePassword (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java receiver to its managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.PasswordHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TogglePassword ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='PasswordHelper']/method[@name='togglePassword' and count(parameter)=0]"
		[Register ("togglePassword", "()V", "GetTogglePasswordHandler")]
		public virtual unsafe void TogglePassword ()
		{
			// Calls Java togglePassword(); the signature "()V" takes no arguments and returns
			// nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("togglePassword.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the unregisterEvent callback.
		/// </summary>
		static global::System.Delegate cb_unregisterEvent;
		/// <summary>
		/// Handler named in UnregisterEvent's Register attribute.
		/// </summary>
		static global::System.Delegate GetUnregisterEventHandler ()
		{
			if (cb_unregisterEvent == null)
				cb_unregisterEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterEvent);
			return cb_unregisterEvent;
		}

		/// <summary>
		/// Java-to-managed entry for unregisterEvent.
		/// </summary>
		static void n_UnregisterEvent (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without owning the reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.PasswordHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterEvent ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='PasswordHelper']/method[@name='unregisterEvent' and count(parameter)=0]"
		[Register ("unregisterEvent", "()V", "GetUnregisterEventHandler")]
		public virtual unsafe void UnregisterEvent ()
		{
			// Calls Java unregisterEvent() on this instance with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unregisterEvent.()V", this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='ProceedHelper']"
	[Register ("com/paytm/pgsdk/easypay/actions/ProceedHelper", DoNotGenerateAcw = true)]
	public class ProceedHelper : global::Java.Lang.Object
	{
		/// <summary>
		/// Separate metadata for ProceedHelper. Each binding class needs its own, because method
		/// lookups are resolved against the Java class named here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/actions/ProceedHelper", typeof (ProceedHelper));

		/// <summary>
		/// Handle of the ProceedHelper Java class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns ProceedHelper's members so calls resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class used by the base Object when choosing how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass for the same check.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ProceedHelper, for example one reached through a Java callback.
		/// </summary>
		protected ProceedHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='ProceedHelper']/constructor[@name='ProceedHelper' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.webkit.WebView'] and parameter[3][@type='com.paytm.pgsdk.easypay.actions.EasypayBrowserFragment'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register (".ctor", "(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;)V", "")]
		public unsafe ProceedHelper (Android.App.Activity p0, Android.Webkit.WebView p1, global::Com.Paytm.Pgsdk.Easypay.Actions.EasypayBrowserFragment p2, global::System.Collections.Generic.IDictionary<string, string> p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Only the map needs a local reference here; the other three arguments reuse existing
			// object handles.
			IntPtr ptr_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			try {
				// Four slots, in the same order as the constructor signature: Activity, WebView,
				// fragment, Map.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument is sent to Java as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (ptr_p3);
				// Starts creation of the Java object for the runtime type, so a managed subclass
				// gets its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;)V", GetType (), __args);
				// The peer takes over the new reference so it outlives this call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must use the same signature and arguments as the Start call.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;)V", this, __args);
			} finally {
				// Releases the map reference after the constructor call, including when it throws.
				JNIEnv.DeleteLocalRef (ptr_p3);
			}
		}

		/// <summary>
		/// Cached delegate for ProceedHelper's no-argument activate.
		/// </summary>
		static global::System.Delegate cb_activate;
		/// <summary>
		/// Handler named in Activate's Register attribute; it creates the delegate once.
		/// </summary>
		static global::System.Delegate GetActivateHandler ()
		{
			if (cb_activate == null)
				cb_activate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Activate);
			return cb_activate;
		}

		/// <summary>
		/// Java-to-managed entry for activate; there is no argument to convert.
		/// </summary>
		static void n_Activate (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java receiver to its ProceedHelper peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.ProceedHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Activate ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='ProceedHelper']/method[@name='activate' and count(parameter)=0]"
		[Register ("activate", "()V", "GetActivateHandler")]
		public virtual unsafe void Activate ()
		{
			// "activate.()V" selects the no-argument activate, unlike PasswordHelper's String
			// overload.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("activate.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the proceed callback.
		/// </summary>
		static global::System.Delegate cb_proceed;
		/// <summary>
		/// Handler named in Proceed's Register attribute.
		/// </summary>
		static global::System.Delegate GetProceedHandler ()
		{
			if (cb_proceed == null)
				cb_proceed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Proceed);
			return cb_proceed;
		}

		/// <summary>
		/// Java-to-managed entry for proceed.
		/// </summary>
		static void n_Proceed (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without owning the reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.ProceedHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Proceed ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='ProceedHelper']/method[@name='proceed' and count(parameter)=0]"
		[Register ("proceed", "()V", "GetProceedHandler")]
		public virtual unsafe void Proceed ()
		{
			// Calls Java proceed() on this instance with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("proceed.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for ProceedHelper's reset callback; it is separate from PasswordHelper's
		/// field of the same name.
		/// </summary>
		static global::System.Delegate cb_reset;
		/// <summary>
		/// Handler named in Reset's Register attribute.
		/// </summary>
		static global::System.Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Java-to-managed entry for reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the receiver to its ProceedHelper peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.ProceedHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='ProceedHelper']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// Calls Java reset() on this instance.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='RadioHelper']"
	[Register ("com/paytm/pgsdk/easypay/actions/RadioHelper", DoNotGenerateAcw = true)]
	public class RadioHelper : global::Java.Lang.Object
	{
		/// <summary>
		/// Metadata for the RadioHelper Java class; all of this class's lookups go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/actions/RadioHelper", typeof (RadioHelper));

		/// <summary>
		/// Handle of the RadioHelper Java class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns RadioHelper's members so calls resolve against this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class reported to the base Object for the dispatch check.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type reported alongside ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java RadioHelper instance.
		/// </summary>
		protected RadioHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='RadioHelper']/constructor[@name='RadioHelper' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.webkit.WebView'] and parameter[3][@type='com.paytm.pgsdk.easypay.actions.EasypayBrowserFragment'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register (".ctor", "(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;)V", "")]
		public unsafe RadioHelper (Android.App.Activity p0, Android.Webkit.WebView p1, global::Com.Paytm.Pgsdk.Easypay.Actions.EasypayBrowserFragment p2, global::System.Collections.Generic.IDictionary<string, string> p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Avoids creating a second Java object when one is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference for the map argument, released in finally.
			IntPtr ptr_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			try {
				// Four arguments, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument becomes a zero handle, that is, a Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (ptr_p3);
				// Creates the Java object for the runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;)V", GetType (), __args);
				// Takes over the new reference for the life of the peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction; the signature must match the Start call.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;)V", this, __args);
			} finally {
				// Frees the map reference on every path.
				JNIEnv.DeleteLocalRef (ptr_p3);
			}
		}

		/// <summary>
		/// Cached delegate for RadioHelper's activate callback.
		/// </summary>
		static global::System.Delegate cb_activate;
		/// <summary>
		/// Handler named in Activate's Register attribute.
		/// </summary>
		static global::System.Delegate GetActivateHandler ()
		{
			if (cb_activate == null)
				cb_activate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Activate);
			return cb_activate;
		}

		/// <summary>
		/// Java-to-managed entry for activate.
		/// </summary>
		static void n_Activate (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the receiver to its RadioHelper peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.RadioHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Activate ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='RadioHelper']/method[@name='activate' and count(parameter)=0]"
		[Register ("activate", "()V", "GetActivateHandler")]
		public virtual unsafe void Activate ()
		{
			// Calls Java activate() with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("activate.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for RadioHelper's reset callback.
		/// </summary>
		static global::System.Delegate cb_reset;
		/// <summary>
		/// Handler named in Reset's Register attribute.
		/// </summary>
		static global::System.Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Java-to-managed entry for reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer without owning the reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.RadioHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='RadioHelper']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// Calls Java reset() on this instance.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for selectOption(String); it is null until first requested.
		/// </summary>
		static global::System.Delegate cb_selectOption_Ljava_lang_String_;
		/// <summary>
		/// Handler named in SelectOption's Register attribute; it uses a three-IntPtr delegate
		/// because of the String argument.
		/// </summary>
		static global::System.Delegate GetSelectOption_Ljava_lang_String_Handler ()
		{
			if (cb_selectOption_Ljava_lang_String_ == null)
				cb_selectOption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SelectOption_Ljava_lang_String_);
			return cb_selectOption_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for selectOption: environment, receiver and String argument.
		/// </summary>
		static void n_SelectOption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the receiver to its RadioHelper peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.RadioHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java string argument into a managed string.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so an override of SelectOption receives the value.
			__this.SelectOption (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='RadioHelper']/method[@name='selectOption' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("selectOption", "(Ljava/lang/String;)V", "GetSelectOption_Ljava_lang_String_Handler")]
		public virtual unsafe void SelectOption (string p0)
		{
			// Java string for the argument; it is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature "(Ljava/lang/String;)V": one String parameter and no return value.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("selectOption.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the argument reference even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

namespace Com.Paytm.Pgsdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmCancelTransaction']"
	[Register ("com/paytm/pgsdk/PaytmCancelTransaction", "", "Com.Paytm.Pgsdk.IPaytmCancelTransactionInvoker")]
	public interface IPaytmCancelTransaction : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmCancelTransaction']/method[@name='onCancellationFailure' and count(parameter)=0]"
		[Register ("onCancellationFailure", "()V", "GetOnCancellationFailureHandler:Com.Paytm.Pgsdk.IPaytmCancelTransactionInvoker, PaytmBinding")]
		void OnCancellationFailure ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmCancelTransaction']/method[@name='onCancellationSuccess' and count(parameter)=0]"
		[Register ("onCancellationSuccess", "()V", "GetOnCancellationSuccessHandler:Com.Paytm.Pgsdk.IPaytmCancelTransactionInvoker, PaytmBinding")]
		void OnCancellationSuccess ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']"
	[Register ("com/paytm/pgsdk/PaytmPaymentTransactionCallback", "", "Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker")]
	public interface IPaytmPaymentTransactionCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='clientAuthenticationFailed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clientAuthenticationFailed", "(Ljava/lang/String;)V", "GetClientAuthenticationFailed_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		void ClientAuthenticationFailed (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='networkNotAvailable' and count(parameter)=0]"
		[Register ("networkNotAvailable", "()V", "GetNetworkNotAvailableHandler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		void NetworkNotAvailable ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='onBackPressedCancelTransaction' and count(parameter)=0]"
		[Register ("onBackPressedCancelTransaction", "()V", "GetOnBackPressedCancelTransactionHandler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		void OnBackPressedCancelTransaction ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='onErrorLoadingWebPage' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onErrorLoadingWebPage", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		void OnErrorLoadingWebPage (int p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='onTransactionCancel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("onTransactionCancel", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_Handler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		void OnTransactionCancel (string p0, global::Android.OS.Bundle p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='onTransactionResponse' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onTransactionResponse", "(Landroid/os/Bundle;)V", "GetOnTransactionResponse_Landroid_os_Bundle_Handler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		void OnTransactionResponse (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='someUIErrorOccurred' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("someUIErrorOccurred", "(Ljava/lang/String;)V", "GetSomeUIErrorOccurred_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		void SomeUIErrorOccurred (string p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmRefundCallback']"
	[Register ("com/paytm/pgsdk/PaytmRefundCallback", "", "Com.Paytm.Pgsdk.IPaytmRefundCallbackInvoker")]
	public interface IPaytmRefundCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmRefundCallback']/method[@name='onRefundCompleted' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onRefundCompleted", "(Landroid/os/Bundle;)V", "GetOnRefundCompleted_Landroid_os_Bundle_Handler:Com.Paytm.Pgsdk.IPaytmRefundCallbackInvoker, PaytmBinding")]
		void OnRefundCompleted (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmRefundCallback']/method[@name='onRefundFailed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onRefundFailed", "(Ljava/lang/String;)V", "GetOnRefundFailed_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.IPaytmRefundCallbackInvoker, PaytmBinding")]
		void OnRefundFailed (string p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmStatusQueryCallback']"
	[Register ("com/paytm/pgsdk/PaytmStatusQueryCallback", "", "Com.Paytm.Pgsdk.IPaytmStatusQueryCallbackInvoker")]
	public interface IPaytmStatusQueryCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmStatusQueryCallback']/method[@name='onStatusQueryCompleted' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onStatusQueryCompleted", "(Landroid/os/Bundle;)V", "GetOnStatusQueryCompleted_Landroid_os_Bundle_Handler:Com.Paytm.Pgsdk.IPaytmStatusQueryCallbackInvoker, PaytmBinding")]
		void OnStatusQueryCompleted (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmStatusQueryCallback']/method[@name='onStatusQueryFailed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onStatusQueryFailed", "(Ljava/lang/String;)V", "GetOnStatusQueryFailed_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.IPaytmStatusQueryCallbackInvoker, PaytmBinding")]
		void OnStatusQueryFailed (string p0);

	}
}
