/*
 * Wraps a Java object holding a merchant id and an order id as two string fields, created from
 * both strings by the public constructor. The properties read and write those Java fields directly
 * through JNI on every access. No copy is kept on the managed side, so changes made in Java are
 * visible here and the other way round.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk
{
    [Register("com/paytm/pgsdk/PaytmStatusQuery", DoNotGenerateAcw = true)]
    public class PaytmStatusQuery : Java.Lang.Object
    {
        /// <summary>
        /// Field and constructor lookups for the Java class; the field names and descriptors used
        /// below must match that class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/paytm/pgsdk/PaytmStatusQuery", typeof(PaytmStatusQuery));

        [Register("mMerchantId")]
        public string MMerchantId
        {
            // Reads the field by name and type descriptor and copies it into a .NET string; a null
            // Java field yields null.
            get
            {
                var value = _members.InstanceFields.GetObjectValue("mMerchantId.Ljava/lang/String;", this);
                return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The new Java string is passed by its raw handle; the Java field keeps its own
                // reference to it, so the local reference can be deleted in finally.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("mMerchantId.Ljava/lang/String;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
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
            // Same read pattern as MMerchantId, for the order id field.
            get
            {
                var value = _members.InstanceFields.GetObjectValue("mOrderId.Ljava/lang/String;", this);
                return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same write pattern as MMerchantId: create a local Java string, store it, then
                // delete the local reference.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("mOrderId.Ljava/lang/String;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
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
        /// Used by the runtime to wrap an existing Java object with the given ownership transfer.
        /// </summary>
        protected PaytmStatusQuery(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe PaytmStatusQuery(string merchantId, string orderId)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;Ljava/lang/String;)V";

            // Skips creating a Java object when base construction already attached one.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings become local references before the try, and both are deleted in finally
            // whether construction succeeds or throws.
            IntPtr native_merchantId = JNIEnv.NewString(merchantId);
            IntPtr native_orderId = JNIEnv.NewString(orderId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_merchantId);
                args[1] = new JniArgumentValue(native_orderId);

                // The handle is attached before FinishCreateInstance, so this object is already
                // bound to its Java peer when construction completes.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_merchantId);
                JNIEnv.DeleteLocalRef(native_orderId);
            }
        }
    }
}
