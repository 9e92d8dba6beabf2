namespace Policy_Tracker_Lite.Helper.JsonClass
{
    /// <summary>
    /// Posted to UrlHelper.PolicyOperations for the signed-in user: RequestId 1 searches the policy, 2 asks
    /// its claim status.
    /// </summary>
    public class PolicyPost : PostCredits
    {
        public string PolicyNo { get; set; }
    }

    /// <summary>
    /// Posted to UrlHelper.PolicyOperations with RequestId 3 for the premium certificate (HTML) of the
    /// policies for the current financial year.
    /// </summary>
    public class CertificatePost : PostCredits
    {
        public string[] PolicyNos { get; set; }
    }
}
