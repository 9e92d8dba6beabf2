using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Print;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Policy_Tracker_Lite.Helper.JsonClass;
using Policy_Tracker_Lite.Helper.JsonReponseClass;
using Policy_Tracker_Lite.OnlineClass;
using Policy_Tracker_Lite.Payment;
using Policy_Tracker_Lite.Search;
using static Policy_Tracker_Lite.OnlineClass.ObjectClass;

namespace Policy_Tracker_Lite
{
    /// <summary>
    /// The request page App.OtherCodeReq names: 1 policy status, 2 revival quote, 3 loan and surrender
    /// (each opens the policy's page in InAppWebView), 4 claim status (shown here), 5 premium certificate
    /// and 6 the certificate for several policies (printed). The policy number is typed, or picked from
    /// the user's policies. The backend charges the user's coins for each request that finds its policies.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar")]
    public class CommonActivity : AppCompatActivity, View.IOnClickListener
    {
        const int PickPolicy = 3001;

        const int PrintCertificate = 3002;

        const string NoServer = "Could Not Reach The Server, Try Again.";

        static readonly string[] Titles = { "Policy Status", "Revival Quote", "Loan And Surrender", "Claim Status", "Premium Certificate", "Premium Certificate For Several Policies" };

        public TextView RequestTitle;
        public EditText PolicyNumber;
        public Button SelectPolicy;
        public Button SubmitRequest;
        public ProgressBar RequestProgress;
        public TextView ResultText;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetTheme(App.IsDarkTheme ? Resource.Style.ActivityThemeDark : Resource.Style.ActivityThemeBlue);
            SetContentView(Resource.Layout.activity_common);
            RequestTitle = FindViewById<TextView>(Resource.Id.RequestTitle);
            PolicyNumber = FindViewById<EditText>(Resource.Id.PolicyNumber);
            SelectPolicy = FindViewById<Button>(Resource.Id.SelectPolicy);
            SubmitRequest = FindViewById<Button>(Resource.Id.SubmitRequest);
            RequestProgress = FindViewById<ProgressBar>(Resource.Id.RequestProgress);
            ResultText = FindViewById<TextView>(Resource.Id.ResultText);

            RequestTitle.Text = Titles[App.OtherCodeReq - 1];
            SelectPolicy.SetOnClickListener(this);
            SubmitRequest.SetOnClickListener(this);
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.SelectPolicy:
                    StartActivityForResult(typeof(PolicyListActivity), PickPolicy);
                    OverridePendingTransition(0, 0);
                    break;
                case Resource.Id.SubmitRequest:
                    SendRequest();
                    break;
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode == Result.Ok && requestCode == PickPolicy)
            {
                PolicyNumber.Text = string.Join(",", data.GetStringArrayListExtra("SelectedPolicy"));
            }
            else if (resultCode == Result.Ok && requestCode == PrintCertificate)
            {
                // Printed as the payment statement is, from the adapter HtmlToPdf prepared.
                PrintManager PM = (PrintManager)GetSystemService(Context.PrintService);
                PrintAttributes.Builder Builder = new PrintAttributes.Builder();
                Builder.SetMediaSize(PrintAttributes.MediaSize.UnknownLandscape);
                PM.Print(App.InvoiceNo, App.IPrintAdapter, Builder.Build());
            }
        }

        /// <summary>
        /// Numbers are separated by commas or spaces; every page but 6 takes exactly one.
        /// </summary>
        public async void SendRequest()
        {
            var PolicyNos = PolicyNumber.Text.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (PolicyNos.Length == 0 || (App.SelectSinglePolicy && PolicyNos.Length > 1))
            {
                Toast.MakeText(this, App.SelectSinglePolicy ? "Enter One Policy No." : "Enter A Policy No Atleast.", ToastLength.Short).Show();
                return;
            }
            SubmitRequest.Enabled = false;
            RequestProgress.Visibility = ViewStates.Visible;
            ResultText.Text = "";
            if (App.OtherCodeReq <= 3)
            {
                await ShowPolicy(PolicyNos[0]);
            }
            else if (App.OtherCodeReq == 4)
            {
                await ShowClaims(PolicyNos[0]);
            }
            else
            {
                await ShowCertificate(PolicyNos);
            }
            SubmitRequest.Enabled = true;
            RequestProgress.Visibility = ViewStates.Gone;
        }

        Task<string> PostPolicy(PostCredits Request)
        {
            Request.MobileNo = App.UserPhone;
            Request.UserUniqueId = App.UserUniqueId;
            Request.MachineId = App.MachineId(this);
            return NewWebClass.SimpleJsonPost(UrlHelper.PolicyOperations, JsonConvert.SerializeObject(Request));
        }

        /// <summary>
        /// A charged answer's Lite carries the coins left, stored for the dashboard to show; with too few
        /// coins it carries only the backend's error, which is returned.
        /// </summary>
        static string StoreCoinsLeft(string Json)
        {
            var Lite = App.IsValidJson(Json) ? JsonConvert.DeserializeObject<LoginResponse>(Json).Lite : null;
            if (Lite != null && !Lite.Error)
            {
                App.Database.SetCoins(Lite.Saving);
                App.IsUpdateMainDisplay = true;
            }
            return Lite?.ErrorMessage;
        }

        /// <summary>
        /// A number not stored yet is looked up with the backend's policy search and stored; the page is
        /// then built as a row tap in the policy list builds it.
        /// </summary>
        async Task ShowPolicy(string PolicyNo)
        {
            var Policy = App.Database.SearchServicingPolicyList(PolicyNo);
            if (Policy == null)
            {
                var Json = await PostPolicy(new PolicyPost { RequestId = 1, PolicyNo = PolicyNo });
                var Error = StoreCoinsLeft(Json);
                var Search = App.IsValidJson(Json) ? OtherPolicysearch.FromJson(Json) : null;
                Policy = Search == null ? null : App.Database.AddServicingPolicy(Search);
                if (Policy == null)
                {
                    ResultText.Text = Error ?? Search?.ResultInfoList?.FirstOrDefault()?.ResultDesc ?? NoServer;
                    return;
                }
            }
            new TrackerPolicyAdapter(this, new List<PolicyData> { Policy }).OnClick(0);
        }

        async Task ShowClaims(string PolicyNo)
        {
            var Json = await PostPolicy(new PolicyPost { RequestId = 2, PolicyNo = PolicyNo });
            if (!App.IsValidJson(Json))
            {
                ResultText.Text = NoServer;
                return;
            }
            var Claims = OtherClaimStatus.FromJson(Json);
            var Error = StoreCoinsLeft(Json) ?? Claims.ErrorMessage;
            if (!string.IsNullOrEmpty(Error))
            {
                ResultText.Text = Error;
                return;
            }
            var Text = new StringBuilder(string.Format("Policy {0}, {1}: {2} Claim(s)", Claims.PolicyNumber, Claims.NameOfAssured, Claims.Count));
            foreach (var Claim in Claims.ClaimsList ?? new ClaimsList[0])
            {
                Text.AppendFormat("\n{0} due {1}/{2}: {3}{4} paid on {5:dd'/'MM'/'yyyy} ({6})", Claim.ClaimType, Claim.ClaimDueMth, Claim.ClaimDueYr, App.RupeeSymbol, Claim.ClaimNetAmt, Claim.PaidDate, Claim.ClaimChqNo);
            }
            ResultText.Text = Text.ToString();
        }

        /// <summary>
        /// The backend's premium certificate for the policies (its answer's Html) becomes a document in
        /// HtmlToPdf and is printed when that returns; the backend gives nothing when it knows none of them.
        /// </summary>
        async Task ShowCertificate(string[] PolicyNos)
        {
            var Json = await PostPolicy(new CertificatePost { RequestId = 3, PolicyNos = PolicyNos });
            var Error = StoreCoinsLeft(Json);
            var Html = App.IsValidJson(Json) ? JObject.Parse(Json).Value<string>("Html") : null;
            if (string.IsNullOrEmpty(Html))
            {
                ResultText.Text = Error ?? "No Certificate Found For The Given Policy No.";
                return;
            }
            App.InvoiceNo = "Certificate_" + string.Join("_", PolicyNos);
            App.InvoicePdfName = string.Format("{0}_{1}.pdf", App.UserPhone, App.InvoiceNo);
            App.HtmlSource = Html;
            StartActivityForResult(typeof(HtmlToPdf), PrintCertificate);
            OverridePendingTransition(0, 0);
        }
    }
}
