// Stand-in for the backend's payment requests: payment history and statements, coupons, referral points.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PolicyTracker.Server
{
    public class Payment
    {
        public string Id, UniqueId, PolicyNo, PolicyType, PolicyData;
        public int Amount;
        public DateTime When;
    }

    public class Coupon
    {
        public string Code, OnlyFor;
        public int Discount;
        public HashSet<string> UsedBy = new HashSet<string>();
    }

    public class Referral
    {
        public string Id, UniqueId, FriendName;
        public int Points;
        public DateTime DateAdded;
        public bool Redeemed;
    }

    public partial class Backend
    {
        [JsonProperty]
        public List<Payment> Payments = new List<Payment>();
        [JsonProperty]
        public List<Coupon> Coupons = new List<Coupon>();
        [JsonProperty]
        public List<Referral> Referrals = new List<Referral>();
        [JsonProperty]
        private int LastId;

        private static string Day(DateTime When)
        {
            return When.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        private List<Payment> PaymentsOf(User User)
        {
            return Payments.Where(p => User != null && p.UniqueId == User.UniqueId).OrderByDescending(p => p.When).ToList();
        }

        public void AddPayment(string MobileNo, string PolicyNo, string PolicyType, string PolicyData, int Amount, DateTime When)
        {
            lock (Gate)
                AddPayment(UserByMobile(MobileNo), PolicyNo, PolicyType, PolicyData, Amount, When);
        }

        private void AddPayment(User User, string PolicyNo, string PolicyType, string PolicyData, int Amount, DateTime When)
        {
            Payments.Add(new Payment { Id = (++LastId).ToString(), UniqueId = User.UniqueId, PolicyNo = PolicyNo,
                PolicyType = PolicyType, PolicyData = PolicyData, Amount = Amount, When = When });
        }

        /// <summary>OnlyForMobile null makes a general coupon.</summary>
        public void AddCoupon(string Code, int Discount, string OnlyForMobile)
        {
            lock (Gate)
                Coupons.Add(new Coupon { Code = Code, Discount = Discount, OnlyFor = OnlyForMobile == null ? null : UserByMobile(OnlyForMobile).UniqueId });
            Save();
        }

        public void AddReferral(string MobileNo, string FriendName, int Points)
        {
            lock (Gate)
                AddReferral(UserByMobile(MobileNo), FriendName, Points);
        }

        private void AddReferral(User User, string FriendName, int Points)
        {
            Referrals.Add(new Referral { Id = (++LastId).ToString(), UniqueId = User.UniqueId, FriendName = FriendName, Points = Points, DateAdded = DateTime.Today });
        }

        // UserOperations 12 (PostHistory): the user's payments, newest first, as [{Lite}].
        [Request("UserOperations", 12)]
        private object History(JObject Request)
        {
            return PaymentsOf(FindUser(Request)).Select(p => new
            {
                Lite = new { p.Id, p.PolicyNo, p.PolicyData, p.PolicyType, AmountCharged = p.Amount.ToString(), DateAdded = Day(p.When),
                    TimeAdded = p.When.ToString("HH:mm", CultureInfo.InvariantCulture) }
            }).ToList();
        }

        // UserOperations 13 (PostCoupon): every coupon the user has not used, as [{Coupon}]; OnlyFor tells whose it is.
        [Request("UserOperations", 13)]
        private object ListCoupons(JObject Request)
        {
            var user = FindUser(Request);
            return Coupons.Where(c => user != null && !c.UsedBy.Contains(user.UniqueId))
                .Select(c => new { Coupon = new { CouponCode = c.Code, c.Discount, c.OnlyFor } }).ToList();
        }

        // UserOperations 16 (VerifyPostCoupon): check UserCoupon for this user; answers {Coupon}.
        [Request("UserOperations", 16)]
        private object VerifyCoupon(JObject Request)
        {
            var user = FindUser(Request);
            var coupon = Coupons.FirstOrDefault(c => string.Equals(c.Code, Request.Value<string>("UserCoupon"), StringComparison.OrdinalIgnoreCase));
            string error = user == null ? LoginExpired
                : coupon == null ? "This Coupon Code Is Not Valid."
                : coupon.UsedBy.Contains(user.UniqueId) ? "This Coupon Has Already Been Used."
                : !string.IsNullOrEmpty(coupon.OnlyFor) && coupon.OnlyFor != user.UniqueId ? "This Coupon Is Not For Your Account." : null;
            if (error != null)
                return new { Coupon = new { Error = true, ErrorMessage = error } };
            return new { Coupon = new { CouponCode = coupon.Code, coupon.Discount, coupon.OnlyFor } };
        }

        // CreatePdf 1 (PostPdf): an HTML statement of the user's payments from StartDate to EndDate, both included; "" when none.
        [Request("CreatePdf", 1)]
        private object Statement(JObject Request)
        {
            var user = FindUser(Request);
            DateTime start = DateTime.ParseExact(Request.Value<string>("StartDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime end = DateTime.ParseExact(Request.Value<string>("EndDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            var rows = PaymentsOf(user).Where(p => p.When.Date >= start && p.When.Date <= end).OrderBy(p => p.When).ToList();
            if (rows.Count == 0)
                return "";
            var html = new StringBuilder("<html><body><h2>Statement " + Day(start) + " to " + Day(end) + "</h2><p>"
                + WebUtility.HtmlEncode(user.FirstName + " " + user.LastName + ", " + user.MobileNo)
                + "</p><table><tr><th>Date</th><th>Time</th><th>Policy No</th><th>Type</th><th>Details</th><th>Amount</th></tr>");
            foreach (var p in rows)
                html.Append("<tr>" + Cells(Day(p.When), p.When.ToString("HH:mm", CultureInfo.InvariantCulture), p.PolicyNo, p.PolicyType, p.PolicyData, p.Amount) + "</tr>");
            html.Append("<tr><td colspan=\"5\">Total (" + rows.Count + " payments)</td>" + Cells(rows.Sum(p => p.Amount)) + "</tr></table></body></html>");
            return html.ToString();
        }

        private static string Cells(params object[] Values)
        {
            return string.Concat(Values.Select(v => "<td>" + WebUtility.HtmlEncode(Convert.ToString(v, CultureInfo.InvariantCulture)) + "</td>"));
        }

        // UserOperations 23 (RedeemReferral): move TransferAmount, the sum of the unredeemed referrals CouponsId, to
        // TransferInUniqueId's balance (TransferType "1" self, "2" a friend); answers the user's own Saving.
        [Request("UserOperations", 23)]
        private object Redeem(JObject Request)
        {
            var user = FindUser(Request);
            if (user == null)
                return Fail(LoginExpired);
            var target = Users.FirstOrDefault(u => u.Verified && u.UniqueId == Request.Value<string>("TransferInUniqueId"));
            if (target == null || (Request.Value<string>("TransferType") == "1") != (target == user))
                return Fail("The Account To Transfer To Is Not Valid.");
            var ids = Request["CouponsId"]?.ToObject<string[]>() ?? new string[0];
            var entries = Referrals.Where(r => r.UniqueId == user.UniqueId && !r.Redeemed && ids.Contains(r.Id)).ToList();
            double amount = Request.Value<double>("TransferAmount");
            if (entries.Count == 0 || amount != entries.Sum(r => r.Points))
                return Fail("These Referral Points Are No Longer Available.");
            target.Saving += (int)amount;
            entries.ForEach(r => r.Redeemed = true);
            if (target != user)
                Notifications.Add((target.UniqueId, user.FirstName + " has transferred " + amount + " points to your account."));
            return new { Lite = new { user.Saving } };
        }

        // UserOperations 24 (PostCredits): the user's unredeemed referrals as [ReferralData]; for the ReferalEarning page.
        [Request("UserOperations", 24)]
        private object Earnings(JObject Request)
        {
            var user = FindUser(Request);
            return Referrals.Where(r => user != null && r.UniqueId == user.UniqueId && !r.Redeemed)
                .Select(r => new { r.Id, r.FriendName, r.Points, DateAdded = Day(r.DateAdded) }).ToList();
        }
    }
}
