/*
 * Shows the about page from the activity_about layout, using the no-action-bar theme and the about
 * string as its title.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;

namespace Policy_Tracker_Lite
{
    [Activity(Label = "@string/about", Theme = "@style/AppTheme.NoActionBar")]
    public class AboutApplication : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_about);
        }
    }
}
