// Stand-in for Android.Net.Uri of Mono.Android.
namespace Android.Net
{
    public partial class Uri : Java.Lang.Object
    {
        private readonly string Text;

        private Uri(string text)
        {
            Text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(file.AbsolutePath).AbsoluteUri);

        /// <summary>
        /// Throws on relative text, unlike Android, which returns the path.
        /// </summary>
        public string Path => new System.Uri(Text).LocalPath;

        public override string ToString() => Text;
    }
}
