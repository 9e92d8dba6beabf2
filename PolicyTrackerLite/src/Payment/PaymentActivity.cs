/*
 * Shows the user's coin balance from the backend and sells coins through the Paytm SDK. Typing a
 * coin count recomputes the price, less the percent of a coupon picked on ApplyPromoCode and read
 * back from App.SelectedCoupon. Buy Now passes the order to PaytmPGActivity, and each SDK callback
 * ends in PaymentEnded, which restores the button and reports the outcome in an IOSDialog. A
 * successful payment reloads the balance.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Com.Paytm.Pgsdk;
using Newtonsoft.Json;
using Policy_Tracker_Lite.Helper.JsonReponseClass;
using Policy_Tracker_Lite.OnlineClass;

namespace Policy_Tracker_Lite.Payment
{
    /// <summary>
    /// The coin balance, and buying coins through the payment SDK, with a promo code taken off the price.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/MyTheme.NoActionBar")]
    public class PaymentActivity : AppCompatActivity, View.IOnClickListener, IPaytmPaymentTransactionCallback
    {
        /// <summary>
        /// Request code that ties ApplyPromoCode's result back to OnActivityResult.
        /// </summary>
        public const int PromoCodeRequest = 1001;
        /// <summary>
        /// The app's merchant id with the payment SDK.
        /// </summary>
        public const string MerchantId = "POLICYTRACKERLITE";
        public TextView CoinBalance, PromoApplied, PayAmount;
        public EditText CoinCount;
        public Button ApplyPromo, BuyNow;
        public ProgressBar PaymentProgress;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (App.IsDarkTheme)
                SetTheme(Resource.Style.MyTheme_Dark_NoActionBar);
            else
                SetTheme(Resource.Style.MyTheme_NoActionBar);

            SetContentView(Resource.Layout.PaymentActivity);
            CoinBalance = FindViewById<TextView>(Resource.Id.CoinBalance);
            CoinCount = FindViewById<EditText>(Resource.Id.CoinCount);
            ApplyPromo = FindViewById<Button>(Resource.Id.ApplyPromo);
            PromoApplied = FindViewById<TextView>(Resource.Id.PromoApplied);
            PayAmount = FindViewById<TextView>(Resource.Id.PayAmount);
            BuyNow = FindViewById<Button>(Resource.Id.BuyNow);
            PaymentProgress = FindViewById<ProgressBar>(Resource.Id.PaymentProgress);
            // Clears any coupon left from an earlier visit, since Amount reads it directly.
            App.SelectedCoupon = null;
            if (SetListners)
                LoadBalance();
        }

        /// <summary>
        /// Each read registers the click listeners and adds another TextChanged handler, so it is
        /// read once, in OnCreate, and always returns true.
        /// </summary>
        public bool SetListners
        {
            get
            {
                ApplyPromo.SetOnClickListener(this);
                BuyNow.SetOnClickListener(this);
                CoinCount.TextChanged += (sender, e) => ShowAmount();
                return true;
            }
        }

        /// <summary>
        /// The balance as the backend holds it (5), kept in the local database for the dashboard too.
        /// </summary>
        public async void LoadBalance()
        {
            // Request type 5 asks for the balance; an answer that fails IsValidJson is reported as
            // no connection.
            var Content = await NewWebClass.SimpleJsonPost(UrlHelper.UserOperations, App.CreditsRequest(this, 5));
            if (!App.IsValidJson(Content))
            {
                ShowSnack("Error", "No Internet Connection.");
                return;
            }
            var Response = JsonConvert.DeserializeObject<LoginResponse>(Content, App.JsonSettings);
            if (Response.Lite.Error)
            {
                ShowSnack("Error", Response.Lite.ErrorMessage);
                return;
            }
            // Saved before the label is set, so the local copy matches what is shown.
            App.Database.SetCoins(Response.Lite.Saving);
            App.IsPaymentRefreshed = true;
            CoinBalance.Text = Response.Lite.Saving.ToString();
        }

        /// <summary>
        /// The coins typed, less the applied coupon's percent; a coin costs one rupee, as a referral point
        /// redeems for one.
        /// </summary>
        public double Amount
        {
            get
            {
                // NumberStyles.None rejects signs, spaces and separators; such text or an empty
                // field leaves Coins at 0, which disables Buy Now.
                int.TryParse(CoinCount.Text, NumberStyles.None, CultureInfo.InvariantCulture, out int Coins);
                int Discount = App.SelectedCoupon?.Coupon.Discount ?? 0;
                // The integer product is divided by a double: 250 coins with a 10 percent coupon
                // give 250 * 90 / 100.0 = 225.0.
                return Coins * (100 - Discount) / 100.0;
            }
        }

        public void ShowAmount()
        {
            PayAmount.Text = string.Format(CultureInfo.InvariantCulture, "Pay {0}{1:0.00}", App.RupeeSymbol, Amount);
            // A zero amount, from no coins or a 100 percent coupon, keeps Buy Now disabled.
            BuyNow.Enabled = Amount > 0;
        }

        public void OnClick(View v)
        {
            if (v.Id == Resource.Id.ApplyPromo)
            {
                StartActivityForResult(typeof(ApplyPromoCode), PromoCodeRequest);
                OverridePendingTransition(0, 0);
            }
            else if (v.Id == Resource.Id.BuyNow)
            {
                StartPayment();
            }
        }

        /// <summary>
        /// Hands the order to the payment SDK's activity; its answer comes to this screen's callbacks.
        /// </summary>
        public void StartPayment()
        {
            // PaymentEnded swaps these back, and every SDK callback calls it.
            BuyNow.Visibility = ViewStates.Gone;
            PaymentProgress.Visibility = ViewStates.Visible;
            var Order = new Bundle();
            Order.PutString(PaytmConstants.MerchantId, MerchantId);
            // The order id is the user's phone followed by the local time down to the second as
            // yyyyMMddHHmmss digits.
            Order.PutString(PaytmConstants.OrderId, string.Format("{0}{1:yyyyMMddHHmmss}", App.UserPhone, DateTime.Now));
            // Sent with two decimals in invariant culture, so 225 becomes "225.00" whatever the
            // device locale.
            Order.PutString(PaytmConstants.TransactionAmount, Amount.ToString("0.00", CultureInfo.InvariantCulture));
            // Registered before the SDK activity starts, so its callbacks reach this screen.
            SaveReferences.Instance.PaytmPaymentTransactionCallback = this;
            StartActivity(new Intent(this, typeof(PaytmPGActivity)).PutExtra("Parameters", Order));
        }

        public void OnTransactionResponse(Bundle Response)
        {
            // Only the exact status SUCCESS counts as paid; any other status shows the SDK's
            // response message.
            if (Response.GetString(PaytmConstants.Status) == "SUCCESS")
            {
                PaymentEnded("Payment Success", "Your Payment Has Been Received. Your Coins Will Be Added Shortly.");
                LoadBalance();
            }
            else
            {
                PaymentEnded("Payment Failed", Response.GetString(PaytmConstants.ResponseMsg));
            }
        }

        public void OnTransactionCancel(string Message, Bundle Response) => PaymentEnded("Payment Cancelled", Message);

        public void NetworkNotAvailable() => PaymentEnded("Payment Failed", "No Internet Connection.");

        public void ClientAuthenticationFailed(string Message) => PaymentEnded("Payment Failed", Message);

        public void SomeUIErrorOccurred(string Message) => PaymentEnded("Payment Failed", Message);

        public void OnErrorLoadingWebPage(int ErrorCode, string Message, string FailingUrl) => PaymentEnded("Payment Failed", Message);

        public void OnBackPressedCancelTransaction() => PaymentEnded("Payment Cancelled", "The Payment Was Cancelled.");

        public void PaymentEnded(string Title, string Message)
        {
            BuyNow.Visibility = ViewStates.Visible;
            PaymentProgress.Visibility = ViewStates.Gone;
            ShowSnack(Title, Message);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // App.SelectedCoupon must be set whenever the promo screen returns Ok, since it is
            // dereferenced here.
            if (requestCode == PromoCodeRequest && resultCode == Result.Ok)
            {
                PromoApplied.Text = string.Format("{0}: {1}% Off", App.SelectedCoupon.Coupon.CouponCode, App.SelectedCoupon.Coupon.Discount);
                PromoApplied.Visibility = ViewStates.Visible;
                ShowAmount();
            }
        }

        public void ShowSnack(string Title, string Message)
        {
            // This activity is the OK button's listener; the click carries the id
            // SnackCancelButton, which OnClick ignores, so OK only closes the dialog.
            new IOSDialog.Builder(this).SetTitle(new Java.Lang.String(Title)).SetMessage(new Java.Lang.String(Message))
                .SetNegativeButton(Resource.String.ok_text, this).Show();
        }
    }
}
