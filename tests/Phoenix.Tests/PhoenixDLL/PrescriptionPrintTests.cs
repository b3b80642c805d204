/*
 * Prints prescriptions without a printer by raising PrintDocument's protected print events on
 * bitmaps, then counts dark pixels to tell blank pages from printed ones. One test compares a
 * header-only page with a list long enough to spill over several pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.Print;
using Xunit;

namespace Phoenix.Tests.DLL
{
    public class PrescriptionPrintTests
    {
        /// <summary>
        /// Prints each page to a bitmap, as a PrintController does (Mono's PrintDocument.Print()
        /// refuses to run with no printer installed, so the page events are raised here).
        /// </summary>
        private static List<Bitmap> PrintToBitmaps(PrintDocument doc)
        {
            BindingFlags f = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(PrintDocument).GetMethod("OnBeginPrint", f).Invoke(doc, new object[] { new PrintEventArgs() });
            List<Bitmap> pages = new List<Bitmap>();
            PrintPageEventArgs e;
            do
            {
                Bitmap page = new Bitmap(827, 1169);
                pages.Add(page);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    // Margins are inset by 100 on each side: 100 + 627 = 727 leaves 100 on the
                    // right, and 100 + 969 = 1069 leaves 100 at the bottom of the 1169 height.
                    e = new PrintPageEventArgs(g, new Rectangle(100, 100, 627, 969), new Rectangle(0, 0, 827, 1169), new PageSettings());
                    typeof(PrintDocument).GetMethod("OnPrintPage", f).Invoke(doc, new object[] { e });
                }
            } while (e.HasMorePages && pages.Count < 50);
            return pages;
        }

        private static int Inked(Bitmap b)
        {
            int n = 0;
            // Samples every second pixel in both directions, a quarter of the page, and counts a
            // pixel whose red value is below 128 as ink.
            for (int y = 0; y < b.Height; y += 2)
                for (int x = 0; x < b.Width; x += 2)
                    if (b.GetPixel(x, y).R < 128) n++;
            return n;
        }

        [Fact]
        public void PrintsHeaderAndPrescriptionsOverPages()
        {
            string header = Options.Instance.PrintPrescriptionHeader;
            Options.Instance.PrintPrescriptionHeader = "Dr Dupont\r\nOstéopathe";
            try
            {
                PrescriptionPrint print = new PrescriptionPrint();
                PatientManager p = new PatientManager { FamillyName = "Durand", Surname = "Marie", Sex = Sex.F };
                print.PrescriptionList = new List<PrescriptionManager>();
                print.RefreshHeader();
                List<Bitmap> empty = PrintToBitmaps(print.Document);
                // With no prescription, the header alone is printed on a single page, and that
                // page's ink is the baseline.
                Assert.Single(empty);
                int headerInk = Inked(empty[0]);
                Assert.True(headerInk > 0);

                for (int i = 0; i < 40; i++)
                    print.PrescriptionList.Add(new PrescriptionManager { PatientManager = p, DrugsManager = new DrugsManager { Name = "Arnica " + i }, Remark = "Trois granules matin et soir" });
                print.RefreshHeader();
                List<Bitmap> full = PrintToBitmaps(print.Document);
                // Forty prescriptions need at least two pages; the top of 49 keeps a run that hit
                // the 50-page cap from passing.
                Assert.InRange(full.Count, 2, 49);
                // The first page holds the header plus prescriptions, so it has more ink than the
                // header alone.
                Assert.True(Inked(full[0]) > headerInk);
                Assert.True(Inked(full[full.Count - 1]) > 0);
            }
            finally
            {
                Options.Instance.PrintPrescriptionHeader = header;
            }
        }
    }
}
