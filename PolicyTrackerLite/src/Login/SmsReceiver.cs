using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Gms.Auth.Api.Phone;

namespace Policy_Tracker_Lite.Login
{
    /// <summary>
    /// Takes the OTP (the first six-digit number) from the SMS the retriever hands over; SignUpActivity
    /// waits for App.IOneTimePassword and fills the boxes with it.
    /// </summary>
    [BroadcastReceiver(Exported = true)]
    [IntentFilter(new[] { SmsRetriever.SmsRetrievedAction })]
    public class SmsReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context CurrentContext, Intent Data)
        {
            var Otp = Regex.Match(Data.GetStringExtra(SmsRetriever.ExtraSmsMessage) ?? "", @"\b\d{6}\b");
            if (Otp.Success)
            {
                App.IOneTimePassword = Otp.Value;
            }
        }
    }
}
