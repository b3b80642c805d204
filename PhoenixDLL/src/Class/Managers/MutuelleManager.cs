/*
 * Holds one mutuelle, stored in the table Honoraire, and saves it through Db. Create loads by id
 * or leaves a blank object with id -1, Add keeps the id from the insert, and Update writes name
 * and remark.
 */
using System.Data;
using System.Data.OleDb;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// One mutuelle (table Honoraire)
    /// </summary>
    public class MutuelleManager
    {
        /// <summary>
        /// Stays -1 when no row was found; Empty is true for any id of 0 or less.
        /// </summary>
        private int vIDMutuelle = -1;
        private string vName = "";
        private string vRemark = "";

        public MutuelleManager() { }

        public static MutuelleManager Create(int idMutuelle)
        {
            MutuelleManager m = new MutuelleManager();
            DataRow r = Db.Row("SELECT * FROM Honoraire WHERE id_Honoraire = ?", idMutuelle);
            if (r == null)
                return m;
            m.vIDMutuelle = Db.Int(r, "id_Honoraire");
            m.vName = Db.Str(r, "Nom");
            m.vRemark = Db.Str(r, "Rmq");
            return m;
        }

        public void Add()
        {
            vIDMutuelle = Db.Insert("INSERT INTO Honoraire (Nom, Rmq) VALUES (?, ?)", vName, vRemark);
        }

        public void Update()
        {
            Db.Execute("UPDATE Honoraire SET Nom = ?, Rmq = ? WHERE id_Honoraire = ?", vName, vRemark, vIDMutuelle);
        }

        public void Delete()
        {
            using (OleDbConnection conn = Db.Open())
            {
                // Patients pointing at this mutuelle through id_Honoraire get NULL first, on the
                // same connection, so none keeps the id of the deleted row. PatientManager.Create
                // then reads that column as -1 and loads no mutuelle.
                Db.Execute(conn, "UPDATE Patient SET id_Honoraire = NULL WHERE id_Honoraire = ?", vIDMutuelle);
                Db.Execute(conn, "DELETE FROM Honoraire WHERE id_Honoraire = ?", vIDMutuelle);
            }
        }

        public override string ToString()
        {
            return vName;
        }

        #region Accesseurs
        public int IDMutuelle { get { return vIDMutuelle; } }
        public string Name { get { return vName; } set { vName = value ?? ""; } }
        public string Remark { get { return vRemark; } set { vRemark = value ?? ""; } }
        public bool Empty { get { return vIDMutuelle <= 0; } }
        #endregion
    }
}
