using Android.App;
using Android.Content;
using Com.OneSignal;
using Com.OneSignal.Abstractions;

namespace Policy_Tracker_Lite
{
    [Application]
    public partial class App : Application
    {
        public override void OnCreate()
        {
            base.OnCreate();
            OneSignal.Current.StartInit(GetString(Resource.String.onesignal_app_id)).HandleNotificationOpened(NotificationOpened).EndInit();
        }

        /// <summary>
        /// A tapped push may name, under "OpenPageId", the page the dashboard opens next (MainActivity.OpenPage).
        /// </summary>
        private static void NotificationOpened(OSNotificationOpenedResult Result)
        {
            var Data = Result.notification.payload.additionalData;
            if (Data != null && Data.TryGetValue("OpenPageId", out object PageId))
            {
                OpenPageId = PageId.ToString();
            }
        }

        private static ISharedPreferences Preferences
        {
            get
            {
                return Application.Context.GetSharedPreferences(Application.Context.PackageName, FileCreationMode.Private);
            }
        }

        public static string GetPrefrences(string Key)
        {
            return Preferences.GetString(Key, string.Empty);
        }

        public static void SetPreferences(string Key, string Value)
        {
            Preferences.Edit().PutString(Key, Value).Commit();
        }

        /// <summary>
        /// Empty until the user's settings are written after sign-up, so an empty id means a first run.
        /// </summary>
        public static string UserUniqueId
        {
            get
            {
                return GetPrefrences("UserUniqueId");
            }
        }
    }
}
