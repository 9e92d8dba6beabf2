/*
 * Wraps the Java PaytmCancel object, which holds two strings, mMerchantId and mOrderId. The
 * properties read and write those Java instance fields over JNI on every access. Nothing is cached
 * on the managed side, so changes made by Java show up at once. The public constructor passes its
 * two strings to the Java (String, String) constructor, and the Java side decides which field each
 * one fills.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk
{
    [Register("com/paytm/pgsdk/PaytmCancel", DoNotGenerateAcw = true)]
    public class PaytmCancel : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/paytm/pgsdk/PaytmCancel", typeof(PaytmCancel));

        [Register("mMerchantId")]
        public string MMerchantId
        {
            get
            {
                // GetObjectValue returns a local reference, and TransferLocalRef lets GetString
                // turn it into a managed string and free it in one step.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("mMerchantId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The new Java string is a local reference that SetValue stores into the field. It
                // is deleted in finally whether or not the write succeeds.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("mMerchantId.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("mOrderId")]
        public string MOrderId
        {
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("mOrderId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("mOrderId.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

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

        protected PaytmCancel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe PaytmCancel(string p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java instance already backs this peer, so construction
            // stops here.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // Both steps get the same signature and arguments, and the handle is attached
                // between them.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Frees the argument strings whether or not construction throws.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }
    }
}
