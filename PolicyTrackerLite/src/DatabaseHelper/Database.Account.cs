using System;
using System.Globalization;
using Android.App;
using Policy_Tracker_Lite.Helper.SQLiteClass;

namespace Policy_Tracker_Lite.DatabaseHelper
{
    public partial class Database
    {
        partial void CreateTables()
        {
            Connection.CreateTable<Wallet>();
        }

        Wallet UserWallet
        {
            get
            {
                return Connection.Find<Wallet>(1) ?? new Wallet { Id = 1 };
            }
        }

        public int Coins
        {
            get
            {
                return UserWallet.Coins;
            }
        }

        public void SetCoins(int Coins)
        {
            var Row = UserWallet;
            Row.Coins = Coins;
            Connection.InsertOrReplace(Row);
        }

        /// <summary>
        /// The day the balance is next due to be checked: the day after the last check, or today when
        /// that day has passed; empty before the first check.
        /// </summary>
        public string NextPaymentVerificationDate
        {
            get
            {
                if (!DateTime.TryParseExact(UserWallet.PaymentVerificationDate, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime Last))
                    return "";
                var Next = Last.AddDays(1) < DateTime.Today ? DateTime.Today : Last.AddDays(1);
                return Next.ToString("yyyy'-'MM'-'dd", CultureInfo.InvariantCulture);
            }
        }

        public void SetNewPaymentVerificationDate(string Date)
        {
            var Row = UserWallet;
            Row.PaymentVerificationDate = Date;
            Connection.InsertOrReplace(Row);
        }

        /// <summary>
        /// Forgets the user (settings, wallet and policies) and returns to the start.
        /// </summary>
        public void LogOutFromApp(Activity CurrentActivity)
        {
            App.ClearUserSettings();
            Connection.DeleteAll<Wallet>();
            Connection.DeleteAll<ServicingPolicy>();
            CurrentActivity.StartActivity(typeof(SplashScreen));
            CurrentActivity.FinishAffinity();
        }
    }
}
