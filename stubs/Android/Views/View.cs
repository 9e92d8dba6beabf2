// Stand-in for Android.Views of Mono.Android: views holding their state and listeners, and inflation of the app's layout XML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Widget;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    [Flags]
    public enum SoftInput
    {
        StateHidden = 2,
        AdjustResize = 16,
    }

    public partial class ContextThemeWrapper : ContextWrapper
    {
        internal int ThemeResId;

        public ContextThemeWrapper()
        {
        }

        public virtual void SetTheme(int resid) => ThemeResId = resid;
    }

    public partial interface IViewParent
    {
    }

    public partial class View : Java.Lang.Object
    {
        private IOnClickListener ClickListener;

        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public virtual int Id { get; set; }

        public virtual ViewStates Visibility { get; set; }

        public virtual bool Enabled { get; set; } = true;

        public IViewParent Parent { get; internal set; }

        /// <summary>
        /// A visible view with no parent counts as shown in this stub, while Android's IsShown is
        /// false for a view not attached to a window.
        /// </summary>
        public bool IsShown => Visibility == ViewStates.Visible && (Parent as View)?.IsShown != false;

        public event EventHandler Click;

        public void SetOnClickListener(IOnClickListener l) => ClickListener = l;

        internal bool HasClickHandler => ClickListener != null || Click != null;

        public virtual bool PerformClick()
        {
            if (!HasClickHandler)
                return false;
            // Both the listener and the Click handlers run in this stub; in Mono.Android the Click
            // event is itself a click listener, so SetOnClickListener replaces it and only one of
            // them runs.
            ClickListener?.OnClick(this);
            Click?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public View FindViewById(int id) => Find(id);

        public T FindViewById<T>(int id) where T : View => (T)Find(id);

        internal virtual View Find(int id) => Id == id ? this : null;

        public partial interface IOnClickListener
        {
            void OnClick(View v);
        }
    }

    public partial class ViewGroup : View, IViewParent
    {
        private readonly List<View> Children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public int ChildCount => Children.Count;

        public View GetChildAt(int index) => index >= 0 && index < Children.Count ? Children[index] : null;

        public virtual void AddView(View child)
        {
            child.Parent = this;
            Children.Add(child);
        }

        public virtual void RemoveAllViews()
        {
            Children.ForEach(c => c.Parent = null);
            Children.Clear();
        }

        internal override View Find(int id) => base.Find(id) ?? Children.Select(c => c.Find(id)).FirstOrDefault(v => v != null);
    }

    public partial class LayoutInflater : Java.Lang.Object
    {
        private static readonly string[] Unqualified = { "Android.Widget", "Android.Views", "Android.Webkit" };
        private static Type[] ViewTypes;
        private readonly Context Context;

        private LayoutInflater(Context context)
        {
            Context = context;
        }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            View view = Build(Host.Current.Resources.Layout(resource).Root);
            if (!attachToRoot)
                return view;
            root.AddView(view);
            return root;
        }

        /// <summary>Creates the view class named by the element (full name, or simple name in the
        /// android.widget/view/webkit packages) and copies id, text, visibility, enabled and checked.</summary>
        private View Build(XElement element)
        {
            ViewTypes ??= typeof(View).Assembly.GetTypes().Concat(Host.Current.App.GetTypes())
                .Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
            string name = element.Name.LocalName;
            Type type = ViewTypes.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
                ?? ViewTypes.FirstOrDefault(t => t.Name == name && Unqualified.Contains(t.Namespace))
                ?? throw new InvalidOperationException("layout has a " + name + ", for which there is no view class");
            var view = (View)Activator.CreateInstance(type, Context);
            Resources resources = Host.Current.Resources;
            XNamespace android = Resources.Android;
            string id = (string)element.Attribute(android + "id");
            if (id != null)
                view.Id = resources.Id("Id", id.Substring(id.IndexOf('/') + 1));
            string text = (string)element.Attribute(android + "text");
            if (text != null && view is TextView textView)
                textView.Text = resources.Resolve(text);
            string visibility = (string)element.Attribute(android + "visibility");
            if (visibility != null)
                view.Visibility = Enum.Parse<ViewStates>(visibility, true);
            if ((string)element.Attribute(android + "enabled") == "false")
                view.Enabled = false;
            if ((string)element.Attribute(android + "checked") == "true" && view is CompoundButton button)
                button.Checked = true;
            foreach (XElement child in element.Elements())
                ((ViewGroup)view).AddView(Build(child));
            return view;
        }
    }
}
