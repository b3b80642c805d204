using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PhoenixDLL.Class;
using Utils.DataBase;

namespace Phoenix.Tests.Money
{
    /// <summary>Drives the real forms: rows in a database made from the schema, private handlers,
    /// and the modal dialogs/message boxes a call opens (answered by a callback).</summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static void NewDb() { Options.Instance.Path = TestDb.Create(); }

        public static void Sql(string sql, params object[] args)
        {
            using (OleDbConnection c = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + Options.Instance.Path + "\""))
            {
                c.Open();
                OleDbCommand cmd = new OleDbCommand(sql, c);
                foreach (object a in args)
                    cmd.Parameters.Add("p", a is DateTime ? OleDbType.Date : a is bool ? OleDbType.Boolean : a is string ? OleDbType.VarWChar : OleDbType.Integer).Value = a;
                cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql) { return new OleDbSql(Options.Instance.Path).ExecuteScalar(sql); }

        public static int Patient(string nom, string sexe, DateTime birth, int debt = 0, int fee = 40)
        {
            Sql("INSERT INTO Patient (Nom, Prenom, Sexe, DateNaissance, Dette_Patient, Honoraire) VALUES (?, ?, ?, ?, ?, ?)", nom, "P" + nom, sexe, birth, debt, fee);
            return (int)Scalar("SELECT MAX(id_Patient) FROM Patient");
        }

        public static int Meeting(int patient, DateTime start, bool came, bool payed)
        {
            Sql("INSERT INTO RendezVous (id_Patient, Debut, Fin, Titre, came_to_rdv, a_paye) VALUES (?, ?, ?, ?, ?, ?)", patient, start, start.AddMinutes(30), "Séance", came, payed);
            return (int)Scalar("SELECT MAX(id_rdv) FROM RendezVous");
        }

        public static int Debt(int patient) { return (int)Scalar("SELECT Dette_Patient FROM Patient WHERE id_Patient = " + patient); }

        public static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
                if (t.GetField(field, Any) != null) return (T)t.GetField(field, Any).GetValue(o);
        }

        public static void Call(object o, string handler) { o.GetType().GetMethod(handler, Any).Invoke(o, new object[] { o, EventArgs.Empty }); }

        /// <summary>Shows a form and lets it load.</summary>
        public static T Show<T>(T f) where T : Form { f.Show(); Application.DoEvents(); return f; }

        /// <summary>Runs action; each dialog that appears meanwhile is handed to answer (a message box is
        /// closed with No; answers run outside the timer tick, so they may open dialogs in turn). Returns "type: text" of each dialog (message boxes: caption + text).</summary>
        public static List<string> Run(Action action, Action<Form> answer = null)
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
                    if (msg != null || answer == null) f.DialogResult = DialogResult.No;
                    else { Form d = f; d.BeginInvoke((Action)(() => answer(d))); }
                }
            };
            t.Start();
            try { action(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }
    }
}
