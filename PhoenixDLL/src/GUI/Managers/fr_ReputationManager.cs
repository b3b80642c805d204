/*
 * Creates, modifies or deletes a reputation according to Use (see fr_BaseManager).
 */
using System;

using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_ReputationManager : fr_BaseManager
    {
        /// <summary>
        /// Set through Manager before the form shows an existing reputation. SaveManager creates
        /// one when it is still null.
        /// </summary>
        private ReputationManager vManager;

        public fr_ReputationManager()
        {
            this.InitializeComponent();
        }

        public ReputationManager Manager
        {
            get { return this.vManager; }
            set { this.vManager = value; }
        }

        protected override void ShowManager()
        {
            this.tb_Nom.Text = this.vManager.Name;
        }

        protected override string CheckFields()
        {
            // Trimming rejects a name made only of spaces. SaveManager stores the same trimmed
            // text.
            if (this.tb_Nom.Text.Trim() == "")
                return "Veuillez saisir un nom!";
            return null;
        }

        protected override void SaveManager(bool _IsNew)
        {
            if (this.vManager == null)
                this.vManager = new ReputationManager();
            this.vManager.Name = this.tb_Nom.Text.Trim();
            // _IsNew decides between inserting a new reputation and updating the existing one.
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
            // This reads vManager, so a manager must already be set or created.
            get { return this.vManager.ToString(); }
        }
    }
}
