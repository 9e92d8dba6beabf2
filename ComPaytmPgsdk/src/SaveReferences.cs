/*
 * Binds the Java class SaveReferences. The static Instance property returns the object from Java's
 * getInstance, and the instance properties PaytmPaymentTransactionCallback and Production are each
 * backed by a Java getter and setter. Managed reads and writes call those Java accessors through
 * _members. The n_ methods let Java calls reach managed overrides of the properties, through
 * delegates created on first request and cached in four static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='SaveReferences']"
    [global::Android.Runtime.Register ("com/paytm/pgsdk/SaveReferences", DoNotGenerateAcw=true)]
    public class SaveReferences : global::Java.Lang.Object
    {

        /// <summary>
        /// Four cached delegates, one for each Java accessor: getter and setter for the callback,
        /// getter and setter for the production flag.
        /// </summary>
        static Delegate cb_getPaytmPaymentTransactionCallback;
        static Delegate cb_setPaytmPaymentTransactionCallback_Lcom_paytm_pgsdk_PaytmPaymentTransactionCallback_;
        static Delegate cb_isProduction;
        static Delegate cb_setProduction_Z;
        /// <summary>
        /// Named in the Register attribute on the callback getter; it builds the delegate on the
        /// first request and reuses it afterwards.
        /// </summary>
        static Delegate GetGetPaytmPaymentTransactionCallbackHandler()
        {
            if (cb_getPaytmPaymentTransactionCallback == null)
                cb_getPaytmPaymentTransactionCallback = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPaytmPaymentTransactionCallback);
            return cb_getPaytmPaymentTransactionCallback;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides the getter; the returned value must be
        /// a JNI handle, not a managed object.
        /// </summary>
        static IntPtr n_GetPaytmPaymentTransactionCallback(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Paytm.Pgsdk.SaveReferences __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.SaveReferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual managed property and returns a new local reference to its Java
            // object, which the Java caller then owns.
            return JNIEnv.ToLocalJniHandle(__this.PaytmPaymentTransactionCallback);
        }

        /// <summary>
        /// Named in the Register attribute on the callback setter; it caches its delegate the same
        /// way.
        /// </summary>
        static Delegate GetSetPaytmPaymentTransactionCallback_Lcom_paytm_pgsdk_PaytmPaymentTransactionCallback_Handler()
        {
            if (cb_setPaytmPaymentTransactionCallback_Lcom_paytm_pgsdk_PaytmPaymentTransactionCallback_ == null)
                cb_setPaytmPaymentTransactionCallback_Lcom_paytm_pgsdk_PaytmPaymentTransactionCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPaytmPaymentTransactionCallback_Lcom_paytm_pgsdk_PaytmPaymentTransactionCallback_);
            return cb_setPaytmPaymentTransactionCallback_Lcom_paytm_pgsdk_PaytmPaymentTransactionCallback_;
        }

        static void n_SetPaytmPaymentTransactionCallback_Lcom_paytm_pgsdk_PaytmPaymentTransactionCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Paytm.Pgsdk.SaveReferences __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.SaveReferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolves the incoming callback handle to its managed object, borrowing the reference
            // with DoNotTransfer.
            global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigning goes through the virtual setter, so a managed override receives the value
            // Java passed.
            __this.PaytmPaymentTransactionCallback = p0;
        }

        static Delegate GetIsProductionHandler()
        {
            // Func<IntPtr, IntPtr, bool> matches the JNI signature ()Z: the environment and the
            // object go in, and a boolean comes out.
            if (cb_isProduction == null)
                cb_isProduction = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsProduction);
            return cb_isProduction;
        }

        /// <summary>
        /// Returns the managed property directly; a bool needs no handle conversion on its way back
        /// to Java.
        /// </summary>
        static bool n_IsProduction(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Paytm.Pgsdk.SaveReferences __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.SaveReferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Production;
        }

        static Delegate GetSetProduction_ZHandler()
        {
            if (cb_setProduction_Z == null)
                cb_setProduction_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetProduction_Z);
            return cb_setProduction_Z;
        }

        static void n_SetProduction_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Paytm.Pgsdk.SaveReferences __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.SaveReferences>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning goes through the virtual setter, so a managed override of Production runs.
            __this.Production = p0;
        }

        /// <summary>
        /// Per-class cache of the Java class reference and method IDs for SaveReferences.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/SaveReferences", typeof (global::Com.Paytm.Pgsdk.SaveReferences));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; the runtime uses it for instances returned from Java,
        /// such as the result of getInstance.
        /// </summary>
        protected SaveReferences (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='SaveReferences']/method[@name='getInstance' and count(parameter)=0]"
        public static unsafe global::Com.Paytm.Pgsdk.SaveReferences Instance {
            // Each read of Instance calls Java's static getInstance again; no managed copy is
            // held.
            [Register ("getInstance", "()Lcom/paytm/pgsdk/SaveReferences;", "")]
            get {
                const string __id = "getInstance.()Lcom/paytm/pgsdk/SaveReferences;";
                // A static call, so StaticMethods is used and the argument pointer is null for a
                // method with no parameters.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which keeps
                // its own lasting reference.
                return global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.SaveReferences>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='SaveReferences']/method[@name='getPaytmPaymentTransactionCallback' and count(parameter)=0]"
        public virtual unsafe global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback PaytmPaymentTransactionCallback
        {
            [Register("getPaytmPaymentTransactionCallback", "()Lcom/paytm/pgsdk/PaytmPaymentTransactionCallback;", "GetGetPaytmPaymentTransactionCallbackHandler")]
            get
            {
                const string __id = "getPaytmPaymentTransactionCallback.()Lcom/paytm/pgsdk/PaytmPaymentTransactionCallback;";
                // A virtual Java call with no arguments; the result is a local reference to the
                // callback object.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The local reference is handed over to the wrapper; a Java null result has no
                // object to wrap.
                return global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setPaytmPaymentTransactionCallback", "(Lcom/paytm/pgsdk/PaytmPaymentTransactionCallback;)V", "GetSetPaytmPaymentTransactionCallback_Lcom_paytm_pgsdk_PaytmPaymentTransactionCallback_Handler")]
            set
            {
                const string __id = "setPaytmPaymentTransactionCallback.(Lcom/paytm/pgsdk/PaytmPaymentTransactionCallback;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null value is sent as a Java null, which hands null to the Java setter.
                __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='SaveReferences']/method[@name='isProduction' and count(parameter)=0]"
        public virtual unsafe bool Production
        {
            [Register("isProduction", "()Z", "GetIsProductionHandler")]
            get
            {
                const string __id = "isProduction.()Z";
                // The Java boolean comes back as a bool directly, with no wrapping step.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }

            [Register("setProduction", "(Z)V", "GetSetProduction_ZHandler")]
            set
            {
                const string __id = "setProduction.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The bool goes into the single JNI argument slot that setProduction expects.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }
    }
}
