namespace Policy_Tracker_Lite.Helper.JsonClass
{
    public class CouponCodes
    {
        public Coupon Coupon { get; set; }
    }

    public class Coupon
    {
        public string CouponCode { get; set; }
        /// <summary>
        /// Percent off the price.
        /// </summary>
        public int Discount { get; set; }
        /// <summary>
        /// The unique id of the only user who may apply it; empty for a general coupon.
        /// </summary>
        public string OnlyFor { get; set; }
        public bool Error { get; set; }
        public string ErrorMessage { get; set; }
    }
}
