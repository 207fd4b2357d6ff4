// Stands in for Android.Views: views hold their state (id, visibility, enabled, children, click
// handlers) and nothing is drawn. Layouts and menus are built from the app's XML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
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
    public enum GravityFlags
    {
        NoGravity = 0,
        CenterHorizontal = 1,
        Left = 3,
        Right = 5,
        CenterVertical = 16,
        Center = 17,
        Top = 48,
    }

    public interface IViewParent
    {
    }

    public partial class View : Java.Lang.Object
    {
        public View(Context context)
        {
            Context = context;
        }

        public event EventHandler Click;

        public Context Context { get; }

        /// <summary>
        /// Ids start at 0 here, while Android's start at NO_ID (-1), so FindViewById(0) finds the
        /// first view that has no id.
        /// </summary>
        public int Id { get; set; }

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public Drawable Background { get; set; }

        public IViewParent Parent { get; internal set; }

        /// <summary>
        /// Always null, where Android gives a token once the view is attached to a window.
        /// </summary>
        public IBinder WindowToken => null;

        public bool HasOnClickListeners => Click != null;

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        /// <summary>
        /// Returns true for any view, whereas Android returns false for a view that cannot take
        /// focus.
        /// </summary>
        public bool RequestFocus()
        {
            if (Context is App.Activity activity)
            {
                activity.CurrentFocus = this;
            }
            return true;
        }

        public void SetBackgroundColor(Color color)
        {
            Background = new ColorDrawable(color);
        }

        /// <summary>
        /// Padding is dropped, as are minimum height and margins below, while Android stores them.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        public void SetMinimumHeight(int minHeight)
        {
        }

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public View FindViewById(int id)
        {
            if (Id == id)
            {
                return this;
            }
            return (this as ViewGroup)?.Children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);
        }
    }

    public partial class ViewGroup : View, IViewParent
    {
        private readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public IReadOnlyList<View> Children => children;

        public int ChildCount => children.Count;

        public void AddView(View child)
        {
            // There is no parent check here, while Android throws IllegalStateException when the
            // child already has a parent.
            children.Add(child);
            child.Parent = this;
        }

        public void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child);
        }

        public void RemoveView(View view)
        {
            if (children.Remove(view))
            {
                view.Parent = null;
            }
        }

        public void RemoveAllViews()
        {
            foreach (var child in children.ToList())
            {
                RemoveView(child);
            }
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int FillParent = -1;
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public void SetMargins(int left, int top, int right, int bottom)
            {
            }
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        private readonly Context context;

        private LayoutInflater(Context context)
        {
            this.context = context;
        }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Create(context.Resources.Load(resource).Root);
            if (attachToRoot)
            {
                root.AddView(view);
            }
            // Returns the inflated view even when it was attached, while Android returns root in
            // that case.
            return view;
        }

        /// <summary>
        /// Element names map to the widgets of Android.Widget, or by full name, case aside, to a
        /// class of the app or of an assembly it references.
        /// </summary>
        private View Create(XElement element)
        {
            var name = element.Name.LocalName;
            var type = name.Contains('.')
                ? AppAssemblies().SelectMany(a => a.GetTypes()).First(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
                : typeof(View).Assembly.GetType("Android.Widget." + name) ?? typeof(View).Assembly.GetType("Android.Views." + name);
            var view = (View)Activator.CreateInstance(type, context);
            // Only id, text and visibility are read from the XML, and other attributes are
            // ignored. Views are built with the context alone, not with Android's (context, attrs)
            // constructor.
            XNamespace android = Resources.AndroidNamespace;
            var id = (string)element.Attribute(android + "id");
            if (id != null)
            {
                view.Id = context.Resources.GetIdentifier("id", id.Substring(id.IndexOf('/') + 1));
            }
            if (view is TextView textView && element.Attribute(android + "text") != null)
            {
                textView.Text = context.Resources.Resolve((string)element.Attribute(android + "text"));
            }
            var visibility = (string)element.Attribute(android + "visibility");
            if (visibility != null)
            {
                view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            }
            foreach (var child in element.Elements())
            {
                ((ViewGroup)view).AddView(Create(child));
            }
            return view;
        }

        private IEnumerable<Assembly> AppAssemblies()
        {
            var app = context.Resources.Assembly;
            return new[] { app }.Concat(app.GetReferencedAssemblies().Select(Assembly.Load));
        }
    }

    public interface IMenu
    {
        int Size();
        IMenuItem GetItem(int index);
    }

    public interface ISubMenu : IMenu
    {
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        ISubMenu SubMenu { get; }
        bool IsVisible { get; }
        Java.Lang.ICharSequence TitleFormatted { get; }
        IMenuItem SetVisible(bool visible);
        IMenuItem SetTitle(Java.Lang.ICharSequence title);
    }

    internal sealed class Menu : ISubMenu
    {
        public List<MenuItem> Items { get; } = new List<MenuItem>();

        public int Size() => Items.Count;

        public IMenuItem GetItem(int index) => Items[index];
    }

    internal sealed class MenuItem : IMenuItem
    {
        public int ItemId { get; set; }

        public ISubMenu SubMenu { get; set; }

        public bool IsVisible { get; private set; } = true;

        public Java.Lang.ICharSequence TitleFormatted { get; private set; }

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }

        public IMenuItem SetTitle(Java.Lang.ICharSequence title)
        {
            TitleFormatted = title;
            return this;
        }
    }

    public class MenuInflater
    {
        private readonly Context context;

        public MenuInflater(Context context)
        {
            this.context = context;
        }

        public void Inflate(int menuRes, IMenu menu)
        {
            Fill((Menu)menu, context.Resources.Load(menuRes).Root);
        }

        private void Fill(Menu menu, XElement element)
        {
            XNamespace android = Resources.AndroidNamespace;
            foreach (var item in element.Elements("item"))
            {
                var id = (string)item.Attribute(android + "id");
                var menuItem = new MenuItem { ItemId = id == null ? 0 : context.Resources.GetIdentifier("id", id.Substring(id.IndexOf('/') + 1)) };
                // Only id, title and a nested menu are read. Other item attributes, such as
                // android:visible, are ignored, while Android applies them.
                menuItem.SetTitle(new Java.Lang.String(context.Resources.Resolve((string)item.Attribute(android + "title"))));
                if (item.Element("menu") != null)
                {
                    var subMenu = new Menu();
                    Fill(subMenu, item.Element("menu"));
                    menuItem.SubMenu = subMenu;
                }
                menu.Items.Add(menuItem);
            }
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }

    /// <summary>
    /// There is no soft keyboard on the device, so there is none to hide.
    /// </summary>
    public class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) => false;
    }
}
