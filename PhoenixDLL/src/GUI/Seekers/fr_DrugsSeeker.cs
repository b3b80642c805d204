/*
 * Seeks a drug by name. OK (or a double-click) returns the picked row in SelectedItem; the add
 * button creates a new one with fr_DrugsManager and returns it.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_DrugsSeeker : fr_BaseSeeker
    {
        private DrugsManager vSelectedItem;

        public fr_DrugsSeeker()
        {
            this.InitializeComponent();
        }

        public DrugsManager SelectedItem
        {
            get { return this.vSelectedItem; }
        }

        protected override DataTable Search(string _Text)
        {
            return Query("SELECT id_medicament, Nom, Rmq FROM Medicament WHERE Nom LIKE ? ORDER BY Nom", _Text + "%");
        }

        protected override void Pick(int _ID)
        {
            this.vSelectedItem = DrugsManager.Create(_ID);
        }

        private void Click_Add(object sender, EventArgs e)
        {
            fr_DrugsManager _Frame = new fr_DrugsManager();
            _Frame.Use = Use.Add;
            if (_Frame.ShowDialog() != DialogResult.OK)
                return;
            this.vSelectedItem = _Frame.Manager;
            this.Choose();
        }
    }
}
