using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Widget;

namespace Policy_Tracker_Lite.Search
{
    /// <summary>
    /// The user's stored policies, filtered by the search box. Ticked ones go back to the caller under
    /// "SelectedPolicy" (one only unless App.SelectSinglePolicy is off); a tapped row opens its status.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar")]
    public class PolicyListActivity : AppCompatActivity
    {
        public EditText SearchPolicy;
        public RecyclerView PolicyRecycler;
        public TrackerPolicyAdapter PolicyAdapter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetTheme(App.IsDarkTheme ? Resource.Style.ActivityThemeDark : Resource.Style.ActivityThemeBlue);
            SetContentView(Resource.Layout.activity_policylist);
            SearchPolicy = FindViewById<EditText>(Resource.Id.SearchPolicy);
            PolicyRecycler = FindViewById<RecyclerView>(Resource.Id.PolicyRecycler);

            PolicyAdapter = new TrackerPolicyAdapter(this, App.Database.GetServicingPolicyList());
            PolicyAdapter.InitializeControls(FindViewById<CardView>(Resource.Id.SendAction), FindViewById<TextView>(Resource.Id.SelectCount), FindViewById<Button>(Resource.Id.ImportNow));
            PolicyRecycler.SetLayoutManager(new LinearLayoutManager(this));
            PolicyRecycler.SetAdapter(PolicyAdapter);

            // The adapter matches names in lower case only, so the search text is lowered to match any case.
            SearchPolicy.TextChanged += (sender, e) => PolicyAdapter.Filter(SearchPolicy.Text.ToLower());
        }
    }
}
