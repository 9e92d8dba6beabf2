namespace Policy_Tracker_Lite.Helper.JsonReponseClass
{
    /// <summary>
    /// The answer to most UserOperations requests; lists come as arrays of it.
    /// </summary>
    public class LoginResponse
    {
        public Lite Lite { get; set; }
    }

    public class Lite
    {
        public bool Error { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Set with Error when the mobile number has no account.
        /// </summary>
        public bool CreateNewAccount { get; set; }

        public bool IsVerificationRequired { get; set; }
        public bool UserVerified { get; set; }
        public string UniqueId { get; set; }
        /// <summary>
        /// True when the OTP goes by SMS only; false when Otp carries it.
        /// </summary>
        public bool UseOtp { get; set; }
        public string Otp { get; set; }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MobileNo { get; set; }
        public string EmailId { get; set; }
        public string ReferralCode { get; set; }
        /// <summary>
        /// The coin balance.
        /// </summary>
        public int Saving { get; set; }
        /// <summary>
        /// The unique id of the user found by mobile number.
        /// </summary>
        public string UserId { get; set; }

        public string Id { get; set; }
        public string PolicyNo { get; set; }
        public string PolicyData { get; set; }
        public string PolicyType { get; set; }
        public string AmountCharged { get; set; }
        /// <summary>
        /// "yyyy-MM-dd".
        /// </summary>
        public string DateAdded { get; set; }
        public string TimeAdded { get; set; }
        /// <summary>
        /// Set by ViewHistory on the first row of each day, blank on the rest.
        /// </summary>
        public string DateHeader { get; set; }
    }

    /// <summary>
    /// One unredeemed referral: the friend who joined and the points it earned.
    /// </summary>
    public class ReferralData
    {
        public string Id { get; set; }
        public string FriendName { get; set; }
        public int Points { get; set; }
        public string DateAdded { get; set; }
    }
}
