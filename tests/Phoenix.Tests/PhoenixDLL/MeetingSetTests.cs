using System;
using System.IO;
using System.Linq;
using PhoenixDLL.Class;
using Utils.DataBase;
using Xunit;

namespace Phoenix.Tests.DLL
{
    public class MeetingSetTests
    {
        [Fact]
        public void FillAddModifyRemove()
        {
            string db = TestDb.Create();
            OleDbSql sql = new OleDbSql(db);
            MeetingSet set = new MeetingSet();
            Assert.Throws<FileNotFoundException>(() => set.Path = db + ".none");
            set.Path = db;
            int changes = 0;
            set.Changed += delegate { changes++; };

            DateTime start = new DateTime(2026, 3, 2, 10, 0, 0);
            int id = set.Add(new MeetingRow { IDPatient = 7, StartDate = start, EndDate = start.AddMinutes(45), Title = "Bilan", Honoraire = 40 });
            Assert.Equal(id, set.Rows.Single().IDMeeting);
            Assert.Equal(1, Convert.ToInt32(sql.ExecuteScalar("SELECT COUNT(*) FROM RendezVous WHERE Titre = 'Bilan' AND Honoraire = 40 AND came_to_rdv = FALSE")));

            // Modify leaves the fee alone
            set.Modify(new MeetingRow { IDMeeting = id, IDPatient = 8, StartDate = start.AddDays(1), EndDate = start.AddDays(1).AddHours(1), Title = "Bilan 2", Message = "a\r\nb" });
            MeetingRow row;
            Assert.True(set.TryGet(id, out row));
            Assert.Equal(8, row.IDPatient);
            Assert.Equal(40, row.Honoraire);
            Assert.Empty(set.GetBetween(start.Date, start.Date.AddDays(1)));
            Assert.Single(set.GetBetween(start.Date.AddDays(1), start.Date.AddDays(2)));

            MeetingSet other = new MeetingSet { Path = db };
            other.Fill();
            MeetingRow stored = other.Rows.Single();
            Assert.Equal("Bilan 2", stored.Title);
            Assert.Equal("a\r\nb", stored.Message);
            Assert.Equal(start.AddDays(1), stored.StartDate);
            Assert.Equal(40, stored.Honoraire);

            set.Remove(new MeetingRow { IDMeeting = id });
            Assert.Empty(set.Rows);
            Assert.Equal(0, Convert.ToInt32(sql.ExecuteScalar("SELECT COUNT(*) FROM RendezVous")));
            Assert.Equal(3, changes);
            Assert.Throws<InvalidOperationException>(() => new MeetingSet().Remove(1));
        }
    }
}
