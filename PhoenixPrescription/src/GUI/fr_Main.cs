/*
 * Runs the main window for building a prescription list for one patient and for reaching every
 * record-management dialog. Choosing a patient, through the seeker dialog or the SelectedPatient
 * property, fills the header labels, clears the session list and enables drug selection. Choosing
 * a drug builds one pending PrescriptionManager, and accepting it stores it and appends it to
 * vPrescriptionList, which is rebound to the grid and feeds print preview, printer setup and the
 * Word export. The shared Options singleton supplies and receives the toolbar's image size,
 * visibility and location, plus printer settings, and the other menu handlers chain a seeker
 * dialog to a manager dialog in CREATION, MODIFICATION or DELETION mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI;
using PhoenixDLL.GUI.Seekers;
using PhoenixDLL.GUI.Managers;
using Word = Microsoft.Office.Interop.Word;

#pragma warning disable 1591

namespace PhoenixPrescription.GUI
{
    public partial class fr_Main : Form
    {
        #region Variables
        #region Privées
        /// <summary>
        /// Current patient, starting as a default-constructed PatientManager instead of null; it is
        /// replaced by MenuClick_SelectPatient or the SelectedPatient setter and is copied into
        /// each new pending prescription.
        /// </summary>
        private PatientManager vPatientManager = new PatientManager();
        /// <summary>
        /// Pending prescription built by MenuClick_SelectDrug and committed by
        /// MenuClick_AddPrescription; a fresh instance is created for every drug selection so
        /// objects already in vPrescriptionList are not overwritten.
        /// </summary>
        private PrescriptionManager vPrescriptionManager = new PrescriptionManager();
        /// <summary>
        /// Prescriptions added in this session for the current patient, bound directly to
        /// dgv_Prescription, so a grid row index is also an index into this list; the modification
        /// and deletion handlers rely on that.
        /// </summary>
        private List<PrescriptionManager> vPrescriptionList = new List<PrescriptionManager>();
        /// <summary>
        /// Used only by CountPrescriptions; the database path is read from Options once, when the
        /// form is constructed.
        /// </summary>
        private Utils.DataBase.OleDbSql SqlManager = new Utils.DataBase.OleDbSql(PhoenixDLL.Class.Options.GetInstance().Path);
        /// <summary>
        /// Single print object reused by every preview and printer setup; its PrescriptionList is
        /// reassigned each time before use.
        /// </summary>
        private PhoenixDLL.Print.PrescriptionPrint vPrescriptionPrint = new PhoenixDLL.Print.PrescriptionPrint();
        #endregion
        #region Properités
        /// <summary>
        /// Patient sélectionné!
        /// </summary>
        public PhoenixDLL.Class.Managers.PatientManager SelectedPatient
        {
            get { return vPatientManager; }
            // Performs the same display steps as MenuClick_SelectPatient and additionally sets
            // vIsShowed, so any change to one of the two must be copied to the other. Assigning
            // this before the form loads makes Event_Load hide the management toolbar and context
            // menu.
            set
            {
                vPatientManager = value;
                tsMenu_SelectionMedic.Enabled = true;
                this.SetLabelsVisible(true);
                // The list and grid are emptied so prescriptions entered for the previous patient
                // cannot be shown, printed or exported under the new patient's name.
                vPrescriptionList.Clear();
                dgv_Prescription.DataSource = null;
                // Any Sex value other than M is shown with the "Madame " prefix.
                if (value.Sex == Sex.M)
                {
                    lbl_Nom.Text = "Monsieur ";
                }
                else
                {
                    lbl_Nom.Text = "Madame ";
                }
                lbl_Nom.Text += value.ToString();
                lbl_DateOfBirth.Text = "Date de naissance: " + value.DateOfBirth.ToLongDateString();
                lbl_Address.Text = "Adresse: " + value.Address;
                lbl_City.Text = "Ville: " + value.ZipCode + " " + value.City;
                // The count comes from the database, so it includes prescriptions saved in earlier
                // sessions, not only those in vPrescriptionList.
                int cpt = CountPrescriptions(value);
                lbl_Prescriptions.Text = "Total des prescriptions: " + cpt;
                lbl_LastUpdate.Text = "Dernière visite: " + value.LastUpdate.ToShortDateString();
                // A missing doctor or homeopath shows fallback text instead of calling ToString on
                // null.
                if (value.MedecinTraitant == null)
                {
                    lbl_Medic.Text = "Sans médecin traitant.";
                }
                else
                {
                    lbl_Medic.Text = "Médecin traitant: " + value.MedecinTraitant.ToString();
                }
                if (value.Homeopathe == null)
                {
                    lbl_Homeo.Text = "Sans homéopathe.";
                }
                else
                {
                    lbl_Homeo.Text = "Homéopathe: " + value.Homeopathe.ToString();
                }
                // Read only by Event_Load; setting it after the form has loaded has no visible
                // effect.
                vIsShowed = true;
            }
        }
        #endregion
        #region Privées
        /// <summary>
        /// False unless the SelectedPatient setter ran; Event_Load uses it to choose between
        /// restoring the toolbar from Options and hiding all management menus.
        /// </summary>
        private bool vIsShowed = false;
        #endregion
        #endregion
        /// <summary>
        /// Constructeur par défaut!
        /// </summary>
        public fr_Main()
        {
            // Must run first, because every following line reads or writes designer-created
            // controls.
            InitializeComponent();
            // Lets changes made in the options dialog resize the toolbar icons while this form is
            // open, through Event_OptionChanged.
            PhoenixDLL.Class.Options.Instance.OptionChanged += new PhoenixDLL.Class.OnOptionChangedHandler(this.Event_OptionChanged);
            // Hiding the labels also disables the drug selection button and menu, so no
            // prescription can be started before a patient is chosen.
            this.SetLabelsVisible(false);
            this.lbl_Medicament.Text = "";
            // AutoSize is turned off around the ImageScalingSize change and back on afterwards so
            // the strip lays itself out again for the new image size; Event_OptionChanged repeats
            // this sequence.
            this.ts_Managment.AutoSize = false;
            this.ts_Managment.ImageScalingSize = PhoenixDLL.Class.Options.Instance.MenuImageScalingSize;
            this.ts_Managment.AutoSize = true;
            // The menu check mark and the toolbar visibility are set from the same option value so
            // they start in agreement; Event_Load applies them again when vIsShowed is false.
            this.tsMenu_Managment.Checked = PhoenixDLL.Class.Options.Instance.PegaMenu.IsVisible;
            this.ts_Managment.Visible = PhoenixDLL.Class.Options.Instance.PegaMenu.IsVisible;
            this.tsMenu_Options.Visible = PhoenixDLL.Class.Options.Instance.OptionsMenuVisible;
        }

        #region Events
        /// <summary>
        /// The dialog's result is ignored here; option changes reach this form through the
        /// OptionChanged event.
        /// </summary>
        private void MenuClick_Options(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.fr_Options frOptions = new PhoenixDLL.GUI.fr_Options();
            frOptions.ShowDialog();
        }
        /// <summary>
        /// Cancelling the seeker leaves the current patient, list and labels untouched.
        /// </summary>
        private void MenuClick_SelectPatient(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_PatientSeeker frPatientSeeker = new PhoenixDLL.GUI.Seekers.fr_PatientSeeker();
            DialogResult Dr = frPatientSeeker.ShowDialog();
            if (Dr != DialogResult.OK)
                return;
            // The same steps as the SelectedPatient setter follow, except that vIsShowed is not
            // set.
            this.vPatientManager = frPatientSeeker.SelectedItem;
            tsMenu_SelectionMedic.Enabled = true;
            this.SetLabelsVisible(true);
            this.vPrescriptionList.Clear();
            dgv_Prescription.DataSource = null;
            if (frPatientSeeker.SelectedItem.Sex == Sex.M)
            {
                lbl_Nom.Text = "Monsieur ";
            }
            else
            {
                lbl_Nom.Text = "Madame ";
            }
            lbl_Nom.Text += frPatientSeeker.SelectedItem.ToString();
            lbl_DateOfBirth.Text = "Date de naissance: " + frPatientSeeker.SelectedItem.DateOfBirth.ToLongDateString();
            lbl_Address.Text = "Adresse: " + frPatientSeeker.SelectedItem.Address;
            lbl_City.Text = "Ville: " + frPatientSeeker.SelectedItem.ZipCode + " " + 
                frPatientSeeker.SelectedItem.City;
            // Uses the selected patient's ID to count stored prescriptions, so the total can be
            // non-zero even though the session list was just cleared.
            int cpt = CountPrescriptions(frPatientSeeker.SelectedItem);
            lbl_Prescriptions.Text = "Total des prescriptions: " + cpt;
            lbl_LastUpdate.Text = "Dernière visite: " + frPatientSeeker.SelectedItem.LastUpdate.ToShortDateString();
            if (frPatientSeeker.SelectedItem.MedecinTraitant == null)
            {
                lbl_Medic.Text = "Sans médecin traitant.";
            }
            else
            {
                lbl_Medic.Text = "Médecin traitant: " + frPatientSeeker.SelectedItem.MedecinTraitant.ToString();
            }
            if (frPatientSeeker.SelectedItem.Homeopathe == null)
            {
                lbl_Homeo.Text = "Sans homéopathe.";
            }
            else
            {
                lbl_Homeo.Text = "Homéopathe: " + frPatientSeeker.SelectedItem.Homeopathe.ToString();
            }
        }
        /// <summary>
        /// Clears the remark box before the dialog opens, so it is emptied even when the user
        /// cancels. On OK it builds, but does not store, a prescription dated today for the current
        /// patient and the chosen drug, then enables the accept button and menu.
        /// </summary>
        private void MenuClick_SelectDrug(object sender, EventArgs e)
        {
            this.tb_Remarks.Text = "";
            fr_DrugsSeeker fr_Seeker = new fr_DrugsSeeker();
            DialogResult DR = fr_Seeker.ShowDialog();
            if (DR != DialogResult.OK)
                return;
            this.btn_Accepter.Enabled = true;
            this.tsMenu_AddPrescription.Enabled = true;
            // A new object is required because the previous pending prescription may already sit
            // in vPrescriptionList, and reusing it would change that entry.
            vPrescriptionManager = new PrescriptionManager();
            vPrescriptionManager.PatientManager = this.vPatientManager;
            vPrescriptionManager.DrugsManager = fr_Seeker.SelectedItem;
            vPrescriptionManager.Date = DateTime.Today;
            lbl_Medicament.Text = vPrescriptionManager.DrugsManager.ToString();
        }
        /// <summary>
        /// Copies the remark, calls Add on the pending prescription, then appends it to the session
        /// list. After that the grid is rebuilt and the accept controls are disabled, so the same
        /// pending object cannot be added twice before a new drug is chosen.
        /// </summary>
        private void MenuClick_AddPrescription(object sender, EventArgs e)
        {
            this.vPrescriptionManager.Remark = this.tb_Remarks.Text;
            this.vPrescriptionManager.Add();
            this.vPrescriptionList.Add(this.vPrescriptionManager);
            // A List<T> raises no change notifications, so the grid is unbound, cleared and its
            // CurrencyManager refreshed before rebinding; without this the new item would not
            // appear as a row.
            this.dgv_Prescription.DataSource = null;
            this.dgv_Prescription.Rows.Clear();
            ((CurrencyManager)this.dgv_Prescription.BindingContext[this.vPrescriptionList]).Refresh();
            this.dgv_Prescription.DataSource = this.vPrescriptionList;
            // Binding generates a column for every public property; all are hidden, then only
            // DrugsManager and Remark are shown, in that order. These column names must match
            // PrescriptionManager property names or the lookups below return null and fail.
            for (int i = 0; i < this.dgv_Prescription.Columns.Count; i++)
            {
                this.dgv_Prescription.Columns[i].Visible = false;
            }
            this.dgv_Prescription.Columns["DrugsManager"].Visible = true;
            this.dgv_Prescription.Columns["DrugsManager"].DisplayIndex = 0;
            this.dgv_Prescription.Columns["Remark"].Visible = true;
            this.dgv_Prescription.Columns["Remark"].DisplayIndex = 1;
            this.lbl_Medicament.Text = "";
            this.btn_Accepter.Enabled = false;
            this.tsMenu_AddPrescription.Enabled = false;
            // Re-counted from the database after Add, so a stored prescription raises the total;
            // for example, 3 earlier prescriptions plus this one display 4.
            int cpt = CountPrescriptions(vPatientManager);
            lbl_Prescriptions.Text = "Total des prescriptions: " + cpt;
        }
        /// <summary>
        /// The list must be assigned before RefreshHeader and before the document is handed to the
        /// preview dialog, so the preview shows the current session list with the stored printer
        /// settings.
        /// </summary>
        private void MenuClick_PrintPreview(object sender, EventArgs e)
        {
            this.vPrescriptionPrint.PrescriptionList = this.vPrescriptionList;
            this.vPrescriptionPrint.RefreshHeader();
            this.vPrescriptionPrint.Document.PrinterSettings = PhoenixDLL.Class.Options.Instance.PrinterSettingsPrescritions;
            this.ppd_PrintPreview.Document = vPrescriptionPrint.Document;
            this.ppd_PrintPreview.ShowDialog();
        }
        /// <summary>
        /// The dialog starts from the stored printer settings; only on OK are the chosen settings
        /// written back to Options and applied to the print document, and cancelling changes
        /// nothing.
        /// </summary>
        private void MenuClick_SetupPrinter(object sender, EventArgs e)
        {
            PrintDialog pd;
            pd = new PrintDialog();
            pd.PrinterSettings = PhoenixDLL.Class.Options.Instance.PrinterSettingsPrescritions;
            DialogResult DR = pd.ShowDialog();
            if (DR != DialogResult.OK)
                return;
            PhoenixDLL.Class.Options.Instance.PrinterSettingsPrescritions = pd.PrinterSettings;
            this.vPrescriptionPrint.PrescriptionList = this.vPrescriptionList;
            this.vPrescriptionPrint.Document.PrinterSettings = pd.PrinterSettings;
        }
        /// <summary>
        /// Does nothing when the grid is empty or no row is selected. Otherwise it opens the
        /// prescription editor in MODIFICATION mode on the list entry at the first selected row's
        /// index, which matches because the grid is bound directly to vPrescriptionList.
        /// </summary>
        private void MenuClick_ModificationPrescription(object sender, EventArgs e)
        {
            if ((this.dgv_Prescription.Rows.Count < 1) ||
                (this.dgv_Prescription.SelectedRows.Count < 1))
            {
                return;
            }
            PrescriptionManager manager = this.vPrescriptionList[this.dgv_Prescription.SelectedRows[0].Index];
            fr_PrescriptionManager frPrescriptionManager = new fr_PrescriptionManager();
            frPrescriptionManager.Manager = manager;
            frPrescriptionManager.Use = Use.MODIFICATION;
            frPrescriptionManager.Text = "Modification d'une réputation";
            frPrescriptionManager.Size = new Size(frPrescriptionManager.Size.Width, 250);
            frPrescriptionManager.ShowDialog();
        }
        /// <summary>
        /// Does nothing without a selected row, and asks for confirmation using the prescription's
        /// ToString text. On Yes, the grid is unbound before the entry is deleted and removed, so
        /// it never displays an item that is no longer in the list; for example, deleting row 1 of
        /// 3 leaves two entries at indexes 0 and 1.
        /// </summary>
        private void MenuClick_SuppressionPrescription(object sender, EventArgs e)
        {
            if ((this.dgv_Prescription.Rows.Count < 1) ||
                (this.dgv_Prescription.SelectedRows.Count < 1))
            {
                return;
            }
            int index = this.dgv_Prescription.SelectedRows[0].Index;
            DialogResult DR = MessageBox.Show("Voulez-vous supprimer cette prescription?\r\n" + this.vPrescriptionList[index].ToString(),
                "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DR == DialogResult.Yes)
            {
                this.dgv_Prescription.DataSource = null;
                // Delete is called on the manager before it is removed from the list, while the
                // index still points to it.
                this.vPrescriptionList[index].Delete();
                this.vPrescriptionList.RemoveAt(index);
                ((CurrencyManager)this.dgv_Prescription.BindingContext[this.vPrescriptionList]).Refresh();
                this.dgv_Prescription.DataSource = this.vPrescriptionList;
                for (int i = 0; i < this.dgv_Prescription.Columns.Count; i++)
                {
                    this.dgv_Prescription.Columns[i].Visible = false;
                }
                this.dgv_Prescription.Columns["DrugsManager"].Visible = true;
                this.dgv_Prescription.Columns["DrugsManager"].DisplayIndex = 0;
                this.dgv_Prescription.Columns["Remark"].Visible = true;
                this.dgv_Prescription.Columns["Remark"].DisplayIndex = 1;
                // Re-read from the database so the total reflects the deletion.
                int cpt = CountPrescriptions(vPatientManager);
                lbl_Prescriptions.Text = "Total des prescriptions: " + cpt;
            }
        }
        private void MenuClick_APropos(object sender, EventArgs e)
        {
            fr_About frAbout = new fr_About();
            frAbout.ShowDialog();
        }
        /// <summary>
        /// Lets the user pick any patient, not necessarily the current one, and shows that
        /// patient's history. If the history dialog reports deletions, each session entry is
        /// reloaded by its ID through PrescriptionManager.Create, and entries that come back Empty
        /// are dropped from the list before the grid and count are refreshed.
        /// </summary>
        private void MenuClick_HistoriquePatient(object sender, EventArgs e)
        {
            fr_PatientSeeker frPSeeker = new fr_PatientSeeker();
            DialogResult DR = frPSeeker.ShowDialog();
            if (DR != DialogResult.OK)
                return;
            fr_HistoriquePatient frHistoriquePatient = new fr_HistoriquePatient();
            frHistoriquePatient.PatientManager = frPSeeker.SelectedItem;
            frHistoriquePatient.ShowDialog();
            if (frHistoriquePatient.Deleted)
            {
                PrescriptionManager PMan = new PrescriptionManager();
                for (int i = 0; i < vPrescriptionList.Count; i++)
                {
                    // The loaded object is used only for its Empty flag; the list keeps the
                    // original manager when the prescription still exists.
                    PMan = PrescriptionManager.Create(this.vPrescriptionList[i].IDPrescription);
                    if (PMan.Empty)
                    {
                        // The index is moved back after a removal so the element that shifts into
                        // slot i is also checked; for example, with [A, B, C] and B gone at i = 1,
                        // i returns to 0, the loop raises it to 1, and C is checked next.
                        this.vPrescriptionList.Remove(this.vPrescriptionList[i]);
                        i--;
                    }
                }
                // When entries remain, the usual unbind, refresh, rebind and column setup is done;
                // when none remain, the grid is simply left unbound and no column lookups run.
                if (this.vPrescriptionList.Count > 0)
                {
                    this.dgv_Prescription.DataSource = null;
                    ((CurrencyManager)this.dgv_Prescription.BindingContext[this.vPrescriptionList]).Refresh();
                    this.dgv_Prescription.DataSource = this.vPrescriptionList;
                    for (int i = 0; i < this.dgv_Prescription.Columns.Count; i++)
                    {
                        this.dgv_Prescription.Columns[i].Visible = false;
                    }
                    this.dgv_Prescription.Columns["DrugsManager"].Visible = true;
                    this.dgv_Prescription.Columns["DrugsManager"].DisplayIndex = 0;
                    this.dgv_Prescription.Columns["Remark"].Visible = true;
                    this.dgv_Prescription.Columns["Remark"].DisplayIndex = 1;
                }
                else
                {
                    this.dgv_Prescription.DataSource = null;
                }
                // Guards against a null current patient before querying the database; otherwise
                // the label shows 0.
                int cpt = vPatientManager == null ? 0 : CountPrescriptions(vPatientManager);
                lbl_Prescriptions.Text = "Total des prescriptions: " + cpt;
            }
        }
        /// <summary>
        /// Flips the menu check mark and the toolbar visibility together, then stores a new
        /// PegaMenu carrying only the new IsVisible value into Options. Its other properties keep
        /// whatever the PegaMenu constructor gives them.
        /// </summary>
        private void MenuClick_Managment(object sender, EventArgs e)
        {
            if (this.tsMenu_Managment.Checked == false)
            {
                this.tsMenu_Managment.Checked = true;
                this.ts_Managment.Visible = true;
            }
            else
            {
                this.tsMenu_Managment.Checked = false;
                this.ts_Managment.Visible = false;
            }
            PhoenixDLL.Class.PegaMenu pm = new PhoenixDLL.Class.PegaMenu();
            pm.IsVisible = this.ts_Managment.Visible;
            PhoenixDLL.Class.Options.Instance.PegaMenu = pm;
        }

        /// <summary>
        /// Only the toolbar image size is reapplied when options change; visibility and the options
        /// menu are not re-read here.
        /// </summary>
        private void Event_OptionChanged(object sender, EventArgs e)
        {
            this.ts_Managment.AutoSize = false;
            this.ts_Managment.ImageScalingSize = PhoenixDLL.Class.Options.Instance.MenuImageScalingSize;
            this.ts_Managment.AutoSize = true;
        }
        /// <summary>
        /// Saves the toolbar position into Options so Event_Load can restore it the next time the
        /// form loads.
        /// </summary>
        private void Event_FormClosing(object sender, FormClosingEventArgs e)
        {
            PhoenixDLL.Class.Options.Instance.PegaMenu.Location = this.ts_Managment.Location;
        }
        /// <summary>
        /// Restores the saved toolbar location first. When no patient was preset through
        /// SelectedPatient, visibility comes from Options; otherwise the management toolbar and the
        /// cms_MenuBar context menu are hidden and disabled.
        /// </summary>
        private void Event_Load(object sender, EventArgs e)
        {
            this.ts_Managment.Location = PhoenixDLL.Class.Options.Instance.PegaMenu.Location;
            if (!vIsShowed)
            {
                this.tsMenu_Managment.Checked = PhoenixDLL.Class.Options.Instance.PegaMenu.IsVisible;
                this.ts_Managment.Visible = PhoenixDLL.Class.Options.Instance.PegaMenu.IsVisible;
                this.tsMenu_Options.Visible = PhoenixDLL.Class.Options.Instance.OptionsMenuVisible;
            }
            else
            {
                this.ContextMenuStrip = null;
                this.ts_Managment.Visible = false;
                this.cms_MenuBar.Visible = false;
                this.cms_MenuBar.Enabled = false;
            }
        }
        /// <summary>
        /// On a right-click over a data row, moves the selection to that row before the context
        /// menu opens, so its update and delete entries act on the clicked row. HitTest gives
        /// RowIndex -1 for headers and empty space, which leaves the selection unchanged, and only
        /// the first previously selected row is deselected.
        /// </summary>
        private void Event_DGV_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo info = this.dgv_Prescription.HitTest(e.X, e.Y);
                if (info.RowIndex > -1)
                {
                    if (this.dgv_Prescription.SelectedRows.Count > 0)
                        this.dgv_Prescription.SelectedRows[0].Selected = false;
                    this.dgv_Prescription.Rows[info.RowIndex].Selected = true;
                }
            }
        }
        /// <summary>
        /// The update and delete entries are enabled only when exactly one row is selected,
        /// matching the single-row handlers they call.
        /// </summary>
        private void Event_ContextMenuStripOnDGV(object sender, CancelEventArgs e)
        {
            if (this.dgv_Prescription.SelectedRows.Count != 1)
            {
                this.tsmi_UpdatePrescription.Enabled = false;
                this.tsmi_DelPrescription.Enabled = false;
            }
            else
            {
                this.tsmi_UpdatePrescription.Enabled = true;
                this.tsmi_DelPrescription.Enabled = true;
            }
        }
        /// <summary>
        /// Clicking the main part of a split button also opens its dropdown, so both parts behave
        /// the same.
        /// </summary>
        private void Click_ToolStripSplitButton(object sender, EventArgs e)
        {
            ToolStripSplitButton tspb = (ToolStripSplitButton)sender;
            tspb.ShowDropDown();
        }
        /// <summary>
        /// Refuses to run when the grid has no rows. Otherwise it starts a visible Word instance,
        /// creates a document from Prescription.dot in RegistryManager.Path, fills two form fields
        /// with the print header and the patient name, then builds an RTF block from the grid rows
        /// and pastes it at a bookmark through the clipboard. Any exception on the way shows an
        /// error message and is logged, and a Word window opened before the failure stays open.
        /// </summary>
        private void Click_SendToWord(object sender, EventArgs e)
        {
            if (this.dgv_Prescription.Rows.Count <= 0)
            {
                MessageBox.Show("Impossible d'afficher 0 prescription dans Ms Word!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Word.Application msword;
                // Word's COM methods take optional parameters by reference, so Missing.Value is
                // passed for those left at their defaults.
                object missing = System.Reflection.Missing.Value;
                msword = new Word.Application();
                msword.Visible = true;
                Word.Document document;
                object template = PhoenixDLL.Class.RegistryManager.Path + "\\Prescription.dot";
                document = msword.Documents.Add(ref template,
                    ref missing, ref missing, ref missing);
                // Field and bookmark names come from TextShaper.Fields at indexes 1, 2 and 3; they
                // must match the names defined in the template.
                document.FormFields.Item(ref Class.TextShaper.Fields[1]).Result = PhoenixDLL.Class.Options.Instance.PrintPrescriptionHeader;
                document.FormFields.Item(ref Class.TextShaper.Fields[2]).Result = this.vPatientManager.ToString();
                Class.TextShaper RTFBuilder = new Class.TextShaper();
                Class.Prescription p = new Class.Prescription();
                for (int i = 0; i < this.dgv_Prescription.Rows.Count; i++)
                {
                    // Values are read from the grid cells, whose DrugsManager cell holds the
                    // DrugsManager object itself, so it is cast to read Name; the Remark cell
                    // holds the string remark.
                    p.Drug = ((DrugsManager)this.dgv_Prescription.Rows[i].Cells["DrugsManager"].Value).Name;
                    p.Remark = (string)this.dgv_Prescription.Rows[i].Cells["Remark"].Value;
                    RTFBuilder.Prescriptions.Add(p);
                }
                DataObject data = new DataObject(DataFormats.Rtf, RTFBuilder.RTF);
                // Passing false means the data is not kept on the clipboard after the application
                // exits; whatever the user had copied before is replaced.
                Clipboard.SetDataObject(data, false);
                // Pasting into the bookmark's range inserts the RTF at that spot in the template.
                document.Bookmarks.Item(ref Class.TextShaper.Fields[3]).Range.Paste();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impossible d'ouvrir le document MSWord!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
            }
        }
        /// <summary>
        /// Opens the reputation editor in CREATION mode on a new, empty ReputationManager.
        /// </summary>
        private void MenuClick_AddReput(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Managers.fr_ReputationManager RepManager;
            RepManager = new PhoenixDLL.GUI.Managers.fr_ReputationManager();
            RepManager.Manager = new PhoenixDLL.Class.Managers.ReputationManager();
            RepManager.Text = "Gestion des réputations...";
            RepManager.Use = PhoenixDLL.GUI.Managers.Use.CREATION;
            RepManager.ShowDialog();
        }
        /// <summary>
        /// Opens the mutuelle editor in CREATION mode on a new, empty MutuelleManager.
        /// </summary>
        private void MenuClick_AddMutuelle(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Managers.fr_MutuelleManager MutManager;
            MutManager = new PhoenixDLL.GUI.Managers.fr_MutuelleManager();
            MutManager.Manager = new PhoenixDLL.Class.Managers.MutuelleManager();
            MutManager.Text = "Gestion des mutuelles...";
            MutManager.Use = PhoenixDLL.GUI.Managers.Use.CREATION;
            MutManager.ShowDialog();
        }
        /// <summary>
        /// Opens the doctor editor in CREATION mode on a new, empty DoctorManager, with a fixed
        /// window size.
        /// </summary>
        private void MenuClick_AddDoctor(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Managers.fr_DoctorManager DocManager;
            DocManager = new PhoenixDLL.GUI.Managers.fr_DoctorManager();
            DocManager.Manager = new PhoenixDLL.Class.Managers.DoctorManager();
            DocManager.Text = "Gestion des médecins...";
            DocManager.Use = PhoenixDLL.GUI.Managers.Use.CREATION;
            DocManager.Size = new Size(327, 381);
            DocManager.ShowDialog();
        }
        /// <summary>
        /// Opens the drug editor in CREATION mode on a new, empty DrugsManager.
        /// </summary>
        private void MenuClick_AddDrug(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Managers.fr_DrugsManager frDrugsManager;
            frDrugsManager = new fr_DrugsManager();
            frDrugsManager.Manager = new DrugsManager();
            frDrugsManager.Text = "Gestion des médicaments";
            frDrugsManager.Use = PhoenixDLL.GUI.Managers.Use.CREATION;
            frDrugsManager.ShowDialog();
        }
        /// <summary>
        /// Opens the drug-type editor in CREATION mode on a new, empty DrugsTypeManager, keeping
        /// its designer title.
        /// </summary>
        private void MenuClick_AddDrugType(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Managers.fr_DrugsTypeManager fr_TypManager;
            fr_TypManager = new fr_DrugsTypeManager();
            fr_TypManager.Manager = new DrugsTypeManager();
            fr_TypManager.Use = Use.CREATION;
            fr_TypManager.ShowDialog();
        }
        /// <summary>
        /// Opens the patient editor in CREATION mode without assigning a Manager, with its height
        /// forced to 600 pixels.
        /// </summary>
        private void MenuClick_AddPatient(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Managers.fr_PatientManager fr_Manager;
            fr_Manager = new fr_PatientManager();
            fr_Manager.Use = Use.CREATION;
            fr_Manager.Size = new Size(fr_Manager.Size.Width, 600);
            fr_Manager.Text = "Gestion de patient...";
            fr_Manager.ShowDialog();
        }
        /// <summary>
        /// Hides the seeker's add button so only an existing mutuelle can be picked, then opens the
        /// editor in MODIFICATION mode on the chosen item; cancelling the search opens nothing.
        /// </summary>
        private void MenuClick_ModMutuelle(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker fr_Seeker;
            fr_Seeker = new fr_MutuelleSeeker();
            fr_Seeker.Text = "Recherche d'une mutuelle...";
            fr_Seeker.btn_AddMutuelle.Visible = false;
            DialogResult DR = fr_Seeker.ShowDialog();
            if (DR == DialogResult.OK)
            {
                PhoenixDLL.GUI.Managers.fr_MutuelleManager fr_Manager;
                fr_Manager = new fr_MutuelleManager();
                fr_Manager.Manager = fr_Seeker.SelectedItem;
                fr_Manager.Text = "Modification d'une mutuelle...";
                fr_Manager.Use = PhoenixDLL.GUI.Managers.Use.MODIFICATION;
                fr_Manager.ShowDialog();
            }
        }
        /// <summary>
        /// Same search-then-edit sequence for reputations, with the seeker's add button hidden.
        /// </summary>
        private void MenuClick_ModReput(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_ReputationSeeker fr_Seeker;
            fr_Seeker = new fr_ReputationSeeker();
            fr_Seeker.Text = "Recherche d'une réputation";
            fr_Seeker.btn_AddReputation.Visible = false;
            DialogResult DR = fr_Seeker.ShowDialog();
            if (DR == DialogResult.OK)
            {
                PhoenixDLL.GUI.Managers.fr_ReputationManager fr_Manager;
                fr_Manager = new fr_ReputationManager();
                fr_Manager.Manager = fr_Seeker.SelectedItem;
                fr_Manager.Text = "Modification d'une réputation...";
                fr_Manager.Use = PhoenixDLL.GUI.Managers.Use.MODIFICATION;
                fr_Manager.ShowDialog();
            }
        }
        /// <summary>
        /// Same search-then-edit sequence for doctors; btn_NoneDoctor is hidden and the editor gets
        /// the same fixed size as in creation.
        /// </summary>
        private void MenuClick_ModDoctor(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_DoctorSeeker fr_Seeker;
            fr_Seeker = new fr_DoctorSeeker();
            fr_Seeker.Text = "Recherche d'un médecin...";
            fr_Seeker.btn_NoneDoctor.Visible = false;
            DialogResult DR = fr_Seeker.ShowDialog();
            if (DR == DialogResult.OK)
            {
                PhoenixDLL.GUI.Managers.fr_DoctorManager fr_Manager;
                fr_Manager = new fr_DoctorManager();
                fr_Manager.Manager = fr_Seeker.SelectedItem;
                fr_Manager.Text = "Modification d'un médecin...";
                fr_Manager.Use = PhoenixDLL.GUI.Managers.Use.MODIFICATION;
                fr_Manager.Size = new Size(327, 381);
                fr_Manager.ShowDialog();
            }
        }
        /// <summary>
        /// Search-then-edit for drugs; the current pending prescription and session list are not
        /// refreshed after the edit.
        /// </summary>
        private void MenuClick_ModDrug(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_DrugsSeeker fr_Seeker;
            fr_Seeker = new fr_DrugsSeeker();
            fr_Seeker.Text = "Recherche de médicament...";
            DialogResult DR = fr_Seeker.ShowDialog();
            if (DR != DialogResult.OK)
                return;
            PhoenixDLL.GUI.Managers.fr_DrugsManager fr_Manager;
            fr_Manager = new fr_DrugsManager();
            fr_Manager.Manager = fr_Seeker.SelectedItem;
            fr_Manager.Text = "Modification d'un médicament";
            fr_Manager.Use = PhoenixDLL.GUI.Managers.Use.MODIFICATION;
            fr_Manager.Size = new Size(327, 350);
            fr_Manager.ShowDialog();
        }
        /// <summary>
        /// Search-then-edit for drug types, with a fixed window size.
        /// </summary>
        private void MenuClick_ModDrugType(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_DrugsTypeSeeker fr_Seeker;
            fr_Seeker = new fr_DrugsTypeSeeker();
            fr_Seeker.Text = "Recherche d'un type de médicament...";
            DialogResult DR = fr_Seeker.ShowDialog();
            if (DR != DialogResult.OK)
                return;
            PhoenixDLL.GUI.Managers.fr_DrugsTypeManager fr_Manager;
            fr_Manager = new fr_DrugsTypeManager();
            fr_Manager.Manager = fr_Seeker.SelectedItem;
            fr_Manager.Text = "Modification d'un type de médicament";
            fr_Manager.Use = PhoenixDLL.GUI.Managers.Use.MODIFICATION;
            fr_Manager.Size = new Size(327, 350);
            fr_Manager.ShowDialog();
        }
        /// <summary>
        /// Search-then-edit for patients. The header labels of the current patient are not
        /// refreshed afterwards, even if the same patient was edited.
        /// </summary>
        private void MenuClick_ModAPatient(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_PatientSeeker fr_Seeker;
            fr_Seeker = new fr_PatientSeeker();
            fr_Seeker.Text = "Recherche d'un patient...";
            DialogResult DR = fr_Seeker.ShowDialog();
            if (DR != DialogResult.OK)
                return;
            PhoenixDLL.GUI.Managers.fr_PatientManager fr_Manager;
            fr_Manager = new fr_PatientManager();
            fr_Manager.Manager = fr_Seeker.SelectedItem;
            fr_Manager.Text = "Modification d'un patient...";
            fr_Manager.Use = PhoenixDLL.GUI.Managers.Use.MODIFICATION;
            fr_Manager.Size = new Size(fr_Manager.Size.Width, 600);
            fr_Manager.ShowDialog();
        }
        /// <summary>
        /// This handler deletes nothing itself: it hands the chosen doctor to the editor in
        /// DELETION mode, and cancelling the search stops before the editor opens. btn_NoneDoctor
        /// is hidden as in modification.
        /// </summary>
        private void MenuClick_DelDoc(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_DoctorSeeker fr_Seeker;
            fr_Seeker = new fr_DoctorSeeker();
            fr_Seeker.Text = "Recherche d'un médecin...";
            fr_Seeker.btn_NoneDoctor.Visible = false;
            DialogResult DR = fr_Seeker.ShowDialog();
            if (DR != DialogResult.OK)
                return;
            PhoenixDLL.GUI.Managers.fr_DoctorManager fr_Manager;
            fr_Manager = new fr_DoctorManager();
            fr_Manager.Text = "Suppression de ce médecin";
            fr_Manager.Manager = fr_Seeker.SelectedItem;
            fr_Manager.Use = PhoenixDLL.GUI.Managers.Use.DELETION;
            fr_Manager.Size = new Size(fr_Manager.Size.Width, 400);
            fr_Manager.ShowDialog();
        }
        /// <summary>
        /// Hands the chosen reputation to the editor in DELETION mode; the seeker's add button
        /// stays visible here.
        /// </summary>
        private void MenuClick_DelReput(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_ReputationSeeker fr_Seeker;
            fr_Seeker = new fr_ReputationSeeker();
            fr_Seeker.Text = "Recherche d'une réputation...";
            DialogResult DR = fr_Seeker.ShowDialog();
            if (DR != DialogResult.OK)
                return;
            PhoenixDLL.GUI.Managers.fr_ReputationManager fr_Manager;
            fr_Manager = new fr_ReputationManager();
            fr_Manager.Text = "Suppression de cette réputation";
            fr_Manager.Manager = fr_Seeker.SelectedItem;
            fr_Manager.Use = PhoenixDLL.GUI.Managers.Use.DELETION;
            fr_Manager.Size = new Size(fr_Manager.Size.Width, 250);
            fr_Manager.ShowDialog();
        }
        /// <summary>
        /// Hands the chosen drug to the editor in DELETION mode; the session list and the pending
        /// prescription are not updated afterwards.
        /// </summary>
        private void MenuClick_DelDrug(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_DrugsSeeker fr_Seeker;
            fr_Seeker = new fr_DrugsSeeker();
            fr_Seeker.Text = "Recherche d'un médicament...";
            DialogResult DR = fr_Seeker.ShowDialog();
            if (DR != DialogResult.OK)
                return;
            PhoenixDLL.GUI.Managers.fr_DrugsManager fr_Manager;
            fr_Manager = new fr_DrugsManager();
            fr_Manager.Text = "Suppression de ce médicament";
            fr_Manager.Manager = fr_Seeker.SelectedItem;
            fr_Manager.Use = PhoenixDLL.GUI.Managers.Use.DELETION;
            fr_Manager.Size = new Size(fr_Manager.Size.Width, 250);
            fr_Manager.ShowDialog();
        }
        /// <summary>
        /// Hands the chosen mutuelle to the editor in DELETION mode, with a fixed height of 250
        /// pixels.
        /// </summary>
        private void MenuClick_DelMutuelle(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker fr_Seeker;
            fr_Seeker = new fr_MutuelleSeeker();
            fr_Seeker.Text = "Recherche d'une mutuelle";
            DialogResult DR = fr_Seeker.ShowDialog();
            if (DR != DialogResult.OK)
                return;
            PhoenixDLL.GUI.Managers.fr_MutuelleManager fr_Manager;
            fr_Manager = new fr_MutuelleManager();
            fr_Manager.Text = "Suppression de cette mutuelle";
            fr_Manager.Manager = fr_Seeker.SelectedItem;
            fr_Manager.Use = PhoenixDLL.GUI.Managers.Use.DELETION;
            fr_Manager.Size = new Size(fr_Manager.Size.Width, 250);
            fr_Manager.ShowDialog();
        }
        /// <summary>
        /// Hands the chosen drug type to the editor in DELETION mode, with a fixed height of 250
        /// pixels.
        /// </summary>
        private void MenuClick_DelDrugType(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_DrugsTypeSeeker fr_Seeker;
            fr_Seeker = new fr_DrugsTypeSeeker();
            fr_Seeker.Text = "Recherche d'un type de médicament...";
            DialogResult DR = fr_Seeker.ShowDialog();
            if (DR != DialogResult.OK)
                return;
            PhoenixDLL.GUI.Managers.fr_DrugsTypeManager fr_Manager;
            fr_Manager = new fr_DrugsTypeManager();
            fr_Manager.Text = "Suppression de ce type de médicament";
            fr_Manager.Manager = fr_Seeker.SelectedItem;
            fr_Manager.Use = PhoenixDLL.GUI.Managers.Use.DELETION;
            fr_Manager.Size = new Size(fr_Manager.Size.Width, 250);
            fr_Manager.ShowDialog();
        }
        #endregion
        #region Méthodes Privées
        /// <summary>
        /// Besides showing or hiding the patient labels, enables or disables the drug selection
        /// button and menu, so this one flag controls whether a prescription can be started.
        /// </summary>
        private void SetLabelsVisible(bool _IsVisible)
        {
            this.btn_SelectMedic.Enabled = _IsVisible;
            this.tsMenu_SelectionMedic.Enabled = _IsVisible;
            this.lbl_Address.Visible = _IsVisible;
            this.lbl_City.Visible = _IsVisible;
            this.lbl_DateOfBirth.Visible = _IsVisible;
            this.lbl_Homeo.Visible = _IsVisible;
            this.lbl_LastUpdate.Visible = _IsVisible;
            this.lbl_Medic.Visible = _IsVisible;
            this.lbl_Medicament.Visible = _IsVisible;
            this.lbl_Nom.Visible = _IsVisible;
            this.lbl_Prescriptions.Visible = _IsVisible;
        }
        /// <summary>
        /// Asks the database for the number of stored Prescription rows with this patient's ID and
        /// casts the scalar to int; it counts everything stored, not only what was added in this
        /// session.
        /// </summary>
        private int CountPrescriptions(PatientManager _patient)
        {
            return (int)this.SqlManager.ExecuteScalar("SELECT COUNT(*) FROM Prescription WHERE id_Patient = " +
                _patient.IDPatient);
        }
        #endregion
    }
}

#pragma warning restore 1591
