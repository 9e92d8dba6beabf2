// Stand-in for the background and keyed tags of Android.Views.View in Mono.Android.
using System.Collections.Generic;
using Android.Graphics.Drawables;

namespace Android.Views
{
    public partial class View
    {
        private readonly Dictionary<int, object> Tags = new Dictionary<int, object>();

        public Drawable Background { get; } = new ColorDrawable();

        public void SetTag(int key, object tag) => Tags[key] = tag;

        public object GetTag(int key) => Tags.TryGetValue(key, out object tag) ? tag : null;
    }
}
