// Stand-in for Android.App dialogs (a shown one is the top window) and notifications (the host keeps them) of Mono.Android.
using System;
using Android.Content;
using Android.Views;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object
    {
        internal View ContentView;

        public Dialog(Context context)
        {
            Context = context;
        }

        /// <summary>
        /// The theme is ignored here, while Android styles the dialog with it.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context)
        {
        }

        public Context Context { get; }

        public bool IsShowing => Host.Current.Dialogs.Contains(this);

        internal bool Cancelable = true;

        public void SetCancelable(bool flag) => Cancelable = flag;

        public virtual void SetContentView(int layoutResID) => ContentView = LayoutInflater.From(Context).Inflate(layoutResID, null);

        public virtual void SetContentView(View view) => ContentView = view;

        public T FindViewById<T>(int id) where T : View => (T)ContentView?.FindViewById(id);

        public virtual void Show()
        {
            if (!IsShowing)
                Host.Current.Dialogs.Add(this);
        }

        public virtual void Dismiss() => Host.Current.Dialogs.Remove(this);

        /// <summary>
        /// Cancel only dismisses here, while Android first notifies any cancel listener.
        /// </summary>
        public virtual void Cancel() => Dismiss();
    }

    public partial class Notification : Java.Lang.Object
    {
        public string ContentTitle;
        public string ContentText;
    }

    public partial class NotificationManager : Java.Lang.Object
    {
        public void Notify(int id, Notification notification) => Host.Current.Notifications[id] = notification;
    }
}
