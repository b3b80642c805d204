/*
 * Runs a fixed-size dialog over one patient's meetings. The TimeCardManager and MeetingSet
 * properties must be set before the form loads, because the Load handler reads them. The presence
 * radio buttons switch between two modes. In "came" mode the fee can be edited and a payment
 * typed. In "did not come" mode the meeting can be deleted and the right button only closes.
 * CalculateDebt is the shared step that turns the fee and payment boxes into the status-bar debt
 * and the Pay button's state, and Pay or Not pay then write the result to the selected meeting,
 * the patient's debt and the RendezVous table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PhoenixDLL.Class;
using PhoenixCards.Class;
using PhoenixDLL.Class.Managers;
using Utils.Logs;
using Utils.DataBase;

namespace PhoenixCards.GUI
{
    public partial class fr_Today : Form
    {
        /// <summary>
        /// Supplies the patient and the meeting list, and is set by the caller before the form is
        /// shown.
        /// </summary>
        TimeCardManager vTimeCardManager;
        /// <summary>
        /// Set only by the list selection handler, and read by Pay and Delete.
        /// </summary>
        MeetingManager vSelectedMeeting;
        /// <summary>
        /// Store that deleted meetings are removed from by their ID.
        /// </summary>
        MeetingSet vMeetingSet;

        public TimeCardManager TimeCardManager { get { return vTimeCardManager; } set { vTimeCardManager = value; } }
        public MeetingSet MeetingSet { get { return vMeetingSet; } set { vMeetingSet = value; } }

        public fr_Today()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binding the list also fills the fee box from the patient's fee; the debt label stays
        /// empty until a payment is typed.
        /// </summary>
        private void Event_FrameLoad(object sender, EventArgs e)
        {
            MeetingSelected();
            tssl_Patient.Text = vTimeCardManager.PatientManager.Surname + " " + vTimeCardManager.PatientManager.FamillyName.ToUpper();
            tssl_Debt.Text = "";
        }

        /// <summary>
        /// In absent mode the right button's text becomes "Quitter", which Click_NotPay checks to
        /// decide whether it should only close.
        /// </summary>
        private void Event_PresentNo_CheckedChanged(object sender, EventArgs e)
        {
            btn_DelMeeting.Enabled = true;
            gb_Payed.Enabled = false;
            btn_Pay.Enabled = false;
            btn_NotPay.Text = "Quitter";
            btn_NotPay.Enabled = true;
            btn_Modify.Enabled = false;
        }

        private void Event_PresentYes_CheckedChanged(object sender, EventArgs e)
        {
            btn_DelMeeting.Enabled = false;
            gb_Payed.Enabled = true;
            btn_NotPay.Text = "Ne pas payer";

            // A payment already typed is checked again; if it is not an integer it is wiped, so
            // Pay stays off until a number is entered.
            int o;
            if (!int.TryParse(tb_Payment.Text, out o))
            {
                btn_Pay.Enabled = false;
                tb_Payment.Text = "";
            }
            else
                btn_Pay.Enabled = true;

            btn_Modify.Enabled = true;
        }

        /// <summary>
        /// Toggles on the fee box's ReadOnly flag. The first click unlocks the fee and blocks both
        /// pay buttons. The second click validates: "45" is applied and the debt recomputed, while
        /// "45,5" warns and stays in edit mode.
        /// </summary>
        private void Click_Modify_Honoraire(object sender, EventArgs e)
        {
            if (tb_Honoraire.ReadOnly)
            {
                btn_NotPay.Enabled = false;
                tb_Honoraire.ReadOnly = false;
                btn_Pay.Enabled = false;
                btn_Modify.Text = "Appliquer";
            }
            else
            {
                int hon;
                if (!int.TryParse(tb_Honoraire.Text, out hon))
                {
                    MessageBox.Show("Veuillez entrer une valeur numérique pour le prix de l'honoraire!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Relocking before recomputing turns Pay back on only if the payment parses.
                tb_Honoraire.ReadOnly = true;
                CalculateDebt();
                btn_Modify.Text = "Modifier";
                btn_NotPay.Enabled = true;
            }
        }

        /// <summary>
        /// A failed parse leaves 0, so an empty payment counts as nothing paid. With a fee of 50, a
        /// payment of 30 adds 20 to the debt and marks the meeting unpaid, while a payment of 60
        /// gives -10 and is refused.
        /// </summary>
        private void Click_Pay(object sender, EventArgs e)
        {
            int paied;
            int honoraire;
            int.TryParse(tb_Honoraire.Text, out honoraire);
            int.TryParse(tb_Payment.Text, out paied);

            if (honoraire - paied < 0)
            {
                MessageBox.Show("Le patient paye plus qu'il ne doit, veuillez entrer une somme inférieure ou égale aux honoraires!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                DialogResult Result = MessageBox.Show("Voulez-vous effectuer le payement?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Result == System.Windows.Forms.DialogResult.No)
                    return;

                vSelectedMeeting.Came = true;

                if (honoraire - paied == 0)
                {
                    vSelectedMeeting.Payed = true;
                }
                else
                {
                    vSelectedMeeting.Payed = false;
                    vTimeCardManager.PatientManager.AddToDebt(honoraire - paied);
                    vTimeCardManager.PatientManager.Update();
                }
            }

            vSelectedMeeting.Update();

            // Once the patient's debt reaches zero, every attended RendezVous row for the patient
            // is marked paid, not just the selected one; missed and coming meetings are left alone.
            if (vTimeCardManager.PatientManager.Debt == 0f)
            {
                OleDbSql oSql = new OleDbSql(Options.Instance.Path);
                oSql.SqlQuery = "UPDATE RendezVous SET a_paye = TRUE WHERE came_to_rdv = TRUE AND id_patient = " + vTimeCardManager.PatientManager.IDPatient + ";";
                oSql.ExecuteNonQuery();
            }

            Close();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The dialog closes in every case: after success, after a logged failure, and after a
        /// "No", since finally runs on return.
        /// </summary>
        private void Click_Del(object sender, EventArgs e)
        {
            try
            {
                DialogResult Result = MessageBox.Show("Voulez-vous supprimer ce rendez-vous? (" + vSelectedMeeting + ")?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Result == System.Windows.Forms.DialogResult.No)
                    return;

                vTimeCardManager.Meetings.Remove(vSelectedMeeting);
                vMeetingSet.Remove(vSelectedMeeting.IDMeeting);
            }
            catch (Exception ex)
            {
                Log.Instance.Write(ex, this, LogType.Error);
                MessageBox.Show("Une erreur est intervenue lors de la suppression!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Close();
            }
        }

        private void Click_NotPay(object sender, EventArgs e)
        {
            // In absent mode this button only closes the dialog.
            if (btn_NotPay.Text == "Quitter")
            {
                Close();
                return;
            }

            int hon = 0;
            if (!Int32.TryParse(tb_Honoraire.Text, out hon))
            {
                MessageBox.Show("Les honoraires sont illisible!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The whole fee is added to the debt, and the confirmation shows it with the currency
            // sign.
            DialogResult Result = MessageBox.Show("Le patient n'a pas payé. Ajout de " + hon + Options.Instance.MoneySign + " à la dette. Continuer?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Result == System.Windows.Forms.DialogResult.No)
                return;

            // The query is built here but runs only after the debt is saved: the patient came and
            // owes the fee, so only the selected meeting is marked attended, and stays unpaid.
            OleDbSql oSql = new OleDbSql(Options.Instance.Path);
            oSql.SqlQuery = "UPDATE RendezVous SET a_paye = FALSE,came_to_rdv = TRUE WHERE id_rdv = " + vSelectedMeeting.IDMeeting + ";";
           
            vTimeCardManager.PatientManager.AddDebt(hon);
            vTimeCardManager.PatientManager.Update();

            oSql.ExecuteNonQuery();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void Event_Meetings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are the MeetingManager objects bound in MeetingSelected, and the label shows
            // their text form.
            vSelectedMeeting = (MeetingManager)lb_Meetings.SelectedItem;
            if (vSelectedMeeting != null)
                lbl_Selected.Text = "Sélectionné:\r\n" + vSelectedMeeting;
            else
            {
                btn_Pay.Enabled = false;
                lbl_Selected.Text = "";
            }
        }

        /// <summary>
        /// Runs on every keystroke, so the debt shown follows the typed amount.
        /// </summary>
        private void Event_Payment_TextChanged(object sender, EventArgs e)
        {
            CalculateDebt();
        }

        private void MeetingSelected()
        {
            lb_Meetings.DataSource = vTimeCardManager.Meetings;
            tb_Honoraire.Text = vTimeCardManager.PatientManager.Honoraire.ToString();
            btn_Pay.Enabled = false;
        }

        /// <summary>
        /// A fee that fails to parse counts as 0. With a fee of 50, a payment of 20 shows "Dette:
        /// 30" on green, and 70 shows -20 on red, which Click_Pay refuses. Pay is enabled whenever
        /// the payment parses and the fee is not being modified.
        /// </summary>
        private void CalculateDebt()
        {
            int hon = 0;
            int.TryParse(tb_Honoraire.Text, out hon);

            int pai;
            if (int.TryParse(tb_Payment.Text, out pai))
            {
                btn_Pay.Enabled = tb_Honoraire.ReadOnly;
                tssl_Debt.Text = "Dette: " + (hon - pai) + " " + Options.Instance.MoneySign;

                if (hon - pai >= 0)
                    tssl_Debt.BackColor = Color.Green;
                else
                    tssl_Debt.BackColor = Color.Red;
            }
            else
            {
                btn_Pay.Enabled = false;
                tssl_Debt.Text = "";
            }
        }
    }
}
