/*
 * Exposes a Java touch listener to managed code, with calls passing both ways through JNI. Each
 * call made from C# is forwarded to the Java method of the same name. Each Java call into a
 * managed subclass comes back through a static n_ callback to the matching virtual method. The
 * static _members table resolves the Java class and its method IDs, and every handle and invoke in
 * this class reads from it. A new instance creates the Java object, binds its handle and then runs
 * the Java constructor, in that order.
 */
using System;
using Android.Runtime;
using Android.Views;
using Com.Paytm.Pgsdk.Easypay;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='OnSwipeTouchListener']"
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/OnSwipeTouchListener", DoNotGenerateAcw=true)]
	public partial class OnSwipeTouchListener : global::Java.Lang.Object, global::Android.Views.View.IOnTouchListener {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table, which owns it, so
		/// callers must not delete it.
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
		/// Together with ThresholdType, names the class this wrapper binds, which the runtime uses
		/// to choose between virtual and non-virtual Java calls when the instance is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor; transfer decides
		/// whether the wrapper takes over the reference.
		/// </summary>
		protected OnSwipeTouchListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='OnSwipeTouchListener']/constructor[@name='OnSwipeTouchListener' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe OnSwipeTouchListener (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java built the object first and is now activating its
			// managed peer, so creating a second Java object here would leave the first unbound.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java object is allocated using this object's runtime type, so a managed subclass
			// gets its own Java class rather than the base one.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
			// The handle must be bound before the Java constructor runs, so any callback that
			// constructor makes finds this managed object; TransferLocalRef lets the wrapper take
			// over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the Java onClickView callback, built once on first request and
		/// reused; the other cb_ fields follow the same pattern.
		/// </summary>
		static Delegate cb_onClickView;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnClickView; the runtime calls it when registering
		/// native methods for a managed subclass, so a Java call to onClickView lands in
		/// n_OnClickView.
		/// </summary>
		static Delegate GetOnClickViewHandler ()
		{
			if (cb_onClickView == null)
				cb_onClickView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClickView);
			return cb_onClickView;
		}

		static void n_OnClickView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI reference belongs to the calling Java frame; the
			// lookup returns the existing managed peer, so the virtual call reaches a subclass
			// override.
			global::Com.Paytm.Pgsdk.Easypay.OnSwipeTouchListener __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.OnSwipeTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClickView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='OnSwipeTouchListener']/method[@name='onClickView' and count(parameter)=0]"
		[Register ("onClickView", "()V", "GetOnClickViewHandler")]
		public virtual unsafe void OnClickView ()
		{
			// Null replaces the argument block because onClickView takes no parameters; the member
			// table finds the method ID from the name and signature string.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onClickView.()V", this, null);
		}

		/// <summary>
		/// The four swipe callbacks repeat the onClickView pattern of cached delegate, n_ entry
		/// point and virtual forwarder, each bound to its own Java method name.
		/// </summary>
		static Delegate cb_onSwipeBottom;
#pragma warning disable 0169
		static Delegate GetOnSwipeBottomHandler ()
		{
			if (cb_onSwipeBottom == null)
				cb_onSwipeBottom = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSwipeBottom);
			return cb_onSwipeBottom;
		}

		static void n_OnSwipeBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.OnSwipeTouchListener __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.OnSwipeTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSwipeBottom ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='OnSwipeTouchListener']/method[@name='onSwipeBottom' and count(parameter)=0]"
		[Register ("onSwipeBottom", "()V", "GetOnSwipeBottomHandler")]
		public virtual unsafe void OnSwipeBottom ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSwipeBottom.()V", this, null);
		}

		static Delegate cb_onSwipeLeft;
#pragma warning disable 0169
		static Delegate GetOnSwipeLeftHandler ()
		{
			if (cb_onSwipeLeft == null)
				cb_onSwipeLeft = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSwipeLeft);
			return cb_onSwipeLeft;
		}

		static void n_OnSwipeLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.OnSwipeTouchListener __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.OnSwipeTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSwipeLeft ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='OnSwipeTouchListener']/method[@name='onSwipeLeft' and count(parameter)=0]"
		[Register ("onSwipeLeft", "()V", "GetOnSwipeLeftHandler")]
		public virtual unsafe void OnSwipeLeft ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSwipeLeft.()V", this, null);
		}

		static Delegate cb_onSwipeRight;
#pragma warning disable 0169
		static Delegate GetOnSwipeRightHandler ()
		{
			if (cb_onSwipeRight == null)
				cb_onSwipeRight = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSwipeRight);
			return cb_onSwipeRight;
		}

		static void n_OnSwipeRight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.OnSwipeTouchListener __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.OnSwipeTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSwipeRight ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='OnSwipeTouchListener']/method[@name='onSwipeRight' and count(parameter)=0]"
		[Register ("onSwipeRight", "()V", "GetOnSwipeRightHandler")]
		public virtual unsafe void OnSwipeRight ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSwipeRight.()V", this, null);
		}

		static Delegate cb_onSwipeTop;
#pragma warning disable 0169
		static Delegate GetOnSwipeTopHandler ()
		{
			if (cb_onSwipeTop == null)
				cb_onSwipeTop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSwipeTop);
			return cb_onSwipeTop;
		}

		static void n_OnSwipeTop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paytm.Pgsdk.Easypay.OnSwipeTouchListener __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.OnSwipeTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSwipeTop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='OnSwipeTouchListener']/method[@name='onSwipeTop' and count(parameter)=0]"
		[Register ("onSwipeTop", "()V", "GetOnSwipeTopHandler")]
		public virtual unsafe void OnSwipeTop ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSwipeTop.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for onTouch; its signature carries two object handles besides the
		/// environment and the instance, and returns the Java boolean.
		/// </summary>
		static Delegate cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601:", Justification = "Required to avoid NotSupportedException in Release mode")]
		static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_);
			return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Entry point for Java's onTouch, which wraps the view and motion event handles without
		/// taking ownership, calls the virtual OnTouch and hands its result back to Java unchanged.
		/// </summary>
		static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Paytm.Pgsdk.Easypay.OnSwipeTouchListener __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.OnSwipeTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTouch (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='OnSwipeTouchListener']/method[@name='onTouch' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouch (global::Android.Views.View p0, global::Android.Views.MotionEvent p1)
		{
			const string __id = "onTouch.(Landroid/view/View;Landroid/view/MotionEvent;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null view or event is sent as a Java null; the wrappers keep their own references,
			// so nothing is released afterwards.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Returns whatever the Java onTouch returns; under the Android touch listener
			// contract, true means the event was consumed.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Per-class table mapping this type to its Java class name; every handle, field and method
		/// lookup above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/OnSwipeTouchListener", typeof (OnSwipeTouchListener));
	}
}
