/*
 * Shows the meetings of the shared MeetingSet in an AgendaView, either one day or a seven-day week
 * that starts on Monday, and opens fr_AddMeeting on a double-click. RefreshAgenda rebuilds all
 * items from the rows between FirstDay and FirstDay plus DayCount days and rewrites the period
 * label. Every navigation handler, the MeetingSet setter and the set's Changed event end in
 * RefreshAgenda. The form subscribes to Changed when a set is assigned and unsubscribes on
 * reassignment and on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using PhoenixDLL.Class;
using Components.Agenda.Management.StructsEnums;

namespace PhoenixAgenda.GUI
{
    /// <summary>
    /// L'agenda ("Cala") : les rendez-vous du MeetingSet partagé, par jour ou par semaine. Un
    /// double-clic sur une plage libre ajoute un rendez-vous, sur un rendez-vous l'ouvre.
    /// </summary>
    public partial class fr_Main : Form
    {
        private MeetingSet vMeetingSet;

        public fr_Main()
        {
            InitializeComponent();
            // Runs before any MeetingSet is assigned, so this first refresh sets an empty item
            // list and only fixes the current week and its label.
            ShowWeek(DateTime.Today);
        }

        /// <summary>
        /// Le jeu de rendez-vous partagé ; chaque affectation redessine l'agenda.
        /// </summary>
        public MeetingSet MeetingSet
        {
            get { return vMeetingSet; }
            set
            {
                // Unhooking the old set before the swap keeps a replaced set from still redrawing
                // this form.
                if (vMeetingSet != null)
                    vMeetingSet.Changed -= new EventHandler(Event_MeetingSetChanged);
                vMeetingSet = value;
                if (vMeetingSet != null)
                    vMeetingSet.Changed += new EventHandler(Event_MeetingSetChanged);
                RefreshAgenda();
            }
        }

        private void ShowWeek(DateTime day)
        {
            // Days back to Monday: DayOfWeek runs from Sunday 0 to Saturday 6, so (n + 6) % 7 maps
            // Monday to 0 and Sunday to 6. Wednesday (3) gives 9 % 7 = 2, so the view starts two
            // days earlier.
            Int32 offset = ((Int32)day.DayOfWeek + 6) % 7;
            av_Agenda.DayCount = 7;
            av_Agenda.FirstDay = day.AddDays(-offset);
            RefreshAgenda();
        }

        private void ShowDay(DateTime day)
        {
            av_Agenda.DayCount = 1;
            av_Agenda.FirstDay = day;
            RefreshAgenda();
        }

        private void RefreshAgenda()
        {
            List<AgendaItem> items = new List<AgendaItem>();
            if (vMeetingSet != null)
            {
                // The range ends DayCount days after FirstDay, so a week view starting on a Monday
                // asks up to the next Monday and a day view asks up to the next day.
                foreach (MeetingRow row in vMeetingSet.GetBetween(av_Agenda.FirstDay, av_Agenda.FirstDay.AddDays(av_Agenda.DayCount)))
                {
                    // A meeting marked came and payed is light green, came but not payed is
                    // orange, and any meeting not marked came is light sky blue whatever its
                    // payment.
                    Color color = row.Came ? (row.Payed ? Color.LightGreen : Color.Orange) : Color.LightSkyBlue;
                    items.Add(new AgendaItem(new MeetingInfo(row.StartDate, row.EndDate, row.IDMeeting), row.Title, color));
                }
            }
            av_Agenda.SetItems(items);
            tssl_Period.Text = av_Agenda.DayCount == 1 ? av_Agenda.FirstDay.ToLongDateString()
                : "Semaine du " + av_Agenda.FirstDay.ToShortDateString();
        }

        private void Event_MeetingSetChanged(object sender, EventArgs e)
        {
            RefreshAgenda();
        }

        private void Event_Activated(object sender, EventArgs e)
        {
            if (vMeetingSet != null && vMeetingSet.Path != null)
                vMeetingSet.Fill();
        }

        private void Event_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (vMeetingSet != null)
                vMeetingSet.Changed -= new EventHandler(Event_MeetingSetChanged);
        }

        private void Click_Previous(object sender, EventArgs e)
        {
            // The step is DayCount days, so one day in day view and seven in week view; a week
            // that started on Monday keeps starting on Monday.
            av_Agenda.FirstDay = av_Agenda.FirstDay.AddDays(-av_Agenda.DayCount);
            RefreshAgenda();
        }

        private void Click_Next(object sender, EventArgs e)
        {
            av_Agenda.FirstDay = av_Agenda.FirstDay.AddDays(av_Agenda.DayCount);
            RefreshAgenda();
        }

        private void Click_Today(object sender, EventArgs e)
        {
            // Today keeps the current mode and only moves the view onto the current date.
            if (av_Agenda.DayCount == 1)
                ShowDay(DateTime.Today);
            else
                ShowWeek(DateTime.Today);
        }

        private void Click_Day(object sender, EventArgs e)
        {
            // Already in day view it stays on the shown day; from week view it jumps to today, not
            // to the week's first day.
            ShowDay(av_Agenda.DayCount == 1 ? av_Agenda.FirstDay : DateTime.Today);
        }

        private void Click_Week(object sender, EventArgs e)
        {
            // From day view this shows the Monday-based week that contains the day being shown.
            ShowWeek(av_Agenda.FirstDay);
        }

        private void Event_SlotDoubleClick(object sender, EventArgs e)
        {
            fr_AddMeeting fr = new fr_AddMeeting();
            fr.MeetingSet = vMeetingSet;
            fr.MeetingInfo = av_Agenda.ClickedInfo;
            fr.IsUpdate = false;
            if (fr.ShowDialog(this) == DialogResult.OK)
                RefreshAgenda();
        }

        private void Event_MeetingDoubleClick(object sender, EventArgs e)
        {
            MeetingRow row;
            // The clicked item's id is looked up again in the set; if no row has it, no dialog
            // opens.
            if (!vMeetingSet.TryGet(av_Agenda.ClickedInfo.Identifiant, out row))
                return;
            fr_AddMeeting fr = new fr_AddMeeting();
            fr.MeetingSet = vMeetingSet;
            fr.IsUpdate = true;
            // The dialog gets the stored start and end of the meeting, not the clicked slot's
            // times.
            fr.MeetingInfo = new MeetingInfo(row.StartDate, row.EndDate, row.IDMeeting);
            fr.IdPatient = row.IDPatient;
            fr.Title = row.Title;
            fr.Message = row.Message;
            if (fr.ShowDialog(this) == DialogResult.OK)
                RefreshAgenda();
        }
    }
}
