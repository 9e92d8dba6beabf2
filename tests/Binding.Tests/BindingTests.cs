/*
 * Tests a managed binding of a payment SDK by driving it from both sides of the Java bridge. Small
 * subclasses record callbacks, swipes and analytics fields, or expose inherited static helpers, so
 * the assertions can see what the binding delivered. Start mimics how an activity is launched, by
 * running its Java onCreate. SaveReferences.Instance and static constants are shared across tests,
 * which run one at a time. JavaCall invokes members by a "name.(JNI signature)" id so the calls
 * arrive from the Java side.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Com.Paytm.Pgsdk;
using Com.Paytm.Pgsdk.Easypay;
using Com.Paytm.Pgsdk.Easypay.Actions;
using Com.Paytm.Pgsdk.Easypay.Clients;
using Com.Paytm.Pgsdk.Easypay.Listeners;
using Com.Paytm.Pgsdk.Easypay.Utils;
using Java.Interop;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Binding.Tests
{
    /// <summary>
    /// Records every callback in Calls, in arrival order; a cancel is logged with its message and
    /// whether the bundle was null, e.g. "cancel:No order parameters:True".
    /// </summary>
    class Callback : Java.Lang.Object, IPaytmPaymentTransactionCallback
    {
        public readonly List<string> Calls = new List<string>();
        /// <summary>
        /// Holds the bundle from the most recent OnTransactionResponse.
        /// </summary>
        public Bundle Response;

        public void OnTransactionResponse(Bundle p0) { Response = p0; Calls.Add("response"); }
        public void OnTransactionCancel(string p0, Bundle p1) { Calls.Add("cancel:" + p0 + ":" + (p1 == null)); }
        public void NetworkNotAvailable() { Calls.Add("network"); }
        public void ClientAuthenticationFailed(string p0) { Calls.Add("auth:" + p0); }
        public void SomeUIErrorOccurred(string p0) { Calls.Add("ui:" + p0); }
        /// <summary>
        /// Only the error code is recorded; the two strings are dropped.
        /// </summary>
        public void OnErrorLoadingWebPage(int p0, string p1, string p2) { Calls.Add("page:" + p0); }
        public void OnBackPressedCancelTransaction() { Calls.Add("back"); }
    }

    /// <summary>
    /// Derives from PaytmUtility so its static helpers can be called unqualified and exposed as
    /// public wrappers for the tests.
    /// </summary>
    class Utility : PaytmUtility
    {
        public static string Json(Bundle b) { return GetJSONString(b); }
        public static string Plain(Bundle b) { return GetStringFromBundle(b); }
        public static string EncodedJson(Bundle b) { return GetURLEncodedJSONString(b); }
        public static string Encoded(Bundle b) { return GetURLEncodedStringFromBundle(b); }
        public static bool Network(Context c) { return IsNetworkAvailable(c); }
    }

    /// <summary>
    /// Records only left swipes and clicks; other gestures leave Seen unchanged.
    /// </summary>
    class Swipes : OnSwipeTouchListener
    {
        public readonly List<string> Seen = new List<string>();
        public Swipes(Context c) : base(c) { }
        public override void OnSwipeLeft() { Seen.Add("left"); }
        public override void OnClickView() { Seen.Add("click"); }
    }

    class Factory : PaytmSSLSocketFactory
    {
        public Factory(Context c, PaytmClientCertificate cert) : base(c, cert) { }
    }

    class Events : GAEventManager
    {
        /// <summary>
        /// Exposes the inherited MEventMap so the test can read the fields the event manager
        /// stored.
        /// </summary>
        public System.Collections.IDictionary Map { get { return MEventMap; } }
    }

    // A Java-only object implementing the callback interface, as another Java library would hand one over.
    [JavaClass("test/JavaCallback", Interfaces = new[] { "com/paytm/pgsdk/PaytmPaymentTransactionCallback" })]
    public class JavaCallback : JObject
    {
        // Stores the received bundle under "last" so a test can compare it by identity with the
        // one it sent.
        [JavaMethod("onTransactionResponse.(Landroid/os/Bundle;)V")]
        void Response(JObject bundle) { this["last"] = bundle; }
    }

    public class BindingTests
    {
        /// <summary>
        /// Builds an order bundle with merchant "M1", the given order id and amount "10.00".
        /// </summary>
        static Bundle Order(string orderId)
        {
            var order = new Bundle();
            order.PutString(PaytmConstants.MerchantId, "M1");
            order.PutString(PaytmConstants.OrderId, orderId);
            order.PutString(PaytmConstants.TransactionAmount, "10.00");
            return order;
        }

        // What the stand-in host does to start an activity bound from Java: run the Java side's onCreate.
        static PaytmPGActivity Start(Bundle order)
        {
            // The "Parameters" extra is added only for a non-null order; without it onCreate takes
            // the cancel path.
            var intent = new Intent();
            if (order != null)
                intent.PutExtra("Parameters", order);
            var activity = new PaytmPGActivity { Intent = intent };
            // Calls the Java onCreate with a null savedInstanceState, since JValue(IntPtr.Zero) is
            // a null reference.
            JNIEnv.CallVoidMethod(activity.Handle, JNIEnv.GetMethodID(IntPtr.Zero, "onCreate", "(Landroid/os/Bundle;)V"), new JValue(IntPtr.Zero));
            return activity;
        }

        static void JavaCall(IJavaObject target, string id, params object[] args)
        {
            // ObjectOf yields the Java object behind the managed peer, so the call arrives as it
            // would from Java code.
            JniVm.Call(JniVm.ObjectOf(target), id, args);
        }

        [Fact]
        public void PaymentTransactionReportsUnpaidAnswerToSavedCallback()
        {
            var callback = new Callback();
            // The callback must be saved before Start, because onCreate reports to whatever
            // SaveReferences holds at that moment.
            SaveReferences.Instance.PaytmPaymentTransactionCallback = callback;

            Start(Order("ORD-7"));

            Assert.Equal(new[] { "response" }, callback.Calls);
            // The reply is a FAILURE that echoes the order id and merchant id from the order.
            Assert.Equal("FAILURE", callback.Response.GetString(PaytmConstants.Status));
            Assert.Equal("ORD-7", callback.Response.GetString(PaytmConstants.OrderId));
            Assert.Equal("M1", callback.Response.GetString(PaytmConstants.MerchantId));
        }

        [Fact]
        public void ValuePeersKeepWhatTheyAreBuiltWithAndSetOn()
        {
            var query = new PaytmStatusQuery("M1", "O1");
            var cancel = new PaytmCancel("M2", "O2");
            var cert = new PaytmClientCertificate("client.p12", "secret");
            query.MOrderId = "O3";
            // These statics stay set for the rest of the process, so later tests see DevMode true
            // and the new PaytmOrder.
            Constants.DevMode = true;
            PaytmConstants.PaytmOrder = "ORDER-X";

            Assert.Equal(("M1", "O3"), (query.MMerchantId, query.MOrderId));
            Assert.Equal(("M2", "O2"), (cancel.MMerchantId, cancel.MOrderId));
            Assert.Equal(("client.p12", "secret"), (cert.MFileName, cert.MPassword));
            Assert.True(Constants.DevMode);
            Assert.Equal("ORDER-X", PaytmConstants.PaytmOrder);
            // DbUrl still equals DbUrlProd even after DevMode is set to true.
            Assert.Equal(Constants.DbUrlProd, Constants.DbUrl);
        }

        [Fact]
        public void UtilitiesReturnTheBundlesContentAndLogReachesTheLog()
        {
            var b = new Bundle();
            b.PutString("ORDERID", "A 1");
            b.PutString("MID", "M&2");

            Assert.Equal("{\"ORDERID\":\"A 1\",\"MID\":\"M\\u00262\"}", Utility.Json(b));
            Assert.Equal("ORDERID=A 1&MID=M&2", Utility.Plain(b));
            Assert.Equal("ORDERID=A%201&MID=M%262", Utility.Encoded(b));
            Assert.Equal(Uri.EscapeDataString(Utility.Json(b)), Utility.EncodedJson(b));
            // With a null context, the result is expected to match the host machine's own network
            // availability.
            Assert.Equal(System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable(), Utility.Network(null));

            Log.E("PayTest", "failed once");
            // Debug lines are written only while debug logging is enabled, whereas error lines are
            // always written.
            Log.D("PayTest", "hidden");
            Log.SetEnableDebugLog(true);
            Log.D("PayTest", "shown");
            Log.SetEnableDebugLog(false);
            Assert.Contains("E/PayTest: failed once", PaymentSdk.Log.Lines);
            Assert.Contains("D/PayTest: shown", PaymentSdk.Log.Lines);
            Assert.DoesNotContain("D/PayTest: hidden", PaymentSdk.Log.Lines);
        }

        [Fact]
        public void JavaSideCallsReachManagedListenersOverridesAndEvents()
        {
            var activity = new PaytmPGActivity();
            var client = new EasypayWebViewClient(activity);
            var pages = new List<string>();
            var events = new IWebClientListenerImplementor(client) { OnWcPageFinishHandler = (s, e) => pages.Add(e.P1) };
            client.RegisterListener(events);
            var view = new PaytmWebView(activity, new Bundle());
            // onPageFinished is invoked from the Java side, and the registered listener receives
            // the URL as P1.
            JavaCall(client, "onPageFinished.(Landroid/webkit/WebView;Ljava/lang/String;)V", JniVm.ObjectOf(view), JniVm.Str("https://pay/done"));

            var swipes = new Swipes(activity);
            // Down at x=300 and up at x=20 within 9 ms is a 280-pixel move to the left, recorded
            // as "left".
            swipes.OnTouch(view, MotionEvent.Obtain(0, 0, MotionEventActions.Down, 300, 50, 0));
            swipes.OnTouch(view, MotionEvent.Obtain(0, 9, MotionEventActions.Up, 20, 60, 0));
            // Down at (20,60) and up at (25,62) moves only a few pixels and is recorded as a
            // click.
            swipes.OnTouch(view, MotionEvent.Obtain(0, 0, MotionEventActions.Down, 20, 60, 0));
            swipes.OnTouch(view, MotionEvent.Obtain(0, 9, MotionEventActions.Up, 25, 62, 0));

            var analytics = new Events();
            analytics.CardType("VISA");
            // The method and key names are spelled as the binding has them, and the value is
            // stored as the boxed bool true.
            analytics.IsAssitEnabled(new Java.Lang.Boolean(true));

            Assert.Equal(new[] { "https://pay/done" }, pages);
            Assert.Equal(new[] { "left", "click" }, swipes.Seen);
            Assert.Equal("VISA", analytics.Map["cardType"]);
            Assert.Equal(true, analytics.Map["isAssitEnabled"]);
            // The chrome client only has to be constructed with a live Java handle.
            Assert.NotEqual(IntPtr.Zero, new EasypayWebChromeClient(new EasypayBrowserFragment()).Handle);
        }

        [Fact]
        public void SslSocketFactoryBuiltWithCertificateMakesSocketsThroughTheBinding()
        {
            var factory = new Factory(new PaytmPGActivity(), new PaytmClientCertificate("client.p12", "secret"));

            var socket = factory.CreateSocket("127.0.0.1", 8443);
            // The layered overload wraps the existing socket with autoClose true and must return a
            // different object.
            var layered = factory.CreateSocket(socket, "127.0.0.1", 8443, true);

            Assert.NotNull(socket);
            Assert.NotNull(layered);
            Assert.NotSame(socket, layered);
            Assert.NotEmpty(factory.GetDefaultCipherSuites());
            // Every default cipher suite must also be among the supported suites.
            Assert.Subset(new HashSet<string>(factory.GetSupportedCipherSuites()), new HashSet<string>(factory.GetDefaultCipherSuites()));
        }

        [Fact]
        public void NullStringsCrossAsNullBothWays()
        {
            var query = new PaytmStatusQuery(null, "O1");
            var cancel = new PaytmCancel("M", "O");
            cancel.MOrderId = null;

            Assert.Null(query.MMerchantId);
            Assert.Equal("O1", query.MOrderId);
            Assert.Null(cancel.MOrderId);
            // A static string that was never set reads as null rather than as an empty string.
            Assert.Null(PaytmConstants.UrlString);
        }

        [Fact]
        public void StartWithoutOrderCancelsWithANullBundle()
        {
            var callback = new Callback();
            SaveReferences.Instance.PaytmPaymentTransactionCallback = callback;

            Start(null);

            // With no order extra, the only call is a cancel that has a message and a null bundle;
            // no response is sent.
            Assert.Equal(new[] { "cancel:No order parameters:True" }, callback.Calls);
        }

        [Fact]
        public void SavedManagedCallbackComesBackAsTheSamePeer()
        {
            var callback = new Callback();
            // Production is set on the singleton and persists for later tests.
            SaveReferences.Instance.Production = true;
            SaveReferences.Instance.PaytmPaymentTransactionCallback = callback;

            Assert.Same(callback, SaveReferences.Instance.PaytmPaymentTransactionCallback);
            Assert.Same(SaveReferences.Instance, SaveReferences.Instance);
            Assert.True(SaveReferences.Instance.Production);
            // Clearing the callback leaves the singleton empty for later tests, and reading it
            // back must give null.
            SaveReferences.Instance.PaytmPaymentTransactionCallback = null;
            Assert.Null(SaveReferences.Instance.PaytmPaymentTransactionCallback);
        }

        [Fact]
        public void JavaObjectIsWrappedInTheInterfacesInvoker()
        {
            var java = JniVm.New("test/JavaCallback");
            // The callback is set from the Java side using a Java-only object, so the getter has
            // no managed peer and must wrap it.
            JavaCall(SaveReferences.Instance, "setPaytmPaymentTransactionCallback.(Lcom/paytm/pgsdk/PaytmPaymentTransactionCallback;)V", java);
            var wrapped = SaveReferences.Instance.PaytmPaymentTransactionCallback;
            var response = new Bundle();

            wrapped.OnTransactionResponse(response);
            wrapped.NetworkNotAvailable();

            Assert.Equal("IPaytmPaymentTransactionCallbackInvoker", wrapped.GetType().Name);
            // The bundle passed through the invoker reaches the Java object as the same Java
            // instance.
            Assert.Same(JniVm.ObjectOf(response), java["last"]);
        }

        [Fact]
        public void WrappingAJavaObjectThatLacksTheInterfaceIsRefused()
        {
            // TransferLocalRef hands ownership of this new reference to GetObject, which rejects
            // it because java/lang/Object does not implement the interface.
            var plain = JniVm.NewRef(JniVm.New("java/lang/Object"));

            Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<IPaytmPaymentTransactionCallback>(plain, JniHandleOwnership.TransferLocalRef));
        }
    }
}
