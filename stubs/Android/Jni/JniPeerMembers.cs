// Stand-in for Java.Interop of Mono.Android: peer members, references and argument values, backed by the JNI stand-in (JniVm).
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }

    public enum JniObjectReferenceType
    {
        Invalid = 0,
        Local = 1,
        Global = 2,
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
    }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal IntPtr l;

        public JniArgumentValue(bool value) : this() { z = value; }
        public JniArgumentValue(int value) : this() { i = value; }
        public JniArgumentValue(long value) : this() { j = value; }
        public JniArgumentValue(IntPtr value) : this() { l = value; }

        // Reads a call's arguments by the kinds its JNI signature gives: references become Java objects, primitives boxed values.
        internal static unsafe object[] Read(string sig, JniArgumentValue* args)
        {
            var kinds = JniVm.ParamKinds(sig);
            var r = new object[kinds.Count];
            for (int k = 0; k < r.Length; k++)
            {
                var a = args[k];
                switch (kinds[k])
                {
                    case 'Z': r[k] = a.z; break;
                    case 'J': r[k] = a.j; break;
                    case 'L': r[k] = JniVm.Deref(a.l); break;
                    // Every other kind, float and double included, is read as a 32-bit int,
                    // whereas the real JniArgumentValue also has float, double, byte, char and
                    // short members.
                    default: r[k] = a.i; break;
                }
            }
            return r;
        }
    }

    public sealed class JniType
    {
        internal JniType(JClass c)
        {
            Class = c;
            PeerReference = new JniObjectReference(JniVm.NewRef(c), JniObjectReferenceType.Global);
        }

        internal JClass Class { get; }
        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        JniType type;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        public JniType JniPeerType
        {
            get { return type ?? (type = new JniType(JniVm.FindClass(JniPeerTypeName))); }
        }

        internal JClass Class
        {
            get { return JniPeerType.Class; }
        }

        // The class a call on self starts from: its runtime class when self is exactly this peer type, else (a managed subclass) this class, non-virtually.
        internal JClass From(IJavaPeerable self)
        {
            return self.GetType() == ManagedPeerType ? null : Class;
        }

        internal static JObject Self(IJavaPeerable self)
        {
            return JniVm.Deref(self.PeerReference.Handle);
        }

        internal static JniObjectReference Ref(object o)
        {
            return new JniObjectReference(JniVm.NewRef(o as JObject));
        }
    }

    public sealed unsafe class JniInstanceMethods
    {
        readonly JniPeerMembers m;

        internal JniInstanceMethods(JniPeerMembers members) { m = members; }

        public JniObjectReference StartCreateInstance(string sig, Type declaringType, JniArgumentValue* args)
        {
            var c = declaringType == m.ManagedPeerType ? m.Class : JniVm.ClassFor(declaringType);
            return new JniObjectReference(JniVm.NewRef(JniVm.Alloc(c)));
        }

        public void FinishCreateInstance(string sig, IJavaPeerable self, JniArgumentValue* args)
        {
            JniVm.Init(JniPeerMembers.Self(self), m.Class, sig, JniArgumentValue.Read(sig, args));
        }

        object Call(string id, IJavaPeerable self, JniArgumentValue* args)
        {
            var (_, sig) = JniVm.Split(id);
            return JniVm.Invoke(JniPeerMembers.Self(self), m.From(self), id, JniArgumentValue.Read(sig, args), false);
        }

        public void InvokeVirtualVoidMethod(string id, IJavaPeerable self, JniArgumentValue* args) { Call(id, self, args); }
        /// <summary>
        /// A missing method or a non-boolean result gives false here, whereas in JNI the method
        /// lookup would fail with NoSuchMethodError.
        /// </summary>
        public bool InvokeVirtualBooleanMethod(string id, IJavaPeerable self, JniArgumentValue* args) { return Call(id, self, args) as bool? ?? false; }
        public JniObjectReference InvokeVirtualObjectMethod(string id, IJavaPeerable self, JniArgumentValue* args) { return JniPeerMembers.Ref(Call(id, self, args)); }
    }

    public sealed unsafe class JniStaticMethods
    {
        readonly JniPeerMembers m;

        internal JniStaticMethods(JniPeerMembers members) { m = members; }

        object Call(string id, JniArgumentValue* args)
        {
            var (_, sig) = JniVm.Split(id);
            return JniVm.Invoke(null, m.Class, id, JniArgumentValue.Read(sig, args), false);
        }

        public void InvokeVoidMethod(string id, JniArgumentValue* args) { Call(id, args); }
        public bool InvokeBooleanMethod(string id, JniArgumentValue* args) { return Call(id, args) as bool? ?? false; }
        public JniObjectReference InvokeObjectMethod(string id, JniArgumentValue* args) { return JniPeerMembers.Ref(Call(id, args)); }
    }

    // Fields live on the Java object (static fields on its class), keyed by name.
    public sealed class JniInstanceFields
    {
        internal JniInstanceFields(JniPeerMembers members) { }

        static string Name(string id) { return JniVm.Split(id).Item1; }

        public JniObjectReference GetObjectValue(string id, IJavaPeerable self) { return JniPeerMembers.Ref(JniPeerMembers.Self(self)[Name(id)]); }
        public bool GetBooleanValue(string id, IJavaPeerable self) { return JniPeerMembers.Self(self)[Name(id)] as bool? ?? false; }
        public void SetValue(string id, IJavaPeerable self, JniObjectReference value) { JniPeerMembers.Self(self)[Name(id)] = JniVm.Deref(value.Handle); }
        public void SetValue(string id, IJavaPeerable self, bool value) { JniPeerMembers.Self(self)[Name(id)] = value; }
    }

    public sealed class JniStaticFields
    {
        readonly JniPeerMembers m;

        internal JniStaticFields(JniPeerMembers members) { m = members; }

        static string Name(string id) { return JniVm.Split(id).Item1; }

        public JniObjectReference GetObjectValue(string id) { return JniPeerMembers.Ref(m.Class[Name(id)]); }
        public bool GetBooleanValue(string id) { return m.Class[Name(id)] as bool? ?? false; }
        /// <summary>
        /// A missing or non-long field gives 0 here, whereas JNI's field lookup would fail with
        /// NoSuchFieldError.
        /// </summary>
        public long GetInt64Value(string id) { return m.Class[Name(id)] as long? ?? 0; }
        public void SetValue(string id, JniObjectReference value) { m.Class[Name(id)] = JniVm.Deref(value.Handle); }
        public void SetValue(string id, bool value) { m.Class[Name(id)] = value; }
        public void SetValue(string id, long value) { m.Class[Name(id)] = value; }
    }
}
