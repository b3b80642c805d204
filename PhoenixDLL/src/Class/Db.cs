/*
 * Runs every statement the managers send to one Jet database file through OLE DB, and turns result
 * columns back into .NET values. All SQL goes through Command, which binds the values in order and
 * picks each parameter type. Execute and Insert come in two forms. One opens and disposes its own
 * connection from Options.Instance.Path. The other takes an already open connection, so that
 * several statements, or an INSERT and its @@IDENTITY query, can share it. Key writes ids of 0 or
 * less as NULL, and Id reads NULL back as -1.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace PhoenixDLL.Class
{
    /// <summary>
    /// Parameterised commands on the database (values bound to the ? marks in order)
    /// </summary>
    internal static class Db
    {
        internal static OleDbConnection Open(string path)
        {
            // The connection comes back open, so the caller owns it and must dispose it, as the
            // using blocks here and in the managers do.
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + path + "\"");
            conn.Open();
            return conn;
        }

        internal static OleDbConnection Open()
        {
            return Open(Options.Instance.Path);
        }

        private static OleDbCommand Command(OleDbConnection conn, string sql, object[] values)
        {
            OleDbCommand com = new OleDbCommand(sql, conn);
            com.CommandType = CommandType.Text;
            for (int i = 0; i < values.Length; i++)
            {
                object v = values[i];
                // Example: "Dupont" binds as VarWChar, a DateTime as Date and true as Boolean.
                // Anything else, an int id or null alike, binds as Integer. Null is then sent as
                // DBNull.Value, which is how the null from Key becomes SQL NULL.
                OleDbType type = v is string ? OleDbType.VarWChar
                    : v is DateTime ? OleDbType.Date
                    : v is bool ? OleDbType.Boolean
                    : OleDbType.Integer;
                com.Parameters.Add("p" + i, type).Value = v ?? DBNull.Value;
            }
            return com;
        }

        internal static int Execute(OleDbConnection conn, string sql, params object[] values)
        {
            return Command(conn, sql, values).ExecuteNonQuery();
        }

        internal static int Execute(string sql, params object[] values)
        {
            using (OleDbConnection conn = Open())
                return Execute(conn, sql, values);
        }

        internal static object Scalar(OleDbConnection conn, string sql, params object[] values)
        {
            return Command(conn, sql, values).ExecuteScalar();
        }

        /// <summary>
        /// Runs an INSERT and returns the new id (@@IDENTITY on the same connection)
        /// </summary>
        internal static int Insert(OleDbConnection conn, string sql, params object[] values)
        {
            Execute(conn, sql, values);
            // @@IDENTITY is per connection, so it is read on the INSERT's own connection; asked on
            // a new connection it would not return this row's id.
            return Convert.ToInt32(Scalar(conn, "SELECT @@IDENTITY"));
        }

        internal static int Insert(string sql, params object[] values)
        {
            using (OleDbConnection conn = Open())
                return Insert(conn, sql, values);
        }

        internal static DataTable Table(OleDbConnection conn, string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            new OleDbDataAdapter(Command(conn, sql, values)).Fill(ds);
            return ds.Tables[0];
        }

        /// <summary>
        /// The first row of the result, or null
        /// </summary>
        internal static DataRow Row(string sql, params object[] values)
        {
            using (OleDbConnection conn = Open())
            {
                DataTable t = Table(conn, sql, values);
                return t.Rows.Count > 0 ? t.Rows[0] : null;
            }
        }

        /// <summary>
        /// Defaults for NULL across these readers: Str gives "", Int 0, Id -1, Date today at
        /// midnight, Bool false.
        /// </summary>
        internal static string Str(DataRow r, string col)
        {
            return r[col] == DBNull.Value ? "" : Convert.ToString(r[col]);
        }

        internal static int Int(DataRow r, string col)
        {
            return r[col] == DBNull.Value ? 0 : Convert.ToInt32(r[col]);
        }

        /// <summary>
        /// A foreign key: -1 when NULL
        /// </summary>
        internal static int Id(DataRow r, string col)
        {
            return r[col] == DBNull.Value ? -1 : Convert.ToInt32(r[col]);
        }

        internal static DateTime Date(DataRow r, string col)
        {
            return r[col] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(r[col]);
        }

        internal static bool Bool(DataRow r, string col)
        {
            return r[col] != DBNull.Value && Convert.ToBoolean(r[col]);
        }

        /// <summary>
        /// The value written for a foreign key: NULL for none
        /// </summary>
        internal static object Key(int id)
        {
            return id > 0 ? (object)id : null;
        }
    }
}
