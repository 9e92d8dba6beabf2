/*
 * Maps a policy-search reply with status fields, ObjectClass.ResultInfoList items, a count, and
 * one Policysearch record under 'policysearch'. FromJson reads it using the shared
 * Converter.Settings. The 'nachsearch' and 'policyonlinesearch' sections are typed object, so
 * their contents stay as raw Newtonsoft values.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Policy_Tracker_Lite.OnlineClass
{
    public class OtherPolicysearch
    {
        [JsonProperty("confirmationId")]
        public object ConfirmationId { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("resultInfoList")]
        public List<ObjectClass.ResultInfoList> ResultInfoList { get; set; }

        [JsonProperty("count")]
        public long Count { get; set; }

        /// <summary>
        /// This is a single object, not a list, so a JSON array under this key makes
        /// deserialization fail.
        /// </summary>
        [JsonProperty("policysearch")]
        public Policysearch PolicySearch { get; set; }

        [JsonProperty("nachsearch")]
        public object Nachsearch { get; set; }

        [JsonProperty("policyonlinesearch")]
        public object Policyonlinesearch { get; set; }

        public static OtherPolicysearch FromJson(string json) => JsonConvert.DeserializeObject<OtherPolicysearch>(json, Converter.Settings);

    }
    /// <summary>
    /// Most fields stay strings, dates included. Only PolicyNo, SumAssured and PremiumPayingTerm
    /// are longs, read through ParseStringConverter.
    /// </summary>
    public class Policysearch
    {
        [JsonProperty("nameOfAssured")]
        public string NameOfAssured { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("dob")]
        public string Dob { get; set; }

        [JsonProperty("planName")]
        public string PlanName { get; set; }

        [JsonProperty("emailId")]
        public string EmailId { get; set; }

        [JsonProperty("mobileNo")]
        public string MobileNo { get; set; }

        [JsonProperty("policyNo")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long PolicyNo { get; set; }

        /// <summary>
        /// InstallmentPremium stays a string although SumAssured is numeric, so any arithmetic that
        /// uses the premium has to parse it first.
        /// </summary>
        [JsonProperty("installmentPremium")]
        public string InstallmentPremium { get; set; }

        [JsonProperty("sumAssured")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long SumAssured { get; set; }

        [JsonProperty("policyStatus")]
        public string PolicyStatus { get; set; }

        [JsonProperty("commencementDate")]
        public string CommencementDate { get; set; }

        [JsonProperty("premiumMode")]
        public string PremiumMode { get; set; }

        [JsonProperty("maturityDate")]
        public string MaturityDate { get; set; }

        [JsonProperty("premiumPayingTerm")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long PremiumPayingTerm { get; set; }

        [JsonProperty("branchDetails")]
        public string BranchDetails { get; set; }

        [JsonProperty("agentDetails")]
        public string AgentDetails { get; set; }

        [JsonProperty("fupDate")]
        public string FupDate { get; set; }

        [JsonProperty("aadharNo")]
        public string AadharNo { get; set; }

        [JsonProperty("panNo")]
        public string PanNo { get; set; }

        [JsonProperty("nachStatus")]
        public string NachStatus { get; set; }

        [JsonProperty("gender")]
        public string Gender { get; set; }
    }
}
