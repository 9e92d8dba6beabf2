// Stand-in for the payment SDK's Java classes in com/paytm/pgsdk: values, references, utilities, log and the payment activity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.Json;
using Android.App;
using Android.OS;
using Java.Interop;
using static Java.Interop.JniVm;

namespace PaymentSdk
{
    // Value classes: the constructor stores its two arguments in the fields the binding reads.
    [JavaClass("com/paytm/pgsdk/PaytmStatusQuery")]
    public class PaytmStatusQuery : JObject
    {
        [JavaMethod("<init>.(Ljava/lang/String;Ljava/lang/String;)V")]
        void Init(JObject merchantId, JObject orderId) { this["mMerchantId"] = merchantId; this["mOrderId"] = orderId; }
    }

    [JavaClass("com/paytm/pgsdk/PaytmCancel")]
    public class PaytmCancel : JObject
    {
        [JavaMethod("<init>.(Ljava/lang/String;Ljava/lang/String;)V")]
        void Init(JObject merchantId, JObject orderId) { this["mMerchantId"] = merchantId; this["mOrderId"] = orderId; }
    }

    [JavaClass("com/paytm/pgsdk/PaytmClientCertificate")]
    public class PaytmClientCertificate : JObject
    {
        [JavaMethod("<init>.(Ljava/lang/String;Ljava/lang/String;)V")]
        void Init(JObject fileName, JObject password) { this["mFileName"] = fileName; this["mPassword"] = password; }
    }

    [JavaClass("com/paytm/pgsdk/SaveReferences")]
    public class SaveReferences : JObject
    {
        static SaveReferences instance;

        [JavaMethod("getInstance.()Lcom/paytm/pgsdk/SaveReferences;")]
        public static JObject GetInstance() { return instance ?? (instance = (SaveReferences)New("com/paytm/pgsdk/SaveReferences")); }

        [JavaMethod("getPaytmPaymentTransactionCallback.()Lcom/paytm/pgsdk/PaytmPaymentTransactionCallback;")]
        JObject GetCallback() { return (JObject)this["callback"]; }

        [JavaMethod("setPaytmPaymentTransactionCallback.(Lcom/paytm/pgsdk/PaytmPaymentTransactionCallback;)V")]
        void SetCallback(JObject callback) { this["callback"] = callback; }

        [JavaMethod("isProduction.()Z")]
        bool IsProduction() { return this["production"] as bool? ?? false; }

        [JavaMethod("setProduction.(Z)V")]
        void SetProduction(bool production) { this["production"] = production; }
    }

    [JavaClass("com/paytm/pgsdk/Log")]
    public class Log : JObject
    {
        static bool debug;
        public static readonly List<string> Lines = new List<string>();

        public static void Write(char level, JObject tag, JObject message, JObject error = null)
        {
            if ((level == 'D' || level == 'V') && !debug)
                return;
            var line = level + "/" + Str(tag) + ": " + Str(message) + (error == null ? "" : " " + error.Class.Name.Replace('/', '.'));
            lock (Lines)
                Lines.Add(line);
            Console.WriteLine(line);
        }

        [JavaMethod("setEnableDebugLog.(Z)V")] static void SetEnableDebugLog(bool on) { debug = on; }
        [JavaMethod("d.(Ljava/lang/String;Ljava/lang/String;)V")] static void D(JObject t, JObject m) { Write('D', t, m); }
        [JavaMethod("d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V")] static void D(JObject t, JObject m, JObject e) { Write('D', t, m, e); }
        [JavaMethod("e.(Ljava/lang/String;Ljava/lang/String;)V")] static void E(JObject t, JObject m) { Write('E', t, m); }
        [JavaMethod("e.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V")] static void E(JObject t, JObject m, JObject e) { Write('E', t, m, e); }
        [JavaMethod("i.(Ljava/lang/String;Ljava/lang/String;)V")] static void I(JObject t, JObject m) { Write('I', t, m); }
        [JavaMethod("v.(Ljava/lang/String;Ljava/lang/String;)V")] static void V(JObject t, JObject m) { Write('V', t, m); }
        [JavaMethod("w.(Ljava/lang/String;Ljava/lang/String;)V")] static void W(JObject t, JObject m) { Write('W', t, m); }
        [JavaMethod("w.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V")] static void W(JObject t, JObject m, JObject e) { Write('W', t, m, e); }
    }

    [JavaClass("com/paytm/pgsdk/PaytmUtility")]
    public class PaytmUtility : JObject
    {
        static IEnumerable<KeyValuePair<string, string>> Entries(JObject bundle)
        {
            var b = PeerOf<Bundle>(bundle);
            return b == null ? Enumerable.Empty<KeyValuePair<string, string>>() : b.KeySet().Select(k => new KeyValuePair<string, string>(k, b.GetString(k)));
        }

        static string Json(JObject bundle) { return JsonSerializer.Serialize(Entries(bundle).ToDictionary(e => e.Key, e => e.Value)); }

        static string Pairs(JObject bundle, Func<string, string> encode)
        {
            return string.Join("&", Entries(bundle).Select(e => encode(e.Key) + "=" + encode(e.Value ?? "")));
        }

        [JavaMethod("debugLog.(Ljava/lang/String;)V")] static void DebugLog(JObject m) { Log.Write('D', Str("PaytmUtility"), m); }
        [JavaMethod("getJSONString.(Landroid/os/Bundle;)Ljava/lang/String;")] static JObject GetJSONString(JObject b) { return Str(Json(b)); }
        [JavaMethod("getURLEncodedJSONString.(Landroid/os/Bundle;)Ljava/lang/String;")] static JObject GetURLEncodedJSONString(JObject b) { return Str(Uri.EscapeDataString(Json(b))); }
        [JavaMethod("getStringFromBundle.(Landroid/os/Bundle;)Ljava/lang/String;")] static JObject GetStringFromBundle(JObject b) { return Str(Pairs(b, s => s)); }
        [JavaMethod("getURLEncodedStringFromBundle.(Landroid/os/Bundle;)Ljava/lang/String;")] static JObject GetURLEncodedStringFromBundle(JObject b) { return Str(Pairs(b, Uri.EscapeDataString)); }
        [JavaMethod("isNetworkAvailable.(Landroid/content/Context;)Z")] static bool IsNetworkAvailable(JObject context) { return NetworkInterface.GetIsNetworkAvailable(); }
        [JavaMethod("printStackTrace.(Ljava/lang/Exception;)V")] static void PrintStackTrace(JObject e) { Log.Write('E', Str("PaytmUtility"), Str(e?.Class.Name.Replace('/', '.'))); }
    }

    // The payment page: it never takes money. Started with the order's parameters (the intent's "Parameters" bundle),
    // it reports to the saved callback a failed transaction for that order, or a cancel when no order was given.
    [JavaClass("com/paytm/pgsdk/PaytmPGActivity", Super = "android/app/Activity", Interfaces = new[] { "com/paytm/pgsdk/easypay/listeners/WebClientListener" })]
    public class PaytmPGActivity : JObject
    {
        static bool payNext;

        // Test hook: the next transaction is reported as paid. Only tests call this.
        public static void PayNextForTest() { payNext = true; }

        [JavaMethod("onCreate.(Landroid/os/Bundle;)V")]
        void OnCreate(JObject savedState)
        {
            var callback = Call(SaveReferences.GetInstance(), "getPaytmPaymentTransactionCallback.()Lcom/paytm/pgsdk/PaytmPaymentTransactionCallback;") as JObject;
            var order = PeerOf<Activity>(this)?.Intent?.GetBundleExtra("Parameters");
            if (callback == null)
            {
                Log.Write('E', Str("PaytmPGActivity"), Str("no transaction callback saved"));
                return;
            }
            if (order == null)
            {
                Call(callback, "onTransactionCancel.(Ljava/lang/String;Landroid/os/Bundle;)V", Str("No order parameters"), null);
                return;
            }
            bool paid = payNext;
            payNext = false;
            var response = new Bundle();
            foreach (var key in new[] { "MID", "ORDERID", "TXNAMOUNT" })
                response.PutString(key, order.GetString(key));
            response.PutString("STATUS", paid ? "SUCCESS" : "FAILURE");
            response.PutString("RESPMSG", paid ? "Paid (test)" : "Payment not taken: stand-in gateway");
            Call(callback, "onTransactionResponse.(Landroid/os/Bundle;)V", ObjectOf(response));
        }
    }

    [JavaClass("com/paytm/pgsdk/easypay/utils/Constants")]
    public class Constants : JObject
    {
        [JavaMethod("getDbUrl.()Ljava/lang/String;")]
        static JObject GetDbUrl()
        {
            return Str("http://easypay.paytm.in/easyPayWebNew/paytmAssist.json");
        }
    }
}
