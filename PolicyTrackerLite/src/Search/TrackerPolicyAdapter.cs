/*
 * Backs a checkable, searchable RecyclerView list of policies and builds an HTML status page for
 * one policy. Checkbox taps set IsChecked on the shared PolicyData objects, then recount the
 * selection into SelectedList and update the send bar. The import button returns the selected
 * policy numbers to the calling activity. A row tap looks the policy up in App.Database and either
 * reuses stored HTML or fills a database template through ShowStatus; the result goes into
 * App.HtmlSource before InAppWebView starts. Filter keeps a one-time snapshot of the full list in
 * TempListPolicy and rebuilds PolicyList from it on each search.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Policy_Tracker_Lite.Adapter;
using Android.Support.V7.Widget;
using Policy_Tracker_Lite.Helper.JsonClass;
using Android.Graphics;
using Android.Views;
using Android.App;
using Android.Content;
using Policy_Tracker_Lite.DatabaseHelper;
using Policy_Tracker_Lite.OnlineClass;
using static Policy_Tracker_Lite.OnlineClass.ObjectClass;
using System.Globalization;
using Policy_Tracker_Lite.OnlineClass.PolicyHelper;
using Android.Support.Design.Widget;
using Android.Widget;
using Android.Support.V4.Widget;
using PolicyData = Policy_Tracker_Lite.OnlineClass.ObjectClass.PolicyData;

namespace Policy_Tracker_Lite.Search
{
    public class TrackerPolicyAdapter : RecyclerView.Adapter, View.IOnClickListener
    {
        public Activity CurrentContext;

        /// <summary>
        /// Rows currently shown; ItemCount and every position lookup read it, and Filter swaps it
        /// for a new filtered list.
        /// </summary>
        public List<PolicyData> PolicyList;

        /// <summary>
        /// Checked policies, recomputed by OnDataChanged after each checkbox tap and read by the
        /// import button.
        /// </summary>
        public List<PolicyData> SelectedList;

        /// <summary>
        /// Full list copied on the first Filter call with a non-empty PolicyList; it holds the same
        /// PolicyData objects, so IsChecked set through PolicyList shows here too.
        /// </summary>
        public List<PolicyData> TempListPolicy;


        public CardView SendAction;

        TextView SelectCount;

        Button ImportNow;

        /// <summary>
        /// Static, so it outlives the adapter instance; set by a row tap on a ULIP policy that is
        /// not old data.
        /// </summary>
        public static UlipClass UlipData;

        public event EventHandler<int> ItemClick;

        public TrackerPolicyAdapter()
        {

        }

        public TrackerPolicyAdapter(Activity CurrentContext, List<PolicyData> PolicyList)
        {
            this.CurrentContext = CurrentContext;

            this.PolicyList = PolicyList;

            SelectedList = new List<PolicyData>();

            TempListPolicy = new List<PolicyData>();
        }

        /// <summary>
        /// Must run before any checkbox is tapped, because OnDataChanged writes to SendAction and
        /// SelectCount. Registering the adapter as ImportNow's listener routes that button into
        /// OnClick(View).
        /// </summary>
        public void InitializeControls(CardView SendAction, TextView SelectCount, Button ImportNow)
        {
            this.SendAction = SendAction;
            this.SelectCount = SelectCount;

            this.ImportNow = ImportNow;
            this.ImportNow.SetOnClickListener(this);
        }

        /// <summary>
        /// Counts the filtered PolicyList, not the snapshot, so the view shows only matching rows.
        /// </summary>
        public override int ItemCount
        {
            get { return PolicyList.Count; }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = PolicyList[position];

            var _holder = holder as TrackerPolicyHolder;

            // Tints the circle background with the policy's colour string in Darken mode;
            // item.Color must be a format Color.ParseColor accepts.
            _holder.ContactCircleLetter.Background.SetColorFilter(Color.ParseColor(item.Color), PorterDuff.Mode.Darken);

            if (!string.IsNullOrEmpty(item.PolicyName))
                _holder.FirstLetter.Text = item.PolicyName?.Substring(0, 1)?.ToUpper();
            else
                _holder.FirstLetter.Text = "";

            _holder.ContactName.Text = item.PolicyName;

            _holder.ContactPhone.Text = item.PolicyNo;

            // Only an ISO yyyy-MM-dd due date is shown, reformatted to day, short month and year.
            // Any other text, such as "All Premiums Paid", fails the parse and hides the view.
            if (DateTime.TryParseExact(item.PolicyNextDue, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime _date))
            {
                _holder.FupDate.Visibility = ViewStates.Visible;
                _holder.FupDate.Text = _date.ToString("dd MMM yyyy");
            }
            else
            {
                _holder.FupDate.Visibility = ViewStates.Gone;
            }

            // The bound position is stored as a tag on the checkbox so OnClick(View) can find the
            // policy behind the tapped box.
            _holder.ContactCheck.SetTag(Resource.Id.ContactCheck, position);

            // Recycled views keep the last row's state, so the box is set from the model on every
            // bind, both on and off.
            if (item.IsChecked)
            {
                _holder.ContactCheck.Checked = true;
            }
            else
            {
                _holder.ContactCheck.Checked = false;
            }

            _holder.ContactCheck.SetTag(Resource.Id.ContactCheck, position);

            _holder.ContactCheck.SetOnClickListener(this);
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.ContactCheck:
                    // The tag holds the position from the last bind, which indexes the current
                    // PolicyList.
                    var position = (int)v.GetTag(Resource.Id.ContactCheck);
                    var checkItem = (CheckBox)v;
                    if (checkItem.Checked)
                    {
                        PolicyList[position].IsChecked = true;
                    }
                    else
                    {
                        PolicyList[position].IsChecked = false;
                    }

                    // Rebinds all rows and then recounts the selection, which also shows or hides
                    // the send bar.
                    NotifyDataSetChanged();
                    OnDataChanged();
                    break;
                case Resource.Id.ImportNow:
                    if (SelectedList.Count == 0)
                    {
                        Toast.MakeText(CurrentContext, "Select A Policy No Atleast.", ToastLength.Short).Show();
                        break;
                    }
                    // With App.SelectSinglePolicy set, import needs exactly one checked policy;
                    // otherwise any count of one or more is accepted.
                    if (App.SelectSinglePolicy == true && SelectedList.Count > 1)
                    {
                        Toast.MakeText(CurrentContext, "Select Only One Policy At A Time.", ToastLength.Short).Show();
                        break;
                    }
                    else
                    {
                        foreach (var item in SelectedList)
                        {
                            // Each policy is recorded as name, comma, number and a trailing bar;
                            // name N and number 123 give "N,123|".
                            string Value = string.Format("{0},{1}{2}", item.PolicyName, item.PolicyNo, "|");

                            App.SetPolicyHistory(Value);
                        }

                        var intent = new Intent();
                        // Only policy numbers go back to the caller, under the "SelectedPolicy"
                        // key, in SelectedList order.
                        intent.PutStringArrayListExtra("SelectedPolicy", SelectedList.Select(e => e.PolicyNo).ToArray());

                        CurrentContext.SetResult(Result.Ok, intent);
                        CurrentContext.Finish();
                        // Passing zero for both animations closes the activity without a
                        // transition.
                        CurrentContext.OverridePendingTransition(0, 0);

                    }
                    break;
            }
        }

        void OnDataChanged()
        {
            // SelectedList is rebuilt only here, from the full list once Filter has taken its
            // snapshot, so checked policies hidden by the current filter stay selected.
            SelectedList = (TempListPolicy.Count > 0 ? TempListPolicy : PolicyList).Where(x => x.IsChecked).ToList();

            if (SelectedList.Count > 0)
            {


                SendAction.Visibility = ViewStates.Visible;

                SelectCount.Text = SelectedList.Count.ToString() + " Selected.";
            }
            else
            {
                SendAction.Visibility = ViewStates.Gone;

                SelectCount.Text = "0 Selected.";
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // The row is inflated with attachToRoot false because RecyclerView attaches it itself.
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layout_policyandpendinglapse, parent, false);
            // The method group resolves to the OnClick(int) overload, so whole-row taps go there,
            // while checkbox taps reach OnClick(View).
            TrackerPolicyHolder viewHolder = new TrackerPolicyHolder(view, OnClick);

            return viewHolder;
        }

        public void OnClick(int position)
        {
            ItemClick?.Invoke(this, position);

            App.PrintPolicyNo = PolicyList[position].PolicyNo;

            // The record's IsOldData decides whether its stored HTML is reused or a fresh page is
            // built from its fields.
            var po = App.Database.SearchServicingPolicyList(App.PrintPolicyNo);

            if (po.IsOldData)
            {
                App.HtmlSource = po.HtmlSource;
            }
            else
            {
                if (po.IsUlip)
                {
                    // UlipData is static and is read later by ShowStatus's ULIP branch. Units keep
                    // their fraction and the value is rounded to paise, e.g. 150.5 units at NAV
                    // 12.5 give 1881.25.
                    UlipData = new UlipClass
                    {
                        NoOfUnits = po.NoOfUnits,
                        Nav = po.NetAssetValue,
                        FundTypeDesc = po.FundType,
                        TotalFundAmount = Math.Round(po.NoOfUnits * Convert.ToDouble(po.NetAssetValue), 2),
                    };
                }

                // App.OtherCodeReq equal to 3 selects the loan page, which takes priority over the
                // ULIP page inside ShowStatus.
                ShowStatus(po.PolicyName, po.PolicyAge, po.PolicyNo, po.PolicyPlan, po.PolicyTerm, po.PolicyPayingTerm, po.PolicySum, po.PolicyCom, po.PolicyBasicPremium, po.PolicyTotalPremium, po.PolicyMode, po.PolicyNextDue, po.PolicyLastAccountDate, po.PolicyStatusDesc, po.NACH, po.PolicyAgencies, po.BranchDetails, po.AgentDetails, App.OtherCodeReq == 3, po.IsUlip);
            }

            // Starts only after App.HtmlSource has been set by one of the two branches.
            CurrentContext.StartActivity(typeof(OnlineClass.InAppWebView));
            CurrentContext.OverridePendingTransition(0, 0);

        }

        public void Filter(string SearchText)
        {
            // The snapshot is taken once; later calls filter from it, so a narrower search after a
            // wider one still sees every policy.
            if (TempListPolicy.Count == 0)
            {
                TempListPolicy.AddRange(PolicyList);
            }

            // Clears the list object that was being shown, which may be the one passed to the
            // constructor; TempListPolicy already holds its own copy of the references.
            PolicyList.Clear();

            PolicyList = new List<PolicyData>();

            // The name is lowercased before matching and the policy number is matched as given.
            // For example, "sha" matches a name such as "Sharma", and "123" matches any number
            // containing those digits. Policies with an empty name never appear.
            PolicyList.AddRange(TempListPolicy.Where(x => !string.IsNullOrEmpty(x.PolicyName) && (x.PolicyName.ToLower().Contains(SearchText) || x.PolicyNo.Contains(SearchText))));

            NotifyDataSetChanged();
        }

        /// <summary>
        /// Builds a PolicyData for the surrender and maturity calculators. The "0001-01-01" due
        /// date, DateTime.MinValue in ISO form, is turned into the text "All Premiums Paid".
        /// </summary>
        public static OnlineClass.ObjectClass.PolicyData PrepatePolicyData(string PolicyName, string PolicyAge, string PolicyNo, string PolicyPlan, string PolicyTerm, string PolicyPayingTerm, string PolicySum, string PolicyCom, string PolicyBasicPremium, string PolicyTotalPremium, string PolicyMode, string PolicyNextDue, string StatusDesc)
        {

            var po = new OnlineClass.ObjectClass.PolicyData
            {
                PolicyName = PolicyName,
                PolicyAge = PolicyAge,

                PolicyNo = PolicyNo,
                PolicyMode = PolicyMode,
                PolicyPlan = PolicyPlan,
                PolicyTerm = PolicyTerm,
                PolicyPayingTerm = PolicyPayingTerm,
                PolicyCom = PolicyCom,
                PolicyNextDue = PolicyNextDue == "0001-01-01" ? "All Premiums Paid" : PolicyNextDue,
                PolicySum = PolicySum,
                PolicyBasicPremium = PolicyBasicPremium,
                PolicyTotalPremium = PolicyTotalPremium,
                PolicyStatusDesc = StatusDesc,
            };

            return po;
        }


        /// <summary>
        /// Fills an HTML template and stores it in App.HtmlSource, and stores the maturity figures
        /// in App.MaturityValues. The loan, ULIP and revival branches each fill a different set of
        /// placeholders.
        /// </summary>
        public static void ShowStatus(string PolicyName, string PolicyAge, string PolicyNo, string PolicyPlan, string PolicyTerm, string PolicyPayingTerm, string PolicySum, string PolicyCom, string PolicyBasicPremium, string PolicyTotalPremium, string PolicyMode, string PolicyNextDue, string PolicyLastAccountDate, string PolicyStatusDesc, string NachStatus, string PolicyAgencies, string BranchCode, string AgentDetails, bool DisplayLoan, bool IsUlip = false)
        {
            string Year = DateTime.Today.Date.Year.ToString();

            // These statuses, or the minimum date, mean no premium is due. The later revival
            // branch tests for exactly this text to skip its date parsing.
            if (PolicyStatusDesc.Equals("Fully Paid-Up") || PolicyStatusDesc.Equals("Single Premium") || PolicyStatusDesc.Equals("Matured") || PolicyStatusDesc.Equals("Maturity Claim Paid") || PolicyNextDue.Equals("0001-01-01"))
            {
                PolicyNextDue = "All Premiums Paid";
            }

            string type;
            // The template key is LOANS, ULIP or REVIVALS. A ULIP policy falls back to REVIVALS
            // unless App.OtherCodeReq is 1, and dark theme adds a DARK suffix.
            if (DisplayLoan)
            {
                type = "LOANS";

                if (App.IsDarkTheme)
                    type = "LOANSDARK";
            }
            else if (IsUlip)
            {
                if (App.OtherCodeReq == 1)
                {
                    type = "ULIP";

                    if (App.IsDarkTheme)
                        type = "ULIPDARK";
                }
                else
                {
                    type = "REVIVALS";

                    if (App.IsDarkTheme)
                        type = "REVIVALSDARK";
                }
            }
            else
            {
                type = "REVIVALS";

                if (App.IsDarkTheme)
                    type = "REVIVALSDARK";
            }

            string template = App.NewDatabase.GetValue("SELECT HTML FROM HTMLFILES WHERE TYPE = '" + type + "'", false, false);

            template = App.SafeReplace(template, "FirstYear", Year);
            // SecondYear is the current year plus one, printed as a whole number.
            template = App.SafeReplace(template, "SecondYear", (Convert.ToDouble(Year) + 1).ToString());
            
            template = App.SafeReplace(template, "IssueDate", DateTime.Today.Date.ToString("dd'/'MM'/'yyyy"));
            template = App.SafeReplace(template, "NameClient", PolicyName);
            template = App.SafeReplace(template, "AgeClient", PolicyAge);
            template = App.SafeReplace(template, "PolicyNumbers", PolicyNo);
            template = App.SafeReplace(template, "PlanNumber", PolicyPlan);
            template = App.SafeReplace(template, "PlanName", App.ProperCase(App.NewDatabase.GetPlanName(PolicyPlan)));
            template = App.SafeReplace(template, "PolicyTerm", PolicyTerm);
            template = App.SafeReplace(template, "PolicyPPT", PolicyPayingTerm);
            template = App.SafeReplace(template, "SumsAssured", App.RupeeSymbol + PolicySum);
            template = App.SafeReplace(template, "Comm.Date", App.FormatDate(PolicyCom));
            template = App.SafeReplace(template, "BasicPremium", App.RupeeSymbol + PolicyBasicPremium + " ( With GST " + App.RupeeSymbol + PolicyTotalPremium + ")");
            template = App.SafeReplace(template, "PaymentMode", PolicyMode);
            template = App.SafeReplace(template, "PaymentDue", App.FormatDate(PolicyNextDue));
            template = App.SafeReplace(template, "LastPaidDue", App.FormatDate(PolicyLastAccountDate));
            template = App.SafeReplace(template, "PolStatus", PolicyStatusDesc);
            template = App.SafeReplace(template, "NachStatus", NachStatus);


            // PolicyAge is inserted raw as AgeClient. When it parses as a date of birth, the
            // completed age in years replaces it for the calculators; otherwise they get "0".
            string age = "0";

            if (DateTime.TryParseExact(App.FormatDate(PolicyAge), "dd'/'MM'/'yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime _dob))
            {
                age = CalculateAge(_dob).ToString();
            }

            var po = PrepatePolicyData(PolicyName, age, PolicyNo, PolicyPlan, PolicyTerm, PolicyPayingTerm, PolicySum, PolicyCom, PolicyBasicPremium, PolicyTotalPremium, PolicyMode, PolicyNextDue, PolicyStatusDesc);

            if (DisplayLoan)
            {
                var sr = new SurrenderCalculation();
                sr.DoSurrender(po);
                // LoanHtmlSource holds at least five slash-separated values, in this order: vested
                // bonus, paid-up value, surrender value, loan value and interim bonus.
                template = App.SafeReplace(template, "VestedBonus", App.RupeeSymbol + " " + sr.LoanHtmlSource.Split('/')[0]);
                template = App.SafeReplace(template, "PaidUpValue", App.RupeeSymbol + " " + sr.LoanHtmlSource.Split('/')[1]);
                template = App.SafeReplace(template, "SurValue", App.RupeeSymbol + " " + sr.LoanHtmlSource.Split('/')[2]);
                template = App.SafeReplace(template, "LoanValue", App.RupeeSymbol + " " + sr.LoanHtmlSource.Split('/')[3]);
                template = App.SafeReplace(template, "InBonus", App.RupeeSymbol + " " + sr.LoanHtmlSource.Split('/')[4]);
            }
            else if (IsUlip && App.OtherCodeReq == 1)
            {
                // Reads the static UlipData, so a ULIP row must have been tapped first for this
                // policy's values to appear.
                template = App.SafeReplace(template, "FundType", UlipData.FundTypeDesc);
                template = App.SafeReplace(template, "NoOfUnits", string.Format("{0}", UlipData.NoOfUnits));
                template = App.SafeReplace(template, "CurrentNav", UlipData.Nav);
                template = App.SafeReplace(template, "FundValue", App.RupeeSymbol + UlipData.TotalFundAmount.ToString());
            }
            else
            {
                if (PolicyNextDue != "All Premiums Paid")
                {
                    // This path needs PolicyNextDue and PolicyCom in yyyy-MM-dd form and
                    // PolicyMode non-empty; ParseExact throws on anything else.
                    var lapseDate = DateTime.ParseExact(PolicyNextDue, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture).ToString("dd'/'MM'/'yyyy");

                    var policyCom = DateTime.ParseExact(PolicyCom, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture);

                    var modeLetter = PolicyMode.Substring(0, 1);

                    var today = DateTime.Today.ToString("dd'/'MM'/'yyyy");

                    // The result is split on '*' into four fields. Index 0 is the late fee, 1 the
                    // valid-till date, 2 the instalment due and 3 the revival amount.
                    var arr = SurrenderValues.GetRevialDetails(PolicyPlan, modeLetter, today, lapseDate, Convert.ToDouble(PolicyBasicPremium), policyCom, App.NewDatabase.GetGstRate(PolicyPlan), Convert.ToDouble(PolicyPayingTerm)).Split('*');

                    template = App.SafeReplace(template, "InsDue", arr[2]);
                    template = App.SafeReplace(template, "LateFee", App.RupeeSymbol + arr[0]);

                    // When the late fee is exactly "0", the revival amount shows as zero whatever
                    // field 3 holds.
                    if (arr[0].Equals("0"))
                    {
                        template = App.SafeReplace(template, "RevivalAmt", App.RupeeSymbol + "0");
                    }
                    else
                    {
                        template = App.SafeReplace(template, "RevivalAmt", App.RupeeSymbol + arr[3]);
                    }
                    // Dashes in the valid-till date become slashes so it matches the other dates
                    // on the page.
                    template = App.SafeReplace(template, "ValidTills", arr[1].Replace("-", "/"));
                }
                else
                {
                    template = App.SafeReplace(template, "InsDue", App.RupeeSymbol + "0");
                    template = App.SafeReplace(template, "LateFee", App.RupeeSymbol + "0");
                    template = App.SafeReplace(template, "RevivalAmt", App.RupeeSymbol + "0");
                    template = App.SafeReplace(template, "ValidTills", "All Premiums Paid");
                }
            }

            // These replacements run after all the policy fields, so text already inserted that
            // contains these labels is replaced too.
            template = App.SafeReplace(template, "Agency Details", "AGENCY DETAILS");
            template = App.SafeReplace(template, "AgCode", PolicyAgencies);
            template = App.SafeReplace(template, "BrCode", BranchCode);
            template = App.SafeReplace(template, "Address", AgentDetails);

            App.HtmlSource = template;


            // The maturity figures come from the same PolicyData as the loan branch, including the
            // computed age.
            var mt = new MaturityCalculation();

            mt.NewMat(po);

            App.MaturityValues = new Maturity
            {
                PolicyNo = PolicyNo,
                SumAssured = PolicySum,
                TotalMaturity = mt.TotalMaturity,
                FinalBonus = mt.FinalBonus,
                LoyltyAddition = mt.LoyltyAddition,
                GuaranteedAddition = mt.GuaranteedAddition,
                VBonus = mt.VBonus,
                IBonus = mt.IBonus,
            };
        }

        public static int CalculateAge(DateTime DateOfBirth)
        {
            // A plain year difference overcounts when this year's birthday is still ahead. For
            // example, someone born later in the year than today shows 30 by subtraction but is
            // 29.
            int age = DateTime.Now.Year - DateOfBirth.Year;
            // A birthday counts as reached once today is on or after this year's birthday, by
            // month and day, so leap years do not shift it.
            if (DateTime.Now.Date < DateOfBirth.Date.AddYears(age))
            {
                age--;
            }
            return age;
        }

        /// <summary>
        /// Holds one row's views. The checkbox listener is set by the adapter on each bind, not
        /// here.
        /// </summary>
        public class TrackerPolicyHolder : RecyclerView.ViewHolder
        {
            public CardView ContactCircleLetter;
            public TextView FirstLetter;
            public TextView ContactName;
            public TextView ContactPhone;
            public TextView FupDate;

            public PolicyData PolicyList;
            public CheckBox ContactCheck;

            public TrackerPolicyHolder(View ItemView, Action<int> Listener) : base(ItemView)
            {
                FirstLetter = ItemView.FindViewById<TextView>(Resource.Id.FirstLetter);
                ContactName = ItemView.FindViewById<TextView>(Resource.Id.ContactName);
                ContactPhone = ItemView.FindViewById<TextView>(Resource.Id.ContactPhone);
                FupDate = ItemView.FindViewById<TextView>(Resource.Id.FupDate);

                ContactCircleLetter = ItemView.FindViewById<CardView>(Resource.Id.ContactCircleLetter);
                ContactCheck = ItemView.FindViewById<CheckBox>(Resource.Id.ContactCheck);

                // LayoutPosition is read when the tap happens, so the position stays correct after
                // rows move or the list is filtered.
                ItemView.Click += (sender, e) => Listener(this.LayoutPosition);
            }
        }
    }
}
