// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) over SQLite: turns the Jet SQL the
// suite writes into SQLite SQL, reads saved queries from MSysSavedQueries, and gives values back
// with Jet's .NET types. Dates are Julian-day numbers (local time), so they compare and add as in Jet.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class Jet
    {
        private const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        /// <summary>
        /// Only these three FORMAT shapes are rewritten; any other FORMAT call is passed on
        /// unchanged, while Jet accepts any format string.
        /// </summary>
        private static readonly Regex FormatDate = new Regex("FORMAT\\s*\\(\\s*\"([^\"]*)\"\\s*,\\s*\"dd/mm/yyyy\"\\s*\\)", I);
        private static readonly Regex FormatMonth = new Regex("FORMAT\\s*\\(\\s*([\\w.]+)\\s*,\\s*\"mm\"\\s*\\)", I);
        private static readonly Regex FormatTime = new Regex("FORMAT\\s*\\(\\s*([\\w.]+)\\s*,\\s*\"hh:nn\"\\s*\\)", I);
        private static readonly Regex StarJoin = new Regex("^\\s*SELECT\\s+\\*\\s+FROM\\s+(.+?)(?=\\s+WHERE\\b|\\s+ORDER\\s+BY\\b|\\s*;|\\s*$)", I);

        internal static bool IsSelect(string sql)
        {
            return Regex.IsMatch(sql, "^\\s*SELECT\\b", I);
        }

        /// <summary>Jet SQL text to SQLite SQL; ? placeholders become @p1..@pn.</summary>
        internal static string Translate(string sql, SqliteConnection conn)
        {
            // Jet's FORMAT returns text, but this stub replaces FORMAT(date literal, "dd/mm/yyyy")
            // with the day number itself, so the result compares and adds as a date rather than as
            // a string.
            sql = FormatDate.Replace(sql, m => Julian(m.Groups[1].Value));
            // Jet's FORMAT with "mm" gives two-digit text such as "03"; this stub gives the
            // integer 3 instead.
            sql = FormatMonth.Replace(sql, "CAST(strftime('%m', $1) AS INTEGER)");
            sql = FormatTime.Replace(sql, "strftime('%H:%M', $1)");

            // "..." is a string literal in Jet: make it '...'; keep '...' and [...] as they are.
            StringBuilder sb = new StringBuilder();
            int start = 0, n = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char open = sql[i];
                if (open != '"' && open != '\'' && open != '[')
                    continue;
                char close = open == '[' ? ']' : open;
                StringBuilder lit = new StringBuilder();
                int j = i + 1;
                for (; j < sql.Length; j++)
                {
                    if (sql[j] == close)
                    {
                        if (close == ']' || j + 1 >= sql.Length || sql[j + 1] != close)
                            break;
                        j++;
                    }
                    lit.Append(sql[j]);
                }
                sb.Append(Plain(sql.Substring(start, i - start), ref n));
                sb.Append(open == '[' ? "[" + lit + "]" : "'" + lit.ToString().Replace("'", "''") + "'");
                i = j;
                start = j + 1;
            }
            if (start < sql.Length)
                sb.Append(Plain(sql.Substring(start), ref n));
            return ExpandStar(sb.ToString(), conn);
        }

        private static string Plain(string s, ref int n)
        {
            int k = n;
            s = Regex.Replace(s, "\\bDELETE\\s+\\*\\s+FROM\\b", "DELETE FROM", I);
            s = Regex.Replace(s, "@@IDENTITY\\b", "last_insert_rowid()", I);
            s = Regex.Replace(s, "\\bDATE\\s*\\(\\s*\\)", "julianday('now','localtime','start of day')", I);
            s = Regex.Replace(s, "\\?", m => "@p" + (++k));
            n = k;
            return s;
        }

        /// <summary>SELECT * over a comma join: names found in several sources come back as alias.column.</summary>
        private static string ExpandStar(string sql, SqliteConnection conn)
        {
            Match m = StarJoin.Match(sql);
            if (!m.Success || m.Groups[1].Value.IndexOf(',') < 0)
                return sql;
            List<string[]> cols = new List<string[]>();
            Dictionary<string, int> count = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            foreach (string source in m.Groups[1].Value.Split(','))
            {
                string[] w = source.Trim().Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                string alias = w[w.Length - 1];
                using (SqliteCommand c = new SqliteCommand("PRAGMA table_info([" + w[0] + "])", conn))
                using (SqliteDataReader r = c.ExecuteReader())
                    while (r.Read())
                    {
                        string name = r.GetString(1);
                        cols.Add(new[] { alias, name });
                        count[name] = count.ContainsKey(name) ? count[name] + 1 : 1;
                    }
            }
            List<string> list = new List<string>();
            foreach (string[] c in cols)
                list.Add(c[0] + ".[" + c[1] + "] AS [" + (count[c[1]] > 1 ? c[0] + "." + c[1] : c[1]) + "]");
            return "SELECT " + string.Join(", ", list.ToArray()) + " FROM " + sql.Substring(m.Groups[1].Index);
        }

        /// <summary>Body of a saved query, its ?1..?n turned into @p1..@pn.</summary>
        internal static string SavedQuery(SqliteConnection conn, string name)
        {
            using (SqliteCommand c = new SqliteCommand("SELECT Body FROM MSysSavedQueries WHERE Name = @n COLLATE NOCASE", conn))
            {
                c.Parameters.Add(new SqliteParameter("@n", name));
                object body = c.ExecuteScalar();
                if (body == null || body is DBNull)
                    throw new OleDbException("The Microsoft Jet database engine cannot find the input table or query '" + name + "'.", null);
                return Regex.Replace((string)body, "\\?(\\d+)", "@p$1");
            }
        }

        private static string Julian(string text)
        {
            DateTime d;
            if (!DateTime.TryParseExact(text.Trim(), new[] { "d/M/yyyy", "yyyy-M-d" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                throw new OleDbException("Data type mismatch in criteria expression.", null);
            return ToJulian(d).ToString("R", CultureInfo.InvariantCulture);
        }

        private static double ToJulian(DateTime d)
        {
            return d.ToOADate() + 2415018.5;
        }

        internal static object ToSqlite(object v)
        {
            if (v == null)
                return DBNull.Value;
            if (v is DateTime)
                return ToJulian((DateTime)v);
            if (v is bool)
                return (bool)v ? 1L : 0L;
            return v;
        }

        /// <summary>Jet's type of a column from its declared type; null for a computed column.</summary>
        private static Type Declared(string decl)
        {
            decl = (decl ?? "").ToUpperInvariant();
            if (decl.Contains("CHAR") || decl.Contains("TEXT")) return typeof(string);
            if (decl.Contains("BLOB")) return typeof(byte[]);
            if (decl.Contains("DATE")) return typeof(DateTime);
            if (decl.Contains("YESNO") || decl.Contains("BOOL")) return typeof(bool);
            if (decl.Contains("INT") || decl.Contains("LONG")) return typeof(int);
            return null;
        }

        private static object Convert(object v, Type t)
        {
            if (v == null || v is DBNull)
                return DBNull.Value;
            if (t == null)
                t = v is long ? typeof(int) : v.GetType();
            if (t.IsInstanceOfType(v))
                return v;
            if (t == typeof(int)) return System.Convert.ToInt32(v);
            if (t == typeof(bool)) return System.Convert.ToInt64(v) != 0;
            if (t == typeof(DateTime)) return DateTime.FromOADate(System.Convert.ToDouble(v) - 2415018.5);
            if (t == typeof(string)) return System.Convert.ToString(v, CultureInfo.InvariantCulture);
            return System.Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        internal static DataTable Read(SqliteDataReader r, bool firstRowOnly)
        {
            int n = r.FieldCount;
            Type[] types = new Type[n];
            for (int i = 0; i < n; i++)
                types[i] = Declared(r.GetDataTypeName(i));
            List<object[]> rows = new List<object[]>();
            while (r.Read())
            {
                object[] row = new object[n];
                for (int i = 0; i < n; i++)
                {
                    row[i] = Convert(r.GetValue(i), types[i]);
                    if (types[i] == null && !(row[i] is DBNull))
                        types[i] = row[i].GetType();
                }
                rows.Add(row);
                if (firstRowOnly)
                    break;
            }
            DataTable t = new DataTable();
            for (int i = 0; i < n; i++)
                t.Columns.Add(r.GetName(i), types[i] ?? typeof(object));
            foreach (object[] row in rows)
                t.Rows.Add(row);
            return t;
        }
    }
}
