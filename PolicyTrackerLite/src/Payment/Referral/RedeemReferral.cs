/*
 * An Android screen for redeeming the user's referral earnings (App.TotalEarning), either into the
 * user's own account or into a friend's account found by a 10-character phone number. Two radio
 * buttons set TransferType. For a self transfer, GetStarted shows the confirmation dialog at once.
 * For a friend, StartRedeemProcess first posts request 22 to look up the friend's UserId. The
 * activity listens to its own button and to the dialog buttons, so "Yes" comes back through
 * OnClick into RedeemPointNow, which posts request 23. After a success, KillTheApp makes the
 * dialog's closing button finish the task.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Newtonsoft.Json;
using Policy_Tracker_Lite.Helper.JsonClass;
using Policy_Tracker_Lite.Helper.JsonReponseClass;
using Policy_Tracker_Lite.OnlineClass;
using System;
using System.Threading.Tasks;

namespace Policy_Tracker_Lite.Payment.Referral
{
    [Activity(Label = "@string/app_name", Theme = "@style/DarkTheme.NoActionBar")]
    public class RedeemReferral : AppCompatActivity, CompoundButton.IOnCheckedChangeListener, View.IOnClickListener
    {
        /// <summary>
        /// Every view field is bound in OnCreate before SetListners runs, and the handlers below
        /// assume none is null.
        /// </summary>
        public TextView TotalPoint;
        public RadioButton AddToMyAccount, AddToElseAccount;
        public ProgressBar GetStartedProgress;
        public LinearLayout FriendsId;
        public EditText FriendPhone;
        public Button GetStarted;

        public int TransferType = 1; //1 - To Self, 2 - To Friend.
        /// <summary>
        /// Phone is filled only by Validate. It is sent as MobileNo in the lookup and as
        /// FriendMobileNo in the redeem request, even for a self transfer.
        /// </summary>
        public string Phone;
        /// <summary>
        /// UserId is the account that receives the points: the user's own id for a self transfer,
        /// or the id returned by the lookup for a friend. The "Yes" button reads it.
        /// </summary>
        public string UserId;
        /// <summary>
        /// KillTheApp becomes true only after a successful redeem, so only the button of the
        /// success dialog closes the app. SetData resets it.
        /// </summary>
        public bool KillTheApp;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            if (App.IsDarkTheme)
                SetTheme(Resource.Style.DarkTheme_NoActionBar);
            else
                SetTheme(Resource.Style.AppTheme_NoActionBar);

            // Create your application here
            SetContentView(Resource.Layout.RedeemReferral);

            //Finding Basic IDs.
            TotalPoint = FindViewById<TextView>(Resource.Id.TotalPoint);

            AddToMyAccount = FindViewById<RadioButton>(Resource.Id.AddToMyAccount);
            AddToElseAccount = FindViewById<RadioButton>(Resource.Id.AddToElseAccount);

            FriendsId = FindViewById<LinearLayout>(Resource.Id.FriendsId);
            FriendPhone = FindViewById<EditText>(Resource.Id.FriendPhone);
            GetStarted = FindViewById<Button>(Resource.Id.GetStarted);
            GetStartedProgress = FindViewById<ProgressBar>(Resource.Id.GetStartedProgress);

            // The getter registers every listener and always returns true, so SetData always runs.
            // Reading SetListners again would attach a second TextChanged handler.
            if (SetListners)
                SetData();
        }
        public bool SetListners
        {
            get
            {
                //Set Click Listners Here.
                AddToMyAccount.SetOnCheckedChangeListener(this);
                AddToElseAccount.SetOnCheckedChangeListener(this);
                GetStarted.SetOnClickListener(this);
                FriendPhone.TextChanged += FriendPhone_TextChanged;
                return true;
            }
        }

        public void SetData()
        {
            // TransferType starts at 1, so the button opens enabled. Friend mode leaves enabling
            // to Validate.
            if (TransferType == 1)
                GetStarted.Enabled = true;
            // Uses default number formatting, so an earning of 150.5 shows as "150.5".
            TotalPoint.Text = string.Format("{0}", App.TotalEarning);
            KillTheApp = false;
        }

        private void FriendPhone_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            // Phone edits matter only in friend mode. In self mode the button stays enabled
            // whatever is typed.
            if (TransferType == 2)
                Validate();
        }

        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
        {
            // Only the isChecked=true event acts. Clearing the other button below raises a second
            // callback with false, which is ignored, so the two handlers cannot loop.
            if (buttonView == AddToMyAccount)
            {
                if (isChecked)
                {
                    TransferType = 1;
                    FriendsId.Visibility = ViewStates.Gone;
                    // The two radio buttons are kept exclusive by clearing the other one here.
                    AddToElseAccount.Checked = false;
                    this.GetStarted.Enabled = true;
                }
            }
            else if (buttonView == AddToElseAccount)
            {
                if (isChecked)
                {
                    TransferType = 2;
                    FriendsId.Visibility = ViewStates.Visible;
                    AddToMyAccount.Checked = false;
                    // Re-checks any phone already typed, so switching to friend mode enables the
                    // button at once when the number is complete.
                    this.Validate();
                }
            }
        }

        public void Validate()
        {
            Phone = FriendPhone.Text;

            // Only the length is checked: any 10 characters enable the button, and 9 or 11 disable
            // it.
            if (Phone.Length == 10)
                GetStarted.Enabled = true;
            else
                GetStarted.Enabled = false;
        }

        public void OnClick(View v)
        {
            // This activity is the listener for its own button and for both dialog buttons, so the
            // case is chosen by view id.
            switch (v.Id)
            {
                case Resource.Id.SnackButton:
                    // The confirmation's "Yes": redeems the whole App.TotalEarning into the UserId
                    // set before the dialog was shown.
                    RedeemPointNow(UserId, App.TotalEarning);
                    break;
                case Resource.Id.SnackCancelButton:
                    // Before a success this only closes the dialog. After one it finishes this
                    // activity and every activity below it in the task.
                    if (KillTheApp)
                        FinishAffinity(); //Close Main Activity.
                    break;
                case Resource.Id.GetStarted:
                    if(TransferType == 1)
                    {
                        string Title = "Redeem Points";
                        string Message = string.Format("You Are Transfering {0}{1} In Your Policy Tracker - Lite Account. This Can Not Be Undone. Are You Sure To Proceed?", App.RupeeSymbol, App.TotalEarning);
                        UserId = App.UserUniqueId;
                        ShowSnack(Title, Message, "Yes", "No");
                    }
                    else if (TransferType == 2)
                    {
                        StartRedeemProcess();
                    }
                    break;
            }
        }

        /// <summary>
        /// The caller gets no task back, so it cannot await this method. It swaps the button for a
        /// spinner and sends the friend's phone. The reply's Lite.Error decides between an error
        /// dialog and the confirmation. The button comes back in all three outcomes.
        /// </summary>
        public async void StartRedeemProcess()
        {
            GetStarted.Visibility = ViewStates.Gone;
            GetStartedProgress.Visibility = ViewStates.Visible;

            PostReferral Post = new PostReferral();
            Post.RequestId = 22;
            Post.MobileNo = Phone;
            Post.MachineId = App.MachineId(this);
            var output = JsonConvert.SerializeObject(Post);
            

            var Content = await NewWebClass.SimpleJsonPost(UrlHelper.UserOperations, output);
            // A reply that is not valid JSON, including a failed request, is reported as no
            // connection.
            if (App.IsValidJson(Content))
            {
                LoginResponse Response = JsonConvert.DeserializeObject<LoginResponse>(Content);
                if (Response.Lite.Error)
                {
                    ShowSnack("Error", Response.Lite.ErrorMessage);

                    GetStarted.Visibility = ViewStates.Visible;
                    GetStartedProgress.Visibility = ViewStates.Gone;
                }
                else
                {
                    // Stored for the "Yes" button, which passes it to RedeemPointNow.
                    UserId = Response.Lite.UserId;
                    var Title = "Redeem Points";
                    var Message = string.Format("You Are Transfering {0}{1} In {2}'s Policy Tracker - Lite Account. This Can Not Be Undone. Are You Sure To Proceed?", 
                        App.RupeeSymbol, App.TotalEarning, Phone);
                    ShowSnack(Title, Message, "Yes", "No");

                    GetStarted.Visibility = ViewStates.Visible;
                    GetStartedProgress.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                ShowSnack("Error", "No Internet Connection.");
                GetStarted.Visibility = ViewStates.Visible;
                GetStartedProgress.Visibility = ViewStates.Gone;
            }
        }

        public async void RedeemPointNow(string UniqueId, double Amount)
        {
            GetStarted.Visibility = ViewStates.Gone;
            GetStartedProgress.Visibility = ViewStates.Visible;
            await Task.Delay(100);

            // Gathers the Id of every entry in App.MyReferralData. An empty list sends an empty
            // array.
            string[] Coupons = new string[App.MyReferralData.Count];
            for(var i =0; i < App.MyReferralData.Count; i++)
            {
                Coupons[i] = App.MyReferralData[i].Id;
            }

            // The user's own referral code, read from preferences keyed by the user's unique id.
            var UserReferral = App.GetPrefrences(App.UserUniqueId);
            Policy_Tracker_Lite.Helper.JsonClass.RedeemReferral Post = new Policy_Tracker_Lite.Helper.JsonClass.RedeemReferral();
            Post.RequestId = 23;
            Post.MyName = App.UserName;
            Post.MobileNo = App.UserPhone;
            Post.FriendMobileNo = Phone;
            Post.MachineId = App.MachineId(this);
            Post.UserUniqueId = App.UserUniqueId;
            Post.TransferInUniqueId = UniqueId;
            Post.TransferAmount = Amount;
            Post.CouponsId = Coupons;
            Post.MyReferralCode = UserReferral;
            // Sent as "1" or "2" so the server can tell a self transfer from a friend transfer.
            Post.TransferType = TransferType.ToString();
            var output = JsonConvert.SerializeObject(Post);

            var Content = await NewWebClass.SimpleJsonPost(UrlHelper.UserOperations, output);
            if (App.IsValidJson(Content))
            {
                var Response = JsonConvert.DeserializeObject<LoginResponse>(Content, App.JsonSettings);
                if (Response.Lite.Error)
                {
                    ShowSnack("Error", Response.Lite.ErrorMessage);
                }
                else
                {
                    var PaymentTitle = "Payment Success";
                    // Lite.Saving is the new balance. The message is replaced for friend
                    // transfers.
                    var PaymentMessage = "Your Payment Has Been Successfully Updated.\nNew Balance : " + Response.Lite.Saving.ToString();
                    if (TransferType == 2)
                    {
                        PaymentMessage = string.Format("{0}{1} Has Been Transfered To {2}'s Account. A Message Has Also Been Sent To Them.", 
                            App.RupeeSymbol, App.TotalEarning, Phone);
                    }
                    // Only a self transfer changes the local coin balance. A friend's balance is
                    // not stored on this device.
                    if (TransferType == 1)
                        App.Database.SetCoins(Response.Lite.Saving);
                    
                    // Set before the success dialog opens, so that dialog's button closes the app.
                    KillTheApp = true;
                    ShowSnack(PaymentTitle, PaymentMessage);
                }
            }
            else
            {
                ShowSnack("Error", "No Internet Connection.");
            }

            // Reached on success, error and no connection alike, so the button always returns.
            GetStarted.Visibility = ViewStates.Visible;
            GetStartedProgress.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// A single-button dialog. Its button is registered as the negative button with this
        /// activity as listener, so a tap arrives in OnClick.
        /// </summary>
        public void ShowSnack(string Title, string Message)
        {
            ICharSequence _Title = new Java.Lang.String(Title);
            ICharSequence _Message = new Java.Lang.String(Message);
            new IOSDialog.Builder(this).SetTitle(_Title).SetMessage(_Message).SetNegativeButton(Resource.String.ok_text, this).Show();
        }

        /// <summary>
        /// The confirmation dialog. Its positive and negative buttons both call back into OnClick.
        /// </summary>
        public void ShowSnack(string Title, string Message, string PositiveButtonTitle, string NegativeButtonTitle)
        {
            ICharSequence _Title = new Java.Lang.String(Title);
            ICharSequence _Message = new Java.Lang.String(Message);
            ICharSequence _Positive = new Java.Lang.String(PositiveButtonTitle);
            ICharSequence _Negative = new Java.Lang.String(NegativeButtonTitle);
            new IOSDialog.Builder(this).SetTitle(_Title).SetMessage(_Message)
                .SetPositiveButton(_Positive,this).SetNegativeButton(_Negative,this).Show();
        }
    }
}
