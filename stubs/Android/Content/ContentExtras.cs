// Stand-in for Mono.Android's view intents, content resolver and app signatures (the stand-in device signs the app with one debug certificate).
using Android.OS;

namespace Android.Content
{
    public partial class Context
    {
        public ContentResolver ContentResolver => new ContentResolver();

        /// <summary>
        /// The options are ignored here, while Android uses them, for example for a scene
        /// transition animation.
        /// </summary>
        public void StartActivity(Intent intent, Bundle options) => StartActivity(intent);
    }

    public partial class ContentResolver : Java.Lang.Object
    {
    }

    public partial class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Android.Net.Uri Data { get; set; }
    }
}

namespace Android.Content.PM
{
    public partial class PackageInfo
    {
        public Signature[] Signatures { get; } = { new Signature("5374616e642d696e206465627567206365727469666963617465") };
    }

    public sealed partial class Signature : Java.Lang.Object
    {
        private readonly string Chars;

        public Signature(string text)
        {
            Chars = text;
        }

        public string ToCharsString() => Chars;
    }
}
