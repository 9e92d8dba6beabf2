using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using Policy_Tracker_Lite.Helper.SQLiteClass;
using Policy_Tracker_Lite.OnlineClass;
using Policy_Tracker_Lite.OnlineClass.PolicyHelper;
using static Policy_Tracker_Lite.OnlineClass.ObjectClass;

namespace Policy_Tracker_Lite.DatabaseHelper
{
    public partial class Database
    {
        /// <summary>
        /// Row colours of the policy list's letter circles, picked by policy number.
        /// </summary>
        static readonly string[] PolicyColors = { "#3F51B5", "#009688", "#FF5722", "#795548" };

        /// <summary>
        /// The stored policy with this number, or null.
        /// </summary>
        public PolicyData SearchServicingPolicyList(string PolicyNo)
        {
            return Connection.Table<ServicingPolicy>().FirstOrDefault(x => x.PolicyNo == PolicyNo);
        }

        /// <summary>
        /// Every stored policy, by name.
        /// </summary>
        public List<PolicyData> GetServicingPolicyList()
        {
            return Connection.Table<ServicingPolicy>().OrderBy(x => x.PolicyName).ToList<PolicyData>();
        }

        /// <summary>
        /// Stores (or replaces) the policy of a backend policy search and returns it; null when the search
        /// found none. The plan number is planName's text before '-', the agency code agentDetails' text
        /// before " - ", and ULIP units come from policyonlinesearch.
        /// </summary>
        public PolicyData AddServicingPolicy(OtherPolicysearch Search)
        {
            var Found = Search.PolicySearch;
            if (Found == null)
                return null;

            var Plan = App.NewDatabase.GetPlan(Found.PlanName.Split('-')[0].Trim());
            var Agent = (Found.AgentDetails ?? "").Split(new[] { " - " }, 2, StringSplitOptions.None);
            var Online = Search.Policyonlinesearch as JObject;
            var Com = DateTime.ParseExact(Found.CommencementDate, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture);
            var Premium = SurrenderValues.ToDouble(Found.InstallmentPremium);
            // The last paid due is one mode before the next due, when that is a date.
            var LastPaid = DateTime.TryParseExact(Found.FupDate, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime Due)
                ? Due.AddMonths(-SurrenderValues.ModeMonths(Found.PremiumMode.Substring(0, 1))).ToString("yyyy'-'MM'-'dd") : "";

            var Policy = new ServicingPolicy
            {
                PolicyNo = Found.PolicyNo.ToString(CultureInfo.InvariantCulture),
                PolicyName = Found.NameOfAssured,
                PolicyAge = Found.Dob,
                PolicyDateOfBirth = Found.Dob,
                PolicyMobile = Found.MobileNo,
                PolicyPlan = Plan.PlanNo,
                PolicyCom = Found.CommencementDate,
                PolicyMaturityDate = Found.MaturityDate,
                PolicyTerm = (DateTime.ParseExact(Found.MaturityDate, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture).Year - Com.Year).ToString(CultureInfo.InvariantCulture),
                PolicyPayingTerm = Found.PremiumPayingTerm.ToString(CultureInfo.InvariantCulture),
                PolicySum = Found.SumAssured.ToString(CultureInfo.InvariantCulture),
                PolicyBasicPremium = Found.InstallmentPremium,
                PolicyTotalPremium = SurrenderValues.Rupees(Premium * (1 + Plan.GstRate / 100)),
                PolicyMode = Found.PremiumMode,
                PolicyNextDue = Found.FupDate,
                PolicyLastAccountDate = LastPaid,
                PolicyStatusDesc = Found.PolicyStatus,
                PolicyAgencies = Agent[0],
                AgentDetails = Agent.Length > 1 ? Agent[1] : "",
                BranchDetails = Found.BranchDetails,
                NACH = Found.NachStatus,
                IsUlip = Plan.IsUlip,
                NoOfUnits = Online?.Value<double>("noOfUnits") ?? 0,
                NetAssetValue = Online?.Value<string>("nav"),
                FundType = Online?.Value<string>("fundType"),
                Color = PolicyColors[Found.PolicyNo % PolicyColors.Length],
            };
            Connection.InsertOrReplace(Policy);
            return Policy;
        }
    }
}
