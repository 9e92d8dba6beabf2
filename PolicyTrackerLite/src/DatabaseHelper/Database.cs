using Policy_Tracker_Lite.Helper.SQLiteClass;
using SQLite;

namespace Policy_Tracker_Lite.DatabaseHelper
{
    /// <summary>
    /// The app's local database over one file; each part of the app keeps its members in a partial file
    /// beside this one.
    /// </summary>
    public partial class Database
    {
        readonly SQLiteConnection Connection;

        public Database(string Path)
        {
            Connection = new SQLiteConnection(Path);
            Connection.CreateTable<ServicingPolicy>();
            Connection.CreateIndex("ServicingPolicy", "PolicyNo", true);
            CreateTables();
        }

        /// <summary>
        /// Creates the tables of the other partial files.
        /// </summary>
        partial void CreateTables();
    }
}
