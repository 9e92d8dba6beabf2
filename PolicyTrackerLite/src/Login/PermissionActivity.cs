/*
 * Gets every runtime permission the manifest requests before sign-up. It asks on creation and
 * again on each tap of the allow button, and opens SignUpActivity once all are granted. A denial
 * shows a toast and waits for another tap. Being NoHistory, the activity is not kept in the back
 * stack once sign-up opens over it.
 */
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

namespace Policy_Tracker_Lite.Login
{
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar", NoHistory = true)]
    public class PermissionActivity : AppCompatActivity, View.IOnClickListener
    {
        /// <summary>
        /// Checked in OnRequestPermissionsResult, so results of other permission requests are
        /// ignored.
        /// </summary>
        public const int PermissionRequestCode = 1;

        public Button AllowButton;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Permission);
            AllowButton = FindViewById<Button>(Resource.Id.allowbtn);
            AllowButton.SetOnClickListener(this);
            AskPermissions();
        }

        /// <summary>
        /// Asks for every permission the manifest lists that is not granted yet; when all are
        /// granted already, sign-up opens at once.
        /// </summary>
        public void AskPermissions()
        {
            // The manifest's list includes normal permissions that are granted at install, so the
            // filter leaves only those still denied to ask for.
            string[] Missing = PackageManager.GetPackageInfo(PackageName, PackageInfoFlags.Permissions).RequestedPermissions
                .Where(x => CheckSelfPermission(x) != Permission.Granted).ToArray();
            if (Missing.Length == 0)
            {
                OpenSignUp();
            }
            else
            {
                RequestPermissions(Missing, PermissionRequestCode);
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            if (requestCode != PermissionRequestCode)
            {
                return;
            }
            // An empty result array, which Android gives when the request is interrupted, also
            // passes All and opens sign-up.
            if (grantResults.All(x => x == Permission.Granted))
            {
                OpenSignUp();
            }
            else
            {
                Toast.MakeText(this, GetString(Resource.String.permission_denied), ToastLength.Short).Show();
            }
        }

        public void OpenSignUp()
        {
            StartActivity(typeof(SignUpActivity));
            OverridePendingTransition(0, 0);
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.allowbtn:
                    AskPermissions();
                    break;
            }
        }
    }
}
