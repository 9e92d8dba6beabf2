// Stand-in for Android.Runtime.JNIEnv of Mono.Android, over the JNI stand-in (Java.Interop.JniVm).
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    /// <summary>
    /// Only int, IntPtr and Java-object constructors exist in this stub, while Mono.Android's
    /// JValue also takes bool, long, double and the other primitives.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JValue
    {
        [FieldOffset(0)] JniArgumentValue v;

        public JValue(int value) { v = new JniArgumentValue(value); }
        public JValue(IntPtr value) { v = new JniArgumentValue(value); }
        public JValue(IJavaObject value) { v = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle); }
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text)
        {
            return JniVm.NewRef(JniVm.Str(text));
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            var s = JniVm.Str(JniVm.Deref(value));
            if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
                JniVm.DeleteRef(value);
            return s;
        }

        public static IntPtr NewGlobalRef(IntPtr value)
        {
            return JniVm.NewRef(JniVm.Deref(value));
        }

        /// <summary>
        /// Local and global references are one kind in this stub, so DeleteLocalRef and
        /// DeleteGlobalRef both free through JniVm.DeleteRef, where JNI keeps the two kinds apart.
        /// </summary>
        public static void DeleteLocalRef(IntPtr value)
        {
            JniVm.DeleteRef(value);
        }

        public static void DeleteGlobalRef(IntPtr value)
        {
            JniVm.DeleteRef(value);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : NewGlobalRef(value.Handle);
        }

        public static IntPtr GetObjectClass(IntPtr value)
        {
            return JniVm.NewRef(JniVm.Deref(value).Class);
        }

        public static bool IsInstanceOf(IntPtr value, IntPtr klass)
        {
            return JniVm.Deref(value).Class.Is((JClass)JniVm.Deref(klass));
        }

        public static string GetClassNameFromInstance(IntPtr value)
        {
            return JniVm.Deref(value).Class.Name.Replace('/', '.');
        }

        public static string GetJniName(Type type)
        {
            return JniVm.ClassFor(type).Name;
        }

        public static IntPtr GetMethodID(IntPtr klass, string name, string signature)
        {
            // The class argument is ignored in this stub, so the id comes from name and signature
            // alone; Android looks the method up on the class and throws NoSuchMethodError if it
            // has none.
            return JniVm.MethodId(name, signature);
        }

        // A virtual call as Java makes it: a managed override through its connector, else the Java side's method.
        public static unsafe void CallVoidMethod(IntPtr value, IntPtr method, JValue* args)
        {
            var id = JniVm.MethodKey(method);
            JniVm.Invoke(JniVm.Deref(value), null, id, JniArgumentValue.Read(JniVm.Split(id).Item2, (JniArgumentValue*)args), true);
        }

        public static unsafe void CallVoidMethod(IntPtr value, IntPtr method, params JValue[] args)
        {
            fixed (JValue* p = args)
                CallVoidMethod(value, method, p);
        }

        public static unsafe IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] args)
        {
            return JniVm.NewRef(JniVm.Alloc(JniVm.FindClass(jniClassName)));
        }

        public static unsafe void FinishCreateInstance(IntPtr instance, string signature, params JValue[] args)
        {
            var o = JniVm.Deref(instance);
            fixed (JValue* p = args)
                JniVm.Init(o, o.Class, signature, JniArgumentValue.Read(signature, (JniArgumentValue*)p));
        }

        public static IntPtr NewArray(string[] array)
        {
            return array == null ? IntPtr.Zero : JniVm.NewRef(JniVm.Array(array.Select(JniVm.Str).ToArray()));
        }

        public static IntPtr NewArray<T>(T[] array) where T : IJavaObject
        {
            return array == null ? IntPtr.Zero : JniVm.NewRef(JniVm.Array(array.Select(x => (object)JniVm.ObjectOf(x)).ToArray()));
        }

        public static Array GetArray(IntPtr value, JniHandleOwnership transfer, Type elementType)
        {
            if (value == IntPtr.Zero)
                return null;
            var items = ((JArray)JniVm.Deref(value)).Items;
            Array r = Array.CreateInstance(elementType, items.Length);
            for (int i = 0; i < items.Length; i++)
                r.SetValue(Element(items[i], elementType), i);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                JniVm.DeleteRef(value);
            return r;
        }

        static object Element(object item, Type elementType)
        {
            if (elementType == typeof(string))
                return JniVm.Str(item as JObject);
            return item is JObject o ? Java.Lang.Object.GetObject<Java.Lang.Object>(JniVm.NewRef(o), JniHandleOwnership.TransferLocalRef) : item;
        }

        public static void CopyArray(IntPtr src, string[] dest)
        {
            var items = ((JArray)JniVm.Deref(src)).Items;
            for (int i = 0; i < dest.Length && i < items.Length; i++)
                dest[i] = JniVm.Str(items[i] as JObject);
        }

        public static void CopyArray(string[] src, IntPtr dest)
        {
            var items = ((JArray)JniVm.Deref(dest)).Items;
            for (int i = 0; i < src.Length && i < items.Length; i++)
                items[i] = JniVm.Str(src[i]);
        }

        public static void CopyArray<T>(IntPtr src, T[] dest) where T : class, IJavaObject
        {
            var items = ((JArray)JniVm.Deref(src)).Items;
            for (int i = 0; i < dest.Length && i < items.Length; i++)
                dest[i] = (T)Element(items[i], typeof(T));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest) where T : IJavaObject
        {
            var items = ((JArray)JniVm.Deref(dest)).Items;
            for (int i = 0; i < src.Length && i < items.Length; i++)
                items[i] = JniVm.ObjectOf(src[i]);
        }
    }
}
