/*
 * Shows one meeting (patient, date, hours, title) and marks it as attended and as paid (see
 * fr_BaseManager). The caller sets Use (Modify) and MeetingManager; OK copies the two flags into
 * that same MeetingManager and saves it with Update().
 */
using System;

using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_MeetingManager : fr_BaseManager
    {
        private MeetingManager vManager;

        public fr_MeetingManager()
        {
            this.InitializeComponent();
        }

        public MeetingManager MeetingManager
        {
            get { return this.vManager; }
            set { this.vManager = value; }
        }

        protected override void ShowManager()
        {
            if (this.vManager.Patient != null)
                this.lbl_Patient.Text = this.vManager.Patient.Surname + " " + this.vManager.Patient.FamillyName.ToUpper();
            this.lbl_Meeting.Text = this.vManager.Start.ToString("dd/MM/yyyy HH:mm") + " - " +
                this.vManager.End.ToString("HH:mm") + " : " + this.vManager.Title;
            this.chk_Came.Checked = this.vManager.Came;
            this.chk_Payed.Checked = this.vManager.Payed;
        }

        protected override void SaveManager(bool _IsNew)
        {
            this.vManager.Came = this.chk_Came.Checked;
            this.vManager.Payed = this.chk_Payed.Checked;
            this.vManager.Update();
        }
    }
}
