/*
 * Round-trips the drug, drug type and prescription managers through a new schema-built database:
 * each object is added, read back through Create, updated and deleted. The test checks what a
 * deletion leaves behind and which deletions are refused.
 */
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
        public void DrugsTypeDrugAndPrescriptionRoundTrip()
        {
            DrugsTypeManager type = new DrugsTypeManager { Name = "Granules", Remark = "r" };
            type.Add();
            DrugsManager drug = new DrugsManager { Name = "Arnica", DrugsType = type };
            drug.Add();
            DrugsManager back = DrugsManager.Create(drug.IDDrug);
            // The explicit string conversion of a drug manager yields its name.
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
            // The prescription was saved with DateTime.Now but reads back as DateTime.Today, so
            // only the day part is kept.
            Assert.Equal(DateTime.Today, prBack.Date);
            Assert.Equal("Arnica 9CH", prBack.DrugsManager.Name);
            Assert.Equal("Leroy", prBack.PatientManager.FamillyName);
            prBack.Remark = "le soir";
            prBack.Update();
            Assert.Equal("le soir", PrescriptionManager.Create(pr.IDPrescription).Remark);

            // a prescribed drug cannot be deleted
            Assert.Throws<InvalidOperationException>(() => back.Delete());
            prBack.Delete();
            // Create on a deleted id still returns a manager, with Empty set instead of null.
            Assert.True(PrescriptionManager.Create(pr.IDPrescription).Empty);
            type.Delete();
            // Deleting the type leaves the drug in place, now with no type; with its prescription
            // gone, the drug itself can then be deleted.
            Assert.Null(DrugsManager.Create(drug.IDDrug).DrugsType);
            back.Delete();
            Assert.True(DrugsManager.Create(drug.IDDrug).Empty);
        }
    }
}
