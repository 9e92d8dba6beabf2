// Stand-in for Android.Util.IAttributeSet of Mono.Android (the binding's view constructors take it).
namespace Android.Util
{
    public partial interface IAttributeSet : Android.Runtime.IJavaObject
    {
    }
}
