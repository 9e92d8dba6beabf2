/*
 * Wraps the Java PaytmClientCertificate object and its two string fields, mFileName and mPassword.
 * Each property access is a live JNI read or write of the Java instance field, and the temporary
 * Java strings are released in the same call. Construction passes two strings to the Java (String,
 * String) constructor. The handle is attached between the start and finish steps, so the peer is
 * bound before construction completes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk
{
    [Register("com/paytm/pgsdk/PaytmClientCertificate", DoNotGenerateAcw = true)]
    public class PaytmClientCertificate : Java.Lang.Object
    {
        /// <summary>
        /// Field keys below join the Java field name and its type descriptor, such as
        /// mFileName.Ljava/lang/String;.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/paytm/pgsdk/PaytmClientCertificate", typeof(PaytmClientCertificate));

        [Register("mFileName")]
        public string MFileName
        {
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("mFileName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("mFileName.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("mPassword")]
        public string MPassword
        {
            get
            {
                // Reads the Java field each time, so a value assigned on the Java side appears
                // here with no managed copy to refresh.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("mPassword.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Converted to a Java local reference only for the write and deleted in finally.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("mPassword.Ljava/lang/String;", this, new JniObjectReference(native_value));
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

        /// <summary>
        /// Takes over or borrows an existing Java reference, according to the transfer flag,
        /// without calling any Java constructor.
        /// </summary>
        protected PaytmClientCertificate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe PaytmClientCertificate(string p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java instance already backs this peer, so no second one is
            // made.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_p0);
                args[1] = new JniArgumentValue(native_p1);
                // The stack-allocated arguments stay valid through both StartCreateInstance and
                // FinishCreateInstance, since both run inside this frame.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }
    }
}
