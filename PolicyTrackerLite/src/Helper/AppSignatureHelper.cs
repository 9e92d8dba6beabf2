using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.Content.PM;

namespace Policy_Tracker_Lite.Helper
{
    /// <summary>
    /// The app's hashes for SMS retrieval: for each signing certificate, the first 11 base64 characters
    /// of SHA-256 over "package certificate". Sent with the sign-up and OTP requests, so that the
    /// backend's OTP message can name this app to the SMS retriever.
    /// </summary>
    public class AppSignatureHelper
    {
        readonly Context CurrentContext;

        public AppSignatureHelper(Context CurrentContext)
        {
            this.CurrentContext = CurrentContext;
        }

        public List<string> GetAppSignatures()
        {
            var Hashes = new List<string>();
            string Package = CurrentContext.PackageName;
            foreach (var Sign in CurrentContext.PackageManager.GetPackageInfo(Package, PackageInfoFlags.Signatures).Signatures)
            {
                byte[] Hash = SHA256.HashData(Encoding.UTF8.GetBytes(Package + " " + Sign.ToCharsString()));
                Hashes.Add(Convert.ToBase64String(Hash, 0, 9).Substring(0, 11));
            }
            return Hashes;
        }
    }
}
