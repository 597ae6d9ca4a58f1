// Stand-in for Xamarin's Android.Text (and Text.Style, Text.Method, Text.Format): text-change event args, spans and Html.FromHtml as plain text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        ClassDatetime = 4,
        TextVariationEmailAddress = 32,
        TextVariationPassword = 128,
    }

    [Flags]
    public enum SpanTypes
    {
        InclusiveExclusive = 17,
        InclusiveInclusive = 18,
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int before, int after)
        {
            Text = text;
            Start = start;
            BeforeCount = before;
            AfterCount = after;
        }

        public IEnumerable<char> Text { get; private set; }
        public int Start { get; private set; }
        public int BeforeCount { get; private set; }
        public int AfterCount { get; private set; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; private set; }
    }

    public interface ISpanned : ICharSequence
    {
    }

    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
    }

    public interface IEditable : ISpannable
    {
    }

    /// <summary>Text with spans (the spans are kept, nothing is styled).</summary>
    public class SpannableString : Java.Lang.Object, ISpannable
    {
        readonly string text;
        readonly List<Java.Lang.Object> spans = new List<Java.Lang.Object>();

        public SpannableString(string source)
        {
            text = source ?? "";
        }

        public SpannableString(ICharSequence source) : this(source == null ? null : source.ToString())
        {
        }

        /// <summary>The spans set, in order.</summary>
        public IList<Java.Lang.Object> Spans
        {
            get { return spans.AsReadOnly(); }
        }

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > text.Length || start > end)
                throw new IndexOutOfBoundsException("setSpan (" + start + " ... " + end + ") ends beyond length " + text.Length);
            // Only the span object is kept. Its start, end and flags are dropped, unlike Android,
            // which records each span's range and flags so they can be looked up later.
            spans.Add(what);
        }

        public int Length()
        {
            return text.Length;
        }

        public override string ToString()
        {
            return text;
        }

        public IEnumerator<char> GetEnumerator()
        {
            return text.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return text.GetEnumerator();
        }
    }

    /// <summary>
    /// Only this constructor exists, so the text can't be appended to or edited, unlike Android's
    /// SpannableStringBuilder, which is mutable.
    /// </summary>
    public class SpannableStringBuilder : SpannableString, IEditable
    {
        public SpannableStringBuilder(string text) : base(text)
        {
        }
    }

    public static class Html
    {
        /// <summary>The text of the HTML: line breaks kept, tags dropped, entities decoded.</summary>
        public static ISpanned FromHtml(string source)
        {
            var s = source ?? "";
            s = Regex.Replace(s, @"\s+", " ");
            s = Regex.Replace(s, @"<\s*br\s*/?\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<\s*/?\s*p\b[^>]*>", "\n\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            s = System.Net.WebUtility.HtmlDecode(s);
            // No spans are attached, so tags such as <b> or <a> give plain text only, unlike
            // Android, which turns them into style and link spans.
            return new SpannableString(s.Trim('\n'));
        }
    }
}

namespace Android.Text.Style
{
    public abstract class ClickableSpan : Java.Lang.Object
    {
        public abstract void OnClick(View widget);
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod : IJavaObject
    {
    }

    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        LinkMovementMethod()
        {
        }

        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}
