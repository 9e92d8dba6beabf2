// Stand-in for the app's backend (every URL in UrlHelper): a small working replacement that listens on
// 127.0.0.1 only, keeps its state (the members marked [JsonProperty]) in memory, and in its own file when it is
// started with one, and computes each answer from the request.
// A URL's last path segment names the operation; the JSON body's RequestId names the request. Handlers
// are the methods marked [Request] in the partial files beside this one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PolicyTracker.Server
{
    [AttributeUsage(AttributeTargets.Method)]
    public class RequestAttribute : Attribute
    {
        public string Operation;
        public int RequestId;

        public RequestAttribute(string Operation, int RequestId)
        {
            this.Operation = Operation;
            this.RequestId = RequestId;
        }
    }

    [JsonObject(MemberSerialization.OptIn)]
    public partial class Backend : IDisposable
    {
        private readonly HttpListener Listener = new HttpListener();
        private readonly Dictionary<string, MethodInfo> Handlers = new Dictionary<string, MethodInfo>();
        public readonly object Gate = new object();
        public List<string> Log = new List<string>();

        /// <summary>Base address with a trailing slash, e.g. http://127.0.0.1:40123/</summary>
        public string BaseUrl { get; private set; }

        /// <summary>The file the state is read from at the start and written to after each request and device command; null keeps it in memory only.</summary>
        private string StateFile;

        public static Backend Start(string StateFile = null)
        {
            var backend = new Backend { StateFile = StateFile };
            if (StateFile != null && File.Exists(StateFile))
                JsonConvert.PopulateObject(File.ReadAllText(StateFile), backend, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
            foreach (var method in typeof(Backend).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var request = method.GetCustomAttribute<RequestAttribute>();
                if (request != null)
                    backend.Handlers[request.Operation + "/" + request.RequestId] = method;
            }
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            backend.BaseUrl = "http://127.0.0.1:" + port + "/";
            backend.Listener.Prefixes.Add(backend.BaseUrl);
            backend.Listener.Start();
            Task.Run(backend.Serve);
            return backend;
        }

        private async Task Serve()
        {
            while (Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await Listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string operation = context.Request.Url.AbsolutePath.TrimEnd('/');
            operation = operation.Substring(operation.LastIndexOf('/') + 1);
            int status = 200;
            string answer;
            try
            {
                var request = JObject.Parse(body);
                int requestId = request.Value<int>("RequestId");
                if (Handlers.TryGetValue(operation + "/" + requestId, out MethodInfo handler))
                {
                    object result;
                    lock (Gate)
                    {
                        Log.Add(operation + " " + requestId + " " + body);
                        result = handler.Invoke(this, new object[] { request });
                        Save();
                    }
                    answer = result as string ?? JsonConvert.SerializeObject(result);
                }
                else
                {
                    status = 404;
                    answer = "Unknown request " + operation + " " + requestId;
                }
            }
            catch (Exception ex)
            {
                status = 400;
                answer = "Bad request: " + (ex.InnerException ?? ex).Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>Writes the state to its file, if it has one.</summary>
        private void Save()
        {
            lock (Gate)
            {
                if (StateFile != null)
                    File.WriteAllText(StateFile, JsonConvert.SerializeObject(this, Formatting.Indented));
            }
        }

        public void Dispose()
        {
            Listener.Close();
        }
    }
}
