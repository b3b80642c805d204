// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0, System.Data.OleDb) over SQLite
// through Mono.Data.Sqlite: the "Data Source" of the connection string is a SQLite file made from
// database/GestionPatient.sql. Only the members the suite calls.
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>Jet connection: opens the database file named by Data Source, never creates it.</summary>
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;
        private readonly string vFile;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetLike));
        }

        public OleDbConnection() : this("") { }

        public OleDbConnection(string connectionString)
        {
            Match m = Regex.Match(connectionString ?? "", "Data Source\\s*=\\s*(\"([^\"]*)\"|([^;]*))", RegexOptions.IgnoreCase);
            vFile = m.Success ? (m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value.Trim()) : "";
        }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        public void Open()
        {
            if (Sqlite != null)
                throw new InvalidOperationException("The connection is already open.");
            if (vFile == "" || !File.Exists(vFile))
                throw new OleDbException("Could not find file '" + vFile + "'.", null);
            SqliteConnection c = new SqliteConnection("Data Source=" + vFile + ";DateTimeFormat=JulianDay");
            try
            {
                c.Open();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
            Sqlite = c;
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Dispose();
            Sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>An error reported by the database engine.</summary>
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>Jet's LIKE: % and _ wildcards, case-insensitive beyond ASCII.</summary>
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetLike : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull || args[1] == null || args[1] is DBNull)
                return null;
            string pattern = "^" + Regex.Escape(Convert.ToString(args[0])).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(Convert.ToString(args[1]), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline) ? 1L : 0L;
        }
    }
}
