// Stand-in for the support libraries' fragments, view pager, tab layout and bottom sheet (Android.Support.V4.App, V4.View, Design.Widget).
using Android.Content;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    public partial class Fragment : Java.Lang.Object
    {
        public Fragment()
        {
        }

        public Android.Views.View View { get; internal set; }

        public FragmentActivity Activity { get; internal set; }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
    }

    public partial class FragmentManager : Java.Lang.Object
    {
    }

    public partial class FragmentActivity
    {
        public FragmentManager SupportFragmentManager { get; } = new FragmentManager();
    }

    /// <summary>A page's view is its fragment's, made once when the page is first shown.</summary>
    public abstract partial class FragmentPagerAdapter : PagerAdapter
    {
        public FragmentPagerAdapter(FragmentManager fm)
        {
        }

        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            // Only OnCreate and OnCreateView run here, at once and with a null bundle; Android's
            // adapter hands the fragment to the fragment manager in a transaction, which runs its
            // lifecycle later.
            Fragment fragment = GetItem(position);
            if (fragment.View == null)
            {
                fragment.Activity = container.Context as FragmentActivity;
                fragment.OnCreate(null);
                fragment.View = fragment.OnCreateView(LayoutInflater.From(container.Context), container, null);
            }
            container.AddView(fragment.View);
            return fragment;
        }
    }
}

namespace Android.Support.V4.View
{
    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;

        public abstract Java.Lang.Object InstantiateItem(ViewGroup container, int position);
    }

    /// <summary>Holds only the current page's view.</summary>
    public partial class ViewPager : ViewGroup
    {
        private PagerAdapter PageAdapter;
        private int Current;

        public ViewPager(Context context) : base(context)
        {
        }

        public PagerAdapter Adapter
        {
            get => PageAdapter;
            set
            {
                PageAdapter = value;
                CurrentItem = 0;
            }
        }

        public int CurrentItem
        {
            get => Current;
            set
            {
                // No clamp in this stub: any value goes to InstantiateItem, while Android's
                // ViewPager keeps the current item between 0 and Count - 1.
                Current = value;
                RemoveAllViews();
                PageAdapter.InstantiateItem(this, value);
            }
        }
    }
}

namespace Android.Support.Design.Widget
{
    /// <summary>One text view per page title; tapping one, or selecting its tab, turns the pager to that page.</summary>
    public partial class TabLayout : FrameLayout
    {
        private ViewPager Pager;

        public TabLayout(Context context) : base(context)
        {
        }

        public void SetupWithViewPager(ViewPager viewPager)
        {
            Pager = viewPager;
            RemoveAllViews();
            for (int i = 0; i < viewPager.Adapter.Count; i++)
            {
                var label = new TextView(Context) { Text = viewPager.Adapter.GetPageTitleFormatted(i)?.ToString() };
                Tab tab = new Tab { Layout = this, Position = i };
                label.Click += (sender, e) => tab.Select();
                AddView(label);
            }
        }

        public Tab GetTabAt(int index) => index >= 0 && index < ChildCount ? new Tab { Layout = this, Position = index } : null;

        public sealed partial class Tab : Java.Lang.Object
        {
            internal TabLayout Layout;
            internal int Position;

            public void Select() => Layout.Pager.CurrentItem = Position;
        }
    }

    public partial class BottomSheetDialog : Android.App.Dialog
    {
        public BottomSheetDialog(Context context, int theme) : base(context, theme)
        {
        }
    }
}
