/*
 * Builds rows for the money tests in the database that the shared options point at, and returns
 * their new ids for the tests to act on.
 */
using System;
using System.Windows.Forms;
using PhoenixDLL.Class;
using static Phoenix.Tests.FormDriver;

namespace Phoenix.Tests.Money
{
    /// <summary>Rows of Paga's and Stata's tests in a database made from the schema (forms are driven through FormDriver).</summary>
    static class Ui
    {
        public static void NewDb() { Options.Instance.Path = TestDb.Create(); }

        public static int Patient(string nom, string sexe, DateTime birth, int debt = 0, int fee = 40)
        {
            Sql("INSERT INTO Patient (Nom, Prenom, Sexe, DateNaissance, Dette_Patient, Honoraire) VALUES (?, ?, ?, ?, ?, ?)", nom, "P" + nom, sexe, birth, debt, fee);
            // The id read back is the largest in the table, which is the row just inserted only
            // while no other insert runs in between.
            return (int)Scalar("SELECT MAX(id_Patient) FROM Patient");
        }

        public static int Meeting(int patient, DateTime start, bool came, bool payed)
        {
            // Each meeting lasts 30 minutes from its start and is titled "Séance"; came and payed
            // fill the attendance and payment flags.
            Sql("INSERT INTO RendezVous (id_Patient, Debut, Fin, Titre, came_to_rdv, a_paye) VALUES (?, ?, ?, ?, ?, ?)", patient, start, start.AddMinutes(30), "Séance", came, payed);
            return (int)Scalar("SELECT MAX(id_rdv) FROM RendezVous");
        }

        public static int Debt(int patient) { return (int)Scalar("SELECT Dette_Patient FROM Patient WHERE id_Patient = " + patient); }

        /// <summary>Shows a form and lets it load.</summary>
        public static T Show<T>(T f) where T : Form { f.Show(); Application.DoEvents(); return f; }
    }
}
