/*
 * Shows the coupons offered to the signed-in user and checks the one they choose with the server.
 * On creation the activity binds its views, registers its click handler and starts fetching the
 * coupon list, which it splits into a personal list and a general list. Both lists get adapters
 * that also receive the coupon text box. Pressing apply posts the entered code for verification. A
 * valid coupon is stored in App.SelectedCoupon and the activity finishes with Result.Ok. Any
 * failure shows a dialog and leaves the screen open.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using Android.Graphics;
using Android.Text;
using Android.Support.V7.Widget;
using Policy_Tracker_Lite.Adapter;
using System.Collections.Generic;
using System;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Linq;
using Policy_Tracker_Lite.Helper;
using Android.Provider;
using Java.Util;
using Android.Support.V4.Content;
using Android.Util;
using Policy_Tracker_Lite.Helper.JsonClass;
using Policy_Tracker_Lite.OnlineClass;
using Android.Graphics.Drawables;
using RestSharp;
using Policy_Tracker_Lite.Helper.SQLiteClass;
using Android.Graphics.Drawables.Shapes;
using Android.Support.V4.Content.Res;
using Policy_Tracker_Lite.Payment.Adapter;

namespace Policy_Tracker_Lite.Payment
{
    [Activity(Label = "@string/app_name", Theme = "@style/MyTheme.NoActionBar",
       WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustResize)]
    public class ApplyPromoCode : AppCompatActivity, View.IOnClickListener
    {
        /// <summary>
        /// Lists coupons whose OnlyFor matches the current user; CouponRecyclerView lists coupons
        /// with no OnlyFor value.
        /// </summary>
        public RecyclerView MyCouponRecyclerView;
        public RecyclerView CouponRecyclerView;
        public Button CancelCoupon, ApplyCoupon;
        public EditText CouponView;
        public ProgressBar CouponProgress, ApplyCouponProgress;
        public List<CouponCodes> MyCouponCode;
        public List<CouponCodes> AllCouponCode;
        /// <summary>
        /// Holds whichever adapter was created last; when both lists have entries this is the
        /// general-list adapter.
        /// </summary>
        public CouponCodeAdapter CouponCodeAdapter;
        public TextView MyCouponText, OtherCouponText;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The theme is chosen before SetContentView so the inflated layout picks up the dark
            // or light styles.
            if (App.IsDarkTheme)
            {
                SetTheme(Resource.Style.MyTheme_Dark_NoActionBar);
            }
            else
            {
                SetTheme(Resource.Style.MyTheme_NoActionBar);
            }
            SetContentView(Resource.Layout.ApplyCoupon);
            MyCouponRecyclerView = FindViewById<RecyclerView>(Resource.Id.MyCouponRecyclerView);
            MyCouponRecyclerView.SetLayoutManager(new LinearLayoutManager(this));
            MyCouponRecyclerView.AddItemDecoration(new MarginItemDecoration(8));
            CouponRecyclerView = FindViewById<RecyclerView>(Resource.Id.CouponRecyclerView);
            CouponRecyclerView.SetLayoutManager(new LinearLayoutManager(this));
            CouponRecyclerView.AddItemDecoration(new MarginItemDecoration(8));
            MyCouponText = FindViewById<TextView>(Resource.Id.MyCouponText);
            OtherCouponText = FindViewById<TextView>(Resource.Id.OtherCouponText);
            CancelCoupon = FindViewById<Button>(Resource.Id.CancelCoupon);
            ApplyCoupon = FindViewById<Button>(Resource.Id.ApplyCoupon);
            CouponView = FindViewById<EditText>(Resource.Id.CouponView);
            CouponProgress = FindViewById<ProgressBar>(Resource.Id.CouponProgress);
            ApplyCouponProgress = FindViewById<ProgressBar>(Resource.Id.ApplyCouponProgress);
            MyCouponCode = new List<CouponCodes>();
            AllCouponCode = new List<CouponCodes>();
            // Reading SetListners registers the click handler and starts the async load; it always
            // returns true, so the focus request always runs.
            if (SetListners)
            {
                CouponView.RequestFocus();
            }
        }

        public bool SetListners
        {
            get
            {
                CancelCoupon.SetOnClickListener(this);
                ApplyCoupon.SetOnClickListener(this);
                LoadData();
                return true;
            }
        }

        /// <summary>
        /// Runs as async void, so OnCreate does not wait for it. Exceptions from the post or from
        /// deserializing are caught below and shown in a dialog.
        /// </summary>
        public async void LoadData()
        {
            try
            {
                CouponProgress.Visibility = ViewStates.Visible;
                var vPostCoupon = new PostCoupon
                {
                    RequestId = 13,
                    MobileNo = App.UserPhone,
                    UserUniqueId = App.UserUniqueId,
                    MachineId = App.MachineId(this)
                };
                string sPostCoupon = JsonConvert.SerializeObject(vPostCoupon);
                var json = await NewWebClass.SimpleJsonPost(UrlHelper.UserOperations, sPostCoupon);
                // An invalid response is reported as a connection problem, whatever the actual
                // cause.
                if (App.IsValidJson(json))
                {
                    var jComCoupon = JsonConvert.DeserializeObject<List<CouponCodes>>(json);
                    // An empty array leaves both lists in their initial empty state and changes no
                    // visibility.
                    if (jComCoupon.Count > 0)
                    {

                        // Splits the response by OnlyFor. For user "u1", a coupon with OnlyFor
                        // "u1" goes here and one with an empty OnlyFor goes to the general list. A
                        // coupon with OnlyFor "u2" goes to neither list and is never shown.
                        MyCouponCode = jComCoupon.Where(x => x.Coupon.OnlyFor == App.UserUniqueId).ToList();
                        if (MyCouponCode.Count > 0)
                        {
                            // The adapter gets CouponView, so tapping a coupon can put its code in
                            // the text box for ApplyCoupon to read.
                            CouponCodeAdapter = new CouponCodeAdapter(this, MyCouponCode, CouponView);
                            MyCouponRecyclerView.SetAdapter(CouponCodeAdapter);
                            MyCouponText.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            MyCouponText.Visibility = ViewStates.Gone;
                            MyCouponRecyclerView.Visibility = ViewStates.Gone;
                        }
                        AllCouponCode = jComCoupon.Where(x => string.IsNullOrEmpty(x.Coupon.OnlyFor)).ToList();
                        if (AllCouponCode.Count > 0)
                        {
                            CouponCodeAdapter = new CouponCodeAdapter(this, AllCouponCode, CouponView);
                            CouponRecyclerView.SetAdapter(CouponCodeAdapter);
                            OtherCouponText.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            OtherCouponText.Visibility = ViewStates.Gone;
                            CouponRecyclerView.Visibility = ViewStates.Gone;
                        }
                    }
                }
                else
                {
                    ShowSnack("Error : No Internet Connection.", "No Internet");
                }
            }
            catch (Exception e)
            {
                ShowSnack(e.Message, "Error");
            }
            // Runs after success and after a caught error alike, so the spinner is always cleared.
            CouponProgress.Visibility = ViewStates.Gone;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // Passing 0 for both animation resources turns off the exit transition.
            OverridePendingTransition(0, 0);
            return;
        }

        public void OnClick(View v)
        {
            var id = v.Id;
            // The same handler serves both buttons, so the clicked view's id picks the action.
            if (id == Resource.Id.ApplyCoupon)
            {
                var vCoupon = CouponView.Text;
                // Only null or empty text is rejected; whitespace-only text is still sent for
                // verification.
                if (string.IsNullOrEmpty(vCoupon))
                {
                    ShowSnack("No Coupon Has Been Selected To Apply.", "No Coupon");
                }
                else
                {
                    VerifyCoupon(vCoupon);
                }
            }
            else if (id == Resource.Id.CancelCoupon)
            {
                this.Finish();
                OverridePendingTransition(0, 0);
            }
        }

        /// <summary>
        /// The apply button is swapped for a spinner while the request runs, so it can't be tapped
        /// again until the request finishes.
        /// </summary>
        public async void VerifyCoupon(string CouponCode)
        {
            try
            {
                ApplyCoupon.Visibility = ViewStates.Gone;
                ApplyCouponProgress.Visibility = ViewStates.Visible;
                var vPostCoupon = new VerifyPostCoupon
                {
                    RequestId = 16,
                    MobileNo = App.UserPhone,
                    UserUniqueId = App.UserUniqueId,
                    UserCoupon = CouponCode,
                    MachineId = App.MachineId(this)
                };
                string sPostCoupon = JsonConvert.SerializeObject(vPostCoupon);
                var json = await NewWebClass.SimpleJsonPost(UrlHelper.UserOperations, sPostCoupon);
                if (App.IsValidJson(json))
                {
                    var jComCoupon = JsonConvert.DeserializeObject<CouponCodes>(json);
                    // The server reports a rejected coupon through Coupon.Error and
                    // Coupon.ErrorMessage rather than through an invalid response.
                    if (jComCoupon.Coupon.Error)
                    {
                        ShowSnack(jComCoupon.Coupon.ErrorMessage, "Error");
                    }
                    else
                    {
                        // Stores the coupon for the activity that opened this one, which gets
                        // Result.Ok. Other exits such as Cancel or Back leave the result unset.
                        App.SelectedCoupon = jComCoupon;
                        SetResult(Result.Ok);
                        Finish();
                        OverridePendingTransition(0, 0);
                    }
                }
                else
                {
                    ShowSnack("Error : No Internet Connection.", "No Internet");
                }
            }
            catch (Exception e)
            {
                ShowSnack(e.Message, "Error");
            }
            // Restores the button after any failure; after a success these lines also run, but the
            // activity is already finishing.
            ApplyCoupon.Visibility = ViewStates.Visible;
            ApplyCouponProgress.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Despite its name, this shows a modal dialog with a single OK button rather than a
        /// snackbar. The title and message are wrapped as Java strings for the builder.
        /// </summary>
        public void ShowSnack(string Message, string Title)
        {
            var title = new Java.Lang.String(Title);
            var message = new Java.Lang.String(Message);
            new IOSDialog.Builder(this)
            .SetTitle(title)
            .SetMessage(message)
            .SetNegativeButton(Resource.String.OkText, this)
            .Show();
        }
    }
}
