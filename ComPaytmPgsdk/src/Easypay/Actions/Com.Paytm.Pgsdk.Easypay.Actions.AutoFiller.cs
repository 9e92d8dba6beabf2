/*
 * Wraps a Java object so .NET code can create it from an activity, a web view, a browser fragment
 * and a string map, then call its reset and toggle methods. Each managed call goes to Java through
 * JNI, using the method's Java signature. The static n_ methods carry calls made on the Java side
 * back into the virtual managed methods, so a managed subclass that overrides Reset or Toggle is
 * reached from Java too. Every member works through the one shared _members table, which caches
 * the Java class and the method lookups for this type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay.Actions {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='AutoFiller']"
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/actions/AutoFiller", DoNotGenerateAcw=true)]
	public class AutoFiller : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the Java class name. Every constructor, method call and handle lookup below
		/// goes through this single instance, so the name must match the Java class exactly or the
		/// lookups fail.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/paytm/pgsdk/easypay/actions/AutoFiller", typeof (AutoFiller));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the cached peer type and not looked up
		/// again.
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
		/// ThresholdClass and ThresholdType mark this level of the class hierarchy. When the
		/// object's type is a managed subclass, calls are made non-virtually against this class, so
		/// an override that calls its base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected AutoFiller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='AutoFiller']/constructor[@name='AutoFiller' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.webkit.WebView'] and parameter[3][@type='com.paytm.pgsdk.easypay.actions.EasypayBrowserFragment'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register (".ctor", "(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;)V", "")]
		public unsafe AutoFiller (global::Android.App.Activity p0, global::Android.Webkit.WebView p1, global::Com.Paytm.Pgsdk.Easypay.Actions.EasypayBrowserFragment p2, global::System.Collections.Generic.IDictionary<string, string> p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the object first and the runtime is
			// running this constructor for it. In that case no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The dictionary becomes a JNI local reference to a Java map. The finally block frees
			// that reference whether or not construction succeeds.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				// The runtime type is passed rather than AutoFiller, so a managed subclass gets an
				// instance of its own Java class. StartCreateInstance and FinishCreateInstance
				// together create the object and run the Java constructor with these four
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;)V", ((object) this).GetType (), __args);
				// Takes ownership of the returned local reference and binds it to this wrapper
				// before FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Landroid/webkit/WebView;Lcom/paytm/pgsdk/easypay/actions/EasypayBrowserFragment;Ljava/util/Map;)V", this, __args);
			} finally {
				// Only the map reference is freed here; the other three arguments are handles
				// owned by their own wrappers.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		static Delegate cb_reset;
		/// <summary>
		/// The delegate is built once and cached. Its name appears in Reset's Register attribute,
		/// so the runtime can route Java's reset to n_Reset when a managed subclass overrides it.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed wrapper for the JNI object without
		/// taking over the reference, then calls the virtual Reset so any managed override runs.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.Actions.AutoFiller __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.AutoFiller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='AutoFiller']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// Reset takes no arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

#pragma warning disable 0169
		static Delegate cb_toggle_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Cached in the same way as the reset handler. It is named in Toggle's Register attribute.
		/// </summary>
		static Delegate GetToggle_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_toggle_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_toggle_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Toggle_Ljava_lang_String_Ljava_lang_String_);
			return cb_toggle_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when toggle runs on an object whose managed type overrides Toggle.
		/// </summary>
		static void n_Toggle_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Paytm.Pgsdk.Easypay.Actions.AutoFiller __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Actions.AutoFiller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java strings to .NET strings. With DoNotTransfer the JNI references
			// stay with the caller, so nothing is freed here.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Toggle (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.actions']/class[@name='AutoFiller']/method[@name='toggle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toggle", "(Ljava/lang/String;Ljava/lang/String;)V", "GetToggle_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Toggle (string p0, string p1)
		{
			// Each string becomes a new JNI local reference. Both are deleted in the finally
			// block, even if the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("toggle.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
