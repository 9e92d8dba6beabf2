/*
 * Lets managed code hold and call a Java object that implements PaytmStatusQueryCallback, and
 * routes Java calls to the same two methods into a managed implementation. Outgoing calls go
 * through OnStatusQueryCompleted and OnStatusQueryFailed. Each looks up its method ID on the
 * instance's runtime class and invokes it over JNI. Incoming calls arrive at the static n_
 * methods, whose delegates are built once and cached in static fields. The constructor checks the
 * handle and holds the runtime class in a global reference that Dispose releases, so every
 * method-ID lookup needs that reference to be live.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk
{
    [Register("com/paytm/pgsdk/PaytmStatusQueryCallback", DoNotGenerateAcw = true)]
    internal class IPaytmStatusQueryCallbackInvoker : Java.Lang.Object, IPaytmStatusQueryCallback
    {
        /// <summary>
        /// Peer metadata keyed to the Java interface name; java_class_ref reads the interface class
        /// from it for the type check in Validate.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/paytm/pgsdk/PaytmStatusQueryCallback", typeof(IPaytmStatusQueryCallbackInvoker));

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped instance, not the interface.
        /// It is set in the constructor, used for method-ID lookups and cleared in Dispose.
        /// </summary>
        private IntPtr class_ref;

        private static Delegate cb_onStatusQueryCompleted_Landroid_os_Bundle_;
        /// <summary>
        /// Method ID cached per instance on first use; zero means it has not been looked up yet.
        /// </summary>
        private IntPtr id_onStatusQueryCompleted_Landroid_os_Bundle_;

        private static Delegate cb_onStatusQueryFailed_Ljava_lang_String_;
        private IntPtr id_onStatusQueryFailed_Ljava_lang_String_;

        private static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static IPaytmStatusQueryCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IPaytmStatusQueryCallback>(handle, transfer);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            // This runs inside the base-constructor argument, so a handle of the wrong type is
            // rejected before any peer state exists. The message names the Java class actually
            // found.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.paytm.pgsdk.PaytmStatusQueryCallback"));
            }
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing after deletion keeps a second Dispose from deleting the same global
            // reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IPaytmStatusQueryCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which would be invalid once this call
            // returns. It is promoted to a global one and the local is freed at once.
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        private static Delegate GetOnStatusQueryCompleted_Landroid_os_Bundle_Handler()
        {
            // The delegate is built on first request and shared by all instances; later requests
            // reuse it.
            if (cb_onStatusQueryCompleted_Landroid_os_Bundle_ == null)
                cb_onStatusQueryCompleted_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnStatusQueryCompleted_Landroid_os_Bundle_));
            return cb_onStatusQueryCompleted_Landroid_os_Bundle_;
        }

        private static void n_OnStatusQueryCompleted_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because both references belong to the calling Java frame, so
            // the managed peers must neither own nor free them.
            IPaytmStatusQueryCallback callback = Java.Lang.Object.GetObject<IPaytmStatusQueryCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.OS.Bundle bundle = Java.Lang.Object.GetObject<Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
            callback.OnStatusQueryCompleted(bundle);
        }

        public unsafe void OnStatusQueryCompleted(Android.OS.Bundle p0)
        {
            if (id_onStatusQueryCompleted_Landroid_os_Bundle_ == IntPtr.Zero)
                id_onStatusQueryCompleted_Landroid_os_Bundle_ = JNIEnv.GetMethodID(class_ref, "onStatusQueryCompleted", "(Landroid/os/Bundle;)V");
            // One-slot argument array on the stack; a null Bundle is passed as a zero handle,
            // which Java sees as null.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onStatusQueryCompleted_Landroid_os_Bundle_, args);
        }

        private static Delegate GetOnStatusQueryFailed_Ljava_lang_String_Handler()
        {
            if (cb_onStatusQueryFailed_Ljava_lang_String_ == null)
                cb_onStatusQueryFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnStatusQueryFailed_Ljava_lang_String_));
            return cb_onStatusQueryFailed_Ljava_lang_String_;
        }

        private static void n_OnStatusQueryFailed_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IPaytmStatusQueryCallback callback = Java.Lang.Object.GetObject<IPaytmStatusQueryCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string message = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            callback.OnStatusQueryFailed(message);
        }

        public unsafe void OnStatusQueryFailed(string p0)
        {
            if (id_onStatusQueryFailed_Ljava_lang_String_ == IntPtr.Zero)
                id_onStatusQueryFailed_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onStatusQueryFailed", "(Ljava/lang/String;)V");
            // The Java string is a local reference made for this call only and deleted after the
            // call returns.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onStatusQueryFailed_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(native_p0);
        }
    }
}
