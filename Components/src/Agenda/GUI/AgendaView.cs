/*
 * Draws a day-by-slot grid of meetings and turns double-clicks on it into two events. Each change
 * to FirstDay, DayCount or the items calls Redraw, which rebuilds every column and row and marks
 * each cell a meeting overlaps by storing its MeetingInfo in the cell's Tag. The double-click
 * handler reads that Tag back to choose which event to raise, and sets ClickedInfo first so
 * handlers can read it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Components.Agenda.Management.StructsEnums;

namespace Components.Agenda.GUI
{
    /// <summary>
    /// Grille de l'agenda : une colonne par jour, une ligne par plage horaire. Un double-clic sur une
    /// plage libre lève SlotDoubleClick, sur un rendez-vous MeetingDoubleClick ; ClickedInfo donne
    /// alors la plage ou le rendez-vous.
    /// </summary>
    public class AgendaView : UserControl
    {
        private readonly DataGridView dgv_Agenda = new DataGridView();
        private DateTime vFirstDay = DateTime.Today;
        private Int32 vDayCount = 7;
        private List<AgendaItem> vItems = new List<AgendaItem>();

        public event EventHandler SlotDoubleClick;
        public event EventHandler MeetingDoubleClick;

        public AgendaView()
        {
            // DayStart, DayEnd and SlotMinutes are plain properties that never call Redraw
            // themselves; they must be set before the Redraw call below, and later changes only
            // show at the next Redraw.
            DayStart = new TimeSpan(8, 0, 0);
            DayEnd = new TimeSpan(20, 0, 0);
            SlotMinutes = 30;
            dgv_Agenda.Dock = DockStyle.Fill;
            dgv_Agenda.ReadOnly = true;
            dgv_Agenda.AllowUserToAddRows = false;
            dgv_Agenda.AllowUserToDeleteRows = false;
            dgv_Agenda.AllowUserToResizeRows = false;
            dgv_Agenda.RowHeadersWidth = 70;
            dgv_Agenda.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_Agenda.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv_Agenda.CellDoubleClick += new DataGridViewCellEventHandler(Event_CellDoubleClick);
            Controls.Add(dgv_Agenda);
            Redraw();
        }

        public DateTime FirstDay
        {
            get { return vFirstDay; }
            // Dropping the time part keeps SlotStart counting from midnight, so DayStart alone
            // sets the first row.
            set { vFirstDay = value.Date; Redraw(); }
        }

        public Int32 DayCount
        {
            get { return vDayCount; }
            set { vDayCount = value; Redraw(); }
        }

        public TimeSpan DayStart { get; set; }
        public TimeSpan DayEnd { get; set; }
        public Int32 SlotMinutes { get; set; }

        /// <summary>
        /// La plage ou le rendez-vous du dernier double-clic.
        /// </summary>
        public MeetingInfo ClickedInfo { get; private set; }

        public void SetItems(IEnumerable<AgendaItem> items)
        {
            // Copies the items, so changes to the caller's collection appear only after another
            // SetItems call.
            vItems = new List<AgendaItem>(items);
            Redraw();
        }

        /// <summary>
        /// Début de la plage de la cellule (colonne = jour, ligne = plage).
        /// </summary>
        public DateTime SlotStart(Int32 column, Int32 row)
        {
            // Example: with DayStart 8:00 and 30-minute slots, column 2 and row 3 give two days
            // after FirstDay at 9:30.
            return vFirstDay.AddDays(column) + DayStart + TimeSpan.FromMinutes(row * SlotMinutes);
        }

        private void Redraw()
        {
            // The division is truncated: 8:00 to 20:00 in 30-minute slots gives 24 rows, and a
            // trailing part slot is dropped.
            Int32 slots = (Int32)((DayEnd - DayStart).TotalMinutes / SlotMinutes);
            dgv_Agenda.Columns.Clear();
            for (Int32 d = 0; d < vDayCount; d++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.HeaderText = vFirstDay.AddDays(d).ToString("dddd dd/MM");
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv_Agenda.Columns.Add(column);
            }
            // Rows cannot be added to a DataGridView that has no columns.
            if (vDayCount == 0)
                return;
            dgv_Agenda.Rows.Add(slots);
            for (Int32 s = 0; s < slots; s++)
            {
                DateTime start = SlotStart(0, s);
                // The hour label is the same for every day, so column 0 is used.
                dgv_Agenda.Rows[s].HeaderCell.Value = start.ToString("HH") + "h" + start.ToString("mm");
                for (Int32 d = 0; d < vDayCount; d++)
                {
                    start = SlotStart(d, s);
                    DateTime end = start.AddMinutes(SlotMinutes);
                    foreach (AgendaItem item in vItems)
                    {
                        // Half-open overlap test: a 9:15 to 10:00 meeting marks the 9:00 and 9:30
                        // slots but not 10:00. When meetings overlap, the last one in the list
                        // wins the cell.
                        if (item.Info.Start < end && item.Info.End > start)
                        {
                            DataGridViewCell cell = dgv_Agenda.Rows[s].Cells[d];
                            cell.Tag = item.Info;
                            // Text appears only in the slot where the meeting starts, or in the
                            // top row for a meeting that began before DayStart.
                            cell.Value = item.Info.Start >= start || s == 0 ? item.Text : "";
                            cell.Style.BackColor = item.BackColor;
                            cell.ToolTipText = item.Text;
                        }
                    }
                }
            }
        }

        private void Event_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report an index of -1.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            object tag = dgv_Agenda.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
            if (tag is MeetingInfo)
            {
                ClickedInfo = (MeetingInfo)tag;
                if (MeetingDoubleClick != null)
                    MeetingDoubleClick(this, EventArgs.Empty);
            }
            else
            {
                DateTime start = SlotStart(e.ColumnIndex, e.RowIndex);
                // Identifiant 0 marks a free slot of one slot's length.
                ClickedInfo = new MeetingInfo(start, start.AddMinutes(SlotMinutes), 0);
                if (SlotDoubleClick != null)
                    SlotDoubleClick(this, EventArgs.Empty);
            }
        }
    }
}
