// Stand-in for Java.Lang.Object of Mono.Android: the managed peer of a Java object in the JNI stand-in.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        IntPtr handle;

        // A managed object made in managed code gets its Java object at once, of its own generated class when it is a managed subclass.
        public Object()
        {
            // The Java object is only allocated and no Java constructor is run on it, whereas
            // Mono.Android also calls the class's ()V constructor when it creates the instance.
            var o = JniVm.Alloc(JniVm.ClassFor(GetType()));
            SetHandle(JniVm.NewRef(o), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get { return handle; }
        }

        public JniObjectReference PeerReference
        {
            get { return new JniObjectReference(handle, JniObjectReferenceType.Global); }
        }

        public virtual JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected virtual IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected virtual Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
            {
                handle = IntPtr.Zero;
                return;
            }
            var o = JniVm.Deref(value);
            handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JniVm.NewRef(o);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JniVm.DeleteRef(value);
            lock (o)
                if (o.Peer == null)
                    o.Peer = this;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        // The existing peer of a Java object, or a new one: the bound class's activation constructor, or for an interface its Invoker.
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            var o = JniVm.Deref(handle);
            if (o.Peer is T peer)
            {
                if (transfer == JniHandleOwnership.TransferLocalRef)
                    JniVm.DeleteRef(handle);
                return peer;
            }
            var type = typeof(T);
            if (type.IsInterface)
                type = InvokerOf(type);
            else
            {
                var bound = JniVm.ManagedTypeFor(o.Class);
                if (bound != null && type.IsAssignableFrom(bound) && !bound.IsAbstract)
                    type = bound;
            }
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            return (T)JniVm.Run(() => Activator.CreateInstance(type, flags, null, new object[] { handle, transfer }, null));
        }

        static Type InvokerOf(Type iface)
        {
            var reg = (RegisterAttribute)Attribute.GetCustomAttribute(iface, typeof(RegisterAttribute), false);
            var name = string.IsNullOrEmpty(reg?.Connector)
                ? (iface.DeclaringType != null ? iface.DeclaringType.FullName + "+" : iface.Namespace + ".") + iface.Name + "Invoker"
                : reg.Connector.Replace('/', '+');
            return iface.Assembly.GetType(name, true);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (handle == IntPtr.Zero)
                return;
            var o = JniVm.Deref(handle);
            lock (o)
                if (o.Peer == this)
                    o.Peer = null;
            JniVm.DeleteRef(handle);
            handle = IntPtr.Zero;
        }
    }
}
