/*
 * Shows the startup screen and opens PermissionActivity when its next button is tapped; NoHistory
 * keeps this screen off the back stack, so Back does not return here.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using Exception = System.Exception;
using Policy_Tracker_Lite.Login;

namespace Policy_Tracker_Lite
{
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar", NoHistory = true)]
    public class StartUp : AppCompatActivity, View.IOnClickListener
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Startup);
            Button nextbtn = FindViewById<Button>(Resource.Id.nextbtn);
            nextbtn.SetOnClickListener(this);
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.nextbtn:
                    // The intent is built from the application context, and
                    // OverridePendingTransition(0, 0) turns off the switch animation.
                    StartActivity(new Intent(Application.Context, typeof(PermissionActivity)));
                    OverridePendingTransition(0, 0);
                    break;
            }
        }
    }
}
