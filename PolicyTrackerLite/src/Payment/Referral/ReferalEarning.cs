/*
 * Shows the user's referral code, the total points from the referrals the backend returns and
 * their count, and opens RedeemReferral. The code comes from stored preferences. LoadEarning
 * fetches the referral list, keeps it and its point total in App, and enables Redeem Now only for
 * a positive total.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Policy_Tracker_Lite.Helper.JsonReponseClass;
using Policy_Tracker_Lite.OnlineClass;

namespace Policy_Tracker_Lite.Payment.Referral
{
    /// <summary>
    /// The user's referral code, the points earned by friends who joined with it, and the way to redeem them.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/DarkTheme.NoActionBar")]
    public class ReferalEarning : AppCompatActivity, View.IOnClickListener
    {
        public TextView MyReferralCode, TotalEarning, ReferralCount;
        public ProgressBar EarningProgress;
        public Button RedeemNow;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The theme is applied before SetContentView so the layout inflates with it.
            if (App.IsDarkTheme)
                SetTheme(Resource.Style.DarkTheme_NoActionBar);
            else
                SetTheme(Resource.Style.AppTheme_NoActionBar);

            SetContentView(Resource.Layout.ReferalEarning);
            MyReferralCode = FindViewById<TextView>(Resource.Id.MyReferralCode);
            // Preferences are read under the key held in App.UserUniqueId.
            MyReferralCode.Text = string.Format("Your Referral Code: {0}", App.GetPrefrences(App.UserUniqueId));
            TotalEarning = FindViewById<TextView>(Resource.Id.TotalEarning);
            ReferralCount = FindViewById<TextView>(Resource.Id.ReferralCount);
            EarningProgress = FindViewById<ProgressBar>(Resource.Id.EarningProgress);
            RedeemNow = FindViewById<Button>(Resource.Id.RedeemNow);
            RedeemNow.SetOnClickListener(this);
            LoadEarning();
        }

        /// <summary>
        /// Asks the backend for the unredeemed referrals (24); the earning is the sum of their points.
        /// </summary>
        public async void LoadEarning()
        {
            // The spinner shows while the post is pending and is hidden before the answer is
            // checked, on success or failure.
            EarningProgress.Visibility = ViewStates.Visible;
            var Content = await NewWebClass.SimpleJsonPost(UrlHelper.UserOperations, App.CreditsRequest(this, 24));
            EarningProgress.Visibility = ViewStates.Gone;
            if (App.IsValidJson(Content))
            {
                App.MyReferralData = JsonConvert.DeserializeObject<List<ReferralData>>(Content, App.JsonSettings);
                // Points of 50, 50 and 100 give 200, shown as the rupee symbol and 200 with "From
                // 3 Friends Who Joined."; an empty list gives 0, which disables Redeem Now.
                App.TotalEarning = App.MyReferralData.Sum(x => x.Points);
                TotalEarning.Text = string.Format("{0}{1}", App.RupeeSymbol, App.TotalEarning);
                ReferralCount.Text = string.Format("From {0} Friends Who Joined.", App.MyReferralData.Count);
                RedeemNow.Enabled = App.TotalEarning > 0;
            }
            else
            {
                // Any answer that fails IsValidJson is reported as no connection; OK reaches
                // OnClick with an id other than RedeemNow, so it only closes the dialog.
                new IOSDialog.Builder(this).SetTitle(new Java.Lang.String("Error")).SetMessage(new Java.Lang.String("No Internet Connection."))
                    .SetNegativeButton(Resource.String.ok_text, this).Show();
            }
        }

        public void OnClick(View v)
        {
            if (v.Id == Resource.Id.RedeemNow)
            {
                StartActivity(typeof(RedeemReferral));
                OverridePendingTransition(0, 0);
            }
        }
    }
}
