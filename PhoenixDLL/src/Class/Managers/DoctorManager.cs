/*
 * Holds one doctor row from Medecin in memory and writes it back through Db. Create fills a new
 * object from the row, or returns a blank one with id -1 when none matches. Add inserts the row
 * and keeps the new id, Update writes every column by id, and Delete clears the patient links
 * first. The fields start as "", Db.Str reads NULL as "", and the setters turn null into "", so
 * none of the string values bound is null.
 */
using System.Data;
using System.Data.OleDb;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// One row of the table Medecin (attending doctor or homeopath)
    /// </summary>
    public class DoctorManager
    {
        /// <summary>
        /// Stays -1 until a row is loaded or added; Empty treats any id of 0 or less as unsaved.
        /// </summary>
        private int vIDDoctor = -1;
        private string vFamillyName = "";
        private string vSurname = "";
        private string vAddress = "";
        private string vZipCode = "";
        private string vCity = "";
        private string vPhone = "";
        private string vMail = "";
        private string vRemark = "";

        public DoctorManager() { }

        public static DoctorManager Create(int idDoctor)
        {
            DoctorManager d = new DoctorManager();
            DataRow r = Db.Row("SELECT * FROM Medecin WHERE id_Medecin = ?", idDoctor);
            // When no row matches, the blank object is returned with id -1, so callers check Empty
            // rather than catching an error.
            if (r == null)
                return d;
            d.vIDDoctor = Db.Int(r, "id_Medecin");
            d.vFamillyName = Db.Str(r, "Nom");
            d.vSurname = Db.Str(r, "Prenom");
            d.vAddress = Db.Str(r, "Adresse");
            d.vZipCode = Db.Str(r, "CodePostal");
            d.vCity = Db.Str(r, "Ville");
            d.vPhone = Db.Str(r, "Telephone");
            d.vMail = Db.Str(r, "Mail");
            d.vRemark = Db.Str(r, "Rmq");
            return d;
        }

        public void Add()
        {
            // The value order must match the column list, since Db binds by position; the id comes
            // from @@IDENTITY on the insert's own connection.
            vIDDoctor = Db.Insert("INSERT INTO Medecin (Nom, Prenom, Adresse, CodePostal, Ville, Telephone, Mail, Rmq) VALUES (?,?,?,?,?,?,?,?)",
                vFamillyName, vSurname, vAddress, vZipCode, vCity, vPhone, vMail, vRemark);
        }

        public void Update()
        {
            Db.Execute("UPDATE Medecin SET Nom=?, Prenom=?, Adresse=?, CodePostal=?, Ville=?, Telephone=?, Mail=?, Rmq=? WHERE id_Medecin=?",
                vFamillyName, vSurname, vAddress, vZipCode, vCity, vPhone, vMail, vRemark, vIDDoctor);
        }

        /// <summary>
        /// Deletes the doctor; his patients keep no doctor
        /// </summary>
        public void Delete()
        {
            using (OleDbConnection conn = Db.Open())
            {
                // Both links to a doctor, as attending doctor and as homeopath, are set to NULL on
                // one connection before the row goes, so no patient keeps the id of a deleted
                // doctor.
                Db.Execute(conn, "UPDATE Patient SET id_Medecin = NULL WHERE id_Medecin = ?", vIDDoctor);
                Db.Execute(conn, "UPDATE Patient SET id_Homeopathe = NULL WHERE id_Homeopathe = ?", vIDDoctor);
                Db.Execute(conn, "DELETE FROM Medecin WHERE id_Medecin = ?", vIDDoctor);
            }
        }

        public override string ToString()
        {
            return vSurname + " " + vFamillyName;
        }

        #region Accesseurs
        public int IDDoctor { get { return vIDDoctor; } }
        public string FamillyName { get { return vFamillyName; } set { vFamillyName = value ?? ""; } }
        public string Surname { get { return vSurname; } set { vSurname = value ?? ""; } }
        public string Address { get { return vAddress; } set { vAddress = value ?? ""; } }
        public string ZipCode { get { return vZipCode; } set { vZipCode = value ?? ""; } }
        public string City { get { return vCity; } set { vCity = value ?? ""; } }
        public string Phone { get { return vPhone; } set { vPhone = value ?? ""; } }
        public string Mail { get { return vMail; } set { vMail = value ?? ""; } }
        public string Remark { get { return vRemark; } set { vRemark = value ?? ""; } }
        public bool Empty { get { return vIDDoctor <= 0; } }
        #endregion
    }
}
