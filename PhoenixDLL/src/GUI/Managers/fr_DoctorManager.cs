/*
 * Creates, modifies or deletes a doctor (attending doctor or homeopath) according to Use
 * (see fr_BaseManager).
 */
using System;

using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_DoctorManager : fr_BaseManager
    {
        /// <summary>
        /// Entity being edited. It stays null until the caller sets Manager or SaveManager creates
        /// a new DoctorManager.
        /// </summary>
        private DoctorManager vManager;

        public fr_DoctorManager()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The caller sets this before an existing doctor is shown or deleted. ShowManager,
        /// DeleteManager and ManagerText use vManager with no null check.
        /// </summary>
        public DoctorManager Manager
        {
            get { return this.vManager; }
            set { this.vManager = value; }
        }

        protected override void ShowManager()
        {
            // Stored values are copied into the boxes as they are; trimming happens only when
            // saving.
            this.tb_Nom.Text = this.vManager.FamillyName;
            this.tb_Prenom.Text = this.vManager.Surname;
            this.tb_Adresse.Text = this.vManager.Address;
            this.tb_CodePostal.Text = this.vManager.ZipCode;
            this.tb_Ville.Text = this.vManager.City;
            this.tb_Telephone.Text = this.vManager.Phone;
            this.tb_Mail.Text = this.vManager.Mail;
            this.tb_Rmq.Text = this.vManager.Remark;
        }

        /// <summary>
        /// Rules run in order and the first failure returns its message; null means every rule
        /// passed. For example, a name of "  " trims to "" and fails. The mail is validated only
        /// when it is not blank, so an empty mail is accepted.
        /// </summary>
        protected override string CheckFields()
        {
            if (this.tb_Nom.Text.Trim() == "")
                return "Veuillez saisir le nom du médecin!";
            if (this.tb_Mail.Text.Trim() != "" && !Utils.Misc.Mailer.IsValid(this.tb_Mail.Text.Trim()))
                return "L'adresse mail n'est pas valide!";
            return null;
        }

        protected override void SaveManager(bool _IsNew)
        {
            // A null entity means a new doctor, so a fresh object is created to receive the
            // fields.
            if (this.vManager == null)
                this.vManager = new DoctorManager();
            // Every field except the remark is trimmed; the remark keeps its spaces and line
            // breaks.
            this.vManager.FamillyName = this.tb_Nom.Text.Trim();
            this.vManager.Surname = this.tb_Prenom.Text.Trim();
            this.vManager.Address = this.tb_Adresse.Text.Trim();
            this.vManager.ZipCode = this.tb_CodePostal.Text.Trim();
            this.vManager.City = this.tb_Ville.Text.Trim();
            this.vManager.Phone = this.tb_Telephone.Text.Trim();
            this.vManager.Mail = this.tb_Mail.Text.Trim();
            this.vManager.Remark = this.tb_Rmq.Text;
            // The same object is either inserted or updated, depending on _IsNew.
            if (_IsNew)
                this.vManager.Add();
            else
                this.vManager.Update();
        }

        protected override void DeleteManager()
        {
            this.vManager.Delete();
        }

        protected override string ManagerText
        {
            // The description text comes from the entity's ToString.
            get { return this.vManager.ToString(); }
        }
    }
}
