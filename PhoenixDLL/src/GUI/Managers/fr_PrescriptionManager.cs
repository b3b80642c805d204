/*
 * Creates, modifies or deletes a prescription according to Use (see fr_BaseManager). The drug is
 * picked with fr_DrugsSeeker; the patient stays the one of the prescription.
 */
using System;
using System.Windows.Forms;

using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Seekers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_PrescriptionManager : fr_BaseManager
    {
        private PrescriptionManager vManager;
        /// <summary>
        /// Holds the drug chosen on screen. ShowManager fills it from the prescription and
        /// Click_Drug replaces it. It is copied back into vManager only in SaveManager.
        /// </summary>
        private DrugsManager vDrug;

        public fr_PrescriptionManager()
        {
            this.InitializeComponent();
        }

        public PrescriptionManager Manager
        {
            get { return this.vManager; }
            set { this.vManager = value; }
        }

        protected override void ShowManager()
        {
            this.vDrug = this.vManager.DrugsManager;
            // The prescription's drug may be null. It then shows as empty text, and CheckFields
            // blocks saving until a drug is picked.
            this.tb_Drug.Text = this.vDrug == null ? "" : this.vDrug.ToString();
            this.dtp_Date.Value = this.vManager.Date;
            this.tb_Rmq.Text = this.vManager.Remark;
        }

        protected override string CheckFields()
        {
            // Only the drug is checked. The date and remark are taken as they stand.
            if (this.vDrug == null)
                return "Veuillez choisir un médicament!";
            return null;
        }

        protected override void SaveManager(bool _IsNew)
        {
            // A null manager is replaced by a new one, so saving works without setting Manager
            // first.
            if (this.vManager == null)
                this.vManager = new PrescriptionManager();
            this.vManager.DrugsManager = this.vDrug;
            // .Date drops the picker's time part, so 14:35 on a day is stored as midnight of that
            // day.
            this.vManager.Date = this.dtp_Date.Value.Date;
            this.vManager.Remark = this.tb_Rmq.Text;
            if (_IsNew)
                this.vManager.Add();
            else
                this.vManager.Update();
        }

        protected override void DeleteManager()
        {
            this.vManager.Delete();
        }

        private void Click_Drug(object sender, EventArgs e)
        {
            fr_DrugsSeeker _Seeker = new fr_DrugsSeeker();
            // If the seeker is cancelled or closed, the current drug and its text stay unchanged.
            if (_Seeker.ShowDialog() != DialogResult.OK)
                return;
            this.vDrug = _Seeker.SelectedItem;
            this.tb_Drug.Text = this.vDrug.ToString();
        }

        protected override string ManagerText
        {
            get { return this.vManager.ToString(); }
        }
    }
}
