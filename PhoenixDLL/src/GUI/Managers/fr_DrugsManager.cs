/*
 * Creates, modifies or deletes a drug according to Use (see fr_BaseManager). Its type is picked
 * with fr_DrugsTypeSeeker.
 */
using System;
using System.Windows.Forms;

using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Seekers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_DrugsManager : fr_BaseManager
    {
        /// <summary>
        /// Drug being edited. It is null until the caller sets Manager or SaveManager creates one.
        /// </summary>
        private DrugsManager vManager;
        /// <summary>
        /// Current type choice, kept apart from the entity until saving. It is loaded in
        /// ShowManager and replaced in Click_Type; null means no type.
        /// </summary>
        private DrugsTypeManager vDrugsType;

        public fr_DrugsManager()
        {
            this.InitializeComponent();
        }

        public DrugsManager Manager
        {
            get { return this.vManager; }
            set { this.vManager = value; }
        }

        protected override void ShowManager()
        {
            this.tb_Nom.Text = this.vManager.Name;
            this.tb_Rmq.Text = this.vManager.Remark;
            this.vDrugsType = this.vManager.DrugsType;
            // A drug with no type shows an empty box rather than failing on ToString.
            this.tb_Type.Text = this.vDrugsType == null ? "" : this.vDrugsType.ToString();
        }

        protected override string CheckFields()
        {
            // Only the name is required; the type may stay null.
            if (this.tb_Nom.Text.Trim() == "")
                return "Veuillez saisir un nom!";
            return null;
        }

        protected override void SaveManager(bool _IsNew)
        {
            if (this.vManager == null)
                this.vManager = new DrugsManager();
            this.vManager.Name = this.tb_Nom.Text.Trim();
            this.vManager.Remark = this.tb_Rmq.Text;
            // The entity receives whatever type vDrugsType holds at save time, which may be null
            // if none was ever chosen.
            this.vManager.DrugsType = this.vDrugsType;
            if (_IsNew)
                this.vManager.Add();
            else
                this.vManager.Update();
        }

        protected override void DeleteManager()
        {
            this.vManager.Delete();
        }

        /// <summary>
        /// Opens the type seeker as a dialog. Any result other than OK leaves both the type and its
        /// text unchanged.
        /// </summary>
        private void Click_Type(object sender, EventArgs e)
        {
            fr_DrugsTypeSeeker _Seeker = new fr_DrugsTypeSeeker();
            if (_Seeker.ShowDialog() != DialogResult.OK)
                return;
            // tb_Type is read-only, so its text changes only here and in ShowManager.
            this.vDrugsType = _Seeker.SelectedItem;
            this.tb_Type.Text = this.vDrugsType.ToString();
        }

        protected override string ManagerText
        {
            get { return this.vManager.ToString(); }
        }
    }
}
