// Stand-in for Android.OS bundles and AsyncTask of Mono.Android.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public ICollection<string> KeySet() => Values.Keys;

        public void PutString(string key, string value) => Values[key] = value;

        public string GetString(string key) => Values.TryGetValue(key, out object value) ? value as string : null;
    }

    /// <summary>DoInBackground runs on a pool thread; OnPreExecute and OnPostExecute on the UI thread.</summary>
    public abstract partial class AsyncTask : Java.Lang.Object
    {
        public AsyncTask()
        {
        }

        protected virtual void OnPreExecute()
        {
        }

        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params);

        protected virtual void OnPostExecute(Java.Lang.Object result)
        {
        }

        /// <summary>
        /// Unlike Android, a second Execute on the same task is not refused, and an exception from
        /// DoInBackground is rethrown on the UI thread.
        /// </summary>
        public AsyncTask Execute(params Java.Lang.Object[] @params)
        {
            var host = Host.Current;
            OnPreExecute();
            host.BeginWork();
            Task.Run(() =>
            {
                try
                {
                    Java.Lang.Object result = DoInBackground(@params);
                    host.Post(() => OnPostExecute(result));
                }
                catch (System.Exception ex)
                {
                    host.Post(() => throw new System.InvalidOperationException("AsyncTask failed", ex));
                }
                finally
                {
                    host.EndWork();
                }
            });
            return this;
        }
    }
}
