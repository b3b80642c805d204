/*
 * Starts the application: the main form's statistics are computed before the message loop starts,
 * so its Load handler can draw the charts from ready data.
 */
using System;
using System.Windows.Forms;
using PhoenixDLL.Class;
using PhoenixStatistics.GUI;

namespace PhoenixStatistics
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            fr_Main frMain = new fr_Main();
            frMain.CalculateStatistics();
            Application.Run(frMain);

        }
    }
}
