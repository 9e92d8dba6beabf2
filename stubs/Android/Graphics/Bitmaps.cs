// Stand-in for Android.Graphics bitmaps and Android.Provider.MediaStore of Mono.Android: a bitmap holds its file's bytes as they are.
using System.IO;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;

namespace Android.Graphics
{
    public sealed partial class Bitmap : Java.Lang.Object
    {
        internal byte[] Data = new byte[0];

        public Bitmap()
        {
        }

        public enum CompressFormat
        {
            Png = 1,
        }

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            // Writes the stored file bytes unchanged and ignores format and quality, whereas
            // Android encodes the pixels in the given format.
            stream.Write(Data, 0, Data.Length);
            return true;
        }
    }

    public partial class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeResource(Resources res, int id) => new Bitmap();
    }
}

namespace Android.Provider
{
    public sealed partial class MediaStore : Java.Lang.Object
    {
        public sealed partial class Images : Java.Lang.Object
        {
            public sealed partial class Media : Java.Lang.Object
            {
                public static Bitmap GetBitmap(ContentResolver cr, Android.Net.Uri url) => new Bitmap { Data = File.ReadAllBytes(url.Path) };
            }
        }
    }
}
