using System;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using Utils.DataBase;
using Xunit;

namespace Phoenix.Tests.DLL
{
    public class ManagerTests
    {
        private readonly OleDbSql vSql;

        public ManagerTests()
        {
            Options.Instance.Path = TestDb.Create();
            vSql = new OleDbSql(Options.Instance.Path);
        }

        private int Count(string sql)
        {
            return Convert.ToInt32(vSql.ExecuteScalar(sql));
        }

        private static PatientManager NewPatient(string name)
        {
            PatientManager p = new PatientManager { FamillyName = name, Surname = "Jean", Sex = Sex.F, DateOfBirth = new DateTime(1970, 5, 3), City = "Lyon", Honoraire = 45 };
            p.Add();
            return p;
        }

        [Fact]
        public void PatientRoundTrip()
        {
            DoctorManager doc = new DoctorManager { FamillyName = "House", Surname = "Greg" };
            doc.Add();
            MutuelleManager mut = new MutuelleManager { Name = "MGEN" };
            mut.Add();
            ReputationManager rep = new ReputationManager { Name = "Bouche à oreille" };
            rep.Add();
            PatientManager p = new PatientManager();
            Assert.Equal(-1, p.IDPatient);
            p.FamillyName = "Durand"; p.Surname = "Marie"; p.Sex = Sex.F; p.DateOfBirth = new DateTime(1980, 1, 2);
            p.MedecinTraitant = doc; p.Mutuelle = mut; p.Reputation = rep; p.Honoraire = 50;
            Assert.True(p.Add() > 0);

            PatientManager back = PatientManager.Create(p.IDPatient);
            Assert.Equal("Marie Durand", back.ToString());
            Assert.Equal(Sex.F, back.Sex);
            Assert.Equal(new DateTime(1980, 1, 2), back.DateOfBirth);
            Assert.Equal("Greg House", back.MedecinTraitant.ToString());
            Assert.Null(back.Homeopathe);
            Assert.Equal("MGEN", back.Mutuelle.Name);
            Assert.Equal("Bouche à oreille", back.Reputation.Name);

            back.City = "Paris"; back.Homeopathe = doc; back.MedecinTraitant = null;
            back.Update();
            back = PatientManager.Create(p.IDPatient);
            Assert.Equal("Paris", back.City);
            Assert.Null(back.MedecinTraitant);
            Assert.Equal(doc.IDDoctor, back.Homeopathe.IDDoctor);

            // deleting the doctor, mutuelle and reputation leaves the patient without them
            doc.Delete(); mut.Delete(); rep.Delete();
            back = PatientManager.Create(p.IDPatient);
            Assert.Null(back.Homeopathe);
            Assert.Null(back.Mutuelle);
            Assert.Null(back.Reputation);
            Assert.True(DoctorManager.Create(doc.IDDoctor).Empty);
        }

        [Fact]
        public void PatientDeleteTakesHisRowsAlong()
        {
            PatientManager p = NewPatient("Martin");
            vSql.ExecuteNonQuery("INSERT INTO RendezVous (id_Patient, Debut, Fin) VALUES (" + p.IDPatient + ", 2460000, 2460000)");
            vSql.ExecuteNonQuery("INSERT INTO Photo (id_patient, BinPic, thumb) VALUES (" + p.IDPatient + ", x'00', x'00')");
            new PrescriptionManager { PatientManager = p, DrugsManager = new DrugsManager() }.Add();

            PatientManager del = new PatientManager();
            del.IDPatient = p.IDPatient;
            del.Delete();
            Assert.Equal(-1, PatientManager.Create(p.IDPatient).IDPatient);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM RendezVous") + Count("SELECT COUNT(*) FROM Photo") + Count("SELECT COUNT(*) FROM Prescription"));
        }

        [Fact]
        public void DebtRules()
        {
            PatientManager p = NewPatient("Petit");
            p.AddDebt(30);
            p.AddToDebt(20);
            Assert.Equal(50, p.Debt);
            p.SubDebt(15);
            Assert.Equal(35, p.Debt);
            Assert.Throws<ArgumentException>(() => p.SubDebt(36));
            Assert.Throws<ArgumentException>(() => p.SubDebt(-1));
            Assert.Equal(35, p.Debt);
            p.Update();
            Assert.Equal(35, PatientManager.Create(p.IDPatient).Debt);
            Assert.Equal(35, Count("SELECT Dette_Patient FROM Patient"));
        }

        [Fact]
        public void DrugsTypeDrugAndPrescriptionRoundTrip()
        {
            DrugsTypeManager type = new DrugsTypeManager { Name = "Granules", Remark = "r" };
            type.Add();
            DrugsManager drug = new DrugsManager { Name = "Arnica", DrugsType = type };
            drug.Add();
            DrugsManager back = DrugsManager.Create(drug.IDDrug);
            Assert.Equal("Arnica", (string)back);
            Assert.Equal("Granules", back.DrugsType.Name);
            back.Name = "Arnica 9CH";
            back.Update();
            Assert.Equal("Arnica 9CH", DrugsManager.Create(drug.IDDrug).Name);

            PatientManager p = NewPatient("Leroy");
            PrescriptionManager pr = new PrescriptionManager { PatientManager = p, DrugsManager = back, Date = DateTime.Now, Remark = "3 fois par jour" };
            pr.Add();
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Prescription WHERE id_Patient = " + p.IDPatient));
            PrescriptionManager prBack = PrescriptionManager.Create(pr.IDPrescription);
            Assert.Equal(DateTime.Today, prBack.Date);
            Assert.Equal("Arnica 9CH", prBack.DrugsManager.Name);
            Assert.Equal("Leroy", prBack.PatientManager.FamillyName);
            prBack.Remark = "le soir";
            prBack.Update();
            Assert.Equal("le soir", PrescriptionManager.Create(pr.IDPrescription).Remark);

            // a prescribed drug cannot be deleted
            Assert.Throws<InvalidOperationException>(() => back.Delete());
            prBack.Delete();
            Assert.True(PrescriptionManager.Create(pr.IDPrescription).Empty);
            type.Delete();
            Assert.Null(DrugsManager.Create(drug.IDDrug).DrugsType);
            back.Delete();
            Assert.True(DrugsManager.Create(drug.IDDrug).Empty);
        }

        [Fact]
        public void MeetingUpdateKeepsTheFee()
        {
            PatientManager p = NewPatient("Roux");
            MeetingSet set = new MeetingSet { Path = Options.Instance.Path };
            int id = set.Add(new MeetingRow { IDPatient = p.IDPatient, StartDate = new DateTime(2026, 3, 2, 9, 0, 0), EndDate = new DateTime(2026, 3, 2, 9, 30, 0), Title = "Suivi", Honoraire = 60 });

            PartialMeetingManager m = PartialMeetingManager.Create(id);
            Assert.Equal("Roux", m.Patient.FamillyName);
            Assert.Equal("09h00 - 09h30 : Suivi", m.ToString());
            m.Came = true; m.Payed = true; m.Honoraire = 0;
            m.Update();
            MeetingManager back = MeetingManager.Create(id);
            Assert.True(back.Came && back.Payed);
            Assert.Equal(60, back.Honoraire);
            back.Delete();
            Assert.Equal(-1, MeetingManager.Create(id).IDMeeting);
        }
    }
}
