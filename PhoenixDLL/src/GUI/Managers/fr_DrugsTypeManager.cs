/*
 * Creates, modifies or deletes a drug type according to Use (see fr_BaseManager).
 */
using System;

using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_DrugsTypeManager : fr_BaseManager
    {
        /// <summary>
        /// Drug type being edited. It is null until the caller sets Manager or SaveManager creates
        /// one.
        /// </summary>
        private DrugsTypeManager vManager;

        public fr_DrugsTypeManager()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must be set before an existing type is shown, deleted or described, because those
        /// members use vManager without a null check.
        /// </summary>
        public DrugsTypeManager Manager
        {
            get { return this.vManager; }
            set { this.vManager = value; }
        }

        protected override void ShowManager()
        {
            this.tb_Nom.Text = this.vManager.Name;
            this.tb_Rmq.Text = this.vManager.Remark;
        }

        protected override string CheckFields()
        {
            // The name is the only required field; a name of spaces alone trims to "" and is
            // refused.
            if (this.tb_Nom.Text.Trim() == "")
                return "Veuillez saisir un nom!";
            return null;
        }

        protected override void SaveManager(bool _IsNew)
        {
            // A null entity means a new type, so one is created before the fields are copied in.
            if (this.vManager == null)
                this.vManager = new DrugsTypeManager();
            this.vManager.Name = this.tb_Nom.Text.Trim();
            // The name is trimmed but the remark is stored exactly as typed.
            this.vManager.Remark = this.tb_Rmq.Text;
            // _IsNew selects Add for a new record or Update for an existing one.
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
            get { return this.vManager.ToString(); }
        }
    }
}
