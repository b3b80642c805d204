using System;
using System.Drawing;

namespace Components.Agenda.Management.StructsEnums
{
    /// <summary>
    /// Un rendez-vous tel que l'agenda le dessine : sa plage, son texte et sa couleur.
    /// </summary>
    public struct AgendaItem
    {
        public AgendaItem(MeetingInfo info, String text, Color backColor)
            : this()
        {
            Info = info;
            Text = text;
            BackColor = backColor;
        }

        public MeetingInfo Info { get; set; }
        public String Text { get; set; }
        public Color BackColor { get; set; }
    }
}
