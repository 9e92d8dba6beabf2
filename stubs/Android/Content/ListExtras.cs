// Stand-in for the string-list extras of Android.Content.Intent in Mono.Android.
using System.Collections.Generic;

namespace Android.Content
{
    public partial class Intent
    {
        public Intent PutStringArrayListExtra(string name, IList<string> value) => Put(name, new List<string>(value));

        public IList<string> GetStringArrayListExtra(string name) => Extras.Values.TryGetValue(name, out object value) ? (IList<string>)value : null;
    }
}
