/*
 * Builds a dialog from the ProgressDialog layout, with the back-button cancel and the spinner
 * chosen by the caller. Its text can be changed at any time through Message or SetMessage.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Policy_Tracker_Lite.ActivityForms.MainActivities
{
    /// <summary>
    /// A spinner with a message while a request runs.
    /// </summary>
    public class ProgressDialogs : Dialog
    {
        public TextView Message;

        public ProgressDialogs(Context CurrentContext, bool Cancelable, bool ShowSpinner) : base(CurrentContext)
        {
            SetContentView(Resource.Layout.ProgressDialog);
            SetCancelable(Cancelable);
            Message = FindViewById<TextView>(Resource.Id.ProgressMessage);
            // Gone rather than Invisible, so a hidden spinner takes no space and the message moves
            // into its place.
            FindViewById<ProgressBar>(Resource.Id.ProgressSpinner).Visibility = ShowSpinner ? ViewStates.Visible : ViewStates.Gone;
        }

        public void SetMessage(string Text)
        {
            Message.Text = Text;
        }
    }
}
