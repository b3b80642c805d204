/*
 * Seeks a doctor by name. OK (or a double-click) returns the picked row in SelectedItem; the add
 * button creates a new one with fr_DoctorManager and returns it.
 * "Aucun médecin" (btn_NoneDoctor) returns OK with no doctor (SelectedItem null).
 */
using System;
using System.Data;
using System.Windows.Forms;

using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_DoctorSeeker : fr_BaseSeeker
    {
        private DoctorManager vSelectedItem;

        public fr_DoctorSeeker()
        {
            this.InitializeComponent();
        }

        public DoctorManager SelectedItem
        {
            get { return this.vSelectedItem; }
        }

        protected override DataTable Search(string _Text)
        {
            return Query("SELECT id_Medecin, Nom, Prenom, Ville FROM Medecin WHERE Nom LIKE ? ORDER BY Nom, Prenom", _Text + "%");
        }

        protected override void Pick(int _ID)
        {
            this.vSelectedItem = DoctorManager.Create(_ID);
        }

        private void Click_Add(object sender, EventArgs e)
        {
            fr_DoctorManager _Frame = new fr_DoctorManager();
            _Frame.Use = Use.Add;
            if (_Frame.ShowDialog() != DialogResult.OK)
                return;
            this.vSelectedItem = _Frame.Manager;
            this.Choose();
        }

        private void Click_NoneDoctor(object sender, EventArgs e)
        {
            this.vSelectedItem = null;
            this.Choose();
        }
    }
}
