/*
 * The medical card of the patient chosen in a seeker (Patient.FicheMedicale). A new patient has
 * an empty card.
 */
using System;
using System.Data;

using PhoenixDLL.Class;

namespace PhoenixDLL.GUI.Seekers
{
    public class CardsInfo
    {
        private string vCards = "";

        public CardsInfo()
        {
        }

        /// <summary>Reads the card of one patient</summary>
        internal CardsInfo(int _IDPatient)
        {
            DataRow _Row = Db.Row("SELECT FicheMedicale FROM Patient WHERE id_Patient = ?", _IDPatient);
            if (_Row != null)
                this.vCards = Db.Str(_Row, "FicheMedicale");
        }

        public string Cards
        {
            get { return this.vCards; }
        }
    }
}
