/*
 * Starts the Windows Forms message loop with visual styles on and fr_IMain as the main window,
 * whose closing ends the program.
 */
using System;
using System.Windows.Forms;
using PhoenixUserManager.GUI;

namespace PhoenixUserManager
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fr_IMain());

        }
    }
}
