// Stand-in host: the device's screen as text (activity, visible views, list rows, dialogs, popup menus, toasts, intents that left the app).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace StandIn
{
    /// <summary>
    /// The screen, one item a line: the activity (class and title); every visible view that has an id
    /// or text, as `id Type "text"` with its state, indented by depth (layouts without id add no
    /// depth); list and spinner rows as `[N] text | text`; then the open dialogs and popup menus; then
    /// the toasts shown and the intents that left the app since the last render.
    /// </summary>
    public static class Screen
    {
        static int toastsSeen;
        static int intentsSeen;

        /// <summary>The whole screen (and the toasts and intents since the last render).</summary>
        public static string Render()
        {
            return string.Join(Environment.NewLine, State().Concat(Events()));
        }

        /// <summary>What stays on screen: activity, views, dialogs, popup menus.</summary>
        internal static List<string> State()
        {
            var lines = new List<string>();
            var activity = Device.Current;
            if (activity == null)
            {
                lines.Add(Device.Ended ? "(session ended)" : "(no activity)");
                return lines;
            }
            lines.Add("activity " + activity.GetType().FullName + " " + Quote(activity.Title));
            Walk(activity.Window.TitleView, 1, lines);
            Walk(activity.Window.ContentView, 1, lines);
            foreach (var dialog in Device.VisibleDialogs)
            {
                var alert = dialog as AlertDialog;
                lines.Add("dialog " + dialog.GetType().Name + (dialog.Title == null ? "" : " " + Quote(dialog.Title)));
                if (alert != null && alert.Message != null)
                    lines.Add("  message " + Quote(alert.Message));
                if (alert != null && alert.Items != null)
                    for (int i = 0; i < alert.Items.Count; i++)
                        lines.Add("  [" + i + "] " + alert.Items[i]);
                Walk(dialog.Window.TitleView, 1, lines);
                Walk(dialog.Window.ContentView, 1, lines);
                if (alert != null && alert.Buttons.Any(b => b.IsShown))
                    lines.Add("  buttons " + string.Join(" ", alert.Buttons.Where(b => b.IsShown).Select(b => Quote(b.Text))));
            }
            foreach (var menu in Device.VisiblePopupMenus)
            {
                lines.Add("menu");
                for (int i = 0; i < menu.Menu.Size(); i++)
                {
                    var item = menu.Menu.GetItem(i);
                    if (!item.IsVisible)
                        continue;
                    var name = item.ItemId == 0 ? null : AppResources.NameOf("Id", item.ItemId);
                    lines.Add("  " + (name == null ? "" : name + " ") + Quote(Convert.ToString(item.TitleFormatted)));
                }
            }
            return lines;
        }

        /// <summary>What happened since the last call: toasts shown, intents that left the app.</summary>
        internal static List<string> Events()
        {
            var lines = new List<string>();
            if (toastsSeen > Device.Toasts.Count)
                toastsSeen = 0;
            if (intentsSeen > Device.ExternalIntents.Count)
                intentsSeen = 0;
            lines.AddRange(Device.Toasts.Skip(toastsSeen).Select(t => "toast " + Quote(t)));
            lines.AddRange(Device.ExternalIntents.Skip(intentsSeen).Select(i => "intent " + i));
            toastsSeen = Device.Toasts.Count;
            intentsSeen = Device.ExternalIntents.Count;
            return lines;
        }

        static void Walk(View view, int depth, List<string> lines)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
                return;
            var line = Describe(view);
            if (line != null)
            {
                var indent = new string(' ', 2 * depth);
                lines.Add(indent + line);
                var web = view as WebView;
                if (web != null && web.PageText != null)
                    lines.Add(indent + "  page " + Quote(Regex.Replace(web.PageText, @"\s+", " ").Trim()));
                var list = view as AdapterView;
                if (list != null)
                    for (int i = 0; i < list.Count; i++)
                        lines.Add(indent + "  [" + i + "] " + RowText(list, i));
                var complete = view as AutoCompleteTextView;
                if (complete != null && complete.IsFocused)
                {
                    var suggestions = complete.Suggestions;
                    for (int i = 0; i < suggestions.Count; i++)
                        lines.Add(indent + "  [" + i + "] " + suggestions[i]);
                }
                depth++;
            }
            var group = view as ViewGroup;
            if (group != null && !(group is AdapterView))
                foreach (var child in group.Children)
                    Walk(child, depth, lines);
        }

        /// <summary>`id Type "text" state...`, or null for a view with neither id nor text nor state of its own.</summary>
        static string Describe(View view)
        {
            var name = view.Id == View.NoId ? null : AppResources.NameOf("Id", view.Id);
            var parts = new List<string>();
            if (name != null)
                parts.Add(name);
            parts.Add(view.GetType().Name);
            bool show = name != null || view is AdapterView || view is DatePicker || view is WebView || view is CompoundButton;
            var text = view as TextView;
            if (text != null)
            {
                if (text.Text.Length > 0 || name != null)
                    parts.Add(Quote(text.Text));
                if (!string.IsNullOrEmpty(text.Hint))
                    parts.Add("hint=" + Quote(text.Hint));
                show |= text.Text.Length > 0 || !string.IsNullOrEmpty(text.Hint);
            }
            var compound = view as CompoundButton;
            if (compound != null && compound.Checked)
                parts.Add("checked");
            var spinner = view as AbsSpinner;
            if (spinner != null && spinner.SelectedItemPosition >= 0 && spinner.SelectedItemPosition < spinner.Count)
                parts.Add("selected=[" + spinner.SelectedItemPosition + "] " + RowText(spinner, spinner.SelectedItemPosition));
            var rating = view as RatingBar;
            if (rating != null)
                parts.Add("rating=" + rating.Rating.ToString(CultureInfo.InvariantCulture));
            var image = view as ImageView;
            if (image != null && image.ImageName != null)
                parts.Add("image=" + image.ImageName);
            var date = view as DatePicker;
            if (date != null)
                parts.Add("date=" + date.Year.ToString("0000") + "-" + (date.Month + 1).ToString("00") + "-" + date.DayOfMonth.ToString("00"));
            var tabs = view as TabHost;
            if (tabs != null)
                parts.Add("tab=" + tabs.CurrentTab);
            var web = view as WebView;
            if (web != null)
                parts.Add("url=" + (web.Url ?? "(none)"));
            if (!view.Enabled)
                parts.Add("disabled");
            return show ? string.Join(" ", parts) : null;
        }

        /// <summary>A row's visible texts joined with " | " (the item itself when the row shows no text).</summary>
        internal static string RowText(AdapterView list, int position)
        {
            var texts = new List<string>();
            Texts(list.GetRowView(position), texts);
            return texts.Count > 0 ? string.Join(" | ", texts) : Convert.ToString(list.GetItemAtPosition(position));
        }

        static void Texts(View view, List<string> texts)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
                return;
            var text = view as TextView;
            if (text != null && text.Text.Trim().Length > 0)
                texts.Add(text.Text.Trim().Replace("\r", "").Replace("\n", " "));
            var group = view as ViewGroup;
            if (group != null && !(group is AdapterView))
                foreach (var child in group.Children)
                    Texts(child, texts);
        }

        static string Quote(string s)
        {
            return "\"" + (s ?? "").Replace("\r", "").Replace("\n", "\\n") + "\"";
        }
    }
}
