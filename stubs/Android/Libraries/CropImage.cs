// Stand-in for the image cropper library: its screen returns the image file the device hands it (device command `image PATH`) as the crop.
using Android.App;
using Android.Content;
using Android.Support.V7.App;
using Android.Widget;

namespace Com.Theartofdev.Edmodo.Cropper
{
    public sealed partial class CropImage : Java.Lang.Object
    {
        public const int CropImageActivityRequestCode = 203;
        internal const string ExtraResult = "CROP_IMAGE_EXTRA_RESULT";

        public static ActivityBuilder Builder() => new ActivityBuilder();

        /// <summary>The crop's result, or null when the cropper returned nothing.</summary>
        public static ActivityResult GetActivityResult(Intent data)
        {
            string uri = data?.GetStringExtra(ExtraResult);
            return uri == null ? null : new ActivityResult { Uri = Android.Net.Uri.Parse(uri) };
        }

        public sealed partial class ActivityBuilder : Java.Lang.Object
        {
            public ActivityBuilder SetGuidelines(CropImageView.Guidelines guidelines) => this;

            public void Start(Activity activity) => activity.StartActivityForResult(typeof(CropImageActivity), CropImageActivityRequestCode);
        }

        public sealed partial class ActivityResult : Java.Lang.Object
        {
            public Android.Net.Uri Uri { get; internal set; }
        }
    }

    public partial class CropImageView : FrameLayout
    {
        public CropImageView(Context context) : base(context)
        {
        }

        public enum Guidelines
        {
            On = 2,
        }
    }

    public partial class CropImageActivity : AppCompatActivity
    {
        /// <summary>Returns the file as the cropped image.</summary>
        public void Crop(string path)
        {
            SetResult(Result.Ok, new Intent().PutExtra(CropImage.ExtraResult, Android.Net.Uri.FromFile(new Java.IO.File(path)).ToString()));
            Finish();
        }
    }
}
