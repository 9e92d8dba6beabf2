// Stand-in for Android.Widget views and toasts of Mono.Android.
using Android.App;
using Android.Content;
using Android.Text;
using Android.Views;

namespace Android.Widget
{
    public partial class TextView : View
    {
        private string text = "";

        public TextView(Context context) : base(context)
        {
        }

        public virtual string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                TextChanged?.Invoke(this, new TextChangedEventArgs(text));
            }
        }

        public event System.EventHandler<TextChangedEventArgs> TextChanged;
    }

    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }
    }

    public partial class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }
    }

    /// <summary>A click toggles it first; a change of Checked calls the checked-change listener.</summary>
    public partial class CompoundButton : Button
    {
        private bool isChecked;
        private IOnCheckedChangeListener CheckedListener;

        public CompoundButton(Context context) : base(context)
        {
        }

        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                CheckedListener?.OnCheckedChanged(this, value);
            }
        }

        public void SetOnCheckedChangeListener(IOnCheckedChangeListener listener) => CheckedListener = listener;

        public virtual void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            base.PerformClick();
            // Always true in this stub; Android toggles the same way but returns whether a click
            // listener handled the click.
            return true;
        }

        public partial interface IOnCheckedChangeListener
        {
            void OnCheckedChanged(CompoundButton buttonView, bool isChecked);
        }
    }

    public partial class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context)
        {
        }
    }

    public partial class Switch : CompoundButton
    {
        public Switch(Context context) : base(context)
        {
        }
    }

    public partial class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context)
        {
        }

        public override void Toggle() => Checked = true;
    }

    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }
    }

    public partial class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context)
        {
        }
    }

    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }
    }

    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }
    }

    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }
    }

    public partial class AbsoluteLayout : ViewGroup
    {
        public AbsoluteLayout(Context context) : base(context)
        {
        }
    }

    public partial class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context)
        {
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public partial class Toast : Java.Lang.Object
    {
        private string Text;

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { Text = text };

        /// <summary>
        /// Nothing is displayed in this stub: the text is added to Host.Current.Toasts, and the
        /// duration given to MakeText is dropped.
        /// </summary>
        public virtual void Show() => Host.Current.Toasts.Add(Text);
    }
}
