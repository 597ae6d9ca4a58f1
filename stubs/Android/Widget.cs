// Stand-in for Xamarin's Android.Widget: widgets keep text, checked state, adapter and selection in fields; the host raises their events.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public enum ChoiceMode
    {
        None = 0,
        Single = 1,
        Multiple = 2,
    }

    public enum LayoutRules
    {
        LeftOf = 0,
        RightOf = 1,
        Above = 2,
        Below = 3,
        AlignBaseline = 4,
        AlignLeft = 5,
        AlignTop = 6,
        AlignRight = 7,
        AlignBottom = 8,
        AlignParentLeft = 9,
        AlignParentTop = 10,
        AlignParentRight = 11,
        AlignParentBottom = 12,
        CenterInParent = 13,
        CenterHorizontal = 14,
        CenterVertical = 15,
    }

    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : View
    {
        ICharSequence text = new Java.Lang.String("");

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>The text; setting it runs the text watchers (BeforeTextChanged, TextChanged, AfterTextChanged), as on Android.</summary>
        public string Text
        {
            get { return text.ToString(); }
            set { TextFormatted = new Java.Lang.String(value); }
        }

        public ICharSequence TextFormatted
        {
            get { return text; }
            set
            {
                var old = text.ToString();
                var now = value ?? new Java.Lang.String("");
                var before = BeforeTextChanged;
                if (before != null)
                    before(this, new TextChangedEventArgs(old, 0, old.Length, now.Length()));
                text = now;
                var changed = TextChanged;
                if (changed != null)
                    changed(this, new TextChangedEventArgs(now, 0, old.Length, now.Length()));
                var after = AfterTextChanged;
                if (after != null)
                    after(this, new AfterTextChangedEventArgs(new SpannableStringBuilder(now.ToString())));
            }
        }

        public string Hint { get; set; }
        public float TextSize { get; set; }
        public GravityFlags Gravity { get; set; }
        public InputTypes InputType { get; set; }
        public Typeface Typeface { get; private set; }
        public IMovementMethod MovementMethod { get; set; }
        public PaintFlags PaintFlags { get; set; }
        public Color TextColor { get; private set; }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        /// <summary>
        /// The user types into the field (host call): it takes the focus, then the text grows a key at a time to value
        /// (going on from the text there when value begins with it, else from an emptied field), as a keyboard does:
        /// the app handles each key before the next (the device idle), and a key typed while the field is disabled is lost.
        /// </summary>
        public void EnterText(string value)
        {
            if (!IsFocused)
                RequestFocus();
            var typed = Text ?? "";
            if (!value.StartsWith(typed, StringComparison.Ordinal))
                Text = typed = "";
            foreach (var key in value.Substring(typed.Length))
            {
                if (Enabled)
                    Text += key;
                StandIn.Device.WaitIdle();
            }
        }

        /// <summary>A tap on text with a clickable span (and LinkMovementMethod) runs the span's OnClick; else as View.Tap.</summary>
        public override bool Tap()
        {
            var spanned = TextFormatted as SpannableString;
            var span = spanned == null || !(MovementMethod is LinkMovementMethod) ? null : spanned.Spans.OfType<Android.Text.Style.ClickableSpan>().FirstOrDefault();
            if (span == null || !IsShown)
                return base.Tap();
            span.OnClick(this);
            return true;
        }

        public void SetText(string value, BufferType type)
        {
            Text = value;
        }

        public void SetText(ICharSequence value, BufferType type)
        {
            TextFormatted = value;
        }

        public void SetText(int resid)
        {
            Text = Context.Resources.GetString(resid);
        }

        public void SetTextColor(Color color)
        {
            TextColor = color;
        }

        /// <summary>
        /// Ignored here, while Android sets the color of the hint.
        /// </summary>
        public void SetHintTextColor(Color color)
        {
        }

        public void SetTextSize(ComplexUnitType unit, float size)
        {
            // The unit is ignored, so TextSize keeps the number as given. Android converts the
            // size by its unit, and its TextSize reads back in pixels.
            TextSize = size;
        }

        public void SetTypeface(Typeface tf, TypefaceStyle style)
        {
            // The style is ignored here, while Android picks or fakes the bold or italic variant
            // of the typeface.
            Typeface = tf;
        }

        /// <summary>
        /// This setter and the sizing setters after it do nothing here. On Android they change the
        /// line count and the size limits used in layout.
        /// </summary>
        public void SetSingleLine(bool singleLine)
        {
        }

        public void SetLines(int lines)
        {
        }

        public void SetWidth(int pixels)
        {
        }

        public void SetHeight(int pixels)
        {
        }

        public void SetMaxWidth(int maxpixels)
        {
        }

        public void SetMaxHeight(int maxpixels)
        {
        }

        public void SetGravity(GravityFlags gravity)
        {
            Gravity = gravity;
        }

        public enum BufferType
        {
            Normal = 0,
            Spannable = 1,
            Editable = 2,
        }
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
            Focusable = true;
            FocusableInTouchMode = true;
            Clickable = true;
        }

        public EditText(Context context, IAttributeSet attrs) : this(context)
        {
        }

        /// <summary>
        /// Does nothing here. Android moves the cursor and throws for an index outside the text.
        /// </summary>
        public void SetSelection(int index)
        {
        }
    }

    [Register("android/widget/AutoCompleteTextView", DoNotGenerateAcw = true)]
    public class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context) : base(context)
        {
            Threshold = 2;
        }

        public AutoCompleteTextView(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public IListAdapter Adapter { get; set; }
        public int Threshold { get; set; }

        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;

        /// <summary>The suggestions the drop-down shows for the text typed (those of an ArrayAdapter whose words start with it).</summary>
        public IList<string> Suggestions
        {
            get
            {
                var adapter = Adapter;
                if (adapter == null || Text.Length < Threshold)
                    return new List<string>();
                var all = Enumerable.Range(0, adapter.Count).Select(i => Convert.ToString(adapter.GetItem(i)));
                var array = adapter as ArrayAdapter;
                return array == null ? all.ToList() : all.Where(s => ArrayAdapter.Matches(s, Text)).ToList();
            }
        }

        /// <summary>The user picks suggestion N: the text becomes it and ItemClick runs (host call).</summary>
        public void PerformItemClick(int position)
        {
            var pick = Suggestions[position];
            Text = pick;
            var handler = ItemClick;
            if (handler != null)
                handler(this, new AdapterView.ItemClickEventArgs(null, this, position, position));
        }

        /// <summary>Completes with the drop-down's selected row; in touch mode no row is selected, so nothing changes.</summary>
        public void PerformCompletion()
        {
        }
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
            Clickable = true;
        }

        public Button(Context context, IAttributeSet attrs) : this(context)
        {
        }
    }

    [Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
    public abstract class CompoundButton : Button
    {
        bool isChecked;

        protected CompoundButton(Context context) : base(context)
        {
        }

        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>Checked; a change runs CheckedChange, as on Android.</summary>
        public virtual bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                var handler = CheckedChange;
                if (handler != null)
                    handler(this, new CheckedChangeEventArgs(value));
                OnCheckedSet();
            }
        }

        /// <summary>The button drawable set with SetButtonDrawable, by resource name.</summary>
        public string ButtonDrawableName { get; private set; }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        internal virtual void OnCheckedSet()
        {
        }

        public virtual void Toggle()
        {
            Checked = !Checked;
        }

        /// <summary>A click toggles the button and then runs the Click handlers.</summary>
        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public void SetButtonDrawable(int resid)
        {
            ButtonDrawableName = StandIn.AppResources.NameOf("Drawable", resid) ?? resid.ToString();
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; private set; }
        }
    }

    [Register("android/widget/CheckBox", DoNotGenerateAcw = true)]
    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context)
        {
        }

        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    [Register("android/widget/RadioButton", DoNotGenerateAcw = true)]
    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context)
        {
        }

        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>A radio button only checks; it unchecks when another of its group is checked.</summary>
        public override void Toggle()
        {
            if (!Checked)
                Checked = true;
        }

        internal override void OnCheckedSet()
        {
            var group = Parent as RadioGroup;
            if (group != null && Checked)
                group.Check(Id);
        }
    }

    [Register("android/widget/RadioGroup", DoNotGenerateAcw = true)]
    public class RadioGroup : LinearLayout
    {
        int checkedId = NoId;

        public RadioGroup(Context context) : base(context)
        {
        }

        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void Check(int id)
        {
            if (id == checkedId)
                return;
            checkedId = id;
            foreach (var button in Children.OfType<RadioButton>())
                if (button.Id != id && button.Checked)
                    button.Checked = false;
            var match = Children.OfType<RadioButton>().FirstOrDefault(b => b.Id == id);
            if (match != null && !match.Checked)
                match.Checked = true;
        }

        internal override void OnChildAdded(View child)
        {
            var button = child as RadioButton;
            if (button != null && button.Checked)
                Check(button.Id);
        }
    }

    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>What the image is: a drawable name, "bitmap" or a URL (no pixels).</summary>
        public string ImageName { get; set; }
        public Drawable Drawable { get; private set; }

        public void SetImageResource(int resId)
        {
            ImageName = StandIn.AppResources.NameOf("Drawable", resId) ?? resId.ToString();
            Drawable = new Drawable(ImageName);
        }

        public void SetImageBitmap(Bitmap bm)
        {
            ImageName = bm == null ? null : bm.ToString();
            Drawable = bm == null ? null : new BitmapDrawable(bm);
        }

        /// <summary>
        /// This setter and the next three do nothing here, while Android applies them when it
        /// scales and measures the image.
        /// </summary>
        public void SetScaleType(ScaleType scaleType)
        {
        }

        public void SetAdjustViewBounds(bool adjustViewBounds)
        {
        }

        public void SetMaxHeight(int maxHeight)
        {
        }

        public void SetMaxWidth(int maxWidth)
        {
        }

        [Register("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
        public sealed class ScaleType : Java.Lang.Object
        {
            readonly string name;

            ScaleType(string name)
            {
                this.name = name;
            }

            public static ScaleType FitXy { get; } = new ScaleType("FIT_XY");

            public override string ToString()
            {
                return name;
            }
        }
    }

    [Register("android/widget/ImageButton", DoNotGenerateAcw = true)]
    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context)
        {
            Clickable = true;
        }

        public ImageButton(Context context, IAttributeSet attrs) : this(context)
        {
        }
    }

    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool Indeterminate { get; set; }
        /// <summary>
        /// Stored as given here, while Android clamps Progress to between 0 and Max.
        /// </summary>
        public int Progress { get; set; }
        /// <summary>
        /// Starts at 0 here, whereas Android's default maximum is 100.
        /// </summary>
        public int Max { get; set; }
    }

    [Register("android/widget/RatingBar", DoNotGenerateAcw = true)]
    public class RatingBar : ProgressBar
    {
        float rating;

        public RatingBar(Context context) : base(context)
        {
            NumStars = 5;
        }

        public RatingBar(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public int NumStars { get; set; }
        public bool IsIndicator { get; set; }

        /// <summary>The rating; setting it runs RatingBarChange.</summary>
        public float Rating
        {
            get { return rating; }
            set
            {
                // The event fires on every set, even for an unchanged value or a value set from
                // code, always with FromUser true. Android notifies only on a change and passes
                // false for a rating set from code. Android also clamps the rating to NumStars;
                // the value here is stored unclamped.
                rating = value;
                var handler = RatingBarChange;
                if (handler != null)
                    handler(this, new RatingBarChangeEventArgs(this, value, true));
            }
        }

        public event EventHandler<RatingBarChangeEventArgs> RatingBarChange;

        public class RatingBarChangeEventArgs : EventArgs
        {
            public RatingBarChangeEventArgs(RatingBar ratingBar, float rating, bool fromUser)
            {
                RatingBar = ratingBar;
                Rating = rating;
                FromUser = fromUser;
            }

            public RatingBar RatingBar { get; private set; }
            public float Rating { get; private set; }
            public bool FromUser { get; private set; }
        }
    }

    [Register("android/widget/DatePicker", DoNotGenerateAcw = true)]
    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context)
        {
            var now = DateTime.Now;
            Year = now.Year;
            Month = now.Month - 1;
            DayOfMonth = now.Day;
        }

        public DatePicker(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public int Year { get; private set; }
        /// <summary>The month, 0 for January as on Android.</summary>
        public int Month { get; private set; }
        public int DayOfMonth { get; private set; }

        public DateTime DateTime
        {
            get { return new DateTime(Year, Month + 1, DayOfMonth); }
        }

        public event EventHandler<DateChangedEventArgs> DateChanged;

        /// <summary>Sets the date (month 0-11); runs DateChanged.</summary>
        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
            var handler = DateChanged;
            if (handler != null)
                handler(this, new DateChangedEventArgs(year, month, dayOfMonth));
        }

        public class DateChangedEventArgs : EventArgs
        {
            public DateChangedEventArgs(int year, int monthOfYear, int dayOfMonth)
            {
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public int Year { get; private set; }
            public int MonthOfYear { get; private set; }
            public int DayOfMonth { get; private set; }
        }
    }

    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    [Register("android/widget/ScrollView", DoNotGenerateAcw = true)]
    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context)
        {
        }

        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    [Register("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    [Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public Orientation Orientation { get; set; }

        /// <summary>
        /// Ignored here, while Android uses it to place the children inside the layout.
        /// </summary>
        public void SetGravity(GravityFlags gravity)
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public GravityFlags Gravity { get; set; }

            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            /// <summary>
            /// The weight is dropped here. Android keeps it in Weight and shares spare space among
            /// children by their weights.
            /// </summary>
            public LayoutParams(int width, int height, float weight) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

        }
    }

    [Register("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            /// <summary>
            /// Rules are not recorded here, so both overloads do nothing. Android stores each rule
            /// and uses it to place the view.
            /// </summary>
            public void AddRule(LayoutRules verb)
            {
            }

            public void AddRule(LayoutRules verb, int anchor)
            {
            }
        }
    }

    [Register("android/widget/TableLayout", DoNotGenerateAcw = true)]
    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context)
        {
        }

        public TableLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// Ignored here, while Android lets that column stretch to fill spare width.
        /// </summary>
        public void SetColumnStretchable(int columnIndex, bool isStretchable)
        {
        }

        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, float initWeight) : base(width, height, initWeight)
            {
            }
        }
    }

    [Register("android/widget/TableRow", DoNotGenerateAcw = true)]
    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context)
        {
        }

        public TableRow(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, float initWeight) : base(width, height, initWeight)
            {
            }

            public LayoutParams() : base(MatchParent, WrapContent)
            {
            }

            /// <summary>
            /// Starts at 0 here, whereas on Android a table row cell spans 1 column by default.
            /// </summary>
            public int Span { get; set; }
        }
    }

    public interface IAdapter : IJavaObject
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter
    {
    }

    public interface ISpinnerAdapter : IAdapter
    {
        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }

    [Register("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        protected BaseAdapter()
        {
        }

        internal event EventHandler Changed;

        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            return GetView(position, convertView, parent);
        }

        public void NotifyDataSetChanged()
        {
            var handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    [Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
    public class ArrayAdapter : BaseAdapter
    {
        internal readonly List<object> Items = new List<object>();
        readonly Context context;
        readonly int resource;
        readonly int textViewResourceId;
        int dropDownResource;

        public ArrayAdapter(Context context, int textViewResourceId) : this(context, textViewResourceId, 0)
        {
        }

        public ArrayAdapter(Context context, int resource, int textViewResourceId)
        {
            this.context = context;
            this.resource = resource;
            this.textViewResourceId = textViewResourceId;
            dropDownResource = resource;
        }

        public Context Context
        {
            get { return context; }
        }

        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId)
        {
            var adapter = new ArrayAdapter(context, textViewResId);
            adapter.Items.AddRange(context.Resources.GetStringArray(textArrayResId));
            return adapter;
        }

        public void SetDropDownViewResource(int resource)
        {
            dropDownResource = resource;
        }

        public override int Count
        {
            get { return Items.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return Wrap(Items[position]);
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return Row(position, resource, parent);
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            return Row(position, dropDownResource, parent);
        }

        View Row(int position, int layout, ViewGroup parent)
        {
            var view = StandIn.Inflater.Inflate(context, layout, parent, false);
            // With no field id, the first TextView found in the inflated tree gets the text.
            // Android instead requires the root view itself to be a TextView and throws
            // IllegalStateException otherwise. Android also reuses convertView, while this stub
            // always inflates a new row.
            TextView text = textViewResourceId != 0 ? view.FindViewById<TextView>(textViewResourceId) : FirstText(view);
            if (text != null)
                text.Text = Convert.ToString(Items[position]);
            return view;
        }

        static TextView FirstText(View view)
        {
            var text = view as TextView;
            if (text != null)
                return text;
            var group = view as ViewGroup;
            return group == null ? null : group.Children.Select(FirstText).FirstOrDefault(t => t != null);
        }

        internal static Java.Lang.Object Wrap(object item)
        {
            var java = item as Java.Lang.Object;
            if (java != null || item == null)
                return java;
            var s = item as string;
            return s != null ? new Java.Lang.String(s) : new Java.Lang.Object.Boxed(item);
        }

        /// <summary>Android's ArrayFilter: an item matches when it or one of its words starts with the prefix (any case).</summary>
        internal static bool Matches(string item, string prefix)
        {
            var p = prefix.ToLowerInvariant();
            var v = (item ?? "").ToLowerInvariant();
            return v.StartsWith(p) || v.Split(' ').Any(w => w.StartsWith(p));
        }
    }

    [Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId)
        {
        }

        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : base(context, textViewResourceId)
        {
            Items.AddRange(objects.Cast<object>());
        }

        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId)
        {
            Items.AddRange(objects.Cast<object>());
        }

        public ArrayAdapter(Context context, int resource, int textViewResourceId, T[] objects) : base(context, resource, textViewResourceId)
        {
            Items.AddRange(objects.Cast<object>());
        }

        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : base(context, resource, textViewResourceId)
        {
            Items.AddRange(objects.Cast<object>());
        }

        public new T GetItem(int position)
        {
            return (T)Items[position];
        }

        public void Add(T item)
        {
            Items.Add(item);
            NotifyDataSetChanged();
        }

        public void Clear()
        {
            Items.Clear();
            NotifyDataSetChanged();
        }
    }

    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public abstract class AdapterView : ViewGroup
    {
        IAdapter adapter;
        readonly Dictionary<int, View> rows = new Dictionary<int, View>();
        int selected = -1;
        int notified = -1;
        bool checkPosted;

        protected AdapterView(Context context) : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>The adapter, whatever its type.</summary>
        public IAdapter RawAdapter
        {
            get { return adapter; }
            internal set
            {
                var old = adapter as BaseAdapter;
                if (old != null)
                    old.Changed -= OnChanged;
                adapter = value;
                var now = adapter as BaseAdapter;
                if (now != null)
                    now.Changed += OnChanged;
                rows.Clear();
                selected = adapter != null && adapter.Count > 0 && this is AbsSpinner ? 0 : -1;
                SelectionMayHaveChanged();
            }
        }

        public int Count
        {
            get { return adapter == null ? 0 : adapter.Count; }
        }

        public int SelectedItemPosition
        {
            get { return selected; }
        }

        public Java.Lang.Object SelectedItem
        {
            get { return selected < 0 || adapter == null || selected >= adapter.Count ? null : adapter.GetItem(selected); }
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;

        public Java.Lang.Object GetItemAtPosition(int position)
        {
            return adapter == null || position < 0 ? null : adapter.GetItem(position);
        }

        /// <summary>Selects a row; a spinner then runs ItemSelected from the UI queue, as after Android's layout pass.</summary>
        public virtual void SetSelection(int position)
        {
            selected = position;
            SelectionMayHaveChanged();
        }

        /// <summary>The view the adapter gives for row N (kept until the data changes, so handlers set on it stay).</summary>
        public View GetRowView(int position)
        {
            if (adapter == null || position < 0 || position >= adapter.Count)
                return null;
            View view;
            if (!rows.TryGetValue(position, out view))
            {
                view = adapter.GetView(position, null, this);
                rows[position] = view;
            }
            return view;
        }

        public bool PerformItemClick(View view, int position, long id)
        {
            var handler = ItemClick;
            if (handler == null)
                return false;
            handler(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        /// <summary>The user taps row N (host call).</summary>
        public bool PerformItemClick(int position)
        {
            return PerformItemClick(GetRowView(position), position, adapter.GetItemId(position));
        }

        void OnChanged(object sender, EventArgs e)
        {
            rows.Clear();
            if (adapter != null && selected >= adapter.Count)
                selected = adapter.Count - 1;
            SelectionMayHaveChanged();
        }

        void SelectionMayHaveChanged()
        {
            if (!(this is AbsSpinner) || checkPosted)
                return;
            checkPosted = true;
            StandIn.Device.Post(() =>
            {
                checkPosted = false;
                if (selected == notified)
                    return;
                notified = selected;
                if (selected >= 0 && adapter != null && selected < adapter.Count)
                {
                    var handler = ItemSelected;
                    if (handler != null)
                        handler(this, new ItemSelectedEventArgs(this, GetRowView(selected), selected, adapter.GetItemId(selected)));
                }
                else
                {
                    var handler = NothingSelected;
                    if (handler != null)
                        handler(this, new NothingSelectedEventArgs(this));
                }
            });
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; private set; }
            public View View { get; private set; }
            public int Position { get; private set; }
            public long Id { get; private set; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; private set; }
            public View View { get; private set; }
            public int Position { get; private set; }
            public long Id { get; private set; }
        }

        public class NothingSelectedEventArgs : EventArgs
        {
            public NothingSelectedEventArgs(AdapterView parent)
            {
                Parent = parent;
            }

            public AdapterView Parent { get; private set; }
        }
    }

    public abstract class AdapterView<T> : AdapterView where T : IAdapter
    {
        protected AdapterView(Context context) : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public virtual T Adapter
        {
            get { return (T)RawAdapter; }
            set { RawAdapter = value; }
        }
    }

    [Register("android/widget/AbsListView", DoNotGenerateAcw = true)]
    public abstract class AbsListView : AdapterView<IListAdapter>
    {
        protected AbsListView(Context context) : base(context)
        {
        }

        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ChoiceMode ChoiceMode { get; set; }
        public bool TextFilterEnabled { get; set; }
    }

    [Register("android/widget/ListView", DoNotGenerateAcw = true)]
    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context)
        {
        }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    [Register("android/widget/AbsSpinner", DoNotGenerateAcw = true)]
    public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
    {
        protected AbsSpinner(Context context) : base(context)
        {
        }

        protected AbsSpinner(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    [Register("android/widget/Spinner", DoNotGenerateAcw = true)]
    public class Spinner : AbsSpinner
    {
        public Spinner(Context context) : base(context)
        {
        }

        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    [Register("android/widget/TabWidget", DoNotGenerateAcw = true)]
    public class TabWidget : LinearLayout
    {
        public TabWidget(Context context) : base(context)
        {
        }

        public TabWidget(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    /// <summary>Tabs: each tab's content is a view of the tab host (SetContent(viewId)); only the current one is visible.</summary>
    [Register("android/widget/TabHost", DoNotGenerateAcw = true)]
    public class TabHost : FrameLayout
    {
        readonly List<TabSpec> tabs = new List<TabSpec>();
        int current = -1;

        public TabHost(Context context) : base(context)
        {
        }

        public TabHost(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>The tabs added, in order.</summary>
        public IList<TabSpec> Tabs
        {
            get { return tabs.AsReadOnly(); }
        }

        public TabWidget TabWidget
        {
            get { return FindViewById(Android.Resource.Id.Tabs) as TabWidget; }
        }

        public int CurrentTab
        {
            get { return current; }
            set
            {
                if (value < 0 || value >= tabs.Count || value == current)
                    return;
                current = value;
                for (int i = 0; i < tabs.Count; i++)
                    if (tabs[i].Content != null)
                        tabs[i].Content.Visibility = i == current ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public string CurrentTabTag
        {
            get { return current < 0 ? null : tabs[current].Tag; }
        }

        public TabSpec NewTabSpec(string tag)
        {
            return new TabSpec(this, tag);
        }

        public void AddTab(TabSpec tabSpec)
        {
            // Only a view indicator is added to the tab widget, so a tab with just a label adds no
            // view here; Android builds an indicator view from the label. Android also throws when
            // a tab has no indicator or no content, while this stub accepts both as null.
            if (tabSpec.Indicator != null && TabWidget != null)
                TabWidget.AddView(tabSpec.Indicator);
            tabs.Add(tabSpec);
            if (tabSpec.Content != null)
                tabSpec.Content.Visibility = ViewStates.Gone;
            if (current == -1)
                CurrentTab = 0;
        }

        public class TabSpec : Java.Lang.Object
        {
            readonly TabHost host;

            internal TabSpec(TabHost host, string tag)
            {
                this.host = host;
                Tag = tag;
            }

            public string Tag { get; private set; }
            /// <summary>The tab's indicator view, or null when it has only a label.</summary>
            public View Indicator { get; private set; }
            public string Label { get; private set; }
            /// <summary>The tab's content view.</summary>
            public View Content { get; private set; }

            public TabSpec SetIndicator(View view)
            {
                Indicator = view;
                return this;
            }

            public TabSpec SetIndicator(string label)
            {
                Label = label;
                return this;
            }

            public TabSpec SetContent(int viewId)
            {
                Content = host.FindViewById(viewId);
                if (Content == null)
                    throw new System.Exception("Could not create tab content because could not find view with id " + (StandIn.AppResources.NameOf("Id", viewId) ?? viewId.ToString()));
                return this;
            }
        }
    }

    /// <summary>A toast: Show records its text on the device (StandIn.Device.Toasts).</summary>
    [Register("android/widget/Toast", DoNotGenerateAcw = true)]
    public class Toast : Java.Lang.Object
    {
        Toast(string text, ToastLength duration)
        {
            Text = text;
            Duration = duration;
        }

        public string Text { get; private set; }
        public ToastLength Duration { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(text, duration);
        }

        public static Toast MakeText(Context context, ICharSequence text, ToastLength duration)
        {
            return new Toast(text == null ? null : text.ToString(), duration);
        }

        public static Toast MakeText(Context context, int resId, ToastLength duration)
        {
            return new Toast(context.Resources.GetString(resId), duration);
        }

        /// <summary>
        /// Ignored here, so the toast's position is not kept. On Android it places the toast on
        /// screen.
        /// </summary>
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset)
        {
        }

        public void Show()
        {
            StandIn.Device.Toasts.Add(Text);
        }
    }

    /// <summary>A popup menu: Show records it as open (StandIn.Device.PopupMenus); the host picks an item with PerformItemClick.</summary>
    [Register("android/widget/PopupMenu", DoNotGenerateAcw = true)]
    public class PopupMenu : Java.Lang.Object
    {
        readonly MenuBuilder menu = new MenuBuilder();

        public PopupMenu(Context context, View anchor)
        {
            Context = context;
            Anchor = anchor;
        }

        public Context Context { get; private set; }
        public View Anchor { get; private set; }

        public IMenu Menu
        {
            get { return menu; }
        }

        public MenuInflater MenuInflater
        {
            get { return new MenuInflater(); }
        }

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;
        public event EventHandler<DismissEventArgs> DismissEvent;

        public void Inflate(int menuRes)
        {
            StandIn.Inflater.InflateMenu(menuRes, menu);
        }

        public void Show()
        {
            if (!StandIn.Device.PopupMenus.Contains(this))
                StandIn.Device.PopupMenus.Add(this);
        }

        public void Dismiss()
        {
            if (!StandIn.Device.PopupMenus.Remove(this))
                return;
            var handler = DismissEvent;
            if (handler != null)
                handler(this, new DismissEventArgs(this));
        }

        /// <summary>The user picks the item with that id (host call): MenuItemClick runs and the menu closes.</summary>
        public bool PerformItemClick(int itemId)
        {
            var item = menu.FindItem(itemId);
            if (item == null || !item.IsVisible)
                return false;
            var handler = MenuItemClick;
            var e = new MenuItemClickEventArgs(true, item);
            if (handler != null)
                handler(this, e);
            Dismiss();
            return handler != null && e.Handled;
        }

        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(bool handled, IMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }
            public IMenuItem Item { get; private set; }
        }

        public class DismissEventArgs : EventArgs
        {
            public DismissEventArgs(PopupMenu menu)
            {
                Menu = menu;
            }

            public PopupMenu Menu { get; private set; }
        }
    }
}
