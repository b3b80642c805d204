using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PhoenixDLL.Class;
using Utils.DataBase;

namespace Phoenix.Tests
{
    /// <summary>Drives the real forms on the options' database: rows written with parameters, private
    /// members, and the dialogs a call opens (each handed to a callback; message boxes get an answer).</summary>
    static class FormDriver
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static void Sql(string sql, params object[] args)
        {
            using (OleDbConnection c = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + Options.Instance.Path + "\""))
            {
                c.Open();
                OleDbCommand cmd = new OleDbCommand(sql, c);
                foreach (object a in args)
                    cmd.Parameters.Add("p", a is DateTime ? OleDbType.Date : a is bool ? OleDbType.Boolean : a is byte[] ? OleDbType.Binary : a is string ? OleDbType.VarWChar : OleDbType.Integer).Value = a;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A blank picture of w x h pixels as JPEG bytes, for the Photo table.</summary>
        public static byte[] Jpeg(int w, int h)
        {
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(w, h))
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                b.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>The values a grid shows in one column, row by row.</summary>
        public static T[] Column<T>(DataGridView dgv, string column)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => (T)r.Cells[column].Value).ToArray();
        }

        public static object Scalar(string sql) { return new OleDbSql(Options.Instance.Path).ExecuteScalar(sql); }

        public static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
                if (t.GetField(field, Any) != null) return (T)t.GetField(field, Any).GetValue(o);
        }

        public static void Call(object o, string handler)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
                if (t.GetMethod(handler, Any) != null) { t.GetMethod(handler, Any).Invoke(o, new object[] { o, EventArgs.Empty }); return; }
        }

        /// <summary>Runs action; each form shown meanwhile is handed to answer, later (from the form's
        /// message loop, so that it may open dialogs in turn), or closed when there is none; message boxes
        /// are closed with msgbox. Returns "type: text" of each form shown (message boxes: caption + text).</summary>
        public static List<string> Run(Action action, Action<Form> answer = null, DialogResult msgbox = DialogResult.No)
        {
            List<string> seen = new List<string>();
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !known.Add(f)) continue;
                    FieldInfo msg = f.GetType().GetField("msgbox_text", Any);
                    seen.Add(f.GetType().Name + ": " + f.Text + (msg != null ? " " + msg.GetValue(f) : ""));
                    Form g = f;
                    if (msg != null) g.DialogResult = msgbox;
                    else if (answer != null) g.BeginInvoke(new MethodInvoker(() => answer(g)));
                    else g.Close();
                }
            };
            t.Start();
            try { action(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }
    }
}
