// Stand-in for Mono.Android's outline clipping, focus requests (always granted) and image view sources.
namespace Android.Views
{
    public partial class View
    {
        public bool ClipToOutline { get; set; }

        public bool RequestFocus() => true;
    }
}

namespace Android.Widget
{
    public partial class ImageView
    {
        public Android.Net.Uri ImageUri { get; private set; }

        public void SetImageURI(Android.Net.Uri uri) => ImageUri = uri;
    }
}
