/*
 * Dialog for adding, updating or removing one agenda meeting for a patient, showing patients found
 * by a background search in a grid. Typing in the name boxes, or setting IdPatient, aborts any
 * running search thread and starts a new ThreadHandle worker that is handed this form; closing the
 * form aborts it too. The caller sets MeetingInfo, MeetingSet and IsUpdate before showing it,
 * because the click handlers read vMeetingInfo and write through vMeetingSet. DialogResult starts
 * as Cancel and becomes OK only after a meeting is added, modified or removed without error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Threading;

using PhoenixDLL.Class;
using Components.Agenda.Management.StructsEnums;
using Components.Agenda.GUI;
using Components.Agenda.Frame;
using Utils.Logs;
using PhoenixDLL.GUI.Managers;
using PhoenixDLL.Class.Managers;
namespace PhoenixAgenda.GUI
{
    public partial class fr_AddMeeting : Form
    {
        /// <summary>
        /// The single search thread; each new search replaces it, and a search started while one is
        /// alive aborts the old one first.
        /// </summary>
        private Thread th_Filler = null;

        /// <summary>
        /// Start, end and identifier of the meeting being edited; the hour buttons change Start and
        /// End in place and the save and remove handlers read them.
        /// </summary>
        protected MeetingInfo vMeetingInfo;
        private Boolean vIsUpdate = false;
        /// <summary>
        /// Event_TextChanged starts a search only while this flag is true.
        /// </summary>
        private Boolean IsTextChanged = true;

        /// <summary>
        /// Filled and passed to vMeetingSet.Add only on the add path, then exposed through
        /// AddedMeetingRow.
        /// </summary>
        private MeetingRow vMeetingRow;
        private MeetingSet vMeetingSet = new MeetingSet();
        
        /// <summary>
        /// Only written by the IdPatient setter; Click_RemoveMeeting puts it in the row it removes.
        /// </summary>
        private Int32 vIDPatient;
        /// <summary>
        /// Snapshot of the grid's row count taken when Add is clicked; above 1 it triggers the
        /// homonym confirmation and the birth date suffix in Dgv_DoubleClick.
        /// </summary>
        internal Int32 vPatientCount;

        #region Constructor

        public fr_AddMeeting()
        {
            InitializeComponent();
            // Set before anything else, so closing the window without a successful action reports
            // Cancel to the caller.
            DialogResult = DialogResult.Cancel;
            if (Thread.CurrentThread.Name == null)
            {
                Thread.CurrentThread.Name = "Gui Thread";
            }
            // Clears the designer's placeholder until MeetingInfo supplies real hours.
            lbl_HourSart.Text = "";
        }

        #endregion

        #region Properties

        public MeetingInfo MeetingInfo
        {
            get { return vMeetingInfo; }
            // Builds the label with two-digit hours and minutes; a 9:05 to 10:30 meeting shows "de
            // 09h05 à 10h30".
            set
            {
                vMeetingInfo = value;
                String hour;
                String minute;
                hour = vMeetingInfo.Start.Hour.ToString();

                if (vMeetingInfo.Start.Hour < 10)
                {
                    hour = "0" + hour;
                }

                minute = vMeetingInfo.Start.Minute.ToString();

                if (vMeetingInfo.Start.Minute < 10)
                {
                    minute = "0" + minute;
                }

                lbl_HourSart.Text = "de " + hour + "h" + minute;


                hour = vMeetingInfo.End.Hour.ToString();

                if (vMeetingInfo.End.Hour < 10)
                {
                    hour = "0" + hour;
                }

                minute = vMeetingInfo.End.Minute.ToString();

                if (vMeetingInfo.End.Minute < 10)
                {
                    minute = "0" + minute;
                }

                lbl_HourSart.Text += " à " + hour + "h" + minute;
            }
        }

        /// <summary>
        /// Meaningful only after an add; in update or remove mode the row stays unfilled by this
        /// form.
        /// </summary>
        public MeetingRow AddedMeetingRow
        {
            get
            {
                return vMeetingRow;
            }
        }

        public MeetingSet MeetingSet
        {
            set { vMeetingSet = value; }
            get { return vMeetingSet; }
        }

        /// <summary>
        /// Stores the ID for removal and starts a search by ID on a new thread, showing the marquee
        /// progress bar meanwhile. Any earlier search thread that is still alive is aborted before
        /// the new one starts.
        /// </summary>
        public Int32 IdPatient
        {
            set
            {
                vIDPatient = value;
                tsPB_ProgressBar.Style = ProgressBarStyle.Marquee;

                if (th_Filler != null && !th_Filler.IsAlive)
                {
                    ThreadHandle search = new ThreadHandle(value, this);
                    th_Filler = new Thread(new ThreadStart(search.ProcessOnID));
                    th_Filler.Name = "Data Base Thread";
                    th_Filler.Start();
                }
                else
                {
                    if (th_Filler != null)
                        th_Filler.Abort();
                    ThreadHandle search = new ThreadHandle(value, this);
                    th_Filler = new Thread(new ThreadStart(search.ProcessOnID));
                    th_Filler.Name = "Data Base Thread";
                    th_Filler.Start();
                }
            }
        }

        public String Title
        {
            set { tb_Titre.Text = value; }
        }

        public String Message
        {
            set { tb_Message.Text = value; }
        }

        /// <summary>
        /// Update mode locks the name boxes and the grid so the patient is kept, relabels the main
        /// button and enables removal; add mode undoes all of this.
        /// </summary>
        public Boolean IsUpdate
        {
            get { return vIsUpdate; }
            set
            {
                vIsUpdate = value;
                if (IsUpdate)
                {
                    tb_Nom.ReadOnly = true;
                    tb_Prenom.ReadOnly = true;
                    dgv_Patient.ReadOnly = true;

                    btn_Add.Text = "Mettre à jour";
                    btn_Cancel.Enabled = true;
                    btn_Cancel.Text = "Supprimer";
                }
                else
                {
                    tb_Nom.ReadOnly = false;
                    tb_Prenom.ReadOnly = false;
                    dgv_Patient.ReadOnly = false;

                    btn_Add.Text = "Ajouter";
                    btn_Cancel.Enabled = false;
                }
            }
        }

        #endregion
        #region Click Handler

        /// <summary>
        /// Add mode checks that a patient row is selected and that the title is not empty,
        /// collecting both errors into one warning. It then confirms homonyms, past end times and
        /// zero fees before filling vMeetingRow and adding it. Update mode only checks the title
        /// and sends a new row with the meeting's identifier to Modify.
        /// </summary>
        private void Click_AddMeeting(Object sender, EventArgs e)
        {
            if (IsUpdate == false)
            {
                Boolean isAddOK = true;
                String errorMessage = "";

                // With 3 rows in the grid the confirmation reads "Il existe 3 patients..." naming
                // the selected row; answering No returns with no further message.
                vPatientCount = dgv_Patient.Rows.Count;

                if (dgv_Patient.SelectedRows.Count < 1)
                {
                    errorMessage += "Veuillez choisir un patient pour le rendez-vous.\n";
                    isAddOK = false;
                }
                else if (vPatientCount > 1)
                {
                    DialogResult drPatient = MessageBox.Show("Il existe " + vPatientCount + " patients qui ont le même nom et prénom. Voulez vous ajouter " + dgv_Patient.SelectedRows[0].Cells["Prenom"].Value + " " + dgv_Patient.SelectedRows[0].Cells["Nom"].Value + "( né le " + ((DateTime)dgv_Patient.SelectedRows[0].Cells["DateNaissance"].Value).ToShortDateString() + ") ?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                    if (drPatient == DialogResult.Yes)
                    {
                        isAddOK = true;
                    }
                    else
                    {
                        return;
                    }
                }

                // Only an exactly empty title is rejected; a title of spaces passes.
                if (tb_Titre.Text == "")
                {
                    errorMessage += "Veuillez donner un titre au rendez-vous.\n";
                    isAddOK = false;
                }

                if (isAddOK)
                {
                    DialogResult drEndDate = DialogResult.Yes;
                    // Only the end time is compared with now, so a meeting that has started but
                    // not ended is not asked about; answering No cancels the save.
                    if (vMeetingInfo.End < DateTime.Now)
                    {
                        drEndDate = MessageBox.Show("Le rendez-vous que vous ajoutez est dans le passé. Voulez-vous l'ajouter malgré tout?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (drEndDate == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // The grid filled by the worker must carry Honoraire, ID_Patient, Nom, Prenom
                    // and DateNaissance columns; these casts throw if a cell holds another type.
                    Int32 tempHonoraire = (Int32)dgv_Patient.SelectedRows[0].Cells["Honoraire"].Value;
                    Int32 tempIdPatient = (Int32)dgv_Patient.SelectedRows[0].Cells["ID_Patient"].Value;
                    PatientManager tempPatient = PatientManager.Create(tempIdPatient);
                    DialogResult drHonoraireZero = DialogResult.OK;
                    // The fee is re-read from a freshly loaded PatientManager instead of the grid.
                    // Yes opens the patient editor and takes its new fee unless the editor is
                    // cancelled, No keeps the grid's fee, Cancel stops the save.
                    if (tempPatient.IDPatient > 0 && tempPatient.Honoraire <= 0)
                    {
                        drHonoraireZero = MessageBox.Show("Vos honoraires pour ce patient sont de 0€. Voulez-vous:\r\n1- Modifier le patient et ajouter le rendez-vous (OUI)\r\n2- Ne pas modifier la patient et ajouter le rendez-vous (NON)\r\n3- Annuler (Annuler).", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (drHonoraireZero == DialogResult.Yes)
                        {
                            fr_PatientManager fr = new fr_PatientManager();
                            fr.Manager = tempPatient;
                            fr.Size = new Size(fr.Size.Width,600);
                            fr.Use = Use.Modify;
                            DialogResult drModPatient = fr.ShowDialog();
                            if (drModPatient == DialogResult.Cancel)
                            {
                                return;
                            }
                            else
                            {
                                tempHonoraire = fr.Manager.Honoraire;
                            }
                        }
                        else if (drHonoraireZero == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    // The storage path comes from the shared Options instance and is set just
                    // before the set is written to.
                    vMeetingSet.Path = Options.GetInstance().Path;
                    vMeetingRow.EndDate = vMeetingInfo.End;
                    vMeetingRow.StartDate = vMeetingInfo.Start;
                    vMeetingRow.IDPatient = tempIdPatient;
                    vMeetingRow.Message = tb_Message.Text;
                    vMeetingRow.Title = tb_Titre.Text;
                    // Any earlier No answer to the past-date question has already returned, so
                    // here drEndDate is Yes and the fee from the grid or the editor is stored.
                    if (drEndDate == DialogResult.Yes)
                    {
                        vMeetingRow.Honoraire = tempHonoraire;
                    }
                    else if (drEndDate == DialogResult.No)
                    {
                        vMeetingRow.Honoraire = 0;
                    }
                    vMeetingSet.Add(vMeetingRow);
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(errorMessage, "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                Boolean isAddOK = true;
                String errorMessage = "";

                if (tb_Titre.Text == "")
                {
                    errorMessage += "Veuillez donner un titre au rendez-vous.\n";
                    isAddOK = false;
                }

                if (isAddOK)
                {
                    MeetingRow meetRow = new MeetingRow();
                    // With no selected row the form stays open and the name boxes are unlocked so
                    // the user can search and pick a patient before saving again.
                    if (dgv_Patient.SelectedRows.Count > 0)
                    {
                        meetRow.IDPatient = (Int32)dgv_Patient.SelectedRows[0].Cells["ID_Patient"].Value;

                        vMeetingSet.Path = Options.GetInstance().Path;
                        meetRow.EndDate = vMeetingInfo.End;
                        meetRow.StartDate = vMeetingInfo.Start;
                        meetRow.Message = tb_Message.Text;
                        meetRow.Title = tb_Titre.Text;
                        // Modify receives a fresh row, so it carries only the identifiers, dates,
                        // title and message set here; no fee is set on it.
                        meetRow.IDMeeting = vMeetingInfo.Identifiant;
                        vMeetingSet.Modify(meetRow);
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        tb_Nom.ReadOnly = false;
                        tb_Prenom.ReadOnly = false;
                    }
                }
                else
                {
                    MessageBox.Show(errorMessage, "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// After confirmation, removes the meeting by its identifier and the patient ID given
        /// through IdPatient. A failure is logged, reported and closes the form with Cancel;
        /// success closes with OK.
        /// </summary>
        private void Click_RemoveMeeting(Object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Voulez-vous supprimer ce rendez-vous?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                MeetingRow meetRow = new MeetingRow();
                meetRow.IDMeeting = vMeetingInfo.Identifiant;
                meetRow.IDPatient = vIDPatient;
                try
                {
                    vMeetingSet.Remove(meetRow);
                }
                catch (Exception ex)
                {
                    Log.Instance.Write(ex.Message, this, LogType.Error);
                    MessageBox.Show("Impossible de supprimer ce rendez-vous!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void Click_StartHour(object sender, EventArgs e)
        {
            fr_HourSelector fr = new fr_HourSelector();
            fr.SelectedHour = vMeetingInfo.Start;
            DialogResult result = fr.ShowDialog();

            // Both times are moved onto the same day so only hours and minutes are compared;
            // choosing 14:00 while the end is 13:30 is refused, while equal times are accepted.
            DateTime selected = new DateTime(1, 1, 1, fr.SelectedHour.Hour, fr.SelectedHour.Minute, 0);
            DateTime other = new DateTime(1, 1, 1, vMeetingInfo.End.Hour, vMeetingInfo.End.Minute, 0);

            if (selected > other)
            {
                MessageBox.Show("Veuillez selectionner une heure de début antérieure à l'heure de fin", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // The new start is stored and the label refreshed only when the selector closed with
            // OK.
            if (result == DialogResult.OK)
            {
                vMeetingInfo.Start = fr.SelectedHour;
                lbl_HourSart.Text = "De " + fr.HourToText(vMeetingInfo.Start) + " à " + fr.HourToText(vMeetingInfo.End);
            }
        }

        /// <summary>
        /// Mirror of Click_StartHour for the end time: a chosen end earlier than the current start
        /// is refused with the same message, otherwise OK stores it.
        /// </summary>
        private void Click_EndHour(object sender, EventArgs e)
        {
            fr_HourSelector fr = new fr_HourSelector();
            fr.SelectedHour = vMeetingInfo.End;
            DialogResult result = fr.ShowDialog();

            DateTime selected = new DateTime(1, 1, 1, fr.SelectedHour.Hour, fr.SelectedHour.Minute, 0);
            DateTime other = new DateTime(1, 1, 1, vMeetingInfo.Start.Hour, vMeetingInfo.Start.Minute, 0);

            if (other > selected)
            {
                MessageBox.Show("Veuillez selectionner une heure de début antérieure à l'heure de fin", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (result == DialogResult.OK)
            {
                vMeetingInfo.End = fr.SelectedHour;
                lbl_HourSart.Text = "De " + fr.HourToText(vMeetingInfo.Start) + " à " + fr.HourToText(vMeetingInfo.End);
            }
        }

        #endregion
        #region Text Handler

        /// <summary>
        /// Fires for each change in either name box, including changes made by code such as
        /// Dgv_DoubleClick or the patient editors, so each change restarts the name search with
        /// both boxes' current text.
        /// </summary>
        private void Event_TextChanged(object sender, EventArgs e)
        {
            if (IsTextChanged)
            {
                tsPB_ProgressBar.Style = ProgressBarStyle.Marquee;
                if (th_Filler != null && !th_Filler.IsAlive)
                {
                    ThreadHandle search = new ThreadHandle(tb_Nom.Text, tb_Prenom.Text, this);
                    th_Filler = new Thread(new ThreadStart(search.ProcessOnName));
                    th_Filler.Name = "DataBase Thread";
                    th_Filler.Start();
                }
                else
                {
                    if (th_Filler != null)
                        th_Filler.Abort();
                    ThreadHandle search = new ThreadHandle(tb_Nom.Text, tb_Prenom.Text, this);
                    th_Filler = new Thread(new ThreadStart(search.ProcessOnName));
                    th_Filler.Name = "DataBase Thread";
                    th_Filler.Start();
                }
            }
        }

        #endregion

        /// <summary>
        /// Stops a running search so the worker thread does not go on after the dialog closes.
        /// </summary>
        private void Event_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (th_Filler != null && th_Filler.IsAlive)
            {
                th_Filler.Abort();
            }
        }

        /// <summary>
        /// Copies the selected patient's names into the search boxes, which restarts the name
        /// search, and derives a title from them.
        /// </summary>
        private void Dgv_DoubleClick(Object sender, EventArgs e)
        {
            try
            {
                tb_Nom.Text = (String)dgv_Patient.SelectedRows[0].Cells["Nom"].Value;
                tb_Prenom.Text = (String)dgv_Patient.SelectedRows[0].Cells["Prenom"].Value;

                String titre = tb_Prenom.Text + " " + tb_Nom.Text;
                // "Jean Dupont" is 11 characters and used as is; a name of 50 or more characters
                // falls back to "J. Dupont", and if the family name alone is too long, to both
                // capital initials. The box's MaxLength of 25 limits typing only, not this
                // assignment.
                if (titre.Length < 50)
                {
                    tb_Titre.Text = titre;
                }
                else if (tb_Nom.Text.Length + 3 < 50)
                {
                    tb_Titre.Text = tb_Prenom.Text[0] + ". " + tb_Nom.Text;
                }
                else
                {
                    tb_Titre.Text = tb_Prenom.Text[0].ToString().ToUpper() + ". " + tb_Nom.Text[0].ToString().ToUpper() + ".";
                }

                // When several homonyms were counted, the birth date is appended so the title
                // tells them apart.
                if (vPatientCount > 1)
                {
                    DateTime parsedDate = (DateTime)dgv_Patient.SelectedRows[0].Cells["DateNaissance"].Value;
                    tb_Titre.Text += " ( né le " + parsedDate.ToShortDateString() + ")";
                }
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the patient editor in add mode; on OK the new patient's names go into the search
        /// boxes, which starts a search for that patient.
        /// </summary>
        private void MenuClick_AddPatient(Object sender, EventArgs e)
        {
            fr_PatientManager fr = new fr_PatientManager();
            fr.Use = Use.Add;
            fr.Text = "Ajout d'un patient";
            fr.Size = new Size(fr.Size.Width, 600);
            DialogResult dr = fr.ShowDialog();
            if (dr != DialogResult.OK) return;
            tb_Nom.Text = fr.Manager.FamillyName;
            tb_Prenom.Text = fr.Manager.Surname;
        }

        /// <summary>
        /// Shared by the button and the context menu. Loads the selected patient by ID into the
        /// editor and, on OK, puts the saved names into the search boxes, which re-runs the search.
        /// </summary>
        private void MenuClick_UpdatePatient(Object sender, EventArgs e)
        {
            if (dgv_Patient.SelectedRows.Count == 1)
            {
                fr_PatientManager fr = new fr_PatientManager();
                Int32 idPatient = (Int32)dgv_Patient.SelectedRows[0].Cells["ID_Patient"].Value;
                PatientManager manager = PatientManager.Create(idPatient);
                fr.Use = Use.Modify;
                fr.Text = "Modification de " + manager.Surname + " " + manager.FamillyName;
                fr.Size = new Size(fr.Size.Width, 600);
                fr.Manager = manager;
                DialogResult dr = fr.ShowDialog();
                if (dr != DialogResult.OK) return;
                tb_Nom.Text = fr.Manager.FamillyName;
                tb_Prenom.Text = fr.Manager.Surname;
            }
        }

        /// <summary>
        /// The edit entry is enabled only when exactly one row is selected, matching the check in
        /// MenuClick_UpdatePatient.
        /// </summary>
        private void Event_cms_Patient_Opening(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(dgv_Patient.SelectedRows.Count == 1)
            {
                tsMenu_UpdatePatient.Enabled = true;
            }
            else
            {
                tsMenu_UpdatePatient.Enabled = false;
            }
        }

        /// <summary>
        /// With full-row selection any selected cell means a selected row, which enables the edit
        /// button.
        /// </summary>
        private void Event_dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_Patient.SelectedCells.Count > 0)
            {
                btn_ModPatient.Enabled = true;
            }
            else
            {
                btn_ModPatient.Enabled = false;
            }
        }
    }
}
