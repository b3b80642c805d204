using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using Utils.DataBase;
using Xunit;

namespace Phoenix.Tests.Jet
{
    /// <summary>Utils.DataBase.OleDbSql over the Jet stand-in, on a database made from the schema.</summary>
    public class JetTests
    {
        private readonly string vPath = TestDb.Create();

        private string Cs { get { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + vPath + "\""; } }

        /// <summary>A text command with ? parameters bound by position, as the managers send it.</summary>
        private object Exec(string sql, params object[] values)
        {
            OleDbConnection c = new OleDbConnection(Cs);
            c.Open();
            try
            {
                OleDbCommand com = new OleDbCommand(sql, c);
                foreach (object v in values)
                    com.Parameters.Add("?", OleDbType.Variant).Value = v;
                com.ExecuteNonQuery();
                return new OleDbCommand("SELECT @@IDENTITY", c).ExecuteScalar();
            }
            finally { c.Close(); }
        }

        private int Patient(string nom, DateTime naissance, string sexe = "M")
        {
            return (int)Exec("INSERT INTO Patient (Nom, Prenom, Sexe, DateNaissance) VALUES (?, ?, ?, ?)", nom, "Jean", sexe, naissance);
        }

        private int Meeting(int patient, DateTime debut, bool came, bool paid)
        {
            return (int)Exec("INSERT INTO RendezVous (id_Patient, Debut, Fin, Titre, Message, Honoraire, came_to_rdv, a_paye) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                patient, debut, debut.AddMinutes(45), "t", "", 0, came, paid);
        }

        private DataTable Select(string sql)
        {
            DataSet ds = new DataSet();
            new OleDbSql(vPath).ExecuteSql(sql, ref ds);
            return ds.Tables[0];
        }

        [Fact]
        public void ManagedQueriesReturnJetTypes()
        {
            OleDbSql sql = new OleDbSql(vPath);
            Assert.Equal(1, sql.ExecuteNonQuery("INSERT INTO Honoraire (Nom) VALUES (\"MGEN\")"));
            Assert.Equal(1, (int)sql.ExecuteScalar("SELECT COUNT(*) FROM Honoraire;"));
            int id = Patient("Dupont", new DateTime(1970, 5, 3));
            DataSet ds = new DataSet();
            Assert.Equal(1, sql.ExecuteSql("SELECT * FROM Patient", ref ds));
            DataRow row = ds.Tables[0].Rows[0];
            Assert.Equal(id, (int)row["ID_Patient"]);
            Assert.Equal("Dupont", (string)row["Nom"]);
            Assert.Equal(new DateTime(1970, 5, 3), (DateTime)row["DateNaissance"]);
            Assert.Equal("", (string)row["Adresse"]);
            Assert.Equal(DBNull.Value, row["id_Medecin"]);
            Assert.Equal(ConnectionState.Closed, sql.ConnectionState);
        }

        [Fact]
        public void UnmanagedConnectionStaysOpenAcrossQueries()
        {
            OleDbSql sql = new OleDbSql(vPath);
            Assert.Throws<InvalidOperationException>(() => sql.ExecuteScalar("SELECT COUNT(*) FROM Patient", false));
            Assert.True(sql.Open());
            Assert.Equal(1, sql.ExecuteNonQuery("INSERT INTO Reputation (Nom) VALUES (\"Bouche à oreille\")", false));
            Assert.Equal(1, (int)sql.ExecuteScalar("SELECT COUNT(*) FROM Reputation", false));
            DataSet ds = new DataSet();
            Assert.Equal(1, sql.ExecuteSql("SELECT * FROM Reputation", ref ds, false));
            Assert.Equal(ConnectionState.Open, sql.ConnectionState);
            sql.Close();
            Assert.Equal(ConnectionState.Closed, sql.ConnectionState);
        }

        [Fact]
        public void InsertPhotoGivesTheNewIdOnTheSameConnection()
        {
            // 004 GUI/fr_Main.cs:649-685, 007 fr_Main.cs:128-169
            int patient = Patient("Dupont", new DateTime(1970, 5, 3));
            OleDbSql sql = new OleDbSql(vPath);
            Assert.True(sql.Open());
            sql.PrepareProcedure("INSERT_Photo", false);
            sql.Parameters.Add("[_ID]", OleDbType.Integer).Value = patient;
            sql.Parameters.Add("[_Pic]", OleDbType.Binary).Value = new byte[] { 1, 2, 3 };
            sql.Parameters.Add("[_Thumb]", OleDbType.Binary).Value = new byte[] { 4 };
            sql.Parameters.Add("[_Rmq]", OleDbType.Variant).Value = "";
            object id = null;
            Assert.Equal(1, sql.ExecuteNonQueryProcedure(ref id));
            sql.Close();
            DataRow row = Select("SELECT * FROM photo WHERE id_patient = " + patient + ";").Rows[0];
            Assert.Equal((int)id, (int)row["id_Photo"]);
            Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])row["BinPic"]);
            Assert.Equal("", (string)row["Remarques"]);
        }

        [Fact]
        public void SavedQueriesFillAndUpdate()
        {
            int patient = Patient("Dupont", new DateTime(1970, 5, 3));
            int drug = (int)Exec("INSERT INTO Medicament (Nom, Rmq) VALUES (?, ?)", "Arnica", "granules");
            Exec("INSERT INTO Prescription (id_Patient, id_medicament, Date_P, Rmq) VALUES (?, ?, ?, ?)", patient, drug, DateTime.Today, "3 par jour");

            // 001 GUI/fr_HistoriquePatient.cs:31-37
            OleDbSql sql = new OleDbSql(vPath);
            sql.PrepareProcedure("SELECT_PrescriptionOnPatient");
            sql.Parameters.Add("[_ID]", OleDbType.Integer).Value = patient;
            DataSet ds = new DataSet();
            Assert.Equal(1, sql.ExecuteSqlProcedure(ref ds));
            DataRow row = ds.Tables[0].Rows[0];
            Assert.Equal("3 par jour", (string)row["p.Rmq"]);
            Assert.Equal("Arnica", (string)row["Nom"]);
            Assert.Equal(DateTime.Today, (DateTime)row["Date_P"]);

            // 004 GUI/fr_Main.cs:1165-1177: parameter names without brackets, managed connection
            sql.PrepareProcedure("UPDATE_FicheMedicale");
            sql.Parameters.Add("_ID", OleDbType.Integer).Value = patient;
            sql.Parameters.Add("_FicheMedicale", OleDbType.Variant).Value = "0012 allergies";
            for (int i = 0; i < 7; i++)
                sql.Parameters.Add("_X", OleDbType.Variant).Value = "";
            DateTime now = new DateTime(2020, 2, 3, 14, 5, 6);
            sql.Parameters.Add("_MAJ", OleDbType.Date).Value = now;
            Assert.Equal(1, sql.ExecuteNonQueryProcedure());
            row = Select("SELECT FicheMedicale, MAJ FROM Patient").Rows[0];
            Assert.Equal("0012 allergies", (string)row["FicheMedicale"]);
            Assert.Equal(now, (DateTime)row["MAJ"]);
        }

        [Fact]
        public void StatQueriesGiveDoublesAndInt32()
        {
            // 003 Class/StatManager.cs:88-96, 150, 235, 273-288
            OleDbSql sql = new OleDbSql(vPath);
            sql.PrepareProcedure("STAT_AgeMoyen");
            Assert.Equal(DBNull.Value, sql.ExecuteScalarProcedure());
            Patient("Dupont", DateTime.Today.AddYears(-40));
            Patient("Durand", DateTime.Today.AddYears(-30).AddDays(1), "F");
            sql.PrepareProcedure("STAT_AgeMoyen");
            Assert.Equal(34.5, (double)sql.ExecuteScalarProcedure());
            sql.PrepareProcedure("STAT_MaxAgeFemme");
            Assert.Equal(29.0, (double)sql.ExecuteScalarProcedure());
            sql.PrepareProcedure("STAT_CountPatientHomme");
            Assert.Equal(1, (int)sql.ExecuteScalarProcedure());
            sql.PrepareProcedure("STAT_Ages");
            DataSet ds = new DataSet();
            Assert.Equal(2, sql.ExecuteSqlProcedure(ref ds));
            Assert.IsType<double>(ds.Tables[0].Rows[0][0]);
            sql.PrepareProcedure("STAT_Nothing");
            Assert.Throws<OleDbException>(() => sql.ExecuteScalarProcedure());
        }

        [Fact]
        public void MissingFileOrTableRaisesOleDbException()
        {
            // 006 Program.cs:116-117
            Assert.Equal(-1, new OleDbSql(vPath).ExecuteNonQuery("SELECT COUNT(*) FROM Honoraire;"));
            Assert.Throws<OleDbException>(() => new OleDbSql(vPath).ExecuteNonQuery("SELECT COUNT(*) FROM Nothing;"));
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "-GestionPatient.mdb");
            Assert.Throws<OleDbException>(() => new OleDbSql(missing).ExecuteNonQuery("SELECT COUNT(*) FROM Honoraire;"));
            OleDbSql sql = new OleDbSql(missing);
            Assert.False(sql.Open());
            Assert.IsType<OleDbException>(sql.OpenError);
            Assert.False(File.Exists(missing));
        }

        [Fact]
        public void EmptyQueryAndUnpreparedProcedureAreRefused()
        {
            OleDbSql sql = new OleDbSql(vPath);
            DataSet ds = new DataSet();
            Assert.Throws<ArgumentException>(() => sql.ExecuteSql(ref ds));
            Assert.Throws<ArgumentException>(() => sql.ExecuteScalar());
            Assert.Throws<ArgumentException>(() => sql.ExecuteNonQuery());
            Assert.Throws<ProcedureNonPreparedException>(() => sql.ExecuteSqlProcedure(ref ds));
            Assert.Throws<ProcedureNonPreparedException>(() => sql.ExecuteScalarProcedure());
            Assert.Throws<ProcedureNonPreparedException>(() => sql.ExecuteNonQueryProcedure());
        }

        [Fact]
        public void FormatMonthComparesWithAnInteger()
        {
            // 003 Class/StatManager.cs:47-51
            int p = Patient("Dupont", new DateTime(1970, 5, 3));
            Meeting(p, new DateTime(2020, 3, 9, 10, 0, 0), false, false);
            Meeting(p, new DateTime(2020, 11, 9, 10, 0, 0), false, false);
            Assert.Equal(1, (int)new OleDbSql(vPath).ExecuteScalar("SELECT COUNT(*) FROM RendezVous WHERE FORMAT(Debut, \"mm\") = " + 3));
        }

        [Fact]
        public void FormatHoursMinutesDateAndYesNoOverACommaJoin()
        {
            // 002 GUI/fr_HistoryNonCameMeeting.cs:214-215
            int p = Patient("Dupont", new DateTime(1970, 5, 3));
            int today = Meeting(p, DateTime.Today.AddHours(9), true, false);
            Meeting(p, DateTime.Today.AddDays(1).AddHours(9), true, false);
            Meeting(p, DateTime.Today.AddHours(8), true, true);
            DataTable t = Select("SELECT p.id_Patient,p.Nom, p.Prenom, p.DateNaissance, r.Debut, r.id_rdv, FORMAT(r.Fin, \"hh:nn\")as Fin, p.Honoraire FROM Patient p, RendezVous r " +
                "WHERE r.id_Patient = p.id_Patient AND r.a_paye = FALSE AND r.came_to_rdv = TRUE AND Debut <= DATE()+1;");
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal(today, (int)t.Rows[0]["id_rdv"]);
            Assert.Equal("Dupont", (string)t.Rows[0]["Nom"]);
            Assert.Equal("09:45", (string)t.Rows[0]["Fin"]);
        }

        [Fact]
        public void DateArithmeticSelectsTodayAndThePast()
        {
            // 004 Class/TimeCardManager.cs:45, 114-115
            int p = Patient("Dupont", new DateTime(1970, 5, 3));
            Meeting(p, DateTime.Today.AddHours(23), false, false);
            Meeting(p, DateTime.Today.AddDays(-1).AddHours(12), false, false);
            Meeting(p, DateTime.Today.AddDays(-3), false, false);
            Assert.Equal(1, Select("SELECT * FROM RendezVous WHERE ID_Patient = " + p + " AND Debut >= Date() AND Debut < Date() +1 AND came_to_rdv = FALSE AND a_Paye = FALSE;").Rows.Count);
            Assert.Equal(1, (int)new OleDbSql(vPath).ExecuteScalar("SELECT COUNT(*) FROM RendezVous WHERE id_patient = " + p + " AND came_to_rdv = FALSE AND Debut < DATE()-1 ;"));
        }

        [Fact]
        public void TrueAndFalseAreAssigned()
        {
            // 004 GUI/fr_Today.cs:167
            int p = Patient("Dupont", new DateTime(1970, 5, 3));
            Meeting(p, DateTime.Today, false, false);
            new OleDbSql(vPath).ExecuteNonQuery("UPDATE RendezVous SET a_paye = TRUE, came_to_rdv = TRUE WHERE id_patient = " + p + ";");
            DataRow row = Select("SELECT * FROM RendezVous").Rows[0];
            Assert.True((bool)row["a_paye"]);
            Assert.True((bool)row["came_to_rdv"]);
        }

        [Fact]
        public void FormatDayFirstTextIsADateBoundAndStarJoinQualifiesSharedNames()
        {
            // 004 GUI/fr_Prescriptions.cs:269-276, read at :150-151, :319-327
            int p = Patient("Dupont", new DateTime(1970, 5, 3));
            int drug = (int)Exec("INSERT INTO Medicament (Nom, Rmq) VALUES (?, ?)", "Arnica", "");
            foreach (DateTime d in new[] { new DateTime(2010, 3, 4), new DateTime(2010, 3, 5), new DateTime(2010, 12, 18), new DateTime(2010, 12, 19) })
                Exec("INSERT INTO Prescription (id_Patient, id_medicament, Date_P, Rmq) VALUES (?, ?, ?, ?)", p, drug, d, d.Day.ToString());
            DataTable t = Select("SELECT * FROM Prescription p, Medicament m WHERE p.id_Patient = " + p + " AND p.Date_P >= FORMAT(\"5/3/2010\", \"dd/mm/yyyy\") AND p.Date_P <= FORMAT(\"18/12/2010\", \"dd/mm/yyyy\") AND p.id_medicament = m.id_medicament;");
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(drug, (int)t.Rows[0]["m.id_medicament"]);
            Assert.Equal("5", (string)t.Rows[0]["p.Rmq"]);
            Assert.Equal("Arnica", (string)t.Rows[0]["Nom"]);
            Assert.Equal(new DateTime(2010, 3, 5), (DateTime)t.Rows[0]["Date_p"]);
            // 003 GUI/fr_AgeCorrector.cs:85 (two-digit day and month)
            Assert.Equal(1, Select("SELECT * FROM Patient WHERE DateNaissance < FORMAT(\"01/01/1971\",\"dd/mm/yyyy\")").Rows.Count);
        }

        [Fact]
        public void DeleteStarAndDoubleQuotedLiterals()
        {
            int p = Patient("Dupont", new DateTime(1970, 5, 3));
            int photo = (int)Exec("INSERT INTO Photo (id_patient, BinPic, thumb, Remarques) VALUES (?, ?, ?, ?)", p, new byte[1], new byte[1], "");
            OleDbSql sql = new OleDbSql(vPath);
            // 007 fr_Main.cs:281: quotes doubled by the caller
            sql.ExecuteNonQuery(@"UPDATE Photo SET Remarques = """ + "il dit \"oui\", l'a vu".Replace("\"", "\"\"") + @""" WHERE id_Photo = " + photo);
            Assert.Equal("il dit \"oui\", l'a vu", (string)sql.ExecuteScalar("SELECT Remarques FROM Photo"));
            // 004 GUI/fr_Main.cs:583
            Assert.Equal(1, sql.ExecuteNonQuery("DELETE * FROM Photo WHERE id_Photo = " + photo));
            Assert.Equal(0, (int)sql.ExecuteScalar("SELECT COUNT(*) FROM photo WHERE id_patient = " + p + ";"));
        }

        [Fact]
        public void UpperCaseTableNameAndLowerCaseColumn()
        {
            // 002 GUI/fr_Main.cs:225, 274
            int p = Patient("Dupont", new DateTime(1970, 5, 3));
            new OleDbSql(vPath).ExecuteNonQuery("UPDATE PATIENT SET Dette_Patient = 20 WHERE id_Patient = " + p + ";");
            Assert.Equal(20, (int)Select("SELECT * FROM Patient WHERE dette_patient > 0;").Rows[0]["Dette_Patient"]);
        }

        [Fact]
        public void LikeIgnoresCaseOfAccentedLetters()
        {
            // Database.md (d) fr_PatientSeeker, bound as 010 GUI/Seekers/fr_BaseSeeker.cs:49-62
            Patient("Éluard", new DateTime(1970, 5, 3));
            Patient("Martin", new DateTime(1970, 5, 3));
            OleDbConnection c = new OleDbConnection(Cs);
            OleDbCommand com = new OleDbCommand("SELECT id_Patient, Nom, Prenom, DateNaissance, Ville FROM Patient WHERE Nom LIKE ? AND Prenom LIKE ? ORDER BY Nom, Prenom", c);
            com.Parameters.Add("?", OleDbType.VarWChar).Value = "él%";
            com.Parameters.Add("?", OleDbType.VarWChar).Value = "j_an";
            DataSet ds = new DataSet();
            Assert.Equal(1, new OleDbDataAdapter(com).Fill(ds));
            Assert.Equal("Éluard", (string)ds.Tables[0].Rows[0]["Nom"]);
        }
    }
}
