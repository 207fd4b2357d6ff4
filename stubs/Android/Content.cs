// Stands in for Android.Content: contexts, intents, shared preferences, resources and the package
// manager. Resources are the app's own: its layouts, menus, strings and manifest, embedded in the
// app's assembly and looked up by the ids of its Resource class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Views.InputMethods;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";

        public virtual Resources Resources => Application.Instance.Resources;

        public Context ApplicationContext => Application.Instance;

        public PackageManager PackageManager => new PackageManager(Resources);

        public string PackageName => (string)Resources.Manifest.Root.Attribute("package");

        public void StartActivity(Intent intent)
        {
            AndroidHost.Start(intent);
        }

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return new SharedPreferences(Path.Combine(AndroidHost.DataDirectory, name + ".xml"));
        }

        public Java.Lang.Object GetSystemService(string name)
        {
            return name == InputMethodService ? new InputMethodManager() : null;
        }
    }

    public class Intent
    {
        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public Type Component { get; }
    }

    public enum FileCreationMode
    {
        Private = 0,
    }

    public class DialogClickEventArgs : EventArgs
    {
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        bool Commit();
    }

    /// <summary>
    /// Preferences kept in a file of the device's data folder, so they outlive the app as on a
    /// phone. As on Android, putting a null string removes the key.
    /// </summary>
    internal sealed class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
    {
        private readonly string file;
        private readonly Dictionary<string, string> values;

        public SharedPreferences(string file)
        {
            this.file = file;
            values = File.Exists(file)
                ? XDocument.Load(file).Root.Elements("string").ToDictionary(e => (string)e.Attribute("name"), e => e.Value)
                : new Dictionary<string, string>();
        }

        public string GetString(string key, string defValue) => values.TryGetValue(key, out var value) ? value : defValue;

        public ISharedPreferencesEditor Edit() => this;

        public ISharedPreferencesEditor PutString(string key, string value)
        {
            if (value == null)
            {
                values.Remove(key);
            }
            else
            {
                values[key] = value;
            }
            return this;
        }

        public bool Commit()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new XDocument(new XElement("map", values.Select(v => new XElement("string", new XAttribute("name", v.Key), v.Value)))).Save(file);
            return true;
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenSize = 0x400,
    }

    public enum PackageInfoFlags
    {
    }

    public class PackageInfo
    {
        public string VersionName { get; internal set; }
    }

    public class PackageManager
    {
        private readonly Resources resources;

        internal PackageManager(Resources resources)
        {
            this.resources = resources;
        }

        /// <summary>
        /// The version name comes from the app's AndroidManifest.xml.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            XNamespace android = Resources.AndroidNamespace;
            return new PackageInfo { VersionName = (string)resources.Manifest.Root.Attribute(android + "versionName") };
        }
    }
}

namespace Android.Content.Res
{
    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
    }

    public class Configuration
    {
        public Orientation Orientation { get; set; } = Orientation.Portrait;
    }

    /// <summary>
    /// The app's resources: its Resource class gives each id a kind and name, and its assembly
    /// holds the XML files as embedded resources named kind/name (layout/Main, menu/termsLink,
    /// values/Strings, AndroidManifest).
    /// </summary>
    public class Resources
    {
        public const string AndroidNamespace = "http://schemas.android.com/apk/res/android";
        private readonly Assembly assembly;
        private readonly Dictionary<int, (string Kind, string Name)> names = new Dictionary<int, (string Kind, string Name)>();
        private readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        private readonly Dictionary<string, string> strings;

        public Resources(Assembly assembly)
        {
            this.assembly = assembly;
            var resource = assembly.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
            foreach (var kind in resource.GetNestedTypes())
            {
                foreach (var field in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    var id = (int)field.GetValue(null);
                    names[id] = (kind.Name.ToLowerInvariant(), field.Name);
                    ids[kind.Name.ToLowerInvariant() + "/" + field.Name] = id;
                }
            }
            strings = Load("values/Strings").Root.Elements("string")
                .ToDictionary(e => (string)e.Attribute("name"), e => e.Value.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\""));
            Manifest = Load("AndroidManifest");
        }

        public Configuration Configuration { get; } = new Configuration();

        public Util.DisplayMetrics DisplayMetrics { get; } = new Util.DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920 };

        internal XDocument Manifest { get; }

        internal Assembly Assembly => assembly;

        public string GetString(int id) => strings[GetResourceEntryName(id)];

        public string GetText(int id) => GetString(id);

        public string GetResourceEntryName(int id) => names.TryGetValue(id, out var name) ? name.Name : throw new NotFoundException(id);

        /// <summary>
        /// The id of a resource such as id/pager1; 0 when there is none.
        /// </summary>
        internal int GetIdentifier(string kind, string name) => ids.TryGetValue(kind + "/" + name, out var id) ? id : 0;

        /// <summary>
        /// A value as the XML holds it: a @string/ reference is looked up, anything else is taken as
        /// it stands.
        /// </summary>
        internal string Resolve(string value) => value != null && value.StartsWith("@string/") ? strings[value.Substring(8)] : value;

        internal XDocument Load(int id) => names.TryGetValue(id, out var name) ? Load(name.Kind + "/" + name.Name) : throw new NotFoundException(id);

        private XDocument Load(string name)
        {
            using (var stream = assembly.GetManifestResourceStream(name) ?? throw new FileNotFoundException("No resource " + name))
            {
                return XDocument.Load(stream);
            }
        }

        public class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException(int id) : base($"Resource ID #0x{id:x}")
            {
            }
        }
    }
}
