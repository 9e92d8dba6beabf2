// Stand-in for RecyclerView's layout manager and a holder's position in the Android support library.
using Android.Content;

namespace Android.Support.V7.Widget
{
    public partial class RecyclerView
    {
        public void SetLayoutManager(LayoutManager layout)
        {
        }

        public abstract partial class LayoutManager : Java.Lang.Object
        {
        }

        public abstract partial class ViewHolder
        {
            /// <summary>The row's index among the list's rows.</summary>
            public int LayoutPosition
            {
                get
                {
                    var list = ItemView.Parent as Views.ViewGroup;
                    for (int i = 0; list != null && i < list.ChildCount; i++)
                    {
                        if (list.GetChildAt(i) == ItemView)
                            return i;
                    }
                    return -1;
                }
            }
        }
    }

    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context)
        {
        }
    }
}
