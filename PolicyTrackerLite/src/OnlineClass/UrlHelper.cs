using System;

namespace Policy_Tracker_Lite.OnlineClass
{
    /// <summary>
    /// Backend addresses, built on the base address in POLICY_TRACKER_BACKEND (with a trailing
    /// slash). When it is unset the addresses are relative, so every request fails.
    /// </summary>
    public static class UrlHelper
    {
        public static string BaseUrl
        {
            get { return Environment.GetEnvironmentVariable("POLICY_TRACKER_BACKEND") ?? ""; }
        }

        public static string UserOperations
        {
            get { return BaseUrl + "api/UserOperations"; }
        }

        public static string NotificationsOperations
        {
            get { return BaseUrl + "api/NotificationsOperations"; }
        }

        public static string CreatePdf
        {
            get { return BaseUrl + "api/CreatePdf"; }
        }

        public static string PolicyOperations
        {
            get { return BaseUrl + "api/PolicyOperations"; }
        }
    }
}
