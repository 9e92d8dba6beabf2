/*
 * Gives managed code the key names from the Java PaytmConstants class, plus two mutable static
 * strings. The const members are fixed string values that the C# compiler copies into each caller,
 * so they need no JNI call and no instance. The Register attribute on each maps it back to its
 * Java field name. Paytm_Order and URL_STRING are ordinary Java static fields instead. Every get
 * and set on them goes through JNI and sees the current value shared with Java code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk
{
    [Register("com/paytm/pgsdk/PaytmConstants", DoNotGenerateAcw = true)]
    public class PaytmConstants : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/paytm/pgsdk/PaytmConstants", typeof(PaytmConstants));

        /// <summary>
        /// The C# name follows the Java field name, but the string value can differ from it:
        /// BANK_TRANSACTION_ID holds BANKTXNID.
        /// </summary>
        [Register("BANK_NAME")]
        public const string BankName = "BANKNAME";

        [Register("BANK_TRANSACTION_ID")]
        public const string BankTransactionId = "BANKTXNID";

        [Register("CHECKSUM")]
        public const string Checksum = "CHECKSUM";

        [Register("EMPTY")]
        protected const string Empty = "";

        [Register("GATEWAY_NAME")]
        public const string GatewayName = "GATEWAYNAME";

        /// <summary>
        /// Protected constants are visible only to subclasses of this type.
        /// </summary>
        [Register("HIDE_HEADER")]
        protected const string HideHeader = "HIDE_HEADER";

        [Register("IS_CHECKSUM_VALID")]
        public const string IsChecksumValid = "IS_CHECKSUM_VALID";

        [Register("MERCHANT_ID")]
        public const string MerchantId = "MID";

        [Register("ORDER_ID")]
        public const string OrderId = "ORDERID";

        [Register("PARAMETERS")]
        protected const string Parameters = "Parameters";

        /// <summary>
        /// The value keeps its mixed case, Parameters_String, unlike most keys here.
        /// </summary>
        [Register("PARAMETERS_STRING")]
        public const string ParametersString = "Parameters_String";

        [Register("PAYMENT_MODE")]
        public const string PaymentMode = "PAYMENTMODE";

        [Register("REFUND_AMOUNT")]
        public const string RefundAmount = "REFUNDAMT";

        [Register("RESPONSE_CODE")]
        public const string ResponseCode = "RESPCODE";

        [Register("RESPONSE_MSG")]
        public const string ResponseMsg = "RESPMSG";

        [Register("SEND_ALL_CHECKSUM_RESPONSE_PARAMETERS_TO_PG_SERVER")]
        protected const string SendAllChecksumResponseParametersToPgServer = "SEND_ALL_CHECKSUM_RESPONSE_PARAMETERS_TO_PG_SERVER";

        [Register("STATUS")]
        public const string Status = "STATUS";

        [Register("TRANSACTION_AMOUNT")]
        public const string TransactionAmount = "TXNAMOUNT";

        [Register("TRANSACTION_DATE")]
        public const string TransactionDate = "TXNDATE";

        [Register("TRANSACTION_ID")]
        public const string TransactionId = "TXNID";

        [Register("TRANSACTION_TYPE")]
        public const string TransactionType = "TXNTYPE";

        /// <summary>
        /// Unlike the constants, this is a live Java static field: a value set here is what Java
        /// code reads next, and the other way round.
        /// </summary>
        [Register("Paytm_Order")]
        public static string PaytmOrder
        {
            get
            {
                // The static-field read returns a local reference that GetString converts and
                // releases.
                return JNIEnv.GetString(_members.StaticFields.GetObjectValue("Paytm_Order.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The temporary Java string is freed in finally, while the static field keeps the
                // value it was given.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.StaticFields.SetValue("Paytm_Order.Ljava/lang/String;", new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("URL_STRING")]
        public static string UrlString
        {
            get
            {
                // Read fresh on every access, as with PaytmOrder; no managed copy is kept.
                return JNIEnv.GetString(_members.StaticFields.GetObjectValue("URL_STRING.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.StaticFields.SetValue("URL_STRING.Ljava/lang/String;", new JniObjectReference(native_value));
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

        protected PaytmConstants(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PaytmConstants() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this peer already has a Java instance, so construction ends
            // here.
            if (Handle != IntPtr.Zero)
                return;

            // Runs the no-argument Java constructor. An instance holds no state of its own, since
            // every member shown is const or static.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
