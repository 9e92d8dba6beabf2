using System;
using System.Globalization;
using System.IO;
using Policy_Tracker_Lite.DatabaseHelper;
using static Policy_Tracker_Lite.OnlineClass.ObjectClass;

namespace Policy_Tracker_Lite
{
    public partial class App
    {
        public const string RupeeSymbol = "\u20B9";

        const string PolicyHistoryKey = "PolicyHistory";

        static (string Folder, Database Value) database;

        static (string Folder, DataDatabase Value) newDatabase;

        /// <summary>
        /// The app's data folder, where both databases live.
        /// </summary>
        static string DataFolder => Android.App.Application.Context.FilesDir.AbsolutePath;

        /// <summary>
        /// The user's policies (and the account's records), opened again when the data folder changes.
        /// </summary>
        public static Database Database => database.Folder == DataFolder ? database.Value : (database = (DataFolder, new Database(Path.Combine(DataFolder, "PolicyTracker.db3")))).Value;

        /// <summary>
        /// The shipped data: page templates and plan rates.
        /// </summary>
        public static DataDatabase NewDatabase => newDatabase.Folder == DataFolder ? newDatabase.Value : (newDatabase = (DataFolder, new DataDatabase(Path.Combine(DataFolder, "PolicyData.db3")))).Value;

        /// <summary>
        /// The request page CommonActivity shows: 1 status, 2 revival, 3 loan and surrender, 4 claims,
        /// 5 certificate, 6 certificate for several policies.
        /// </summary>
        public static int OtherCodeReq { get; set; }

        /// <summary>
        /// The policy list picks one policy for every request page but 6.
        /// </summary>
        public static bool SelectSinglePolicy => OtherCodeReq != 6;

        public static string PrintPolicyNo { get; set; }

        /// <summary>
        /// The page the web view shows next.
        /// </summary>
        public static string HtmlSource { get; set; }

        public static Maturity MaturityValues { get; set; }

        /// <summary>
        /// Source with every Find replaced by Value; a null Source or Value counts as empty.
        /// </summary>
        public static string SafeReplace(string Source, string Find, string Value)
        {
            return (Source ?? "").Replace(Find, Value ?? "");
        }

        /// <summary>
        /// A yyyy-MM-dd date as dd/MM/yyyy; any other text comes back unchanged.
        /// </summary>
        public static string FormatDate(string Date)
        {
            if (DateTime.TryParseExact(Date, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime Value))
                return Value.ToString("dd'/'MM'/'yyyy", CultureInfo.InvariantCulture);
            return Date;
        }

        /// <summary>
        /// Each word capitalised, the rest lower case, e.g. "MONEY BACK PLAN" gives "Money Back Plan".
        /// </summary>
        public static string ProperCase(string Text)
        {
            return CultureInfo.InvariantCulture.TextInfo.ToTitleCase((Text ?? "").ToLowerInvariant());
        }

        /// <summary>
        /// Adds a "Name,No|" entry to the stored policy history unless it is there already.
        /// </summary>
        public static void SetPolicyHistory(string Value)
        {
            var History = GetPrefrences(PolicyHistoryKey) ?? "";
            if (!("|" + History).Contains("|" + Value))
                SetPreferences(PolicyHistoryKey, History + Value);
        }
    }
}
