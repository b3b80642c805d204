/*
 * Seeks a mutuelle (table Honoraire) by name. OK (or a double-click) returns the picked row in SelectedItem; the add
 * button creates a new one with fr_MutuelleManager and returns it.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_MutuelleSeeker : fr_BaseSeeker
    {
        private MutuelleManager vSelectedItem;

        public fr_MutuelleSeeker()
        {
            this.InitializeComponent();
        }

        public MutuelleManager SelectedItem
        {
            get { return this.vSelectedItem; }
        }

        protected override DataTable Search(string _Text)
        {
            return Query("SELECT id_Honoraire, Nom FROM Honoraire WHERE Nom LIKE ? ORDER BY Nom", _Text + "%");
        }

        protected override void Pick(int _ID)
        {
            this.vSelectedItem = MutuelleManager.Create(_ID);
        }

        private void Click_Add(object sender, EventArgs e)
        {
            fr_MutuelleManager _Frame = new fr_MutuelleManager();
            _Frame.Use = Use.Add;
            if (_Frame.ShowDialog() != DialogResult.OK)
                return;
            this.vSelectedItem = _Frame.Manager;
            this.Choose();
        }
    }
}
