using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Policy_Tracker_Lite.OnlineClass
{
    /// <summary>
    /// Posts JSON to the backend. A failed request (no server, an error status, a bad address)
    /// gives an empty string, which App.IsValidJson rejects.
    /// </summary>
    public static class NewWebClass
    {
        private static readonly HttpClient Client = new HttpClient();

        public static async Task<string> SimpleJsonPost(string Url, string Json)
        {
            try
            {
                using (var Content = new StringContent(Json, Encoding.UTF8, "application/json"))
                using (var Response = await Client.PostAsync(Url, Content).ConfigureAwait(false))
                {
                    if (!Response.IsSuccessStatusCode)
                        return "";
                    return await Response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Blocks until the answer arrives; for background threads such as AsyncTask.DoInBackground.
        /// </summary>
        public static string SimpleJsonPostAsync(string Url, string Json)
        {
            return Task.Run(() => SimpleJsonPost(Url, Json)).Result;
        }
    }
}
