/*
 * Searches one patient's prescriptions between two picked dates into a bound grid, and lets staff
 * drag rows one at a time into a second, unbound grid whose columns are cloned from the first on
 * the first search. Load, the search button and the clear-selection button all go through
 * ProcessSearchPrescriptions, which rebinds the results and calls SetDgv to show only the date,
 * name and remark columns. A drop copies the row's values into the selection and removes that row
 * from the results. Sending to Word fills a template's header and patient fields, then pastes the
 * selection as RTF at a bookmark through the clipboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Utils.Logs;
using Utils.DataBase;

using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;


using PhoenixPrescription.Class;

using Word = Microsoft.Office.Interop.Word;

namespace PhoenixCards.GUI
{
    /// <summary>
    /// Fenêtre de gestion des prescriptions.
    /// </summary>
    public partial class fr_Prescriptions : Form
    {
        #region Variables

        /// <summary>
        /// Manager du patient associé à la fenêtre d'appel.
        /// </summary>
        PatientManager vPatientManager;

        /// <summary>
        /// Utilitaire de gestion de la base de données.
        /// </summary>
        OleDbSql SqlManager = new OleDbSql(Options.Instance.Path);

        /// <summary>
        /// Indique si cette fenêtre est lancée pour la première fois.
        /// Evite les recouvrements des résultats précédents.
        /// </summary>
        bool vIsFirstSetup = true;

        #endregion

        #region Constructeur(s)

        /// <summary>
        /// Constructeur de la classe <c>fr_Prescriptions</c>.
        /// </summary>
        public fr_Prescriptions()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// Donne ou retourne le manager du patient associé à la fenêtre d'appel.
        /// </summary>
        public PatientManager PatientManager
        {
            // Must be set before the form is shown, because the Load handler searches with its
            // IDPatient and sending to Word writes its ToString into the patient field.
            set { vPatientManager = value; }
            get { return vPatientManager; }
        }

        #endregion

        #region Evènements

        /// <summary>
        /// Ayant lieu lors du chargement de la fenêtre.
        /// </summary>
        /// <param name="sender">Emetteur de l'appel de la fonction.</param>
        /// <param name="e">Paramètres additionnels de l'émetteur.</param>
        private void Event_FrameLoad(object sender, EventArgs e)
        {
            //Réalisation d'une recherche de prescription par défaut à l'ouverture de la fenêtre
            ProcessSearchPrescriptions();
        }

        /// <summary>
        /// Event levé lorsque l'on sélectionne rechercher.
        /// </summary>
        /// <param name="sender">Emetteur de l'appel de la fonction.</param>
        /// <param name="e">Paramètres additionnels de l'émetteur.</param>
        private void Click_Search(object sender, EventArgs e)
        {
            ProcessSearchPrescriptions();
        }

        /// <summary>
        /// Event déclanché lorsque l'utilisateur clic sur le bouton vider la sélection.
        /// </summary>
        /// <param name="sender">Emetteur de l'appel de la fonction.</param>
        /// <param name="e">Paramètres additionnels de l'émetteur.</param>
        private void Click_ClearSelection(object sender, EventArgs e)
        {
            // Clearing the selection alone would leave dragged rows missing from the results, so
            // the search is rerun to rebind every matching prescription.
            dgv_Selection.Rows.Clear();
            ProcessSearchPrescriptions();
        }

        /// <summary>
        /// Lancement du traitement feuille Word avec les ordonnances.
        /// </summary>
        /// <param name="sender">Emetteur de l'appel de la fonction.</param>
        /// <param name="e">Paramètres additionnels de l'émetteur.</param>
        private void Click_SendToWord(object sender, EventArgs e)
        {
            try
            {
                
                Word.Application oWord;
                object oMissing = System.Reflection.Missing.Value;

                // Word is made visible at once and is never closed here, so on any later failure
                // the user still sees the instance that was opened.
                oWord = new Word.Application { Visible = true };

                Word.Document oDoc;
                object path = RegistryManager.Path + "\\Prescription.dot";
                oDoc = oWord.Documents.Add(ref path, ref oMissing, ref oMissing, ref oMissing);
                // Form field and bookmark names come from TextShaper.Fields by index and are
                // passed by ref, as the interop Item method requires: index 1 takes the print
                // header, 2 takes the patient, and 3 marks where the drug list is pasted.
                oDoc.FormFields.Item(ref TextShaper.Fields[1]).Result = Options.Instance.PrintPrescriptionHeader;
                oDoc.FormFields.Item(ref TextShaper.Fields[2]).Result = vPatientManager.ToString();
                TextShaper ts = new TextShaper();
                Prescription presc = default(Prescription);
                // An empty selection skips the loop and still pastes whatever ts.RTF holds.
                for (int i = 0; i < dgv_Selection.Rows.Count; i++)
                {
                    // The selection grid's columns are clones of the result grid's, so the names
                    // the join query returned, m.id_medicament and p.Rmq, resolve here too. The
                    // drug id is passed to DrugsManager.Create and the result is cast to string.
                    presc.Drug = (string)DrugsManager.Create((int)dgv_Selection.Rows[i].Cells["m.id_medicament"].Value);
                    presc.Remark = (string)dgv_Selection.Rows[i].Cells["p.Rmq"].Value;
                    ts.Prescriptions.Add(presc);
                }
                // The text reaches Word through the clipboard as RTF, and passing false to
                // SetDataObject means the data is not kept on the clipboard once the application
                // exits.
                DataObject dataObject = new DataObject(DataFormats.Rtf, ts.RTF);
                Clipboard.SetDataObject(dataObject, false);
                oDoc.Bookmarks.Item(ref TextShaper.Fields[3]).Range.Paste();

            }
            catch (Exception ex)
            {
                // Any exception in the block lands here with the same message, not only a failure
                // to start Word.
                MessageBox.Show("Impossible d'ouvrir le document MSWord!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Instance.Write(ex, this, LogType.Error);
            }
        }

        /// <summary>
        /// Event mettant à jour le Drag'n'Drop du côté Prescription.
        /// </summary>
        /// <param name="sender">Emetteur de l'appel de la fonction.</param>
        /// <param name="e">Paramètres additionnels de l'émetteur.</param>
        private void Event_Prescription_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // HitTest maps the click point to a row, and RowIndex is -1 on the header or on
                // empty space, so those clicks start no drag.
                DataGridView.HitTestInfo hitTest = dgv_Prescriptions.HitTest(e.X, e.Y);

                // A drag starts only if some row is already selected. MultiSelect is off, so that
                // single row is unselected and the clicked one is selected, and the collection
                // given to DoDragDrop holds exactly the clicked row.
                if (hitTest.RowIndex >= 0 && dgv_Prescriptions.SelectedRows.Count > 0)
                {
                    dgv_Prescriptions.SelectedRows[0].Selected = false;
                    dgv_Prescriptions.Rows[hitTest.RowIndex].Selected = true;
                    DataGridViewSelectedRowCollection myGridViewSelectedRows = dgv_Prescriptions.SelectedRows;
                    // DoDragDrop blocks until the drop ends, and the selection grid's DragDrop
                    // handler receives this same collection.
                    dgv_Prescriptions.DoDragDrop(myGridViewSelectedRows, DragDropEffects.Copy);
                }
            }
        }

        /// <summary>
        /// Event initialisant le Drag'n'Drop coté Selection.
        /// </summary>
        /// <param name="sender">Emetteur de l'appel de la fonction.</param>
        /// <param name="e">Paramètres additionnels de l'émetteur.</param>
        private void Event_Selection_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Event classique du Drag'n'Drop coté Selection.
        /// </summary>
        /// <param name="sender">Emetteur de l'appel de la fonction.</param>
        /// <param name="e">Paramètres additionnels de l'émetteur.</param>
        private void Event_Selection_DragDrop(object sender, DragEventArgs e)
        {
            try 
            {
				if (!e.Data.GetDataPresent(typeof(DataGridViewSelectedRowCollection)))
				{
					return;
				}
				DataGridViewSelectedRowCollection coll = (DataGridViewSelectedRowCollection)e.Data.GetData(typeof(DataGridViewSelectedRowCollection));
				
				for(int i = 0; i < coll.Count; i++)
				{
                    // Cloning a row copies its cells but not their values, which is why each value
                    // is copied over one by one. The clone fits the selection grid because that
                    // grid's columns were cloned from the result grid in the same order.
                    DataGridViewRow newRow = (DataGridViewRow)coll[i].Clone();

			        for (int j = 0; j < newRow.Cells.Count; j++)
			        {
				        newRow.Cells[j].Value = coll[i].Cells[j].Value;
			        }
			        dgv_Selection.Rows.Add(newRow);
			        // The dragged row is taken out of the results so it cannot be added twice
			        // before the next search rebinds the grid. It goes through its bound row, since under
			        // Mono Rows.Remove on a bound grid leaves the table as it is.
			        for (int x = 0; x < dgv_Prescriptions.SelectedRows.Count; x++)
			        {
				        ((DataRowView)dgv_Prescriptions.SelectedRows[x].DataBoundItem).Delete();
			        }
		        }
		        SetDgv();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Une erreur est apparue pendant le Drag'n'Drop!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Instance.Write(ex, this, LogType.Error);
            }
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Lancé du traitement de recherche des prescriptions.
        /// </summary>
        private void ProcessSearchPrescriptions()
        {
            try
            {
                // The data source is dropped first because Rows.Clear on a bound grid throws.
                dgv_Prescriptions.DataSource = null;
                dgv_Prescriptions.Rows.Clear();

                // Each bound is built as day/month/year from the picker parts with no zero
                // padding, so single-digit days and months stay one digit.
                string from = dtp_From.Value.Day + "/" + dtp_From.Value.Month + "/" + dtp_From.Value.Year;
                string until = dtp_Until.Value.Day + "/" + dtp_Until.Value.Month + "/" + dtp_Until.Value.Year;

                // Prescription is joined to Medicament on id_medicament and filtered by patient id
                // and by both bounds inclusively, with each bound passed through FORMAT with a
                // dd/mm/yyyy pattern. The column names looked up later, such as p.Rmq and
                // m.id_medicament, are the ones this SELECT * returns.
                SqlManager.SqlQuery = "SELECT * FROM Prescription p, Medicament m WHERE p.id_Patient = " + vPatientManager.IDPatient + " AND p.Date_P >= FORMAT(\"" + from + "\", \"dd/mm/yyyy\") AND p.Date_P <= FORMAT(\"" + until + "\", \"dd/mm/yyyy\") AND p.id_medicament = m.id_medicament;";
                DataSet ds = new DataSet();
                SqlManager.ExecuteSql(ref ds);

                dgv_Prescriptions.DataSource = ds.Tables[0];

                // The selection columns are built only on the first search, by cloning the result
                // columns, and later searches keep them along with any rows already selected.
                if (vIsFirstSetup)
                {
                    vIsFirstSetup = false;
                    dgv_Selection.Columns.Clear();
                    for (int i = 0; i < dgv_Prescriptions.Columns.Count; i++)
                    {
                        dgv_Selection.Columns.Add((DataGridViewColumn)dgv_Prescriptions.Columns[i].Clone());
                    }
                }

                SetDgv();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Une erreur est survenue lors de la recherche!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Instance.Write(ex, this, LogType.Error);
            }
        }

        /// <summary>
        /// Met à jour le User Interface.
        /// </summary>
        private void SetDgv()
        {
            // Every column is hidden first so that only date, name and remarks show, in that
            // order. Remarques fills the remaining width while the other two size to their
            // contents.
            for (int i = 0; i < dgv_Prescriptions.Columns.Count; i++)
            {
                dgv_Prescriptions.Columns[i].Visible = false;
            }

            // Columns are named as the query returns them (Mono looks names up case-sensitively).
            // A missing name returns null and the next access throws, and the callers'
            // catch blocks report that.
            dgv_Prescriptions.Columns["Date_P"].Visible = true;
            dgv_Prescriptions.Columns["Date_P"].DisplayIndex = 0;
            dgv_Prescriptions.Columns["Date_P"].HeaderText = "Date";
            dgv_Prescriptions.Columns["Date_P"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dgv_Prescriptions.Columns["Nom"].Visible = true;
            dgv_Prescriptions.Columns["Nom"].DisplayIndex = 1;
            dgv_Prescriptions.Columns["Nom"].HeaderText = "Nom";
            dgv_Prescriptions.Columns["Nom"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dgv_Prescriptions.Columns["p.Rmq"].Visible = true;
            dgv_Prescriptions.Columns["p.Rmq"].DisplayIndex = 2;
            dgv_Prescriptions.Columns["p.Rmq"].HeaderText = "Remarques";
            dgv_Prescriptions.Columns["p.Rmq"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            for (int i = 0; i < dgv_Selection.Columns.Count; i++)
            {
                dgv_Selection.Columns[i].Visible = false;
            }

            dgv_Selection.Columns["Date_P"].Visible = true;
            dgv_Selection.Columns["Date_P"].DisplayIndex = 0;
            dgv_Selection.Columns["Date_P"].HeaderText = "Date";
            dgv_Selection.Columns["Date_P"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dgv_Selection.Columns["Nom"].Visible = true;
            dgv_Selection.Columns["Nom"].DisplayIndex = 1;
            dgv_Selection.Columns["Nom"].HeaderText = "Nom";
            dgv_Selection.Columns["Nom"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dgv_Selection.Columns["p.Rmq"].Visible = true;
            dgv_Selection.Columns["p.Rmq"].DisplayIndex = 2;
            dgv_Selection.Columns["p.Rmq"].HeaderText = "Remarques";
            dgv_Selection.Columns["p.Rmq"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        #endregion
    }
}
