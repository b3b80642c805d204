/*
 * Holds one row of TypeMedicament and saves it through Db. Create loads by id or returns a blank
 * object with id -1, Add inserts the row and keeps the new id, and Update writes name and remark
 * by id. Delete first sets id_TypeMedicament to NULL on every drug of this type, then removes the
 * row, both on one connection, so the drugs survive without a type.
 */
using System.Data;
using System.Data.OleDb;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// One row of the table TypeMedicament
    /// </summary>
    public class DrugsTypeManager
    {
        private int vIDDrugsType = -1;
        private string vName = "";
        private string vRemark = "";

        public DrugsTypeManager() { }

        public static DrugsTypeManager Create(int idDrugsType)
        {
            DrugsTypeManager m = new DrugsTypeManager();
            DataRow r = Db.Row("SELECT * FROM TypeMedicament WHERE id_TypeMedicament = ?", idDrugsType);
            if (r == null)
                return m;
            m.vIDDrugsType = Db.Int(r, "id_TypeMedicament");
            m.vName = Db.Str(r, "Nom");
            m.vRemark = Db.Str(r, "Rmq");
            return m;
        }

        public void Add()
        {
            vIDDrugsType = Db.Insert("INSERT INTO TypeMedicament (Nom, Rmq) VALUES (?, ?)", vName, vRemark);
        }

        public void Update()
        {
            Db.Execute("UPDATE TypeMedicament SET Nom = ?, Rmq = ? WHERE id_TypeMedicament = ?", vName, vRemark, vIDDrugsType);
        }

        public void Delete()
        {
            using (OleDbConnection conn = Db.Open())
            {
                // Must run before the DELETE so no Medicament row keeps the id of a removed type;
                // DrugsManager.Create then reads the NULL as -1 and loads no type.
                Db.Execute(conn, "UPDATE Medicament SET id_TypeMedicament = NULL WHERE id_TypeMedicament = ?", vIDDrugsType);
                Db.Execute(conn, "DELETE FROM TypeMedicament WHERE id_TypeMedicament = ?", vIDDrugsType);
            }
        }

        public override string ToString()
        {
            return vName;
        }

        #region Accesseurs
        public int IDDrugsType { get { return vIDDrugsType; } }
        public string Name { get { return vName; } set { vName = value ?? ""; } }
        public string Remark { get { return vRemark; } set { vRemark = value ?? ""; } }
        public bool Empty { get { return vIDDrugsType <= 0; } }
        #endregion
    }
}
