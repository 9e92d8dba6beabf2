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
        int GetInt(string key, int defValue);
        bool GetBoolean(string key, bool defValue);
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
    }

    public partial interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    internal sealed class SharedPreferences : ISharedPreferences
    {
        private readonly string File;
        private readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public SharedPreferences(string file)
        {
            File = file;
            if (!System.IO.File.Exists(file))
                return;
            foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(System.IO.File.ReadAllText(file)))
            {
                JsonElement v = pair.Value;
                Values[pair.Key] = v.ValueKind == JsonValueKind.String ? v.GetString() : v.ValueKind == JsonValueKind.Number ? v.GetInt32() : (object)v.GetBoolean();
            }
        }

        private T Get<T>(string key, T defValue)
        {
            lock (Values)
                return Values.TryGetValue(key, out object value) ? (T)value : defValue;
        }

        public string GetString(string key, string defValue) => Get(key, defValue);

        public int GetInt(string key, int defValue) => Get(key, defValue);

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        public bool Contains(string key)
        {
            lock (Values)
                return Values.ContainsKey(key);
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        private sealed class Editor : ISharedPreferencesEditor
        {
            private readonly SharedPreferences Owner;
            private readonly List<Action<Dictionary<string, object>>> Changes = new List<Action<Dictionary<string, object>>>();

            public Editor(SharedPreferences owner)
            {
                Owner = owner;
            }

            private ISharedPreferencesEditor Change(Action<Dictionary<string, object>> change)
            {
                Changes.Add(change);
                return this;
            }

            public ISharedPreferencesEditor PutString(string key, string value) => Change(v => v[key] = value);

            public ISharedPreferencesEditor PutInt(string key, int value) => Change(v => v[key] = value);

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Change(v => v[key] = value);

            public ISharedPreferencesEditor Remove(string key) => Change(v => v.Remove(key));

            public ISharedPreferencesEditor Clear() => Change(v => v.Clear());

            public bool Commit()
            {
                lock (Owner.Values)
                {
                    Changes.ForEach(change => change(Owner.Values));
                    Directory.CreateDirectory(Path.GetDirectoryName(Owner.File));
                    System.IO.File.WriteAllText(Owner.File, JsonSerializer.Serialize(Owner.Values));
                }
                return true;
            }

            public void Apply() => Commit();
        }
    }
}
