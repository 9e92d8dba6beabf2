// Stand-in for Android.App activities and the application object of Mono.Android; the host runs them.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public partial class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public partial class ApplicationAttribute : Attribute
    {
    }

    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    public partial class Application : ContextWrapper
    {
        public Application()
        {
        }

        public static Context Context => Host.Current.Application;

        public virtual void OnCreate()
        {
        }
    }

    public partial class Activity : ContextThemeWrapper
    {
        internal View ContentView;
        internal Activity Caller;
        internal int RequestCode;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal bool NoHistory;

        public Activity()
        {
        }

        public virtual Intent Intent { get; set; }

        public bool IsFinishing { get; private set; }

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnStart()
        {
        }

        protected internal virtual void OnResume()
        {
        }

        protected internal virtual void OnPause()
        {
        }

        protected internal virtual void OnDestroy()
        {
        }

        protected internal virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void SetContentView(int layoutResID)
        {
            ContentView = LayoutInflater.Inflate(layoutResID, null);
        }

        public virtual void SetContentView(View view)
        {
            ContentView = view;
        }

        public View FindViewById(int id) => ContentView?.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void StartActivityForResult(Intent intent, int requestCode) => Host.Current.Start(this, intent, requestCode);

        public void StartActivityForResult(Type type, int requestCode) => StartActivityForResult(new Intent(this, type), requestCode);

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void Finish()
        {
            IsFinishing = true;
            Host.Current.Finish(this);
        }

        /// <summary>
        /// Every activity on the host's stack is finished, including any above this one and
        /// whatever their task affinity, unlike Android's finishAffinity, which finishes only this
        /// activity and those below it in its task that share its affinity.
        /// </summary>
        public void FinishAffinity()
        {
            foreach (Activity activity in Host.Current.Stack.ToArray())
                activity.Finish();
        }

        /// <summary>
        /// Does nothing in this stub, while Android applies the given enter and exit animations to
        /// the pending transition.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim)
        {
        }

        public void RunOnUiThread(Action action)
        {
            if (Host.Current.OnUiThread)
                action();
            else
                Host.Current.Post(action);
        }

        public void RequestPermissions(string[] permissions, int requestCode) => Host.Current.RequestPermissions(this, permissions, requestCode);
    }
}
