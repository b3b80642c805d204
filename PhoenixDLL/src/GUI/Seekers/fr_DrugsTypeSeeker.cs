/*
 * Seeks a drug type by name. OK (or a double-click) returns the picked row in SelectedItem; the add
 * button creates a new one with fr_DrugsTypeManager and returns it.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_DrugsTypeSeeker : fr_BaseSeeker
    {
        private DrugsTypeManager vSelectedItem;

        public fr_DrugsTypeSeeker()
        {
            this.InitializeComponent();
        }

        public DrugsTypeManager SelectedItem
        {
            get { return this.vSelectedItem; }
        }

        protected override DataTable Search(string _Text)
        {
            return Query("SELECT id_TypeMedicament, Nom FROM TypeMedicament WHERE Nom LIKE ? ORDER BY Nom", _Text + "%");
        }

        protected override void Pick(int _ID)
        {
            this.vSelectedItem = DrugsTypeManager.Create(_ID);
        }

        private void Click_Add(object sender, EventArgs e)
        {
            fr_DrugsTypeManager _Frame = new fr_DrugsTypeManager();
            _Frame.Use = Use.Add;
            if (_Frame.ShowDialog() != DialogResult.OK)
                return;
            this.vSelectedItem = _Frame.Manager;
            this.Choose();
        }
    }
}
