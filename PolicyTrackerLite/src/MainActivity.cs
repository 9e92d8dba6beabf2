/*
 * Hosts the app's main menu: it applies the saved theme, binds the layout's cards, switches and
 * text links, and routes each tap to another activity, a dialog, or a change of theme or
 * notification preference. Shared state lives in static members of App, which carry the request
 * code for CommonActivity, a pending page to open, refresh flags and the coin balance between
 * activities. On creation, OpenPage may forward to a pending page or the FAQ and then decides
 * whether the wallet is due for a refresh. A refresh runs RefreshPayment off the UI thread, which
 * posts to UrlHelper.UserOperations, stores the returned balance and calls OnWalletUpdated to
 * update the label and the verification date.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using System.Globalization;
using Android.Util;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Newtonsoft.Json;
using Policy_Tracker_Lite.DatabaseHelper;
using Policy_Tracker_Lite.Helper;
using Policy_Tracker_Lite.Helper.JsonClass;
using Policy_Tracker_Lite.Helper.JsonReponseClass;
using Policy_Tracker_Lite.OnlineClass;
using Policy_Tracker_Lite.java.util;
using Xamarin.Essentials;
using Com.OneSignal;

namespace Policy_Tracker_Lite
{
    /// <summary>
    /// Implements its own switch, click and wallet listeners, so every control and the background
    /// refresh report back to this one instance.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar")]
    public class MainActivity : AppCompatActivity,
        CompoundButton.IOnCheckedChangeListener,
        View.IOnClickListener,IOnWalletUpdated
    {
        public Android.Widget.Switch DarkModeSwitch;
        public Android.Widget.Switch NotificationSwitch;

        /// <summary>
        /// Card with the LogOut id; a tap closes the app's activities rather than logging the user
        /// out.
        /// </summary>
        public Android.Support.V7.Widget.CardView GoBack;
        public Android.Support.V7.Widget.CardView PolicyStatus;
        public Android.Support.V7.Widget.CardView RevivalQuote;
        public Android.Support.V7.Widget.CardView LoanSurrender;
        public Android.Support.V7.Widget.CardView ClaimStatus;
        public Android.Support.V7.Widget.CardView PremiumCertificate;
        public Android.Support.V7.Widget.CardView MultiPremiumCertificate;
        public Android.Support.V7.Widget.CardView ViewCoins;
        
        /// <summary>
        /// Shows the coin balance, set from App.CoinLeft on creation and resume and from the server
        /// amount after a refresh.
        /// </summary>
        public TextView ICoinLeft;
        
        public TextView ViewHistory;
        public TextView LogOutFromApp;

        public Android.Support.V7.Widget.CardView AboutPolicyTracker;

        
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The theme has to be set before SetContentView so the views inflated from the layout
            // pick it up.
            if (App.IsDarkTheme)
            {
                SetTheme(Resource.Style.Theme_Splash);
            }
            else
            {
                SetTheme(Resource.Style.Theme_Splash_Light);
            }
            SetContentView(Resource.Layout.activity_main);
            GoBack = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.LogOut);
            PolicyStatus = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.PolicyStatus);
            RevivalQuote = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.RevivalQuote);
            LoanSurrender = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.LoanSurrender);
            ClaimStatus = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.ClaimStatus);
            PremiumCertificate = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.PremiumCertificate);
            MultiPremiumCertificate = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.MultiPremiumCertificate);
            ViewCoins = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.ViewCoins);
            DarkModeSwitch = FindViewById<Android.Widget.Switch>(Resource.Id.DarkModeSwitch);
            NotificationSwitch = FindViewById<Android.Widget.Switch>(Resource.Id.NotificationSwitch);
            ICoinLeft = FindViewById<Android.Widget.TextView>(Resource.Id.ICoinLeft);
            ViewHistory = FindViewById<TextView>(Resource.Id.ViewHistory);
            LogOutFromApp = FindViewById<TextView>(Resource.Id.LogOutFromApp);
            AboutPolicyTracker = FindViewById<CardView>(Resource.Id.AboutPT);
            // Tags this device's OneSignal registration with the user's phone number as the
            // external user id.
            OneSignal.Current.SetExternalUserId(App.UserPhone);
            // IsSetListners attaches every listener and always returns true, so this block always
            // runs, and only after the listeners are in place.
            if (IsSetListners)
            {
                // With the listener already attached, setting Checked fires OnCheckedChanged
                // whenever the value differs from the inflated state, which passes the stored
                // preference back through App.SetTheme or App.SetNotification.
                if (App.IsDarkTheme)
                {
                    DarkModeSwitch.Checked = true;
                }
                else
                {
                    DarkModeSwitch.Checked = false;
                }
                if(App.IsAppNotifactionOn)
                {
                    NotificationSwitch.Checked = true;
                }
                else
                {
                    NotificationSwitch.Checked = false;
                }
                // Shows the balance cached in App.CoinLeft; OpenPage may then start a server
                // refresh that overwrites it.
                ICoinLeft.Text = string.Format(VariableHelper.StringInTwoDigits, App.CoinLeft.ToString());
                OpenPage();
            }
                
        }
        /// <summary>
        /// Starts a RefreshPayment only when Xamarin.Essentials reports internet access.
        /// App.UpdateWallet is cleared either way, so a forced refresh requested while offline is
        /// dropped and later runs depend on the stored verification date alone.
        /// </summary>
        public void ProcessWallet()
        {
            try
            {
                bool IsInternetConnected = Connectivity.NetworkAccess == NetworkAccess.Internet;
                if (IsInternetConnected)
                {
                    new RefreshPayment(this,this).Execute();
                }
                App.UpdateWallet = false;
            }
            catch (Exception ex)
            {
                App.ReportError(ex);
            }
        }
        protected override void OnResume()
        {
            base.OnResume();
            // Other screens raise these flags; clearing both before redrawing makes one raise
            // cause one redraw from App.CoinLeft.
            if (App.IsPaymentRefreshed || App.IsUpdateMainDisplay)
            {
                App.IsPaymentRefreshed = false;
                App.IsUpdateMainDisplay = false;
                ICoinLeft.Text = string.Format(VariableHelper.StringInTwoDigits, App.CoinLeft.ToString());
            }
        }
        /// <summary>
        /// A getter with side effects: each read registers this activity on all thirteen controls,
        /// replacing any listener set before.
        /// </summary>
        private bool IsSetListners
        {
            get
            {
                GoBack.SetOnClickListener(this);
                DarkModeSwitch.SetOnCheckedChangeListener(this);
                NotificationSwitch.SetOnCheckedChangeListener(this);
                PolicyStatus.SetOnClickListener(this);
                RevivalQuote.SetOnClickListener(this);
                LoanSurrender.SetOnClickListener(this);
                ClaimStatus.SetOnClickListener(this);
                PremiumCertificate.SetOnClickListener(this);
                MultiPremiumCertificate.SetOnClickListener(this);
                LogOutFromApp.SetOnClickListener(this);
                ViewHistory.SetOnClickListener(this);
                ViewCoins.SetOnClickListener(this);
                AboutPolicyTracker.SetOnClickListener(this);
                return true;
            }
        }                  
        /// <summary>
        /// Both switches share this handler and the sender is matched by reference. Dark mode maps
        /// to App.SetTheme(2) when checked and 1 when not; the notification switch maps to 1 or 0,
        /// so unchecking it passes 0 to App.SetNotification.
        /// </summary>
        public void OnCheckedChanged(CompoundButton ButtonView, bool IsChecked)
        {
            if (ButtonView == DarkModeSwitch)
            {
                if (IsChecked)
                {
                    App.SetTheme(2);
                }
                else
                {
                    App.SetTheme(1);
                }
            }
            else if(ButtonView == NotificationSwitch)
            {
                int SwitchOn = 1;
                if (IsChecked == false)
                    SwitchOn = 0;
                App.SetNotification(SwitchOn);
            }
        }
        /// <summary>
        /// Dispatches on the view id. Cards 1 to 6 pass a request code to CommonActivity; the two
        /// certificate cards check App availability flags first and otherwise show an unavailable
        /// dialog. The dialogs hand their buttons back to this method, and the database log-out
        /// runs only for the SnackButton id.
        /// </summary>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.LogOut:
                    // FinishAffinity closes this activity and those below it in the task, leaving
                    // the app without logging out.
                    FinishAffinity();
                    break;
                case Resource.Id.PolicyStatus:
                    OpenRequestPage(1);
                    break;
                case Resource.Id.RevivalQuote:
                    OpenRequestPage(2);
                    break;
                case Resource.Id.LoanSurrender:
                    OpenRequestPage(3);
                    break;
                case Resource.Id.ClaimStatus:
                    OpenRequestPage(4);
                    break;
                case Resource.Id.PremiumCertificate:
                    if (App.IsPdfAvailable)
                    {
                        OpenRequestPage(5);
                    }
                    else
                    {
                        new IOSDialog.Builder(this)
                        .SetTitle(Resource.String.unavailable)
                        .SetMessage(Resource.String.feature_unavail)
                        .SetNegativeButton(Resource.String.ok, this)
                        .Show();
                    }                 
                    break;
                case Resource.Id.MultiPremiumCertificate:
                    if (App.IsMultiPdfAvailable)
                    {
                        OpenRequestPage(6);
                    }
                    else
                    {
                        new IOSDialog.Builder(this)
                        .SetTitle(Resource.String.unavailable)
                        .SetMessage(Resource.String.feature_unavail)
                        .SetNegativeButton(Resource.String.ok, this)
                        .Show();
                    }                           
                    break;
                case Resource.Id.LogOutFromApp:
                    new IOSDialog.Builder(this)
                    .SetTitle(Resource.String.log_out)
                    .SetMessage(Resource.String.log_sure)
                    .SetPositiveButton(Resource.String.yes, this)
                    .SetNegativeButton(Resource.String.no, this)
                        .Show();
                    break;
                case Resource.Id.SnackButton:
                    App.Database.LogOutFromApp(this);
                    break;
                case Resource.Id.ViewCoins:
                    // OverridePendingTransition(0, 0) straight after StartActivity suppresses the
                    // switch animation; the same pair is used for every screen opened from here.
                    StartActivity(typeof(Policy_Tracker_Lite.Payment.PaymentActivity));
                    OverridePendingTransition(0, 0);
                    break;
                case Resource.Id.ViewHistory:
                    StartActivity(typeof(Policy_Tracker_Lite.Payment.ViewHistory));
                    OverridePendingTransition(0, 0);
                    break;
                case Resource.Id.AboutPT:
                    StartActivity(typeof(AboutApplication));
                    OverridePendingTransition(0, 0);
                    break;
            }
        }
        /// <summary>
        /// The code travels to CommonActivity through App.OtherCodeReq, so it must be stored before
        /// the start; this overload keeps the default transition.
        /// </summary>
        public void OpenRequestPage(int Id)
        {
            App.OtherCodeReq = Id;
            StartActivity(typeof(CommonActivity));
        }
        /// <summary>
        /// Same handoff; with Animation true it starts through a scene transition bundle, otherwise
        /// with no animation at all.
        /// </summary>
        public void OpenRequestPage(int Id,Boolean Animation)
        {
            App.OtherCodeReq = Id;
            if(Animation)
            {                
                ActivityOptions options = ActivityOptions.MakeSceneTransitionAnimation(this);
                var intent = new Intent(this, typeof(CommonActivity));
                StartActivity(intent, options.ToBundle());
            }
            else
            {
                StartActivity(typeof(CommonActivity));
                OverridePendingTransition(0, 0);
            }
        }
        public void OpenPage()
        {
            // A non-empty App.OpenPageId names an activity type to open first; otherwise the FAQ
            // may open. Either way the wallet check follows, and the pending page is cleared at
            // the end.
            if (!string.IsNullOrEmpty(App.OpenPageId))
            {
                //https://stackoverflow.com/questions/10029246/convert-string-to-type-in-c-sharp
                try
                {
                    // Only the referral earning page sets the refresh flag; any other target
                    // clears it, so a true value is not carried over to another page.
                    if (App.OpenPageId == "Policy_Tracker_Lite.Payment.Referral.ReferalEarning")
                    {
                        App.IsEarningShouldBeRefreshd = true;
                    }
                    else
                    {
                        App.IsEarningShouldBeRefreshd = false;
                    }
                    // Type.GetType turns the stored type name into the activity class handed to
                    // the intent.
                    var intent = new Intent(this, Type.GetType(App.OpenPageId));
                    StartActivity(intent);
                    OverridePendingTransition(0, 0);
                }
                catch (Exception)
                {                    
                    // Any exception while resolving or starting the target falls back to the store
                    // listing, built by putting the package name into App.GooglePlayUrl.
                    Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(string.Format(App.GooglePlayUrl, AppInfo.PackageName)));
                    StartActivity(intent);
                    OverridePendingTransition(0, 0);
                }
            }
            else
            {
                //Open FAQ Page Only First Everytime,Build should be different
                if (App.IsFirstLaunchForBuild(AppInfo.BuildString))
                {
                    StartActivity(typeof(Policy_Tracker_Lite.Feedback.ApplicationFaq));
                    OverridePendingTransition(0, 0);
                    App.SetPreferences("IsFirstEverBuild", AppInfo.BuildString);
                }
            }
            // A forced refresh wins; otherwise the stored next verification date decides.
            if (App.UpdateWallet)
            {
                ProcessWallet();
            }
            else
            {
                try
                {
                    String NextPaymentDate = App.Database.NextPaymentVerificationDate;
                    DateTime MyPaymentDate;
                    // The stored value must match yyyy-MM-dd exactly under the invariant culture.
                    // A value equal to today triggers a refresh, a value that does not parse also
                    // triggers one, and any other valid date skips it.
                    if (DateTime.TryParseExact(NextPaymentDate, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out MyPaymentDate))
                    {
                        String Today = DateTime.Today.Date.ToString("yyyy'-'MM'-'dd");
                        // Both sides are formatted with the same pattern, so this compares
                        // calendar days and ignores any time part.
                        if (Today.Equals(MyPaymentDate.Date.ToString("yyyy'-'MM'-'dd")))
                        {
                            ProcessWallet();
                        }
                    }
                    else
                    {
                        ProcessWallet();
                    }
                }
                catch (Exception ex)
                {
                    App.ReportError(ex);
                }
            }            
            // Clearing the pending page here means a recreated activity does not forward to it
            // again.
            App.OpenPageId = VariableHelper.EmptyString;
        }

        public void OnWalletUpdated(int WalletAmount)
        {
            // Shows the amount handed in by RefreshPayment rather than App.CoinLeft.
            ICoinLeft.Text = string.Format(VariableHelper.StringInTwoDigits,WalletAmount);
            // Stores today's date in the pattern OpenPage parses; the next verification falls due
            // tomorrow.
            App.Database.SetNewPaymentVerificationDate(DateTime.Today.Date.ToString("yyyy'-'MM'-'dd"));            
        }

        /// <summary>
        /// AsyncTask that fetches the coin balance; the caller passes a context for the request and
        /// notifications and a listener that receives the result.
        /// </summary>
        public class RefreshPayment : AsyncTask
        {
            public Activity CurrentContext;
            /// <summary>
            /// Set only when a notification is posted on Android O or later.
            /// </summary>
            public NotificationManager Manager;
            public IOnWalletUpdated Listner;
            /// <summary>
            /// Nullable so OnPostExecute can tell a received balance from none.
            /// </summary>
            public int? WalletAmount;
            public RefreshPayment(Activity CurrentContext,IOnWalletUpdated Listner)
            {
                this.CurrentContext = CurrentContext;
                this.Listner = Listner;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
            }

            /// <summary>
            /// Runs off the UI thread. WalletAmount is set only on a valid, error-free response, so
            /// on a failure it stays null.
            /// </summary>
            protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
            {
                
                var Request = new PostCredits()
                {
                    RequestId = 5,
                    MobileNo = App.UserPhone,
                    UserUniqueId = App.UserUniqueId,
                    MachineId = App.MachineId(CurrentContext),
                };
                string PostReq = JsonConvert.SerializeObject(Request);
                // The post yields the response body as a string; anything App.IsValidJson rejects
                // is ignored, with no notification and no balance.
                string Content = NewWebClass.SimpleJsonPostAsync(UrlHelper.UserOperations, PostReq);                       
                if (App.IsValidJson(Content))
                {
                    var Response = JsonConvert.DeserializeObject<LoginResponse>(Content);
                    // An error reply posts a Login Required notification carrying the server's
                    // message instead of updating the balance. On success the database is written
                    // here, on the background thread, before the UI sees the amount.
                    if(!Response.Lite.Error)
                    {
                        WalletAmount = Response.Lite.Saving;
                        App.Database.SetCoins(Response.Lite.Saving);
                    }
                    else
                    {
                        DisplayNotification(Response.Lite.ErrorMessage, false);                                            
                    }
                }
                return null;
            }

            /// <summary>
            /// Runs on the UI thread after DoInBackground. The listener hears only of a balance that
            /// arrived, so a failure keeps the label and leaves the verification due.
            /// </summary>
            protected override void OnPostExecute(Java.Lang.Object result)
            {
                base.OnPostExecute(result);
                if (WalletAmount.HasValue)
                    Listner.OnWalletUpdated(WalletAmount.Value);
            }

            /// <summary>
            /// Posts or replaces the notification with id App.NotificationId; tapping it opens
            /// SplashScreen. SetOngoing also turns on an indeterminate progress bar, and the only
            /// caller passes false.
            /// </summary>
            private void DisplayNotification(string NotificationText, bool SetOngoing)
            {
                // From Android O a notification needs a channel, so one is created first; creating
                // a channel whose id already exists leaves that channel in place.
                if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    //Notification
                    var resultIntent = new Intent(CurrentContext, typeof(SplashScreen));
                    var resultPendingIntent = PendingIntent.GetActivity(CurrentContext, 0, resultIntent, 0);

                    NotificationChannel channel = new NotificationChannel(App.NotificationChannelId, App.NotificationChannelName, NotificationImportance.Default)
                    {
                        LockscreenVisibility = NotificationVisibility.Private
                    };
                    Manager = (NotificationManager)CurrentContext.GetSystemService(Android.Content.Context.NotificationService);

                    Manager.CreateNotificationChannel(channel);
                    NotificationCompat.Builder MyNotification = new NotificationCompat.Builder(CurrentContext, App.NotificationChannelId);

                    Bitmap bm = BitmapFactory.DecodeResource(CurrentContext.Resources, Resource.Drawable.ElderoLogo);
                    
                    Notification notification = MyNotification.SetOngoing(SetOngoing)
                        .SetSmallIcon(Resource.Drawable.notification_icon)
                        .SetLargeIcon(bm).SetContentTitle("Login Required")
                        .SetContentText(NotificationText)
                        .SetPriority(3)
                        .SetContentIntent(resultPendingIntent)
                        .SetAutoCancel(true)
                        .SetStyle(new NotificationCompat.BigTextStyle())
                        .SetGroup(App.NotificationChannelGroupKey)
                        .SetColor(ContextCompat.GetColor(CurrentContext, Resource.Color.secondary_blue))
                        .SetProgress(0, 0, SetOngoing)
                        .Build();

                    Manager.Notify(App.NotificationId, notification);
                }
                else
                {
                    Bitmap bm = BitmapFactory.DecodeResource(CurrentContext.Resources, Resource.Drawable.ElderoLogo);
                    var resultIntent = new Intent(CurrentContext, typeof(SplashScreen));
                    var resultPendingIntent = PendingIntent.GetActivity(CurrentContext, 0, resultIntent, 0);
                    // Before O, NotificationCompat ignores the channel argument, so passing the
                    // channel name here has no effect.
                    Notification n = new NotificationCompat.Builder(CurrentContext, App.NotificationChannelName)
                        .SetOngoing(SetOngoing)
                        .SetContentTitle("Login Required")
                        .SetContentText(NotificationText)
                        .SetSmallIcon(Resource.Drawable.notification_icon)
                        .SetLargeIcon(bm)
                        .SetContentIntent(resultPendingIntent)
                        .SetStyle(new NotificationCompat.BigTextStyle().BigText(NotificationText))
                        .SetProgress(0, 0, SetOngoing)
                        .Build();
                    NotificationManager Notifier = (NotificationManager)CurrentContext.GetSystemService(Android.Content.Context.NotificationService);
                    Notifier.Notify(App.NotificationId, n);
                }
            }

        }
    }
}
