using System;

namespace Components.Agenda.Management.StructsEnums
{
    /// <summary>
    /// Plage horaire d'un rendez-vous de l'agenda (Identifiant = 0 pour une plage libre).
    /// </summary>
    public struct MeetingInfo
    {
        public MeetingInfo(DateTime start, DateTime end, int identifiant)
            : this()
        {
            Start = start;
            End = end;
            Identifiant = identifiant;
        }

        /// <summary>
        /// Début du rendez-vous
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// Fin du rendez-vous
        /// </summary>
        public DateTime End { get; set; }

        /// <summary>
        /// Identifiant du rendez-vous dans la base de données
        /// </summary>
        public int Identifiant { get; set; }
    }
}
