// Stand-in for Java.Lang.String and ICharSequence of Mono.Android.
namespace Java.Lang
{
    public partial interface ICharSequence
    {
    }

    public sealed partial class String : Object, ICharSequence
    {
        private readonly string Value;

        public String(string value)
        {
            Value = value;
        }

        public override string ToString() => Value;
    }
}
