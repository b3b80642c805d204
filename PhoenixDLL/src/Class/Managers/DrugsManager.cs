/*
 * Holds one drug row from Medicament, with its drug type loaded as a DrugsTypeManager, and saves
 * it through Db. Create loads the type only when id_TypeMedicament is set. Add and Update write
 * the type through TypeKey, so a missing or unsaved type is stored as NULL. Delete refuses while
 * any prescription names the drug.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// One drug (table Medicament)
    /// </summary>
    public class DrugsManager
    {
        private int vIDDrug = -1;
        private string vName = "";
        private string vRemark = "";
        private DrugsTypeManager vDrugsType;

        public DrugsManager() { }

        public static DrugsManager Create(int idDrug)
        {
            DrugsManager m = new DrugsManager();
            DataRow r = Db.Row("SELECT * FROM Medicament WHERE id_medicament = ?", idDrug);
            if (r == null)
                return m;
            m.vIDDrug = Db.Int(r, "id_medicament");
            m.vName = Db.Str(r, "Nom");
            m.vRemark = Db.Str(r, "Rmq");
            // Id returns -1 for NULL, so the type stays null and no second query runs.
            int type = Db.Id(r, "id_TypeMedicament");
            if (type > 0)
                m.vDrugsType = DrugsTypeManager.Create(type);
            return m;
        }

        private object TypeKey()
        {
            // Example: no type gives Key(-1) and therefore NULL, while a saved type with id 3
            // writes 3.
            return Db.Key(vDrugsType == null ? -1 : vDrugsType.IDDrugsType);
        }

        public void Add()
        {
            vIDDrug = Db.Insert("INSERT INTO Medicament (Nom, Rmq, id_TypeMedicament) VALUES (?, ?, ?)", vName, vRemark, TypeKey());
        }

        public void Update()
        {
            Db.Execute("UPDATE Medicament SET Nom = ?, Rmq = ?, id_TypeMedicament = ? WHERE id_medicament = ?", vName, vRemark, TypeKey(), vIDDrug);
        }

        /// <summary>
        /// Deletes the drug
        /// </summary>
        /// <exception cref="InvalidOperationException">prescriptions still name the drug</exception>
        public void Delete()
        {
            using (OleDbConnection conn = Db.Open())
            {
                // The count and the delete share one connection. If prescriptions remain, the
                // exception is thrown, its message gives the count, and no row is deleted.
                int count = Convert.ToInt32(Db.Scalar(conn, "SELECT COUNT(*) FROM Prescription WHERE id_medicament = ?", vIDDrug));
                if (count > 0)
                    throw new InvalidOperationException("Ce médicament est utilisé par " + count + " prescription(s)");
                Db.Execute(conn, "DELETE FROM Medicament WHERE id_medicament = ?", vIDDrug);
            }
        }

        public static explicit operator string(DrugsManager d)
        {
            // A null drug converts to "" instead of throwing.
            return d == null ? "" : d.Name;
        }

        public override string ToString()
        {
            return vName;
        }

        #region Accesseurs
        public int IDDrug { get { return vIDDrug; } }
        public string Name { get { return vName; } set { vName = value ?? ""; } }
        public string Remark { get { return vRemark; } set { vRemark = value ?? ""; } }
        public DrugsTypeManager DrugsType { get { return vDrugsType; } set { vDrugsType = value; } }
        public bool Empty { get { return vIDDrug <= 0; } }
        #endregion
    }
}
