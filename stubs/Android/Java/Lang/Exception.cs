// Stand-in for Java.Lang.Exception of Mono.Android (named by the app's failure listeners).
namespace Java.Lang
{
    public partial class Exception
    {
    }
}
