// Stand-in for Mono.Android classes in namespaces the app imports without calling anything in them.
namespace Android.Graphics.Drawables.Shapes
{
    public abstract partial class Shape : Java.Lang.Object
    {
    }
}

namespace Android.Support.V4.Content.Res
{
    public partial class ResourcesCompat : Java.Lang.Object
    {
    }
}
