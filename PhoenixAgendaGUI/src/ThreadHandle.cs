/*
 * Patient search that fr_AddMeeting runs on its "Data Base Thread": by id when an existing meeting
 * is opened, by the beginning of the name and first name while the user types. The rows go to the
 * form's grid through Invoke once its window exists, which also stops the marquee and writes the
 * count. The form aborts the thread on every keystroke and on close, so an abort ends the search
 * silently.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;

using PhoenixDLL.Class;

namespace PhoenixAgenda.GUI
{
    internal class ThreadHandle
    {
        private const String SELECT_ON_ID = "SELECT id_Patient, Nom, Prenom, DateNaissance, Honoraire FROM Patient WHERE id_Patient = ?";
        private const String SELECT_ON_NAME = "SELECT id_Patient, Nom, Prenom, DateNaissance, Honoraire FROM Patient WHERE Nom LIKE ? AND Prenom LIKE ? ORDER BY Nom, Prenom";

        private readonly fr_AddMeeting vForm;
        private readonly Int32 vIdPatient;
        private readonly String vNom;
        private readonly String vPrenom;

        public ThreadHandle(Int32 idPatient, fr_AddMeeting form)
        {
            vIdPatient = idPatient;
            vForm = form;
        }

        public ThreadHandle(String nom, String prenom, fr_AddMeeting form)
        {
            vNom = nom;
            vPrenom = prenom;
            vForm = form;
        }

        public void ProcessOnID()
        {
            Process(SELECT_ON_ID, vIdPatient);
        }

        public void ProcessOnName()
        {
            if (vNom.Length == 0 && vPrenom.Length == 0)
                Show(NewTable());
            else
                Process(SELECT_ON_NAME, vNom + "%", vPrenom + "%");
        }

        private void Process(String sql, params Object[] values)
        {
            try
            {
                DataTable table = NewTable();
                using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + Options.Instance.Path + "\""))
                {
                    connection.Open();
                    OleDbCommand command = new OleDbCommand(sql, connection);
                    foreach (Object value in values)
                        command.Parameters.Add("?", value is Int32 ? OleDbType.Integer : OleDbType.VarWChar).Value = value;
                    DataSet result = new DataSet();
                    new OleDbDataAdapter(command).Fill(result);
                    foreach (DataRow row in result.Tables[0].Rows)
                        table.Rows.Add(row.ItemArray);
                }
                Show(table);
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
        }

        private static DataTable NewTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID_Patient", typeof(Int32));
            table.Columns.Add("Nom", typeof(String));
            table.Columns.Add("Prenom", typeof(String));
            table.Columns.Add("DateNaissance", typeof(DateTime));
            table.Columns.Add("Honoraire", typeof(Int32));
            return table;
        }

        private void Show(DataTable table)
        {
            try
            {
                while (!vForm.IsHandleCreated && !vForm.IsDisposed)   // set before the form is shown: wait for its window
                    Thread.Sleep(20);
                if (!vForm.IsDisposed)
                {
                    vForm.Invoke(new MethodInvoker(delegate
                    {
                        vForm.dgv_Patient.DataSource = table;
                        vForm.vPatientCount = table.Rows.Count;
                        vForm.tssl_SearchCount.Text = table.Rows.Count + " résultat(s).";
                        vForm.tsPB_ProgressBar.Style = ProgressBarStyle.Blocks;
                        vForm.tsPB_ProgressBar.Value = 0;
                    }));
                }
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }
    }
}
