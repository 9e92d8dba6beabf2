// Stand-in for the OneSignal push SDK: it keeps the external user id the app sets, the push subscription
// (in the app's data folder, as the SDK keeps it on the phone) and the app's notification-opened handler,
// which a tapped push (a device command) reaches while the subscription is on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Com.OneSignal.Abstractions;

namespace Com.OneSignal
{
    public partial class OneSignal
    {
        public static OneSignal Current { get; } = new OneSignal();

        public string ExternalUserId { get; private set; }

        private Action<OSNotificationOpenedResult> Opened;

        public void SetExternalUserId(string externalId) => ExternalUserId = externalId;

        private static ISharedPreferences Settings => Application.Context.GetSharedPreferences("OneSignal", FileCreationMode.Private);

        public void SetSubscription(bool enable) => Settings.Edit().PutString("Subscribed", enable.ToString()).Commit();

        public Builder StartInit(string appId) => new Builder();

        /// <summary>A push with this data is tapped: the app's handler gets it, then the app's launcher opens;
        /// with the subscription off no push arrives.</summary>
        public void Open(Dictionary<string, object> additionalData)
        {
            var host = Host.Current;
            var result = new OSNotificationOpenedResult { notification = new OSNotification { payload = new OSNotificationPayload { additionalData = additionalData } } };
            host.Run(() =>
            {
                if (Settings.GetString("Subscribed", bool.TrueString) != bool.TrueString)
                    return;
                Opened?.Invoke(result);
                host.Application.StartActivity(host.App.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
            });
        }

        public partial class Builder
        {
            public Builder HandleNotificationOpened(Action<OSNotificationOpenedResult> handler)
            {
                Current.Opened = handler;
                return this;
            }

            public void EndInit()
            {
            }
        }
    }
}

namespace Com.OneSignal.Abstractions
{
    public partial class OSNotificationOpenedResult
    {
        public OSNotification notification;
    }

    public partial class OSNotification
    {
        public OSNotificationPayload payload;
    }

    public partial class OSNotificationPayload
    {
        public Dictionary<string, object> additionalData;
    }
}
