namespace Policy_Tracker_Lite.Helper.JsonClass
{
    /// <summary>
    /// Posts to UrlHelper.UserOperations; RequestId names the request. The classes below add the
    /// fields each request sends, and Newtonsoft writes them by property name.
    /// </summary>
    public class PostReferral
    {
        public int RequestId { get; set; }
        public string MobileNo { get; set; }
        public string MachineId { get; set; }
    }

    public class PostCredits : PostReferral
    {
        public string UserUniqueId { get; set; }
    }

    public class PostHistory : PostCredits
    {
    }

    public class PostCoupon : PostCredits
    {
    }

    public class VerifyPostCoupon : PostCredits
    {
        public string UserCoupon { get; set; }
    }

    /// <summary>
    /// Dates as "yyyy-MM-dd", both included.
    /// </summary>
    public class PostPdf : PostCredits
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }

    public class RedeemReferral : PostCredits
    {
        public string MyName { get; set; }
        public string FriendMobileNo { get; set; }
        public string TransferInUniqueId { get; set; }
        public double TransferAmount { get; set; }
        public string[] CouponsId { get; set; }
        public string MyReferralCode { get; set; }
        /// <summary>
        /// "1" to the user's own account, "2" to a friend's.
        /// </summary>
        public string TransferType { get; set; }
    }
}
