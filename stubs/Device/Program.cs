// Stand-in for the phone's screen and finger: runs the backend stand-in and the app, prints the screen, takes commands from stdin or a file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Support.V7.Widget;
using Com.Theartofdev.Edmodo.Cropper;
using PolicyTracker.Server;

namespace PolicyTracker.Device
{
    public static class Program
    {
        private const string Help = "commands: tap ID | type ID TEXT | row LIST N | date ID yyyy-MM-dd | back | sms TEXT | image PATH | push KEY VALUE | wait SECONDS | screen | quit\n  backend: coupon CODE PERCENT [mine]";
        private static int ToastsShown;
        private static int ErrorsShown;

        public static int Main(string[] args)
        {
            string dataDir = Path.GetFullPath(Host.DataFolder());
            // The backend keeps its accounts beside the data folder, so a start on the same folder finds them again.
            string backendFile = Path.TrimEndingDirectorySeparator(dataDir) + ".backend.json";
            using Backend backend = Backend.Start(backendFile);
            Environment.SetEnvironmentVariable("POLICY_TRACKER_BACKEND", backend.BaseUrl);
            Host host = Host.Launch(typeof(Policy_Tracker_Lite.App).Assembly, dataDir);
            Console.WriteLine("backend " + backend.BaseUrl + ", data folder " + host.DataDir + ", backend's file " + backendFile);
            Console.WriteLine(Help);
            Console.Write(Screen(host));
            TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
            string line;
            while ((line = input.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                    continue;
                if (args.Length > 0)
                    Console.WriteLine("> " + line.Trim());
                if (words[0] == "quit")
                    break;
                try
                {
                    switch (words[0])
                    {
                        case "tap":
                            host.Tap(words[1]);
                            break;
                        case "type":
                            host.Type(words[1], words.Length > 2 ? words[2] : "");
                            break;
                        case "row":
                            host.Row(words[1], int.Parse(words[2]));
                            break;
                        case "date":
                            host.PickDate(words[1], DateTime.ParseExact(words[2], "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
                            break;
                        case "coupon":
                            string[] coupon = words[2].Split(' ');
                            backend.AddCoupon(words[1], int.Parse(coupon[0]), coupon.Length > 1 && coupon[1] == "mine" ? Policy_Tracker_Lite.App.UserPhone : null);
                            break;
                        case "back":
                            host.Back();
                            break;
                        case "sms":
                            host.ReceiveSms(line.Trim().Substring(4));
                            break;
                        case "image":
                            var cropper = host.Top as CropImageActivity ?? throw new InvalidOperationException("no image picker is open");
                            string path = Path.GetFullPath(line.Trim().Substring(6));
                            if (!File.Exists(path))
                                throw new InvalidOperationException("no file " + path);
                            host.Run(() => cropper.Crop(path));
                            break;
                        case "push":
                            Com.OneSignal.OneSignal.Current.Open(new Dictionary<string, object> { [words[1]] = words.Length > 2 ? words[2] : "" });
                            break;
                        case "wait":
                            Thread.Sleep((int)(double.Parse(words[1]) * 1000));
                            host.WaitIdle();
                            break;
                        case "screen":
                            break;
                        default:
                            Console.WriteLine(Help);
                            continue;
                    }
                }
                catch (Exception ex) when (ex is InvalidOperationException || ex is IndexOutOfRangeException || ex is FormatException)
                {
                    Console.WriteLine("! " + (ex is IndexOutOfRangeException ? Help : ex.Message));
                }
                Console.Write(Screen(host));
            }
            host.Stop();
            return 0;
        }

        private static string Screen(Host host)
        {
            var text = new StringBuilder();
            Dialog dialog = host.TopDialog;
            text.AppendLine("== " + (dialog != null ? "dialog " + dialog.GetType().Name + " over " : "") + (host.Top?.GetType().Name ?? "(no activity: the app is closed)") + " ==");
            if (host.Window != null)
                Describe(host, host.Window, "  ", text);
            foreach (string toast in host.Toasts.Skip(ToastsShown))
                text.AppendLine("toast: " + toast);
            foreach (var pair in host.Notifications)
                text.AppendLine("notification " + pair.Key + ": " + pair.Value.ContentTitle + " - " + pair.Value.ContentText);
            foreach (Dialog other in host.Dialogs.Where(d => d != dialog))
                text.AppendLine("dialog below: " + other.GetType().Name);
            foreach (string file in host.Printed)
                text.AppendLine("printed: " + file);
            foreach (string error in host.Errors.Skip(ErrorsShown))
                text.AppendLine("! " + error);
            ToastsShown = host.Toasts.Count;
            ErrorsShown = host.Errors.Count;
            return text.ToString();
        }

        /// <summary>A web page as the eye reads it: no head, a line per row, paragraph or heading, cells apart.</summary>
        private static string PageText(string html)
        {
            string text = Regex.Replace(html, "<head.*?</head>", "", RegexOptions.Singleline);
            text = Regex.Replace(text, "</(tr|p|h\\d)>", "\n");
            text = Regex.Replace(Regex.Replace(text, "<[^>]+>", " "), "[ \t]+", " ");
            return string.Join("\n", text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0));
        }

        /// <summary>One line per view that has an id or text: id, kind, text and its state.</summary>
        private static void Describe(Host host, View view, string indent, StringBuilder text)
        {
            string id = host.IdName(view.Id);
            string shown = view is TextView tv && tv.Text.Length > 0 ? " \"" + tv.Text + "\"" : "";
            if (id != null || shown.Length > 0)
            {
                text.Append(indent + (id ?? "-") + " " + view.GetType().Name + shown);
                if (view.Visibility != ViewStates.Visible)
                    text.Append(" [" + view.Visibility.ToString().ToLowerInvariant() + "]");
                if (!view.Enabled)
                    text.Append(" [disabled]");
                if (view is CompoundButton button)
                    text.Append(button.Checked ? " [checked]" : " [unchecked]");
                if (view is ImageView image && image.ImageUri != null)
                    text.Append(" [image " + image.ImageUri + "]");
                if (view is WebView web && web.Html != null)
                    text.Append(" page:\n" + indent + "  " + PageText(web.Html).Replace("\n", "\n" + indent + "  "));
                text.AppendLine();
                indent += "  ";
            }
            if (view is ViewGroup group && view.Visibility != ViewStates.Gone)
            {
                for (int i = 0; i < group.ChildCount; i++)
                {
                    if (view is RecyclerView)
                        text.AppendLine(indent + "row " + i + ":");
                    Describe(host, group.GetChildAt(i), view is RecyclerView ? indent + "  " : indent, text);
                }
            }
        }
    }
}
