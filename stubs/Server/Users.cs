// Stand-in for the backend's user requests: accounts with OTP verification, referrer notices, balances.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PolicyTracker.Server
{
    public class User
    {
        public string UniqueId, FirstName, LastName, MobileNo, EmailId, UserId, Password, ReferralCode, ReferredBy, Otp;
        public bool Verified;
        public int Saving;
    }

    public partial class Backend
    {
        [JsonProperty]
        public List<User> Users = new List<User>();
        [JsonProperty]
        public List<(string UniqueId, string Text)> Notifications = new List<(string, string)>();
        /// <summary>True: an OTP only goes to Log as an SMS; false: the sign-up answer carries it.</summary>
        public bool UseOtp;
        public int ReferralPoints = 10;
        private const string LoginExpired = "Your Login Has Expired. Please Login Again.";
        private readonly Random Rng = new Random();

        private static object Fail(string Message, bool CreateNewAccount = false)
        {
            return new { Lite = new { Error = true, ErrorMessage = Message, CreateNewAccount } };
        }

        /// <summary>The verified user named by the request's UserUniqueId and MobileNo, or null.</summary>
        private User FindUser(JObject Request)
        {
            return Users.FirstOrDefault(u => u.Verified && u.UniqueId == Request.Value<string>("UserUniqueId")
                && u.MobileNo == Request.Value<string>("MobileNo"));
        }

        public User UserByMobile(string MobileNo)
        {
            lock (Gate)
                return Users.First(u => u.Verified && u.MobileNo == MobileNo);
        }

        /// <summary>The answer that signs a verified user in: the user's settings.</summary>
        private static object Settings(User user)
        {
            return new
            {
                Lite = new { UserVerified = true, user.UniqueId, user.FirstName, user.LastName, user.MobileNo, user.EmailId, user.ReferralCode, user.Saving }
            };
        }

        // UserOperations 17 (PostSignUp): create the account, issue a 6-digit OTP; a registered mobile with its
        // user id and password signs in.
        [Request("UserOperations", 17)]
        private object SignUp(JObject Request)
        {
            string mobile = Request.Value<string>("MobileNo"), userId = Request.Value<string>("UserId"), password = Request.Value<string>("UserPassword");
            Users.RemoveAll(u => !u.Verified && u.MobileNo == mobile);
            var known = Users.FirstOrDefault(u => u.MobileNo == mobile);
            if (known != null)
                return known.UserId == userId && known.Password == password ? Settings(known) : Fail("This Mobile Number Is Already Registered.");
            if (Users.Any(u => u.UserId == userId))
                return Fail("This User Id Is Already Taken.");
            var user = new User
            {
                UniqueId = Guid.NewGuid().ToString("N"),
                FirstName = Request.Value<string>("FirstName"),
                LastName = Request.Value<string>("LastName"),
                MobileNo = mobile,
                EmailId = Request.Value<string>("EmailId"),
                UserId = userId,
                Password = password,
                ReferralCode = "PTL" + mobile + Rng.Next(100, 1000),
                ReferredBy = Request.Value<string>("ReferalCode"),
                Otp = Rng.Next(0, 1000000).ToString("000000")
            };
            Users.Add(user);
            if (UseOtp)
                Log.Add("SMS to " + mobile + ": " + user.Otp + " is your One Time Password.");
            return new { Lite = new { IsVerificationRequired = true, UserVerified = false, user.UniqueId, UseOtp, Otp = UseOtp ? "" : user.Otp } };
        }

        // UserOperations 3 (PostOtp): verify the OTP for MobileNo and UserUniqueId; answers the user's settings.
        [Request("UserOperations", 3)]
        private object VerifyOtp(JObject Request)
        {
            var user = Users.FirstOrDefault(u => u.MobileNo == Request.Value<string>("MobileNo"));
            if (user == null)
                return Fail("No Account With This Mobile Number.", true);
            if (user.Otp == null || user.UniqueId != Request.Value<string>("UserUniqueId") || user.Otp != Request.Value<string>("OneTimePassword"))
                return Fail("Wrong One Time Password.");
            user.Verified = true;
            user.Otp = null;
            var referrer = Users.FirstOrDefault(u => u.Verified && u.ReferralCode == user.ReferredBy);
            if (referrer != null)
                AddReferral(referrer, user.FirstName + " " + user.LastName, ReferralPoints);
            return Settings(user);
        }

        // NotificationsOperations 1 (SendNotificationToReferrar): notify the user whose ReferralCode is given.
        [Request("NotificationsOperations", 1)]
        private object NotifyReferrer(JObject Request)
        {
            var referrer = Users.FirstOrDefault(u => u.Verified && u.ReferralCode == Request.Value<string>("ReferralCode"));
            if (referrer == null)
                return Fail("Unknown Referral Code.");
            Notifications.Add((referrer.UniqueId, "A friend has joined with your referral code."));
            return new { Lite = new { Error = false } };
        }

        // UserOperations 5 (PostCredits): the user's coin balance.
        [Request("UserOperations", 5)]
        private object Balance(JObject Request)
        {
            var user = FindUser(Request);
            return user == null ? Fail(LoginExpired) : new { Lite = new { user.Saving } };
        }

        // UserOperations 22 (PostReferral): find a user by MobileNo; Lite.UserId is that user's unique id.
        [Request("UserOperations", 22)]
        private object FindByMobile(JObject Request)
        {
            var user = Users.FirstOrDefault(u => u.Verified && u.MobileNo == Request.Value<string>("MobileNo"));
            return user == null ? Fail("No User With This Mobile Number.") : new { Lite = new { UserId = user.UniqueId } };
        }
    }
}
