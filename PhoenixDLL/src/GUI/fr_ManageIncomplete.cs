/*
 * Lists the patients whose record is incomplete (no address, zip code or city, or no fee). A
 * double-click opens the patient in fr_PatientManager to complete it, then the list is reloaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils.DataBase;
using Utils.Logs;

using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;

namespace PhoenixDLL.GUI
{
    public partial class fr_ManageIncomplete : Form
    {
        public fr_ManageIncomplete()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Called on load and again after each edit, so a patient who has been completed drops off
        /// the list. Any failure is logged and shown as a message instead of being thrown.
        /// </summary>
        private void RefreshList()
        {
            try
            {
                OleDbSql _Sql = new OleDbSql(Options.Instance.Path);
                DataSet _Ds = new DataSet();
                // A patient is listed as soon as any one test matches: for example, a patient with
                // a full address but an Honoraire of 0 is listed.
                _Sql.ExecuteSql("SELECT id_Patient, Nom, Prenom, DateNaissance, Adresse, CodePostal, Ville, Honoraire FROM Patient " +
                    "WHERE Adresse = \"\" OR CodePostal = \"\" OR Ville = \"\" OR Honoraire <= 0 ORDER BY Nom, Prenom", ref _Ds);
                this.dgv_Patients.DataSource = _Ds.Tables[0];
                // Column 0 holds id_Patient. It is hidden from view but read back on double-click
                // to open the patient.
                this.dgv_Patients.Columns[0].Visible = false;
                this.lbl_Count.Text = _Ds.Tables[0].Rows.Count + " patient(s) à compléter (double-cliquez sur un patient pour le modifier).";
            }
            catch (Exception fEx)
            {
                Log.Instance.Write(fEx, this, LogType.Error);
                MessageBox.Show("Impossible de lire la liste des patients!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Event_FrameLoad(object sender, EventArgs e)
        {
            this.RefreshList();
        }

        private void Event_RowDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is double-clicked, so there is no patient to
            // open.
            if (e.RowIndex < 0)
                return;
            fr_PatientManager _Frame = new fr_PatientManager();
            _Frame.Manager = PatientManager.Create(Convert.ToInt32(this.dgv_Patients.Rows[e.RowIndex].Cells[0].Value));
            _Frame.Use = Use.Modify;
            _Frame.Text = "Modification d'un patient...";
            _Frame.Size = new Size(_Frame.Size.Width, 600);
            _Frame.ShowDialog();
            // The list is reloaded whatever the dialog returned.
            this.RefreshList();
        }
    }
}
