/*
 * Wraps a Java SSL socket factory class so that managed code can construct it and call its
 * socket-creation and cipher-suite methods through JNI. Each public override works the same way.
 * It packs its arguments into a stack-allocated JNI argument array, calls the Java virtual method
 * by its JNI signature through the shared _members table, and wraps the returned local reference
 * as a managed object. Each Java method also has a static handler getter and an n_ callback, named
 * in its Register attribute. These route Java calls back into the managed override when a managed
 * subclass overrides the method. The callback delegates are created on first request and cached in
 * the static cb_ fields.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Net;
using Javax.Net.Ssl;

namespace Com.Paytm.Pgsdk
{
    [Register("com/paytm/pgsdk/PaytmSSLSocketFactory", DoNotGenerateAcw = true)]
    public class PaytmSSLSocketFactory : SSLSocketFactory
    {
        /// <summary>
        /// Holds the JNI lookups for the Java class named in the string, and every constructor,
        /// property and method below goes through it. The string must match the Java name in the
        /// Register attribute, or the lookups resolve the wrong class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/paytm/pgsdk/PaytmSSLSocketFactory", typeof(PaytmSSLSocketFactory));

        /// <summary>
        /// Cached callback delegates, one per overridden Java method; each stays null until its
        /// handler getter is first called and is then reused.
        /// </summary>
        static Delegate cb_createSocket_Ljava_lang_String_I;
        static Delegate cb_createSocket_Ljava_lang_String_ILjava_net_InetAddress_I;
        static Delegate cb_createSocket_Ljava_net_InetAddress_I;
        static Delegate cb_createSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_I;
        static Delegate cb_createSocket_Ljava_net_Socket_Ljava_lang_String_IZ;
        static Delegate cb_getDefaultCipherSuites;
        static Delegate cb_getSupportedCipherSuites;

        /// <summary>
        /// Raw JNI handle of the bound Java class, read from _members on each access.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Threshold values tell the Java.Lang.Object base which Java class and managed type this
        /// wrapper binds, so it can tell this class apart from managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes ownership of the incoming reference.
        /// </summary>
        protected PaytmSSLSocketFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Protected, so only subclasses can create the Java object through this constructor.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Lcom/paytm/pgsdk/PaytmClientCertificate;)V", "")]
        protected unsafe PaytmSSLSocketFactory(Context context, PaytmClientCertificate clientCertificate)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lcom/paytm/pgsdk/PaytmClientCertificate;)V";

            // If base construction already attached a Java object, creating a second one here
            // would orphan it, so the constructor stops.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null managed argument is sent as a null JNI reference rather than throwing here.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(clientCertificate == null ? IntPtr.Zero : clientCertificate.Handle);

            // StartCreateInstance uses GetType(), so a subclass gets its own Java type. The local
            // reference is handed to SetHandle before FinishCreateInstance, so this object is
            // already bound to its Java peer when construction completes.
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Creates the delegate for n_CreateSocket_Ljava_lang_String_I on first use and caches it,
        /// so later lookups return the same wrapped delegate.
        /// </summary>
        static Delegate GetCreateSocket_Ljava_lang_String_IHandler()
        {
            if (cb_createSocket_Ljava_lang_String_I == null)
                cb_createSocket_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_CreateSocket_Ljava_lang_String_I));
            return cb_createSocket_Ljava_lang_String_I;
        }

        /// <summary>
        /// Java-to-managed callback. The managed peer of native__this is found without taking
        /// ownership of the JNI-owned reference, the host is copied into a .NET string, and the
        /// override's result is returned as a new local reference for Java to own.
        /// </summary>
        static IntPtr n_CreateSocket_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_host, int port)
        {
            var factory = Java.Lang.Object.GetObject<PaytmSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var host = JNIEnv.GetString(native_host, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(factory.CreateSocket(host, port));
        }

        [Register("createSocket", "(Ljava/lang/String;I)Ljava/net/Socket;", "GetCreateSocket_Ljava_lang_String_IHandler")]
        public override unsafe Socket CreateSocket(string host, int port)
        {
            // The Java string is a local reference and is deleted in finally, even if the Java
            // call throws, so repeated calls do not pile up local references.
            IntPtr native_host = JNIEnv.NewString(host);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_host);
                args[1] = new JniArgumentValue(port);

                // Virtual invocation, so a Java subclass's override of createSocket is the one
                // that runs.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("createSocket.(Ljava/lang/String;I)Ljava/net/Socket;", this, args);
                // TransferLocalRef makes the returned wrapper own the Java result's local
                // reference; a null Java socket yields null.
                return Java.Lang.Object.GetObject<Socket>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_host);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback delegate for the four-argument
        /// host-and-local-address overload.
        /// </summary>
        static Delegate GetCreateSocket_Ljava_lang_String_ILjava_net_InetAddress_IHandler()
        {
            if (cb_createSocket_Ljava_lang_String_ILjava_net_InetAddress_I == null)
                cb_createSocket_Ljava_lang_String_ILjava_net_InetAddress_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, IntPtr>(n_CreateSocket_Ljava_lang_String_ILjava_net_InetAddress_I));
            return cb_createSocket_Ljava_lang_String_ILjava_net_InetAddress_I;
        }

        /// <summary>
        /// Same callback pattern with a local address and port added; a null native_localHost
        /// becomes a null InetAddress before the override is called.
        /// </summary>
        static IntPtr n_CreateSocket_Ljava_lang_String_ILjava_net_InetAddress_I(IntPtr jnienv, IntPtr native__this, IntPtr native_host, int port, IntPtr native_localHost, int localPort)
        {
            var factory = Java.Lang.Object.GetObject<PaytmSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var host = JNIEnv.GetString(native_host, JniHandleOwnership.DoNotTransfer);
            var localHost = Java.Lang.Object.GetObject<InetAddress>(native_localHost, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(factory.CreateSocket(host, port, localHost, localPort));
        }

        [Register("createSocket", "(Ljava/lang/String;ILjava/net/InetAddress;I)Ljava/net/Socket;", "GetCreateSocket_Ljava_lang_String_ILjava_net_InetAddress_IHandler")]
        public override unsafe Socket CreateSocket(string host, int port, InetAddress localHost, int localPort)
        {
            // Only the host string needs a local reference of its own; the address argument reuses
            // its existing handle.
            IntPtr native_host = JNIEnv.NewString(host);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(native_host);
                args[1] = new JniArgumentValue(port);
                // A null local address is passed to Java as a null reference.
                args[2] = new JniArgumentValue(localHost == null ? IntPtr.Zero : localHost.Handle);
                args[3] = new JniArgumentValue(localPort);

                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("createSocket.(Ljava/lang/String;ILjava/net/InetAddress;I)Ljava/net/Socket;", this, args);
                return Java.Lang.Object.GetObject<Socket>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_host);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback delegate for the InetAddress-and-port overload.
        /// </summary>
        static Delegate GetCreateSocket_Ljava_net_InetAddress_IHandler()
        {
            if (cb_createSocket_Ljava_net_InetAddress_I == null)
                cb_createSocket_Ljava_net_InetAddress_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_CreateSocket_Ljava_net_InetAddress_I));
            return cb_createSocket_Ljava_net_InetAddress_I;
        }

        /// <summary>
        /// native_host here is an InetAddress object, not a string, so GetObject is used instead of
        /// GetString.
        /// </summary>
        static IntPtr n_CreateSocket_Ljava_net_InetAddress_I(IntPtr jnienv, IntPtr native__this, IntPtr native_host, int port)
        {
            var factory = Java.Lang.Object.GetObject<PaytmSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var host = Java.Lang.Object.GetObject<InetAddress>(native_host, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(factory.CreateSocket(host, port));
        }

        [Register("createSocket", "(Ljava/net/InetAddress;I)Ljava/net/Socket;", "GetCreateSocket_Ljava_net_InetAddress_IHandler")]
        public override unsafe Socket CreateSocket(InetAddress host, int port)
        {
            // No Java string is created in this overload, so there is no local reference to
            // release and no try/finally.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(host == null ? IntPtr.Zero : host.Handle);
            args[1] = new JniArgumentValue(port);

            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("createSocket.(Ljava/net/InetAddress;I)Ljava/net/Socket;", this, args);
            return Java.Lang.Object.GetObject<Socket>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Lazily creates and caches the callback delegate for the overload taking remote and local
        /// InetAddress values.
        /// </summary>
        static Delegate GetCreateSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_IHandler()
        {
            if (cb_createSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_I == null)
                cb_createSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, IntPtr>(n_CreateSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_I));
            return cb_createSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_I;
        }

        /// <summary>
        /// Both address handles are wrapped without taking ownership; either may be null and
        /// arrives in the override as null.
        /// </summary>
        static IntPtr n_CreateSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_I(IntPtr jnienv, IntPtr native__this, IntPtr native_address, int port, IntPtr native_localAddress, int localPort)
        {
            var factory = Java.Lang.Object.GetObject<PaytmSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var address = Java.Lang.Object.GetObject<InetAddress>(native_address, JniHandleOwnership.DoNotTransfer);
            var localAddress = Java.Lang.Object.GetObject<InetAddress>(native_localAddress, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(factory.CreateSocket(address, port, localAddress, localPort));
        }

        [Register("createSocket", "(Ljava/net/InetAddress;ILjava/net/InetAddress;I)Ljava/net/Socket;", "GetCreateSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_IHandler")]
        public override unsafe Socket CreateSocket(InetAddress address, int port, InetAddress localAddress, int localPort)
        {
            // Four slots in Java parameter order: address, port, local address, local port.
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(address == null ? IntPtr.Zero : address.Handle);
            args[1] = new JniArgumentValue(port);
            args[2] = new JniArgumentValue(localAddress == null ? IntPtr.Zero : localAddress.Handle);
            args[3] = new JniArgumentValue(localPort);

            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("createSocket.(Ljava/net/InetAddress;ILjava/net/InetAddress;I)Ljava/net/Socket;", this, args);
            return Java.Lang.Object.GetObject<Socket>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Lazily creates and caches the callback delegate for the overload taking a Socket, host,
        /// port and boolean.
        /// </summary>
        static Delegate GetCreateSocket_Ljava_net_Socket_Ljava_lang_String_IZHandler()
        {
            if (cb_createSocket_Ljava_net_Socket_Ljava_lang_String_IZ == null)
                cb_createSocket_Ljava_net_Socket_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr>(n_CreateSocket_Ljava_net_Socket_Ljava_lang_String_IZ));
            return cb_createSocket_Ljava_net_Socket_Ljava_lang_String_IZ;
        }

        /// <summary>
        /// The JNI boolean arrives as a .NET bool and is passed straight to the override along with
        /// the wrapped socket and converted host.
        /// </summary>
        static IntPtr n_CreateSocket_Ljava_net_Socket_Ljava_lang_String_IZ(IntPtr jnienv, IntPtr native__this, IntPtr native_s, IntPtr native_host, int port, bool autoClose)
        {
            var factory = Java.Lang.Object.GetObject<PaytmSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var s = Java.Lang.Object.GetObject<Socket>(native_s, JniHandleOwnership.DoNotTransfer);
            var host = JNIEnv.GetString(native_host, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(factory.CreateSocket(s, host, port, autoClose));
        }

        [Register("createSocket", "(Ljava/net/Socket;Ljava/lang/String;IZ)Ljava/net/Socket;", "GetCreateSocket_Ljava_net_Socket_Ljava_lang_String_IZHandler")]
        public override unsafe Socket CreateSocket(Socket s, string host, int port, bool autoClose)
        {
            // The host string's local reference is released in finally once the Java call returns
            // or throws.
            IntPtr native_host = JNIEnv.NewString(host);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                // A null socket is passed to Java as a null reference.
                args[0] = new JniArgumentValue(s == null ? IntPtr.Zero : s.Handle);
                args[1] = new JniArgumentValue(native_host);
                args[2] = new JniArgumentValue(port);
                args[3] = new JniArgumentValue(autoClose);

                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("createSocket.(Ljava/net/Socket;Ljava/lang/String;IZ)Ljava/net/Socket;", this, args);
                return Java.Lang.Object.GetObject<Socket>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_host);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback delegate for getDefaultCipherSuites.
        /// </summary>
        static Delegate GetGetDefaultCipherSuitesHandler()
        {
            if (cb_getDefaultCipherSuites == null)
                cb_getDefaultCipherSuites = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDefaultCipherSuites));
            return cb_getDefaultCipherSuites;
        }

        /// <summary>
        /// NewArray copies the managed string array into a new Java String array, which is returned
        /// to Java as a local reference.
        /// </summary>
        static IntPtr n_GetDefaultCipherSuites(IntPtr jnienv, IntPtr native__this)
        {
            var factory = Java.Lang.Object.GetObject<PaytmSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(factory.GetDefaultCipherSuites());
        }

        [Register("getDefaultCipherSuites", "()[Ljava/lang/String;", "GetGetDefaultCipherSuitesHandler")]
        public override unsafe string[] GetDefaultCipherSuites()
        {
            // The Java method takes no parameters, so no argument array is passed.
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDefaultCipherSuites.()[Ljava/lang/String;", this, null);
            // The Java String array is copied into a managed string[], and its local reference is
            // handed over for release.
            return (string[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
        }

        /// <summary>
        /// Lazily creates and caches the callback delegate for getSupportedCipherSuites.
        /// </summary>
        static Delegate GetGetSupportedCipherSuitesHandler()
        {
            if (cb_getSupportedCipherSuites == null)
                cb_getSupportedCipherSuites = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedCipherSuites));
            return cb_getSupportedCipherSuites;
        }

        /// <summary>
        /// Mirrors n_GetDefaultCipherSuites, calling the supported-suites override instead.
        /// </summary>
        static IntPtr n_GetSupportedCipherSuites(IntPtr jnienv, IntPtr native__this)
        {
            var factory = Java.Lang.Object.GetObject<PaytmSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(factory.GetSupportedCipherSuites());
        }

        [Register("getSupportedCipherSuites", "()[Ljava/lang/String;", "GetGetSupportedCipherSuitesHandler")]
        public override unsafe string[] GetSupportedCipherSuites()
        {
            // Same call-and-copy steps as GetDefaultCipherSuites, only against the Java
            // getSupportedCipherSuites method.
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedCipherSuites.()[Ljava/lang/String;", this, null);
            return (string[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
        }
    }
}
