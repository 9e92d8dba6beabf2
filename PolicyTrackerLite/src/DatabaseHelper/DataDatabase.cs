using System.IO;
using System.Linq;
using Policy_Tracker_Lite.Helper.SQLiteClass;
using SQLite;

namespace Policy_Tracker_Lite.DatabaseHelper
{
    /// <summary>
    /// The app's shipped data (page templates and plan rates), built from the embedded Assets/PolicyData.sql
    /// each time it is opened, so a new build's data replaces the old.
    /// </summary>
    public class DataDatabase
    {
        readonly SQLiteConnection Connection;

        public DataDatabase(string Path)
        {
            Connection = new SQLiteConnection(Path);
            var Assembly = typeof(DataDatabase).Assembly;
            var Name = Assembly.GetManifestResourceNames().First(x => x.EndsWith("PolicyData.sql"));
            using (var Reader = new StreamReader(Assembly.GetManifestResourceStream(Name)))
            {
                if (SQLitePCL.raw.sqlite3_exec(Connection.Handle, Reader.ReadToEnd()) != SQLitePCL.raw.SQLITE_OK)
                    throw SQLiteException.New(SQLite3.Result.Error, SQLite3.GetErrmsg(Connection.Handle));
            }
        }

        /// <summary>
        /// The first column of the first row as text, or null when there is no row. Neither flag changes
        /// anything here.
        /// </summary>
        public string GetValue(string Sql, bool Flag1, bool Flag2)
        {
            return Connection.ExecuteScalar<string>(Sql);
        }

        /// <summary>
        /// An unknown plan gives its number with an empty name and all rates zero.
        /// </summary>
        public PlanRates GetPlan(string PlanNo)
        {
            return Connection.Table<PlanRates>().FirstOrDefault(x => x.PlanNo == PlanNo) ?? new PlanRates { PlanNo = PlanNo, Name = "" };
        }

        public string GetPlanName(string PlanNo)
        {
            return GetPlan(PlanNo).Name;
        }

        public double GetGstRate(string PlanNo)
        {
            return GetPlan(PlanNo).GstRate;
        }
    }
}
