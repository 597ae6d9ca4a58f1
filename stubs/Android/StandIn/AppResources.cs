// Stand-in host: the app's resources, read from the Resources folder next to its dll by the names in its Resource class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace StandIn
{
    /// <summary>
    /// Resource ids and files. An id's name comes from the app's Resource class (Resource.Layout,
    /// Resource.Id, Resource.String, ...); the files are Resources/layout/NAME.axml,
    /// Resources/menu/NAME.xml, Resources/values/Strings.xml (values-LANGUAGE/ first) and Resources/values/Arrays.xml.
    /// </summary>
    public static class AppResources
    {
        internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        static readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
        static readonly Dictionary<string, Dictionary<string, int>> values = new Dictionary<string, Dictionary<string, int>>();
        static readonly Dictionary<string, XDocument> files = new Dictionary<string, XDocument>();
        static Assembly loadedFrom;
        static int nextId = 0x0F000001;

        /// <summary>The name of a resource id of a kind ("Layout", "Id", "String", "Array", "Menu", "Drawable", ...), or null.</summary>
        public static string NameOf(string kind, int id)
        {
            string name;
            Names(kind).TryGetValue(id, out name);
            if (name == null && kind == "Id")
                name = Android.Resource.Id.NameOf(id);
            return name;
        }

        /// <summary>The id with that name in Resource.Id (or Resource.KIND), or 0.</summary>
        public static int IdOf(string kind, string name)
        {
            int id;
            Values(kind).TryGetValue(name, out id);
            return id;
        }

        /// <summary>The id of an "@+id/name", "@id/name" or "@android:id/name"; a name the app's Resource.Id lacks gets an id of its own.</summary>
        internal static int ParseId(string reference)
        {
            if (reference.StartsWith("@android:id/"))
                return Android.Resource.Id.ValueOf(reference.Substring(12));
            var name = reference.Substring(reference.IndexOf('/') + 1);
            int id = IdOf("Id", name);
            if (id == 0)
            {
                id = nextId++;
                Values("Id")[name] = id;
                Names("Id")[id] = name;
            }
            return id;
        }

        /// <summary>A resource file under Resources/ ("layout/Main.axml"); a missing file throws FileNotFoundException naming it.</summary>
        internal static XDocument Load(string relativePath)
        {
            var path = Path.Combine(Device.ResourcesFolder, relativePath);
            XDocument doc;
            lock (files)
            {
                if (files.TryGetValue(path, out doc))
                    return doc;
            }
            if (!File.Exists(path))
                throw new FileNotFoundException("Resource file missing: Resources/" + relativePath + " (looked in " + path + ")", path);
            doc = XDocument.Load(path);
            lock (files)
                files[path] = doc;
            return doc;
        }

        /// <summary>The file of a resource id: kind "Layout" -> layout/NAME.axml, "Menu" -> menu/NAME.xml.</summary>
        internal static XDocument LoadFor(string kind, int id)
        {
            var name = NameOf(kind, id);
            if (name == null)
                throw new Android.Content.Res.Resources.NotFoundException("No " + kind.ToLowerInvariant() + " resource with id 0x" + id.ToString("x8") + " in the app's Resource." + kind + ".");
            if (kind == "Layout")
            {
                var axml = "layout/" + name + ".axml";
                var xml = "layout/" + name + ".xml";
                return !File.Exists(Path.Combine(Device.ResourcesFolder, axml)) && File.Exists(Path.Combine(Device.ResourcesFolder, xml)) ? Load(xml) : Load(axml);
            }
            return Load(kind.ToLowerInvariant() + "/" + name + ".xml");
        }

        /// <summary>The string named in values-LANGUAGE/Strings.xml (the current configuration's locale), else in values/Strings.xml.</summary>
        internal static string GetString(string name)
        {
            var local = "values-" + Android.Content.Res.Resources.App.Configuration.Locale.Language + "/Strings.xml";
            var element = new[] { local, "values/Strings.xml" }.Where(f => File.Exists(Path.Combine(Device.ResourcesFolder, f)))
                .SelectMany(f => Load(f).Root.Elements("string")).FirstOrDefault(e => (string)e.Attribute("name") == name);
            if (element == null)
                throw new Android.Content.Res.Resources.NotFoundException("String resource '" + name + "' missing from Resources/values/Strings.xml.");
            return Unescape(element.Value);
        }

        /// <summary>The string of Resource.String id.</summary>
        internal static string GetString(int id)
        {
            var name = NameOf("String", id);
            if (name == null)
                throw new Android.Content.Res.Resources.NotFoundException("No string resource with id 0x" + id.ToString("x8") + " in the app's Resource.String.");
            return GetString(name);
        }

        /// <summary>The items of the array named in values/Arrays.xml.</summary>
        internal static string[] GetStringArray(string name)
        {
            var element = Load("values/Arrays.xml").Root.Elements().FirstOrDefault(e => (string)e.Attribute("name") == name);
            if (element == null)
                throw new Android.Content.Res.Resources.NotFoundException("Array resource '" + name + "' missing from Resources/values/Arrays.xml.");
            return element.Elements("item").Select(i => Text(i.Value)).ToArray();
        }

        /// <summary>The items of Resource.Array id.</summary>
        internal static string[] GetStringArray(int id)
        {
            var name = NameOf("Array", id);
            if (name == null)
                throw new Android.Content.Res.Resources.NotFoundException("No array resource with id 0x" + id.ToString("x8") + " in the app's Resource.Array.");
            return GetStringArray(name);
        }

        /// <summary>An attribute's text: "@string/name" is looked up, a literal is unescaped.</summary>
        internal static string Text(string value)
        {
            if (value == null)
                return null;
            if (value.StartsWith("@string/"))
                return GetString(value.Substring(8));
            if (value.StartsWith("@android:string/"))
                return value.Substring(16);
            return Unescape(value);
        }

        static string Unescape(string value)
        {
            var s = value.Trim();
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"')
                s = s.Substring(1, s.Length - 2);
            var b = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    b.Append(n == 'n' ? '\n' : n == 't' ? '\t' : n);
                }
                else
                {
                    b.Append(c);
                }
            }
            return b.ToString();
        }

        static Dictionary<int, string> Names(string kind)
        {
            Scan();
            Dictionary<int, string> map;
            lock (names)
            {
                if (!names.TryGetValue(kind, out map))
                    names[kind] = map = new Dictionary<int, string>();
            }
            return map;
        }

        static Dictionary<string, int> Values(string kind)
        {
            Scan();
            Dictionary<string, int> map;
            lock (names)
            {
                if (!values.TryGetValue(kind, out map))
                    values[kind] = map = new Dictionary<string, int>();
            }
            return map;
        }

        /// <summary>Reads the app's Resource class (the one with a nested Layout class) by reflection.</summary>
        static void Scan()
        {
            lock (names)
            {
                if (loadedFrom == Device.AppAssembly)
                    return;
                loadedFrom = Device.AppAssembly;
                names.Clear();
                values.Clear();
                if (loadedFrom == null)
                    return;
                var resource = loadedFrom.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
                if (resource == null)
                    return;
                foreach (var nested in resource.GetNestedTypes())
                {
                    var byId = new Dictionary<int, string>();
                    var byName = new Dictionary<string, int>();
                    foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                    {
                        int id = (int)field.GetValue(null);
                        if (!byId.ContainsKey(id))
                            byId[id] = field.Name;
                        byName[field.Name] = id;
                    }
                    names[nested.Name] = byId;
                    values[nested.Name] = byName;
                }
            }
        }
    }
}
