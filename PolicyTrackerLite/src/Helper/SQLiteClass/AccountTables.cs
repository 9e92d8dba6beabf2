using SQLite;

namespace Policy_Tracker_Lite.Helper.SQLiteClass
{
    /// <summary>
    /// The signed-in user's wallet: one row holding the coin balance and the date of the last balance
    /// check with the backend ("yyyy-MM-dd").
    /// </summary>
    public class Wallet
    {
        [PrimaryKey]
        public int Id { get; set; }
        public int Coins { get; set; }
        public string PaymentVerificationDate { get; set; }
    }
}
