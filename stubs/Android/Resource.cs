// Stand-in for Xamarin's Android.Resource: the platform's ids and simple list layouts the app and its layouts name.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android
{
    public sealed class Resource
    {
        Resource()
        {
        }

        public sealed class Id
        {
            public const int Content = 16908290;
            public const int Empty = 16908292;
            public const int List = 16908298;
            public const int Tabcontent = 16908305;
            public const int Tabhost = 16908306;
            public const int Tabs = 16908307;
            public const int Text1 = 16908308;

            static readonly Dictionary<string, int> ids = new Dictionary<string, int>
            {
                { "content", Content }, { "empty", Empty }, { "list", List }, { "tabcontent", Tabcontent },
                { "tabhost", Tabhost }, { "tabs", Tabs }, { "text1", Text1 },
            };

            Id()
            {
            }

            internal static int ValueOf(string name)
            {
                int id;
                if (!ids.TryGetValue(name, out id))
                    throw new InflateException("Unknown platform id @android:id/" + name);
                return id;
            }

            internal static string NameOf(int id)
            {
                return ids.Where(p => p.Value == id).Select(p => "android:" + p.Key).FirstOrDefault();
            }
        }

        public sealed class Layout
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleSpinnerItem = 17367048;
            public const int SimpleSpinnerDropDownItem = 17367049;

            Layout()
            {
            }

            internal static bool IsBuiltIn(int id)
            {
                return id == SimpleListItem1 || id == SimpleSpinnerItem || id == SimpleSpinnerDropDownItem;
            }

            /// <summary>These layouts are one TextView with id text1.</summary>
            internal static View Create(Context context, int id)
            {
                // The id argument is ignored, so each layout gives a plain TextView here, while
                // Android's simple_spinner_dropdown_item is a CheckedTextView.
                return new TextView(context) { Id = Id.Text1 };
            }
        }
    }
}
