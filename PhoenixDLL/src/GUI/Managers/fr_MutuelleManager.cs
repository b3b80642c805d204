/*
 * Creates, modifies or deletes a mutuelle (table Honoraire) according to Use (see fr_BaseManager).
 */
using System;

using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_MutuelleManager : fr_BaseManager
    {
        /// <summary>
        /// Mutuelle being edited. It is null until the caller sets Manager or SaveManager creates
        /// one.
        /// </summary>
        private MutuelleManager vManager;

        public fr_MutuelleManager()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must be set before an existing mutuelle is shown, deleted or described, because those
        /// members use vManager without a null check.
        /// </summary>
        public MutuelleManager Manager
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
            // Only the name is checked; an all-space name trims to "" and is refused. A null
            // return means the fields are acceptable.
            if (this.tb_Nom.Text.Trim() == "")
                return "Veuillez saisir un nom!";
            return null;
        }

        protected override void SaveManager(bool _IsNew)
        {
            // A null entity means a new mutuelle, so one is created before the fields are copied
            // in.
            if (this.vManager == null)
                this.vManager = new MutuelleManager();
            this.vManager.Name = this.tb_Nom.Text.Trim();
            // The remark keeps its spaces and line breaks; only the name is trimmed.
            this.vManager.Remark = this.tb_Rmq.Text;
            // _IsNew picks Add for a new record, otherwise Update on the same object.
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
