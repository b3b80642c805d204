using System;
using System.Windows.Forms;

namespace Components.Agenda.Frame
{
    /// <summary>
    /// Choix d'une heure (heure et minute) pour un rendez-vous; la date reste celle donnée.
    /// </summary>
    public partial class fr_HourSelector : Form
    {
        private DateTime vSelectedHour;

        public fr_HourSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Obtient ou définit l'heure choisie. Seules l'heure et la minute changent à la validation.
        /// </summary>
        public DateTime SelectedHour
        {
            get { return vSelectedHour; }
            set
            {
                vSelectedHour = value;
                nud_Hour.Value = value.Hour;
                nud_Minute.Value = value.Minute;
            }
        }

        /// <summary>
        /// Donne l'heure sous la forme "HHhMM".
        /// </summary>
        public string HourToText(DateTime hour)
        {
            return hour.ToString("HH") + "h" + hour.ToString("mm");
        }

        private void Click_Ok(object sender, EventArgs e)
        {
            vSelectedHour = vSelectedHour.Date.AddHours((int)nud_Hour.Value).AddMinutes((int)nud_Minute.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Click_Cancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
