// Stand-in host: builds view trees from the app's layout files (Resources/layout/NAME.axml) and menus from Resources/menu/NAME.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace StandIn
{
    /// <summary>
    /// Each element becomes a view: the tag is the class (TextView, LinearLayout, ... from
    /// Android.Widget, Android.Views, Android.Webkit; a dotted tag by full name in the loaded
    /// assemblies; an unknown tag a plain View or ViewGroup). android:id, text, hint, visibility,
    /// checked, enabled and entries are applied.
    /// </summary>
    internal static class Inflater
    {
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        /// <summary>LayoutInflater.Inflate: the layout's view, or root when the view was attached to it.</summary>
        internal static View Inflate(Context context, int layoutId, ViewGroup root, bool attachToRoot)
        {
            View view;
            if (Android.Resource.Layout.IsBuiltIn(layoutId))
            {
                view = Android.Resource.Layout.Create(context, layoutId);
            }
            else
            {
                var element = AppResources.LoadFor("Layout", layoutId).Root;
                if (element.Name.LocalName == "merge")
                {
                    if (root == null || !attachToRoot)
                        throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true (layout " + AppResources.NameOf("Layout", layoutId) + ")");
                    AddChildren(context, element, root);
                    return root;
                }
                view = Create(context, element);
            }
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        static View Create(Context context, XElement element)
        {
            var tag = element.Name.LocalName;
            if (tag == "view")
                tag = (string)element.Attribute("class") ?? "View";
            bool hasChildren = element.Elements().Any(e => e.Name.LocalName != "requestFocus");
            var type = ViewType(tag, hasChildren);
            var attrs = new XmlAttributeSet(element);
            View view;
            var full = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            try
            {
                view = full != null
                    ? (View)full.Invoke(new object[] { context, attrs })
                    : (View)Activator.CreateInstance(type, context);
            }
            catch (TargetInvocationException e)
            {
                // The view constructor's own exception comes out unwrapped here, whereas Android's
                // LayoutInflater wraps it in an InflateException.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            Apply(context, view, element);
            var group = view as ViewGroup;
            if (group != null)
                AddChildren(context, element, group);
            return view;
        }

        static void AddChildren(Context context, XElement element, ViewGroup parent)
        {
            foreach (var child in element.Elements())
            {
                var tag = child.Name.LocalName;
                // A <requestFocus /> element is skipped, whereas Android makes the parent view
                // request focus.
                if (tag == "requestFocus")
                    continue;
                if (tag == "include")
                {
                    var layout = (string)child.Attribute("layout");
                    var id = AppResources.IdOf("Layout", layout.Substring(layout.IndexOf('/') + 1));
                    if (id == 0)
                        throw new InflateException("Included layout " + layout + " is not in the app's Resource.Layout.");
                    int before = parent.ChildCount;
                    Inflate(context, id, parent, true);
                    var idAttribute = (string)child.Attribute(AppResources.AndroidNs + "id");
                    if (idAttribute != null && parent.ChildCount == before + 1)
                        parent.GetChildAt(before).Id = AppResources.ParseId(idAttribute);
                    continue;
                }
                parent.AddView(Create(context, child));
            }
        }

        static Type ViewType(string tag, bool container)
        {
            lock (types)
            {
                Type type;
                if (types.TryGetValue(tag, out type))
                    return type;
                var android = typeof(View).Assembly;
                if (tag.Contains('.'))
                    type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(tag)).FirstOrDefault(t => t != null);
                else
                    type = new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => android.GetType(ns + tag)).FirstOrDefault(t => t != null);
                // An unknown or abstract tag becomes a plain View, or a ViewGroup when the element
                // has child elements, whereas Android's LayoutInflater throws an InflateException
                // for a view class it cannot find.
                if (type == null || !typeof(View).IsAssignableFrom(type) || type.IsAbstract)
                    type = container ? typeof(ViewGroup) : typeof(View);
                types[tag] = type;
                return type;
            }
        }

        static void Apply(Context context, View view, XElement element)
        {
            var ns = AppResources.AndroidNs;
            var id = (string)element.Attribute(ns + "id");
            if (id != null)
                view.Id = AppResources.ParseId(id);
            var text = view as TextView;
            if (text != null)
            {
                var value = (string)element.Attribute(ns + "text");
                if (value != null)
                    text.Text = AppResources.Text(value);
                value = (string)element.Attribute(ns + "hint");
                if (value != null)
                    text.Hint = AppResources.Text(value);
            }
            var visibility = (string)element.Attribute(ns + "visibility");
            if (visibility == "invisible")
                view.Visibility = ViewStates.Invisible;
            else if (visibility == "gone")
                view.Visibility = ViewStates.Gone;
            if ((string)element.Attribute(ns + "enabled") == "false")
                view.Enabled = false;
            if ((string)element.Attribute(ns + "focusable") == "false")
                view.Focusable = view.FocusableInTouchMode = false;
            var compound = view as CompoundButton;
            if (compound != null && (string)element.Attribute(ns + "checked") == "true")
                compound.Checked = true;
            var entries = (string)element.Attribute(ns + "entries");
            if (entries != null && entries.StartsWith("@array/"))
            {
                var items = AppResources.GetStringArray(entries.Substring(7));
                if (view is Spinner)
                {
                    var adapter = new ArrayAdapter<string>(context, Android.Resource.Layout.SimpleSpinnerItem, items);
                    adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    ((Spinner)view).Adapter = adapter;
                }
                else if (view is ListView)
                {
                    ((ListView)view).Adapter = new ArrayAdapter<string>(context, Android.Resource.Layout.SimpleListItem1, items);
                }
            }
        }

        /// <summary>MenuInflater.Inflate: adds the items (android:id, android:title) of menu/NAME.xml to the menu.</summary>
        internal static void InflateMenu(int menuId, IMenu menu)
        {
            // A layout id names a menu kept in layout/ (as Android accepts): some screens inflate those.
            var kind = AppResources.NameOf("Menu", menuId) == null && AppResources.NameOf("Layout", menuId) != null ? "Layout" : "Menu";
            AddItems(AppResources.LoadFor(kind, menuId).Root, menu);
        }

        static void AddItems(XElement element, IMenu menu)
        {
            var ns = AppResources.AndroidNs;
            foreach (var child in element.Elements())
            {
                if (child.Name.LocalName == "group")
                {
                    // Items inside a <group> get group id 0 in this stub, whereas Android's
                    // MenuInflater gives them the group's android:id.
                    AddItems(child, menu);
                    continue;
                }
                if (child.Name.LocalName != "item")
                    continue;
                var id = (string)child.Attribute(ns + "id");
                var title = AppResources.Text((string)child.Attribute(ns + "title")) ?? "";
                var item = menu.Add(0, id == null ? 0 : AppResources.ParseId(id), 0, title);
                // Only an item's id, title and visible attributes are read, whereas Android's
                // MenuInflater also applies attributes such as enabled, checkable, checked, icon
                // and showAsAction.
                if ((string)child.Attribute(ns + "visible") == "false")
                    item.SetVisible(false);
            }
        }
    }

    /// <summary>The attributes of a layout element, as a custom view's (Context, IAttributeSet) constructor gets them.</summary>
    public sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        public XmlAttributeSet(XElement element)
        {
            Element = element;
        }

        /// <summary>The layout element, with its attributes.</summary>
        public XElement Element { get; private set; }
    }
}
