// Stand-in for the Android and Java platform peers the payment binding derives from or passes through JNI: declarations and JNI members only.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed partial class Boolean : Object
    {
        public Boolean(bool value) { JniVm.ObjectOf(this)["value"] = value; }
        internal Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject
    {
        public Throwable(string message) : base(message) { Handle = JniVm.NewRef(JniVm.Alloc(JniVm.ClassFor(GetType()))); }
        public IntPtr Handle { get; private set; }
        public void Dispose() { JniVm.DeleteRef(Handle); Handle = IntPtr.Zero; }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception(string message) : base(message) { }
    }
}

namespace Java.IO
{
    [Register("java/io/Serializable")]
    public partial interface ISerializable : IJavaObject { }
}

namespace Java.Net
{
    [Register("java/net/Socket", DoNotGenerateAcw = true)]
    public partial class Socket : Java.Lang.Object
    {
        protected Socket(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/net/InetAddress", DoNotGenerateAcw = true)]
    public partial class InetAddress : Java.Lang.Object
    {
        protected InetAddress(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Javax.Net
{
    [Register("javax/net/SocketFactory", DoNotGenerateAcw = true)]
    public abstract partial class SocketFactory : Java.Lang.Object
    {
        protected SocketFactory(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public abstract Java.Net.Socket CreateSocket(string host, int port);
        public abstract Java.Net.Socket CreateSocket(string host, int port, Java.Net.InetAddress localHost, int localPort);
        public abstract Java.Net.Socket CreateSocket(Java.Net.InetAddress host, int port);
        public abstract Java.Net.Socket CreateSocket(Java.Net.InetAddress address, int port, Java.Net.InetAddress localAddress, int localPort);
    }
}

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
    public abstract partial class SSLSocketFactory : Javax.Net.SocketFactory
    {
        protected SSLSocketFactory(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public abstract Java.Net.Socket CreateSocket(Java.Net.Socket s, string host, int port, bool autoClose);
        public abstract string[] GetDefaultCipherSuites();
        public abstract string[] GetSupportedCipherSuites();
    }
}

namespace Android.Runtime
{
    // A Java map is a java/util/HashMap object whose entries are its fields.
    public static class JavaDictionary
    {
        /// <summary>
        /// Returns a detached Hashtable copy of the map's fields, with Java strings turned into
        /// .NET strings, unlike Mono.Android, whose JavaDictionary wraps the Java map itself, so
        /// writes to the returned dictionary never reach Java.
        /// </summary>
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var map = new Hashtable();
            lock (JniVm.Deref(handle).Fields)
                foreach (var e in JniVm.Deref(handle).Fields)
                    map[e.Key] = e.Value is JString s ? s.Value : e.Value;
            if (transfer != JniHandleOwnership.DoNotTransfer)
                JniVm.DeleteRef(handle);
            return map;
        }

        public static IntPtr ToLocalJniHandle(IDictionary dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            var o = JniVm.New("java/util/HashMap");
            // Keys are stored by their ToString text, unlike Mono.Android, which converts each key
            // to a Java object such as an Integer.
            foreach (DictionaryEntry e in dictionary)
                o[e.Key.ToString()] = e.Value is string s ? JniVm.Str(s) : e.Value is IJavaObject j ? JniVm.ObjectOf(j) : e.Value;
            return JniVm.NewRef(o);
        }
    }

    public static class JavaDictionary<K, V>
    {
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            return JavaDictionary.ToLocalJniHandle(dictionary == null ? null : new Dictionary<K, V>(dictionary));
        }
    }
}

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public partial class Context : Java.Lang.Object
    {
        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public partial class ContextWrapper : Context
    {
        protected ContextWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public partial class Intent : Java.Lang.Object
    {
    }
}

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed partial class Bundle : Java.Lang.Object
    {
        internal Bundle(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/os/AsyncTask", DoNotGenerateAcw = true)]
    public abstract partial class AsyncTask : Java.Lang.Object
    {
        protected AsyncTask(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public partial class Handler : Java.Lang.Object
    {
        protected Handler(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public partial class Activity : ContextThemeWrapper
    {
        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public partial class Dialog : Java.Lang.Object
    {
        protected Dialog(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/app/Fragment", DoNotGenerateAcw = true)]
    public partial class Fragment : Java.Lang.Object
    {
        protected Fragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed partial class Bitmap : Java.Lang.Object
    {
        internal Bitmap(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Net.Http
{
    [Register("android/net/http/SslError", DoNotGenerateAcw = true)]
    public partial class SslError : Java.Lang.Object
    {
        protected SslError(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Util
{
    [Register("android/util/AttributeSet")]
    public partial interface IAttributeSet : IJavaObject { }
}

namespace Android.Views
{
    [Register("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
    public partial class ContextThemeWrapper : ContextWrapper
    {
        protected ContextThemeWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object
    {
        protected View(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        [Register("android/view/View$OnTouchListener")]
        public partial interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public partial class ViewGroup : View
    {
        protected ViewGroup(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    /// <summary>
    /// Only Down, Up and Move are declared, with Android's numeric values; the real enum has more
    /// actions, such as Cancel, which this stub cannot express.
    /// </summary>
    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
    }

    [Register("android/view/InputEvent", DoNotGenerateAcw = true)]
    public abstract partial class InputEvent : Java.Lang.Object
    {
        protected InputEvent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed partial class MotionEvent : InputEvent
    {
        float x, y;
        internal MotionEvent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// The downTime, eventTime and metaState arguments are ignored here, unlike Android, which
        /// stores them in the event; only the action and the coordinates are kept, for Action, GetX
        /// and GetY.
        /// </summary>
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
        {
            var e = new MotionEvent(JniVm.NewRef(JniVm.New("android/view/MotionEvent")), JniHandleOwnership.TransferLocalRef);
            e.Action = action;
            e.x = x;
            e.y = y;
            return e;
        }

        public MotionEventActions Action { get; private set; }
        public float GetX() { return x; }
        public float GetY() { return y; }
    }

    [Register("android/view/GestureDetector", DoNotGenerateAcw = true)]
    public partial class GestureDetector : Java.Lang.Object
    {
        protected GestureDetector(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        [Register("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
        public partial class SimpleOnGestureListener : Java.Lang.Object
        {
            protected SimpleOnGestureListener(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        }
    }
}

namespace Android.Widget
{
    [Register("android/widget/AbsoluteLayout", DoNotGenerateAcw = true)]
    public partial class AbsoluteLayout : ViewGroup
    {
        protected AbsoluteLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public partial class FrameLayout : ViewGroup
    {
        protected FrameLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public partial class ProgressBar : View
    {
        protected ProgressBar(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public partial class WebView : Android.Widget.AbsoluteLayout
    {
        protected WebView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
    public partial class WebViewClient : Java.Lang.Object
    {
        protected WebViewClient(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
    public partial class WebChromeClient : Java.Lang.Object
    {
        protected WebChromeClient(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/webkit/SslErrorHandler", DoNotGenerateAcw = true)]
    public partial class SslErrorHandler : Android.OS.Handler
    {
        protected SslErrorHandler(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
