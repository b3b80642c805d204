/*
 * Seeks a patient by any part of his name, address, city, mail or medical card. OK (or a
 * double-click) returns the picked patient in SelectedItem and its card in CardsInfo.
 */
using System;
using System.Data;

using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Seekers;

namespace PhoenixDLL.GUI
{
    public partial class fr_DeepPatientSeeker : fr_BaseSeeker
    {
        private PatientManager vSelectedItem;
        private CardsInfo vCardsInfo = new CardsInfo();

        public fr_DeepPatientSeeker()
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
            string _Like = "%" + _Text + "%";
            return Query("SELECT id_Patient, Nom, Prenom, DateNaissance, Ville FROM Patient WHERE Nom LIKE ? OR Prenom LIKE ? OR Adresse LIKE ? OR Ville LIKE ? OR Mail LIKE ? OR FicheMedicale LIKE ? ORDER BY Nom, Prenom",
                _Like, _Like, _Like, _Like, _Like, _Like);
        }

        protected override void Pick(int _ID)
        {
            this.vSelectedItem = PatientManager.Create(_ID);
            this.vCardsInfo = new CardsInfo(_ID);
        }
    }
}
