using System;
using System.IO;
using System.Net.Mail;
using Android.Content;
using Android.Widget;
using Com.OneSignal;
using Newtonsoft.Json.Linq;
using Policy_Tracker_Lite.Helper.JsonReponseClass;

namespace Policy_Tracker_Lite
{
    public partial class App
    {
        public const string NotificationChannelId = "PolicyTrackerLite";
        public const string NotificationChannelName = "Policy Tracker Lite";
        public const string NotificationChannelGroupKey = "PolicyTrackerLiteGroup";
        public const int NotificationId = 1;

        /// <summary>
        /// The store page of a package, {0} being its name.
        /// </summary>
        public const string GooglePlayUrl = "market://details?id={0}";

        /// <summary>
        /// The settings WriteUserSettings writes and logging out clears, with the user's referral code, which
        /// is kept under the user's unique id.
        /// </summary>
        static readonly string[] UserKeys = { "UserUniqueId", "UserPhone", "UserName", "UserEmail" };

        /// <summary>
        /// The mobile number last typed on the sign-up form.
        /// </summary>
        public static string RequestedMobileNo
        {
            get
            {
                return GetPrefrences("RequestedMobileNo");
            }
            set
            {
                SetPreferences("RequestedMobileNo", value);
            }
        }

        /// <summary>
        /// The unique id of the account waiting for its OTP.
        /// </summary>
        public static string TempUniqueId { get; set; }

        /// <summary>
        /// The OTP once known (from the backend's answer, an SMS or the boxes); empty while awaited.
        /// </summary>
        public static string IOneTimePassword { get; set; } = "";

        /// <summary>
        /// The time left to wait for an OTP, as "mm:ss".
        /// </summary>
        public static string OtpTimer { get; set; } = "00:30";

        public static bool UpdateWallet { get; set; }

        public static bool IsPaymentRefreshed { get; set; }

        public static bool IsUpdateMainDisplay { get; set; }

        public static bool IsEarningShouldBeRefreshd { get; set; }

        /// <summary>
        /// The full type name of a page the dashboard opens next, or empty.
        /// </summary>
        public static string OpenPageId { get; set; }

        /// <summary>
        /// The certificate pages are available unless their stored setting is "0".
        /// </summary>
        public static bool IsPdfAvailable
        {
            get
            {
                return GetPrefrences("IsPdfAvailable") != "0";
            }
        }

        public static bool IsMultiPdfAvailable
        {
            get
            {
                return GetPrefrences("IsMultiPdfAvailable") != "0";
            }
        }

        public static int CoinLeft
        {
            get
            {
                return Database.Coins;
            }
        }

        public static string ProfileImagePath
        {
            get
            {
                return Path.Combine(DataFolder, "ProfileImage.png");
            }
        }

        /// <summary>
        /// True until the FAQ has been shown for this build.
        /// </summary>
        public static bool IsFirstLaunchForBuild(string Build)
        {
            return GetPrefrences("IsFirstEverBuild") != Build;
        }

        /// <summary>
        /// Stores the user's settings from a verified login answer.
        /// </summary>
        public static void WriteUserSettings(LoginResponse Login)
        {
            var User = Login.Lite;
            string[] Values = { User.UniqueId, User.MobileNo, User.FirstName + " " + User.LastName, User.EmailId };
            var Editor = Preferences.Edit().PutString(User.UniqueId, User.ReferralCode);
            for (int i = 0; i < UserKeys.Length; i++)
            {
                Editor.PutString(UserKeys[i], Values[i]);
            }
            Editor.Commit();
            Database.SetCoins(User.Saving);
        }

        /// <summary>
        /// Forgets the user's settings and profile picture.
        /// </summary>
        public static void ClearUserSettings()
        {
            File.Delete(ProfileImagePath);
            var Editor = Preferences.Edit().Remove(UserUniqueId);
            foreach (var Key in UserKeys)
            {
                Editor.Remove(Key);
            }
            Editor.Commit();
        }

        public static void SetImageToImageView(Context CurrentContext, string ImagePath, ImageView View, bool Round)
        {
            SetImageToImageView(CurrentContext, Android.Net.Uri.FromFile(new Java.IO.File(ImagePath)), View, Round);
        }

        /// <summary>
        /// Shows the image; Round clips it to the view's round outline.
        /// </summary>
        public static void SetImageToImageView(Context CurrentContext, Android.Net.Uri Image, ImageView View, bool Round)
        {
            View.SetImageURI(Image);
            View.ClipToOutline = Round;
        }

        public static string UserPhone
        {
            get
            {
                return GetPrefrences("UserPhone");
            }
        }

        public static string UserName
        {
            get
            {
                return GetPrefrences("UserName");
            }
        }

        /// <summary>
        /// The stored theme is 2 for dark and 1 (or nothing) for light.
        /// </summary>
        public static bool IsDarkTheme
        {
            get
            {
                return GetPrefrences("AppTheme") == "2";
            }
        }

        public static void SetTheme(int Theme)
        {
            SetPreferences("AppTheme", Theme.ToString());
        }

        /// <summary>
        /// Notifications are on (1) until switched off (0).
        /// </summary>
        public static bool IsAppNotifactionOn
        {
            get
            {
                return GetPrefrences("AppNotification") != "0";
            }
        }

        /// <summary>
        /// Stores the switch and turns the push subscription on (1) or off (0) with it.
        /// </summary>
        public static void SetNotification(int SwitchOn)
        {
            SetPreferences("AppNotification", SwitchOn.ToString());
            OneSignal.Current.SetSubscription(SwitchOn == 1);
        }

        /// <summary>
        /// An id made once per installation and kept in its settings.
        /// </summary>
        public static string MachineId(Context CurrentContext)
        {
            var Settings = CurrentContext.GetSharedPreferences(CurrentContext.PackageName, FileCreationMode.Private);
            var Id = Settings.GetString("MachineId", string.Empty);
            if (string.IsNullOrEmpty(Id))
            {
                Id = Guid.NewGuid().ToString("N");
                Settings.Edit().PutString("MachineId", Id).Commit();
            }
            return Id;
        }

        /// <summary>
        /// True for a JSON object or array; false for empty, plain or broken text.
        /// </summary>
        public static bool IsValidJson(string Text)
        {
            Text = Text?.Trim();
            if (string.IsNullOrEmpty(Text) || !(Text.StartsWith("{") || Text.StartsWith("[")))
                return false;
            try
            {
                JToken.Parse(Text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool IsValidEmail(string Email)
        {
            try
            {
                return !string.IsNullOrEmpty(Email) && new MailAddress(Email).Address == Email;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public static void ReportError(Exception Error)
        {
            Console.Error.WriteLine(Error);
        }
    }
}
