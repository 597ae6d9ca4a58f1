// Stand-in for Xamarin's Android.Views (and Views.InputMethods, Views.Animations): views keep their state in fields, the host raises their events.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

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
        Top = 48,
        Bottom = 80,
        Left = 3,
        Right = 5,
        CenterVertical = 16,
        CenterHorizontal = 1,
        Center = 17,
        FillVertical = 112,
        FillHorizontal = 7,
        Fill = 119,
        Start = 8388611,
        End = 8388613,
    }

    public enum WindowFeatures
    {
        OptionsPanel = 0,
        NoTitle = 1,
        Progress = 2,
        LeftIcon = 3,
        RightIcon = 4,
        IndeterminateProgress = 5,
        ContextMenu = 6,
        CustomTitle = 7,
    }

    public enum SurfaceOrientation
    {
        Rotation0 = 0,
        Rotation90 = 1,
        Rotation180 = 2,
        Rotation270 = 3,
    }

    public enum Keycode
    {
        Unknown = 0,
        Home = 3,
        Back = 4,
        Call = 5,
        Endcall = 6,
        DpadUp = 19,
        DpadDown = 20,
        DpadLeft = 21,
        DpadRight = 22,
        DpadCenter = 23,
        VolumeUp = 24,
        VolumeDown = 25,
        Enter = 66,
        Del = 67,
        Menu = 82,
        Search = 84,
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
        Multiple = 2,
    }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        internal KeyEvent(KeyEventActions action, Keycode code, bool tracking) : this(action, code)
        {
            IsTracking = tracking;
        }

        public KeyEventActions Action { get; private set; }
        public Keycode KeyCode { get; private set; }
        public bool IsTracking { get; private set; }

        public void StartTracking()
        {
            IsTracking = true;
        }
    }

    public interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }
    }

    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        ViewStates visibility;
        bool enabled = true;

        public View(Context context)
        {
            Context = context;
            Id = NoId;
        }

        /// <summary>
        /// The attributes are ignored, so an id or any other value from XML is not applied, unlike
        /// Android, which reads them in this constructor.
        /// </summary>
        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public Context Context { get; private set; }

        public virtual int Id { get; set; }

        public virtual ViewStates Visibility
        {
            get { return visibility; }
            set { visibility = value; }
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public bool Clickable { get; set; }
        bool focusable;
        bool focusableInTouchMode;

        /// <summary>Can take focus; false also clears FocusableInTouchMode, as on Android.</summary>
        public bool Focusable
        {
            get { return focusable; }
            set
            {
                focusable = value;
                if (!value)
                    focusableInTouchMode = false;
            }
        }

        /// <summary>Takes focus when touched (as an EditText does); true also sets Focusable.</summary>
        public bool FocusableInTouchMode
        {
            get { return focusableInTouchMode; }
            set
            {
                focusableInTouchMode = value;
                if (value)
                    focusable = true;
            }
        }

        /// <summary>Whether the view and all its parents are visible.</summary>
        public bool IsShown
        {
            get
            {
                // A view with no parent counts as shown if its own visibility allows. On Android,
                // a view that is not attached to a window returns false.
                for (View v = this; v != null; v = v.Parent as View)
                    if (v.Visibility != ViewStates.Visible)
                        return false;
                return true;
            }
        }
        public Java.Lang.Object Tag { get; set; }
        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
        public IViewParent Parent { get; internal set; }
        public bool IsFocused { get; private set; }
        public bool HasFocus { get { return IsFocused; } }

        /// <summary>The background as named: a drawable or colour resource name, or a colour.</summary>
        public string BackgroundName { get; private set; }
        public Drawable Background { get; private set; }

        public View RootView
        {
            get
            {
                View v = this;
                while (v.Parent is View)
                    v = (View)v.Parent;
                return v;
            }
        }

        public event EventHandler Click;
        public event EventHandler<FocusChangeEventArgs> FocusChange;

        /// <summary>
        /// The user taps the view (host call). A hidden or disabled view takes no tap (false). A view
        /// that takes focus on touch and has none only gets the focus, as on Android; otherwise
        /// the click is performed.
        /// </summary>
        public virtual bool Tap()
        {
            if (!IsShown || !Enabled)
                return false;
            if (FocusableInTouchMode && !IsFocused)
                return RequestFocus();
            // A view with no click handler leaves the touch to its parent, as Android does.
            if (Click == null && !Clickable && Parent is View parent)
                return parent.Tap();
            return PerformClick();
        }

        public virtual bool PerformClick()
        {
            var handler = Click;
            if (handler == null)
                return false;
            handler(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Takes the focus from the view of the same window that has it.</summary>
        public bool RequestFocus()
        {
            if (!Focusable || !IsShown)
                return false;
            var focused = RootView.FindFocus();
            if (focused != null && focused != this)
                focused.SetFocused(false);
            SetFocused(true);
            return true;
        }

        public virtual View FindFocus()
        {
            return IsFocused ? this : null;
        }

        public void ClearFocus()
        {
            SetFocused(false);
        }

        public IOnFocusChangeListener OnFocusChangeListener { get; set; }

        internal void SetFocused(bool focused)
        {
            if (IsFocused == focused)
                return;
            IsFocused = focused;
            var handler = FocusChange;
            if (handler != null)
                handler(this, new FocusChangeEventArgs(true, focused));
            if (OnFocusChangeListener != null)
                OnFocusChangeListener.OnFocusChange(this, focused);
        }

        public View FindViewById(int id)
        {
            return FindViewTraversal(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewTraversal(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return id == Id ? this : null;
        }

        public void SetBackgroundResource(int resid)
        {
            // Only a name is stored and Background stays as it was, unlike Android, where the
            // resource is loaded and becomes the background drawable.
            BackgroundName = StandIn.AppResources.NameOf("Drawable", resid) ?? StandIn.AppResources.NameOf("Color", resid) ?? resid.ToString();
        }

        public virtual void SetBackgroundColor(Color color)
        {
            // Only the colour's text is stored and Background is not set, unlike Android, which
            // installs a ColorDrawable as the background.
            BackgroundName = color.ToString();
        }

        public void SetBackgroundDrawable(Drawable d)
        {
            Background = d;
            BackgroundName = d == null ? null : d.ToString();
        }

        /// <summary>
        /// Empty: the padding is not kept, unlike Android, where the padding getters would then
        /// return these values.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        /// <summary>
        /// Empty: the minimum height is dropped here, while Android stores it for measuring.
        /// </summary>
        public void SetMinimumHeight(int minHeight)
        {
        }

        /// <summary>
        /// Empty: no position or size is assigned and no layout pass runs, unlike Android.
        /// </summary>
        public void Layout(int l, int t, int r, int b)
        {
        }

        public static View Inflate(Context context, int resource, ViewGroup root)
        {
            return StandIn.Inflater.Inflate(context, resource, root, root != null);
        }

        public override string ToString()
        {
            // Gives the type name and the id's resource name, unlike Android's toString, which
            // gives the class name, a hash code and flags.
            var name = Id == NoId ? null : StandIn.AppResources.NameOf("Id", Id);
            return GetType().Name + (name == null ? "" : "#" + name);
        }

        public interface IOnFocusChangeListener : IJavaObject
        {
            void OnFocusChange(View v, bool hasFocus);
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool handled, bool hasFocus)
            {
                Handled = handled;
                HasFocus = hasFocus;
            }

            public bool Handled { get; set; }
            public bool HasFocus { get; private set; }
        }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        IViewParent IViewParent.Parent
        {
            get { return Parent; }
        }

        /// <summary>The child views in order.</summary>
        public IList<View> Children
        {
            get { return children.AsReadOnly(); }
        }

        public int ChildCount
        {
            get { return children.Count; }
        }

        public View GetChildAt(int index)
        {
            return index >= 0 && index < children.Count ? children[index] : null;
        }

        public int IndexOfChild(View child)
        {
            return children.IndexOf(child);
        }

        public virtual void AddView(View child)
        {
            AddView(child, -1);
        }

        public virtual void AddView(View child, int index)
        {
            if (child.Parent != null)
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            // An index past the end appends the child here, where Android throws
            // IndexOutOfBoundsException.
            if (index < 0 || index > children.Count)
                children.Add(child);
            else
                children.Insert(index, child);
            child.Parent = this;
            OnChildAdded(child);
        }

        public void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child, -1);
        }

        public void AddView(View child, int index, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child, index);
        }

        public void AddView(View child, int width, int height)
        {
            child.LayoutParameters = new LayoutParams(width, height);
            AddView(child, -1);
        }

        internal virtual void OnChildAdded(View child)
        {
        }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view))
                view.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in children)
                child.Parent = null;
            children.Clear();
        }

        public override View FindFocus()
        {
            if (IsFocused)
                return this;
            foreach (var child in children)
            {
                var found = child.FindFocus();
                if (found != null)
                    return found;
            }
            return null;
        }

        internal override View FindViewTraversal(int id)
        {
            if (id == Id)
                return this;
            foreach (var child in children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int FillParent = -1;
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source) : this(source.Width, source.Height)
            {
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public MarginLayoutParams(LayoutParams source) : base(source)
            {
            }

            public int LeftMargin { get; set; }
            public int RightMargin { get; set; }

            /// <summary>
            /// Top and bottom are dropped and there are no TopMargin or BottomMargin properties,
            /// unlike Android, which keeps all four margins.
            /// </summary>
            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                RightMargin = right;
            }
        }
    }

    public class InflateException : Exception
    {
        public InflateException(string message) : base(message)
        {
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;

        internal LayoutInflater(Context context)
        {
            this.context = context;
        }

        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return StandIn.Inflater.Inflate(context, resource, root, root != null);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            return StandIn.Inflater.Inflate(context, resource, root, attachToRoot);
        }
    }

    public class MenuInflater : Java.Lang.Object
    {
        internal MenuInflater()
        {
        }

        public void Inflate(int menuRes, IMenu menu)
        {
            StandIn.Inflater.InflateMenu(menuRes, menu);
        }
    }

    public interface IMenu : IJavaObject
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
        int Size();
    }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        Java.Lang.ICharSequence TitleFormatted { get; }
        bool IsVisible { get; }
        IMenuItem SetVisible(bool visible);
    }

    /// <summary>A menu: items in order (what MenuInflater puts in).</summary>
    internal sealed class MenuBuilder : Java.Lang.Object, IMenu
    {
        readonly List<MenuItem> items = new List<MenuItem>();

        /// <summary>
        /// The group id and order are ignored, so items stay in the order they were added, unlike
        /// Android, which sorts items by their order value.
        /// </summary>
        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItem(itemId, title);
            items.Add(item);
            return item;
        }

        public IMenuItem FindItem(int id)
        {
            return items.FirstOrDefault(i => i.ItemId == id);
        }

        public IMenuItem GetItem(int index)
        {
            return items[index];
        }

        public int Size()
        {
            return items.Count;
        }

        sealed class MenuItem : Java.Lang.Object, IMenuItem
        {
            readonly string title;

            public MenuItem(int id, string title)
            {
                ItemId = id;
                this.title = title;
                IsVisible = true;
            }

            public int ItemId { get; private set; }
            public Java.Lang.ICharSequence TitleFormatted { get { return new Java.Lang.String(title); } }
            public bool IsVisible { get; private set; }

            public IMenuItem SetVisible(bool visible)
            {
                IsVisible = visible;
                return this;
            }

            public override string ToString()
            {
                return title;
            }
        }
    }

    public sealed class Display : Java.Lang.Object
    {
        internal Display()
        {
        }

        /// <summary>
        /// Both values are fixed, unlike Android, which reports the device's actual rotation and
        /// width.
        /// </summary>
        public SurfaceOrientation Rotation { get { return SurfaceOrientation.Rotation0; } }
        public int Width { get { return 480; } }
    }

    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        internal WindowManagerLayoutParams() : base(MatchParent, MatchParent)
        {
        }

        public int WindowAnimations { get; set; }
    }

    /// <summary>An activity's or dialog's window: the decor view holds the custom title and the content.</summary>
    public class Window : Java.Lang.Object
    {
        readonly Context context;
        readonly FrameLayoutHolder title;
        readonly FrameLayoutHolder content;

        internal Window(Context context)
        {
            this.context = context;
            var decor = new Android.Widget.LinearLayout(context);
            title = new FrameLayoutHolder(context);
            content = new FrameLayoutHolder(context) { Id = Android.Resource.Id.Content };
            decor.AddView(title);
            decor.AddView(content);
            DecorView = decor;
        }

        /// <summary>The window's view tree: the custom title (if any) and then the content.</summary>
        public View DecorView { get; private set; }

        /// <summary>The custom title view set with SetFeatureInt(CustomTitle, layout), or null.</summary>
        public View TitleView
        {
            get { return title.GetChildAt(0); }
        }

        /// <summary>The content view set with SetContentView, or null.</summary>
        public View ContentView
        {
            get { return content.GetChildAt(0); }
        }

        internal bool RequestFeature(WindowFeatures feature)
        {
            if (ContentView != null)
                throw new Android.Util.AndroidRuntimeException("requestFeature() must be called before adding content");
            // The feature is not recorded and true is returned for any feature, unlike Android,
            // which keeps the requested features. For example, NoTitle there removes the title
            // bar.
            return true;
        }

        public void SetFeatureInt(WindowFeatures featureId, int value)
        {
            // Every feature id other than CustomTitle is ignored here.
            if (featureId == WindowFeatures.CustomTitle)
            {
                title.RemoveAllViews();
                StandIn.Inflater.Inflate(context, value, title, true);
            }
        }

        public void SetContentView(int layoutResID)
        {
            content.RemoveAllViews();
            StandIn.Inflater.Inflate(context, layoutResID, content, true);
        }

        public void SetContentView(View view)
        {
            content.RemoveAllViews();
            // A view that already has a parent is detached from it first, unlike Android, where
            // adding such a view throws IllegalStateException.
            if (view.Parent is ViewGroup)
                ((ViewGroup)view.Parent).RemoveView(view);
            content.AddView(view);
        }

        public View FindViewById(int id)
        {
            return DecorView.FindViewById(id);
        }

        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();

        /// <summary>
        /// Empty: the window size is not recorded, unlike Android, which sets it in the window's
        /// layout attributes.
        /// </summary>
        public void SetLayout(int width, int height)
        {
        }

        sealed class FrameLayoutHolder : Android.Widget.FrameLayout
        {
            public FrameLayoutHolder(Context context) : base(context)
            {
            }
        }
    }
}

namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object
    {
        InputMethodManager()
        {
        }
    }
}

namespace Android.Views.Animations
{
    [Register("android/view/animation/Animation", DoNotGenerateAcw = true)]
    public abstract class Animation : Java.Lang.Object
    {
    }
}
