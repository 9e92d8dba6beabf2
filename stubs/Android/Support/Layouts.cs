// Stand-in for the support libraries' layouts the dashboard's layout uses (Android.Support.Design.Widget, Android.Support.V4.Widget).
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    public partial class CoordinatorLayout : ViewGroup
    {
        public CoordinatorLayout(Context context) : base(context)
        {
        }
    }
}

namespace Android.Support.V4.Widget
{
    public partial class NestedScrollView : FrameLayout
    {
        public NestedScrollView(Context context) : base(context)
        {
        }
    }
}
