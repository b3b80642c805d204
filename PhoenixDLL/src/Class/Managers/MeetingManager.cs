/*
 * Holds one appointment row from RendezVous together with its patient, loaded as a full
 * PatientManager. Load does the reading and is protected, so a derived class can create its own
 * instance and fill it, as PartialMeetingManager does in its own Create. Update writes the times,
 * texts and flags by id, and Delete removes the row.
 */
using System;
using System.Data;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// One meeting (table RendezVous) with its patient
    /// </summary>
    public class MeetingManager
    {
        private int vIDMeeting = -1;
        /// <summary>
        /// Start and End default to the moment of construction. Load replaces them only when the
        /// row exists, and a NULL Debut or Fin reads as today at midnight through Db.Date.
        /// </summary>
        private DateTime vStart = DateTime.Now;
        private DateTime vEnd = DateTime.Now;
        private string vTitle = "";
        private string vMessage = "";
        private bool vCame = false;
        private bool vPayed = false;
        private int vHonoraire = 0;
        private PatientManager vPatient;

        public MeetingManager() { }

        /// <summary>
        /// Loads the meeting and its patient; IDMeeting stays -1 when there is no such row
        /// </summary>
        protected void Load(int idMeeting)
        {
            DataRow r = Db.Row("SELECT * FROM RendezVous WHERE id_rdv = ?", idMeeting);
            if (r == null)
                return;
            vIDMeeting = Db.Int(r, "id_rdv");
            vStart = Db.Date(r, "Debut");
            vEnd = Db.Date(r, "Fin");
            vTitle = Db.Str(r, "Titre");
            vMessage = Db.Str(r, "Message");
            vCame = Db.Bool(r, "came_to_rdv");
            vPayed = Db.Bool(r, "a_paye");
            vHonoraire = Db.Int(r, "Honoraire");
            // The patient is loaded even when id_Patient is NULL, which Db.Int passes as 0.
            // PatientManager.Create returns an object either way, so Patient is set whenever the
            // meeting row exists.
            vPatient = PatientManager.Create(Db.Int(r, "id_Patient"));
        }

        public static MeetingManager Create(int idMeeting)
        {
            MeetingManager m = new MeetingManager();
            m.Load(idMeeting);
            return m;
        }

        /// <summary>
        /// Writes the meeting (its fee is left alone)
        /// </summary>
        public void Update()
        {
            // id_Patient is not written either, so assigning Patient does not move the meeting to
            // another patient in the table.
            Db.Execute("UPDATE RendezVous SET Debut = ?, Fin = ?, Titre = ?, Message = ?, came_to_rdv = ?, a_paye = ? WHERE id_rdv = ?",
                vStart, vEnd, vTitle, vMessage, vCame, vPayed, vIDMeeting);
        }

        public void Delete()
        {
            Db.Execute("DELETE FROM RendezVous WHERE id_rdv = ?", vIDMeeting);
        }

        public override string ToString()
        {
            // Example: 09:30 to 10:15 titled Suivi gives "09h30 - 10h15 : Suivi"; the quoted 'h'
            // is a literal in the format.
            return vStart.ToString("HH'h'mm") + " - " + vEnd.ToString("HH'h'mm") + " : " + vTitle;
        }

        #region Accesseurs
        public int IDMeeting { get { return vIDMeeting; } set { vIDMeeting = value; } }
        public DateTime Start { get { return vStart; } set { vStart = value; } }
        public DateTime End { get { return vEnd; } set { vEnd = value; } }
        public string Title { get { return vTitle; } set { vTitle = value ?? ""; } }
        public string Message { get { return vMessage; } set { vMessage = value ?? ""; } }
        public bool Came { get { return vCame; } set { vCame = value; } }
        public bool Payed { get { return vPayed; } set { vPayed = value; } }
        public int Honoraire { get { return vHonoraire; } set { vHonoraire = value; } }
        public PatientManager Patient { get { return vPatient; } set { vPatient = value; } }
        #endregion
    }
}
