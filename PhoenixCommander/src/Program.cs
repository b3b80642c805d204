/*
 * Starts the desktop application by loading saved options, running a registration dialog and
 * checking that the selected database can be opened. It then fills the meeting set, computes
 * statistics behind a splash bar and passes both to the main form before running it.
 * Options.Instance holds the shared settings that every phase reads or writes. A missing database
 * file lets the user pick another one and carries on. Other startup errors are logged, offer a fix
 * and then end the process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Data.OleDb;
using System.IO;

using PhoenixCommander.GUI;
using PhoenixStatistics.Class;

using Utils.Logs;
using Utils.DataBase;

using PhoenixDLL.Class;
using PhoenixDLL.GUI;

using PhoenixUserManager.GUI;

using Components.SplashBar;

namespace PhoenixCommander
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

            // The main form is built before the options are read, so its settings and registration
            // state are set on this instance afterwards.
            fr_Main _GestionPatientMainFrame = new fr_Main();
            #region Chargement du fichier options.xml
            // Options are read only when the XML file exists; otherwise the values already held in
            // Options.Instance stay in use.
            if (File.Exists(fr_Main.PATHXML))
            {
                XmlDocument options = new XmlDocument();
                options.Load(fr_Main.PATHXML);
                Options.Instance.Path = options["Options"]["DataBase"].InnerText;
                Options.Instance.PrintPrescriptionHeader = options["Options"]["Header"].InnerText;
                Options.Instance.MoneySign = options["Options"]["Money"].InnerText;
            }
            #endregion
            #region Phase d'incription
            // The registration dialog is modal, and the application goes on either way; the
            // outcome only sets IsRegistered on the main form.
            fr_Inscription inscription = new fr_Inscription();
            inscription.ShowDialog();

            //Si l'inscription s'est faite dans sa totalité
            if (inscription.InscriptionCancelled)
            {
                _GestionPatientMainFrame.IsRegistered = false;
            }
            else
                _GestionPatientMainFrame.IsRegistered = true;
            #endregion

            // Created outside the try blocks so that both the database check and the later loading
            // phase use the same instance.
            MeetingSet _Meetings = new MeetingSet();

            #region Test de la validité et de l'accessibilitée de la base de données sélectionnée + création de la BDD au niveau des statistiques

            try
            {
                #region VERIFICATION SAUVEGARDE BASE DE DONNEES

                //Vérification des sauvegardes de la base de données
                if (!Options.Instance.IsFirstInstance)
                {
                    //Si le fichier est trop vieux
                    if ((DateTime.Today - Options.Instance.LastDBSave).Days > 30 && Options.Instance.AutomaticDBSave)
                    {
                        // Prompts only when this is not the first run, automatic checks are
                        // enabled and the last save is more than 30 days old; 30 days gives no
                        // prompt and 31 does.
                        DialogResult result = MessageBox.Show("Cela fait plus de 30 jours que vous n'avez pas sauvegardé la base de données et il serait raisonnable de faire une sauvegarde de la base de données.\r\n" +
                            "Voulez-vous faire une sauvegarde?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result == DialogResult.Yes)
                        {
                            SaveFileDialog save = new SaveFileDialog();
                            save.Filter = "Base de données (*.mdb)|*.mdb|Tous les fichiers (*.*)|*.*";
                            DateTime date = DateTime.Today;
                            // The month and day are not zero-padded, so month 3 and day 5 give a
                            // name ending in -3-5-GestionPatient.mdb.
                            save.FileName = date.Year + "-" + date.Month + "-" + date.Day + "-" + "GestionPatient.mdb";
                            result = save.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                string path = save.FileName;
                                // The check is case-sensitive, so a name already ending in ".MDB"
                                // still gets ".mdb" appended.
                                if (!path.EndsWith(".mdb"))
                                {
                                    path += ".mdb";
                                }
                                // Copies the live database file and overwrites any existing target
                                // file. LastDBSave moves forward only when the copy succeeds.
                                FileInfo file = new FileInfo(Options.Instance.Path);
                                file.CopyTo(path, true);
                                Options.Instance.LastDBSave = DateTime.Today;
                            }
                        }
                        // result was reused above, so cancelling the save dialog gives Cancel
                        // rather than No and skips this question. Only declining the first prompt
                        // leads here.
                        if (result == DialogResult.No)
                        {
                            // Answering Yes turns the 30-day backup check off; answering No keeps
                            // it on.
                            result = MessageBox.Show("Voulez-vous annuler le système de vérification de sauvegarde automatique?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.No)
                            {
                                Options.Instance.AutomaticDBSave = true;
                            }
                            else
                                Options.Instance.AutomaticDBSave = false;
                        }
                    }
                }
                else
                    Options.Instance.IsFirstInstance = false;

                #endregion

                RegistryManager.ProcessRegistry();

                //Tentative de lecture de la base de données
                _Meetings.Path = Options.Instance.Path;
                // A count query on Honoraire serves only as a probe: it throws if the file is
                // missing or is not the expected database. Its result is discarded.
                OleDbSql _DataBase = new OleDbSql(Options.Instance.Path);
                _DataBase.ExecuteNonQuery("SELECT COUNT(*) FROM Honoraire;");

            }
            catch (FileNotFoundException exn)
            {
                MessageBox.Show("La base de données n'a pas été trouvée. Veuillez indiquer son emplacement...", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Log.Instance.Write(exn, typeof(Program), LogType.FILE);

                // The chosen file is not probed again here. If it is the wrong database, the
                // OleDbException handler in the loading phase catches it.
                OpenFileDialog dataBaseSearcher = new OpenFileDialog();
                dataBaseSearcher.Title = "Sélection de la base de données...";
                DialogResult result = dataBaseSearcher.ShowDialog();

                if (result == DialogResult.OK)
                {
                    Options.GetInstance().Path = dataBaseSearcher.FileName;
                    _Meetings.Path = Options.Instance.Path;
                }
                else
                {
                    // Cancelling the file dialog returns from Main, which closes the application.
                    return;
                }
            }
            catch (Exception error)
            {
                Log.Instance.Write(error, typeof(Program), LogType.FILE);
                // Any other error ends the application. Answering Yes only stores a newly chosen
                // path in the options before exiting.
                DialogResult result = MessageBox.Show(
                    "Une erreur est intervenue.\r\n" + error.Message + "\r\nEst-ce une erreur en rapport avec l'emplacement de la base de données?",
                    "Erreur",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Hand);

                if (result == DialogResult.Yes)
                {
                    OpenFileDialog file = new OpenFileDialog();
                    file.ShowDialog();
                    Options.Instance.Path = file.FileName;
                }

                MessageBox.Show("L'application va maintenant se fermer!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }



            #endregion
            #region Création de la base de données de statistiques + Patient = nouveau!

            try
            {
                // Statistics are computed once at startup, inside this try, so a database failure
                // here reaches the handlers below.
                StatManager _Manager = new StatManager();
                #region SPLASH

                SplashBar.ShowSplash(9, 0, 1); 

                // Chargement de l'agenda
                SplashBar.PerformStep();
                // The agenda is filled from the path set during the check phase, before any
                // statistics step runs.
                _Meetings.Fill(); 

                SplashBar.PerformStep();

                // Création du gestionnaire de statistiques
                _Manager.CalculateMeetingOnMonth();
                
                SplashBar.PerformStep();
                _Manager.CalculateAges();

                SplashBar.PerformStep(); 
                _Manager.CalculateWomenAges();

                SplashBar.PerformStep();
                _Manager.CalculateMenAges();

                SplashBar.PerformStep();
                _Manager.CalculateAllCount();


                SplashBar.PerformStep();
                _Manager.CalculateAllAverageAges();

                SplashBar.PerformStep();

                // The splash closes before the main form is shown, so it never overlaps the
                // running application.
                SplashBar.CloseSplash();

                #endregion

                // The main form gets the loaded manager and meeting set and does not load them
                // itself.
                _GestionPatientMainFrame.StatManager = _Manager;
                _GestionPatientMainFrame.MeetingSet = _Meetings;

                // Set only after all loading has succeeded, just before the main form starts.
                Options.Instance.IsEventable = true;

                // Blocks until the main form closes, and Main ends right after.
                Application.Run(_GestionPatientMainFrame);

            }
            catch (OleDbException error)
            {
                // The splash is closed here because the failure may happen while it is still on
                // screen.
                Log.Instance.Write(error, typeof(Program), LogType.FILE);
                SplashBar.CloseSplash();
                DialogResult diRslt = MessageBox.Show("Une erreur est apparue au niveau de la base de données. La plus part du temps c'est parce que ce n'est pas la bonne base de données qui a été selectionnée dans les options\r\n" +
                    "(" + error.Message + ")\r\n" + "Voulez-vous ouvrir le menu d'options?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (diRslt == DialogResult.No)
                {
                    // Declining closes the application without showing the main form.
                    return;
                }
                try
                {
                    // The options form is shown on its own, and the application ends when it
                    // closes; a corrected database path only takes effect on a later launch.
                    fr_Options optionForm = new fr_Options();
                    optionForm.StartPosition = FormStartPosition.CenterScreen;
                    optionForm.ShowDialog();
                }
                catch (Exception exn)
                {
                    Log.Instance.Write(exn, typeof(Program), LogType.FILE);
                    MessageBox.Show("Une erreur est survenue...\r\n" + exn.Message + "\r\n" +
                        "Si le problème persiste veuillez contacter votre administrateur", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

            }
            catch (Exception error)
            {
                Log.Instance.Write(error, typeof(Program), LogType.FILE);
                MessageBox.Show("Une erreur est intervenue.\r\n" + error.Message + "\r\nRedémarrer et si cela se reproduit, contactez votre administrateur", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The splash is closed only after the message box is dismissed, so the message can
                // appear while the splash is still visible.
                SplashBar.CloseSplash();
            }
            #endregion
        }
    }
}
