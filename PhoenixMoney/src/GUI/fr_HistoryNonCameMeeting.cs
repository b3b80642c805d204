/*
 * Lists appointments in one of two modes: attended but unpaid, or not attended. It covers all
 * patients or just one. Callers set FrameUse, and may call ActivatePatient, before the form is
 * shown. The Load event runs RefreshFrame, which reads both to build an Access SQL query and binds
 * its result to the grid. A right-click selects the row under the cursor, and the context menu
 * opens the meeting, patient or debt dialog for the id read from that row's hidden columns.
 * Accepted edits that can change the list run RefreshFrame again.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Utils.Logs;
using Utils.DataBase;

using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;
using PhoenixMoney.GUI;

#endregion

namespace PhoenixMoney.GUI
{
    /// <summary>
    /// Chooses which of the two queries RefreshFrame runs and which explanation text is shown.
    /// </summary>
    public enum FrameUse
    {
        UnpayedMeetings, UncameMeetings, Unpayed = UnpayedMeetings, Uncame = UncameMeetings
    }

    /// <Date>Jeudi 24/07/2008</Date>
    public partial class fr_HistoryNonCameMeeting : Form
    {
        #region Managers

        #endregion

        #region Managers : properties

        #endregion

        #region Attributs

        /// <summary>
        /// Stays at UnpayedMeetings, the first enum value, when FrameUse is never set.
        /// </summary>
        private FrameUse vUse;
        private Int32 vIDpatient;
        /// <summary>
        /// False by default, so the list covers all patients; when true, vIDpatient narrows both
        /// queries to that one patient.
        /// </summary>
        private bool vPatientActivated;
        #endregion

        #region Components

        #endregion

        #region Properties

        #endregion

        #region Constructors

        #endregion

        #region Public Methods

        /// <summary>
        /// Only updates the explanation label; the rows are loaded by RefreshFrame on Load, so this
        /// must be set before the form is shown.
        /// </summary>
        public FrameUse FrameUse
        {
            get { return vUse; }
            set
            {
                vUse = value;
                switch (vUse)
                {
                    case FrameUse.UnpayedMeetings:
                        this.lbl_Explain.Text = "    Voici la liste des rendez-vous ou le patient s'est présenté mais qui ne sont pas marqués comme payés.";
                        break;
                    case FrameUse.UncameMeetings:
                        this.lbl_Explain.Text = "    Voici la liste des rendez-vous ou le patient NE s'est PAS présenté.";
                        break;
                }
            }
        }

        /// <summary>
        /// Restricts the next RefreshFrame to one patient; nothing here switches back to all
        /// patients.
        /// </summary>
        public void ActivatePatient(Int32 _IDPatient)
        {
            vPatientActivated = true;
            vIDpatient = _IDPatient;
        }

        #endregion

        #region Constructeurs
        public fr_HistoryNonCameMeeting()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Events

        #region " Frame "

        private void Event_FrameLoad(Object sender, EventArgs e)
        {
            RefreshFrame();
        }

        #endregion

        #region "datagrid"

        /// <summary>
        /// Moves the selection to a right-clicked data row, since the menu handlers always read
        /// SelectedRows[0] and the grid allows a single selection. A click on a header or empty
        /// area gives RowIndex -1 and leaves the selection unchanged.
        /// </summary>
        private void Event_MouseDown_Dgv(Object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo _hti = this.dgv_NonMeetings.HitTest(e.X, e.Y);
                if (_hti.RowIndex > -1)
                {
                    this.dgv_NonMeetings.SelectedRows[0].Selected = false;
                    this.dgv_NonMeetings.Rows[_hti.RowIndex].Selected = true;
                }
            }
        }

        #endregion

        #region "context menu"

        private void Click_CameToMeeting(Object sender, EventArgs e)
        {
            // id_rdv is hidden in the grid but still bound, so it can be read from the cell here.
            Int32 _IDmeeting = (Int32)this.dgv_NonMeetings.SelectedRows[0].Cells["id_rdv"].Value;

            PartialMeetingManager _Manager = PartialMeetingManager.Create(_IDmeeting);
            fr_MeetingManager _Frm = new fr_MeetingManager();
            _Frm.Use = Use.Modify;
            _Frm.MeetingManager = _Manager;

            DialogResult _DR = _Frm.ShowDialog();
            // Only an accepted edit can change attendance, so cancelling skips the reload.
            if (_DR != DialogResult.OK) return;

            this.RefreshFrame();
        }

        private void Click_Modify(Object sender, EventArgs e)
        {
            Int32 _IDpatient = (Int32)this.dgv_NonMeetings.SelectedRows[0].Cells["id_Patient"].Value;
            fr_PatientManager _Frm = new fr_PatientManager();
            _Frm.Manager = PatientManager.Create(_IDpatient);
            _Frm.Use = Use.Modify;
            // Keeps the designed width but fixes the dialog height at 600.
            _Frm.Size = new Size(_Frm.Size.Width, 600);
            String _OldFN = _Frm.Manager.FamillyName;
            String _OldN = _Frm.Manager.Surname;
            DialogResult _DR = _Frm.ShowDialog();
            if (_DR != DialogResult.OK) return;
            
            // The grid shows only the names from the patient record, so the list is reloaded only
            // when the family name or surname changed.
            if (_Frm.Manager.Surname != _OldN || _Frm.Manager.FamillyName != _OldFN) this.RefreshFrame();
        }

        private void Click_Dette(Object sender, EventArgs e)
        {
            Int32 _IDpatient = (Int32)this.dgv_NonMeetings.SelectedRows[0].Cells["id_Patient"].Value;
            fr_Evaluate _Frm = new fr_Evaluate();
            _Frm.IDPatient = _IDpatient;
            _Frm.ShowDialog();
        }

        #endregion

        #region Private Methods

        private void RefreshFrame()
        {
            try
            {
                OleDbSql _Con = new OleDbSql(Options.Instance.Path);
                switch (vUse)
                {
                    case FrameUse.UnpayedMeetings:
                        this.Text = "Rendez-vous non payés...";
                        this.lbl_Explain.Text = "Voici la liste des rendez-vous ou le patient s'est présenté mais qui ne sont pas marqués comme payés. ";

                        // Joins each appointment to its patient and cuts the end time to hours and
                        // minutes. DATE() is today at midnight, so Debut <= DATE()+1 keeps
                        // appointments starting before the end of today: a 14:00 appointment today
                        // stays, one at 09:00 tomorrow does not.
                        _Con.SqlQuery = "SELECT p.id_Patient,p.Nom, p.Prenom, p.DateNaissance, r.Debut, r.id_rdv, FORMAT(r.Fin, \"hh:nn\")as Fin, p.Honoraire FROM Patient p, RendezVous r " +
                                    "WHERE r.id_Patient = p.id_Patient AND r.a_paye = FALSE AND r.came_to_rdv = TRUE AND Debut <= DATE()+1";
                        // Appends the patient filter only after ActivatePatient; otherwise the
                        // statement just ends.
                        _Con.SqlQuery += this.vPatientActivated ? " AND r.id_Patient = " + this.vIDpatient + ";" : ";";
                        break;
                    case FrameUse.UncameMeetings:
                        this.Text = "Rendez-vous non prestés...";
                        // Same columns as the unpaid query, but it selects appointments marked as
                        // not attended, whatever their payment flag.
                        _Con.SqlQuery = "SELECT p.id_Patient,p.Nom, p.Prenom, p.DateNaissance, r.Debut, r.id_rdv, FORMAT(r.Fin, \"hh:nn\")as Fin, p.Honoraire FROM Patient p, RendezVous r " +
                                    "WHERE r.id_Patient = p.id_Patient AND r.came_to_rdv = FALSE AND Debut <= DATE()+1";
                        _Con.SqlQuery += this.vPatientActivated ? " AND r.id_Patient = " + this.vIDpatient + ";" : ";";
                        break;
                }
                
                DataSet _Ds = new DataSet();
                Int32 _ret = _Con.ExecuteSql(ref _Ds);
                // A result below 1 is treated as an empty list: the user is told, and the form is
                // closed.
                if (_ret < 1)
                {
                    String _Msg = "Il n'y a aucun rendez-vous non ";
                    _Msg += this.vUse == FrameUse.UncameMeetings ? "presté!" : "payé!";
                    MessageBox.Show(_Msg, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }

                // The column names used below come from the query's select list; renaming one
                // there also means changing these lines and the cell lookups in the menu handlers.
                this.dgv_NonMeetings.DataSource = _Ds.Tables[0];
                // The ids are hidden but stay in the bound table for the context menu handlers.
                this.dgv_NonMeetings.Columns["id_Patient"].Visible = false;
                this.dgv_NonMeetings.Columns["id_rdv"].Visible = false;
                this.dgv_NonMeetings.Columns["Debut"].DisplayIndex = 0;
                this.dgv_NonMeetings.Columns["Debut"].HeaderText = "Début du rendez-vous";
                this.dgv_NonMeetings.Columns["Fin"].DisplayIndex = 1;
                this.dgv_NonMeetings.Columns["Nom"].DisplayIndex = 2;
                this.dgv_NonMeetings.Columns["Prenom"].DisplayIndex = 3;
                this.dgv_NonMeetings.Columns["DateNaissance"].DisplayIndex = 4; this.dgv_NonMeetings.Columns["DateNaissance"].HeaderText = "Date de naissance";
                this.dgv_NonMeetings.Columns["Fin"].HeaderText = "Fin du rendez-vous";
                this.dgv_NonMeetings.Columns["Honoraire"].DisplayIndex = 5;
            }
            catch (Exception _Exc)
            {
                // Any failure in the query or the column setup is shown and logged at Debug level,
                // and the form stays open.
                MessageBox.Show("Impossible de faire le listing des rendez-vous non payés!\r\n(" +
                    _Exc.Message + ")", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Log.Instance.Write(_Exc.Message, this, LogType.Debug);
            }
        }
        #endregion

        #endregion
    }
}
