/*
 * Wraps a Java object implementing the callbacks interface so managed code can call it, and
 * supplies the static entry point through which Java calls reach a managed implementation. The
 * constructor checks the handle's type and keeps the object's class as a global reference.
 * JsonDownloadCallBack resolves its method ID on first use and calls through JNI. Dispose frees
 * the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk.easypay.listeners']/interface[@name='EasyPayCallBacks']"
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/listeners/EasyPayCallBacks", DoNotGenerateAcw=true)]
	internal class IEasyPayCallBacksInvoker : global::Java.Lang.Object, IEasyPayCallBacks {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.listeners']/interface[@name='EasyPayCallBacks']/method[@name='jsonDownloadCallBack' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("jsonDownloadCallBack", "(Ljava/lang/String;)V", "GetJsonDownloadCallBack_Ljava_lang_String_Handler")]
		public unsafe void JsonDownloadCallBack (string p0)
		{
			// The method ID is looked up from class_ref only on the first call and is then cached
			// in an instance field.
			if (id_jsonDownloadCallBack_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDownloadCallBack_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "jsonDownloadCallBack", "(Ljava/lang/String;)V");
			// The string is copied into a JNI local reference, which must be deleted once the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_jsonDownloadCallBack_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
#pragma warning restore 0169

		static Delegate cb_jsonDownloadCallBack_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime fetches this delegate by the name given in the Register attribute; it is
		/// built once and cached in a static field that all instances share.
		/// </summary>
		static Delegate GetJsonDownloadCallBack_Ljava_lang_String_Handler ()
		{
			if (cb_jsonDownloadCallBack_Ljava_lang_String_ == null)
				cb_jsonDownloadCallBack_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_JsonDownloadCallBack_Ljava_lang_String_);
			return cb_jsonDownloadCallBack_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls the method on a managed implementation: it wraps the native this
		/// and the string without taking ownership of either reference, then calls the interface
		/// method.
		/// </summary>
		static void n_JsonDownloadCallBack_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paytm.Pgsdk.Easypay.Listeners.IEasyPayCallBacks __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.Easypay.Listeners.IEasyPayCallBacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JsonDownloadCallBack (p0);
		}
#pragma warning restore 0169

		IntPtr class_ref;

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

		IntPtr id_jsonDownloadCallBack_Ljava_lang_String_;

		public static new IEasyPayCallBacks GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEasyPayCallBacks> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle and throws InvalidCastException,
		/// naming the actual Java class, when the handle is not an instance of the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.paytm.pgsdk.easypay.listeners.EasyPayCallBacks"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// A global reference is kept because the local one from GetObjectClass is only valid
		/// during the current native call; the local reference is deleted right away.
		/// </summary>
		public IEasyPayCallBacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/listeners/EasyPayCallBacks", typeof (IEasyPayCallBacksInvoker));
	}
}
