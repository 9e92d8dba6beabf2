/*
 * Pads each list row by the same amount on every side.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;

namespace Policy_Tracker_Lite.Adapter
{
    /// <summary>
    /// Keeps the given space around every row of a list.
    /// </summary>
    public class MarginItemDecoration : RecyclerView.ItemDecoration
    {
        public int Margin;

        public MarginItemDecoration(int Margin)
        {
            this.Margin = Margin;
        }

        /// <summary>
        /// Each side gets the full Margin, so two neighbouring rows end up 2 × Margin apart; a
        /// margin of 8 px leaves 16 px between rows.
        /// </summary>
        public override void GetItemOffsets(Rect OutRect, View ItemView, RecyclerView Parent, RecyclerView.State State)
        {
            OutRect.Left = Margin;
            OutRect.Right = Margin;
            OutRect.Top = Margin;
            OutRect.Bottom = Margin;
        }
    }
}
