// Placeholders so MainActivity builds on this branch; the ui-policy and ui-payment branches bring the
// real classes, and this file is deleted at merge.
using Android.App;

namespace Policy_Tracker_Lite.Payment
{
    [Activity]
    public class PaymentActivity : Activity
    {
    }

    [Activity]
    public class ViewHistory : Activity
    {
    }
}
