// A stand-in for System.Data.OleDb over SQLite. Mono's System.Data.OleDb is not implemented (it
// throws NotImplementedException) and the Access engine behind the OLE DB provider can't be had
// here, so these classes keep the OLE DB members that src/ calls and hand the work on to SQLite
// through Mono.Data.Sqlite. Being source, they win over System.Data's types (warning CS0436).
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3
    }

    /// <summary>
    /// The "Data Source" of the OLE DB connection string is the SQLite file; the rest (Provider and
    /// so on) is ignored. Opening a missing file creates it.
    /// </summary>
    public class OleDbConnection
    {
        internal readonly SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder oleDb = new DbConnectionStringBuilder();
            oleDb.ConnectionString = connectionString;
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = (string)oleDb["Data Source"];
            sqlite = new SqliteConnection(builder.ConnectionString);
        }

        public ConnectionState State
        {
            get { return sqlite.State; }
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }
    }

    /// <summary>
    /// The name given to a parameter is not used: OLE DB binds "?" markers by position.
    /// </summary>
    public class OleDbParameter
    {
        private readonly OleDbType? type;

        internal OleDbParameter(OleDbType? type, object value)
        {
            this.type = type;
            Value = value;
        }

        public object Value { get; set; }

        /// <summary>
        /// The value as it goes to SQLite. An Integer parameter converts its value when the command
        /// runs, so a non-numeric string throws there (FormatException), as OLE DB does.
        /// </summary>
        internal object Bound()
        {
            if (type == OleDbType.Integer && Value != null && !(Value is DBNull))
                return Convert.ToInt32(Value, CultureInfo.InvariantCulture);
            return Value;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            OleDbParameter parameter = new OleDbParameter(oleDbType, null);
            items.Add(parameter);
            return parameter;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(null, value);
            items.Add(parameter);
            return parameter;
        }
    }

    /// <summary>
    /// CommandText may hold several statements separated by ";" (a whole script):
    /// ExecuteNonQuery runs them all.
    /// </summary>
    public class OleDbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The parameters go to SQLite unnamed, in the order they were added, so the n-th "?"
        /// gets the n-th value.
        /// </summary>
        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = new SqliteCommand(CommandText, Connection.sqlite);
            foreach (OleDbParameter parameter in parameters.items)
            {
                SqliteParameter unnamed = new SqliteParameter();
                unnamed.Value = parameter.Bound();
                command.Parameters.Add(unnamed);
            }
            return command;
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
            : this(new OleDbCommand(selectCommandText, selectConnection))
        {
        }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>
        /// A closed connection is opened for the fill and closed again; an open one stays open.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            OleDbConnection connection = SelectCommand.Connection;
            bool wasClosed = connection.State != ConnectionState.Open;
            if (wasClosed)
                connection.Open();
            try
            {
                using (SqliteCommand command = SelectCommand.ToSqlite())
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
                {
                    return adapter.Fill(dataTable);
                }
            }
            finally
            {
                if (wasClosed)
                    connection.Close();
            }
        }
    }
}
