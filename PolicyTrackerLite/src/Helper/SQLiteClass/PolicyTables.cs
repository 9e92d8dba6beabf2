using SQLite;

namespace Policy_Tracker_Lite.Helper.SQLiteClass
{
    /// <summary>
    /// A user's policy as stored in the local database: every PolicyData field, one row per PolicyNo.
    /// </summary>
    public class ServicingPolicy : OnlineClass.ObjectClass.PolicyData
    {
    }

    /// <summary>
    /// A plan's name and rates, one row of the shipped PLANS table (see Assets/PolicyData.sql for units).
    /// </summary>
    [Table("PLANS")]
    public class PlanRates
    {
        public string PlanNo { get; set; }
        public string Name { get; set; }
        public bool IsUlip { get; set; }
        public double GstRate { get; set; }
        public double InterestRate { get; set; }
        public double BonusRate { get; set; }
        public double InterimBonusRate { get; set; }
        public double FinalBonusRate { get; set; }
        public double LoyaltyRate { get; set; }
        public double GuaranteedRate { get; set; }
        public double SurrenderFactor { get; set; }
        public double LoanRate { get; set; }
    }
}
