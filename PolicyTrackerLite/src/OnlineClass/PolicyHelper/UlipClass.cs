namespace Policy_Tracker_Lite.OnlineClass.PolicyHelper
{
    /// <summary>
    /// A unit-linked policy's fund as the status page shows it.
    /// </summary>
    public class UlipClass
    {
        public double NoOfUnits { get; set; }
        public string Nav { get; set; }
        public string FundTypeDesc { get; set; }
        public double TotalFundAmount { get; set; }
    }
}
