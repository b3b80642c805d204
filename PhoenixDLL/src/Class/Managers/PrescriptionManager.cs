/*
 * Maps one row of the Prescription table to an object that links a patient and a drug, with a date
 * and a remark. Create reads the row and builds the linked drug and patient through their own
 * Create methods. Add, Update and Delete then write the current fields back, using the stored id.
 */
using System;
using System.Data;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// One prescription (table Prescription)
    /// </summary>
    public class PrescriptionManager
    {
        /// <summary>
        /// Stays at -1 until Create finds a row or Add stores one; Empty treats any value of zero
        /// or less as not stored.
        /// </summary>
        private int vIDPrescription = -1;
        private PatientManager vPatientManager;
        private DrugsManager vDrugsManager;
        private DateTime vDate = DateTime.Today;
        private string vRemark = "";

        public PrescriptionManager() { }

        /// <summary>
        /// Loads a prescription with its drug and patient; Empty when there is no such row
        /// </summary>
        public static PrescriptionManager Create(int idPrescription)
        {
            PrescriptionManager m = new PrescriptionManager();
            DataRow r = Db.Row("SELECT * FROM Prescription WHERE id_Prescription = ?", idPrescription);
            if (r == null)
                return m;
            m.vIDPrescription = Db.Int(r, "id_Prescription");
            m.vDate = Db.Date(r, "Date_P");
            m.vRemark = Db.Str(r, "Rmq");
            m.vDrugsManager = DrugsManager.Create(Db.Int(r, "id_medicament"));
            m.vPatientManager = PatientManager.Create(Db.Int(r, "id_Patient"));
            return m;
        }

        /// <summary>
        /// The drug id to store, or -1 when no drug is attached.
        /// </summary>
        private int DrugId()
        {
            return vDrugsManager == null ? -1 : vDrugsManager.IDDrug;
        }

        public void Add()
        {
            // A missing patient or drug is stored as -1. The id returned by Db.Insert is kept so
            // that Update and Delete can find the row afterwards. Only the day part of the date is
            // written.
            vIDPrescription = Db.Insert("INSERT INTO Prescription (id_Patient, id_medicament, Date_P, Rmq) VALUES (?, ?, ?, ?)",
                vPatientManager == null ? -1 : vPatientManager.IDPatient, DrugId(), vDate.Date, vRemark);
        }

        public void Update()
        {
            // The patient is not rewritten here; only the drug, the date and the remark change.
            Db.Execute("UPDATE Prescription SET id_medicament = ?, Date_P = ?, Rmq = ? WHERE id_Prescription = ?",
                DrugId(), vDate.Date, vRemark, vIDPrescription);
        }

        public void Delete()
        {
            Db.Execute("DELETE FROM Prescription WHERE id_Prescription = ?", vIDPrescription);
        }

        public override string ToString()
        {
            // Gives the day first, then the month and year, followed by the drug text from
            // DrugsManager's explicit string conversion and then the remark.
            return vDate.ToString("dd/MM/yyyy") + " - " + (string)vDrugsManager + " : " + vRemark;
        }

        #region Accesseurs
        public int IDPrescription { get { return vIDPrescription; } }
        public bool Empty { get { return vIDPrescription <= 0; } }
        public PatientManager PatientManager { get { return vPatientManager; } set { vPatientManager = value; } }
        public DrugsManager DrugsManager { get { return vDrugsManager; } set { vDrugsManager = value; } }
        public DateTime Date { get { return vDate; } set { vDate = value; } }
        public string Remark { get { return vRemark; } set { vRemark = value ?? ""; } }
        #endregion
    }
}
