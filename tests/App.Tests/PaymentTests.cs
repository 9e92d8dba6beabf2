/*
 * Drives the app's coin, coupon, payment-history and referral screens through a Host, which
 * launches activities on a fresh data folder. The Host taps, types and picks dates by view id name
 * and records dialogs, toasts, print jobs and errors. The shared Backend holds users, coupons,
 * payments and referrals; each test seeds it first, then acts on screen. Assertions read both
 * screen text and backend state, such as a user's Saving balance, referral flags or the request
 * log. SignIn is always the first step, so every screen is reached from a signed-in dashboard, and
 * every test ends with host.Stop().
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Policy_Tracker_Lite;
using Policy_Tracker_Lite.Helper.JsonReponseClass;
using Policy_Tracker_Lite.Payment;
using Policy_Tracker_Lite.Payment.Referral;
using PolicyTracker.Server;
using Xunit;
using static PolicyTracker.Tests.StartTests;

namespace PolicyTracker.Tests
{
    /// <summary>Coins, promo codes, payment history and referral redeem, as a signed-in user.</summary>
    public class PaymentTests
    {
        /// <summary>
        /// One backend instance shared across all tests, so data seeded here must be keyed to a
        /// fresh user (NewUser) to keep tests from seeing each other's rows.
        /// </summary>
        private static Backend Server => StartTests.Server;
        /// <summary>
        /// Taken once when the class loads; SeedPayments and the date assertions all use it.
        /// </summary>
        private static readonly DateTime Today = DateTime.Today;

        /// <summary>The app started from its launcher, signed in as the user (settings written as a verified login
        /// writes them, FAQ seen): the dashboard, and on it then a tapped push that names openPage, if any.</summary>
        private static Host SignIn(User user, string openPage = null)
        {
            // The settings callback runs during launch, before the dashboard reads them, so the
            // stored profile (including the Saving value at sign-in time) is what the app starts
            // with.
            Host host = LaunchSignedIn(NewDataDir(), user.UniqueId, user.MobileNo, () => App.WriteUserSettings(new LoginResponse { Lite = new Lite
                { UniqueId = user.UniqueId, MobileNo = user.MobileNo, FirstName = user.FirstName, LastName = user.LastName, ReferralCode = user.ReferralCode, Saving = user.Saving } }));
            // The dashboard must be the bottom activity; any page opened by the push below is
            // stacked above it.
            Assert.IsType<MainActivity>(host.Stack[0]);
            if (openPage != null)
                Com.OneSignal.OneSignal.Current.Open(new Dictionary<string, object> { ["OpenPageId"] = openPage });
            return host;
        }

        /// <summary>
        /// Creates the user and signs in with one call; the out parameter lets tests later change
        /// or read user.Saving, which the backend then reports.
        /// </summary>
        private static Host SignIn(out User user, int saving = 0) => SignIn(user = NewUser(saving));

        private static T Open<T>(Host host) where T : Activity
        {
            // Starts the activity on the host's thread, as the app itself would, instead of
            // tapping through the dashboard.
            host.Run(() => Application.Context.StartActivity(typeof(T)));
            return Assert.IsType<T>(host.Top);
        }

        private static ViewGroup[] Rows(Host host, string list)
        {
            // ChildCount is the number of rows the RecyclerView currently has as child views, so
            // filtered-out rows are not counted.
            var rows = (RecyclerView)host.Find(list);
            return Enumerable.Range(0, rows.ChildCount).Select(i => (ViewGroup)rows.GetChildAt(i)).ToArray();
        }

        /// <summary>
        /// Joins title and message with ": ", e.g. "Error: This Coupon Code Is Not Valid.", so one
        /// string checks both parts.
        /// </summary>
        private static string DialogText(Host host) => Text(host, "DialogTitle") + ": " + Text(host, "DialogMessage");

        /// <summary>
        /// Host errors are prefixed strings; only those starting with "crash" fail the test, other
        /// logged errors are tolerated.
        /// </summary>
        private static void AssertNoCrash(Host host) => Assert.DoesNotContain(host.Errors, e => e.StartsWith("crash"));

        [Fact]
        public void CoinsScreenShowsTheBalanceAndAPurchaseEndsUnpaid()
        {
            Host host = SignIn(out User user, saving: 42);
            // Changed on the backend after sign-in: the coin screen must show 60, not the 42
            // written to settings, so it reads the balance afresh.
            user.Saving = 60;
            host.Tap("ViewCoins");

            Assert.Equal("60", Text(host, "CoinBalance"));
            // Buying stays disabled until a coin count is entered.
            Assert.False(host.Find("BuyNow").Enabled);
            host.Type("CoinCount", "120");
            // One rupee per coin: 120 coins shows Pay ₹120.00, formatted to two decimals.
            Assert.Equal("Pay " + App.RupeeSymbol + "120.00", Text(host, "PayAmount"));
            Assert.True(host.Find("BuyNow").Enabled);

            host.Tap("BuyNow");
            Assert.IsType<PaymentActivity>(host.Top);
            // By default the gateway refuses the payment, and the coin screen stays open with the
            // balance unchanged.
            Assert.Equal("Payment Failed: Payment not taken: stand-in gateway", DialogText(host));
            host.Tap("SnackCancelButton");
            Assert.Equal("60", Text(host, "CoinBalance"));
            Assert.True(host.Find("BuyNow").IsShown);

            // Makes the next payment through the gateway activity succeed, so the second BuyNow
            // shows a success dialog.
            PaymentSdk.PaytmPGActivity.PayNextForTest();
            host.Tap("BuyNow");
            Assert.StartsWith("Payment Success: ", DialogText(host));
            host.Tap("SnackCancelButton");
            host.Back();
            // Even after the success dialog, the dashboard's coin count stays at 60.
            Assert.Equal("60", Text(host, "ICoinLeft"));
            AssertNoCrash(host);
            host.Stop();
        }

        [Fact]
        public void APickedCouponIsVerifiedAndReturnedToTheCoinsScreen()
        {
            Host host = SignIn(out User user);
            // A null owner makes the coupon general, listed for every user.
            Server.AddCoupon("GEN10", 10, null);
            Open<PaymentActivity>(host);
            host.Type("CoinCount", "200");

            host.Tap("ApplyPromo");
            Assert.IsType<ApplyPromoCode>(host.Top);
            // Picks GEN10's row by its code text rather than by position, since other tests add
            // general coupons to the shared backend.
            int general = Array.FindIndex(Rows(host, "CouponRecyclerView"), r => ((TextView)r.GetChildAt(0)).Text == "GEN10");
            host.Row("CouponRecyclerView", general);
            Assert.Equal("GEN10", Text(host, "CouponView"));
            host.Tap("ApplyCoupon");

            Assert.IsType<PaymentActivity>(host.Top);
            Assert.Equal("GEN10", App.SelectedCoupon.Coupon.CouponCode);
            Assert.Equal("GEN10: 10% Off", Text(host, "PromoApplied"));
            // 10% off 200 coins: 200 − 20 = ₹180.00.
            Assert.Equal("Pay " + App.RupeeSymbol + "180.00", Text(host, "PayAmount"));
            // The backend logs each request as "UserOperations <number> ..."; coupon verification
            // shows up as operation 16 carrying this user's id.
            Assert.Contains(Server.Log, l => l.StartsWith("UserOperations 16 ") && l.Contains(user.UniqueId));
            AssertNoCrash(host);
            host.Stop();
        }

        [Fact]
        public void CouponsAreSplitIntoMineAndGeneralAndAnotherUsersAreLeftOut()
        {
            Host host = SignIn(out User user);
            User other = NewUser();
            // Owner is a mobile number; the codes include it so they stay unique across tests.
            Server.AddCoupon("MINE" + user.MobileNo, 25, user.MobileNo);
            Server.AddCoupon("THEIRS" + other.MobileNo, 30, other.MobileNo);
            Server.AddCoupon("ALL5", 5, null);
            Open<ApplyPromoCode>(host);

            string[] Codes(string list) => Rows(host, list).Select(r => ((TextView)r.GetChildAt(0)).Text).ToArray();
            // Only this user's own coupon is in the "mine" list; the other user's coupon appears
            // in neither list.
            Assert.Equal(new[] { "MINE" + user.MobileNo }, Codes("MyCouponRecyclerView"));
            Assert.Contains("ALL5", Codes("CouponRecyclerView"));
            Assert.DoesNotContain(Codes("CouponRecyclerView"), c => c.StartsWith("MINE") || c.StartsWith("THEIRS"));
            // The second child of a coupon row shows its discount as "<n>% Off".
            Assert.Equal("25% Off", ((TextView)Rows(host, "MyCouponRecyclerView")[0].GetChildAt(1)).Text);
            Assert.True(host.Find("MyCouponText").IsShown && host.Find("OtherCouponText").IsShown);
            host.Stop();
        }

        [Fact]
        public void ApplyWithNoCouponOrAnInvalidOneSaysSoAndStays()
        {
            Host host = SignIn(out _);
            Open<ApplyPromoCode>(host);

            host.Tap("ApplyCoupon");
            // Tapping Apply with an empty code field gives this dialog and sends nothing on.
            Assert.Equal("No Coupon: No Coupon Has Been Selected To Apply.", DialogText(host));
            host.Tap("SnackCancelButton");

            host.Type("CouponView", "NOSUCHCODE");
            host.Tap("ApplyCoupon");
            // An unknown code is rejected with an error dialog, and the promo screen stays on top
            // for another try.
            Assert.Equal("Error: This Coupon Code Is Not Valid.", DialogText(host));
            Assert.IsType<ApplyPromoCode>(host.Top);
            Assert.True(host.Top.FindViewById(Policy_Tracker_Lite.Resource.Id.ApplyCoupon).IsShown);
            host.Stop();
        }

        /// <summary>Payments of the user: two today, one yesterday, one 3 and one 4 days ago, one 8 days ago.</summary>
        private static void SeedPayments(User user)
        {
            // Amounts 100 and 50 today (150 in total), 75 yesterday, 20 and 30 three and four days
            // ago, 5 eight days ago; the seven-day sum used below is 275.
            Server.AddPayment(user.MobileNo, "101", "Status", "", 100, Today.AddHours(9));
            Server.AddPayment(user.MobileNo, "102", "Revival", "", 50, Today.AddHours(10));
            Server.AddPayment(user.MobileNo, "103", "Loan", "", 75, Today.AddDays(-1).AddHours(11));
            Server.AddPayment(user.MobileNo, "104", "Claim", "", 20, Today.AddDays(-3).AddHours(12));
            Server.AddPayment(user.MobileNo, "105", "Claim", "", 30, Today.AddDays(-4).AddHours(12));
            Server.AddPayment(user.MobileNo, "106", "Status", "", 5, Today.AddDays(-8).AddHours(8));
        }

        [Fact]
        public void HistoryFiltersTodayAndYesterdayAndPrintsTheWeeksStatement()
        {
            Host host = SignIn(out User user);
            SeedPayments(user);
            host.Tap("ViewHistory");

            // History opens on Today: payments 101 and 102, 2 rows, 100 + 50 = 150.
            Assert.Equal("2 Payments.", Text(host, "TotalCount"));
            Assert.Equal("150", Text(host, "AmountSpent"));
            host.Tap("Yesterday");
            Assert.Equal("1 Payments.", Text(host, "TotalCount"));
            Assert.Equal("75", Text(host, "AmountSpent"));

            host.Tap("DownloadStatement");
            // This week spans Today−7 to Today, which takes in 101–105 and leaves out 106 from
            // eight days ago.
            host.Tap("LinearChkThisWeek");
            host.Tap("DownloadNow");

            // The print job name is the start and end dates as yyyy-MM-dd written back to back;
            // the PDF is named <mobile>_<job>.pdf under the data folder's files directory.
            string job = Today.AddDays(-7).ToString("yyyy-MM-dd") + Today.ToString("yyyy-MM-dd");
            string printed = Assert.Single(host.Printed);
            Assert.Equal(job + ": " + Path.Combine(host.DataDir, "files", user.MobileNo + "_" + job + ".pdf"), printed);
            // Each printed entry is "<job>: <path>", so skipping job.Length + 2 characters leaves
            // the file path.
            string statement = File.ReadAllText(printed.Substring(job.Length + 2));
            // 100 + 50 + 75 + 20 + 30 = 275 over five payments.
            Assert.Contains("Total (5 payments)</td><td>275</td>", statement);
            // A successful download leaves no dialog open.
            Assert.Null(host.TopDialog);

            // Opened again, the sheet marks Today and downloads today's statement.
            host.Tap("DownloadStatement");
            Assert.True(host.Find("ImageChkToday").IsShown);
            host.Tap("DownloadNow");
            // Today's statement has the same start and end date, so its job name is today's date
            // twice.
            Assert.StartsWith(Today.ToString("yyyy-MM-dd") + Today.ToString("yyyy-MM-dd") + ": ", host.Printed.Last());
            AssertNoCrash(host);
            host.Stop();
        }

        [Fact]
        public void ARangePickedOnTheCalendarKeepsBothEnds()
        {
            Host host = SignIn(out User user);
            SeedPayments(user);
            Open<ViewHistory>(host);

            host.Tap("DateRange");
            Assert.IsType<CalendarViewActivity>(host.Top);
            // The first pick sets the start of the range.
            host.PickDate("CalendarView", Today.AddDays(-4));
            // A future day is refused with an exception, and the range keeps its start.
            Assert.Throws<InvalidOperationException>(() => host.PickDate("CalendarView", Today.AddDays(1)));
            // The second pick closes the range and returns to the history screen.
            host.PickDate("CalendarView", Today.AddDays(-1));

            Assert.IsType<ViewHistory>(host.Top);
            Assert.Equal(Today.AddDays(-4).ToString("dd MMM") + " - " + Today.AddDays(-1).ToString("dd MMM"), Text(host, "DateRange"));
            // Both ends are inclusive: days −4 (30), −3 (20) and −1 (75) give 3 payments and 125.
            Assert.Equal("3 Payments.", Text(host, "TotalCount"));
            Assert.Equal("125", Text(host, "AmountSpent"));
            // With a range applied, the DateRange button is disabled until another filter such as
            // Today is chosen.
            Assert.False(host.Find("DateRange").Enabled);

            // An end day picked with no start: that day alone.
            host.Tap("Today");
            host.Tap("DateRange");
            // Tab 1 is the end-day tab; picking there with no start shows that day alone.
            host.Run(() => ((CalendarViewActivity)host.Top).LayoutTabs.GetTabAt(1).Select());
            host.PickDate("CalendarView", Today.AddDays(-1));
            Assert.Equal(Today.AddDays(-1).ToString("dd MMM"), Text(host, "DateRange"));
            Assert.Equal("1 Payments.", Text(host, "TotalCount"));
            AssertNoCrash(host);
            host.Stop();
        }

        [Fact]
        public void OnlyTheFirstPaymentOfEachDayCarriesTheDayHeader()
        {
            Host host = SignIn(out User user);
            SeedPayments(user);
            var history = Open<ViewHistory>(host);
            // Loads the Today−8 to Today span straight into the list, without going through the
            // calendar.
            host.Run(() => history.ShowData(3, Today.AddDays(-8).ToString("yyyy-MM-dd"), Today.ToString("yyyy-MM-dd")));

            // Column 0 is the day header; a hidden header counts as an empty string.
            string[] headers = Rows(host, "RecyclerStatement").Select(r => r.GetChildAt(0).IsShown ? ((TextView)r.GetChildAt(0)).Text : "").ToArray();
            // Header format is two-digit day plus suffix, full month, apostrophe and two-digit
            // year, e.g. day 3 gives "03rd".
            string Header(DateTime d) => d.ToString("dd") + App.GetDaySuffix(d.Day) + " " + d.ToString("MMMM") + " '" + d.ToString("yy");
            // Newest first: today's two payments share one header, so the second row has none;
            // every other seeded day has one payment and a header.
            Assert.Equal(new[] { Header(Today), "", Header(Today.AddDays(-1)), Header(Today.AddDays(-3)), Header(Today.AddDays(-4)), Header(Today.AddDays(-8)) }, headers);
            host.Stop();
        }

        [Theory]
        [InlineData(1, "st"), InlineData(2, "nd"), InlineData(3, "rd"), InlineData(4, "th"), InlineData(11, "th"), InlineData(12, "th")]
        [InlineData(13, "th"), InlineData(21, "st"), InlineData(22, "nd"), InlineData(23, "rd"), InlineData(30, "th"), InlineData(31, "st")]
        public void DaySuffixes(int day, string suffix)
        {
            Assert.Equal(suffix, App.GetDaySuffix(day));
        }

        [Fact]
        public void DownloadWithoutDatesOrWithoutPaymentsToastsAndPrintsNothing()
        {
            Host host = SignIn(out User user);
            // Yesterday's single payment: the custom range below covers it, Today does not.
            Server.AddPayment(user.MobileNo, "201", "Status", "", 10, Today.AddDays(-1).AddHours(9));
            Open<ViewHistory>(host);
            host.Tap("DateRange");
            host.PickDate("CalendarView", Today.AddDays(-2));
            host.PickDate("CalendarView", Today.AddDays(-1));

            host.Tap("DownloadStatement");
            // The statement sheet opens with Custom Range marked after a calendar range was
            // applied.
            Assert.True(host.Find("ImageChkCustomRange").IsShown);
            host.Tap("DownloadNow");
            // With Custom Range marked, downloading gives this toast and prints nothing.
            Assert.Equal("No Date Has Been Given.", host.Toasts.Last());

            host.Tap("LinearChkToday");
            host.Tap("DownloadNow");
            // Today has no payments, so the sheet toasts and again nothing is printed.
            Assert.Equal("No Records Founds Between Given Date Time.", host.Toasts.Last());
            Assert.Empty(host.Printed);
            AssertNoCrash(host);
            host.Stop();
        }

        /// <summary>The referral page, opened by the dashboard, with 2 referrals worth 15 points; then its way into redeeming.</summary>
        private static Host OpenRedeem(out User user, int saving = 0)
        {
            user = NewUser(saving);
            // 10 + 5 points: the page shows ₹15 and the redeem screen 15.
            Server.AddReferral(user.MobileNo, "Ravi Kumar", 10);
            Server.AddReferral(user.MobileNo, "Meena Shah", 5);
            // Reaches the referral page through a push naming its activity, over the dashboard.
            Host host = SignIn(user, "Policy_Tracker_Lite.Payment.Referral.ReferalEarning");
            Assert.IsType<ReferalEarning>(host.Top);
            Assert.Equal("Your Referral Code: " + user.ReferralCode, Text(host, "MyReferralCode"));
            Assert.Equal(App.RupeeSymbol + "15", Text(host, "TotalEarning"));
            host.Tap("RedeemNow");
            Assert.IsType<RedeemReferral>(host.Top);
            Assert.Equal("15", Text(host, "TotalPoint"));
            return host;
        }

        [Fact]
        public void EarnedPointsRedeemToTheUsersOwnBalance()
        {
            // Starting from 40 coins so the redeem result, 40 + 15 = 55, is told apart from a
            // fresh balance.
            Host host = OpenRedeem(out User user, saving: 40);

            host.Tap("GetStarted");
            Assert.Contains("In Your Policy Tracker - Lite Account", Text(host, "DialogMessage"));
            // SnackButton confirms the question dialog; SnackCancelButton would dismiss it.
            host.Tap("SnackButton");

            Assert.Equal("Payment Success: Your Payment Has Been Successfully Updated.\nNew Balance : 55", DialogText(host));
            Assert.Equal(55, user.Saving);
            // The redeem request is logged as operation 23 with the user's referral code in its
            // JSON body.
            Assert.Contains(Server.Log, l => l.StartsWith("UserOperations 23 ") && l.Contains("\"MyReferralCode\":\"" + user.ReferralCode + "\""));
            // After redeeming, the backend marks each of this user's referrals as redeemed.
            Assert.All(Server.Referrals.Where(r => r.UniqueId == user.UniqueId), r => Assert.True(r.Redeemed));
            host.Tap("SnackCancelButton");
            // Closing the success dialog finishes every activity, leaving the host's stack empty.
            Assert.Empty(host.Stack);
            AssertNoCrash(host);
            host.Stop();
        }

        [Fact]
        public void PointsRedeemToAFriendsAccountByTheirNumber()
        {
            Host host = OpenRedeem(out User user, saving: 40);
            User friend = NewUser(saving: 7);

            host.Tap("AddToElseAccount");
            host.Type("FriendPhone", friend.MobileNo);
            // No at the question leaves the button to ask again.
            host.Tap("GetStarted");
            // Declining closes the question without transferring, and GetStarted still works for a
            // second ask.
            host.Tap("SnackCancelButton");
            host.Tap("GetStarted");
            Assert.Contains("In " + friend.MobileNo + "'s Policy Tracker - Lite Account", Text(host, "DialogMessage"));
            host.Tap("SnackButton");

            Assert.Equal("Payment Success: " + App.RupeeSymbol + "15 Has Been Transfered To " + friend.MobileNo + "'s Account. A Message Has Also Been Sent To Them.", DialogText(host));
            // The friend's 7 plus the 15 points gives 22, while the redeeming user's own 40 stays
            // unchanged.
            Assert.Equal(22, friend.Saving);
            Assert.Equal(40, user.Saving);
            AssertNoCrash(host);
            host.Stop();
        }

        [Fact]
        public void AFriendsNumberNeedsTenDigitsAndAnAccount()
        {
            Host host = OpenRedeem(out _);

            host.Tap("AddToElseAccount");
            Assert.False(host.Find("GetStarted").Enabled);
            host.Type("FriendPhone", "987654321");
            // Nine digits still leave GetStarted disabled; the number needs ten.
            Assert.False(host.Find("GetStarted").Enabled);
            host.Tap("AddToMyAccount");
            host.Tap("AddToElseAccount");
            // Switching to own-account and back leaves the friend option's button disabled.
            Assert.False(host.Find("GetStarted").Enabled);

            // Ten digits enable the button, but no backend user has this number, so the backend
            // refuses it.
            host.Type("FriendPhone", "1000000000");
            host.Tap("GetStarted");
            Assert.Equal("Error: No User With This Mobile Number.", DialogText(host));
            host.Stop();
        }
    }
}
