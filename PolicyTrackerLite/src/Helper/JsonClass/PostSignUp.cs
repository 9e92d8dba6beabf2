/*
 * Request bodies for sign-up and OTP checks. Because they derive from PostReferral and
 * PostCredits, Newtonsoft also writes RequestId, MobileNo and MachineId, and for PostOtp
 * UserUniqueId too.
 */
using System.Collections.Generic;

namespace Policy_Tracker_Lite.Helper.JsonClass
{
    public class PostSignUp : PostReferral
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailId { get; set; }
        public string UserId { get; set; }
        public string UserPassword { get; set; }
        /// <summary>
        /// The profile picture as base64, or empty.
        /// </summary>
        public string UserImage { get; set; }
        public string ReferalCode { get; set; }
        /// <summary>
        /// The hashes from AppSignatureHelper.GetAppSignatures, so the backend's OTP message can
        /// name this app to the SMS retriever.
        /// </summary>
        public List<string> AppSignature { get; set; }
    }

    public class PostOtp : PostCredits
    {
        public List<string> AppSignature { get; set; }
        public string OneTimePassword { get; set; }
    }

    /// <summary>
    /// Posts to UrlHelper.NotificationsOperations.
    /// </summary>
    public class SendNotificationToReferrar
    {
        public int RequestId { get; set; }
        public string ReferralCode { get; set; }
    }
}
