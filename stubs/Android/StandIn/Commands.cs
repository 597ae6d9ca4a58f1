// Stand-in host: the device's commands (screen, tap, type, pick, date, check, back, start, quit), one a line, as the user would act.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.App;
using Android.Views;
using Android.Widget;

namespace StandIn
{
    /// <summary>
    /// Runs one command on the device, waits until it is idle and tells what changed on the screen:
    /// the whole screen when the activity changed (or for `screen`), else the new lines (lines that
    /// went away, prefixed "- ", when nothing new came). "error: ..." is a command the device could
    /// not carry out; "crash: ..." an exception out of the app (the device stays usable).
    /// </summary>
    public static class Commands
    {
        public const string Syntax = "screen | tap ID | tap ID N | tap \"TEXT\" | type ID TEXT | type \"HINT\" TEXT | pick ID N | pick \"TEXT\" N | date ID YYYY-MM-DD | date YYYY-MM-DD | check ID | check ID N | check \"TEXT\" | back | start CLASS | quit (\"TEXT\"#N: view N showing TEXT)";

        static List<string> shown = new List<string>();
        static Activity shownActivity;

        sealed class CommandError : Exception
        {
            public CommandError(string message) : base(message)
            {
            }
        }

        /// <summary>Executes one command line and returns what it printed.</summary>
        public static string Run(string line)
        {
            line = (line ?? "").Trim();
            int space = line.IndexOf(' ');
            var verb = space < 0 ? line : line.Substring(0, space);
            var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            if (verb == "quit")
                return "bye";
            if (Device.Ended)
                return "session ended";
            var output = new List<string>();
            bool full = false;
            try
            {
                full = Execute(verb, rest);
            }
            catch (CommandError e)
            {
                return "error: " + e.Message;
            }
            catch (Exception e)
            {
                output.Add(Crash(e));
            }
            try
            {
                if (!Device.WaitIdle())
                    output.Add("(still busy after 30 s)");
            }
            catch (Exception e)
            {
                output.Add(Crash(e));
            }
            if (Device.Ended)
            {
                output.Add("session ended");
                return string.Join(Environment.NewLine, output);
            }
            try
            {
                var state = Screen.State();
                if (full || Device.Current != shownActivity)
                {
                    output.AddRange(state);
                }
                else
                {
                    var added = state.Where(l => !shown.Contains(l)).ToList();
                    output.AddRange(added.Count > 0 ? added : shown.Where(l => !state.Contains(l)).Select(l => "- " + l.TrimStart()));
                }
                output.AddRange(Screen.Events());
                shown = state;
                shownActivity = Device.Current;
            }
            catch (Exception e)
            {
                output.Add(Crash(e));
            }
            return output.Count == 0 ? "(no change)" : string.Join(Environment.NewLine, output);
        }

        /// <summary>Carries out the command; true when the whole screen is to be shown.</summary>
        static bool Execute(string verb, string rest)
        {
            switch (verb)
            {
                case "screen":
                    return true;
                case "back":
                    Device.Back();
                    return false;
                case "start":
                {
                    var type = Device.FindActivityType(rest);
                    if (type == null)
                        throw new CommandError("no activity class named '" + rest + "'");
                    Device.Start(type);
                    return true;
                }
                case "tap":
                    if (rest.StartsWith("\""))
                    {
                        TapText(Quoted(rest, out var n, out _), n);
                        return false;
                    }
                    break;
                case "type":
                    if (rest.StartsWith("\""))
                    {
                        // type "HINT" TEXT: the field showing that hint, for fields made in code without an id: the focused one, else the first empty one, else the first.
                        var hint = Quoted(rest, out var n, out var text);
                        var fields = Roots().SelectMany(All).OfType<TextView>().Where(v => v.IsShown && v.Hint == hint).ToList();
                        var field = n >= 0 ? fields.ElementAtOrDefault(n) : fields.FirstOrDefault(v => v.IsFocused) ?? fields.FirstOrDefault(v => v.Text == "") ?? fields.FirstOrDefault();
                        if (field == null)
                            throw new CommandError("no field with the hint " + Quote(hint, n) + " on this screen");
                        field.EnterText(Unquote(text));
                        return false;
                    }
                    break;
                case "pick":
                    if (rest.StartsWith("\""))
                    {
                        // pick "TEXT" N: item N of the spinner showing TEXT, for spinners made in code without an id.
                        var text = Quoted(rest, out var n, out var after);
                        var spinner = Roots().SelectMany(All).OfType<AbsSpinner>().Where(v => v.IsShown && v.SelectedItemPosition >= 0 && Screen.RowText(v, v.SelectedItemPosition) == text).ElementAtOrDefault(Math.Max(n, 0));
                        if (spinner == null)
                            throw new CommandError("no spinner showing " + Quote(text, n) + " on this screen");
                        if (!spinner.Enabled)
                            throw new CommandError(Quote(text, n) + " is disabled");
                        int item = ParseIndex(after);
                        if (item >= spinner.Count)
                            throw new CommandError(Quote(text, n) + " has " + spinner.Count + " items");
                        spinner.SetSelection(item);
                        return false;
                    }
                    break;
                case "date":
                    break;
                case "check":
                    if (rest.StartsWith("\""))
                    {
                        // check "TEXT": the check box beside a view reading TEXT, for boxes made in code without an id.
                        var text = Quoted(rest, out var n, out _);
                        var label = Roots().SelectMany(All).OfType<TextView>().Where(v => v.IsShown && !(v is CompoundButton) && v.Text != null && v.Text.Trim() == text.Trim()).ElementAtOrDefault(Math.Max(n, 0));
                        var box = label == null ? null : All((View)label.Parent).OfType<CompoundButton>().FirstOrDefault(v => v.IsShown);
                        if (box == null)
                            throw new CommandError("no check box beside " + Quote(text, n) + " on this screen");
                        box.PerformClick();
                        return false;
                    }
                    break;
                default:
                    throw new CommandError("unknown command '" + verb + "' (" + Syntax + ")");
            }
            if (Device.Current == null)
                throw new CommandError("no activity on screen");
            int space = rest.IndexOf(' ');
            var id = space < 0 ? rest : rest.Substring(0, space);
            var arg = space < 0 ? "" : rest.Substring(space + 1).Trim();
            if (id.Length == 0)
                throw new CommandError(verb + " needs a view id (" + Syntax + ")");
            if (verb == "date" && arg.Length == 0)
            {
                var picker = Device.VisibleDialogs.Reverse().SelectMany(d => All(d.Window.DecorView)).OfType<DatePicker>().FirstOrDefault();
                if (picker == null)
                    throw new CommandError("no date picker dialog open (use: date ID YYYY-MM-DD)");
                var day = ParseDate(id);
                picker.UpdateDate(day.Year, day.Month - 1, day.Day);
                return false;
            }
            if (verb == "tap" && arg.Length == 0)
            {
                int itemId = AppResources.IdOf("Id", id);
                var menu = Device.VisiblePopupMenus.Reverse().FirstOrDefault(m => itemId != 0 && m.Menu.FindItem(itemId) != null && m.Menu.FindItem(itemId).IsVisible);
                if (menu != null)
                {
                    menu.PerformItemClick(itemId);
                    return false;
                }
            }
            var view = Find(id);
            if (!view.IsShown)
                throw new CommandError(id + " is not shown");
            if (!view.Enabled)
                throw new CommandError(id + " is disabled");
            switch (verb)
            {
                case "tap":
                    if (arg.Length == 0)
                    {
                        view.Tap();
                        return false;
                    }
                    int row = ParseIndex(arg);
                    var complete = view as AutoCompleteTextView;
                    if (complete != null)
                    {
                        if (row >= complete.Suggestions.Count)
                            throw new CommandError(id + " has " + complete.Suggestions.Count + " suggestions");
                        complete.PerformItemClick(row);
                        return false;
                    }
                    var list = As<AdapterView>(view, id, "a list");
                    if (row >= list.Count)
                        throw new CommandError(id + " has " + list.Count + " rows");
                    list.PerformItemClick(row);
                    return false;
                case "type":
                    As<TextView>(view, id, "a text field").EnterText(Unquote(arg));
                    return false;
                case "pick":
                    if (view is RatingBar stars)
                    {
                        stars.Rating = ParseIndex(arg);
                        return false;
                    }
                    var spinner = As<AbsSpinner>(view, id, "a spinner");
                    int item = ParseIndex(arg);
                    if (item >= spinner.Count)
                        throw new CommandError(id + " has " + spinner.Count + " items");
                    spinner.SetSelection(item);
                    return false;
                case "date":
                    var date = ParseDate(arg);
                    var datePicker = view as DatePicker;
                    if (datePicker != null)
                    {
                        datePicker.UpdateDate(date.Year, date.Month - 1, date.Day);
                        return false;
                    }
                    var select = view.GetType().GetMethod("SelectDate", new[] { typeof(DateTime) });
                    if (select == null)
                        throw new CommandError(id + " is a " + view.GetType().Name + ", not a calendar or date picker");
                    select.Invoke(view, new object[] { date });
                    return false;
                default:
                    if (arg.Length > 0)
                    {
                        // check ID N: the check box in row N of a list.
                        var rows = As<AdapterView>(view, id, "a list");
                        int n = ParseIndex(arg);
                        if (n >= rows.Count)
                            throw new CommandError(id + " has " + rows.Count + " rows");
                        view = All(rows.GetRowView(n)).OfType<CompoundButton>().FirstOrDefault();
                        if (view == null)
                            throw new CommandError("row " + n + " of " + id + " has no check box");
                    }
                    As<CompoundButton>(view, id, "a check box or radio button").PerformClick();
                    return false;
            }
        }

        /// <summary>
        /// `tap "TEXT"`: a dialog button, a dialog item, a popup-menu item, then a visible view reading TEXT (exact first, then ignoring case);
        /// `tap "TEXT"#N`: view N of those reading TEXT or showing it as their hint, in screen order.
        /// </summary>
        static void TapText(string text, int n)
        {
            foreach (var comparison in new[] { StringComparison.Ordinal, StringComparison.OrdinalIgnoreCase })
            {
                Func<string, bool> reads = s => s != null && string.Equals(s.Trim(), text.Trim(), comparison);
                var alerts = Device.VisibleDialogs.Reverse().OfType<AlertDialog>().Where(d => n < 0).ToList();
                var button = alerts.SelectMany(d => d.Buttons).FirstOrDefault(b => b.IsShown && reads(b.Text));
                if (button != null)
                {
                    button.Tap();
                    return;
                }
                foreach (var dialog in alerts.Where(d => d.Items != null))
                {
                    int index = dialog.Items.ToList().FindIndex(i => reads(i));
                    if (index >= 0)
                    {
                        dialog.PerformItemClick(index);
                        return;
                    }
                }
                foreach (var menu in Device.VisiblePopupMenus.Reverse().Where(m => n < 0))
                {
                    for (int i = 0; i < menu.Menu.Size(); i++)
                    {
                        var item = menu.Menu.GetItem(i);
                        if (item.IsVisible && reads(Convert.ToString(item.TitleFormatted)))
                        {
                            menu.PerformItemClick(item.ItemId);
                            return;
                        }
                    }
                }
                // A button or field reading TEXT, then an empty field showing it as its hint, then any view reading it.
                var shown = Roots().SelectMany(All).OfType<TextView>().Where(v => v.IsShown).ToList();
                var view = n >= 0 ? shown.Where(v => reads(v.Text) || reads(v.Hint)).ElementAtOrDefault(n)
                    : shown.FirstOrDefault(v => v.Clickable && reads(v.Text))
                    ?? shown.FirstOrDefault(v => string.IsNullOrEmpty(v.Text) && reads(v.Hint))
                    ?? shown.FirstOrDefault(v => reads(v.Text));
                if (view != null)
                {
                    if (!view.Enabled)
                        throw new CommandError(Quote(text, n) + " is disabled");
                    view.Tap();
                    return;
                }
            }
            throw new CommandError("nothing on screen reads " + Quote(text, n));
        }

        /// <summary>The view with that Resource.Id name: in the current activity, then in the dialogs showing (top first); a visible one before a hidden one.</summary>
        /// <summary>The view with that Resource.Id name: in the current activity, then in the dialogs showing (top first); a visible one before a hidden one.</summary>
        static View Find(string name)
        {
            int id = AppResources.IdOf("Id", name);
            if (id == 0 && name.StartsWith("android:"))
            {
                try
                {
                    id = Android.Resource.Id.ValueOf(name.Substring(8));
                }
                catch (InflateException)
                {
                }
            }
            if (id == 0)
                throw new CommandError("unknown id '" + name + "' (no such name in Resource.Id)");
            var matches = Roots().SelectMany(All).Where(v => v.Id == id).ToList();
            if (matches.Count == 0)
                throw new CommandError("no view " + name + " on this screen");
            return matches.FirstOrDefault(v => v.IsShown) ?? matches[0];
        }

        static IEnumerable<View> Roots()
        {
            var activity = Device.Current;
            if (activity != null)
            {
                yield return activity.Window.TitleView;
                yield return activity.Window.ContentView;
            }
            foreach (var dialog in Device.VisibleDialogs.Reverse())
                yield return dialog.Window.DecorView;
        }

        static IEnumerable<View> All(View view)
        {
            if (view == null)
                yield break;
            yield return view;
            var group = view as ViewGroup;
            if (group != null && !(group is AdapterView))
                foreach (var child in group.Children.ToList())
                    foreach (var v in All(child))
                        yield return v;
        }

        static T As<T>(View view, string id, string what) where T : View
        {
            var typed = view as T;
            if (typed == null)
                throw new CommandError(id + " is a " + view.GetType().Name + ", not " + what);
            return typed;
        }

        static int ParseIndex(string s)
        {
            int n;
            if (!int.TryParse(s, NumberStyles.None, CultureInfo.InvariantCulture, out n))
                throw new CommandError("'" + s + "' is not a row number (0, 1, ...)");
            return n;
        }

        static DateTime ParseDate(string s)
        {
            DateTime date;
            if (!DateTime.TryParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                throw new CommandError("'" + s + "' is not a date (YYYY-MM-DD)");
            return date;
        }

        /// <summary>`"TEXT"` or `"TEXT"#N` (view N of those showing TEXT, in screen order) at the start of rest: TEXT, N (-1 when not given) and what follows.</summary>
        static string Quoted(string rest, out int n, out string after)
        {
            var m = Regex.Match(rest, "^\"([^\"]*)\"(?:#(\\S*))?(?:\\s+(.*))?$");
            if (!m.Success)
                throw new CommandError("'" + rest + "' does not begin with \"TEXT\" or \"TEXT\"#N");
            n = m.Groups[2].Success ? ParseIndex(m.Groups[2].Value) : -1;
            after = m.Groups[3].Value.Trim();
            return m.Groups[1].Value;
        }

        static string Quote(string text, int n)
        {
            return "\"" + text + "\"" + (n < 0 ? "" : "#" + n);
        }

        static string Unquote(string s)
        {
            return s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' ? s.Substring(1, s.Length - 2) : s;
        }

        /// <summary>"crash: Type: message" and the first stack lines.</summary>
        static string Crash(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null)
                e = e.InnerException;
            var stack = (e.StackTrace ?? "").Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).Take(6);
            return string.Join(Environment.NewLine, new[] { "crash: " + e.GetType().FullName + ": " + e.Message }.Concat(stack.Select(l => "  " + l)));
        }
    }
}
