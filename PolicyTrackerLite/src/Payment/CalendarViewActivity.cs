/*
 * Runs a two-tab date-range picker that returns the chosen start date, end date and a short range
 * label to its caller as an Ok result. The start picker stores its pick in the shared
 * App.StartDateByPicker and moves the user to the second tab. The end picker reads that shared
 * value, builds the label and calls OnDateSelected, which fills the result intent and closes the
 * activity. Both calendars allow days from 1 March 2020 (GMT) up to the moment the view is built.
 */
using System;
using Android.App;
using Android.Content;
using Android.Icu.Util;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Policy_Tracker_Lite.Helper;
using System.Globalization;

namespace Policy_Tracker_Lite.Payment
{
    [Activity(Label = "@string/app_name", Theme = "@style/DarkTheme.NoActionBar", WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateHidden)]
    public class CalendarViewActivity : AppCompatActivity, IOnDateSelected
    {
        public TabLayout LayoutTabs;
        public ViewPager TabViewPager;
        public StartDateFragmentPicker StartDate;
        public EndDateFragmentPicker EndDate;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_date_picker);

            LayoutTabs = FindViewById<TabLayout>(Resource.Id.layout_tabs);
            TabViewPager = FindViewById<ViewPager>(Resource.Id.tab_view_pager);
            // The start picker gets the tab layout so it can switch tabs, and the end picker gets
            // this activity as the listener for the finished range.
            StartDate = new StartDateFragmentPicker(LayoutTabs);
            EndDate = new EndDateFragmentPicker(this);

            ViewPagerAdapter adapter = new ViewPagerAdapter(SupportFragmentManager);
            adapter.AddFragment(StartDate, "Start Date");
            adapter.AddFragment(EndDate, "End Date");

            TabViewPager.Adapter = adapter;
            LayoutTabs.SetupWithViewPager(TabViewPager);
        }

        /// <summary>
        /// Dates arrive as yyyy-MM-dd strings, and StartDate may be null when no start day was
        /// picked. Finish follows SetResult so the caller gets the result at once, and
        /// OverridePendingTransition(0, 0) drops the closing animation.
        /// </summary>
        public void OnDateSelected(string StartDate, string EndDate, string DateRange = "")
        {
            Intent resultIntent = new Intent();
            resultIntent.PutExtra("StartDate", StartDate);
            resultIntent.PutExtra("EndDate", EndDate);
            resultIntent.PutExtra("DateRange", DateRange);
            SetResult(Result.Ok, resultIntent);
            Finish();
            OverridePendingTransition(0, 0);
        }

        public class StartDateFragmentPicker : Android.Support.V4.App.Fragment, CalendarView.IOnDateChangeListener
        {
            public CalendarView MyCalender;
            public int IType = 1;
            public TabLayout TabsLayout;


            /// <summary>
            /// The fragment manager uses this one when it restores the picker; the tab layout is
            /// then found on the activity.
            /// </summary>
            public StartDateFragmentPicker() : this(null)
            {
            }

            public StartDateFragmentPicker(TabLayout TabsLayout)
            {
                this.TabsLayout = TabsLayout;
                // Clearing the shared start date means an end picked without a start yields a null
                // start and a label holding only the end date.
                App.StartDateByPicker = null;
            }
            public override void OnCreate(Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);
            }
            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                View view = inflater.Inflate(Resource.Layout.layout_date_picker, container, false);
                MyCalender = view.FindViewById<CalendarView>(Resource.Id.CalendarView);

                Android.Icu.Util.Calendar cal = Android.Icu.Util.Calendar.GetInstance(Android.Icu.Util.TimeZone.GmtZone);
                // The Android ICU Calendar counts months from zero, so 2 is March. The hour and
                // minute stay those of the current time.
                cal.Set(CalendarField.Year, 2020);
                cal.Set(CalendarField.Month, 2);
                cal.Set(CalendarField.DayOfMonth, 1);
                MyCalender.MinDate = cal.TimeInMillis;

                // Using the current time as the maximum keeps future days out of reach.
                MyCalender.MaxDate = new Java.Util.Date().Time;
                MyCalender.SetOnDateChangeListener(this);
                return view;
            }

            public void OnSelectedDayChange(CalendarView view, int year, int month, int dayOfMonth)
            {
                // CalendarView months are zero-based, hence the + 1. For example, year 2021, month
                // 0 and day 5 give "2021-01-05".
                App.StartDateByPicker = string.Format("{0}-{1}-{2}", year.ToString(), (month + 1).ToString("00"), dayOfMonth.ToString("00"));
                // TabsLayout is null when the parameterless constructor restored this fragment, so
                // the tab layout is then looked up on the host activity.
                TabLayout.Tab tab = (TabsLayout ?? Activity.FindViewById<TabLayout>(Resource.Id.layout_tabs)).GetTabAt(1);
                tab.Select();
            }

        }

        public class EndDateFragmentPicker : Android.Support.V4.App.Fragment, CalendarView.IOnDateChangeListener
        {
            public CalendarView MyCalender;
            public IOnDateSelected Listner;

            /// <summary>
            /// The fragment manager uses this one when it restores the picker; the activity then
            /// hears the dates.
            /// </summary>
            public EndDateFragmentPicker() : this(null)
            {
            }

            public EndDateFragmentPicker(IOnDateSelected Listner)
            {
                this.Listner = Listner;
            }
            public override void OnCreate(Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);
            }
            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                View view = inflater.Inflate(Resource.Layout.layout_date_picker, container, false);
                MyCalender = view.FindViewById<CalendarView>(Resource.Id.CalendarView);
                Android.Icu.Util.Calendar cal = Android.Icu.Util.Calendar.GetInstance(Android.Icu.Util.TimeZone.GmtZone);
                cal.Set(CalendarField.Year, 2020);
                cal.Set(CalendarField.Month, 2);
                cal.Set(CalendarField.DayOfMonth, 1);
                MyCalender.MinDate = cal.TimeInMillis;

                MyCalender.MaxDate = new Java.Util.Date().Time;
                MyCalender.SetOnDateChangeListener(this);
                return view;
            }

            public void OnSelectedDayChange(CalendarView view, int year, int month, int dayOfMonth)
            {
                string endDate = string.Format("{0}-{1}-{2}", year.ToString(), (month + 1).ToString("00"), dayOfMonth.ToString("00"));
                string DateRange = "";
                // If the start is null or fails to parse, only the end part is added. For example,
                // "2021-01-05" and "2021-02-10" give "05 Jan - 10 Feb" under an English culture.
                if (DateTime.TryParseExact(App.StartDateByPicker, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dtStartDate))
                {
                    DateRange = DateRange + dtStartDate.ToString("dd MMM") + " - ";
                }

                if (DateTime.TryParseExact(endDate, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dtEndDate))
                {
                    DateRange = DateRange + dtEndDate.ToString("dd MMM");
                }
                (Listner ?? (IOnDateSelected)Activity).OnDateSelected(App.StartDateByPicker, endDate, DateRange);
            }
        }
    }
}
