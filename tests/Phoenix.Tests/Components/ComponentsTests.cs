/*
 * Drives the hour picker dialog modally: each test sets a starting time, then changes the spinners
 * and presses OK or Cancel from the Shown handler, which runs inside ShowDialog once the dialog is
 * up, and finally checks the dialog result and SelectedHour.
 */
using System;
using System.Windows.Forms;
using Components.Agenda.Frame;
using Xunit;

namespace Phoenix.Tests.Components
{
    public class ComponentsTests
    {
        [Fact]
        public void HourSelector_Ok_ChangesHourAndKeepsDate()
        {
            using (var fr = new fr_HourSelector())
            {
                fr.SelectedHour = new DateTime(2010, 3, 15, 9, 5, 0);
                fr.Shown += delegate
                {
                    fr.nud_Hour.Value = 14;
                    fr.nud_Minute.Value = 35;
                    fr.btn_Ok.PerformClick();
                };

                Assert.Equal(DialogResult.OK, fr.ShowDialog());
                Assert.Equal(new DateTime(2010, 3, 15, 14, 35, 0), fr.SelectedHour);
                // HourToText pads both parts to two digits and joins them with "h": 14:35 gives
                // "14h35" and 9:05 gives "09h05".
                Assert.Equal("14h35", fr.HourToText(fr.SelectedHour));
                Assert.Equal("09h05", fr.HourToText(new DateTime(2010, 3, 15, 9, 5, 0)));
            }
        }

        [Fact]
        public void HourSelector_Cancel_KeepsTheValueSet()
        {
            var start = new DateTime(2010, 3, 15, 9, 5, 0);
            using (var fr = new fr_HourSelector())
            {
                fr.SelectedHour = start;
                fr.Shown += delegate
                {
                    fr.nud_Hour.Value = 20;
                    fr.btn_Cancel.PerformClick();
                };

                Assert.Equal(DialogResult.Cancel, fr.ShowDialog());
                // Cancel leaves SelectedHour at the 9:05 start, even though the hour spinner was
                // set to 20 before the click.
                Assert.Equal(start, fr.SelectedHour);
            }
        }
    }
}
