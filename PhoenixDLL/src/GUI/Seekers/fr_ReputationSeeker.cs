/*
 * Seeks a reputation by name. OK (or a double-click) returns the picked row in SelectedItem; the add
 * button creates a new one with fr_ReputationManager and returns it.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_ReputationSeeker : fr_BaseSeeker
    {
        private ReputationManager vSelectedItem;

        public fr_ReputationSeeker()
        {
            this.InitializeComponent();
        }

        public ReputationManager SelectedItem
        {
            get { return this.vSelectedItem; }
        }

        protected override DataTable Search(string _Text)
        {
            return Query("SELECT id_Reputation, Nom FROM Reputation WHERE Nom LIKE ? ORDER BY Nom", _Text + "%");
        }

        protected override void Pick(int _ID)
        {
            this.vSelectedItem = ReputationManager.Create(_ID);
        }

        private void Click_Add(object sender, EventArgs e)
        {
            fr_ReputationManager _Frame = new fr_ReputationManager();
            _Frame.Use = Use.Add;
            if (_Frame.ShowDialog() != DialogResult.OK)
                return;
            this.vSelectedItem = _Frame.Manager;
            this.Choose();
        }
    }
}
