// Stand-in for Mono.Android's notification channels, pending intents, activity options and build version, and the support library's NotificationCompat and ContextCompat.
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;

namespace Android.App
{
    public enum NotificationImportance
    {
        Default = 3,
    }

    public enum NotificationVisibility
    {
        Private = 0,
    }

    [System.Flags]
    public enum PendingIntentFlags
    {
    }

    public partial class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
        }

        public NotificationVisibility LockscreenVisibility { get; set; }
    }

    public partial class NotificationManager
    {
        /// <summary>
        /// Registers nothing here, and the host keeps every notified notification whatever its
        /// channel, unlike Android 8 and later, which does not show notifications posted to a
        /// channel never created.
        /// </summary>
        public void CreateNotificationChannel(NotificationChannel channel)
        {
        }
    }

    public sealed partial class PendingIntent : Java.Lang.Object
    {
        /// <summary>
        /// The context, request code, intent and flags are ignored, so the result launches nothing,
        /// unlike Android's, which starts the given activity when it is sent.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent();
    }

    public partial class ActivityOptions : Java.Lang.Object
    {
        public static ActivityOptions MakeSceneTransitionAnimation(Activity activity) => new ActivityOptions();

        public Bundle ToBundle() => new Bundle();
    }
}

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        O = 26,
        P = 28,
    }

    public sealed partial class Build : Java.Lang.Object
    {
        public partial class VERSION : Java.Lang.Object
        {
            /// <summary>The stand-in device runs API level 28.</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
        }
    }
}

namespace Android.Support.V4.App
{
    public partial class NotificationCompat : Java.Lang.Object
    {
        /// <summary>Keeps the title and text; the other settings change nothing the host shows.</summary>
        public partial class Builder : Java.Lang.Object
        {
            private readonly Notification Result = new Notification();

            public Builder(Context context, string channelId)
            {
            }

            public Builder SetContentTitle(string title)
            {
                Result.ContentTitle = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                Result.ContentText = text;
                return this;
            }

            public Builder SetOngoing(bool ongoing) => this;

            public Builder SetSmallIcon(int icon) => this;

            public Builder SetLargeIcon(Bitmap icon) => this;

            public Builder SetPriority(int pri) => this;

            public Builder SetContentIntent(PendingIntent intent) => this;

            public Builder SetAutoCancel(bool autoCancel) => this;

            public Builder SetStyle(Style style) => this;

            public Builder SetGroup(string groupKey) => this;

            public Builder SetColor(int argb) => this;

            public Builder SetProgress(int max, int progress, bool indeterminate) => this;

            public Notification Build() => Result;
        }

        public abstract partial class Style : Java.Lang.Object
        {
        }

        public partial class BigTextStyle : Style
        {
            public BigTextStyle BigText(string cs) => this;
        }
    }
}

namespace Android.Support.V4.Content
{
    public partial class ContextCompat : Java.Lang.Object
    {
        /// <summary>The colour resource ("#RRGGBB" or "#AARRGGBB") as ARGB.</summary>
        public static int GetColor(Context context, int id) => Android.Graphics.Color.ParseColor(context.Resources.GetString(id)).Argb;
    }
}
