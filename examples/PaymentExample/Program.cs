// Example: a caller of the payment binding library saves its callback, starts the payment activity for an order,
// prints the answer, then builds a status query and reads it back.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Paytm.Pgsdk;

class PrintingCallback : Java.Lang.Object, IPaytmPaymentTransactionCallback
{
    public void OnTransactionResponse(Bundle p0)
    {
        foreach (var key in p0.KeySet())
            Console.WriteLine("  " + key + " = " + p0.GetString(key));
    }

    public void OnTransactionCancel(string p0, Bundle p1) { Console.WriteLine("  cancelled: " + p0); }
    public void NetworkNotAvailable() { Console.WriteLine("  network not available"); }
    public void ClientAuthenticationFailed(string p0) { Console.WriteLine("  client authentication failed: " + p0); }
    public void SomeUIErrorOccurred(string p0) { Console.WriteLine("  UI error: " + p0); }
    public void OnErrorLoadingWebPage(int p0, string p1, string p2) { Console.WriteLine("  page error " + p0 + ": " + p1); }
    public void OnBackPressedCancelTransaction() { Console.WriteLine("  back pressed"); }
}

/// <summary>The caller's screen: it saves the callback and starts the payment activity for an order.</summary>
[Activity(MainLauncher = true)]
class OrderActivity : Activity
{
    protected override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        SaveReferences.Instance.PaytmPaymentTransactionCallback = new PrintingCallback();

        var order = new Bundle();
        order.PutString(PaytmConstants.MerchantId, "MERCHANT01");
        order.PutString(PaytmConstants.OrderId, "ORDER-1001");
        order.PutString(PaytmConstants.TransactionAmount, "49.00");
        Console.WriteLine("Payment for ORDER-1001, the callback received:");
        StartActivity(new Intent(this, typeof(PaytmPGActivity)).PutExtra("Parameters", order));
    }
}

static class Program
{
    static void Main()
    {
        Host.Launch(typeof(Program).Assembly).Stop();

        var query = new PaytmStatusQuery("MERCHANT01", "ORDER-1001");
        Console.WriteLine("Status query: merchant " + query.MMerchantId + ", order " + query.MOrderId);
    }
}
