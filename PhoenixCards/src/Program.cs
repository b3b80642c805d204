/*
 * Starts the application with the main form on a single-threaded apartment thread. If an exception
 * escapes its message loop, the program logs it and shows an error dialog with mailing turned off.
 */
using System;
using System.Windows.Forms;

using PhoenixCards.GUI;

using Components.ErrorCatching;

using Utils.Logs;
using PhoenixDLL.Class;

namespace PhoenixCards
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
            //Utilisé pour le GDI.
            Application.SetCompatibleTextRenderingDefault(false);

            // Only exceptions that propagate out of Application.Run are caught. The dialog opens
            // after the main form's loop has ended, and the program exits once the dialog is
            // closed.
            try
            {
                //On apelle le premier Frame.
                Application.Run(new fr_Main { MeetingSet = new MeetingSet { Path = Options.Instance.Path } });
            }
            catch (Exception ex)
            {
                //Appel de la fenêtre d'envoie d'erreurs.
                fr_ErrorCatching fec = new fr_ErrorCatching();

                Log.Instance.Write(ex, typeof(Program), LogType.Error);

                Options.GetInstance();
                fec.IsMailable = false;
                fec.ExceptionToDisplay = ex;
                fec.Remark = "Une erreur non traitée est survenue. Voulez-vous envoyer ces informations au développeur?";

                fec.ShowDialog();
            }
        }

    }

}
