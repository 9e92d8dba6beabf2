/*
 * Holds the JSON shapes and in-memory records the app exchanges, all nested inside ObjectClass, so
 * other code names them as ObjectClass.X, as OtherPolicysearch does with
 * ObjectClass.ResultInfoList. Types with JsonProperty attributes fix their key names for
 * Newtonsoft. MpinData, PolicyData and Maturity carry no attributes and are plain property bags.
 * Several of the response shapes share the confirmationId, status and resultInfoList fields, and
 * ResultInfoList is their common item type. None of the types has logic beyond auto-properties, so
 * reading and writing depend only on Newtonsoft's defaults and the declared property types.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Policy_Tracker_Lite.OnlineClass
{
    public class ObjectClass
    {
        public ObjectClass()
        {
        }

        /// <summary>
        /// Has no JSON attributes, so Newtonsoft matches its properties by their own names,
        /// case-insensitively. Id and Flag stay 0 when unset.
        /// </summary>
        public class MpinData
        {
            public int Id { get; set; }
            public string Mobile { get; set; }
            public string AgCode { get; set; }
            public string AgPassword { get; set; }
            public string AgDob { get; set; }
            public string AgPin { get; set; }
            public string AgKey { get; set; }
            public string AgMachine { get; set; }
            public string AgToken { get; set; }
            public string Token { get; set; }
            public int Flag { get; set; }
        }

        public class MobilePinLogin
        {
            [JsonProperty("mpin")]
            public string Mpin { get; set; }

            /// <summary>
            /// The key is spelled 'remmberme' as shown, while MpinLogin reads a bool under
            /// 'rememberme', so the two types do not share this key. Because it is typed object, it
            /// writes whatever value is assigned and reads back a primitive, JObject, JArray or
            /// null.
            /// </summary>
            [JsonProperty("remmberme")]
            public object Remmberme { get; set; }

            [JsonProperty("mobileNumber")]
            public string MobileNumber { get; set; }

            [JsonProperty("appId")]
            public string AppId { get; set; }

            [JsonProperty("deviceId")]
            public string DeviceId { get; set; }

            [JsonProperty("userKey")]
            public string UserKey { get; set; }
        }

        /// <summary>
        /// errorCode is a long here. A numeric string still converts, but null or non-numeric text
        /// makes Newtonsoft throw. ErrorObject, by contrast, keeps errorCode as a string.
        /// </summary>
        public class LoginMpinError
        {

            [JsonProperty("errorCode")]
            public long ErrorCode { get; set; }

            [JsonProperty("message")]
            public string Message { get; set; }

            [JsonProperty("confirmationId")]
            public object ConfirmationId { get; set; }

            [JsonProperty("status")]
            public string Status { get; set; }

            /// <summary>
            /// This is an array here but a List in ErrorObject and ClaimStatus; Newtonsoft fills
            /// either from a JSON array.
            /// </summary>
            [JsonProperty("resultInfoList")]
            public ResultInfoList[] ResultInfoList { get; set; }
        }





        /// <summary>
        /// roles becomes a List&lt;string&gt;. isGovtIdExists, isNRI and rememberme are
        /// non-nullable bools, so they stay false when their keys are absent.
        /// </summary>
        public class MpinLogin
        {
            [JsonProperty("token")]
            public string Token { get; set; }

            [JsonProperty("firstLogin")]
            public string FirstLogin { get; set; }

            [JsonProperty("lastAccessTime")]
            public string LastAccessTime { get; set; }

            [JsonProperty("validationStatus")]
            public string ValidationStatus { get; set; }

            [JsonProperty("idamId")]
            public string IdamId { get; set; }

            [JsonProperty("accessToken")]
            public string AccessToken { get; set; }

            [JsonProperty("roles")]
            public List<string> Roles { get; set; }

            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("isGovtIdExists")]
            public bool IsGovtIdExists { get; set; }

            [JsonProperty("isNRI")]
            public bool IsNRI { get; set; }

            [JsonProperty("result")]
            public string Result { get; set; }

            [JsonProperty("mpin")]
            public string Mpin { get; set; }

            [JsonProperty("rememberme")]
            public bool Rememberme { get; set; }
        }

        /// <summary>
        /// Most fields that MpinLogin types strongly are object here, so values of any JSON type,
        /// or null, load without a conversion failure.
        /// </summary>
        public class ErrorObject
        {
            [JsonProperty("confirmationId")]
            public object ConfirmationId { get; set; }

            [JsonProperty("status")]
            public string Status { get; set; }

            [JsonProperty("resultInfoList")]
            public List<ResultInfoList> ResultInfoList { get; set; }

            [JsonProperty("count")]
            public int Count { get; set; }

            [JsonProperty("token")]
            public string Token { get; set; }

            [JsonProperty("firstLogin")]
            public object FirstLogin { get; set; }

            [JsonProperty("lastAccessTime")]
            public object LastAccessTime { get; set; }

            [JsonProperty("validationStatus")]
            public object ValidationStatus { get; set; }

            [JsonProperty("idamId")]
            public object IdamId { get; set; }

            /// <summary>
            /// The key is lower-case 'accesstoken'. Newtonsoft falls back to a case-insensitive
            /// match when reading, so an 'accessToken' key, as in MpinLogin, also fills it.
            /// </summary>
            [JsonProperty("accesstoken")]
            public string Accesstoken { get; set; }

            [JsonProperty("roles")]
            public object Roles { get; set; }

            [JsonProperty("name")]
            public object Name { get; set; }

            [JsonProperty("errorCode")]
            public string ErrorCode { get; set; }

            [JsonProperty("message")]
            public string Message { get; set; }

            [JsonProperty("validUsers")]
            public object ValidUsers { get; set; }

            [JsonProperty("employeeDetails")]
            public object EmployeeDetails { get; set; }

            [JsonProperty("otpReference")]
            public object OtpReference { get; set; }

            /// <summary>
            /// This is a non-nullable bool: a missing key leaves false, while a JSON null throws
            /// during deserialization.
            /// </summary>
            [JsonProperty("superAdmin")]
            public bool SuperAdmin { get; set; }
        }

        /// <summary>
        /// Item type for the resultInfoList fields in this file and in OtherPolicysearch. All three
        /// fields are strings, so numeric codes are kept as text.
        /// </summary>
        public class ResultInfoList
        {
            [JsonProperty("resultType")]
            public string ResultType { get; set; }

            [JsonProperty("resultCode")]
            public string ResultCode { get; set; }

            [JsonProperty("resultDesc")]
            public string ResultDesc { get; set; }
        }

        /// <summary>
        /// Has no JSON attributes. Nearly every policy value, amounts and dates included, is held
        /// as a string. The same object also carries the boolean flags, ErrorMessage, Code, Flag,
        /// PolType, IsChecked and Color next to the policy values.
        /// </summary>
        public class PolicyData
        {
            public int PolicyPositionInRecycle { get; set; }
            public string PolicyPositionId { get; set; }
            public bool PolicyRefreshId { get; set; }
            public bool DoMakeRefresh { get; set; }
            public string PolicyFamilyCode { get; set; }
            public string PolicyPersonCode { get; set; }
            public string PolicyNo { get; set; }
            public string PolicyName { get; set; }
            public string PolicyDateOfBirth { get; set; }
            public string PolicyMobile { get; set; }
            public string PolicyAge { get; set; }
            public string PolicyCom { get; set; }
            public string PolicySum { get; set; }
            public string PolicyPlan { get; set; }
            public string PolicyTerm { get; set; }
            public string PolicyPayingTerm { get; set; }
            public string PolicyBasicPremium { get; set; }
            public string PolicyGstPremium { get; set; }
            public string PolicyTotalPremium { get; set; }
            public string PolicyMode { get; set; }
            public string PolicyNextDue { get; set; }
            public string PolicyAgencies { get; set; }
            public string PolicyNominee { get; set; }
            public string PolicyRelation { get; set; }
            public string PolicyNomineeAge { get; set; }
            public string PolicyNomineeShare { get; set; }
            public string PolicyStatusCode { get; set; }
            public string PolicyStatusDesc { get; set; }
            public string PolicyMaturityDate { get; set; }
            public string PolicyMaturityAmount { get; set; }
            public string PolicyLastAccountDate { get; set; }

            public bool IsDownloading { get; set; }
            public bool IsDone { get; set; }
            public bool IsSucees { get; set; }
            public bool IsSmsSending { get; set; }
            public bool IsSmsFailed { get; set; }
            public bool IsSmsSucees { get; set; }
            public bool IsFailed { get; set; }
            public string ErrorMessage { get; set; }

            public string AgentDetails { get; set; }
            public string BranchCode { get; set; }

            public int Code { get; set; }
            public int Flag { get; set; }

            /// <summary>
            /// Defaults to PremiumDue, the enum's zero value, until assigned.
            /// </summary>
            public PolicyType PolType { get; set; }

            public bool IsChecked { get; set; }

            public string Color { get; set; }

            public string SbDueDate { get; set; }
            public string SbAmount { get; set; }
            public string SbInstallment { get; set; }
            public string SbPayDate { get; set; }

            public string HtmlSource { get; set; }
            public string PdfFileName { get; set; }

            public bool IsOldData { get; set; }
            public bool IsUlip { get; set; }
            public double NoOfUnits { get; set; }
            public string NetAssetValue { get; set; }
            public string FundType { get; set; }
            public string NACH { get; set; }
            public string BranchDetails { get; set; }
        }

        /// <summary>
        /// Members take the implicit values PremiumDue 0, PremiumOutstanding 1, Lapsed 2 and
        /// PolicyOnly 3. Newtonsoft writes enums as these numbers unless a string-enum converter is
        /// configured, so reordering the members changes the values sent or stored.
        /// </summary>
        public enum PolicyType
        {
            PremiumDue,
            PremiumOutstanding,
            Lapsed,
            PolicyOnly
        }

        /* Claim Status */
        public class ClaimStatus
        {
            /// <summary>
            /// Every ClaimStatus field from policyNumber to errorStatus is a string, so dates and
            /// periods arrive as raw text with no parsing.
            /// </summary>
            [JsonProperty("confirmationId")]
            public object ConfirmationId { get; set; }

            [JsonProperty("status")]
            public string Status { get; set; }

            [JsonProperty("resultInfoList")]
            public List<ResultInfoList> ResultInfoList { get; set; }

            [JsonProperty("count")]
            public int Count { get; set; }

            [JsonProperty("policyNumber")]
            public string PolicyNumber { get; set; }

            [JsonProperty("benefitType")]
            public string BenefitType { get; set; }

            [JsonProperty("duePeriod")]
            public string DuePeriod { get; set; }

            [JsonProperty("lastUpdateDate")]
            public string LastUpdateDate { get; set; }

            [JsonProperty("errorMessage")]
            public string ErrorMessage { get; set; }

            [JsonProperty("errorStatus")]
            public string ErrorStatus { get; set; }

            /// <summary>
            /// IsDone and RawJson carry no JsonProperty, but Newtonsoft still maps public
            /// properties by name, so keys named isDone or rawJson in the input would fill them.
            /// </summary>
            public bool IsDone { get; set; }
            public string RawJson { get; set; }
        }

        /// <summary>
        /// timestamp and status are longs. A numeric status such as 404 reads directly, while
        /// non-numeric text would fail to convert.
        /// </summary>
        public class StatusError
        {
            [JsonProperty("timestamp")]
            public long Timestamp { get; set; }

            [JsonProperty("status")]
            public long Status { get; set; }

            [JsonProperty("error")]
            public string Error { get; set; }

            [JsonProperty("message")]
            public string Message { get; set; }

            [JsonProperty("path")]
            public string Path { get; set; }

            [JsonProperty("fileKey")]
            public string FileKey { get; set; }

            [JsonProperty("resultInfoList")]
            public List<ResultInfoList> ResultInfoList { get; set; }
        }

        /// <summary>
        /// The bonus and addition parts and TotalMaturity are doubles, while PolicyNo and
        /// SumAssured are strings, so sums that involve SumAssured need it parsed first.
        /// </summary>
        public class Maturity
        {
            public string PolicyNo { get; set; }
            public string SumAssured { get; set; }
            public double TotalMaturity { get; set; }
            public double FinalBonus { get; set; }
            public double LoyltyAddition { get; set; }
            public double GuaranteedAddition { get; set; }
            public double VBonus { get; set; }
            public double IBonus { get; set; }
        }
    }
}
