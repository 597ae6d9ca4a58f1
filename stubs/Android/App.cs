// Stand-in for Xamarin's Android.App: activities driven by StandIn.Device, and dialogs recorded on the device while they show.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1,
        FirstUser = 1,
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public string Name { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : ContextWrapper
    {
        internal static readonly Application Instance = new Application();

        public static Context Context
        {
            get { return Instance; }
        }

        public override Context ApplicationContext
        {
            get { return this; }
        }
    }

    /// <summary>
    /// An activity. StandIn.Device creates it and calls its lifecycle methods; its view tree is
    /// Window.DecorView (custom title, then content).
    /// </summary>
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : ContextWrapper
    {
        internal enum LifeState
        {
            New,
            Created,
            Started,
            Resumed,
            Paused,
            Stopped,
            Destroyed,
        }

        internal LifeState State;
        internal Activity ResultTo;
        internal int RequestCode = -1;
        internal bool NoHistory;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;

        readonly Dictionary<int, Dialog> managedDialogs = new Dictionary<int, Dialog>();
        string title;

        public Activity()
        {
            Window = new Window(this);
        }

        public Intent Intent { get; set; }
        public Window Window { get; private set; }
        public bool IsFinishing { get; private set; }

        public IWindowManager WindowManager
        {
            get { return new WindowManagerImpl(); }
        }

        public LayoutInflater LayoutInflater
        {
            get { return LayoutInflater.From(this); }
        }

        public MenuInflater MenuInflater
        {
            get { return new MenuInflater(); }
        }

        public Application Application
        {
            get { return Application.Instance; }
        }

        /// <summary>The title: [Activity(Label)] until set.</summary>
        public string Title
        {
            get
            {
                if (title != null)
                    return title;
                var attribute = GetType().GetCustomAttribute<ActivityAttribute>();
                return attribute != null && attribute.Label != null ? StandIn.AppResources.Text(attribute.Label) : PackageName;
            }
            set { title = value; }
        }

        public View CurrentFocus
        {
            get { return Focused(Window.DecorView); }
        }

        static View Focused(View view)
        {
            return view.FindFocus();
        }

        /// <summary>In touch mode a new window gives the focus to its first view that takes focus on touch.</summary>
        internal void GiveInitialFocus()
        {
            if (CurrentFocus == null)
            {
                var first = FirstFocusable(Window.DecorView);
                if (first != null)
                    first.RequestFocus();
            }
        }

        static View FirstFocusable(View view)
        {
            if (!view.IsShown)
                return null;
            if (view.FocusableInTouchMode)
                return view;
            var group = view as ViewGroup;
            return group == null ? null : group.Children.Select(FirstFocusable).FirstOrDefault(v => v != null);
        }

        /// <summary>
        /// The base OnCreate here only records the Created state. An override that skips the base
        /// call leaves the state at New, whereas Android throws SuperNotCalledException for that.
        /// </summary>
        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
            State = LifeState.Created;
        }

        protected internal virtual void OnStart()
        {
        }

        protected internal virtual void OnRestart()
        {
        }

        protected internal virtual void OnResume()
        {
        }

        protected internal virtual void OnPause()
        {
        }

        protected internal virtual void OnStop()
        {
        }

        protected internal virtual void OnDestroy()
        {
        }

        protected internal virtual void OnNewIntent(Intent intent)
        {
        }

        protected internal virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
        }

        protected virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        internal void DeliverNewIntent(Intent intent)
        {
            OnNewIntent(intent);
        }

        /// <summary>Back starts tracking on key-down; key-up then runs OnBackPressed.</summary>
        public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                e.StartTracking();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Back runs OnBackPressed whenever the key-up is tracked, even when the event was
        /// canceled. Android skips canceled events.
        /// </summary>
        public virtual bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && e.IsTracking)
            {
                OnBackPressed();
                return true;
            }
            return false;
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        protected virtual Dialog OnCreateDialog(int id)
        {
            return null;
        }

        /// <summary>A managed dialog: created once by OnCreateDialog(id), then shown again each time.</summary>
        public void ShowDialog(int id)
        {
            Dialog dialog;
            if (!managedDialogs.TryGetValue(id, out dialog))
            {
                dialog = OnCreateDialog(id);
                if (dialog == null)
                    throw new ArgumentException("Activity#onCreateDialog did not create a dialog for id " + id);
                managedDialogs[id] = dialog;
            }
            // Nothing like OnPrepareDialog runs before each show in this stub. Android calls
            // OnPrepareDialog every time a managed dialog is shown.
            dialog.Show();
        }

        public void RemoveDialog(int id)
        {
            Dialog dialog;
            if (managedDialogs.TryGetValue(id, out dialog))
            {
                dialog.Dismiss();
                managedDialogs.Remove(id);
            }
        }

        public bool RequestWindowFeature(WindowFeatures featureId)
        {
            return Window.RequestFeature(featureId);
        }

        public virtual void SetContentView(int layoutResID)
        {
            Window.SetContentView(layoutResID);
        }

        public virtual void SetContentView(View view)
        {
            Window.SetContentView(view);
        }

        public View FindViewById(int id)
        {
            return Window.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)Window.FindViewById(id);
        }

        /// <summary>Marks the activity finishing; the device pops it from the UI queue.</summary>
        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            StandIn.Device.Post(() => StandIn.Device.Remove(this));
        }

        public void SetResult(Result resultCode)
        {
            ResultCode = resultCode;
            ResultData = null;
        }

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode)
        {
            StandIn.Device.StartActivity(intent, this, requestCode);
        }

        /// <summary>Runs at once on the UI thread, else posts to it.</summary>
        public void RunOnUiThread(Action action)
        {
            if (StandIn.Device.OnUiThread)
                action();
            else
                StandIn.Device.Post(action);
        }

        /// <summary>
        /// The body is empty, so no transition is kept. Android replaces the window animation here.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim)
        {
        }
    }

    [Register("android/app/TabActivity", DoNotGenerateAcw = true)]
    public class TabActivity : Activity
    {
        public TabHost TabHost
        {
            get
            {
                var host = FindViewById(Android.Resource.Id.Tabhost) as TabHost;
                if (host == null)
                    throw new Java.Lang.RuntimeException("Your content must have a TabHost whose id attribute is 'android.R.id.tabhost'");
                return host;
            }
        }
    }

    /// <summary>A dialog: while it shows it is in StandIn.Device.Dialogs; its views are Window.DecorView.</summary>
    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog(Context context)
        {
            Context = context;
            Window = new Window(context);
            Cancelable = true;
        }

        /// <summary>
        /// This stub drops the theme argument, while Android builds the dialog with that theme.
        /// </summary>
        public Dialog(Context context, int theme) : this(context)
        {
        }

        public Context Context { get; private set; }
        public Window Window { get; private set; }
        public string Title { get; private set; }
        public bool IsShowing { get; private set; }
        public bool Cancelable { get; private set; }

        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;

        public virtual void SetTitle(string title)
        {
            Title = title;
        }

        public void SetTitle(int titleId)
        {
            SetTitle(Context.Resources.GetString(titleId));
        }

        public void SetTitle(Java.Lang.ICharSequence title)
        {
            SetTitle(title == null ? null : title.ToString());
        }

        public void SetCancelable(bool flag)
        {
            Cancelable = flag;
        }

        /// <summary>
        /// This always returns true and ignores the feature. Android passes it on to the window,
        /// which may refuse it.
        /// </summary>
        public bool RequestWindowFeature(int featureId)
        {
            return true;
        }

        public void SetContentView(int layoutResID)
        {
            Window.SetContentView(layoutResID);
        }

        public void SetContentView(View view)
        {
            Window.SetContentView(view);
        }

        public View FindViewById(int id)
        {
            return Window.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)Window.FindViewById(id);
        }

        public virtual void Show()
        {
            if (IsShowing)
                return;
            IsShowing = true;
            StandIn.Device.Dialogs.Add(this);
        }

        /// <summary>The dialog's activity is gone: the dialog went with its window.</summary>
        internal void Detach()
        {
            Hide();
        }

        /// <summary>
        /// Here hiding clears IsShowing and takes the dialog out of Device.Dialogs. Android's Hide
        /// only makes the window invisible, and IsShowing stays true.
        /// </summary>
        public void Hide()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            StandIn.Device.Dialogs.Remove(this);
        }

        public void Dismiss()
        {
            if (!IsShowing)
                return;
            Hide();
            var handler = DismissEvent;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void Cancel()
        {
            var handler = CancelEvent;
            if (handler != null)
                handler(this, EventArgs.Empty);
            Dismiss();
        }

        /// <summary>The Back key on the dialog: cancels it when it is cancelable.</summary>
        public virtual void OnBackPressed()
        {
            if (Cancelable)
                Cancel();
        }
    }

    /// <summary>An alert: title, message, list items, custom view and up to three buttons (Button views; the host taps one with PerformClick).</summary>
    [Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : Dialog
    {
        internal enum ButtonType
        {
            Positive = -1,
            Negative = -2,
            Neutral = -3,
        }

        readonly Dictionary<ButtonType, Button> buttons = new Dictionary<ButtonType, Button>();
        EventHandler<DialogClickEventArgs> itemHandler;

        protected AlertDialog(Context context) : base(context)
        {
        }

        public string Message { get; private set; }

        /// <summary>The list items (SetItems), or null.</summary>
        public IList<string> Items { get; private set; }

        /// <summary>The custom view (SetView), or null.</summary>
        public View View { get; private set; }

        /// <summary>The buttons in order: positive, negative, neutral (those set).</summary>
        public IList<Button> Buttons
        {
            get { return new[] { ButtonType.Positive, ButtonType.Negative, ButtonType.Neutral }.Where(buttons.ContainsKey).Select(t => buttons[t]).ToList(); }
        }

        public virtual void SetMessage(string message)
        {
            Message = message;
        }

        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            SetButton(ButtonType.Positive, text, handler);
        }

        internal void SetButton(ButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            var button = new Button(Context) { Id = (int)which };
            button.Text = text;
            button.Click += (sender, e) =>
            {
                if (handler != null)
                    handler(this, new DialogClickEventArgs((int)which));
                Dismiss();
            };
            buttons[which] = button;
        }

        internal void SetItems(IList<string> items, EventHandler<DialogClickEventArgs> handler)
        {
            Items = items;
            itemHandler = handler;
        }

        internal void SetView(View view)
        {
            View = view;
            Window.SetContentView(view);
        }

        /// <summary>The user picks list item N (host call): the items handler runs and the dialog closes.</summary>
        public void PerformItemClick(int which)
        {
            if (itemHandler != null)
                itemHandler(this, new DialogClickEventArgs(which));
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            readonly AlertDialog dialog;

            public Builder(Context context)
            {
                this.context = context;
                dialog = new AlertDialog(context);
            }

            public Builder SetTitle(string title)
            {
                dialog.SetTitle(title);
                return this;
            }

            public Builder SetTitle(int titleId)
            {
                return SetTitle(context.Resources.GetString(titleId));
            }

            public Builder SetMessage(string message)
            {
                dialog.SetMessage(message);
                return this;
            }

            public Builder SetMessage(int messageId)
            {
                return SetMessage(context.Resources.GetString(messageId));
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> sender)
            {
                dialog.SetButton(ButtonType.Positive, text, sender);
                return this;
            }

            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> sender)
            {
                return SetPositiveButton(context.Resources.GetString(textId), sender);
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> sender)
            {
                dialog.SetButton(ButtonType.Negative, text, sender);
                return this;
            }

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> sender)
            {
                dialog.SetButton(ButtonType.Neutral, text, sender);
                return this;
            }

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.SetItems(items, handler);
                return this;
            }

            public Builder SetView(View view)
            {
                dialog.SetView(view);
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                dialog.SetCancelable(cancelable);
                return this;
            }

            /// <summary>
            /// This hands back the same dialog on every call. Android's builder makes a new
            /// AlertDialog each time.
            /// </summary>
            public AlertDialog Create()
            {
                return dialog;
            }

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }
        }
    }

    [Register("android/app/ProgressDialog", DoNotGenerateAcw = true)]
    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context)
        {
        }

        public bool Indeterminate { get; set; }

        public static ProgressDialog Show(Context context, string title, string message)
        {
            return Show(context, title, message, false);
        }

        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            return Show(context, title, message, indeterminate, false);
        }

        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate, bool cancelable)
        {
            var dialog = new ProgressDialog(context);
            dialog.SetTitle(title);
            dialog.SetMessage(message);
            dialog.Indeterminate = indeterminate;
            dialog.SetCancelable(cancelable);
            dialog.Show();
            return dialog;
        }
    }

    /// <summary>A date picker dialog: the host sets the date on DatePicker and taps the positive button ("OK"), which runs the callback.</summary>
    [Register("android/app/DatePickerDialog", DoNotGenerateAcw = true)]
    public class DatePickerDialog : AlertDialog
    {
        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            DatePicker = new DatePicker(context);
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
            SetView(DatePicker);
            SetButton(ButtonType.Positive, "OK", (sender, e) =>
            {
                if (callBack != null)
                    callBack(this, new DateSetEventArgs(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth));
            });
            SetButton(ButtonType.Negative, "Cancel", null);
        }

        public DatePicker DatePicker { get; private set; }

        public void UpdateDate(int year, int monthOfYear, int dayOfMonth)
        {
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DatePicker view, int year, int monthOfYear, int dayOfMonth)
            {
                View = view;
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public DatePicker View { get; private set; }
            public int Year { get; private set; }
            public int MonthOfYear { get; private set; }
            public int DayOfMonth { get; private set; }

            public DateTime Date
            {
                get { return new DateTime(Year, MonthOfYear + 1, DayOfMonth); }
            }
        }
    }
}
