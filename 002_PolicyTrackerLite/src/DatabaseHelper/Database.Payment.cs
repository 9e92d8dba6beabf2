using Policy_Tracker_Lite.Helper.SQLiteClass;

namespace Policy_Tracker_Lite.DatabaseHelper
{
    public partial class Database
    {
        /// <summary>
        /// Keeps the coin balance the backend reported.
        /// </summary>
        public void SetCoins(int Coins)
        {
            Connection.CreateTable<Wallet>();
            Connection.InsertOrReplace(new Wallet { Id = 1, Coins = Coins });
        }
    }
}
