using System;

namespace PhoenixDLL.Class
{
    /// <summary>
    /// One meeting of the agenda (a RendezVous row) as the MeetingSet keeps it
    /// </summary>
    public struct MeetingRow
    {
        public int IDMeeting { get; set; }
        public int IDPatient { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public int Honoraire { get; set; }
        public bool Came { get; set; }
        public bool Payed { get; set; }
    }
}
