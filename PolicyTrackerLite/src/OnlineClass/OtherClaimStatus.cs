/*
 * Maps a claim-status reply, with FromJson as the entry point that deserializes using the shared
 * Converter.Settings. Fields marked with ParseStringConverter go through that converter instead of
 * Newtonsoft's default conversion. Each entry of the claimsList array becomes a ClaimsList object.
 */
using System;

using Newtonsoft.Json;

namespace Policy_Tracker_Lite.OnlineClass
{
    public class OtherClaimStatus
    {
        [JsonProperty("confirmationId")]
        public object ConfirmationId { get; set; }

        [JsonProperty("status")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long Status { get; set; }

        /// <summary>
        /// Typed as object, unlike the ResultInfoList lists in ObjectClass, so its items stay as
        /// raw Newtonsoft JObject or JArray values.
        /// </summary>
        [JsonProperty("resultInfoList")]
        public object ResultInfoList { get; set; }

        [JsonProperty("count")]
        public long Count { get; set; }

        [JsonProperty("policyNumber")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long PolicyNumber { get; set; }

        [JsonProperty("nameOfAssured")]
        public object NameOfAssured { get; set; }

        [JsonProperty("claimsList")]
        public ClaimsList[] ClaimsList { get; set; }

        /// <summary>
        /// Has no attribute and is separate from the claimsList array. Newtonsoft would fill it
        /// only from a key named claimList, so otherwise it stays null until code assigns it.
        /// </summary>
        public ClaimsList ClaimList { get; set; }

        [JsonProperty("errorMessage")]
        public string ErrorMessage { get; set; }

        [JsonProperty("errorStatus")]
        public string ErrorStatus { get; set; }

        /// <summary>
        /// This is a non-nullable DateTimeOffset: a missing key leaves default(DateTimeOffset), and
        /// a JSON null cannot be stored.
        /// </summary>
        [JsonProperty("lastUpdateDate")]
        public DateTimeOffset LastUpdateDate { get; set; }

        public static OtherClaimStatus FromJson(string json) => JsonConvert.DeserializeObject<OtherClaimStatus>(json, Converter.Settings);
    }

    /// <summary>
    /// Each claim keeps amounts and cheque numbers as strings. claimDueYr, claimPolicyNo and
    /// claimNEFTStat go through ParseStringConverter into longs, and paidDate and claimChqDate
    /// become non-nullable DateTimeOffset values.
    /// </summary>
    public class ClaimsList
    {
        [JsonProperty("claimType")]
        public string ClaimType { get; set; }

        [JsonProperty("amount")]
        public string Amount { get; set; }

        [JsonProperty("transactionNo")]
        public object TransactionNo { get; set; }

        [JsonProperty("paidDate")]
        public DateTimeOffset PaidDate { get; set; }

        [JsonProperty("chqNo")]
        public string ChqNo { get; set; }

        [JsonProperty("claimDueYr")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long ClaimDueYr { get; set; }

        [JsonProperty("claimDueMth")]
        public string ClaimDueMth { get; set; }

        [JsonProperty("claimPolicyNo")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long ClaimPolicyNo { get; set; }

        [JsonProperty("claimServBranch")]
        public string ClaimServBranch { get; set; }

        [JsonProperty("claimPayeeBranch")]
        public string ClaimPayeeBranch { get; set; }

        [JsonProperty("claimBrSubCode")]
        public string ClaimBrSubCode { get; set; }

        [JsonProperty("claimChqNo")]
        public string ClaimChqNo { get; set; }

        [JsonProperty("claimChqDate")]
        public DateTimeOffset ClaimChqDate { get; set; }

        [JsonProperty("claimPayAmt")]
        public string ClaimPayAmt { get; set; }

        [JsonProperty("claimDedAmt")]
        public string ClaimDedAmt { get; set; }

        [JsonProperty("claimNetAmt")]
        public string ClaimNetAmt { get; set; }

        [JsonProperty("claimNEFTStat")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long ClaimNeftStat { get; set; }

        [JsonProperty("claimRiderStat")]
        public string ClaimRiderStat { get; set; }
        [JsonProperty("errorMessage")]
        public object ErrorMessage { get; set; }

        [JsonProperty("status")]
        public object Status { get; set; }
    }
}
