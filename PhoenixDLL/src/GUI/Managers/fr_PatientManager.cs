/*
 * Creates, modifies or deletes a patient according to Use (see fr_BaseManager). In Add mode with
 * no Manager handed in, the form makes the new patient, registered and updated today, and leaves
 * it in Manager. The attending doctor and the homeopath are picked with fr_DoctorSeeker ("Aucun
 * médecin" clears them), the mutuelle and the reputation with their seekers. The debt is shown
 * only.
 */
using System;
using System.Windows.Forms;

using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Seekers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_PatientManager : fr_BaseManager
    {
        /// <summary>
        /// The patient this form reads and writes; ShowManager, DeleteManager and ManagerText
        /// dereference it and need it set, while SaveManager creates one when it is still null.
        /// </summary>
        private PatientManager vManager;
        /// <summary>
        /// The four picks below are working copies: the pick buttons change only these fields, and
        /// they reach the patient only when SaveManager copies them across.
        /// </summary>
        private DoctorManager vMedecin;
        private DoctorManager vHomeopathe;
        private MutuelleManager vMutuelle;
        private ReputationManager vReputation;

        /// <summary>
        /// The defaults give a new patient index 0 (Homme), which SaveManager maps to Sex.M, and a
        /// birth date of today, which passes the future-date check in CheckFields.
        /// </summary>
        public fr_PatientManager()
        {
            this.InitializeComponent();
            this.cb_Sexe.SelectedIndex = 0;
            this.dtp_DateNaissance.Value = DateTime.Today;
        }

        public PatientManager Manager
        {
            get { return this.vManager; }
            set { this.vManager = value; }
        }

        /// <summary>
        /// Fills every control from vManager, then copies the four linked records into the working
        /// fields so later picks start from the stored values. Any sex other than Sex.M selects
        /// index 1 (Femme).
        /// </summary>
        protected override void ShowManager()
        {
            this.tb_Nom.Text = this.vManager.FamillyName;
            this.tb_Prenom.Text = this.vManager.Surname;
            this.cb_Sexe.SelectedIndex = this.vManager.Sex == Sex.M ? 0 : 1;
            this.dtp_DateNaissance.Value = this.vManager.DateOfBirth;
            this.tb_Adresse.Text = this.vManager.Address;
            this.tb_CodePostal.Text = this.vManager.ZipCode;
            this.tb_Ville.Text = this.vManager.City;
            this.tb_Mail.Text = this.vManager.Mail;
            this.tb_Telephone.Text = this.vManager.Phone;
            // The fee control's minimum is 0 and setting a value below it throws, so a stored fee
            // of -5 is shown as 0 and is saved as 0 if the form is saved.
            this.nud_Honoraire.Value = Math.Max(0, this.vManager.Honoraire);
            this.tb_Dette.Text = this.vManager.Debt.ToString();
            this.vMedecin = this.vManager.MedecinTraitant;
            this.vHomeopathe = this.vManager.Homeopathe;
            this.vMutuelle = this.vManager.Mutuelle;
            this.vReputation = this.vManager.Reputation;
            this.ShowPicks();
        }

        /// <summary>
        /// A null pick shows as an empty box rather than throwing on ToString.
        /// </summary>
        private void ShowPicks()
        {
            this.tb_Medecin.Text = this.vMedecin == null ? "" : this.vMedecin.ToString();
            this.tb_Homeopathe.Text = this.vHomeopathe == null ? "" : this.vHomeopathe.ToString();
            this.tb_Mutuelle.Text = this.vMutuelle == null ? "" : this.vMutuelle.ToString();
            this.tb_Reputation.Text = this.vReputation == null ? "" : this.vReputation.ToString();
        }

        /// <summary>
        /// Returns the first failing rule's message, or null when all pass. Names are trimmed, so a
        /// name of only spaces counts as empty; the date compares day parts only, so a birth date
        /// of today passes; an empty mail skips the address check.
        /// </summary>
        protected override string CheckFields()
        {
            if (this.tb_Nom.Text.Trim() == "" || this.tb_Prenom.Text.Trim() == "")
                return "Veuillez saisir le nom et le prénom du patient!";
            if (this.dtp_DateNaissance.Value.Date > DateTime.Today)
                return "La date de naissance est dans le futur!";
            if (this.tb_Mail.Text.Trim() != "" && !Utils.Misc.Mailer.IsValid(this.tb_Mail.Text.Trim()))
                return "L'adresse mail n'est pas valide!";
            return null;
        }

        /// <summary>
        /// Text fields are stored trimmed and the birth date without its time part. The inscription
        /// and last-update dates are set only on the new-patient path, just before Add; the other
        /// path calls Update without touching them.
        /// </summary>
        protected override void SaveManager(bool _IsNew)
        {
            if (this.vManager == null)
                this.vManager = new PatientManager();
            this.vManager.FamillyName = this.tb_Nom.Text.Trim();
            this.vManager.Surname = this.tb_Prenom.Text.Trim();
            this.vManager.Sex = this.cb_Sexe.SelectedIndex == 1 ? Sex.F : Sex.M;
            this.vManager.DateOfBirth = this.dtp_DateNaissance.Value.Date;
            this.vManager.Address = this.tb_Adresse.Text.Trim();
            this.vManager.ZipCode = this.tb_CodePostal.Text.Trim();
            this.vManager.City = this.tb_Ville.Text.Trim();
            this.vManager.Mail = this.tb_Mail.Text.Trim();
            this.vManager.Phone = this.tb_Telephone.Text.Trim();
            this.vManager.Honoraire = (int)this.nud_Honoraire.Value;
            this.vManager.MedecinTraitant = this.vMedecin;
            this.vManager.Homeopathe = this.vHomeopathe;
            this.vManager.Mutuelle = this.vMutuelle;
            this.vManager.Reputation = this.vReputation;
            if (_IsNew)
            {
                this.vManager.DateInscription = DateTime.Today;
                this.vManager.LastUpdate = DateTime.Today;
                this.vManager.Add();
            }
            else
                this.vManager.Update();
        }

        protected override void DeleteManager()
        {
            this.vManager.Delete();
        }

        protected override string ManagerText
        {
            get { return this.vManager.ToString(); }
        }

        #region Picks
        /// <summary>
        /// Returns the seeker's selection on OK and otherwise the current doctor, so closing the
        /// seeker without OK keeps the earlier pick.
        /// </summary>
        private DoctorManager PickDoctor(DoctorManager _Current)
        {
            fr_DoctorSeeker _Seeker = new fr_DoctorSeeker();
            return _Seeker.ShowDialog() == DialogResult.OK ? _Seeker.SelectedItem : _Current;
        }

        private void Click_Medecin(object sender, EventArgs e)
        {
            this.vMedecin = this.PickDoctor(this.vMedecin);
            this.ShowPicks();
        }

        private void Click_Homeopathe(object sender, EventArgs e)
        {
            this.vHomeopathe = this.PickDoctor(this.vHomeopathe);
            this.ShowPicks();
        }

        /// <summary>
        /// Only an OK result replaces the mutuelle; the boxes are redrawn either way, which leaves
        /// them unchanged after a cancel.
        /// </summary>
        private void Click_Mutuelle(object sender, EventArgs e)
        {
            fr_MutuelleSeeker _Seeker = new fr_MutuelleSeeker();
            if (_Seeker.ShowDialog() == DialogResult.OK)
                this.vMutuelle = _Seeker.SelectedItem;
            this.ShowPicks();
        }

        private void Click_Reputation(object sender, EventArgs e)
        {
            fr_ReputationSeeker _Seeker = new fr_ReputationSeeker();
            if (_Seeker.ShowDialog() == DialogResult.OK)
                this.vReputation = _Seeker.SelectedItem;
            this.ShowPicks();
        }
        #endregion
    }
}
