using SQLite;

namespace Policy_Tracker_Lite.Helper.SQLiteClass
{
    /// <summary>
    /// The user's coin balance, one row.
    /// </summary>
    public class Wallet
    {
        [PrimaryKey]
        public int Id { get; set; }
        public int Coins { get; set; }
    }
}
