/*
 * Binds the Java class PaytmWebView, a WebView subclass, together with its nested classes
 * PaytmJavaScriptInterface and PaytmWebViewClient, to managed types. Each type keeps static
 * JniPeerMembers that resolve the Java class and method IDs from signature strings. Public members
 * marshal managed arguments into JNI values and call the Java method, while the static n_ methods
 * do the reverse: they turn raw handles from Java into managed objects and call the virtual
 * managed member, and the Get...Handler methods named in Register attributes create those
 * delegates lazily. Of the constants, JavaScript passes the value of the element with id response
 * to processResponse on the window object whose name HtmlOut holds. JavaScriptUpi ends at an open
 * parenthesis, so users must append the arguments and the closing one.
 */
using System;
using Android.Runtime;
using Android.Webkit;
using Java.Interop;

namespace Com.Paytm.Pgsdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView']"
    [global::Android.Runtime.Register("com/paytm/pgsdk/PaytmWebView", DoNotGenerateAcw=true)]
    public partial class PaytmWebView : global::Android.Webkit.WebView
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView']/field[@name='HTML_OUT']"
        [Register("HTML_OUT")]
        public const string HtmlOut = "HTMLOUT";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView']/field[@name='JAVA_SCRIPT']"
        [Register("JAVA_SCRIPT")]
        public const string JavaScript = "javascript:window.HTMLOUT.processResponse(document.getElementById('response').value);";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView']/field[@name='JAVA_SCRIPT_UPI']"
        [Register("JAVA_SCRIPT_UPI")]
        public const string JavaScriptUpi = "javascript:window.upiIntent.setUpiIntentApps(";

        /// <summary>
        /// Cached JNI-callable delegate for setWbcListners; it stays null until the runtime first
        /// asks for the handler.
        /// </summary>
        static Delegate cb_setWbcListners_Lcom_paytm_pgsdk_PaytmWebView_WbCListeners_;
        /// <summary>
        /// Referenced by name in the Register attribute on SetWbcListners, so the runtime can hand
        /// Java a delegate that reaches a managed override of that method.
        /// </summary>
        static Delegate GetSetWbcListners_Lcom_paytm_pgsdk_PaytmWebView_WbCListeners_Handler()
        {
            // The wrapper is created only on the first request; later requests return the same
            // delegate.
            if (cb_setWbcListners_Lcom_paytm_pgsdk_PaytmWebView_WbCListeners_ == null)
                cb_setWbcListners_Lcom_paytm_pgsdk_PaytmWebView_WbCListeners_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetWbcListners_Lcom_paytm_pgsdk_PaytmWebView_WbCListeners_);
            return cb_setWbcListners_Lcom_paytm_pgsdk_PaytmWebView_WbCListeners_;
        }

        /// <summary>
        /// Java arrives here with native__this as the PaytmWebView and native_p0 as the listener,
        /// both references owned by the calling frame.
        /// </summary>
        static void n_SetWbcListners_Lcom_paytm_pgsdk_PaytmWebView_WbCListeners_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer, because the references belong to the JNI call and the wrapper must
            // not delete them.
            global::Com.Paytm.Pgsdk.PaytmWebView __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmWebView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolves the listener handle to its managed object; for an interface type the
            // runtime uses the invoker type named in the interface's Register attribute when no
            // managed peer exists.
            global::Com.Paytm.Pgsdk.PaytmWebView.IWbCListeners p0 = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmWebView.IWbCListeners>(native_p0, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so an override in a managed subclass runs here rather than the
            // binding.
            __this.SetWbcListners (p0);
        }

        /// <summary>
        /// Per-class cache of the Java class reference and the method IDs, looked up by the
        /// "name.signature" strings used below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmWebView", typeof (global::Com.Paytm.Pgsdk.PaytmWebView));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Static handle of the Java PaytmWebView class, resolved and held by _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the binding runtime which Java class and managed type
        /// this binding stops at, so it can tell calls on this exact type from calls on managed
        /// subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether the wrapper takes over the given
        /// reference.
        /// </summary>
        protected PaytmWebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView']/constructor[@name='PaytmWebView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/os/Bundle;)V", "")]
        public PaytmWebView (global::Android.Content.Context p0, global::Android.OS.Bundle p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when Java created the object first and the runtime is
            // building its managed peer; creating a second Java object is then skipped.
            if (Handle != IntPtr.Zero)
                return;

            unsafe {
                // Arguments for the Java (Context, Bundle) constructor; a null argument is passed
                // as a Java null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Allocates the Java object for this.GetType(), so a managed subclass gets its own
                // Java class rather than plain PaytmWebView.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/os/Bundle;)V", this.GetType (), __args);
                // TransferLocalRef lets the wrapper take the local reference from
                // StartCreateInstance and keep a lasting reference of its own.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same arguments on the object that is now
                // bound to this wrapper.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/os/Bundle;)V", this, __args);
            }
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView']/method[@name='setWbcListners' and count(parameter)=1 and parameter[1][@type='com.paytm.pgsdk.PaytmWebView.WbCListeners']]"
        [Register ("setWbcListners", "(Lcom/paytm/pgsdk/PaytmWebView$WbCListeners;)V", "GetSetWbcListners_Lcom_paytm_pgsdk_PaytmWebView_WbCListeners_Handler")]
        public unsafe virtual void SetWbcListners (global::Com.Paytm.Pgsdk.PaytmWebView.IWbCListeners p0)
        {
            // A one-slot argument array on the stack, so no heap allocation or release is needed.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null listener is sent as a Java null.
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The string joins the Java method name and its JNI signature; _members resolves the
            // method ID from it and caches it.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setWbcListners.(Lcom/paytm/pgsdk/PaytmWebView$WbCListeners;)V", this, __args);
        }
#pragma warning restore 0169

        // Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView.PaytmJavaScriptInterface']"
        [global::Android.Runtime.Register ("com/paytm/pgsdk/PaytmWebView$PaytmJavaScriptInterface", DoNotGenerateAcw=true)]
        public class PaytmJavaScriptInterface : global::Java.Lang.Object
        {
            /// <summary>
            /// Peer metadata for the nested Java class; JNI spells a nested class with a $ between
            /// the outer and inner names.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmWebView$PaytmJavaScriptInterface", typeof (global::Com.Paytm.Pgsdk.PaytmWebView.PaytmJavaScriptInterface));

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// The new modifier hides the enclosing class's static class_ref, so inside this type
            /// the name refers to this class's handle.
            /// </summary>
            internal static new IntPtr class_ref {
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
            /// Wraps an existing Java object; used by the runtime when Java hands over an instance
            /// it created.
            /// </summary>
            protected PaytmJavaScriptInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [Register (".ctor", "(Lcom/paytm/pgsdk/PaytmWebView;)V", "")]
            public unsafe PaytmJavaScriptInterface (global::Com.Paytm.Pgsdk.PaytmWebView __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Builds the signature "(Lcom/paytm/pgsdk/PaytmWebView;)V" from the enclosing
                // type's JNI name, because the Java constructor takes a PaytmWebView as its one
                // argument; the string is built even when the early return below is taken.
                string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
                // Same early return as the outer constructor, taken when Java created the object
                // first.
                if (Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // __self is the PaytmWebView passed to the Java constructor; null is sent as a
                // Java null.
                __args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            }

            /// <summary>
            /// Cached delegate for inVokeUpiFlow. Every bridged method below repeats this shape: a
            /// cache field, a handler getter named in Register, an n_ callback and a managed
            /// wrapper.
            /// </summary>
            static Delegate cb_inVokeUpiFlow_Ljava_lang_String_;
            static Delegate GetInVokeUpiFlow_Ljava_lang_String_Handler ()
            {
                if (cb_inVokeUpiFlow_Ljava_lang_String_ == null)
                    cb_inVokeUpiFlow_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InVokeUpiFlow_Ljava_lang_String_);
                return cb_inVokeUpiFlow_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts the Java string to a managed string before the virtual call, so a managed
            /// override receives a string or null and never a raw handle.
            /// </summary>
            static void n_InVokeUpiFlow_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Paytm.Pgsdk.PaytmWebView.PaytmJavaScriptInterface __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmWebView.PaytmJavaScriptInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.InVokeUpiFlow (p0);
            }
#pragma warning disable 0169
            // Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView.PaytmJavaScriptInterface']/method[@name='inVokeUpiFlow' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("inVokeUpiFlow", "(Ljava/lang/String;)V", "GetInVokeUpiFlow_Ljava_lang_String_Handler")]
            public unsafe virtual void InVokeUpiFlow (string? p0)
            {
                // NewString creates a JNI local reference to a Java string with p0's text.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("inVokeUpiFlow.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // The finally block frees the local reference even when the Java method
                    // throws, so repeated calls do not accumulate entries in the local reference
                    // table.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for postMobileNum, filled on first request by the getter below.
            /// </summary>
            static Delegate cb_postMobileNum_Ljava_lang_String_;
            static Delegate GetPostMobileNum_Ljava_lang_String_Handler ()
            {
                if (cb_postMobileNum_Ljava_lang_String_ == null)
                    cb_postMobileNum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostMobileNum_Ljava_lang_String_);
                return cb_postMobileNum_Ljava_lang_String_;
            }

            /// <summary>
            /// Same path as the inVokeUpiFlow callback: wraps this, converts the one string and
            /// calls the virtual PostMobileNum.
            /// </summary>
            static void n_PostMobileNum_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Paytm.Pgsdk.PaytmWebView.PaytmJavaScriptInterface __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmWebView.PaytmJavaScriptInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.PostMobileNum (p0);
            }
#pragma warning disable 0169
            // Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView.PaytmJavaScriptInterface']/method[@name='postMobileNum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("postMobileNum", "(Ljava/lang/String;)V", "GetPostMobileNum_Ljava_lang_String_Handler")]
            public unsafe virtual void PostMobileNum (string? p0)
            {
                // Same marshalling as InVokeUpiFlow: one local string reference, released in
                // finally.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("postMobileNum.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for processResponse.
            /// </summary>
            static Delegate cb_processResponse_Ljava_lang_String_;
            static Delegate GetProcessResponse_Ljava_lang_String_Handler ()
            {
                if (cb_processResponse_Ljava_lang_String_ == null)
                    cb_processResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessResponse_Ljava_lang_String_);
                return cb_processResponse_Ljava_lang_String_;
            }

            /// <summary>
            /// Java entry for processResponse: borrows both references with DoNotTransfer and hands
            /// the managed string to the virtual method.
            /// </summary>
            static void n_ProcessResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Paytm.Pgsdk.PaytmWebView.PaytmJavaScriptInterface __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmWebView.PaytmJavaScriptInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.ProcessResponse (p0);
            }
#pragma warning disable 0169
            // Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView.PaytmJavaScriptInterface']/method[@name='processResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("processResponse", "(Ljava/lang/String;)V", "GetProcessResponse_Ljava_lang_String_Handler")]
            public unsafe virtual void ProcessResponse (string? p0)
            {
                // One local string reference, released in finally after the Java call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("processResponse.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for saveMobileNum.
            /// </summary>
            static Delegate cb_saveMobileNum_Ljava_lang_String_;
            static Delegate GetSaveMobileNum_Ljava_lang_String_Handler ()
            {
                if (cb_saveMobileNum_Ljava_lang_String_ == null)
                    cb_saveMobileNum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveMobileNum_Ljava_lang_String_);
                return cb_saveMobileNum_Ljava_lang_String_;
            }

            /// <summary>
            /// Java entry for saveMobileNum, following the same borrow-convert-dispatch steps as
            /// the other string callbacks.
            /// </summary>
            static void n_SaveMobileNum_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Paytm.Pgsdk.PaytmWebView.PaytmJavaScriptInterface __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmWebView.PaytmJavaScriptInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SaveMobileNum (p0);
            }
#pragma warning disable 0169
            // Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView.PaytmJavaScriptInterface']/method[@name='saveMobileNum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("saveMobileNum", "(Ljava/lang/String;)V", "GetSaveMobileNum_Ljava_lang_String_Handler")]
            public unsafe virtual void SaveMobileNum (string? p0)
            {
                // One local string reference, released in finally after the Java call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("saveMobileNum.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for upiAppClicked, the only bridged method here that takes two
            /// arguments.
            /// </summary>
            static Delegate cb_upiAppClicked_Ljava_lang_String_Ljava_lang_String_;
            static Delegate GetUpiAppClicked_Ljava_lang_String_Ljava_lang_String_Handler ()
            {
                if (cb_upiAppClicked_Ljava_lang_String_Ljava_lang_String_ == null)
                    cb_upiAppClicked_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpiAppClicked_Ljava_lang_String_Ljava_lang_String_);
                return cb_upiAppClicked_Ljava_lang_String_Ljava_lang_String_;
            }

            static void n_UpiAppClicked_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Paytm.Pgsdk.PaytmWebView.PaytmJavaScriptInterface __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmWebView.PaytmJavaScriptInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Both strings are converted in signature order, so p0 and p1 keep their Java
                // positions.
                string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.UpiAppClicked (p0, p1);
            }
#pragma warning disable 0169
            // Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView.PaytmJavaScriptInterface']/method[@name='upiAppClicked' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
            [Register ("upiAppClicked", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpiAppClicked_Ljava_lang_String_Ljava_lang_String_Handler")]
            public unsafe virtual void UpiAppClicked (string? p0, string? p1)
            {
                // Both local references are created before the try block, and each is freed in
                // finally.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    // Slot order must match the signature
                    // "(Ljava/lang/String;Ljava/lang/String;)V": p0 first, p1 second.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue (native_p1);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("upiAppClicked.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
                } finally {
                    // Both local references are released whether or not the Java call throws.
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
#pragma warning restore 0169
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView.PaytmWebViewClient']"
        [global::Android.Runtime.Register ("com/paytm/pgsdk/PaytmWebView$PaytmWebViewClient", DoNotGenerateAcw=true)]
        public class PaytmWebViewClient : global::Android.Webkit.WebViewClient
        {
            /// <summary>
            /// Peer metadata for the nested Java class PaytmWebView$PaytmWebViewClient, a
            /// WebViewClient subclass.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmWebView$PaytmWebViewClient", typeof (global::Com.Paytm.Pgsdk.PaytmWebView.PaytmWebViewClient));

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// The new modifier hides the enclosing class's class_ref, so inside this type the name
            /// refers to this class's handle.
            /// </summary>
            internal static new IntPtr class_ref {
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
            /// Wraps an existing Java object; transfer decides whether the wrapper takes over the
            /// reference.
            /// </summary>
            protected PaytmWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmWebView.PaytmWebViewClient']/constructor[@name='PaytmWebView.PaytmWebViewClient' and count(parameter)=1 and parameter[1][@type='com.paytm.pgsdk.PaytmWebView']]"
            [Register (".ctor", "(Lcom/paytm/pgsdk/PaytmWebView;)V", "")]
            public unsafe PaytmWebViewClient (global::Com.Paytm.Pgsdk.PaytmWebView __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Builds the constructor signature from the enclosing type's JNI name, because the
                // Java constructor takes a PaytmWebView.
                string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
                // A handle already exists when Java created the object first, so no second Java
                // object is created.
                if (Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // __self is sent as the constructor's one argument, or as a Java null when it is
                // null.
                __args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
                // Allocates the Java object for the runtime type, so a managed subclass gets its
                // own Java class.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                // The wrapper takes over the local reference to the new object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the bound object with the same argument.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            }

        }
    }
}
