/*
 * Lists patients born before 1 January of a year chosen by age, and lets the user edit one of
 * them. The search button fills the grid from a query, and a right click selects the row under the
 * cursor so the context menu's Modifier item can open a modal patient editor for it. When the
 * editor returns OK, the list is reloaded and the Modified flag is raised for the caller to read
 * after closing this form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;
using PhoenixDLL.Class;
using Utils.DataBase;

namespace PhoenixStatistics.GUI
{
    public partial class fr_AgeCorrector : Form
    {
        /// <summary>
        /// Connection built once from the configured path; every search in this form runs through
        /// it.
        /// </summary>
        private OleDbSql SqlManager = new OleDbSql(Options.Instance.Path);

        private bool vModified = false;

        public fr_AgeCorrector()
        {
            InitializeComponent();

            // Default threshold is 100 years; nothing is searched until the button is clicked.
            nud_Age.Value = 100;
        }

        /// <summary>
        /// Click on button search to search older than
        /// </summary>
        private void Click_SearchOlderThan(object sender, EventArgs e)
        {
            RefreshOlderThan();
        }

        /// <summary>
        /// Modify a patient older than
        /// </summary>
        private void MenuClick_ModifyOlderThan(object sender, EventArgs e)
        {
            if (dgv_Age.SelectedRows.Count == 0)
            {
                return;
            }

            // ID_Patient is hidden in the grid but still part of the bound table, so its cell can
            // be read here.
            int IDPatient = (int)dgv_Age.SelectedRows[0].Cells["ID_Patient"].Value;

            PatientManager Manager = PatientManager.Create(IDPatient);
            fr_PatientManager Modify = new fr_PatientManager() {
                Manager = Manager, Use = PhoenixDLL.GUI.Managers.Use.Modify, Text = "Modification d'un patient",
                Size = new Size(Size.Width,600)
            };
            DialogResult DResult = Modify.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            Modify.Dispose();
            if (DResult == DialogResult.OK)
            {
                // Reload first so the grid shows the edited data, then mark that a change
                // happened.
                RefreshOlderThan();
                vModified = true;
            }
        }

        /// <summary>
        /// Select right click object on the right line
        /// </summary>
        private void Event_DGV_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo Info = dgv_Age.HitTest(e.X, e.Y);
                // RowIndex is -1 on headers or empty space, where the selection is left unchanged.
                if (Info.RowIndex > -1)
                {
                    // Clearing the old selection leaves only the clicked row as SelectedRows[0]
                    // for the menu handler.
                    if (dgv_Age.SelectedRows.Count > 0)
                        dgv_Age.SelectedRows[0].Selected = false;
                    dgv_Age.Rows[Info.RowIndex].Selected = true;
                }
            }
        }

        /// <summary>
        /// Recherche la liste des patients plus vieux que
        /// </summary>
        private void RefreshOlderThan()
        {
            // On retire la data source au cas ou une recherche a déjà marché
            dgv_Age.DataSource = null;

            // On compte sur la base du 01/01
            DateTime OlderThanCalc = new DateTime(DateTime.Today.Year - (int)nud_Age.Value, 1, 1);

            // With 100 in the box, the cutoff is 1 January of the year a hundred years before the
            // current one, written with the current culture's short date pattern.
            string Query = "SELECT * FROM Patient WHERE DateNaissance < FORMAT(\"" + OlderThanCalc.ToString("d") + "\",\"dd/mm/yyyy\")";
            DataSet Result = new DataSet();
            int Line = SqlManager.ExecuteSql(Query, ref Result);

            // No rows means the grid stays empty, since its data source was already cleared above.
            if (Line < 1)
            {
                MessageBox.Show("Aucun patient n'est plus vieux que " + nud_Age.Value + " ans!", "Information",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            dgv_Age.DataSource = Result.Tables[0];
            // On gère les colonnes
            // ###################################
            for (int i = 0; i < dgv_Age.Columns.Count; i++)
            {
                // Hide every column first so only the three below are shown.
                dgv_Age.Columns[i].Visible = false;
            }

            // Nom
            // ###################################
            dgv_Age.Columns["Nom"].Visible = true;

            // Prenom
            // ###################################
            dgv_Age.Columns["Prenom"].Visible = true;

            // Date naissance
            // ###################################
            dgv_Age.Columns["DateNaissance"].Visible = true;
            dgv_Age.Columns["DateNaissance"].HeaderText = "Date de naissance";
        }

        public bool Modified
        {
            get { return vModified; }
        }
    }
}
