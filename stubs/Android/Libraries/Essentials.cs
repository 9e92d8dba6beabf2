// Stand-in for Xamarin.Essentials (connectivity and app info), answered from the host and the app's manifest.
using Android.App;
using Android.Content.Res;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        None = 1,
        Internet = 4,
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => Host.Current.Online ? NetworkAccess.Internet : NetworkAccess.None;
    }

    public static class AppInfo
    {
        public static string PackageName => Host.Current.Resources.PackageName;

        public static string BuildString => (string)Host.Current.Resources.Manifest.Root.Attribute(Resources.Android + "versionCode");
    }
}

namespace Android.App
{
    public partial class Host
    {
        /// <summary>Whether the device has internet access.</summary>
        public bool Online = true;
    }
}
