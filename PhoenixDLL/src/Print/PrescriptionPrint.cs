/*
 * Lays out a printout of the practitioner header, the date, a patient line and one block per
 * prescription, across as many pages as needed. The caller sets PrescriptionList, calls
 * RefreshHeader to capture the header and patient, then prints through Document. BeginPrint resets
 * vNextPrescription, each PrintPage call resumes from it and stops at the first block that does
 * not fit, and the final page resets it again. The header section is drawn while that index is
 * still 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.Print
{
    /// <summary>
    /// Prints the practitioner's header and a list of prescriptions
    /// </summary>
    public class PrescriptionPrint
    {
        private List<PrescriptionManager> vPrescriptionList = new List<PrescriptionManager>();
        private PrintDocument vDocument = new PrintDocument();
        private string vHeader = "";
        private string vPatient = "";
        /// <summary>
        /// Index of the next prescription to print; it persists between PrintPage calls so that a
        /// new page resumes where the previous one stopped.
        /// </summary>
        private int vNextPrescription = 0;

        public PrescriptionPrint()
        {
            vDocument.BeginPrint += delegate { vNextPrescription = 0; };
            vDocument.PrintPage += new PrintPageEventHandler(Event_PrintPage);
        }

        /// <summary>
        /// Re-reads the header of the options and the patient of the first prescription
        /// </summary>
        public void RefreshHeader()
        {
            vHeader = Options.Instance.PrintPrescriptionHeader ?? "";
            vPatient = "";
            if (vPrescriptionList != null && vPrescriptionList.Count > 0 && vPrescriptionList[0].PatientManager != null)
            {
                PatientManager p = vPrescriptionList[0].PatientManager;
                // The patient text is the PatientManager's string form after a title chosen from
                // Sex: Monsieur for M, Madame otherwise.
                vPatient = (p.Sex == Sex.M ? "Monsieur " : "Madame ") + p;
            }
        }

        private void Event_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            RectangleF area = e.MarginBounds;
            float y = area.Top;
            using (Font font = new Font("Arial", 11))
            using (Font bold = new Font("Arial", 11, FontStyle.Bold | FontStyle.Underline))
            {
                if (vNextPrescription == 0)
                {
                    y += Draw(g, vHeader, font, area, y);
                    y += font.GetHeight(g);
                    y += Draw(g, "Le " + DateTime.Today.ToLongDateString(), font, area, y);
                    y += Draw(g, vPatient, font, area, y);
                    y += font.GetHeight(g);
                }
                List<PrescriptionManager> list = vPrescriptionList ?? new List<PrescriptionManager>();
                while (vNextPrescription < list.Count)
                {
                    PrescriptionManager p = list[vNextPrescription];
                    string name = (string)p.DrugsManager + " :";
                    // Height of one block: the drug line, the remark and a blank line, each
                    // wrapped to the margin width.
                    float height = Measure(g, name, bold, area) + Measure(g, p.Remark, font, area) + font.GetHeight(g);
                    // A page break happens only when something is already drawn on the page: with
                    // Top 100, Bottom 1000, y 950 and height 80, 1030 exceeds 1000, so this block
                    // starts the next page; a block that runs past Bottom at the top of a page is
                    // drawn anyway.
                    if (y + height > area.Bottom && y > area.Top)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    y += Draw(g, name, bold, area, y);
                    y += Draw(g, p.Remark, font, area, y);
                    y += font.GetHeight(g);
                    vNextPrescription++;
                }
            }
            e.HasMorePages = false;
            // Resetting lets the same Document be printed again from the header.
            vNextPrescription = 0;
        }

        private static float Measure(Graphics g, string text, Font font, RectangleF area)
        {
            // Null or empty text measures 0, so Draw skips it and adds no height.
            return string.IsNullOrEmpty(text) ? 0 : g.MeasureString(text, font, (int)area.Width).Height;
        }

        private static float Draw(Graphics g, string text, Font font, RectangleF area, float y)
        {
            float height = Measure(g, text, font, area);
            if (height > 0)
                using (StringFormat format = new StringFormat(StringFormatFlags.NoClip))
                    g.DrawString(text, font, Brushes.Black, new RectangleF(area.Left, y, area.Width, height), format);
            return height;
        }

        #region Accesseurs
        public List<PrescriptionManager> PrescriptionList
        {
            get { return vPrescriptionList; }
            set { vPrescriptionList = value; }
        }

        public PrintDocument Document
        {
            get { return vDocument; }
        }
        #endregion
    }
}
