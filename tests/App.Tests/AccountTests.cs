/*
 * Drives the app through Host against the Backend shared by all tests, covering sign-up and OTP
 * verification, the dashboard's balance check and switches, logout and signing in again, the
 * certificate cards, and the FAQ and about pages. Each test starts on a new data folder through
 * OpenSignUp or SignedIn, acts with Tap, Type, Back and Run, and then checks the activity stack,
 * App's stored values and the backend's Users, Notifications and Log. Because the backend is
 * shared, each test uses its own mobile number, users are added under Server.Gate, and the tests
 * that switch UseOtp on set it back in finally. WaitFor is used where a test must wait for a later
 * step, such as reaching MainActivity.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Widget;
using Com.Theartofdev.Edmodo.Cropper;
using Policy_Tracker_Lite;
using Policy_Tracker_Lite.Feedback;
using Policy_Tracker_Lite.Login;
using Policy_Tracker_Lite.OnlineClass;
using PolicyTracker.Server;
using Xunit;
using static PolicyTracker.Tests.StartTests;

namespace PolicyTracker.Tests
{
    /// <summary>Sign-up and verification, the dashboard, and the about and FAQ pages, from the launcher.</summary>
    public class AccountTests
    {
        /// <summary>
        /// One static backend serves every test. Users and log entries therefore build up across
        /// tests, so a reused mobile number or user id would meet SignUp's "Already Registered" or
        /// "Already Taken" answers.
        /// </summary>
        private static Backend Server => StartTests.Server;

        /// <summary>
        /// Polls the condition every 50 ms. After 15 s the assertion fails, and its message carries
        /// host.Errors so that a timeout shows what the app reported.
        /// </summary>
        private static void WaitFor(Host host, Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 15000, "timed out; errors: " + string.Join("; ", host.Errors));
                Thread.Sleep(50);
            }
            host.WaitIdle();
        }

        private static Host OpenSignUp()
        {
            // A new data folder means no stored user, so the launcher shows its first screen, and
            // nextbtn moves on to sign-up.
            Host host = Launch(NewDataDir());
            host.Tap("nextbtn");
            Assert.IsType<SignUpActivity>(host.Top);
            return host;
        }

        private static void Fill(Host host, string mobile, string referral = "")
        {
            // The user id is "asha" plus the mobile number. This keeps it unique per mobile, and
            // it equals what SignedIn stores, so filling the form for a SignedIn user passes
            // SignUp's user id and password check.
            foreach (var (id, text) in new[] { ("inputFirstName", "Asha"), ("inputLastName", "Rao"), ("inputMobile", mobile),
                ("inputUserId", "asha" + mobile), ("inputEmail", "asha@example.com"), ("inputPassword", "secret1"), ("inputReferral", referral) })
                host.Type(id, text);
        }

        /// <summary>A user (verified on the server, or unknown to it) signed in on a new data folder, with the
        /// balance last checked yesterday and the FAQ already seen.</summary>
        private static (Host, string) SignedIn(string mobile, int saving, bool known = true)
        {
            // Verified is set directly, so OTP verification is skipped. The UserId and Password
            // match Fill's values for the same mobile.
            var user = new User { UniqueId = Guid.NewGuid().ToString("N"), MobileNo = mobile, UserId = "asha" + mobile, Password = "secret1", Verified = true, Saving = saving };
            if (known)
            {
                // Takes the same Gate the backend's own methods lock, because the list is shared
                // with the server.
                lock (Server.Gate)
                    Server.Users.Add(user);
            }
            string dataDir = NewDataDir();
            Host host = LaunchSignedIn(dataDir, user.UniqueId, mobile,
                () => App.Database.SetNewPaymentVerificationDate(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd")));
            return (host, dataDir);
        }

        private static int BalanceRequests()
        {
            // The trailing space matches only the balance request's entries, UserOperations 5, and
            // not any id that begins with 5.
            lock (Server.Gate)
                return Server.Log.Count(l => l.StartsWith("UserOperations 5 "));
        }

        [Fact]
        public void SignUpWithTheOtpTheBackendAnswersOpensTheDashboardWithTheUserSettingsWritten()
        {
            Host host = OpenSignUp();
            // A referral code too short to be one is not sent on, and the dashboard still opens.
            Fill(host, "9000000001", "PTL1");
            host.Tap("btnMoveRegister");

            // UseOtp is false here, so the backend puts the OTP in the sign-up answer and the app
            // can verify without typing. UserByMobile uses First on verified users, so the next
            // line also fails unless verification reached the backend.
            WaitFor(host, () => host.Stack.Any(a => a is MainActivity));
            User user = Server.UserByMobile("9000000001");
            Assert.Equal(user.UniqueId, App.UserUniqueId);
            Assert.Equal("9000000001", App.UserPhone);
            Assert.Equal("Asha Rao", App.UserName);
            Assert.DoesNotContain(host.Stack, a => a is SignUpActivity);
            Assert.Empty(host.Errors);
            host.Stop();
        }

        [Fact]
        public void TypedOtpVerifiesAndSendsTheCroppedPictureAndNotifiesTheReferrer()
        {
            var referrer = new User { UniqueId = "REF-1", MobileNo = "9000000099", ReferralCode = "PTL9000000099123", Verified = true };
            lock (Server.Gate)
                Server.Users.Add(referrer);
            string image = Path.GetTempFileName();
            // The crop is checked byte for byte, so these exact bytes must come back unchanged in
            // ProfileImagePath.
            File.WriteAllBytes(image, new byte[] { 137, 80, 78, 71, 1, 2, 3 });
            // With UseOtp on, the backend only logs the OTP as an SMS and answers an empty Otp, so
            // the app cannot verify on its own.
            Server.UseOtp = true;
            try
            {
                Host host = OpenSignUp();
                host.Tap("inputImage");
                host.Run(() => ((CropImageActivity)host.Top).Crop(image));
                Assert.Equal(File.ReadAllBytes(image), File.ReadAllBytes(App.ProfileImagePath));
                Fill(host, "9000000002", referrer.ReferralCode);
                host.Tap("btnMoveRegister");
                // The sign-up request, as logged, must carry the picture's bytes base64-encoded
                // under UserImage.
                Assert.Contains(Server.Log, l => l.Contains("\"UserImage\":\"" + Convert.ToBase64String(File.ReadAllBytes(image)) + "\""));

                // The wait for the SMS counts down in the progress dialog; the user closes it to type.
                Assert.Contains("Please Wait", Text(host, "ProgressMessage"));
                host.Back();
                // Reads the OTP from the backend's record. Single is safe here because SignUp
                // first removes unverified users with the same mobile.
                string otp = Server.Users.Single(u => u.MobileNo == "9000000002").Otp;
                string[] boxes = { "otpOne", "otpTwo", "otpThree", "otpFour", "otpFive", "otpSix" };
                // The first code differs from the OTP only in its first digit, for example 042317
                // becomes 942317 and 912345 becomes 012345. VerifyOtp rejects it but keeps Otp, so
                // the real code typed next still verifies.
                foreach (string code in new[] { (otp[0] == '9' ? "0" : "9") + otp.Substring(1), otp })
                {
                    for (int i = 0; i < 6; i++)
                        host.Type(boxes[i], code[i].ToString());
                    host.Tap("nextOtp");
                    if (code != otp)
                    {
                        Assert.Equal("Wrong One Time Password.", Text(host, "DialogMessage"));
                        host.Tap("SnackCancelButton");
                        Assert.Null(host.TopDialog);
                    }
                }

                WaitFor(host, () => host.Stack.Any(a => a is MainActivity));
                Assert.True(Server.UserByMobile("9000000002").Verified);
                // In the backend shown, Notifications is filled only by NotifyReferrer and by a
                // redeem to a friend. An entry for REF-1 therefore shows that the app sent the
                // referrer notice.
                Assert.Contains(Server.Notifications, n => n.UniqueId == "REF-1");
                host.Stop();
            }
            finally
            {
                Server.UseOtp = false;
            }
        }

        [Fact]
        public void TheOtpSmsTheDeviceReceivesFillsTheBoxesAndVerifies()
        {
            Server.UseOtp = true;
            try
            {
                Host host = OpenSignUp();
                Fill(host, "9000000003");
                host.Tap("btnMoveRegister");
                string sms;
                lock (Server.Gate)
                    sms = Server.Log.Last(l => l.StartsWith("SMS to 9000000003"));

                // The logged line reads "SMS to 9000000003: <otp> is your One Time Password.".
                // Skipping past the colon and the space after it leaves the message body as the
                // device would receive it.
                host.ReceiveSms(sms.Substring(sms.IndexOf(':') + 2));

                WaitFor(host, () => host.Stack.Any(a => a is MainActivity));
                Assert.Equal(Server.UserByMobile("9000000003").UniqueId, App.UserUniqueId);
                host.Stop();
            }
            finally
            {
                Server.UseOtp = false;
            }
        }

        [Fact]
        public void RegisterIsOnOnlyForAValidForm()
        {
            Host host = OpenSignUp();
            Fill(host, "9000000004");
            Assert.True(host.Find("btnMoveRegister").Enabled);

            // Each field in turn is made invalid and then valid again, so only that field can turn
            // the button off. The invalid values are an empty first name, an email without a
            // domain, a password with a space, and a mobile of nine digits.
            foreach (var (id, bad, good) in new[] { ("inputFirstName", "", "Asha"), ("inputEmail", "asha@", "asha@example.com"),
                ("inputPassword", "sec ret", "secret1"), ("inputMobile", "900000000", "9000000004") })
            {
                host.Type(id, bad);
                Assert.False(host.Find("btnMoveRegister").Enabled, id + " " + bad);
                host.Type(id, good);
                Assert.True(host.Find("btnMoveRegister").Enabled, id + " " + good);
            }
            // Exactly one toast is expected in total, so only the password with a space may show
            // one.
            Assert.Equal(new[] { "Do Not Enter Space In Password." }, host.Toasts);
            host.Stop();
        }

        [Fact]
        public void DashboardShowsTheBackendBalanceOnceADayAndKeepsTheSwitchesAcrossARestart()
        {
            // The check date is yesterday, so signing in must send exactly one balance request.
            // After the restart the count must stay the same, because the check is done once a
            // day.
            int requests = BalanceRequests() + 1;
            var (host, dataDir) = SignedIn("9000000005", 40);
            Assert.IsType<MainActivity>(host.Top);
            Assert.Equal("40", Text(host, "ICoinLeft"));
            Assert.Equal(40, App.CoinLeft);
            Assert.Equal(requests, BalanceRequests());

            host.Tap("DarkModeSwitch");
            host.Tap("NotificationSwitch");
            host = Launch(dataDir);

            Assert.Equal(requests, BalanceRequests());
            Assert.Equal("40", Text(host, "ICoinLeft"));
            Assert.True(((CompoundButton)host.Find("DarkModeSwitch")).Checked);
            Assert.False(((CompoundButton)host.Find("NotificationSwitch")).Checked);
            Assert.True(App.IsDarkTheme);
            Assert.False(App.IsAppNotifactionOn);
            // Notifications off: a push does not reach the app.
            Com.OneSignal.OneSignal.Current.Open(new Dictionary<string, object> { ["OpenPageId"] = "Policy_Tracker_Lite.AboutApplication" });
            Assert.Equal(new[] { typeof(MainActivity) }, host.Stack.Select(a => a.GetType()));
            host.Stop();
        }

        [Fact]
        public void ABalanceTheBackendRefusesGivesTheLoginRequiredNotification()
        {
            // The user is not added to the backend. FindUser therefore finds nobody, and Balance
            // answers with the backend's LoginExpired text, which the notification must show.
            var (host, dataDir) = SignedIn("9000000009", 0, known: false);

            Assert.Equal("Login Required", host.Notifications[App.NotificationId].ContentTitle);
            Assert.Equal("Your Login Has Expired. Please Login Again.", host.Notifications[App.NotificationId].ContentText);
            // The refused balance leaves the stored one shown and the check still due.
            host.Run(() => App.Database.SetCoins(5));
            // If the refused check had advanced the date, the relaunch would send no request and
            // the count would stay one lower.
            int requests = BalanceRequests() + 1;
            host = Launch(dataDir);
            Assert.Equal(requests, BalanceRequests());
            Assert.Equal("5", Text(host, "ICoinLeft"));
            host.Stop();
        }

        [Fact]
        public void LogoutAsksThenClearsTheUserAndTheUserSignsInAgain()
        {
            var (host, dataDir) = SignedIn("9000000006", 7);
            host.Tap("LogOutFromApp");
            Assert.Equal("Are you sure you want to log out?", Text(host, "DialogMessage"));
            host.Tap("SnackCancelButton");
            Assert.IsType<MainActivity>(host.Top);
            Assert.NotEmpty(App.UserUniqueId);

            // Writes a profile picture so that the next assertions can show logout deletes it.
            File.WriteAllText(App.ProfileImagePath, "picture");
            host.Tap("LogOutFromApp");
            host.Tap("SnackButton");

            Assert.Equal(new[] { typeof(StartUp) }, host.Stack.Select(a => a.GetType()));
            Assert.Empty(App.UserUniqueId);
            Assert.False(File.Exists(App.ProfileImagePath));
            Assert.Equal(0, App.CoinLeft);
            host = Launch(dataDir);
            Assert.IsType<StartUp>(host.Top);

            // SignUp finds this mobile already registered with the same user id and password, so
            // it answers the stored settings without an OTP. The backend's balance of 7 then
            // reaches App.CoinLeft.
            host.Tap("nextbtn");
            Fill(host, "9000000006");
            host.Tap("btnMoveRegister");
            Assert.IsType<MainActivity>(host.Top);
            Assert.Equal(7, App.CoinLeft);
            host.Stop();
        }

        [Fact]
        public void CertificateCardsOpenTheirPageOnlyWhenAvailable()
        {
            var (host, _) = SignedIn("9000000007", 0);
            foreach (var (card, setting, code) in new[] { ("PremiumCertificate", "IsPdfAvailable", 5), ("MultiPremiumCertificate", "IsMultiPdfAvailable", 6) })
            {
                // A setting of "0" makes the card show the Unavailable dialog and stay on the
                // dashboard. A setting of "1" opens CommonActivity with the card's request code, 5
                // or 6. Back returns to the dashboard before the next card is tapped.
                host.Run(() => App.SetPreferences(setting, "0"));
                host.Tap(card);
                Assert.IsType<IOSDialog>(host.TopDialog);
                Assert.Equal("Unavailable", Text(host, "DialogTitle"));
                host.Tap("SnackCancelButton");
                Assert.IsType<MainActivity>(host.Top);

                host.Run(() => App.SetPreferences(setting, "1"));
                host.Tap(card);
                Assert.IsType<CommonActivity>(host.Top);
                Assert.Equal(code, App.OtherCodeReq);
                host.Back();
            }
            host.Stop();
        }

        [Fact]
        public void TheFaqOpensOnTheFirstLaunchOfABuildAndAboutFromTheDashboard()
        {
            var (host, dataDir) = SignedIn("9000000008", 0);
            // With the setting at "0", the next launch must open the FAQ. The launch after that
            // must open the dashboard, so the FAQ launch has to record that it was seen.
            host.Run(() => App.SetPreferences("IsFirstEverBuild", "0"));
            host = Launch(dataDir);
            Assert.IsType<ApplicationFaq>(host.Top);
            Assert.Contains("What are coins?", Texts(host));

            host.Back();
            host.Tap("AboutPT");
            Assert.IsType<AboutApplication>(host.Top);
            Assert.Contains(Texts(host), t => t.StartsWith("Policy Tracker Lite keeps your life-insurance policies"));
            Assert.IsType<MainActivity>(Launch(dataDir).Top);
        }

        private static string[] Texts(Host host)
        {
            // Reads the first child of the window's root, and casts each of that view's children
            // to TextView. A page whose first view holds anything else makes the cast throw.
            var group = (Android.Views.ViewGroup)((Android.Views.ViewGroup)host.Window).GetChildAt(0);
            return Enumerable.Range(0, group.ChildCount).Select(i => ((TextView)group.GetChildAt(i)).Text).ToArray();
        }
    }
}
