/*
 * Recomputes one patient's debt: the meetings he attended and did not pay, each at the patient's
 * fee (Honoraire). Load shows the current debt next to the computed one; "Appliquer" saves the
 * computed debt and closes with OK.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Utils.Logs;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;

namespace PhoenixMoney.GUI
{
    public partial class fr_Evaluate : Form
    {
        /// <summary>
        /// Must be set through IDPatient before the form is shown, because Load reads it.
        /// </summary>
        private Int32 vIDPatient;
        private PatientManager vManager;
        /// <summary>
        /// Computed debt set in Load and written to the patient by Click_OK.
        /// </summary>
        private Int32 vDebt;

        public fr_Evaluate()
        {
            this.InitializeComponent();
        }

        public Int32 IDPatient
        {
            set { vIDPatient = value; }
        }

        private void Event_FrameLoad(Object sender, EventArgs e)
        {
            // Built from the configured database path; the finally block closes it whether or not
            // Open was reached.
            OleDbConnection _Con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + Options.Instance.Path + "\"");
            try
            {
                // The patient is loaded first, so the name and current debt still show if the
                // count query then fails.
                vManager = PatientManager.Create(vIDPatient);
                this.lbl_Nom.Text = vManager.Surname + " " + vManager.FamillyName.ToUpper();
                this.lbl_Current.Text = "Dette actuelle : " + vManager.Debt + "€";

                _Con.Open();
                OleDbCommand _Com = new OleDbCommand("SELECT COUNT(*) FROM RendezVous WHERE id_Patient = ? AND came_to_rdv = TRUE AND a_paye = FALSE", _Con);
                _Com.Parameters.Add("_ID", OleDbType.Integer).Value = vIDPatient;
                Int32 _Count = (Int32)_Com.ExecuteScalar();

                // The debt is the count times the fee: 3 unpaid attended meetings at 40 give 120.
                vDebt = _Count * vManager.Honoraire;
                this.lbl_Computed.Text = "Dette recalculée : " + _Count + " rendez-vous non payés x " + vManager.Honoraire + "€ = " + vDebt + "€";
                // The button is enabled only here, so any failure above leaves Appliquer disabled
                // and nothing can be saved.
                this.btn_OK.Enabled = true;
            }
            catch (Exception fEx)
            {
                Log.Instance.Write(fEx, this, LogType.Error);
                MessageBox.Show("Impossible de recalculer la dette!\r\n(" + fEx.Message + ")", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _Con.Close();
            }
        }

        private void Click_OK(Object sender, EventArgs e)
        {
            try
            {
                // Subtracting the current debt and then adding the computed one sets the debt to
                // vDebt: 200 becomes 0, then 120; Update then stores it.
                vManager.SubDebt(vManager.Debt);
                vManager.AddDebt(vDebt);
                vManager.Update();
            }
            catch (Exception fEx)
            {
                Log.Instance.Write(fEx, this, LogType.Error);
                MessageBox.Show("La mise à jour de la dette n'a pas été exécutée!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning leaves the dialog open so that the user can retry or cancel.
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
