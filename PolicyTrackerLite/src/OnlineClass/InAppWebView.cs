/*
 * Shows stored HTML in a WebView and, when a maturity result for the same policy exists, a text
 * block of its figures above it; otherwise that block is hidden.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Policy_Tracker_Lite.OnlineClass
{
    /// <summary>
    /// Shows App.HtmlSource, with the maturity figures of App.MaturityValues above it when they belong
    /// to the policy shown (App.PrintPolicyNo).
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar")]
    public class InAppWebView : AppCompatActivity
    {
        public WebView StatusWebView;
        public TextView MaturityDetails;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The theme is chosen before SetContentView so the inflated layout picks it up.
            SetTheme(App.IsDarkTheme ? Resource.Style.ActivityThemeDark : Resource.Style.ActivityThemeBlue);
            SetContentView(Resource.Layout.activity_inappwebview);
            StatusWebView = FindViewById<WebView>(Resource.Id.StatusWebView);
            MaturityDetails = FindViewById<TextView>(Resource.Id.MaturityDetails);

            StatusWebView.LoadDataWithBaseURL(null, App.HtmlSource, "text/html", "UTF-8", null);

            var Mat = App.MaturityValues;
            // A missing result, or one computed for another policy number, hides the block, so
            // figures never show under the wrong policy.
            if (Mat == null || Mat.PolicyNo != App.PrintPolicyNo)
            {
                MaturityDetails.Visibility = ViewStates.Gone;
                return;
            }
            // Placeholder {1} is reused so the rupee symbol comes before every amount; a
            // SumAssured of 100000 shows as the symbol followed by 100000.
            MaturityDetails.Text = string.Format("Maturity Of Policy {0}\nSum Assured: {1}{2}\nVested Bonus: {1}{3}\nInterim Bonus: {1}{4}\nFinal Bonus: {1}{5}\nLoyalty Addition: {1}{6}\nGuaranteed Addition: {1}{7}\nTotal Maturity: {1}{8}",
                Mat.PolicyNo, App.RupeeSymbol, Mat.SumAssured, Mat.VBonus, Mat.IBonus, Mat.FinalBonus, Mat.LoyltyAddition, Mat.GuaranteedAddition, Mat.TotalMaturity);
        }
    }
}
