/*
 * Shows the static FAQ page from the activity_faq layout; the activity has no other behaviour.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;

namespace Policy_Tracker_Lite.Feedback
{
    [Activity(Label = "@string/faq", Theme = "@style/AppTheme.NoActionBar")]
    public class ApplicationFaq : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_faq);
        }
    }
}
