/*
 * Holds one Patient row, with its linked doctors, mutuelle and reputation loaded as their own
 * manager objects, and saves it through Db. Create reads the row and loads each link only when its
 * id column is set. Add and Update share Values, which returns the 17 column values in the order
 * of both SQL column lists and turns absent links into NULL. After loading, the debt changes only
 * through AddDebt, AddToDebt and SubDebt, and it reaches the table only on a later Add or Update.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// One row of the table Patient
    /// </summary>
    public class PatientManager
    {
        private int vIDPatient = -1;
        private string vFamillyName = "";
        private string vSurname = "";
        /// <summary>
        /// Defaults for a new patient: sex M, today for the birth, inscription and last update
        /// dates, 0 for fee and debt, and no links.
        /// </summary>
        private Sex vSex = Sex.M;
        private DateTime vDateOfBirth = DateTime.Today;
        private string vAddress = "";
        private string vZipCode = "";
        private string vCity = "";
        private string vMail = "";
        private string vPhone = "";
        private int vHonoraire = 0;
        private int vDebt = 0;
        private DateTime vDateInscription = DateTime.Today;
        private DateTime vLastUpdate = DateTime.Today;
        private DoctorManager vMedecinTraitant;
        private DoctorManager vHomeopathe;
        private MutuelleManager vMutuelle;
        private ReputationManager vReputation;

        public PatientManager() { }

        /// <summary>
        /// Loads a patient; IDPatient is -1 when there is no such patient
        /// </summary>
        public static PatientManager Create(int idPatient)
        {
            PatientManager p = new PatientManager();
            DataRow r = Db.Row("SELECT * FROM Patient WHERE id_Patient = ?", idPatient);
            if (r == null)
                return p;
            p.vIDPatient = Db.Int(r, "id_Patient");
            p.vFamillyName = Db.Str(r, "Nom");
            p.vSurname = Db.Str(r, "Prenom");
            // Only the exact text F maps to Sex.F; "M", "f", NULL or anything else loads as Sex.M,
            // and saving writes back "F" or "M".
            p.vSex = Db.Str(r, "Sexe") == "F" ? Sex.F : Sex.M;
            p.vDateOfBirth = Db.Date(r, "DateNaissance");
            p.vAddress = Db.Str(r, "Adresse");
            p.vZipCode = Db.Str(r, "CodePostal");
            p.vCity = Db.Str(r, "Ville");
            p.vMail = Db.Str(r, "Mail");
            p.vPhone = Db.Str(r, "Telephone");
            p.vHonoraire = Db.Int(r, "Honoraire");
            p.vDebt = Db.Int(r, "Dette_Patient");
            p.vDateInscription = Db.Date(r, "DateInscription");
            p.vLastUpdate = Db.Date(r, "MAJ");
            // Db.Id gives -1 for a NULL link, so that link stays null and costs no query. Each
            // link that is set runs its own Create, and so opens its own connection.
            int id = Db.Id(r, "id_Medecin");
            if (id > 0) p.vMedecinTraitant = DoctorManager.Create(id);
            id = Db.Id(r, "id_Homeopathe");
            if (id > 0) p.vHomeopathe = DoctorManager.Create(id);
            id = Db.Id(r, "id_Honoraire");
            if (id > 0) p.vMutuelle = MutuelleManager.Create(id);
            id = Db.Id(r, "id_Reputation");
            if (id > 0) p.vReputation = ReputationManager.Create(id);
            return p;
        }

        private object[] Values()
        {
            // The order here must match the column lists of both the INSERT and the UPDATE, since
            // Db binds by position: 13 plain columns, then id_Medecin, id_Homeopathe,
            // id_Reputation and id_Honoraire. A linked object that was never saved, with id -1,
            // writes NULL just like no object at all.
            return new object[] { vFamillyName, vSurname, vSex == Sex.F ? "F" : "M", vDateOfBirth, vAddress, vZipCode, vCity, vMail, vPhone,
                vHonoraire, vDebt, vDateInscription, vLastUpdate,
                Db.Key(vMedecinTraitant == null ? -1 : vMedecinTraitant.IDDoctor),
                Db.Key(vHomeopathe == null ? -1 : vHomeopathe.IDDoctor),
                Db.Key(vReputation == null ? -1 : vReputation.IDReputation),
                Db.Key(vMutuelle == null ? -1 : vMutuelle.IDMutuelle) };
        }

        /// <summary>
        /// Inserts the patient and takes its new id
        /// </summary>
        public int Add()
        {
            vIDPatient = Db.Insert("INSERT INTO Patient (Nom, Prenom, Sexe, DateNaissance, Adresse, CodePostal, Ville, Mail, Telephone, Honoraire, Dette_Patient, DateInscription, MAJ, id_Medecin, id_Homeopathe, id_Reputation, id_Honoraire) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", Values());
            return vIDPatient;
        }

        /// <summary>
        /// Writes the patient (the card columns are left alone)
        /// </summary>
        public void Update()
        {
            object[] v = Values();
            // Example: Values gives 17 items, so all holds 18, and all[17] is the id for the WHERE
            // mark after the 17 SET marks.
            object[] all = new object[v.Length + 1];
            v.CopyTo(all, 0);
            all[v.Length] = vIDPatient;
            Db.Execute("UPDATE Patient SET Nom=?, Prenom=?, Sexe=?, DateNaissance=?, Adresse=?, CodePostal=?, Ville=?, Mail=?, Telephone=?, Honoraire=?, Dette_Patient=?, DateInscription=?, MAJ=?, id_Medecin=?, id_Homeopathe=?, id_Reputation=?, id_Honoraire=? WHERE id_Patient=?", all);
        }

        /// <summary>
        /// Deletes the patient with his photos, prescriptions and meetings
        /// </summary>
        public void Delete()
        {
            using (OleDbConnection conn = Db.Open())
            {
                // Rows that point at the patient are deleted before the patient row itself, all on
                // one connection.
                Db.Execute(conn, "DELETE FROM Photo WHERE id_patient = ?", vIDPatient);
                Db.Execute(conn, "DELETE FROM Prescription WHERE id_Patient = ?", vIDPatient);
                Db.Execute(conn, "DELETE FROM RendezVous WHERE id_Patient = ?", vIDPatient);
                Db.Execute(conn, "DELETE FROM Patient WHERE id_Patient = ?", vIDPatient);
            }
        }

        public void AddDebt(int amount)
        {
            // Adds without any check, so a negative amount lowers the debt and can take it below
            // 0.
            vDebt += amount;
        }

        public void AddToDebt(int amount)
        {
            // Same effect as AddDebt, which it calls.
            AddDebt(amount);
        }

        /// <summary>
        /// Takes a payment off the debt
        /// </summary>
        /// <exception cref="ArgumentException">amount above the debt or below 0</exception>
        public void SubDebt(int amount)
        {
            // Allowed range is 0 to the current debt. Example: with a debt of 50, paying 20 leaves
            // 30 and paying 50 leaves 0, while 60 or -5 throw and leave the debt at 50.
            if (amount > vDebt || amount < 0)
                throw new ArgumentException("La somme est supérieure à la dette du patient", "amount");
            vDebt -= amount;
        }

        public override string ToString()
        {
            return vSurname + " " + vFamillyName;
        }

        #region Accesseurs
        public int IDPatient { get { return vIDPatient; } set { vIDPatient = value; } }
        public string FamillyName { get { return vFamillyName; } set { vFamillyName = value ?? ""; } }
        public string Surname { get { return vSurname; } set { vSurname = value ?? ""; } }
        public Sex Sex { get { return vSex; } set { vSex = value; } }
        public DateTime DateOfBirth { get { return vDateOfBirth; } set { vDateOfBirth = value; } }
        public string Address { get { return vAddress; } set { vAddress = value ?? ""; } }
        public string ZipCode { get { return vZipCode; } set { vZipCode = value ?? ""; } }
        public string City { get { return vCity; } set { vCity = value ?? ""; } }
        public string Mail { get { return vMail; } set { vMail = value ?? ""; } }
        public string Phone { get { return vPhone; } set { vPhone = value ?? ""; } }
        public int Honoraire { get { return vHonoraire; } set { vHonoraire = value; } }
        public int Debt { get { return vDebt; } }
        public DateTime DateInscription { get { return vDateInscription; } set { vDateInscription = value; } }
        public DateTime LastUpdate { get { return vLastUpdate; } set { vLastUpdate = value; } }
        public DoctorManager MedecinTraitant { get { return vMedecinTraitant; } set { vMedecinTraitant = value; } }
        public DoctorManager Homeopathe { get { return vHomeopathe; } set { vHomeopathe = value; } }
        public MutuelleManager Mutuelle { get { return vMutuelle; } set { vMutuelle = value; } }
        public ReputationManager Reputation { get { return vReputation; } set { vReputation = value; } }
        /// <summary>
        /// True for -1 after a Create that found no row, or before Add; IDPatient has a setter, so
        /// a caller can also set an id by hand.
        /// </summary>
        public bool Empty { get { return vIDPatient <= 0; } }
        #endregion
    }
}
