// Stand-in for the Android support libraries the app calls (Android.Support.V4.App, V7.App, V7.Widget).
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    public partial class FragmentActivity : Activity
    {
        public FragmentActivity()
        {
        }
    }
}

namespace Android.Support.V7.App
{
    public partial class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public AppCompatActivity()
        {
        }
    }
}

namespace Android.Support.V7.Widget
{
    public partial class CardView : FrameLayout
    {
        public CardView(Context context) : base(context)
        {
        }
    }

    /// <summary>With an adapter, it creates and binds a holder for every item; the rows are its children.</summary>
    public partial class RecyclerView : ViewGroup
    {
        private Adapter RowAdapter;

        public RecyclerView(Context context) : base(context)
        {
        }

        public void SetAdapter(Adapter adapter)
        {
            RowAdapter = adapter;
            adapter.Owner = this;
            Bind();
        }

        internal void Bind()
        {
            RemoveAllViews();
            for (int i = 0; i < RowAdapter.ItemCount; i++)
            {
                ViewHolder holder = RowAdapter.OnCreateViewHolder(this, RowAdapter.GetItemViewType(i));
                RowAdapter.OnBindViewHolder(holder, i);
                AddView(holder.ItemView);
            }
        }

        public abstract partial class Adapter : Java.Lang.Object
        {
            internal RecyclerView Owner;

            public Adapter()
            {
            }

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual int GetItemViewType(int position) => 0;

            /// <summary>
            /// The stub rebuilds every row at once; Android only requests a layout and then binds
            /// just the rows that come into view.
            /// </summary>
            public void NotifyDataSetChanged() => Owner?.Bind();
        }

        public abstract partial class ViewHolder : Java.Lang.Object
        {
            public ViewHolder(View itemView)
            {
                ItemView = itemView;
            }

            public View ItemView { get; set; }
        }
    }
}
