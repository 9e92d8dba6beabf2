// Stand-in for Google Play services' tasks and SMS retriever: a started retriever hands the next SMS the device receives to the app's receivers.
using System;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Gms.Auth.Api.Phone;
using Android.Runtime;

namespace Android.Gms.Tasks
{
    public partial interface IOnSuccessListener : IJavaObject
    {
        void OnSuccess(Java.Lang.Object result);
    }

    public partial interface IOnFailureListener : IJavaObject
    {
        void OnFailure(Java.Lang.Exception e);
    }

    /// <summary>A task that has succeeded: success listeners are called on the UI thread.</summary>
    public partial class Task : Java.Lang.Object
    {
        public Task AddOnSuccessListener(IOnSuccessListener listener)
        {
            Android.App.Host.Current.Post(() => listener.OnSuccess(null));
            return this;
        }

        public Task AddOnFailureListener(IOnFailureListener listener) => this;
    }
}

namespace Android.Gms.Auth.Api.Phone
{
    public sealed partial class SmsRetriever : Java.Lang.Object
    {
        public const string SmsRetrievedAction = "com.google.android.gms.auth.api.phone.SMS_RETRIEVED";
        public const string ExtraSmsMessage = "com.google.android.gms.auth.api.phone.EXTRA_SMS_MESSAGE";

        public static SmsRetrieverClient GetClient(Context context) => new SmsRetrieverClient();
    }

    public partial class SmsRetrieverClient : Java.Lang.Object
    {
        public Android.Gms.Tasks.Task StartSmsRetriever()
        {
            Android.App.Host.Current.SmsRetrieverStarted = true;
            return new Android.Gms.Tasks.Task();
        }
    }
}

namespace Android.App
{
    public partial class Host
    {
        internal bool SmsRetrieverStarted;

        /// <summary>The device receives an SMS: once a retriever is started, the message goes to the
        /// app's receivers for SmsRetrievedAction (one message per start).</summary>
        public void ReceiveSms(string message)
        {
            if (!SmsRetrieverStarted)
                throw new InvalidOperationException("no app is waiting for an SMS");
            SmsRetrieverStarted = false;
            var intent = new Intent { Action = SmsRetriever.SmsRetrievedAction }.PutExtra(SmsRetriever.ExtraSmsMessage, message);
            Run(() =>
            {
                foreach (Type type in App.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t)
                    && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action))))
                    ((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(Application, intent);
            });
        }
    }
}
