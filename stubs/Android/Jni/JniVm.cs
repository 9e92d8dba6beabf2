// Stand-in for the Java VM behind JNI: a table of handles (strings, arrays, objects, classes), per-object fields, and method dispatch.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
    // Marks a class that stands in for the Java side of a Java class.
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name) { Name = name; }
        public string Name { get; }
        public string Super { get; set; } = "java/lang/Object";
        public string[] Interfaces { get; set; } = new string[0];
    }

    // Marks a Java-side method; the id is "name.signature", as the binding writes it.
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class JavaMethodAttribute : Attribute
    {
        public JavaMethodAttribute(string id) { Id = id; }
        public string Id { get; }
    }

    // Names an assembly holding Java-side classes for a binding (what an embedded jar is to a real binding).
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class JavaSideAttribute : Attribute
    {
        public JavaSideAttribute(string assembly) { Assembly = assembly; }
        public string Assembly { get; }
    }

    public class JObject
    {
        public JClass Class;
        public object Peer;
        public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();

        public object this[string field]
        {
            get { lock (Fields) return Fields.TryGetValue(field, out var v) ? v : null; }
            set { lock (Fields) Fields[field] = value; }
        }
    }

    public sealed class JString : JObject
    {
        public string Value;
    }

    public sealed class JArray : JObject
    {
        public object[] Items;
    }

    public sealed class JClass : JObject
    {
        public string Name;
        public JClass Super;
        public string[] Interfaces = new string[0];
        public Type Impl;
        public Type Managed;

        public bool Is(JClass other)
        {
            // Only interfaces named directly on a class in the chain count, not the
            // superinterfaces of those interfaces, which a JVM's IsAssignableFrom also accepts.
            for (var c = this; c != null; c = c.Super)
                if (c == other || c.Interfaces.Contains(other.Name))
                    return true;
            return false;
        }
    }

    public static class JniVm
    {
        static readonly object Gate = new object();
        static readonly Dictionary<long, JObject> Handles = new Dictionary<long, JObject>();
        static readonly Dictionary<string, JClass> Classes = new Dictionary<string, JClass>();
        static readonly Dictionary<string, Type> JavaSide = new Dictionary<string, Type>();
        static readonly Dictionary<string, Type> Managed = new Dictionary<string, Type>();
        static readonly HashSet<string> Scanned = new HashSet<string>();
        static readonly List<string> MethodIds = new List<string> { null };
        static readonly Dictionary<(Type, string), Delegate> Connectors = new Dictionary<(Type, string), Delegate>();
        static long next = 0x1000;

        /// <summary>
        /// Each handle, local or global, is one entry in a single table that stays until DeleteRef,
        /// whereas a JVM also frees local references when the native method that got them returns.
        /// </summary>
        public static IntPtr NewRef(JObject o)
        {
            if (o == null)
                return IntPtr.Zero;
            lock (Gate)
            {
                Handles[next] = o;
                return new IntPtr(next++);
            }
        }

        public static JObject Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (Gate)
            {
                if (Handles.TryGetValue(handle.ToInt64(), out var o))
                    return o;
            }
            // An unknown or deleted handle throws here, whereas in JNI using such a reference is
            // undefined and CheckJNI aborts the process.
            throw new InvalidOperationException("JNI: invalid handle 0x" + handle.ToString("x"));
        }

        public static void DeleteRef(IntPtr handle)
        {
            lock (Gate)
                Handles.Remove(handle.ToInt64());
        }

        public static JString Str(string value)
        {
            return value == null ? null : new JString { Class = FindClass("java/lang/String"), Value = value };
        }

        public static JArray Array(object[] items)
        {
            return new JArray { Class = FindClass("[Ljava/lang/Object;"), Items = items };
        }

        public static string Str(JObject o)
        {
            return (o as JString)?.Value;
        }

        // The managed peer of a Java object, made through GetObject when it has none yet.
        public static T PeerOf<T>(JObject o) where T : class, IJavaObject
        {
            if (o == null)
                return null;
            return o.Peer as T ?? Java.Lang.Object.GetObject<T>(NewRef(o), JniHandleOwnership.TransferLocalRef);
        }

        public static JObject ObjectOf(IJavaObject peer)
        {
            return peer == null ? null : Deref(peer.Handle);
        }

        public static JObject New(string className, string ctorSig = "()V", params object[] args)
        {
            var o = Alloc(FindClass(className));
            Init(o, o.Class, ctorSig, args);
            return o;
        }

        internal static JObject Alloc(JClass c)
        {
            Type impl = null;
            for (var k = c; k != null && impl == null; k = k.Super)
                impl = k.Impl;
            // Nothing checks that the class can be instantiated, whereas JNI's AllocObject throws
            // InstantiationException for an interface or an abstract class.
            var o = impl == null ? new JObject() : (JObject)Activator.CreateInstance(impl, true);
            o.Class = c;
            return o;
        }

        internal static void Init(JObject o, JClass from, string sig, object[] args)
        {
            Invoke(o, from, "<init>." + sig, args, false);
        }

        // ---- classes ----

        public static JClass FindClass(string name)
        {
            JClass c;
            lock (Gate)
            {
                if (Classes.TryGetValue(name, out c))
                    return c;
                ScanLoaded();
                // A name with no Java-side class and no bound managed type is defined below as an
                // empty subclass of java/lang/Object, whereas a JVM's FindClass throws
                // NoClassDefFoundError for a class it cannot find.
                if (JavaSide.TryGetValue(name, out var impl))
                {
                    var a = impl.GetCustomAttribute<JavaClassAttribute>();
                    c = Define(name, name == "java/lang/Object" ? null : a.Super, a.Interfaces);
                    c.Impl = impl;
                }
                else if (name != "java/lang/Object" && Managed.TryGetValue(name, out var t))
                    return ClassFor(t);
                else
                    c = Define(name, name == "java/lang/Object" ? null : "java/lang/Object", new string[0]);
            }
            var clinit = c.Impl?.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .FirstOrDefault(m => m.GetCustomAttribute<JavaMethodAttribute>()?.Id == "<clinit>.()V");
            clinit?.Invoke(null, null);
            return c;
        }

        static JClass Define(string name, string super, string[] interfaces)
        {
            var c = new JClass { Name = name, Interfaces = interfaces };
            Classes[name] = c;
            c.Class = c;
            if (super != null)
                c.Super = FindClass(super);
            return c;
        }

        // The Java class of a managed type: its registered Java class, or a generated (ACW) class for managed subclasses and implementors.
        public static JClass ClassFor(Type t)
        {
            var reg = t.GetCustomAttribute<RegisterAttribute>(false);
            if (t == typeof(Java.Lang.Object) || !typeof(IJavaObject).IsAssignableFrom(t))
                return FindClass("java/lang/Object");
            lock (Gate)
            {
                ScanLoaded();
                var name = reg?.Name ?? "acw/" + t.FullName.Replace('.', '/').Replace('+', '$');
                if (Classes.TryGetValue(name, out var c))
                    return c;
                if (JavaSide.ContainsKey(name))
                    return FindClass(name);
                var ifaces = t.GetInterfaces().Select(i => i.GetCustomAttribute<RegisterAttribute>(false)?.Name).Where(n => n != null).ToArray();
                c = new JClass { Name = name, Interfaces = ifaces, Managed = reg != null && reg.DoNotGenerateAcw ? null : t };
                c.Class = c;
                Classes[name] = c;
                c.Super = ClassFor(t.BaseType);
                return c;
            }
        }

        // The most derived bound managed type for a Java class, used when a Java object gets its first peer.
        internal static Type ManagedTypeFor(JClass c)
        {
            lock (Gate)
            {
                ScanLoaded();
                for (; c != null; c = c.Super)
                {
                    if (c.Managed != null)
                        return c.Managed;
                    if (Managed.TryGetValue(c.Name, out var t) && !t.IsInterface)
                        return t;
                }
            }
            return null;
        }

        static void ScanLoaded()
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                Scan(a);
        }

        static void Scan(Assembly a)
        {
            if (a.IsDynamic || !Scanned.Add(a.FullName))
                return;
            var name = a.GetName().Name;
            if (name != "Mono.Android" && !a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android"))
                return;
            Type[] types;
            try { types = a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
            foreach (var t in types)
            {
                var j = t.GetCustomAttribute<JavaClassAttribute>(false);
                if (j != null)
                    JavaSide[j.Name] = t;
                var r = t.GetCustomAttribute<RegisterAttribute>(false);
                if (r != null && !t.IsInterface && !t.Name.EndsWith("Invoker") && !Managed.ContainsKey(r.Name))
                    Managed[r.Name] = t;
            }
            foreach (var side in a.GetCustomAttributes<JavaSideAttribute>())
                Scan(Assembly.Load(side.Assembly));
        }

        // ---- methods ----

        internal static IntPtr MethodId(string name, string sig)
        {
            lock (Gate)
            {
                // Each request adds a new id, even for a name and signature seen before, and
                // nothing checks that the method exists, whereas JNI's GetMethodID gives the
                // method's own id or throws NoSuchMethodError.
                MethodIds.Add(name + "." + sig);
                return new IntPtr(MethodIds.Count - 1);
            }
        }

        internal static string MethodKey(IntPtr id)
        {
            lock (Gate)
                return MethodIds[id.ToInt32()];
        }

        // Calls a method on a Java object as Java code does: a managed override reached through its connector, else the Java side.
        public static object Call(JObject self, string id, params object[] args)
        {
            return Invoke(self, null, id, args, true);
        }

        internal static object Invoke(JObject self, JClass from, string id, object[] args, bool virtualCall)
        {
            if (virtualCall && self?.Peer != null)
            {
                var d = Connector(self.Peer.GetType(), id);
                if (d != null)
                    return CallConnector(d, self, args);
            }
            for (var c = from ?? self.Class; c != null; c = c.Super)
            {
                var m = c.Impl?.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.GetCustomAttribute<JavaMethodAttribute>()?.Id == id);
                if (m != null)
                    return Run(() => m.Invoke(m.IsStatic ? null : self, Convert(m.GetParameters(), args, false)));
            }
            // A method found on no class in the chain gives null with no error, whereas in JNI the
            // lookup would already have failed with NoSuchMethodError.
            return null;
        }

        static object CallConnector(Delegate d, JObject self, object[] args)
        {
            var ps = d.GetType().GetMethod("Invoke").GetParameters();
            var all = new object[args.Length + 2];
            // The JNIEnv pointer is passed as zero, whereas a JVM passes the calling thread's
            // environment to a registered native.
            all[0] = IntPtr.Zero;
            all[1] = self;
            System.Array.Copy(args, 0, all, 2, args.Length);
            var native = Convert(ps, all, true);
            try
            {
                var r = Run(() => d.DynamicInvoke(native));
                if (r is IntPtr h)
                {
                    var o = Deref(h);
                    DeleteRef(h);
                    return o;
                }
                return r;
            }
            finally
            {
                for (int i = 1; i < native.Length; i++)
                    if (native[i] is IntPtr h && ps[i].ParameterType == typeof(IntPtr) && all[i] is JObject)
                        DeleteRef(h);
            }
        }

        // Runs a reflective call, rethrowing what the called code threw rather than the reflection wrapper.
        internal static object Run(Func<object> f)
        {
            try { return f(); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        static object[] Convert(ParameterInfo[] ps, object[] args, bool native)
        {
            var r = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                var a = i < args.Length ? args[i] : null;
                var t = ps[i].ParameterType;
                if (native && t == typeof(IntPtr))
                    r[i] = a is JObject o ? NewRef(o) : a ?? IntPtr.Zero;
                else if (t.IsValueType)
                    r[i] = a == null ? Activator.CreateInstance(t) : System.Convert.ChangeType(a, t);
                else
                    r[i] = a;
            }
            return r;
        }

        // The connector of a managed override (or interface implementation) of a Java method, as a VM reaches it through registered natives.
        static Delegate Connector(Type t, string id)
        {
            lock (Gate)
                if (Connectors.TryGetValue((t, id), out var cached))
                    return cached;
            Delegate d = null;
            if (IsManaged(t))
            {
                var (name, sig) = Split(id);
                var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                for (var b = t.BaseType; b != null && d == null; b = b.BaseType)
                    foreach (var m in b.GetMethods(flags))
                    {
                        var reg = m.GetCustomAttribute<RegisterAttribute>(false);
                        if (reg == null || reg.Name != name || reg.Signature != sig || string.IsNullOrEmpty(reg.Connector))
                            continue;
                        var over = OverrideOf(t, m);
                        if (over != null && over.DeclaringType != b && IsManaged(over.DeclaringType))
                            d = Handler(b, reg.Connector);
                        break;
                    }
                if (d == null)
                    foreach (var i in t.GetInterfaces())
                    {
                        var reg = i.GetMethods().Select(m => m.GetCustomAttribute<RegisterAttribute>(false))
                            .FirstOrDefault(r => r != null && r.Name == name && r.Signature == sig && !string.IsNullOrEmpty(r.Connector));
                        if (reg != null)
                        {
                            d = Handler(i, reg.Connector);
                            break;
                        }
                    }
            }
            lock (Gate)
                Connectors[(t, id)] = d;
            return d;
        }

        static MethodInfo OverrideOf(Type t, MethodInfo m)
        {
            var def = m.GetBaseDefinition();
            for (var k = t; k != m.DeclaringType; k = k.BaseType)
            {
                var o = k.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == m.Name && x.GetBaseDefinition() == def);
                if (o != null)
                    return o;
            }
            return null;
        }

        static bool IsManaged(Type t)
        {
            var reg = t.GetCustomAttribute<RegisterAttribute>(false);
            return reg == null || !reg.DoNotGenerateAcw;
        }

        static Delegate Handler(Type declaring, string connector)
        {
            var parts = connector.Split(new[] { ':' }, 2);
            var owner = parts.Length > 1 ? Type.GetType(parts[1].Replace('/', '+'), true) : declaring;
            var get = owner.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (Delegate)get.Invoke(null, null);
        }

        internal static (string, string) Split(string id)
        {
            int dot = id.IndexOf('.', id.StartsWith("<") ? id.IndexOf('>') : 0);
            return (id.Substring(0, dot), id.Substring(dot + 1));
        }

        // The kinds of a signature's parameters: 'Z','B','C','S','I','J','F','D', or 'L' for references and arrays.
        internal static List<char> ParamKinds(string sig)
        {
            var r = new List<char>();
            for (int i = sig.IndexOf('(') + 1; sig[i] != ')'; i++)
            {
                char k = sig[i];
                while (sig[i] == '[')
                    i++;
                if (sig[i] == 'L')
                    i = sig.IndexOf(';', i);
                r.Add(k == '[' ? 'L' : sig[i] == ';' ? 'L' : k);
            }
            return r;
        }
    }
}
