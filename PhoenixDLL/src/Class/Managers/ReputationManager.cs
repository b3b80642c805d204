/*
 * Maps one row of the Reputation table, a named value that patients refer to through
 * id_Reputation. Create loads a row by id and leaves the id at -1 when the row is missing. Add
 * stores the name and keeps the new id.
 */
using System.Data;
using System.Data.OleDb;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// One row of the table Reputation
    /// </summary>
    public class ReputationManager
    {
        private int vIDReputation = -1;
        private string vName = "";

        public ReputationManager() { }

        public static ReputationManager Create(int idReputation)
        {
            ReputationManager m = new ReputationManager();
            DataRow r = Db.Row("SELECT * FROM Reputation WHERE id_Reputation = ?", idReputation);
            if (r == null)
                return m;
            m.vIDReputation = Db.Int(r, "id_Reputation");
            m.vName = Db.Str(r, "Nom");
            return m;
        }

        public void Add()
        {
            vIDReputation = Db.Insert("INSERT INTO Reputation (Nom) VALUES (?)", vName);
        }

        public void Update()
        {
            Db.Execute("UPDATE Reputation SET Nom = ? WHERE id_Reputation = ?", vName, vIDReputation);
        }

        public void Delete()
        {
            // Both statements run on one connection. Patients that point at this reputation are
            // set to NULL first, so no Patient row keeps an id that the delete then removes.
            using (OleDbConnection conn = Db.Open())
            {
                Db.Execute(conn, "UPDATE Patient SET id_Reputation = NULL WHERE id_Reputation = ?", vIDReputation);
                Db.Execute(conn, "DELETE FROM Reputation WHERE id_Reputation = ?", vIDReputation);
            }
        }

        public override string ToString()
        {
            return vName;
        }

        #region Accesseurs
        public int IDReputation { get { return vIDReputation; } }
        public string Name { get { return vName; } set { vName = value ?? ""; } }
        /// <summary>
        /// True until Create finds a row or Add stores one.
        /// </summary>
        public bool Empty { get { return vIDReputation <= 0; } }
        #endregion
    }
}
