/*
 * Maps a JSON policy lookup response onto typed classes and converts it in both directions with
 * Json.NET. Welcome is the root object. FromJson deserializes text into it, and its Policy,
 * Person, Address, Branch, Agent, Nominees and BillingInfo properties are filled from the nested
 * objects under the same JSON names. ToJson writes a Welcome back out. Both directions use the
 * single Converter.Settings instance, so dates and metadata keys are handled the same way when
 * reading and writing.
 */
namespace QuickType
{
    using System;

    using System.Globalization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Root object of the response. Only properties whose JsonProperty name matches a JSON key are
    /// filled, and keys with no matching property are skipped under Json.NET's default
    /// MissingMemberHandling.
    /// </summary>
    public class Welcome
    {
        /// <summary>
        /// Properties typed object keep whatever token arrives. A null stays null, and a number,
        /// string or bool is boxed. A nested object or array becomes a JObject or JArray, so
        /// callers must test the runtime type before using the value.
        /// </summary>
        [JsonProperty("confirmationId")]
        public object ConfirmationId { get; set; }

        /// <summary>
        /// Read and written through ParseStringConverter instead of Json.NET's default long
        /// handling. BillingInfo.Status and Policy.Status are untyped objects by contrast.
        /// </summary>
        [JsonProperty("status")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long Status { get; set; }

        [JsonProperty("resultInfoList")]
        public object ResultInfoList { get; set; }

        /// <summary>
        /// A plain long with no converter. If the key is absent it stays 0, and a JSON null makes
        /// deserialization throw because long cannot hold null.
        /// </summary>
        [JsonProperty("count")]
        public long Count { get; set; }

        /// <summary>
        /// A nested object is created only when the JSON holds an object under this key. If the key
        /// is missing or null, the property stays null, so Welcome.Policy must be null-checked
        /// before its members are read.
        /// </summary>
        [JsonProperty("policy")]
        public Policy Policy { get; set; }

        [JsonProperty("person")]
        public Person Person { get; set; }

        [JsonProperty("address")]
        public Address Address { get; set; }

        [JsonProperty("branch")]
        public Branch Branch { get; set; }

        [JsonProperty("agent")]
        public Agent Agent { get; set; }

        /// <summary>
        /// A JSON array becomes a C# array of the same length and order. An empty array gives a
        /// zero-length array, and a null or missing key leaves this property null.
        /// </summary>
        [JsonProperty("nominees")]
        public Nominee[] Nominees { get; set; }

        [JsonProperty("billingInfo")]
        public BillingInfo BillingInfo { get; set; }

        [JsonProperty("policyContact")]
        public object PolicyContact { get; set; }

        [JsonProperty("policyExtra")]
        public object PolicyExtra { get; set; }

        [JsonProperty("policyAnnuity")]
        public object PolicyAnnuity { get; set; }

        /// <summary>
        /// Deserializes with the shared Converter.Settings, so DateTimeOffset fields are parsed by
        /// its ISO converter. Malformed JSON, or a value that cannot fit its target type, makes
        /// Json.NET throw. The literal text null returns null rather than a Welcome.
        /// </summary>
        public static Welcome FromJson(string json) => JsonConvert.DeserializeObject<Welcome>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Address held as three free-text lines plus a numeric pin. Pin is a long, so ToJson writes it
    /// back as a JSON number, not as text.
    /// </summary>
    public class Address
    {
        [JsonProperty("policyNo")]
        public long PolicyNo { get; set; }

        [JsonProperty("address1")]
        public string Address1 { get; set; }

        [JsonProperty("address2")]
        public string Address2 { get; set; }

        [JsonProperty("address3")]
        public string Address3 { get; set; }

        [JsonProperty("addressId")]
        public long AddressId { get; set; }

        [JsonProperty("pin")]
        public long Pin { get; set; }
    }

    /// <summary>
    /// Agent details. Dates are split across types: BirthDate goes through the ISO date converter,
    /// while EnteredDate is a plain number.
    /// </summary>
    public class Agent
    {
        [JsonProperty("agencyCode")]
        public string AgencyCode { get; set; }

        [JsonProperty("address1")]
        public string Address1 { get; set; }

        [JsonProperty("address2")]
        public string Address2 { get; set; }

        [JsonProperty("address3")]
        public string Address3 { get; set; }

        [JsonProperty("agentName")]
        public string AgentName { get; set; }

        /// <summary>
        /// DateTimeOffset fields are filled by the IsoDateTimeConverter in Converter.Settings, and
        /// a string with no offset is taken as UTC. A missing key leaves DateTimeOffset.MinValue. A
        /// JSON null makes the converter throw because the type is not nullable.
        /// </summary>
        [JsonProperty("birthDate")]
        public DateTimeOffset BirthDate { get; set; }

        [JsonProperty("category")]
        public long Category { get; set; }

        /// <summary>
        /// Typed object here but string in Branch.City, so the same JSON name yields different C#
        /// types in the two classes.
        /// </summary>
        [JsonProperty("city")]
        public object City { get; set; }

        [JsonProperty("disabilityCode")]
        public long DisabilityCode { get; set; }

        /// <summary>
        /// Held as a long rather than a date, so it bypasses the ISO converter and keeps whatever
        /// number the JSON carries.
        /// </summary>
        [JsonProperty("enteredDate")]
        public long EnteredDate { get; set; }

        [JsonProperty("itaxPanNo")]
        public string ItaxPanNo { get; set; }

        [JsonProperty("occupationCode")]
        public long OccupationCode { get; set; }

        [JsonProperty("pin")]
        public long Pin { get; set; }

        [JsonProperty("qualificationCode")]
        public long QualificationCode { get; set; }

        [JsonProperty("sex")]
        public string Sex { get; set; }
    }

    /// <summary>
    /// Billing summary for one policy. Several fields repeat Policy fields under the same JSON
    /// names but with different C# types: premium is a long here and a string in Policy, and plan
    /// has no converter here but uses ParseStringConverter in Policy. Values therefore cannot be
    /// assigned between the two classes without conversion.
    /// </summary>
    public class BillingInfo
    {
        /// <summary>
        /// Uses the same converter as Policy.PolicyNumber, so both read the policy number the same
        /// way.
        /// </summary>
        [JsonProperty("policyNumber")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long PolicyNumber { get; set; }

        [JsonProperty("nameOfAssured")]
        public string NameOfAssured { get; set; }

        [JsonProperty("planName")]
        public string PlanName { get; set; }

        [JsonProperty("plan")]
        public long Plan { get; set; }

        [JsonProperty("mode")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long Mode { get; set; }

        /// <summary>
        /// Premium, Plan and SumAssured here have no converter and take Json.NET's default long
        /// reading.
        /// </summary>
        [JsonProperty("premium")]
        public long Premium { get; set; }

        [JsonProperty("sumAssured")]
        public long SumAssured { get; set; }

        [JsonProperty("status")]
        public object Status { get; set; }

        [JsonProperty("firstUnpaidPremiumDate")]
        public DateTimeOffset FirstUnpaidPremiumDate { get; set; }

        [JsonProperty("nextFup")]
        public object NextFup { get; set; }

        /// <summary>
        /// Kept as text, so no numeric parsing or rounding happens on the way in or out.
        /// Policy.DueAmount is an untyped object instead.
        /// </summary>
        [JsonProperty("dueAmount")]
        public string DueAmount { get; set; }

        /// <summary>
        /// A bool defaults to false when its key is absent, so false cannot tell a missing flag
        /// from an explicit false.
        /// </summary>
        [JsonProperty("payedPolicy")]
        public bool PayedPolicy { get; set; }

        [JsonProperty("noOfDues")]
        public long NoOfDues { get; set; }

        [JsonProperty("eligible")]
        public bool Eligible { get; set; }

        [JsonProperty("spotRevival")]
        public bool SpotRevival { get; set; }
    }

    /// <summary>
    /// Branch details. All fields except DivCode, Man and Pin are strings, so code values with
    /// leading zeros keep them through a round trip.
    /// </summary>
    public class Branch
    {
        [JsonProperty("branchCode")]
        public string BranchCode { get; set; }

        [JsonProperty("address1")]
        public string Address1 { get; set; }

        [JsonProperty("address2")]
        public string Address2 { get; set; }

        [JsonProperty("address3")]
        public string Address3 { get; set; }

        [JsonProperty("branchIp")]
        public string BranchIp { get; set; }

        [JsonProperty("branchName")]
        public string BranchName { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("dcCode")]
        public string DcCode { get; set; }

        [JsonProperty("divCode")]
        public long DivCode { get; set; }

        [JsonProperty("eaiIndication")]
        public string EaiIndication { get; set; }

        [JsonProperty("emailId")]
        public string EmailId { get; set; }

        [JsonProperty("man")]
        public long Man { get; set; }

        [JsonProperty("odsIndication")]
        public string OdsIndication { get; set; }

        [JsonProperty("pin")]
        public long Pin { get; set; }

        /// <summary>
        /// Untyped, unlike City just above, so a state value may arrive as a string, number or
        /// nested JObject.
        /// </summary>
        [JsonProperty("state")]
        public object State { get; set; }
    }

    /// <summary>
    /// One entry of Welcome.Nominees. NomineeDob and NomineeRegistrationDate are object, not
    /// DateTimeOffset. They therefore bypass the ISO converter and, because DateParseHandling is
    /// None, arrive as plain strings when the JSON holds text.
    /// </summary>
    public class Nominee
    {
        [JsonProperty("policyNo")]
        public long PolicyNo { get; set; }

        [JsonProperty("nomineeAge")]
        public long NomineeAge { get; set; }

        [JsonProperty("nomineeDob")]
        public object NomineeDob { get; set; }

        [JsonProperty("nomineeId")]
        public long NomineeId { get; set; }

        [JsonProperty("nomineeName")]
        public string NomineeName { get; set; }

        [JsonProperty("nomineeRegistrationDate")]
        public object NomineeRegistrationDate { get; set; }

        [JsonProperty("nomineeRelation")]
        public string NomineeRelation { get; set; }

        /// <summary>
        /// A plain long with no converter. A missing key reads as 0, and no check here relates the
        /// shares of different nominees.
        /// </summary>
        [JsonProperty("nomineeShare")]
        public long NomineeShare { get; set; }

        [JsonProperty("nomineeStatus")]
        public string NomineeStatus { get; set; }
    }

    /// <summary>
    /// Details of the insured person, keyed by PolicyNo. Age goes through ParseStringConverter,
    /// while Policy.AgeAtEntry is a plain long read without it.
    /// </summary>
    public class Person
    {
        [JsonProperty("policyNo")]
        public long PolicyNo { get; set; }

        [JsonProperty("birthDate")]
        public DateTimeOffset BirthDate { get; set; }

        [JsonProperty("fullName")]
        public string FullName { get; set; }

        [JsonProperty("sex")]
        public string Sex { get; set; }

        [JsonProperty("shortName")]
        public string ShortName { get; set; }

        [JsonProperty("age")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long Age { get; set; }

        [JsonProperty("profileMobileNo")]
        public object ProfileMobileNo { get; set; }

        [JsonProperty("profileEmail")]
        public object ProfileEmail { get; set; }
    }

    /// <summary>
    /// Full policy record. Most fields are object and keep raw tokens, while the fields marked with
    /// ParseStringConverter are read into long. The class also carries its own name, address,
    /// contact and loan fields next to the separate Person, Address and Welcome objects. Each copy
    /// is filled only from the JSON at its own location, so the copies can differ.
    /// </summary>
    public class Policy
    {
        /// <summary>
        /// The long form of the policy number. The separate policyNo key near the end of this class
        /// is read as an untyped object.
        /// </summary>
        [JsonProperty("policyNumber")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long PolicyNumber { get; set; }

        [JsonProperty("transactionDate")]
        public object TransactionDate { get; set; }

        [JsonProperty("transactionTime")]
        public object TransactionTime { get; set; }

        [JsonProperty("relationType")]
        public object RelationType { get; set; }

        [JsonProperty("planName")]
        public string PlanName { get; set; }

        [JsonProperty("planShortDesc")]
        public object PlanShortDesc { get; set; }

        [JsonProperty("paymentEligDuration")]
        public object PaymentEligDuration { get; set; }

        /// <summary>
        /// Shares ParseStringConverter with BillingInfo.Mode, so both classes read the mode the
        /// same way.
        /// </summary>
        [JsonProperty("mode")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long Mode { get; set; }

        [JsonProperty("noOfDues")]
        public long NoOfDues { get; set; }

        /// <summary>
        /// Kept as a string here, while BillingInfo.Premium is a long, so the two cannot be
        /// compared without parsing.
        /// </summary>
        [JsonProperty("premium")]
        public string Premium { get; set; }

        [JsonProperty("roi")]
        public object Roi { get; set; }

        /// <summary>
        /// CommenceDate, FirstUnpaidPremiumDate, Dob, DateOfLastPayment, DateOfMaturity and
        /// LastAccountDate are the only DateTimeOffset fields in this class. Every other date-like
        /// key here is object and stays raw text.
        /// </summary>
        [JsonProperty("commenceDate")]
        public DateTimeOffset CommenceDate { get; set; }

        [JsonProperty("nameOfAssured")]
        public string NameOfAssured { get; set; }

        [JsonProperty("dueDates")]
        public object DueDates { get; set; }

        [JsonProperty("agencyCode")]
        public string AgencyCode { get; set; }

        /// <summary>
        /// One of seven long properties in this class read through ParseStringConverter; the others
        /// are PolicyNumber, Mode, Plan, PolicyTerm, SumAssured, PolicyStatus and Age.
        /// </summary>
        [JsonProperty("developmentOfficerCode")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long DevelopmentOfficerCode { get; set; }

        [JsonProperty("plan")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long Plan { get; set; }

        [JsonProperty("policyTerm")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long PolicyTerm { get; set; }

        [JsonProperty("firstUnpaidPremiumDate")]
        public DateTimeOffset FirstUnpaidPremiumDate { get; set; }

        [JsonProperty("dueUpto")]
        public object DueUpto { get; set; }

        [JsonProperty("noOfInstalment")]
        public object NoOfInstalment { get; set; }

        [JsonProperty("fyrPremium")]
        public object FyrPremium { get; set; }

        [JsonProperty("subPremium")]
        public object SubPremium { get; set; }

        [JsonProperty("serviceTax")]
        public object ServiceTax { get; set; }

        [JsonProperty("educationCess")]
        public object EducationCess { get; set; }

        [JsonProperty("cdCharge")]
        public string CdCharge { get; set; }

        [JsonProperty("premiumInterest")]
        public object PremiumInterest { get; set; }

        [JsonProperty("totalAmount")]
        public object TotalAmount { get; set; }

        [JsonProperty("nextFup")]
        public object NextFup { get; set; }

        [JsonProperty("serviceBranch")]
        public string ServiceBranch { get; set; }

        [JsonProperty("receiptNo")]
        public object ReceiptNo { get; set; }

        [JsonProperty("shortName")]
        public object ShortName { get; set; }

        [JsonProperty("fullName")]
        public object FullName { get; set; }

        [JsonProperty("address1")]
        public object Address1 { get; set; }

        [JsonProperty("address2")]
        public object Address2 { get; set; }

        [JsonProperty("address3")]
        public object Address3 { get; set; }

        [JsonProperty("pin")]
        public object Pin { get; set; }

        [JsonProperty("dataCentre")]
        public string DataCentre { get; set; }

        /// <summary>
        /// A numeric code with no converter. FundTypeDesc further down carries a separate string
        /// field of its own.
        /// </summary>
        [JsonProperty("fundType")]
        public long FundType { get; set; }

        [JsonProperty("addlPremium")]
        public object AddlPremium { get; set; }

        [JsonProperty("sumAssured")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long SumAssured { get; set; }

        [JsonProperty("topupYearIndicator")]
        public object TopupYearIndicator { get; set; }

        [JsonProperty("policyStatus")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long PolicyStatus { get; set; }

        [JsonProperty("dob")]
        public DateTimeOffset Dob { get; set; }

        /// <summary>
        /// A plain long. A JSON null here throws, unlike Age, which goes through
        /// ParseStringConverter.
        /// </summary>
        [JsonProperty("ageAtEntry")]
        public long AgeAtEntry { get; set; }

        [JsonProperty("paymentTime")]
        public object PaymentTime { get; set; }

        [JsonProperty("planDetails")]
        public object PlanDetails { get; set; }

        [JsonProperty("revivalROIDetails")]
        public object RevivalRoiDetails { get; set; }

        [JsonProperty("totalAmt")]
        public object TotalAmt { get; set; }

        [JsonProperty("eligible")]
        public bool Eligible { get; set; }

        [JsonProperty("lateFeeRequired")]
        public bool LateFeeRequired { get; set; }

        [JsonProperty("issueDate")]
        public object IssueDate { get; set; }

        [JsonProperty("receivedDate")]
        public object ReceivedDate { get; set; }

        [JsonProperty("collectingBranch")]
        public object CollectingBranch { get; set; }

        [JsonProperty("emailServicingBranch")]
        public object EmailServicingBranch { get; set; }

        [JsonProperty("refCode")]
        public object RefCode { get; set; }

        [JsonProperty("dueTo")]
        public object DueTo { get; set; }

        [JsonProperty("dueFrom")]
        public object DueFrom { get; set; }

        [JsonProperty("recordId")]
        public string RecordId { get; set; }

        [JsonProperty("multiplyFactor")]
        public object MultiplyFactor { get; set; }

        [JsonProperty("lateFee")]
        public object LateFee { get; set; }

        [JsonProperty("premiumPayingTerm")]
        public long PremiumPayingTerm { get; set; }

        [JsonProperty("policyBenefits")]
        public object PolicyBenefits { get; set; }

        [JsonProperty("lateFeeWaiver")]
        public object LateFeeWaiver { get; set; }

        [JsonProperty("discount")]
        public object Discount { get; set; }

        [JsonProperty("dueAmount")]
        public object DueAmount { get; set; }

        [JsonProperty("gracePeriodExtension")]
        public object GracePeriodExtension { get; set; }

        [JsonProperty("notEligibleCode")]
        public object NotEligibleCode { get; set; }

        [JsonProperty("taxExemption")]
        public bool TaxExemption { get; set; }

        [JsonProperty("status")]
        public object Status { get; set; }

        [JsonProperty("maxTopupLimit")]
        public object MaxTopupLimit { get; set; }

        [JsonProperty("pastTopup")]
        public object PastTopup { get; set; }

        [JsonProperty("age")]
        [JsonConverter(typeof(ParseStringConverter))]
        public long Age { get; set; }

        [JsonProperty("eserviceEligible")]
        public bool EserviceEligible { get; set; }

        [JsonProperty("policyUlip")]
        public bool PolicyUlip { get; set; }

        [JsonProperty("noOfUnits")]
        public long NoOfUnits { get; set; }

        [JsonProperty("transactionReferenceNo")]
        public object TransactionReferenceNo { get; set; }

        [JsonProperty("bankReferenceNo")]
        public object BankReferenceNo { get; set; }

        [JsonProperty("branchEmail")]
        public object BranchEmail { get; set; }

        [JsonProperty("dateOfLastPayment")]
        public DateTimeOffset DateOfLastPayment { get; set; }

        [JsonProperty("dateOfMaturity")]
        public DateTimeOffset DateOfMaturity { get; set; }

        [JsonProperty("premierServiceTag")]
        public object PremierServiceTag { get; set; }

        [JsonProperty("year")]
        public object Year { get; set; }

        [JsonProperty("policyType")]
        public object PolicyType { get; set; }

        [JsonProperty("statusShortDesc")]
        public string StatusShortDesc { get; set; }

        [JsonProperty("txType")]
        public object TxType { get; set; }

        [JsonProperty("notionalFup")]
        public object NotionalFup { get; set; }

        /// <summary>
        /// Kept as a string, so any decimal places in the value survive unchanged instead of being
        /// parsed into a number.
        /// </summary>
        [JsonProperty("nav")]
        public string Nav { get; set; }

        [JsonProperty("altChannelId")]
        public string AltChannelId { get; set; }

        [JsonProperty("riderPolicy")]
        public bool RiderPolicy { get; set; }

        [JsonProperty("minorChild")]
        public bool MinorChild { get; set; }

        [JsonProperty("fundTypeDesc")]
        public string FundTypeDesc { get; set; }

        [JsonProperty("brokenPeriodLoanInterestDue")]
        public object BrokenPeriodLoanInterestDue { get; set; }

        [JsonProperty("brokenPeriodLoanInterestDueDate")]
        public object BrokenPeriodLoanInterestDueDate { get; set; }

        [JsonProperty("confirmationId")]
        public object ConfirmationId { get; set; }

        [JsonProperty("dateOfLoan")]
        public object DateOfLoan { get; set; }

        [JsonProperty("errorStatus")]
        public object ErrorStatus { get; set; }

        [JsonProperty("errorMessage")]
        public object ErrorMessage { get; set; }

        [JsonProperty("fuliDate")]
        public object FuliDate { get; set; }

        [JsonProperty("grandTotalAmount")]
        public object GrandTotalAmount { get; set; }

        [JsonProperty("lastUpdateDate")]
        public object LastUpdateDate { get; set; }

        [JsonProperty("loanInterest")]
        public object LoanInterest { get; set; }

        [JsonProperty("loanInterestDueFrom")]
        public object LoanInterestDueFrom { get; set; }

        [JsonProperty("loanInterestDueTo")]
        public object LoanInterestDueTo { get; set; }

        [JsonProperty("loanOS")]
        public object LoanOs { get; set; }

        [JsonProperty("loanOutstanding")]
        public object LoanOutstanding { get; set; }

        [JsonProperty("loanRepaid")]
        public object LoanRepaid { get; set; }

        [JsonProperty("loanStatus")]
        public object LoanStatus { get; set; }

        [JsonProperty("servicingBranch")]
        public object ServicingBranch { get; set; }

        [JsonProperty("loanTibcoBuffer")]
        public object LoanTibcoBuffer { get; set; }

        [JsonProperty("referenceId")]
        public object ReferenceId { get; set; }

        [JsonProperty("payedPolicy")]
        public bool PayedPolicy { get; set; }

        [JsonProperty("paymentOption")]
        public object PaymentOption { get; set; }

        [JsonProperty("paymentMethod")]
        public object PaymentMethod { get; set; }

        [JsonProperty("lastAccountDate")]
        public DateTimeOffset LastAccountDate { get; set; }

        [JsonProperty("totalAmountPayable")]
        public object TotalAmountPayable { get; set; }

        [JsonProperty("signature")]
        public object Signature { get; set; }

        [JsonProperty("noBonusYears")]
        public long NoBonusYears { get; set; }

        /// <summary>
        /// The only nested object in Policy with its own class. A missing or null key leaves it
        /// null.
        /// </summary>
        [JsonProperty("bonusInfo")]
        public BonusInfo BonusInfo { get; set; }

        [JsonProperty("gstPolicyInfo")]
        public object GstPolicyInfo { get; set; }

        /// <summary>
        /// Untyped here, while BillingInfo.SpotRevival and IsSpotRevivalAllowed below are bools, so
        /// these three values must be read differently.
        /// </summary>
        [JsonProperty("spotRevival")]
        public object SpotRevival { get; set; }

        [JsonProperty("email")]
        public object Email { get; set; }

        [JsonProperty("mobileNo")]
        public object MobileNo { get; set; }

        /// <summary>
        /// Untyped, unlike PolicyNumber above and the long PolicyNo fields on Address, Nominee and
        /// Person.
        /// </summary>
        [JsonProperty("policyNo")]
        public object PolicyNo { get; set; }

        [JsonProperty("isSpotRevivalAllowed")]
        public bool IsSpotRevivalAllowed { get; set; }
    }

    /// <summary>
    /// Bonus totals are plain long fields with no converter, so a missing key reads as 0 and a JSON
    /// null throws. MessageCode is kept untyped.
    /// </summary>
    public class BonusInfo
    {
        [JsonProperty("totalRevBonus")]
        public long TotalRevBonus { get; set; }

        [JsonProperty("totalInterimBonus")]
        public long TotalInterimBonus { get; set; }

        /// <summary>
        /// The JSON name totalFAB differs in case from the property. The JsonProperty attribute
        /// fixes the mapping, so renaming the C# property is harmless, but editing the string
        /// changes which key is read and written.
        /// </summary>
        [JsonProperty("totalFAB")]
        public long TotalFab { get; set; }

        [JsonProperty("totalGuaranty")]
        public long TotalGuaranty { get; set; }

        [JsonProperty("totalLoyalty")]
        public long TotalLoyalty { get; set; }

        [JsonProperty("messageCode")]
        public object MessageCode { get; set; }
    }

    /// <summary>
    /// Adds ToJson as an extension method on Welcome only. The other classes are written only as
    /// nested parts of a Welcome.
    /// </summary>
    public static class Serialize
    {
        /// <summary>
        /// Default null handling writes null properties as JSON null. Unset long and bool fields
        /// are written as 0 or false, so after a round trip a missing key becomes an explicit
        /// value.
        /// </summary>
        public static string ToJson(this Welcome self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Holds the one settings object used by both FromJson and ToJson. The field is a static
    /// readonly reference to a mutable JsonSerializerSettings, so changing a property on it at run
    /// time affects both directions for every caller.
    /// </summary>
    internal static class Converter
    {
        /// <summary>
        /// MetadataPropertyHandling.Ignore stops Json.NET from treating keys such as $type, $id or
        /// $ref as serializer instructions. DateParseHandling.None keeps the reader from turning
        /// date-like strings into DateTime tokens. As a result, date text reaches the
        /// IsoDateTimeConverter untouched for DateTimeOffset properties and stays a string in
        /// object properties. AssumeUniversal reads a value with no offset, such as a bare
        /// yyyy-MM-dd string, as midnight with a zero offset rather than local time.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            },
        };
    }
}
