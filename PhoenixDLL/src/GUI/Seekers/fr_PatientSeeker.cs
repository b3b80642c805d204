/*
 * Seeks a patient by family name, then first name ("dup je" finds Dupont Jean). OK (or a
 * double-click) returns the picked patient in SelectedItem and its card in CardsInfo; the add
 * button creates a new patient with fr_PatientManager and returns it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_PatientSeeker : fr_BaseSeeker
    {
        private PatientManager vSelectedItem;
        private CardsInfo vCardsInfo = new CardsInfo();

        public fr_PatientSeeker()
        {
            this.InitializeComponent();
        }

        public PatientManager SelectedItem
        {
            get { return this.vSelectedItem; }
        }

        public CardsInfo CardsInfo
        {
            get { return this.vCardsInfo; }
        }

        protected override DataTable Search(string _Text)
        {
            string[] _Names = _Text.Split(new char[] { ' ' }, 2);
            string _Surname = _Names.Length > 1 ? _Names[1].Trim() : "";
            return Query("SELECT id_Patient, Nom, Prenom, DateNaissance, Ville FROM Patient WHERE Nom LIKE ? AND Prenom LIKE ? ORDER BY Nom, Prenom",
                _Names[0] + "%", _Surname + "%");
        }

        protected override void Pick(int _ID)
        {
            this.vSelectedItem = PatientManager.Create(_ID);
            this.vCardsInfo = new CardsInfo(_ID);
        }

        private void Click_Add(object sender, EventArgs e)
        {
            fr_PatientManager _Frame = new fr_PatientManager();
            _Frame.Use = Use.Add;
            _Frame.Size = new Size(_Frame.Size.Width, 600);
            if (_Frame.ShowDialog() != DialogResult.OK)
                return;
            this.vSelectedItem = _Frame.Manager;
            this.vCardsInfo = new CardsInfo();
            this.Choose();
        }
    }
}
