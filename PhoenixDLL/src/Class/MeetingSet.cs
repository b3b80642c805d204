/*
 * Keeps an in-memory list of the agenda's meetings, read from the RendezVous table of the database
 * file given through Path, and keeps that list in step with the table. Fill reloads the whole
 * list. Add, Modify and Remove write to the database first and then change the cached list, and
 * each of these four methods raises Changed so that views can redraw. Path must be set before any
 * of them, because every database call goes through Open. GetBetween and TryGet only search the
 * cached list and never touch the database.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace PhoenixDLL.Class
{
    /// <summary>
    /// The meetings of the agenda (table RendezVous), shared by the programs
    /// </summary>
    public class MeetingSet
    {
        private string vPath;
        /// <summary>
        /// The list is sorted by start only right after Fill, because rows from Add are appended at
        /// the end.
        /// </summary>
        private List<MeetingRow> vRows = new List<MeetingRow>();

        /// <summary>
        /// Raised after Fill, Add, Modify and Remove
        /// </summary>
        public event EventHandler Changed;

        public MeetingSet() { }

        /// <summary>
        /// The database file
        /// </summary>
        /// <exception cref="FileNotFoundException">no such file</exception>
        public string Path
        {
            get { return vPath; }
            set
            {
                // A missing file throws here and leaves the previous path in place.
                if (!File.Exists(value))
                    throw new FileNotFoundException("La base de données n'a pas été trouvée", value);
                vPath = value;
            }
        }

        /// <summary>
        /// All the loaded meetings
        /// </summary>
        public IList<MeetingRow> Rows
        {
            // The wrapper reads the live list, so later changes show through it, but callers
            // cannot add or remove rows.
            get { return new ReadOnlyCollection<MeetingRow>(vRows); }
        }

        private OleDbConnection Open()
        {
            // Path is null until it is set, so any call made before that fails here with a clear
            // message.
            if (string.IsNullOrEmpty(vPath))
                throw new InvalidOperationException("La base de données des rendez-vous n'est pas définie");
            return Db.Open(vPath);
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Loads every meeting
        /// </summary>
        public void Fill()
        {
            // The list is cleared before the connection opens, so a failing open leaves it empty.
            vRows.Clear();
            using (OleDbConnection conn = Open())
            {
                foreach (DataRow r in Db.Table(conn, "SELECT id_rdv, id_Patient, Debut, Fin, Titre, Message, Honoraire, came_to_rdv, a_paye FROM RendezVous ORDER BY Debut").Rows)
                {
                    MeetingRow m = new MeetingRow();
                    m.IDMeeting = Db.Int(r, "id_rdv");
                    m.IDPatient = Db.Int(r, "id_Patient");
                    m.StartDate = Db.Date(r, "Debut");
                    m.EndDate = Db.Date(r, "Fin");
                    m.Title = Db.Str(r, "Titre");
                    m.Message = Db.Str(r, "Message");
                    m.Honoraire = Db.Int(r, "Honoraire");
                    m.Came = Db.Bool(r, "came_to_rdv");
                    m.Payed = Db.Bool(r, "a_paye");
                    vRows.Add(m);
                }
            }
            OnChanged();
        }

        /// <summary>
        /// Stores a new meeting (not come, not paid)
        /// </summary>
        /// <returns>The new id</returns>
        public int Add(MeetingRow row)
        {
            // row is a copy of the caller's struct, so these defaults and the new id reach only
            // the cached list and the return value. A new meeting always starts as neither come
            // nor paid.
            row.Title = row.Title ?? "";
            row.Message = row.Message ?? "";
            row.Came = false;
            row.Payed = false;
            using (OleDbConnection conn = Open())
                row.IDMeeting = Db.Insert(conn, "INSERT INTO RendezVous (id_Patient, Debut, Fin, Titre, Message, Honoraire, came_to_rdv, a_paye) VALUES (?, ?, ?, ?, ?, ?, FALSE, FALSE)",
                    row.IDPatient, row.StartDate, row.EndDate, row.Title, row.Message, row.Honoraire);
            vRows.Add(row);
            OnChanged();
            return row.IDMeeting;
        }

        /// <summary>
        /// Writes the patient, dates, title and message of a meeting (its fee and state are left alone)
        /// </summary>
        public void Modify(MeetingRow row)
        {
            row.Title = row.Title ?? "";
            row.Message = row.Message ?? "";
            using (OleDbConnection conn = Open())
                Db.Execute(conn, "UPDATE RendezVous SET id_Patient = ?, Debut = ?, Fin = ?, Titre = ?, Message = ? WHERE id_rdv = ?",
                    row.IDPatient, row.StartDate, row.EndDate, row.Title, row.Message, row.IDMeeting);
            // A meeting that is missing from the cache is still written to the database but is not
            // added to the list.
            int i = vRows.FindIndex(m => m.IDMeeting == row.IDMeeting);
            if (i >= 0)
            {
                // The cached fee and flags are kept because the UPDATE does not write them, so the
                // list stays equal to the table.
                row.Honoraire = vRows[i].Honoraire;
                row.Came = vRows[i].Came;
                row.Payed = vRows[i].Payed;
                vRows[i] = row;
            }
            OnChanged();
        }

        public void Remove(MeetingRow row)
        {
            Remove(row.IDMeeting);
        }

        public void Remove(int idMeeting)
        {
            using (OleDbConnection conn = Open())
                Db.Execute(conn, "DELETE FROM RendezVous WHERE id_rdv = ?", idMeeting);
            // RemoveAll drops every cached row with that id; finding none is not an error.
            vRows.RemoveAll(m => m.IDMeeting == idMeeting);
            OnChanged();
        }

        /// <summary>
        /// The meetings overlapping [from, to)
        /// </summary>
        public IEnumerable<MeetingRow> GetBetween(DateTime from, DateTime to)
        {
            // Uses a half-open overlap test. A meeting from 9:00 to 10:00 is returned for [9:30,
            // 11:00) but not for [10:00, 11:00), because its end equals from.
            return vRows.FindAll(m => m.StartDate < to && m.EndDate > from);
        }

        public bool TryGet(int idMeeting, out MeetingRow row)
        {
            int i = vRows.FindIndex(m => m.IDMeeting == idMeeting);
            // On a miss, row gets a default MeetingRow with id 0 and the method returns false.
            row = i >= 0 ? vRows[i] : new MeetingRow();
            return i >= 0;
        }
    }
}
