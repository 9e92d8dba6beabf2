// Stand-in for RecyclerView's layout managers and item decorations (Android.Support.V7.Widget) and Android.Graphics.Rect of Mono.Android.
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
