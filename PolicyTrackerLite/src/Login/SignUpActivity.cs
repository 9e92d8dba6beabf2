/*
 * Runs account sign-up and its one-time-password step. Text watchers keep one validity flag per
 * required field, and Final enables the register button only when all six flags are set. Tapping
 * register posts the form, with the cropped profile image as Base64, to the user-operations
 * endpoint. A reply that needs verification swaps to the six-box OTP layout and starts the SMS
 * retriever plus a Timer. Each tick polls App.IOneTimePassword, counting App.OtpTimer down on the
 * UI thread until a six-character value appears, which fills the boxes and goes to
 * VerifyOneTimePassword. A verified reply saves user settings and opens MainActivity, with state
 * shared through App members such as RequestedMobileNo, TempUniqueId and IOneTimePassword.
 */
using System;
using System.IO;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Gms.Auth.Api.Phone;
using Android.Gms.Tasks;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using Com.Theartofdev.Edmodo.Cropper;
using Newtonsoft.Json;
using Policy_Tracker_Lite.Helper;
using Policy_Tracker_Lite.Helper.JsonClass;
using Policy_Tracker_Lite.Helper.JsonReponseClass;
using Policy_Tracker_Lite.OnlineClass;
using Console = System.Console;
using Exception = System.Exception;
using Java.Lang;
using Policy_Tracker_Lite.ActivityForms.MainActivities;
using String = Java.Lang.String;
using Task = System.Threading.Tasks.Task;

namespace Policy_Tracker_Lite.Login
{
    /// <summary>
    /// AdjustResize lets the window shrink when the keyboard opens, so fields inside the scroll
    /// view stay reachable.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/MyTheme.NoActionBar", WindowSoftInputMode = SoftInput.AdjustResize)]
    public class SignUpActivity : AppCompatActivity, View.IOnClickListener, IOnSuccessListener, IOnFailureListener
    {
        public EditText FirstName;
        public EditText LastName;
        public EditText MobileNo;
        public EditText UserId;
        public EditText EmailId;
        public EditText Password;
        public EditText ReferalCode;
        public ImageView SelectImage;

        public EditText OtpOne;
        public EditText OtpTwo;
        public EditText OtpThree;
        public EditText OtpFour;
        public EditText OtpFive;
        public EditText OtpSix;

        public Button MoveRegister;
        public Button NewNextOtp;

        /// <summary>
        /// One validity flag per required field: each watcher below sets its own flag and then
        /// calls Final. The referral code has no flag, so it never blocks the register button.
        /// </summary>
        public bool IsFirstName;
        public bool IsLastName;
        public bool IsMobileNo;
        public bool IsUserId;
        public bool IsEmailId;
        public bool IsPassword;

        public LinearLayout LoginLayout;
        public LinearLayout OtpLayout;


        /// <summary>
        /// Shared by the sign-up request, the OTP wait and verification; several methods dismiss or
        /// replace it, so any code touching it has to allow for null.
        /// </summary>
        public ProgressDialogs ProgressDialog;

        public ScrollView TopView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SignUp);

            TopView = FindViewById<ScrollView>(Resource.Id.scrollViewTop);
            SelectImage = FindViewById<ImageView>(Resource.Id.inputImage);
            FirstName = FindViewById<EditText>(Resource.Id.inputFirstName);
            LastName = FindViewById<EditText>(Resource.Id.inputLastName);
            MobileNo = FindViewById<EditText>(Resource.Id.inputMobile);
            UserId = FindViewById<EditText>(Resource.Id.inputUserId);
            EmailId = FindViewById<EditText>(Resource.Id.inputEmail);
            Password = FindViewById<EditText>(Resource.Id.inputPassword);
            ReferalCode = FindViewById<EditText>(Resource.Id.inputReferral);
            MoveRegister = FindViewById<Button>(Resource.Id.btnMoveRegister);
            LoginLayout = FindViewById<LinearLayout>(Resource.Id.layoutLogin);
            OtpLayout = FindViewById<LinearLayout>(Resource.Id.layoutOTP);
            OtpOne = FindViewById<EditText>(Resource.Id.otpOne);
            OtpTwo = FindViewById<EditText>(Resource.Id.otpTwo);
            OtpThree = FindViewById<EditText>(Resource.Id.otpThree);
            OtpFour = FindViewById<EditText>(Resource.Id.otpFour);
            OtpFive = FindViewById<EditText>(Resource.Id.otpFive);
            OtpSix = FindViewById<EditText>(Resource.Id.otpSix);
            NewNextOtp = FindViewById<Button>(Resource.Id.nextOtp);

            // The number is filled in before the text watchers are attached, so MobileNoWatcher
            // does not run for it; Final re-checks the length to cover this.
            MobileNo.Text = App.RequestedMobileNo;
            // Reading SetListners wires every handler and always returns true; reading it a second
            // time would subscribe each TextChanged handler again.
            if (SetListners)
            {
                FirstName.RequestFocus();
            }

        }


        /// <summary>
        /// This getter has side effects: it attaches the click and text-changed handlers, then
        /// shows a previously saved profile image if a file exists at App.ProfileImagePath.
        /// </summary>
        public bool SetListners
        {
            get
            {
                SelectImage.SetOnClickListener(this);
                FirstName.TextChanged += FirstNameWatcher;
                LastName.TextChanged += LastNameWatcher;
                MobileNo.TextChanged += MobileNoWatcher;
                UserId.TextChanged += UserIdWatcher;
                EmailId.TextChanged += EmailIdWatcher;
                Password.TextChanged += PasswordWatcher;
                MoveRegister.SetOnClickListener(this);
                NewNextOtp.SetOnClickListener(this);

                OtpOne.TextChanged += OtpOneTextChanged;
                OtpTwo.TextChanged += OtpTwoTextChanged;
                OtpThree.TextChanged += OtpThreeTextChanged;
                OtpFour.TextChanged += OtpFourTextChanged;
                OtpFive.TextChanged += OtpFiveTextChanged;
                OtpSix.TextChanged += OtpSixTextChanged;

                if (File.Exists(App.ProfileImagePath))
                {
                    App.SetImageToImageView(this, App.ProfileImagePath, SelectImage, true);
                }
                return true;
            }
        }

        /// <summary>
        /// Each OTP box handler moves focus to the next box once its box holds exactly one
        /// character, so typing six digits walks from OtpOne to OtpSix.
        /// </summary>
        private void OtpOneTextChanged(object sender, TextChangedEventArgs e)
        {
            if (OtpOne.Text.Length == 1)
            {
                OtpTwo.RequestFocus();
            }
        }
        private void OtpTwoTextChanged(object sender, TextChangedEventArgs e)
        {
            if (OtpTwo.Text.Length == 1)
            {
                OtpThree.RequestFocus();
            }
        }
        private void OtpThreeTextChanged(object sender, TextChangedEventArgs e)
        {
            if (OtpThree.Text.Length == 1)
            {
                OtpFour.RequestFocus();
            }
        }
        private void OtpFourTextChanged(object sender, TextChangedEventArgs e)
        {
            if (OtpFour.Text.Length == 1)
            {
                OtpFive.RequestFocus();
            }
        }
        private void OtpFiveTextChanged(object sender, TextChangedEventArgs e)
        {
            if (OtpFive.Text.Length == 1)
            {
                OtpSix.RequestFocus();
            }
        }

        private void OtpSixTextChanged(object sender, TextChangedEventArgs e)
        {
            if (OtpSix.Text.Length == 1)
            {
                OtpSix.RequestFocus();
            }

            // Appends this box's text to the shared App.IOneTimePassword, the same value
            // CheckStatus polls on each tick.
            App.IOneTimePassword += OtpSix.Text;
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                // Opens the cropper with guidelines; the cropped image comes back through
                // OnActivityResult.
                case Resource.Id.inputImage:
                    CropImage.Builder().SetGuidelines(CropImageView.Guidelines.On).Start(this);
                    break;

                // Stores the number as typed so that StartSignUp and VerifyOneTimePassword both
                // send this same value.
                case Resource.Id.btnMoveRegister:
                    App.RequestedMobileNo = MobileNo.Text;
                    StartSignUp();
                    break;

                case Resource.Id.nextOtp:
                    // Joins the six boxes in order; the code is sent only if the joined text is
                    // exactly six characters long. For example, five filled boxes and one empty
                    // box give length 5, and nothing is sent.
                    App.IOneTimePassword = string.Format("{0}{1}{2}{3}{4}{5}", OtpOne.Text, OtpTwo.Text, OtpThree.Text, OtpFour.Text, OtpFive.Text, OtpSix.Text);
                    if (App.IOneTimePassword?.Length == 6)
                    {
                        VerifyOneTimePassword(App.IOneTimePassword);
                        App.IOneTimePassword = "";
                    }
                    break;

            }
        }

        /// <summary>
        /// Recomputes the register button from the six flags. For example, with every field filled
        /// but an invalid email, IsEmailId stays false and the button stays disabled. This method
        /// can set IsMobileNo to true but never clears it.
        /// </summary>
        public void Final()
        {
            if (MobileNo.Text.Length == 10)
                IsMobileNo = true;

            if (IsFirstName && IsLastName && IsEmailId && IsPassword && IsUserId && IsMobileNo)
            {
                MoveRegister.Enabled = true;
            }
            else
            {
                MoveRegister.Enabled = false;
            }
        }



        /// <summary>
        /// async void, so OnClick starts it and returns at once. The dialog is shown and a fixed
        /// 2000 ms delay passes before the request is built.
        /// </summary>
        public async void StartSignUp()
        {
            ProgressDialog = new ProgressDialogs(this, true, true);
            ProgressDialog.SetMessage("Creating Account. Please Wait...");
            ProgressDialog.Show();
            await Task.Delay(2000);
            // RequestId 17 is what this request sends to the user-operations endpoint, which also
            // receives RequestId 3 from VerifyOneTimePassword. UserImage is an empty string when
            // no profile image has been saved.
            PostSignUp Data = new PostSignUp
            {
                RequestId = 17,
                FirstName = FirstName.Text,
                LastName = LastName.Text,
                MobileNo = App.RequestedMobileNo,
                EmailId = EmailId.Text,
                UserId = UserId.Text,
                UserPassword = Password.Text,
                UserImage = ImageAsString,
                MachineId = App.MachineId(this),
                ReferalCode = ReferalCode.Text,
                AppSignature = new AppSignatureHelper(this).GetAppSignatures()
            };

            string JsonData = JsonConvert.SerializeObject(Data);
            string Content = await NewWebClass.SimpleJsonPost(UrlHelper.UserOperations, JsonData);
            // Any reply that is not valid JSON is reported as a missing connection.
            if (App.IsValidJson(Content))
            {
                var Login = JsonConvert.DeserializeObject<LoginResponse>(Content);
                if (Login.Lite.Error)
                {
                    ShowSnack(Login.Lite.ErrorMessage, "Error");
                }
                else
                {
                    // When verification is needed, the form is hidden, the OTP boxes are shown and
                    // UniqueId is kept for the OTP request. If UseOtp is false, the reply's own
                    // Otp is stored, so the first timer tick finds it and fills the boxes without
                    // waiting for an SMS.
                    if (Login.Lite.IsVerificationRequired || !Login.Lite.UserVerified)
                    {
                        LoginLayout.Visibility = ViewStates.Gone;
                        OtpLayout.Visibility = ViewStates.Visible;
                        App.TempUniqueId = Login.Lite.UniqueId;

                        if (!Login.Lite.UseOtp)
                            App.IOneTimePassword = Login.Lite.Otp;

                        OnOtpRequested(ProgressDialog);
                        // Returns early so that the Dismiss at the end does not close the dialog
                        // that OnOtpRequested goes on using.
                        return;
                    }
                    else
                    {
                        // An already verified account saves its settings and goes straight to
                        // MainActivity; on this path the activity does not call Finish.
                        App.WriteUserSettings(Login);

                        StartActivity(typeof(MainActivity));
                        OverridePendingTransition(0, 0);
                        ProgressDialog?.Dismiss();
                    }
                }
            }
            else
            {
                ShowSnack("Error : No Internet Connection.", "No Internet");
            }

            ProgressDialog?.Dismiss();
        }

        
        /// <summary>
        /// Reads the whole saved image file into memory and returns it as Base64. When no file
        /// exists it returns an empty string, which StartSignUp sends as UserImage.
        /// </summary>
        public string ImageAsString
        {
            get
            {
                if (File.Exists(App.ProfileImagePath))
                {
                    FileStream ImageFile = new FileStream(App.ProfileImagePath, FileMode.Open, FileAccess.Read);
                    byte[] ImageBytes = new byte[ImageFile.Length];
                    ImageFile.Read(ImageBytes, 0, Convert.ToInt32(ImageFile.Length));
                    ImageFile.Close();
                    return Convert.ToBase64String(ImageBytes);
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Handles only the cropper's request code; a crop whose result is not Ok leaves the saved
        /// image untouched.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == CropImage.CropImageActivityRequestCode)
            {
                CropImage.ActivityResult Result = CropImage.GetActivityResult(data);
                if (resultCode == Android.App.Result.Ok)
                {
                    var resultUri = Result.Uri;
                    Bitmap bitmap = MediaStore.Images.Media.GetBitmap(this.ContentResolver, resultUri);
                    // Any earlier image is deleted and replaced, so App.ProfileImagePath holds a
                    // single file and ImageAsString reads the newest crop.
                    if (File.Exists(App.ProfileImagePath))
                    {
                        File.Delete(App.ProfileImagePath);
                    }
                    using (var fileStream = new FileStream(App.ProfileImagePath, FileMode.Create))
                    {
                        // The bitmap is written as PNG before the preview is set from the crop
                        // URI.
                        bitmap.Compress(Bitmap.CompressFormat.Png, 95, fileStream);
                        App.SetImageToImageView(this, resultUri, SelectImage, true);
                    }
                }
            }
        }

        /// <summary>
        /// The first name, last name, user ID and password watchers accept any non-empty text. The
        /// mobile number needs exactly 10 characters, and the email is checked by App.IsValidEmail.
        /// </summary>
        private void FirstNameWatcher(object sender, TextChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(FirstName.Text))
            {
                IsFirstName = false;
            }
            else
            {
                IsFirstName = true;
            }
            Final();
        }
        private void LastNameWatcher(object sender, TextChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(LastName.Text))
            {
                IsLastName = false;
            }
            else
            {
                IsLastName = true;
            }
            Final();
        }
        private void MobileNoWatcher(object sender, TextChangedEventArgs e)
        {
            if (MobileNo.Text.Length == 10)
            {
                IsMobileNo = true;
            }
            else
            {
                IsMobileNo = false;
            }
            Final();
        }
        private void UserIdWatcher(object sender, TextChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(UserId.Text))
            {
                IsUserId = false;
            }
            else
            {
                IsUserId = true;
            }
            Final();
        }
        private void EmailIdWatcher(object sender, TextChangedEventArgs e)
        {
            if(App.IsValidEmail(EmailId.Text))
            {
                IsEmailId = true;
            }
            else
            {
                IsEmailId = false;
            }
            Final();
        }
        private void PasswordWatcher(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(Password.Text))
            {
                string pass = Password.Text;
                // A password with a space shows a toast on every keystroke and stays invalid until
                // the space is removed.
                if (pass.Contains(" "))
                {
                    Toast.MakeText(this, "Do Not Enter Space In Password.", ToastLength.Short).Show();
                    IsPassword = false;
                }
                else
                {
                    IsPassword = true;
                }
            }
            else
            {
                IsPassword = false;
            }
            Final();
        }

        /// <summary>
        /// Shows a dialog with a title and an OK button rather than a snackbar; both strings are
        /// wrapped as Java strings for the builder.
        /// </summary>
        public void ShowSnack(string Message, string Title)
        {
            ICharSequence title = new String(Title);
            ICharSequence message = new String(Message);

            new IOSDialog.Builder(this).SetTitle(title).SetMessage(message).
                SetNegativeButton(Resource.String.ok, this).Show();
        }

        /// <summary>
        /// Starts the SMS retriever and a polling timer once the server asks for verification. The
        /// parameter has the same name as the field, so a dialog created here when the argument is
        /// null is assigned only to the parameter.
        /// </summary>
        public void OnOtpRequested(ProgressDialogs ProgressDialog)
        {
            if (ProgressDialog == null)
            {
                ProgressDialog = new ProgressDialogs(this, true, true);
                ProgressDialog.Show();
            }

            ProgressDialog.SetMessage("Verifying Your Device. Please Wait..");

            // The retriever task reports back through OnSuccess or OnFailure, both implemented by
            // this activity.
            SmsRetrieverClient client = SmsRetriever.GetClient(this);

            Android.Gms.Tasks.Task task = client.StartSmsRetriever();
            task.AddOnSuccessListener(this);
            task.AddOnFailureListener(this);

            //Check For OneTimePassword
            IState = new TimerState();
            // The first tick comes after 1000 ms and then every 1000 ms. The state object carries
            // the timer so that CheckStatus can reschedule or dispose it.
            TimerCallback timerDelegate = new TimerCallback(CheckStatus);
            Timer timer = new Timer(timerDelegate, IState, 1000, 1000);
            IState.ITimer = timer;

        }

        /// <summary>
        /// Passed to every tick: ICounter counts ticks, and ITimer is the Timer itself, set just
        /// after it is constructed.
        /// </summary>
        public class TimerState
        {
            public int ICounter;
            public Timer ITimer;
        }

        public TimerState IState;
        /// <summary>
        /// Cleared when the countdown reaches 00:00, which stops further countdown updates while
        /// ticks keep running.
        /// </summary>
        public bool IfCallAgain = true;

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Stops the timer so that no tick posts UI work after the activity is destroyed.
            IState?.ITimer?.Dispose();
        }

        /// <summary>
        /// Runs on a thread-pool thread, so all view work is posted through RunOnUiThread. Each
        /// tick either takes a password that has appeared or advances the countdown.
        /// </summary>
        private void CheckStatus(object EState)
        {
            TimerState State = (TimerState)EState;
            State.ICounter++;


            if (string.IsNullOrEmpty(App.IOneTimePassword))
            {
                // While no password is present, the timer is rescheduled: the next tick comes
                // after 1000 ms and then every 100 ms.
                State.ITimer.Change(1000, 100);
            }

            if (!string.IsNullOrEmpty(App.IOneTimePassword))
            {
                // Any non-empty value disposes the timer and ends polling, but only a
                // six-character value fills the boxes.
                State.ITimer?.Dispose();
                State.ITimer = null;
                RunOnUiThread(() =>
                {
                    if (App.IOneTimePassword?.Length == 6)
                    {
                        PutOneTimePasswordInBox(App.IOneTimePassword);
                        App.IOneTimePassword = "";
                    }
                });
            }
            else
            {
                if (IfCallAgain)
                {
                    RunOnUiThread(() =>
                    {
                        UpdateTimerText();
                    });
                }
            }
        }

        /// <summary>
        /// Counts App.OtpTimer down by one step in mm:ss form: 00:30 becomes 00:29, 00:10 becomes
        /// 00:09 with the zero kept, and 01:00 becomes 00:59. At 00:00 it resets to 00:30, clears
        /// IfCallAgain and dismisses the dialog.
        /// </summary>
        private void UpdateTimerText()
        {

            string PreValue = App.OtpTimer;
            string[] Data = PreValue.Split(':');
            int Min = Convert.ToInt32(Data[0]);
            int Sec = Convert.ToInt32(Data[1]);

            if (Sec == 0 && Min == 0)
            {
                App.OtpTimer = "00:30";
                IfCallAgain = false;
                ProgressDialog?.Dismiss();
            }
            else
            {
                string NewTimer;
                if (Sec == 0)
                {
                    int NewSec = 59;
                    int NewMin = Min - 1;
                    if (NewSec.ToString().Length == 2)
                    {
                        NewTimer = "0" + NewMin.ToString() + ":" + NewSec;
                    }
                    else
                    {
                        NewTimer = "0" + NewMin.ToString() + ":0" + NewSec;
                    }

                    App.OtpTimer = NewTimer;
                }
                else
                {
                    int NewSec = Sec - 1;
                    if (NewSec.ToString().Length == 2)
                    {
                        NewTimer = "0" + Min + ":" + NewSec;
                    }
                    else
                    {
                        NewTimer = "0" + Min + ":0" + NewSec;
                    }

                    App.OtpTimer = NewTimer;
                }
            }

            // Shows the remaining time in the dialog on every call, including the reset value.
            ProgressDialog?.SetMessage("Please Wait " + App.OtpTimer);
        }


        /// <summary>
        /// Ignores null, empty or non-six-character input. Otherwise it puts one character in each
        /// box, which also fires the box focus handlers, and then verifies the code.
        /// </summary>
        public void PutOneTimePasswordInBox(string OneTimePass)
        {
            if (!string.IsNullOrEmpty(OneTimePass))
                if (OneTimePass.Length == 6)
                {
                    char[] PinChar = OneTimePass.ToCharArray();

                    OtpOne.Text = PinChar[0].ToString();
                    OtpTwo.Text = PinChar[1].ToString();
                    OtpThree.Text = PinChar[2].ToString();
                    OtpFour.Text = PinChar[3].ToString();
                    OtpFive.Text = PinChar[4].ToString();
                    OtpSix.Text = PinChar[5].ToString();

                    VerifyOneTimePassword(OneTimePass);
                }
        }


        /// <summary>
        /// The retriever has started, so from here the dialog only waits for a password to appear.
        /// </summary>
        public void OnSuccess(Java.Lang.Object result)
        {
            ProgressDialog?.SetMessage("Waiting For One Time Password. Please Wait...");
        }

        public void OnFailure(Java.Lang.Exception e)
        {
        }


        /// <summary>
        /// Posts the code with RequestId 3 and the TempUniqueId kept from the earlier reply; empty
        /// input does nothing.
        /// </summary>
        public async void VerifyOneTimePassword(string OneTimePass)
        {
            if (!string.IsNullOrEmpty(OneTimePass))
            {
                ProgressDialog?.Dismiss();
                ProgressDialog = new ProgressDialogs(this, true, true);
                ProgressDialog.SetMessage("Verifying One Time Password. Please Wait..");
                ProgressDialog.Show();

                var Data = new PostOtp()
                {
                    RequestId = 3,
                    MobileNo = App.RequestedMobileNo,
                    AppSignature = new AppSignatureHelper(this).GetAppSignatures(),
                    MachineId = App.MachineId(this),
                    UserUniqueId = App.TempUniqueId,
                    OneTimePassword = OneTimePass
                };


                string JsonData = JsonConvert.SerializeObject(Data);
                string Content = await NewWebClass.SimpleJsonPost(UrlHelper.UserOperations, JsonData);
                if (App.IsValidJson(Content))
                {
                    var Login = JsonConvert.DeserializeObject<LoginResponse>(Content);
                    if (Login.Lite.Error)
                    {
                        // CreateNewAccount in an error reply opens a fresh SignUpActivity on top
                        // of this one.
                        if (Login.Lite.CreateNewAccount)
                        {
                            StartActivity(typeof(SignUpActivity));
                            OverridePendingTransition(0, 0);
                            ProgressDialog?.Dismiss();
                        }
                        else
                        {
                            ProgressDialog?.Dismiss();
                            ShowSnack(Login.Lite.ErrorMessage, "Error");
                        }
                    }
                    else
                    {
                        // A reply that is still unverified shows the OTP boxes again and restarts
                        // the SMS retriever and the timer.
                        if (Login.Lite.IsVerificationRequired || !Login.Lite.UserVerified)
                        {
                            LoginLayout.Visibility = ViewStates.Gone;
                            OtpLayout.Visibility = ViewStates.Visible;
                            App.TempUniqueId = Login.Lite.UniqueId;

                            if (!Login.Lite.UseOtp)
                                App.IOneTimePassword = Login.Lite.Otp;

                            OnOtpRequested(ProgressDialog);
                        }
                        else
                        {
                            string Finalreferalcode = ReferalCode.Text;
                            // A referral code of 14 or more characters first posts a notification
                            // to the referrer, and that reply is not read. Shorter codes skip the
                            // notification.
                            if (!string.IsNullOrEmpty(Finalreferalcode) && Finalreferalcode.Length >= 14)
                            {
                                var ReferrerNotification = new SendNotificationToReferrar
                                {
                                    RequestId = 1,
                                    ReferralCode = Finalreferalcode
                                };
                                JsonData = JsonConvert.SerializeObject(ReferrerNotification);
                                await NewWebClass.SimpleJsonPost(UrlHelper.NotificationsOperations, JsonData);
                                ProgressDialog?.Dismiss();
                                App.WriteUserSettings(Login);

                                StartActivity(typeof(MainActivity));
                                OverridePendingTransition(0, 0);
                                ProgressDialog?.Dismiss();
                                // Finish removes the sign-up screen, so Back from MainActivity
                                // does not return to it.
                                Finish();
                            }
                            else
                            {
                                App.WriteUserSettings(Login);

                                StartActivity(typeof(MainActivity));
                                OverridePendingTransition(0, 0);
                                ProgressDialog?.Dismiss();
                                Finish();
                            }
                        }
                    }
                    
                }
                else
                {
                    // Invalid JSON here shows a generic error and leaves the OTP layout on screen.
                    ProgressDialog?.Dismiss();
                    ShowSnack("Error : This Should Not Happen. Please Close The App And Try After Some Time.", "Error");
                }
            }
        }
    }

}
