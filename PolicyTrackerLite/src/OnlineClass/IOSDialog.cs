/*
 * Builds a modal dialog with a title, a message and optional positive and negative buttons.
 * Builder creates the IOSDialog at once, so every setter writes straight into the inflated
 * layout's views and returns the builder for chaining. Show then displays the dialog. Resource-id
 * overloads resolve the string and forward to the ICharSequence overloads, and both button setters
 * lead into SetButton.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Policy_Tracker_Lite.OnlineClass
{
    /// <summary>
    /// A title, a message and up to two buttons. The positive button carries the id SnackButton and
    /// the negative one SnackCancelButton; either closes the dialog, then passes its click to the
    /// listener given with it.
    /// </summary>
    public class IOSDialog : Dialog
    {
        public IOSDialog(Context CurrentContext) : base(CurrentContext)
        {
            // The layout is inflated here, so the FindViewById lookups in Builder work as soon as
            // the dialog exists.
            SetContentView(Resource.Layout.IOSDialog);
        }

        public class Builder
        {
            public IOSDialog Dialog;

            public Builder(Context CurrentContext)
            {
                Dialog = new IOSDialog(CurrentContext);
            }

            public Builder SetTitle(int ResId) => SetTitle(new String(Dialog.Context.GetString(ResId)));

            public Builder SetTitle(ICharSequence Title)
            {
                Dialog.FindViewById<TextView>(Resource.Id.DialogTitle).Text = Title.ToString();
                return this;
            }

            public Builder SetMessage(int ResId) => SetMessage(new String(Dialog.Context.GetString(ResId)));

            public Builder SetMessage(ICharSequence Message)
            {
                Dialog.FindViewById<TextView>(Resource.Id.DialogMessage).Text = Message.ToString();
                return this;
            }

            public Builder SetPositiveButton(int ResId, View.IOnClickListener Listener) => SetPositiveButton(new String(Dialog.Context.GetString(ResId)), Listener);

            public Builder SetPositiveButton(ICharSequence Text, View.IOnClickListener Listener) => SetButton(Resource.Id.SnackButton, Text, Listener);

            public Builder SetNegativeButton(int ResId, View.IOnClickListener Listener) => SetNegativeButton(new String(Dialog.Context.GetString(ResId)), Listener);

            public Builder SetNegativeButton(ICharSequence Text, View.IOnClickListener Listener) => SetButton(Resource.Id.SnackCancelButton, Text, Listener);

            /// <summary>
            /// Each call adds another Click handler, so setting the same button twice runs both
            /// listeners. The dialog is dismissed before the listener runs. The listener receives
            /// the Button itself, so its OnClick sees the id SnackButton or SnackCancelButton.
            /// </summary>
            private Builder SetButton(int Id, ICharSequence Text, View.IOnClickListener Listener)
            {
                var Button = Dialog.FindViewById<Button>(Id);
                Button.Text = Text.ToString();
                Button.Visibility = ViewStates.Visible;
                Button.Click += (sender, e) =>
                {
                    Dialog.Dismiss();
                    Listener?.OnClick(Button);
                };
                return this;
            }

            public IOSDialog Show()
            {
                Dialog.Show();
                return Dialog;
            }
        }
    }
}
