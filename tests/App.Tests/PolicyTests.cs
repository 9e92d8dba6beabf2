/*
 * Runs the dashboard's policy request pages against policies the shared backend has seeded, using
 * a Host that taps, types and reads views by id name. Open signs a user in on a fresh data folder
 * with both certificate options turned on, then taps one of six dashboard cards by its 1-based
 * code. Request types a policy number and submits it; the result is either an in-app web page,
 * read as HTML with Cell, or a text result on the request screen. Besides screen output, the tests
 * check coin charges on the backend and the payment history. The last tests call the app's static
 * calculators and JSON converters directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Newtonsoft.Json;
using Policy_Tracker_Lite;
using Policy_Tracker_Lite.OnlineClass;
using Policy_Tracker_Lite.OnlineClass.PolicyHelper;
using Policy_Tracker_Lite.Search;
using PolicyTracker.Server;
using QuickType;
using Xunit;
using static PolicyTracker.Tests.StartTests;

namespace PolicyTracker.Tests
{
    /// <summary>The dashboard's request pages, on a signed-in user holding coins, with the backend's seeded policies.</summary>
    public class PolicyTests
    {
        /// <summary>
        /// Shared backend, so each test uses its own new user when it checks coins or payments.
        /// </summary>
        private static Backend Server => StartTests.Server;

        /// <summary>
        /// Dashboard card ids in the order Open's Code expects: Code 1 is PolicyStatus and Code 6
        /// MultiPremiumCertificate; any other code is outside the array.
        /// </summary>
        private static readonly string[] Cards = { "PolicyStatus", "RevivalQuote", "LoanSurrender", "ClaimStatus", "PremiumCertificate", "MultiPremiumCertificate" };

        /// <summary>The user (a new one with 100 coins if none is given), signed in on a new data folder (FAQ seen,
        /// certificates available), taps the dashboard's card for the request page.</summary>
        private static Host Open(int Code, User user = null)
        {
            // A new user with 100 coins, so lookups are never refused for lack of coins unless a
            // test passes its own user.
            user = user ?? NewUser(100);
            Host host = LaunchSignedIn(NewDataDir(), user.UniqueId, user.MobileNo, () =>
            {
                // Written during launch, before the dashboard is shown, so the certificate cards
                // are usable.
                App.SetPreferences("IsPdfAvailable", "1");
                App.SetPreferences("IsMultiPdfAvailable", "1");
            });
            host.Tap(Cards[Code - 1]);
            Assert.IsType<CommonActivity>(host.Top);
            return host;
        }

        private static void Request(Host host, string PolicyNo)
        {
            host.Type("PolicyNumber", PolicyNo);
            host.Tap("SubmitRequest");
            Assert.DoesNotContain(host.Errors, e => e.StartsWith("crash"));
        }

        private static string Page(Host host)
        {
            Assert.IsType<InAppWebView>(host.Top);
            // The rendered HTML string of the result web view, read after confirming the web page
            // is on top.
            return ((WebView)host.Find("StatusWebView")).Html;
        }

        /// <summary>
        /// Takes the first table cell whose label matches and returns the cell that follows it,
        /// lazily, up to the next &lt;/td&gt;; with no match Groups[1].Value is an empty string.
        /// The label is used as regex pattern text.
        /// </summary>
        private static string Cell(string Html, string Label) => Regex.Match(Html, "<td>" + Label + "</td><td>(.*?)</td>").Groups[1].Value;

        private static string[] Cells(string Html, params string[] Labels) => Labels.Select(x => Cell(Html, x)).ToArray();

        /// <summary>
        /// Throws if the backend has no seeded policy with that number.
        /// </summary>
        private static Backend.SeedPolicy Seed(string PolicyNo) => Server.Policies.First(p => p.PolicyNo == PolicyNo);

        [Fact]
        public void PolicyStatusOpensThePageAndTheListFiltersSelectsAndImports()
        {
            Host host = Open(1);
            Request(host, "501000001");
            string Html = Page(host);
            Assert.Contains("<h3>Endowment Assurance (101)</h3>", Html);
            Assert.Equal("RAMESH KUMAR", Cell(Html, "Name"));
            Assert.Equal("In Force", Cell(Html, "Status"));
            // 500 thousands: vested 45 x 20 years, interim 45, final 30 per thousand.
            Assert.EndsWith("Total Maturity: \u20B9987500", Text(host, "MaturityDetails"));
            host.Back();
            Request(host, "501000005");
            // Unit-linked: the ULIP page, 1520.375 units at NAV 18.42, the value to the paisa.
            Assert.Equal(new[] { "Growth Fund", "1520.375", "18.42", "\u20B928005.31" }, Cells(Page(host), "Fund", "Units", "NAV", "Fund Value"));
            host.Back();

            host.Tap("SelectPolicy");
            var List = (RecyclerView)host.Find("PolicyRecycler");
            // Two seeded policies are listed; the name search narrows this to one.
            Assert.Equal(2, List.ChildCount);
            host.Type("SearchPolicy", "no such name");
            Assert.Equal(0, List.ChildCount);
            host.Type("SearchPolicy", "Ramesh");
            Assert.Equal(1, List.ChildCount);
            Assert.Equal(Seed("501000001").FupDate.ToString("dd MMM yyyy"), Text(host, "FupDate"));

            host.Row("PolicyRecycler", 0);
            Assert.Equal("501000001", Cell(Page(host), "Policy No"));
            host.Back();
            host.Tap("ContactCheck");
            Assert.Equal("1 Selected.", Text(host, "SelectCount"));
            // A ticked policy stays selected while the search hides it.
            host.Type("SearchPolicy", "Vikram");
            // Ticks the second policy; the count reaches 2 though the first is hidden by the
            // search.
            host.Tap("ContactCheck");
            Assert.Equal("2 Selected.", Text(host, "SelectCount"));
            // Tapping the same box again unticks it, so only the first policy remains for import.
            host.Tap("ContactCheck");
            Assert.Equal("1 Selected.", Text(host, "SelectCount"));
            host.Tap("ImportNow");
            Assert.IsType<CommonActivity>(host.Top);
            // Import returns to the request screen with the ticked policy's number filled in.
            Assert.Equal("501000001", Text(host, "PolicyNumber"));
            host.Stop();
        }

        [Fact]
        public void ALookupIsChargedToTheUsersCoinsShownOnTheDashboardAndListedInTheHistory()
        {
            User user = NewUser(25);
            Host host = Open(2, user);
            Request(host, "501000003");
            host.Back();
            // Stored on the phone now: it opens from there and costs nothing.
            Request(host, "501000003");
            host.Back();
            host.Back();

            Assert.IsType<MainActivity>(host.Top);
            // 25 − 21 = 4 coins for the single charged lookup, shown on the dashboard and stored
            // on the backend.
            Assert.Equal("21", Text(host, "ICoinLeft"));
            Assert.Equal(21, user.Saving);
            host.Tap("ViewHistory");
            Assert.Equal("1 Payments.", Text(host, "TotalCount"));
            // The history row names the policy and the kind of request.
            Assert.Equal("501000003 (Policy Search)", Text(host, "HistoryPolicy"));
            Assert.Equal("\u20B94", Text(host, "HistoryAmount"));
            host.Stop();
        }

        [Fact]
        public void AUserWithTooFewCoinsGetsTheBackendsMessageAndIsNotCharged()
        {
            User user = NewUser(2);
            Host host = Open(4, user);
            Request(host, "501000002");

            // The backend refuses the claim lookup with its own message: it costs 3 coins and the
            // user has 2.
            Assert.Equal("You Need 3 Coins For This And Have 2.", Text(host, "ResultText"));
            Assert.Equal(2, user.Saving);
            // A refused lookup records no payment for the user.
            Assert.DoesNotContain(Server.Payments, p => p.UniqueId == user.UniqueId);
            host.Stop();
        }

        [Fact]
        public void RevivalQuoteOfALapsedPolicyCountsItsInstalmentsLateFeeAndValidity()
        {
            Host host = Open(2);
            Request(host, "501000003");
            string Html = Page(host);
            // Monthly 850 lapsed two months ago: 3 due, late fee 850 x 9.5% x (2+1+0)/12, amount 3 x 850 x 1.045 + fee.
            // Valid till the month's end, or the day before the next instalment falls due if sooner.
            var Today = DateTime.Today;
            var MonthEnd = new DateTime(Today.Year, Today.Month, DateTime.DaysInMonth(Today.Year, Today.Month));
            // The instalment after the three due ones, less a day; the expected date is the
            // earlier of this and the month's last day.
            var NextDue = Seed("501000003").FupDate.AddMonths(3).AddDays(-1);
            Assert.Equal(new[] { "Lapsed", "3", "\u20B920", "\u20B92685", (NextDue < MonthEnd ? NextDue : MonthEnd).ToString("dd'/'MM'/'yyyy") },
                Cells(Html, "Status", "Instalments Due", "Late Fee", "Revival Amount", "Valid Till"));
            host.Stop();
        }

        [Fact]
        public void LoanAndSurrenderPageShowsTheFiguresOfThePremiumsPaid()
        {
            Host host = Open(3);
            Request(host, "501000002");
            // 32 quarterly of 60 paid (8 years) on 300 thousands: vested 40 x 8, paid-up 32/60, surrender 30%, loan 90%.
            Assert.Equal(new[] { "\u20B9 96000", "\u20B9 160000", "\u20B9 76800", "\u20B9 69120", "\u20B9 12000" },
                Cells(Page(host), "Vested Bonus", "Paid-Up Value", "Surrender Value", "Loan Available", "Interim Bonus"));
            host.Stop();
        }

        [Fact]
        public void ClaimStatusListsTheClaimsAndShowsTheBackendsErrorForAnUnknownNumber()
        {
            User user = NewUser(100);
            Host host = Open(4, user);
            Request(host, "501000002");
            // The survival benefit falls due five years after the policy's commencement, and the
            // expected text is built from that date.
            var Due = Seed("501000002").Com.AddYears(5);
            // 15% of 300 thousands, less the policy's deduction of 250.
            Assert.Equal("Policy 501000002, SUNITA DEVI: 1 Claim(s)\nSurvival Benefit due " + Due.ToString("MM'/'yyyy") + ": \u20B944750 paid on "
                + Due.ToString("dd'/'MM'/'yyyy") + " (NEFT" + Due.ToString("yyyyMMdd") + ")", Text(host, "ResultText"));

            Request(host, "501999999");
            Assert.Equal("No claim record found for this policy number.", Text(host, "ResultText"));
            Assert.IsType<CommonActivity>(host.Top);
            // 100 − 3 for the one charged lookup: the unknown number gives the backend's error and
            // is not charged.
            Assert.Equal(97, user.Saving);
            host.Stop();
        }

        [Fact]
        public void PremiumCertificatesArePrintedForOnePolicyAndForSeveral()
        {
            Host host = Open(5);
            // The single-policy certificate takes exactly one number; two numbers give a toast
            // instead of a print.
            Request(host, "501000001 501000002");
            Assert.Equal("Enter One Policy No.", host.Toasts.Last());
            Request(host, "501000001");
            host.Back();
            host.Tap("MultiPremiumCertificate");
            // The multi-certificate card takes a comma-separated list and prints one job for all
            // of them.
            Request(host, "501000001,501000002");
            Request(host, "501999999");
            Assert.Equal("No Certificate Found For The Given Policy No.", Text(host, "ResultText"));

            // Only two jobs were printed, named Certificate_ with the policy numbers joined by
            // underscores; the unknown number printed nothing.
            Assert.Equal(new[] { "Certificate_501000001", "Certificate_501000001_501000002" }, host.Printed.Select(x => x.Substring(0, x.IndexOf(':'))));
            // The file path follows the first ": " in the printed entry.
            string Several = File.ReadAllText(host.Printed[1].Substring(host.Printed[1].IndexOf(": ") + 2));
            Assert.Contains("<td>501000001</td><td>RAMESH KUMAR</td>", Several);
            Assert.Contains("<td>501000002</td><td>SUNITA DEVI</td>", Several);
            host.Stop();
        }

        [Fact]
        public void RevivalWithNothingDueAndWithSeveralDue()
        {
            // Launches the app on a fresh data folder and stops it before the static calculators
            // below are called.
            Launch(NewDataDir()).Stop();
            var Com = new DateTime(2020, 3, 1);
            // Next instalment on the 20th: nothing due, valid till the day before it.
            Assert.Equal("0*19-06-2024*0*0", SurrenderValues.GetRevialDetails("101", "M", "15/06/2024", "20/06/2024", 1000, Com, 4.5, 15));
            // Four monthly due since March: fee 1000 x 9.5% x (3+2+1+0)/12 = 47.5, amount 4 x 1045 + 47.5.
            Assert.Equal("48*30-06-2024*4*4228", SurrenderValues.GetRevialDetails("101", "M", "15/06/2024", "01/03/2024", 1000, Com, 4.5, 15));
            // A one-year paying term has one instalment only, however late.
            Assert.Equal("404*30-06-2024*1*1449", SurrenderValues.GetRevialDetails("101", "Y", "15/06/2024", "01/03/2020", 1000, Com, 4.5, 1));
        }

        [Fact]
        public void FullyPaidPolicyQuotesNothingDueAndCountsEveryInstalmentForItsLoan()
        {
            Launch(NewDataDir()).Stop();
            // A next-due argument of "0001-01-01" means no instalment remains, so both next due
            // and valid till read All Premiums Paid and the revival amount is ₹0.
            TrackerPolicyAdapter.ShowStatus("A", "1980-01-01", "1", "101", "20", "20", "100000", "2004-01-10", "1000", "1045", "Yearly", "0001-01-01", "2023-01-10", "In Force", "", "", "", "", false);
            Assert.Equal(new[] { "All Premiums Paid", "\u20B90", "All Premiums Paid" }, Cells(App.HtmlSource, "Next Due", "Revival Amount", "Valid Till"));

            TrackerPolicyAdapter.ShowStatus("A", "1980-01-01", "1", "101", "20", "20", "100000", "2004-01-10", "1000", "1045", "Yearly", "2024-01-10", "2023-01-10", "Fully Paid-Up", "", "", "", "", true);
            // All 20 counted: vested 100 x 45 x 20, paid-up the whole sum, surrender 30%, loan 90%.
            Assert.Equal(new[] { "\u20B9 90000", "\u20B9 100000", "\u20B9 51300" }, Cells(App.HtmlSource, "Vested Bonus", "Paid-Up Value", "Loan Available"));
            Assert.Equal("All Premiums Paid", TrackerPolicyAdapter.PrepatePolicyData("", "", "", "", "", "", "", "", "", "", "", "0001-01-01", "").PolicyNextDue);
        }

        [Fact]
        public void ModeLettersAgesAndDates()
        {
            // Months per instalment for each mode letter; lowercase "h" maps like "H".
            Assert.Equal(new[] { 12, 6, 3, 1, 6 }, new[] { "Y", "H", "Q", "M", "h" }.Select(SurrenderValues.ModeMonths));
            // An unknown mode letter throws rather than yielding a default.
            Assert.Throws<ArgumentException>(() => SurrenderValues.ModeMonths("S"));

            // The birthday is still a week away, so the age is one less than the difference in
            // years.
            Assert.Equal(29, TrackerPolicyAdapter.CalculateAge(DateTime.Today.AddDays(7).AddYears(-30)));
            Assert.Equal(30, TrackerPolicyAdapter.CalculateAge(DateTime.Today.AddDays(-7).AddYears(-30)));

            // ISO dates are rewritten as dd/MM/yyyy, text already in that form is unchanged, and
            // text that is not a date is returned as it is.
            Assert.Equal("05/03/2024", App.FormatDate("2024-03-05"));
            Assert.Equal("05/03/2024", App.FormatDate("05/03/2024"));
            Assert.Equal("All Premiums Paid", App.FormatDate("All Premiums Paid"));
        }

        [Fact]
        public void ConvertersReadNumericStringsAndRefuseOtherText()
        {
            var Claims = OtherClaimStatus.FromJson("{\"status\":\"200\",\"policyNumber\":501000002,\"claimsList\":[{\"claimDueYr\":\"2021\",\"claimPolicyNo\":\"501000002\",\"claimNEFTStat\":\"-1\"}]}");
            Assert.Equal(200, Claims.Status);
            Assert.Equal(501000002, Claims.PolicyNumber);
            // Quoted numbers, including negative ones, are read into long fields.
            Assert.Equal(new long[] { 2021, 501000002, -1 }, new[] { Claims.ClaimsList[0].ClaimDueYr, Claims.ClaimsList[0].ClaimPolicyNo, Claims.ClaimsList[0].ClaimNeftStat });
            // A twelve-digit policy number given as a string still fits a long.
            Assert.Equal(123456789012, OtherPolicysearch.FromJson("{\"policysearch\":{\"policyNo\":\"123456789012\"}}").PolicySearch.PolicyNo);

            // Text that is not an integer, including a decimal like "1000.50", makes the
            // converters throw JsonSerializationException.
            Assert.Throws<JsonSerializationException>(() => OtherClaimStatus.FromJson("{\"status\":\"OK\"}"));
            Assert.Throws<JsonSerializationException>(() => OtherPolicysearch.FromJson("{\"policysearch\":{\"sumAssured\":\"1000.50\"}}"));

            // Serializing back writes the status as a quoted string.
            Assert.Contains("\"status\":\"404\"", Welcome.FromJson("{\"status\":\"404\"}").ToJson());
        }
    }
}
