// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0, System.Data.OleDb) over SQLite:
// commands (text in the Jet dialect, or a saved query by name), parameters and the data adapter.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>The parameter types the suite names.</summary>
    public enum OleDbType
    {
        Integer = 3,
        Date = 7,
        Boolean = 11,
        Variant = 12,
        Binary = 128,
        VarWChar = 202,
        LongVarWChar = 203
    }

    public sealed class OleDbParameter
    {
        public object Value { get; set; }
    }

    /// <summary>Parameters are bound by position; their names are ignored, as Jet does.</summary>
    public sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> List = new List<OleDbParameter>();

        /// <summary>
        /// The name and the OleDbType are both ignored here, whereas the real collection keeps the
        /// type on the parameter and converts values by it; in this stub each value goes through
        /// Jet.ToSqlite only.
        /// </summary>
        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            OleDbParameter p = new OleDbParameter();
            List.Add(p);
            return p;
        }

        public void Clear()
        {
            List.Clear();
        }
    }

    public sealed class OleDbCommand
    {
        private readonly string vText;
        private readonly OleDbConnection vConn;
        private readonly OleDbParameterCollection vParameters = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            vText = cmdText;
            vConn = connection;
            CommandType = CommandType.Text;
        }

        public CommandType CommandType { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return vParameters; }
        }

        internal OleDbConnection Connection
        {
            get { return vConn; }
        }

        public object ExecuteScalar()
        {
            DataTable t = Run(true);
            return t.Rows.Count > 0 ? t.Rows[0][0] : null;
        }

        public int ExecuteNonQuery()
        {
            SqliteCommand c = Build();
            try
            {
                if (!Jet.IsSelect(c.CommandText))
                    return c.ExecuteNonQuery();
                using (c.ExecuteReader()) { }
                return -1;
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        /// <summary>Runs the command and returns its rows with the .NET types Jet gives.</summary>
        internal DataTable Run(bool firstRowOnly)
        {
            SqliteCommand c = Build();
            try
            {
                using (SqliteDataReader r = c.ExecuteReader())
                    return Jet.Read(r, firstRowOnly);
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        private SqliteCommand Build()
        {
            if (vConn == null || vConn.State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            SqliteCommand c = vConn.Sqlite.CreateCommand();
            try
            {
                c.CommandText = CommandType == CommandType.StoredProcedure
                    ? Jet.SavedQuery(vConn.Sqlite, vText)
                    : Jet.Translate(vText, vConn.Sqlite);
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
            for (int i = 0; i < vParameters.List.Count; i++)
                c.Parameters.Add(new SqliteParameter("@p" + (i + 1), Jet.ToSqlite(vParameters.List[i].Value)));
            return c;
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand vCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            vCommand = selectCommand;
        }

        /// <summary>Fills (or adds to) the table "Table"; opens and closes a closed connection.</summary>
        public int Fill(DataSet dataSet)
        {
            bool open = vCommand.Connection != null && vCommand.Connection.State == ConnectionState.Closed;
            if (open)
                vCommand.Connection.Open();
            try
            {
                DataTable t = vCommand.Run(false);
                t.TableName = "Table";
                if (dataSet.Tables.Contains("Table"))
                    dataSet.Tables["Table"].Merge(t);
                else
                    dataSet.Tables.Add(t);
                return t.Rows.Count;
            }
            finally
            {
                if (open)
                    vCommand.Connection.Close();
            }
        }
    }
}
