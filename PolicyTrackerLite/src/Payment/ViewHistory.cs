/*
 * Shows the user's payment history and exports it as a printable statement. The full history is
 * fetched once (request 12) into History. ShowData filters it into TempHistory by today, yesterday
 * or a picked date range, adds date headers, totals the amounts and binds the rows to
 * HistoryAdapter. The "Download Statement" card opens a bottom sheet with four choices tracked in
 * SelectedCard. Its download posts the chosen range to CreatePdf, hands the returned HTML to
 * HtmlToPdf through App fields, and prints the result when that activity returns OK.
 * CalendarViewActivity supplies custom ranges under request codes 2001 (list) and 2002 (sheet).
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Print;
using Android.Print.Pdf;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Newtonsoft.Json;
using Policy_Tracker_Lite.Helper.JsonClass;
using Policy_Tracker_Lite.Helper.JsonReponseClass;
using Policy_Tracker_Lite.OnlineClass;
using Policy_Tracker_Lite.Payment.Adapter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using static Android.Webkit.WebView;

namespace Policy_Tracker_Lite.Payment
{
    [Activity(Label = "@string/app_name", Theme = "@style/DarkTheme.NoActionBar", WindowSoftInputMode = Android.Views.SoftInput.AdjustResize)]
    public class ViewHistory : AppCompatActivity, View.IOnClickListener
    {
        /// <summary>
        /// History holds every row from the server and is replaced when the reply arrives.
        /// TempHistory is the filtered subset now on screen.
        /// </summary>
        public List<LoginResponse> History;
        public List<LoginResponse> TempHistory;

        public HistoryAdapter HistoryAdapter;
        public RecyclerView RecyclerStatement;
        public Button Today, Yesterday, DateRange;
        public TextView AmountSpent, TotalCount;
        public CardView DownloadStatement;
        public BottomSheetDialog BottomSheetDialog;
        public TextView CustomDateText;
        public RelativeLayout ImageChkCustomRange, ImageChkThisWeek, ImageChkToday, ImageChkYesterday;
        /// <summary>
        /// CustomStartDate and CustomEndDate are set only by a 2002 result and are cleared each
        /// time the sheet opens.
        /// </summary>
        public string CustomStartDate;
        public string CustomEndDate;
        /// <summary>
        /// SelectedCard codes are 1 today, 2 yesterday, 3 custom range and 4 this week (sheet
        /// only). ShowData also writes it, so the sheet opens with the list's current filter
        /// ticked.
        /// </summary>
        public int SelectedCard = 1;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            if (App.IsDarkTheme)
                SetTheme(Resource.Style.DarkTheme_NoActionBar);
            else
                SetTheme(Resource.Style.AppTheme_NoActionBar);

            // Create your application here
            SetContentView(Resource.Layout.ViewHistory);

            //Recycler view For Main Content
            RecyclerStatement = FindViewById<RecyclerView>(Resource.Id.RecyclerStatement);
            RecyclerStatement.SetLayoutManager(new LinearLayoutManager(this));
            // A vertical list with a divider drawn between rows.
            RecyclerStatement.AddItemDecoration(new DividerItemDecoration(this, DividerItemDecoration.Vertical));

            Today = FindViewById<Button>(Resource.Id.Today);
            Yesterday = FindViewById<Button>(Resource.Id.Yesterday);
            DateRange = FindViewById<Button>(Resource.Id.DateRange);

            AmountSpent = FindViewById<TextView>(Resource.Id.AmountSpent);

            TotalCount = FindViewById<TextView>(Resource.Id.TotalCount);

            DownloadStatement = FindViewById<CardView>(Resource.Id.DownloadStatement);

            // Both lists start empty, so filter clicks made before the reply arrives produce an
            // empty list instead of failing on null.
            History = new List<LoginResponse>();
            TempHistory = new List<LoginResponse>();
            FetchData();
        }

        /// <summary>
        /// Posts request 12 with the user's phone, unique id and machine id as JSON. The reply is
        /// handled in Web_UploadStringCompleted.
        /// </summary>
        public void FetchData()
        {
            PostHistory Post = new PostHistory();
            Post.RequestId = 12;
            Post.MobileNo = App.UserPhone;
            Post.UserUniqueId = App.UserUniqueId;
            Post.MachineId = App.MachineId(this);

            var OutPut = JsonConvert.SerializeObject(Post);

            using (var Web = new WebClient())
            {
                Web.Headers[HttpRequestHeader.ContentType] = "application/json";
                Web.UploadStringCompleted += Web_UploadStringCompleted;
                // Returns immediately; the reply arrives later through the completion event.
                Web.UploadStringAsync(new Uri(UrlHelper.UserOperations), OutPut);

                // The filter buttons work as soon as this runs, even before History is loaded.
                Today.SetOnClickListener(this);
                Yesterday.SetOnClickListener(this);
                DateRange.SetOnClickListener(this);
                DownloadStatement.SetOnClickListener(this);
            }
        }

        private void Web_UploadStringCompleted(object sender, UploadStringCompletedEventArgs e)
        {
            // On a network error or non-JSON reply History stays empty, and a toast says so.
            if(e.Error == null)
            {
                string Result = e.Result;
                if (App.IsValidJson(Result))
                {
                    // The reply is expected to be a JSON array of LoginResponse, each carrying one
                    // payment in Lite.
                    History = JsonConvert.DeserializeObject<List<LoginResponse>>(Result);
                    // The first view after loading is today's payments.
                    ShowData(1);
                    return;
                }
            }
            Toast.MakeText(this, "No Internet Connection.", ToastLength.Short).Show();
        }

        /// <summary>
        /// Types 1 and 2 match one day as text; type 3 parses dates. Any other type leaves
        /// TempHistory as it was, and the rows are rebuilt from that.
        /// </summary>
        public void ShowData(int Type, string StartDate = "", string EndDate = "")
        {
            if(Type == 1)
            {
                // The comparison is exact text, so DateAdded must be stored as zero-padded
                // "yyyy-MM-dd" to match.
                var Today = DateTime.Today.ToString("yyyy'-'MM'-'dd");
                TempHistory = History.Where(x => x.Lite.DateAdded == Today).ToList();
            }
            else if(Type == 2)
            {
                var Yesterday = DateTime.Today.AddDays(-1).ToString("yyyy'-'MM'-'dd");
                TempHistory = History.Where(x => x.Lite.DateAdded == Yesterday).ToList();
            }
            else if(Type == 3)
            {
                // Inclusive at both ends. DateTime.Parse uses the current culture, so both the row
                // dates and the picker's strings must parse under it.
                TempHistory = History.Where(x => DateTime.Parse(x.Lite.DateAdded) >= DateTime.Parse(StartDate) && DateTime.Parse(x.Lite.DateAdded) <= DateTime.Parse(EndDate)).ToList();
            }

            //Calculation
            //"old" holds the previous date header to compare it to its successor
            string old = null;
            List<Policy_Tracker_Lite.Helper.JsonReponseClass.Lite> Rows = new List<Policy_Tracker_Lite.Helper.JsonReponseClass.Lite>();

            foreach (var Data in TempHistory)
            {
                var New = GetDateHeader(Data.Lite.DateAdded);

                // Only the first row of each run of equal dates keeps a header. For rows dated A,
                // A, B the headers become A, "", B. This relies on TempHistory already being
                // grouped by date.
                if (New.Equals(old))
                    old = "";
                else
                    old = New;

                var Row = new Policy_Tracker_Lite.Helper.JsonReponseClass.Lite()
                {
                    Id = Data.Lite.Id,
                    PolicyNo = Data.Lite.PolicyNo,
                    PolicyData = Data.Lite.PolicyData,
                    PolicyType = Data.Lite.PolicyType,
                    AmountCharged = Data.Lite.AmountCharged,
                    DateAdded = Data.Lite.DateAdded,
                    TimeAdded = Data.Lite.TimeAdded,
                    DateHeader = old,
                };
                Rows.Add(Row);

                // Resets old to this row's real header, because the branch above may have blanked
                // it.
                old = New;
            }

            SelectedCard = Type;
            AmountSpent.Text = Rows.Where(x => x.AmountCharged != null).Sum(x => Convert.ToDouble(x.AmountCharged)).ToString();
            TotalCount.Text = Rows.Count.ToString() + " Payments.";
            // A new adapter is made on every filter change rather than updating the old one.
            HistoryAdapter = new HistoryAdapter(this, Rows);
            RecyclerStatement.SetAdapter(HistoryAdapter);
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.Today:
                    // The disabled button marks the active filter. The range button gets its
                    // default label back.
                    Today.Enabled = false;
                    Yesterday.Enabled = true;
                    DateRange.Enabled = true;
                    DateRange.Text = "Date Range";
                    ShowData(1);
                    break;
                case Resource.Id.Yesterday:
                    Today.Enabled = true;
                    Yesterday.Enabled = false;
                    DateRange.Enabled = true;
                    DateRange.Text = "Date Range";
                    ShowData(2);
                    break;
                case Resource.Id.DateRange:
                    // The picked range returns in OnActivityResult under code 2001.
                    StartActivityForResult(typeof(CalendarViewActivity), 2001);
                    OverridePendingTransition(0, 0);
                    break;
                case Resource.Id.DownloadStatement:
                    DisplayDataDownloadDialog();
                    break;
            }
        }

        /// <summary>
        /// Builds a new sheet each time it opens and rebinds the ImageChk fields and
        /// CustomDateText, so a 2002 result updates the sheet now shown.
        /// </summary>
        public void DisplayDataDownloadDialog()
        {
            BottomSheetDialog = new BottomSheetDialog(this, Resource.Style.MyTheme_BottomSheetDialog);
            var view = this.LayoutInflater.Inflate(Resource.Layout.HistoryDialog, null);
            BottomSheetDialog.SetContentView(view);

            TextView TodayDate = view.FindViewById<TextView>(Resource.Id.TodayDate);
            TextView YesterdayDate = view.FindViewById<TextView>(Resource.Id.YesterdayDate);
            TextView ThisWeekDate = view.FindViewById<TextView>(Resource.Id.ThisWeekDate);
            CustomDateText = view.FindViewById<TextView>(Resource.Id.CustomDateText);

            LinearLayout LinearChkToday = view.FindViewById<LinearLayout>(Resource.Id.LinearChkToday);
            LinearLayout LinearChkYesterday = view.FindViewById<LinearLayout>(Resource.Id.LinearChkYesterday);
            LinearLayout LinearChkThisWeek = view.FindViewById<LinearLayout>(Resource.Id.LinearChkThisWeek);
            LinearLayout LinearChkCustomRange = view.FindViewById<LinearLayout>(Resource.Id.LinearChkCustomRange);

            ImageChkToday = view.FindViewById<RelativeLayout>(Resource.Id.ImageChkToday);
            ImageChkYesterday = view.FindViewById<RelativeLayout>(Resource.Id.ImageChkYesterday);
            ImageChkThisWeek = view.FindViewById<RelativeLayout>(Resource.Id.ImageChkThisWeek);
            ImageChkCustomRange = view.FindViewById<RelativeLayout>(Resource.Id.ImageChkCustomRange);

            ImageView ChkTodayImage = view.FindViewById<ImageView>(Resource.Id.ChkTodayImage);
            ProgressBar ChkTodayProgress = view.FindViewById<ProgressBar>(Resource.Id.ChkTodayProgress);

            ImageView ChkYesterdayImage = view.FindViewById<ImageView>(Resource.Id.ChkYesterdayImage);
            ProgressBar ChkYesterdayProgress = view.FindViewById<ProgressBar>(Resource.Id.ChkYesterdayProgress);

            ImageView ChkThisWeekImage = view.FindViewById<ImageView>(Resource.Id.ChkThisWeekImage);
            ProgressBar ChkThisWeekProgress = view.FindViewById<ProgressBar>(Resource.Id.ChkThisWeekProgress);

            ImageView ChkCustomRangeImage = view.FindViewById<ImageView>(Resource.Id.ChkCustomRangeImage);
            ProgressBar ChkCustomRangeProgress = view.FindViewById<ProgressBar>(Resource.Id.ChkCustomRangeProgress);

            Button DownloadNow = view.FindViewById<Button>(Resource.Id.DownloadNow);

            var Today = DateTime.Today.Date;
            TodayDate.Text = Today.ToString("dd MMM");
            YesterdayDate.Text = Today.AddDays(-1).ToString("dd MMM");
            // Labels the same seven-days-back-to-today range that StartDownloadNow posts for card
            // 4.
            ThisWeekDate.Text = Today.AddDays(-7).ToString("dd MMM") + " - " + Today.ToString("dd MMM");
            CustomStartDate = "";
            CustomEndDate = "";

            // Card 4 (this week) has no list filter, so reopening after it marks Today and
            // selects it again.
            if (SelectedCard == 4)
                SelectedCard = 1;
            // Ticks the card matching SelectedCard. If it is still 3 from the list's range, the
            // custom card shows ticked but has no dates until one is picked.
            if (SelectedCard == 1)
                SetVisibility(ImageChkToday, true);
            else
                SetVisibility(ImageChkToday, false);

            if (SelectedCard == 2)
                SetVisibility(ImageChkYesterday, true);
            else
                SetVisibility(ImageChkYesterday, false);

            if (SelectedCard == 3)
                SetVisibility(ImageChkCustomRange, true);
            else
                SetVisibility(ImageChkCustomRange, false);

            //Today
            LinearChkToday.Click += (a, b) =>
            {
                // Tapping a card only moves the tick and sets SelectedCard. Nothing downloads
                // until DownloadNow is pressed.
                SetVisibility(ImageChkThisWeek, false);
                SetVisibility(ImageChkToday, true);
                SetVisibility(ImageChkYesterday, false);
                SetVisibility(ImageChkCustomRange, false);
                SelectedCard = 1;
            };
            //Yesterday
            LinearChkYesterday.Click += (a, b) =>
            {
                SetVisibility(ImageChkThisWeek, false);
                SetVisibility(ImageChkToday, false);
                SetVisibility(ImageChkYesterday, true);
                SetVisibility(ImageChkCustomRange, false);
                SelectedCard = 2;
            };
            //This Week
            LinearChkThisWeek.Click += (a, b) =>
            {
                SetVisibility(ImageChkThisWeek, true);
                SetVisibility(ImageChkToday, false);
                SetVisibility(ImageChkYesterday, false);
                SetVisibility(ImageChkCustomRange, false);
                SelectedCard = 4;
            };
            //Chk Custom Range
            LinearChkCustomRange.Click += (a, b) =>
            {
                // The custom card is ticked only when the picker returns OK under code 2002.
                StartActivityForResult(typeof(CalendarViewActivity), 2002);
                OverridePendingTransition(0, 0);
            };
            //Button
            DownloadNow.Click += (a, b) =>
            {
                // Each card passes its own image and progress bar, so the spinner appears on the
                // chosen card.
                if (SelectedCard == 1)
                    StartDownloadNow(SelectedCard, DownloadNow, ChkTodayImage, ChkTodayProgress);
                else if (SelectedCard == 2)
                    StartDownloadNow(SelectedCard, DownloadNow, ChkYesterdayImage, ChkYesterdayProgress);
                else if (SelectedCard == 3)
                    StartDownloadNow(SelectedCard, DownloadNow, ChkCustomRangeImage, ChkCustomRangeProgress, CustomStartDate, CustomEndDate);
                else if (SelectedCard == 4)
                    StartDownloadNow(SelectedCard, DownloadNow, ChkThisWeekImage, ChkThisWeekProgress);
            };

            BottomSheetDialog.Show();
        }

        /// <summary>
        /// Hidden views are set to Gone, so they take up no space in the layout.
        /// </summary>
        public void SetVisibility(View IView, bool Show)
        {
            if (Show)
                IView.Visibility = ViewStates.Visible;
            else
                IView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Turns the chosen card into start and end strings, posts request 1 to CreatePdf and
        /// treats the reply body as statement HTML.
        /// </summary>
        public async void StartDownloadNow(int TypeId, Button Button, ImageView ImageView, ProgressBar Progressbar, string StartDate = "", string EndDate = "")
        {
            ImageView.Visibility = ViewStates.Gone;
            Progressbar.Visibility = ViewStates.Visible;

            var Today = DateTime.Today.Date;
            string PostStart = "", PostEnd = "";
            // Today and yesterday are single-day ranges with the start equal to the end.
            if (TypeId == 1)
            {
                PostStart = Today.ToString("yyyy'-'MM'-'dd");
                PostEnd = PostStart;
            }
            else if(TypeId == 2)
            {
                PostStart = Today.AddDays(-1).ToString("yyyy'-'MM'-'dd");
                PostEnd = PostStart;
            }
            else if (TypeId == 3)
            {
                // Custom dates are passed on exactly as the picker returned them.
                PostStart = StartDate;
                PostEnd = EndDate;
            }
            else if (TypeId == 4)
            {
                PostStart = Today.AddDays(-7).ToString("yyyy'-'MM'-'dd");
                PostEnd = Today.ToString("yyyy'-'MM'-'dd");
            }

            // Reached when the custom card has no picked dates. The spinner is swapped back and
            // nothing is posted.
            if (string.IsNullOrEmpty(PostStart) && string.IsNullOrEmpty(PostStart))
            {
                ImageView.Visibility = ViewStates.Visible;
                Progressbar.Visibility = ViewStates.Gone;
                Toast.MakeText(this, "No Date Has Been Given.", ToastLength.Short).Show();
                return;
            }

            // Disabled before the post to block a second request. The sheet is dismissed
            // afterwards, and the next opening builds a fresh button.
            Button.Enabled = false;

            PostPdf Post = new PostPdf();
            Post.RequestId = 1;
            Post.MobileNo = App.UserPhone;
            Post.UserUniqueId = App.UserUniqueId;
            Post.MachineId = App.MachineId(this);
            Post.StartDate = PostStart;
            Post.EndDate = PostEnd;
            var output = JsonConvert.SerializeObject(Post);

            var Content = await NewWebClass.SimpleJsonPost(UrlHelper.CreatePdf, output);
            // Dismissed whatever the reply, so a later download needs the sheet reopened.
            BottomSheetDialog.Dismiss();
            // Any non-empty reply is taken as the statement. An empty one is reported as no
            // records.
            if (!string.IsNullOrEmpty(Content))
            {
                // The start and end are joined with no separator, giving "yyyy-MM-ddyyyy-MM-dd".
                // The PDF is then named with the phone, an underscore and that text.
                App.InvoiceNo = string.Format("{0}{1}", PostStart, PostEnd);
                App.InvoicePdfName = string.Format("{0}_{1}.pdf", App.UserPhone, App.InvoiceNo);
                App.HtmlSource = Content;
                // HtmlToPdf reads App.HtmlSource. An OK result comes back under code 2003.
                StartActivityForResult(typeof(HtmlToPdf), 2003);
                OverridePendingTransition(0, 0);
            }
            else
            {
                Toast.MakeText(this, "No Records Founds Between Given Date Time.", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Expects "yyyy-MM-dd". A day part "05" keeps its zero and gets GetDaySuffix(5), month
        /// "03" becomes the current culture's name for month 3, and the year keeps its last two
        /// digits after an apostrophe.
        /// </summary>
        public string GetDateHeader(string DateAdded)
        {
            string[] DateSplit = DateAdded.Split('-');
            string day = DateSplit[2] + App.GetDaySuffix(Convert.ToInt32(DateSplit[2]));
            string month = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Convert.ToInt32(DateSplit[1]));
            // Substring(2, 2) needs a year of at least four characters.
            string year = "'" + DateSplit[0].Substring(2, 2);

            return day + " " + month + " " + year;
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Cancelled pickers change nothing.
            if (resultCode == Result.Ok)
            {
                if (requestCode == 2001)
                {
                    //Selecting Custom Date Range Here.
                    Today.Enabled = true;
                    Yesterday.Enabled = true;
                    DateRange.Enabled = false;
                    // The picker is expected to return StartDate and EndDate in a format
                    // DateTime.Parse accepts, plus a DateRange display label. With no start
                    // picked, the range is the end day alone, as its label reads.
                    var StartDate = data.GetStringExtra("StartDate") ?? data.GetStringExtra("EndDate");
                    var EndDate = data.GetStringExtra("EndDate");
                    DateRange.Text = data.GetStringExtra("DateRange");
                    ShowData(3, StartDate, EndDate);
                }
                else if (requestCode == 2002)
                {
                    SetVisibility(ImageChkThisWeek, false);
                    SetVisibility(ImageChkToday, false);
                    SetVisibility(ImageChkYesterday, false);
                    SetVisibility(ImageChkCustomRange, true);
                    SelectedCard = 3;

                    // Kept for card 3's download. The picker's label is shown on the custom card.
                    CustomStartDate = data.GetStringExtra("StartDate");
                    CustomEndDate = data.GetStringExtra("EndDate");
                    CustomDateText.Text = data.GetStringExtra("DateRange");
                }
                else if(requestCode == 2003)
                {
                    // Get a PrintManager instance
                    PrintManager PM = (PrintManager)GetSystemService(Context.PrintService);

                    // Create a print attributes
                    PrintAttributes.Builder Builder = new PrintAttributes.Builder();
                    // The media size is left to the print dialog, with landscape as the preferred
                    // orientation.
                    Builder.SetMediaSize(PrintAttributes.MediaSize.UnknownLandscape);

                    // The print job is named after App.InvoiceNo, and App.IPrintAdapter supplies
                    // the pages.
                    PM.Print(App.InvoiceNo, App.IPrintAdapter, Builder.Build());
                }
            }
        }
    }
}
