using System.Collections.Generic;
using Android.Content;
using Android.Print;
using Newtonsoft.Json;
using Policy_Tracker_Lite.Helper.JsonClass;
using Policy_Tracker_Lite.Helper.JsonReponseClass;

namespace Policy_Tracker_Lite
{
    public partial class App
    {
        /// <summary>
        /// The coupon ApplyPromoCode verified, for the screen that started it.
        /// </summary>
        public static CouponCodes SelectedCoupon { get; set; }

        /// <summary>
        /// The start date picked on the calendar, "yyyy-MM-dd"; null until one is picked.
        /// </summary>
        public static string StartDateByPicker { get; set; }

        /// <summary>
        /// The statement's print job name, and the file name its document is printed under.
        /// </summary>
        public static string InvoiceNo { get; set; }

        public static string InvoicePdfName { get; set; }

        /// <summary>
        /// The statement document HtmlToPdf prepares for ViewHistory to print.
        /// </summary>
        public static PrintDocumentAdapter IPrintAdapter { get; set; }

        /// <summary>
        /// The user's unredeemed referral points, and the referrals they come from.
        /// </summary>
        public static double TotalEarning { get; set; }

        public static List<ReferralData> MyReferralData { get; set; } = new List<ReferralData>();

        /// <summary>
        /// A null in the answer leaves the field's default instead of failing.
        /// </summary>
        public static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>
        /// The JSON of a request that names just the user (PostCredits).
        /// </summary>
        public static string CreditsRequest(Context CurrentContext, int RequestId)
        {
            return JsonConvert.SerializeObject(new PostCredits
            {
                RequestId = RequestId,
                MobileNo = UserPhone,
                UserUniqueId = UserUniqueId,
                MachineId = MachineId(CurrentContext)
            });
        }

        /// <summary>
        /// "st", "nd", "rd" or "th" for a day of the month: 1st, 2nd, 3rd, 4th, 11th, 12th, 13th, 21st, 22nd.
        /// </summary>
        public static string GetDaySuffix(int Day)
        {
            if (Day % 100 >= 11 && Day % 100 <= 13)
                return "th";
            switch (Day % 10)
            {
                case 1:
                    return "st";
                case 2:
                    return "nd";
                case 3:
                    return "rd";
                default:
                    return "th";
            }
        }
    }
}
