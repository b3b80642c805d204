/*
 * Records a payment against one patient's debt. The caller sets PatientManager before showing the
 * dialog. Load shows its debt and names, and OK passes the entered amount to SubDebt, saves it
 * with Update (paid in full, the patient's attended meetings are marked paid) and closes with OK;
 * after an error it stays open. Cancel closes the dialog through the button the designer marks
 * as Cancel.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using Utils.DataBase;
using Utils.Logs;

using PhoenixDLL.Class;
using PhoenixDLL.GUI;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;
using PhoenixMoney.GUI;
#endregion

namespace PhoenixMoney.GUI
{
    /// <Date>Mardi 26/08/2008</Date>
    public partial class fr_DebtManager : Form
    {
        #region Managers
        /// <summary>
        /// Supplies the debt, the names and the id; if it is unset at Load, the label code fails
        /// and the error is only shown and logged.
        /// </summary>
        private PatientManager vPatientManager;
        #endregion

        #region Managers : properties
        public PatientManager PatientManager
        {
            get { return vPatientManager; }
            set { vPatientManager = value; }
        }
        #endregion

        #region Attributs

        #endregion

        #region Components

        #endregion

        #region Properties

        #endregion

        #region Constructors

        #endregion

        #region Public Methods

        #endregion

        #region Constructeurs
        public fr_DebtManager()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Events

        #region " Buttons "
        private void Click_OK(Object sender, EventArgs e)
        {
            // The spinner value is truncated to an integer before the comparison. For example,
            // with a debt of 120 and 120 entered, this branch runs and subtracts the whole current
            // debt.
            if ((Int32)this.nud_Debt.Value - vPatientManager.Debt == 0)
            {
                try
                {
                    vPatientManager.SubDebt(vPatientManager.Debt);

                    vPatientManager.Update();
                    OleDbSql _Con = new OleDbSql(Options.Instance.Path);
                    _Con.SqlQuery = "UPDATE RendezVous SET a_paye = TRUE " +
                                   "WHERE Debut <= Date() + 1 AND id_patient = " + vPatientManager.IDPatient + " AND came_to_rdv = TRUE;";
                    _Con.ExecuteNonQuery();
                }
                catch (ArgumentException)
                {
                    // An ArgumentException from SubDebt is reported as an amount larger than the
                    // debt.
                    MessageBox.Show("Le patient ne peut pas payer une somme d'argent supérieure à sa dette!", "Remarque", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                catch (Exception fEx)
                {
                    Log.Instance.Write(fEx, this, LogType.Debug);
                    MessageBox.Show("La mise à jour de la dette n'a pas ét exécutée!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    // Partial payment: with a debt of 120 and 50 entered, SubDebt(50) is called
                    // and Update saves the change.
                    vPatientManager.SubDebt((Int32)this.nud_Debt.Value);
                    vPatientManager.Update();
                }
                catch (ArgumentException)
                {
                    MessageBox.Show("Le patient ne peut pas payer une somme d'argent supérieure à sa dette!", "Remarque", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                catch (Exception fEx)
                {
                    // Any other failure is logged at Debug level and reported as an update that
                    // did not run.
                    Log.Instance.Write(fEx, this, LogType.Debug);
                    MessageBox.Show("La mise à jour de la dette n'a pas ét exécutée!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region " frame "
        private void Event_FrameLoad(Object sender, EventArgs e)
        {
            try
            {
                this.lbl_Debt.Text = "Dette ( " + vPatientManager.Debt + ")";
                this.lbl_Nom.Text = vPatientManager.Surname + " " + vPatientManager.FamillyName.ToUpper();
                // Blocks negative amounts; the upper bound of 999999 comes from the designer.
                this.nud_Debt.Minimum = 0;
            }
            catch (Exception fEx)
            {
                MessageBox.Show("Une erreur est survenue lors du chargement de la fenêtre!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Instance.Write(fEx, this, LogType.Debug);
            }
        }
        #endregion
        #endregion
        #region Constructeurs
        
        #endregion
    }
}
