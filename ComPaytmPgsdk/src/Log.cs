/*
 * Exposes the static logging methods of the Java Log class (d, e, i, v, w and setEnableDebugLog)
 * to managed code. Every method that takes strings follows the same steps. It converts each string
 * to a JNI local reference and fills a stack-allocated argument array. It then invokes the static
 * method chosen by its name-and-signature key. Finally it deletes the local references in a
 * finally block, so they are freed even if the Java call throws. The Throwable overloads pass the
 * exception's handle, or a zero handle for null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk
{
    [Register("com/paytm/pgsdk/Log", DoNotGenerateAcw = true)]
    public class Log : Java.Lang.Object
    {
        /// <summary>
        /// Shared by every member: class lookup, constructor calls and static-method calls all
        /// resolve through this one entry, keyed by the Java class name.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/paytm/pgsdk/Log", typeof(Log));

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
        /// Used when wrapping a Java object that already exists; the transfer flag says whether
        /// this peer takes over the given reference.
        /// </summary>
        protected Log(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Log() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the peer is already attached to a Java instance, so no second
            // object is created.
            if (Handle != IntPtr.Zero)
                return;

            // The handle from StartCreateInstance is attached with SetHandle before
            // FinishCreateInstance, which receives this peer to complete construction.
            // TransferLocalRef lets the peer take over the local reference.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void D(string p0, string p1)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Slots follow the Java signature order, p0 then p1; the stack array lives only
                // for this call.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // The key is the Java method name, a dot, then its JNI signature, which picks this
                // two-string overload over the three-argument one.
                _members.StaticMethods.InvokeVoidMethod("d.(Ljava/lang/String;Ljava/lang/String;)V", args);
            }
            finally
            {
                // Runs whether or not the Java call throws, so neither local reference outlives
                // this method.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        [Register("d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public static unsafe void D(string p0, string p1, Java.Lang.Throwable p2)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // A null Throwable becomes a zero handle, so D(a, b, null) reaches Java as d(a, b,
                // null).
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                _members.StaticMethods.InvokeVoidMethod("d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        [Register("e", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void E(string p0, string p1)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // Same marshalling and cleanup as D, but the key selects the two-string e
                // overload.
                _members.StaticMethods.InvokeVoidMethod("e.(Ljava/lang/String;Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        [Register("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public static unsafe void E(string p0, string p1, Java.Lang.Throwable p2)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // A null exception maps to a zero handle here too, as in the D and W
                // three-argument overloads.
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                _members.StaticMethods.InvokeVoidMethod("e.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        [Register("i", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void I(string p0, string p1)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // Only a two-string form of i is exposed here.
                _members.StaticMethods.InvokeVoidMethod("i.(Ljava/lang/String;Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        [Register("setEnableDebugLog", "(Z)V", "")]
        public static unsafe void SetEnableDebugLog(bool p0)
        {
            // There are no strings to convert, so nothing needs freeing and there is no
            // try/finally. The bool is passed directly as a JNI boolean.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            _members.StaticMethods.InvokeVoidMethod("setEnableDebugLog.(Z)V", args);
        }

        [Register("v", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void V(string p0, string p1)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // Two-string v overload, with marshalling and cleanup as in D.
                _members.StaticMethods.InvokeVoidMethod("v.(Ljava/lang/String;Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        [Register("w", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void W(string p0, string p1)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // The key selects the two-string w overload.
                _members.StaticMethods.InvokeVoidMethod("w.(Ljava/lang/String;Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        [Register("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public static unsafe void W(string p0, string p1, Java.Lang.Throwable p2)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                // Selects the three-argument w overload; the two-argument W above shares the Java
                // name.
                _members.StaticMethods.InvokeVoidMethod("w.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }
    }
}
