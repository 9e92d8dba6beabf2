/*
 * Binds payment records to rows showing the policy number and type, the amount charged with the
 * rupee symbol, and the time added. A date header appears only on records that carry a non-empty
 * DateHeader, so rows group under their day when the records are prepared that way.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Policy_Tracker_Lite.Helper.JsonReponseClass;

namespace Policy_Tracker_Lite.Payment.Adapter
{
    /// <summary>
    /// One row per payment; the day's header shows only on rows whose DateHeader is set.
    /// </summary>
    public class HistoryAdapter : RecyclerView.Adapter
    {
        public Context CurrentContext;
        public List<Lite> HistoryList;

        public HistoryAdapter(Context CurrentContext, List<Lite> HistoryList)
        {
            this.CurrentContext = CurrentContext;
            this.HistoryList = HistoryList;
        }

        public override int ItemCount
        {
            get { return HistoryList.Count; }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup Parent, int ViewType)
        {
            View ItemView = LayoutInflater.From(CurrentContext).Inflate(Resource.Layout.HistoryRow, Parent, false);
            // Rows are recycled, so OnBindViewHolder must reset every view rather than only the
            // ones a record fills.
            return new HistoryHolder(ItemView);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder ViewHolder, int Position)
        {
            // The cast uses as, so a holder of any other type would be null here;
            // OnCreateViewHolder only creates HistoryHolder.
            var Holder = ViewHolder as HistoryHolder;
            var Payment = HistoryList[Position];
            // Text and visibility are both set on every bind, so a recycled row never keeps an
            // earlier record's header.
            Holder.DateHeader.Text = Payment.DateHeader;
            Holder.DateHeader.Visibility = string.IsNullOrEmpty(Payment.DateHeader) ? ViewStates.Gone : ViewStates.Visible;
            // PolicyNo 123456 with PolicyType X shows as "123456 (X)".
            Holder.HistoryPolicy.Text = string.Format("{0} ({1})", Payment.PolicyNo, Payment.PolicyType);
            Holder.HistoryAmount.Text = App.RupeeSymbol + Payment.AmountCharged;
            Holder.HistoryTime.Text = Payment.TimeAdded;
        }

        public class HistoryHolder : RecyclerView.ViewHolder
        {
            public TextView DateHeader;
            public TextView HistoryPolicy;
            public TextView HistoryAmount;
            public TextView HistoryTime;

            public HistoryHolder(View ItemView) : base(ItemView)
            {
                DateHeader = ItemView.FindViewById<TextView>(Resource.Id.DateHeader);
                HistoryPolicy = ItemView.FindViewById<TextView>(Resource.Id.HistoryPolicy);
                HistoryAmount = ItemView.FindViewById<TextView>(Resource.Id.HistoryAmount);
                HistoryTime = ItemView.FindViewById<TextView>(Resource.Id.HistoryTime);
            }
        }
    }
}
