using System;
using System.Windows.Forms;
using PhoenixDLL.Class;
using static Phoenix.Tests.FormDriver;

namespace Phoenix.Tests.Prescription
{
    /// <summary>Pega's and Poto's database and seeker answers (forms are driven through FormDriver).</summary>
    static class PegaUi
    {
        /// <summary>A fresh database with one patient (Dupont Jean) and one drug (Arnica); returns the patient id.</summary>
        public static int NewDb()
        {
            Options.Instance.Path = TestDb.Create();
            Sql("INSERT INTO Patient (Nom, Prenom, Sexe, DateNaissance, Ville) VALUES (?, ?, ?, ?, ?)", "Dupont", "Jean", "M", new DateTime(1970, 5, 1), "Lyon");
            Sql("INSERT INTO Medicament (Nom) VALUES (?)", "Arnica");
            return (int)Scalar("SELECT MAX(id_Patient) FROM Patient");
        }

        /// <summary>Picks the first row of a seeker (patient, drug...) and closes it with OK.</summary>
        public static void PickFirst(Form seeker)
        {
            Get<DataGridView>(seeker, "dgv_Result").Rows[0].Selected = true;
            Get<Button>(seeker, "btn_OK").PerformClick();
        }
    }
}
