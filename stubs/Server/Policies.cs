// Stand-in for the backend's policy records: a seeded set of policies, dated from the day the server starts.
// PolicyOperations RequestIds: 1 policy search {PolicyNo}, 2 claim status {PolicyNo}, 3 premium certificate HTML {PolicyNos},
// each for the user named as in UserOperations; a request that finds its policies is charged (Charges), and its answer's
// Lite carries the coins left, or only the error when the user has too few.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PolicyTracker.Server
{
    public partial class Backend
    {
        public class SeedPolicy
        {
            public string PolicyNo, Name, Dob, Gender, Plan, Mode, Nach, Fund, Branch, Town, Agent;
            public int ModeMonths, Term, PayingTerm, Paid, SurvivalPercent;
            /// <summary>A survival claim's payee branch, deduction, NEFT and rider status.</summary>
            public string PayeeBranch, NeftStatus = "1", RiderStatus = "N";
            public int Deduction;
            public long Sum;
            public double Premium, Units, Nav;
            public DateTime Com;

            public DateTime FupDate => Com.AddMonths(Paid * ModeMonths);

            public string Status => Paid * ModeMonths >= PayingTerm * 12 ? "Fully Paid-Up" : FupDate < DateTime.Today.AddDays(-30) ? "Lapsed" : "In Force";
        }

        [JsonProperty]
        public List<SeedPolicy> Policies = SeedPolicies(DateTime.Today);

        /// <summary>In force with nothing due, lapsed (quarterly and monthly, several due), fully paid, and a unit-linked one.</summary>
        static List<SeedPolicy> SeedPolicies(DateTime Today)
        {
            return new List<SeedPolicy>
            {
                new SeedPolicy { PolicyNo = "501000001", Name = "RAMESH KUMAR", Dob = "1980-05-14", Gender = "M", Plan = "101-Endowment Assurance", Mode = "Yearly", ModeMonths = 12, Sum = 500000, Premium = 24150, Term = 21, PayingTerm = 21, Com = Today.AddMonths(2).AddYears(-6), Paid = 6, Nach = "Registered", Branch = "BR 12", Town = "Pune", Agent = "AG0042 - R. Sharma, MG Road, Pune" },
                new SeedPolicy { PolicyNo = "501000002", Name = "SUNITA DEVI", Dob = "1975-11-02", Gender = "F", Plan = "102-Money Back Plan", Mode = "Quarterly", ModeMonths = 3, Sum = 300000, Premium = 5230, Term = 20, PayingTerm = 15, Com = Today.AddMonths(-7).AddYears(-8), Paid = 32, Nach = "Not Registered", SurvivalPercent = 15, Branch = "BR 07", Town = "Nagpur", Agent = "AG0113 - K. Iyer, Sitabuldi, Nagpur", PayeeBranch = "BR 12", Deduction = 250 },
                new SeedPolicy { PolicyNo = "501000003", Name = "AMIT SHARMA", Dob = "1990-01-20", Gender = "M", Plan = "101-Endowment Assurance", Mode = "Monthly", ModeMonths = 1, Sum = 200000, Premium = 850, Term = 15, PayingTerm = 15, Com = Today.AddMonths(-38), Paid = 36, Nach = "Registered", Branch = "BR 12", Town = "Pune", Agent = "AG0042 - R. Sharma, MG Road, Pune" },
                new SeedPolicy { PolicyNo = "501000004", Name = "PRIYA NAIR", Dob = "1965-07-30", Gender = "F", Plan = "103-Guaranteed Savings Plan", Mode = "Half-Yearly", ModeMonths = 6, Sum = 400000, Premium = 11000, Term = 20, PayingTerm = 15, Com = Today.AddYears(-18), Paid = 30, Nach = "Not Registered", Branch = "BR 31", Town = "Kochi", Agent = "AG0208 - M. Thomas, Ernakulam, Kochi" },
                new SeedPolicy { PolicyNo = "501000005", Name = "VIKRAM SINGH", Dob = "1985-03-03", Gender = "M", Plan = "104-Unit Linked Growth Plan", Mode = "Yearly", ModeMonths = 12, Sum = 250000, Premium = 25000, Term = 10, PayingTerm = 10, Com = Today.AddMonths(3).AddYears(-4), Paid = 4, Nach = "Registered", Units = 1520.375, Nav = 18.42, Fund = "Growth Fund", Branch = "BR 04", Town = "Jaipur", Agent = "AG0077 - S. Rathore, C-Scheme, Jaipur" },
            };
        }

        /// <summary>What a policy request that finds its policies costs the user, and the kind its payment is listed as, by RequestId.</summary>
        public static readonly Dictionary<int, (int Price, string Kind)> Charges = new Dictionary<int, (int, string)>
        {
            [1] = (4, "Policy Search"), [2] = (3, "Claim Status"), [3] = (6, "Premium Certificate"),
        };

        SeedPolicy FindPolicy(string PolicyNo)
        {
            return Policies.FirstOrDefault(x => x.PolicyNo == (PolicyNo ?? "").Trim());
        }

        /// <summary>Charges the request's user for a request that found these policies and records it as the user's payment;
        /// Saving is the coins left. The error instead when the user is unknown or has too few coins: nothing is charged.</summary>
        private string Charge(JObject Request, IList<SeedPolicy> Found, out int Saving)
        {
            var User = FindUser(Request);
            var (Price, Kind) = Charges[Request.Value<int>("RequestId")];
            Saving = User?.Saving ?? 0;
            if (User == null)
                return LoginExpired;
            if (User.Saving < Price)
                return "You Need " + Price + " Coins For This And Have " + User.Saving + ".";
            Saving = User.Saving -= Price;
            AddPayment(User, string.Join(",", Found.Select(p => p.PolicyNo)), Kind, string.Join(", ", Found.Select(p => p.Name)), Price, DateTime.Now);
            return null;
        }

        [Request("PolicyOperations", 1)]
        public object PolicySearch(JObject Request)
        {
            var p = FindPolicy(Request.Value<string>("PolicyNo"));
            if (p == null)
                return new { status = "404", count = 0, resultInfoList = new[] { new { resultType = "ERROR", resultCode = "404", resultDesc = "No policy found with this number." } } };
            if (Charge(Request, new[] { p }, out int Saving) is string Error)
                return Fail(Error);
            return new
            {
                status = "200",
                count = 1,
                resultInfoList = new object[0],
                policysearch = new
                {
                    nameOfAssured = p.Name, dob = p.Dob, gender = p.Gender, planName = p.Plan, policyNo = p.PolicyNo,
                    installmentPremium = p.Premium.ToString(CultureInfo.InvariantCulture), sumAssured = p.Sum.ToString(), policyStatus = p.Status,
                    commencementDate = Day(p.Com), premiumMode = p.Mode, maturityDate = Day(p.Com.AddYears(p.Term)),
                    premiumPayingTerm = p.PayingTerm.ToString(), branchDetails = p.Branch + ", " + p.Town, agentDetails = p.Agent,
                    fupDate = Day(p.FupDate), nachStatus = p.Nach,
                },
                policyonlinesearch = p.Fund == null ? null : new { noOfUnits = p.Units, nav = p.Nav.ToString(CultureInfo.InvariantCulture), fundType = p.Fund },
                Lite = new { Saving },
            };
        }

        /// <summary>Survival benefits paid at every fifth anniversary reached while premiums were paid.</summary>
        [Request("PolicyOperations", 2)]
        public object ClaimStatus(JObject Request)
        {
            var p = FindPolicy(Request.Value<string>("PolicyNo"));
            if (p == null)
                return new { status = "404", count = 0, errorStatus = "404", errorMessage = "No claim record found for this policy number." };
            if (Charge(Request, new[] { p }, out int Saving) is string Error)
                return Fail(Error);
            var Claims = new List<object>();
            for (int Year = 5; p.SurvivalPercent > 0 && Year < p.Term && p.Com.AddYears(Year) <= DateTime.Today && p.Com.AddYears(Year) <= p.FupDate; Year += 5)
            {
                var Due = p.Com.AddYears(Year);
                var Amount = p.Sum * p.SurvivalPercent / 100;
                Claims.Add(new
                {
                    claimType = "Survival Benefit", amount = Amount.ToString(), paidDate = Day(Due), claimDueYr = Due.Year.ToString(), claimDueMth = Due.ToString("MM"),
                    claimPolicyNo = p.PolicyNo, claimServBranch = p.Branch, claimPayeeBranch = p.PayeeBranch ?? p.Branch, claimChqNo = "NEFT" + Due.ToString("yyyyMMdd"), claimChqDate = Day(Due),
                    claimPayAmt = Amount.ToString(), claimDedAmt = p.Deduction.ToString(), claimNetAmt = (Amount - p.Deduction).ToString(), claimNEFTStat = p.NeftStatus, claimRiderStat = p.RiderStatus,
                });
            }
            return new { status = "200", count = Claims.Count, policyNumber = p.PolicyNo, nameOfAssured = p.Name, claimsList = Claims, lastUpdateDate = Day(DateTime.Today), Lite = new { Saving } };
        }

        /// <summary>Premiums paid in the current financial year (April to March) per known policy, as Html; "" when none is known.</summary>
        [Request("PolicyOperations", 3)]
        public object PremiumCertificate(JObject Request)
        {
            var Found = (Request["PolicyNos"]?.ToObject<string[]>() ?? new string[0]).Select(FindPolicy).Where(x => x != null).Distinct().ToList();
            if (Found.Count == 0)
                return "";
            if (Charge(Request, Found, out int Saving) is string Error)
                return Fail(Error);
            var Today = DateTime.Today;
            var Start = new DateTime(Today.Month >= 4 ? Today.Year : Today.Year - 1, 4, 1);
            var Html = new StringBuilder("<html><body><h3>Premium Paid Certificate</h3><p>Financial year " + Start.Year + "-" + (Start.Year + 1) + "</p><table border=\"1\"><tr><th>Policy No</th><th>Name</th><th>Plan</th><th>Instalments</th><th>Premium Paid</th></tr>");
            double Total = 0;
            foreach (var p in Found)
            {
                int Count = Enumerable.Range(0, p.Paid).Count(k => p.Com.AddMonths(k * p.ModeMonths) >= Start && p.Com.AddMonths(k * p.ModeMonths) <= Today);
                Total += Count * p.Premium;
                Html.Append("<tr><td>" + p.PolicyNo + "</td><td>" + p.Name + "</td><td>" + p.Plan + "</td><td>" + Count + "</td><td>" + Count * p.Premium + "</td></tr>");
            }
            return new { Html = Html.Append("<tr><td colspan=\"4\">Total</td><td>" + Total + "</td></tr></table></body></html>").ToString(), Lite = new { Saving } };
        }
    }
}
