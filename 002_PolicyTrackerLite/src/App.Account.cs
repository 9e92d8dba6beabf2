using System;
using System.Net.Mail;
using Android.Content;
using Newtonsoft.Json.Linq;

namespace Policy_Tracker_Lite
{
    public partial class App
    {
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

        public static void SetNotification(int SwitchOn)
        {
            SetPreferences("AppNotification", SwitchOn.ToString());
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
