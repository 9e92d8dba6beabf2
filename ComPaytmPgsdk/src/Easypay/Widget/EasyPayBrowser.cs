/*
 * Wraps a Java WebView subclass so managed code can create it and pass an object to its
 * enableJsInterface method. It can be created with a context alone, or with a context plus an
 * attribute set from layout inflation. Calls go from the managed methods through the shared
 * _members table to Java. A Java call to enableJsInterface on a managed subclass comes back
 * through n_EnableJsInterface_Ljava_lang_Object_ to the virtual method. Both constructors follow
 * the same order: allocate, bind the handle, then construct.
 */
using System;
using Android.Runtime;
using Android.Util;
using Android.Webkit;
using Com.Paytm.Pgsdk.Easypay.Widget;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay.Widget {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk.easypay.widget']/class[@name='EasyPayBrowser']"
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/widget/EasyPayBrowser", DoNotGenerateAcw=true)]
	public partial class EasyPayBrowser : global::Android.Webkit.WebView {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Names this class and managed type for the runtime's choice between virtual and
		/// non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java browser instance the runtime already holds, without running a Java
		/// constructor.
		/// </summary>
		protected EasyPayBrowser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk.easypay.widget']/class[@name='EasyPayBrowser']/constructor[@name='EasyPayBrowser' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe EasyPayBrowser (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when Java already created the object and is activating this peer.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Uses the runtime type, so a managed subclass is allocated as its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
			// Bound before the Java constructor runs, so WebView callbacks made during
			// construction find this managed instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk.easypay.widget']/class[@name='EasyPayBrowser']/constructor[@name='EasyPayBrowser' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe EasyPayBrowser (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A null attribute set is passed to Java as null.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for enableJsInterface, built on the first request and reused.
		/// </summary>
		static Delegate cb_enableJsInterface_Ljava_lang_Object_;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601:", Justification = "Required to avoid NotSupportedException in Release mode")]
		static Delegate GetEnableJsInterface_Ljava_lang_Object_Handler ()
		{
			if (cb_enableJsInterface_Ljava_lang_Object_ == null)
				cb_enableJsInterface_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnableJsInterface_Ljava_lang_Object_);
			return cb_enableJsInterface_Ljava_lang_Object_;
		}

		static void n_EnableJsInterface_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paytm.Pgsdk.Easypay.Widget.EasyPayBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Widget.EasyPayBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument without taking ownership; a null handle gives a null argument.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnableJsInterface (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.widget']/class[@name='EasyPayBrowser']/method[@name='enableJsInterface' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("enableJsInterface", "(Ljava/lang/Object;)V", "GetEnableJsInterface_Ljava_lang_Object_Handler")]
		public virtual unsafe void EnableJsInterface (global::Java.Lang.Object p0)
		{
			const string __id = "enableJsInterface.(Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Any Java object can be passed, and null is sent as a Java null; what Java does with
			// the object is not checked here.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Member table for the Java browser class, used by every call and property above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/widget/EasyPayBrowser", typeof (EasyPayBrowser));
	}
}
