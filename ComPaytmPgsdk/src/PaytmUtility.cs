/*
 * Exposes the static helper methods of a Java utility class, plus a no-argument constructor. Each
 * helper converts its managed arguments to JNI values, sending null as a null reference. It then
 * calls the Java static method by name and signature through _members and converts a returned
 * string or boolean back. Only DebugLog is public; the other helpers are protected, so only
 * subclasses can call them. No state is kept on the managed side.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk
{
    [Register("com/paytm/pgsdk/PaytmUtility", DoNotGenerateAcw = true)]
    public class PaytmUtility : Java.Lang.Object
    {
        /// <summary>
        /// Static method and constructor lookups for the Java class; every helper below resolves
        /// its method through this table.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/paytm/pgsdk/PaytmUtility", typeof(PaytmUtility));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object with the given ownership transfer.
        /// </summary>
        protected PaytmUtility(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PaytmUtility()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";

            // Skips creating a Java object when base construction already attached one.
            if (Handle != IntPtr.Zero)
                return;

            // The Java constructor takes no parameters, so both create calls receive null instead
            // of an argument array.
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register("debugLog", "(Ljava/lang/String;)V", "")]
        public static unsafe void DebugLog(string message)
        {
            // The message's Java string is a local reference and is deleted in finally, even if
            // the static call throws.
            IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_message);
                _members.StaticMethods.InvokeVoidMethod("debugLog.(Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        [Register("getJSONString", "(Landroid/os/Bundle;)Ljava/lang/String;", "")]
        protected static unsafe string GetJSONString(Bundle bundle)
        {
            // The Bundle is passed by its existing handle, so there is no local reference to
            // delete here.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(bundle == null ? IntPtr.Zero : bundle.Handle);

            var result = _members.StaticMethods.InvokeObjectMethod("getJSONString.(Landroid/os/Bundle;)Ljava/lang/String;", args);
            // The returned Java string is copied into a .NET string and its local reference is
            // released; a null result yields null.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getStringFromBundle", "(Landroid/os/Bundle;)Ljava/lang/String;", "")]
        protected static unsafe string GetStringFromBundle(Bundle bundle)
        {
            // Same conversion steps as GetJSONString; only the Java method name differs.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(bundle == null ? IntPtr.Zero : bundle.Handle);

            var result = _members.StaticMethods.InvokeObjectMethod("getStringFromBundle.(Landroid/os/Bundle;)Ljava/lang/String;", args);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getURLEncodedJSONString", "(Landroid/os/Bundle;)Ljava/lang/String;", "")]
        protected static unsafe string GetURLEncodedJSONString(Bundle bundle)
        {
            // Same conversion steps as GetJSONString, calling getURLEncodedJSONString instead.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(bundle == null ? IntPtr.Zero : bundle.Handle);

            var result = _members.StaticMethods.InvokeObjectMethod("getURLEncodedJSONString.(Landroid/os/Bundle;)Ljava/lang/String;", args);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getURLEncodedStringFromBundle", "(Landroid/os/Bundle;)Ljava/lang/String;", "")]
        protected static unsafe string GetURLEncodedStringFromBundle(Bundle bundle)
        {
            // Same conversion steps as GetJSONString, calling getURLEncodedStringFromBundle
            // instead.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(bundle == null ? IntPtr.Zero : bundle.Handle);

            var result = _members.StaticMethods.InvokeObjectMethod("getURLEncodedStringFromBundle.(Landroid/os/Bundle;)Ljava/lang/String;", args);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("isNetworkAvailable", "(Landroid/content/Context;)Z", "")]
        protected static unsafe bool IsNetworkAvailable(Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);

            // The JNI boolean result is returned directly, with no reference to release.
            return _members.StaticMethods.InvokeBooleanMethod("isNetworkAvailable.(Landroid/content/Context;)Z", args);
        }

        [Register("printStackTrace", "(Ljava/lang/Exception;)V", "")]
        protected static unsafe void PrintStackTrace(Java.Lang.Exception exception)
        {
            // The exception's existing handle is passed through, and a null exception is sent as a
            // null reference.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(exception == null ? IntPtr.Zero : exception.Handle);

            _members.StaticMethods.InvokeVoidMethod("printStackTrace.(Ljava/lang/Exception;)V", args);
        }
    }
}
