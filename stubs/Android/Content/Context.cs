// Stand-in for Android.Content contexts and intents of Mono.Android.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    public partial class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";

        public Context()
        {
        }

        public Resources Resources => Host.Current.Resources;

        public string PackageName => Resources.PackageName;

        public PackageManager PackageManager => new PackageManager();

        public Java.IO.File FilesDir => new Java.IO.File(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Host.Current.DataDir, "files")).FullName);

        public string GetString(int resId) => Resources.GetString(resId);

        public virtual void StartActivity(Intent intent) => Host.Current.Start(this, intent, -1);

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        /// <summary>
        /// A permission counts as granted only after a RequestPermissions call for a permission the
        /// app lists, unlike Android, which grants normal permissions at install.
        /// </summary>
        public Permission CheckSelfPermission(string permission) => Host.Current.Granted.Contains(permission) ? Permission.Granted : Permission.Denied;

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            var host = Host.Current;
            if (!host.Preferences.TryGetValue(name, out SharedPreferences preferences))
                host.Preferences[name] = preferences = new SharedPreferences(System.IO.Path.Combine(host.DataDir, "shared_prefs", name + ".json"));
            return preferences;
        }

        public object GetSystemService(string name)
        {
            // Any other service name gives null here, where Android returns the named system
            // service.
            return name == NotificationService ? Host.Current.NotificationManager : name == PrintService ? new Android.Print.PrintManager() : null;
        }
    }

    public partial class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }
    }

    public enum FileCreationMode
    {
        Private = 0,
    }

    public partial class Intent : Java.Lang.Object
    {
        internal Type Component;

        public Intent()
        {
        }

        public Intent(Context packageContext, Type type)
        {
            Component = type ?? throw new ArgumentNullException(nameof(type));
        }

        public string Action { get; set; }

        public Bundle Extras { get; } = new Bundle();

        public Intent PutExtra(string name, string value) => Put(name, value);

        public Intent PutExtra(string name, Bundle value) => Put(name, value);

        public Bundle GetBundleExtra(string name) => Extras.Values.TryGetValue(name, out object value) ? value as Bundle : null;

        private Intent Put(string name, object value)
        {
            Extras.Values[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => Extras.GetString(name);
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Signatures = 64,
        Permissions = 4096,
    }

    public partial class PackageManager : Java.Lang.Object
    {
        /// <summary>
        /// The package name and flags are ignored here, while Android throws NameNotFoundException
        /// for a package that is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => new PackageInfo { RequestedPermissions = Host.Current.Resources.Permissions };
    }

    public partial class PackageInfo : Java.Lang.Object
    {
        public IList<string> RequestedPermissions { get; set; }
    }
}
