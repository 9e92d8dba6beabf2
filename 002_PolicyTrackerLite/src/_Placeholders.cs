// Placeholders so MainActivity builds on this branch; the ui-policy branch brings the
// real class, and this file is deleted at merge.
using Android.App;

namespace Policy_Tracker_Lite
{
    [Activity]
    public class CommonActivity : Activity
    {
    }
}
