using Android.App;
using Android.Content;

namespace Policy_Tracker_Lite
{
    [Application]
    public partial class App : Application
    {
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
