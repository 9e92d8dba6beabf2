/*
 * Binds each coupon to a row showing its code and discount, and a tap on a row copies the code
 * shown in it into the EditText passed to the constructor. The adapter keeps a reference to the
 * caller's list, so ItemCount and binding follow that list.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Policy_Tracker_Lite.Helper.JsonClass;

namespace Policy_Tracker_Lite.Payment.Adapter
{
    /// <summary>
    /// Lists coupons; tapping one writes its code into the coupon field.
    /// </summary>
    public class CouponCodeAdapter : RecyclerView.Adapter
    {
        public Context CurrentContext;
        public List<CouponCodes> CouponList;
        public EditText CouponView;

        public CouponCodeAdapter(Context CurrentContext, List<CouponCodes> CouponList, EditText CouponView)
        {
            this.CurrentContext = CurrentContext;
            this.CouponList = CouponList;
            this.CouponView = CouponView;
        }

        public override int ItemCount
        {
            get { return CouponList.Count; }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup Parent, int ViewType)
        {
            View ItemView = LayoutInflater.From(CurrentContext).Inflate(Resource.Layout.CouponRow, Parent, false);
            var Holder = new CouponHolder(ItemView);
            // Attached once per holder and reads the code text at click time, so a recycled row
            // copies whatever coupon it is bound to now.
            ItemView.Click += (sender, e) => CouponView.Text = Holder.CouponCode.Text;
            return Holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder ViewHolder, int Position)
        {
            var Holder = ViewHolder as CouponHolder;
            // Position indexes CouponList directly, so the list must not shrink without the
            // adapter being notified.
            var Coupon = CouponList[Position].Coupon;
            Holder.CouponCode.Text = Coupon.CouponCode;
            // A Discount of 10 shows as "10% Off".
            Holder.CouponDiscount.Text = string.Format("{0}% Off", Coupon.Discount);
        }

        public class CouponHolder : RecyclerView.ViewHolder
        {
            public TextView CouponCode;
            public TextView CouponDiscount;

            public CouponHolder(View ItemView) : base(ItemView)
            {
                CouponCode = ItemView.FindViewById<TextView>(Resource.Id.CouponCode);
                CouponDiscount = ItemView.FindViewById<TextView>(Resource.Id.CouponDiscount);
            }
        }
    }
}
