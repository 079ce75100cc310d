using System.Data.OleDb;
using System.IO;

namespace Import
{
    static class Connections
    {
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Program._workingPath + "Import.db";

        public static OleDbConnection conn = new OleDbConnection(connectionString);

        /// <summary>
        /// The database is made from Import.sql, shipped beside the exe, when its file is missing.
        /// </summary>
        static Connections()
        {
            if (File.Exists(Program._workingPath + "Import.db"))
                return;
            conn.Open();
            new OleDbCommand(File.ReadAllText(Program._workingPath + "Import.sql"), conn).ExecuteNonQuery();
            conn.Close();
        }
    }
}
