// Stand-in for RecyclerView's layout managers, item decorations and holder positions (Android.Support.V7.Widget) and Android.Graphics.Rect of Mono.Android.
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public partial class RecyclerView
    {
        public void SetLayoutManager(LayoutManager layout)
        {
        }

        /// <summary>
        /// Empty in this stub, so decorations are never kept and GetItemOffsets is never called;
        /// Android asks each decoration for its offsets while laying out the rows.
        /// </summary>
        public void AddItemDecoration(ItemDecoration decor)
        {
        }

        public abstract partial class LayoutManager : Java.Lang.Object
        {
        }

        public abstract partial class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state)
            {
            }
        }

        public partial class State : Java.Lang.Object
        {
        }

        public abstract partial class ViewHolder
        {
            /// <summary>The row's index among the list's rows.</summary>
            public int LayoutPosition
            {
                get
                {
                    var list = ItemView.Parent as ViewGroup;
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

    public partial class DividerItemDecoration : RecyclerView.ItemDecoration
    {
        public const int Vertical = 1;

        public DividerItemDecoration(Context context, int orientation)
        {
        }
    }
}

namespace Android.Graphics
{
    public sealed partial class Rect : Java.Lang.Object
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }
}
