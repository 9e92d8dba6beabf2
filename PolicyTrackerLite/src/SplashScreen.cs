using Android.App;
using Android.OS;
using Android.Support.V7.App;

namespace Policy_Tracker_Lite
{
    [Activity(Label = "@string/app_name", Theme = "@style/Theme.Splash", MainLauncher = true, NoHistory = true)]
    public class SplashScreen : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // A first run has no user yet and starts at the welcome screen; a signed-in user goes
            // straight to the dashboard.
            if (string.IsNullOrEmpty(App.UserUniqueId))
            {
                StartActivity(typeof(StartUp));
            }
            else
            {
                StartActivity(typeof(MainActivity));
            }
            OverridePendingTransition(0, 0);
            Finish();
        }
    }
}
