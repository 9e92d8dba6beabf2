// Stand-in for Android.Content.Res.Resources: the app's Resource ids with the layout, values and manifest XML the app embeds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        internal static readonly XNamespace Android = "http://schemas.android.com/apk/res/android";
        private readonly Assembly App;
        private readonly Dictionary<string, Dictionary<string, int>> Ids = new Dictionary<string, Dictionary<string, int>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<int, string> Names = new Dictionary<int, string>();
        private readonly Dictionary<int, string> Values = new Dictionary<int, string>();
        internal readonly XDocument Manifest;

        internal Resources(Assembly app)
        {
            App = app;
            Type resource = app.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
            foreach (Type kind in resource?.GetNestedTypes() ?? Type.EmptyTypes)
            {
                var ids = Ids[kind.Name] = new Dictionary<string, int>();
                foreach (FieldInfo field in kind.GetFields(BindingFlags.Public | BindingFlags.Static))
                    Names[ids[field.Name] = (int)field.GetValue(null)] = field.Name;
            }
            foreach (string name in app.GetManifestResourceNames().Where(n => n.StartsWith("values/")))
            {
                foreach (XElement item in Load(name).Root.Elements().Where(e => e.Name == "string" || e.Name == "color"))
                    Values[Id(item.Name.LocalName, (string)item.Attribute("name"))] = item.Value;
            }
            // A caller without resources of its own (the binding library's example) has no manifest.
            Manifest = app.GetManifestResourceNames().Contains("AndroidManifest.xml") ? Load("AndroidManifest.xml") : null;
        }

        private XDocument Load(string name)
        {
            using var stream = App.GetManifestResourceStream(name) ?? throw new InvalidOperationException("the app embeds no " + name);
            return XDocument.Load(stream);
        }

        internal int Id(string kind, string name)
        {
            return Ids.TryGetValue(kind, out var ids) && ids.TryGetValue(name.Replace('.', '_'), out int id) ? id
                : throw new InvalidOperationException("no resource " + kind + "." + name);
        }

        internal string Name(int id) => Names.TryGetValue(id, out string name) ? name : null;

        internal XDocument Layout(int id) => Load("layout/" + Name(id) + ".xml");

        internal string PackageName => (string)Manifest.Root.Attribute("package");

        internal IList<string> Permissions => Manifest.Root.Elements("uses-permission").Select(e => (string)e.Attribute(Android + "name")).ToList();

        /// <summary>A literal, or the value named by "@string/name" or "@color/name".</summary>
        internal string Resolve(string value)
        {
            if (value == null || !value.StartsWith("@") || !value.Contains('/'))
                return value;
            int slash = value.IndexOf('/');
            return Values[Id(value.Substring(1, slash - 1), value.Substring(slash + 1))];
        }

        /// <summary>
        /// An unknown id throws KeyNotFoundException here, whereas Android's getString throws
        /// Resources.NotFoundException.
        /// </summary>
        public string GetString(int id) => Values[id];
    }
}
