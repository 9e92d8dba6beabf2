// Stand-in for Android shared preferences: kept in a JSON file under the host's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Android.Content
{
    public partial interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public partial interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
        bool Commit();
    }

    internal sealed class SharedPreferences : ISharedPreferences
    {
        private readonly string File;
        private readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        public SharedPreferences(string file)
        {
            File = file;
            if (System.IO.File.Exists(file))
                Values = JsonSerializer.Deserialize<Dictionary<string, string>>(System.IO.File.ReadAllText(file));
        }

        public string GetString(string key, string defValue)
        {
            lock (Values)
                return Values.TryGetValue(key, out string value) ? value : defValue;
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        private sealed class Editor : ISharedPreferencesEditor
        {
            private readonly SharedPreferences Owner;
            private readonly List<Action<Dictionary<string, string>>> Changes = new List<Action<Dictionary<string, string>>>();

            public Editor(SharedPreferences owner)
            {
                Owner = owner;
            }

            private ISharedPreferencesEditor Change(Action<Dictionary<string, string>> change)
            {
                Changes.Add(change);
                return this;
            }

            public ISharedPreferencesEditor PutString(string key, string value) => Change(v => v[key] = value);

            public ISharedPreferencesEditor Remove(string key) => Change(v => v.Remove(key));

            public bool Commit()
            {
                lock (Owner.Values)
                {
                    Changes.ForEach(change => change(Owner.Values));
                    Directory.CreateDirectory(Path.GetDirectoryName(Owner.File));
                    System.IO.File.WriteAllText(Owner.File, JsonSerializer.Serialize(Owner.Values));
                }
                // Returns true unless writing the file throws, whereas Android's commit returns
                // false when the write to storage fails.
                return true;
            }
        }
    }
}
