/*
 * Hosts the suite's tool windows as MDI children and keeps at most one live instance of each,
 * shared through cached fields that are rebuilt once a window has been disposed. The shell owns
 * one MeetingSet and one StatManager and hands them to the agenda, cards and statistics windows,
 * so those tools work on the same objects. On load it runs the update check through
 * XmlUpdateManager, reports the outcome with a tray balloon or message box, then opens the news
 * window. Clicking the balloon can launch the external updater, but SaveOptions runs first and
 * writes PATHXML. On a later start with no newer version, finding that file produces the "updated"
 * message and deletes it. SetupDeck places the same eleven buttons in a vertical or horizontal
 * panel, or hides both panels and shows the menu, following Options, and runs again whenever
 * OptionChanged fires.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using PhoenixAgenda.GUI;
using PhoenixCards.GUI;
using PhoenixDLL.Class;
using PhoenixDLL.GUI;
using PhoenixMoney.GUI;
using PhoenixNews.GUI;
using PhoenixPics.GUI;
using PhoenixPrescription.GUI;
using PhoenixStatistics.Class;
using PhoenixStatistics.GUI;
using PhoenixUpdate.Class;
using Utils.Logs;
using DialogResult = System.Windows.Forms.DialogResult;
using File = System.IO.File;
using Path = System.IO.Path;

#endregion

namespace PhoenixCommander.GUI
{
    public class fr_Main : Form
    {
        /// <summary>
        /// Written by SaveOptions just before the updater starts; Event_FrameLoad treats its
        /// presence as proof that an update finished, then deletes it.
        /// </summary>
        public static readonly string PATHXML = Path.Combine(Path.GetTempPath(), "TempOptions.Xml");
        /// <summary>
        /// Child-window cache: each field stays null until its tool is first opened, and each click
        /// handler builds a new form only when the field is null or the form has been disposed.
        /// </summary>
        private PhoenixAgenda.GUI.fr_Main Cala;
        private PhoenixCards.GUI.fr_Main Pata;
        private PhoenixPics.GUI.fr_Main Poto;
        private PhoenixPrescription.GUI.fr_Main Pega;
        private PhoenixMoney.GUI.fr_Main Paga;
        private PhoenixStatistics.GUI.fr_Main Stata;
        /// <summary>
        /// The one meeting set shared by the agenda and cards windows; replacing it through
        /// MeetingSet only affects windows that are handed it on a later click.
        /// </summary>
        private MeetingSet vMeetingSet = new MeetingSet();
        private StatManager vStatManager = new StatManager();
        /// <summary>
        /// Filled in Event_FrameLoad and read again by MouseClick_Baloon, which passes it to the
        /// update dialog.
        /// </summary>
        private XmlUpdateManager xum = new XmlUpdateManager();

        private IContainer components;
        private TableLayoutPanel tlp_MenuLR;
        private Button btn_Cala;
        private Button btn_Pata;
        private Button btn_Poto;
        private Button btn_Pega;
        private Button btn_Paga;
        private Button btn_Stata;
        private Button btn_Quit;
        private SaveFileDialog sfd_SaveDB;
        private MenuStrip ms_Menu;
        private ToolStripMenuItem tsmi_Menu;
        private ToolStripMenuItem tsMenu_Cala;
        private ToolStripMenuItem tsMenu_Pata;
        private ToolStripMenuItem tsMenu_Poto;
        private ToolStripMenuItem tsMenu_Pega;
        private ToolStripMenuItem tsMenu_Paga;
        private ToolStripMenuItem tsMenu_Stata;
        private ToolStripSeparator tss_Sep1;
        private ToolStripMenuItem tsMenu_Backup;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem tsMenu_Quit;
        private ToolStripMenuItem tsMenu_Options;
        private Button btn_Options;
        private ToolTip tt_Tips;
        private TableLayoutPanel tlp_MenuUD;
        private Button btn_Backup;
        public Button btn_Report;
        private NotifyIcon ni_NotifyIcon;
        private ContextMenuStrip cms_NetMenu;
        private ToolStripMenuItem envoyerUnRapportToolStripMenuItem;
        private ToolStripMenuItem afficherLesNouvellesToolStripMenuItem;
        private ToolStripMenuItem mettreÀJourPhoenixSuiteToolStripMenuItem;
        private Button btn_Help;
        private ToolStripMenuItem tsMenu_Help;

        /// <summary>
        /// SetupDeck has to run after InitializeComponent because it moves the buttons that method
        /// creates; subscribing to OptionChanged makes every later option change re-lay the deck.
        /// </summary>
        public fr_Main()
        {
            InitializeComponent();
            Options.Instance.OptionChanged += Event_OptionChanged;
            SetupDeck();
        }
        /// <summary>
        /// Permet de savoir si l'utilisateur à payer pour générer des rapports
        ///  sur le fonctionnement du logiciel.
        /// </summary>
        public bool IsRegistered { get; set; }

        /// <summary>
        /// Repreésente la gestion des rendez-vous par tous
        ///  les autres outil de Phoenix Suite.
        /// </summary>
        public MeetingSet MeetingSet
        {
            get { return vMeetingSet; }
            set { vMeetingSet = value; }
        }

        /// <summary>
        /// Gestionnaire du «stat manager» par tous les autres outils.
        /// </summary>
        public StatManager StatManager
        {
            get { return vStatManager; }
            set { vStatManager = value; }
        }

        /// <summary>
        /// Runs on the form's Load event: the update check, then the news window.
        /// </summary>
        private void Event_FrameLoad(object sender, EventArgs e)
        {
            BringToFront();
            try
            {
                // A WebException raised here is treated as having no internet connection; any
                // other failure shows an update error and is logged.
                xum.Fill();
                // Only a version above this fixed threshold produces the "new version" balloon;
                // clicking that balloon leads to MouseClick_Baloon.
                if (xum.Version > 9142)
                {
                    ni_NotifyIcon.Visible = true;
                    ni_NotifyIcon.BalloonTipIcon = ToolTipIcon.Warning;
                    ni_NotifyIcon.BalloonTipTitle = "Attention";
                    ni_NotifyIcon.BalloonTipText = "Une nouvelle version est sortie: \"" + xum.VersionTitle + "\". Cliquez" + " sur le ballon pour mettre à jour";
                    ni_NotifyIcon.ShowBalloonTip(5000);
                }
                else
                {
                    // The temp file is present only when SaveOptions ran before the updater was
                    // launched, so its presence means the update is complete.
                    if (File.Exists(PATHXML))
                    {
                        MessageBox.Show("Votre système à été mis à jour!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        File.Delete(PATHXML);
                    }
                }
            }
            catch (WebException)
            {
                // Without a connection the report button is disabled, and the balloon reports the
                // error instead of an update.
                btn_Report.Enabled = false;
                ni_NotifyIcon.BalloonTipIcon = ToolTipIcon.Error;
                ni_NotifyIcon.Visible = true;
                ni_NotifyIcon.BalloonTipIcon = ToolTipIcon.Error;
                ni_NotifyIcon.BalloonTipTitle = "Erreur";
                ni_NotifyIcon.BalloonTipText = "Impossible de se connecter à internet!";
                ni_NotifyIcon.ShowBalloonTip(5000);
            }
            catch (Exception error)
            {
                MessageBox.Show("Impossible de mettre à jour!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Instance.Write(error, this, LogType.Error);
            }

            // Runs after either catch as well, so the news window opens whatever the outcome of
            // the update check.
            var news = new PhoenixNews.GUI.fr_Main();
            news.ViewMode = Options.Instance.ViewMode;
            news.MdiParent = this;
            news.ShowInTaskbar = false;
            news.Show();
        }

        /// <summary>
        /// Reuses the open agenda when one exists. Both branches assign the shared MeetingSet, so
        /// the agenda always receives the shell's current set.
        /// </summary>
        private void MenuClick_Cala(object sender, EventArgs e)
        {
            if (Cala == null || Cala.IsDisposed)
            {
                Cala = new PhoenixAgenda.GUI.fr_Main();
                Cala.MdiParent = this;
                Cala.MeetingSet = vMeetingSet;
                Cala.Show();
            }
            else
            {
                Cala.BringToFront();
                Cala.MeetingSet = vMeetingSet;
            }
        }

        /// <summary>
        /// The same pattern as the agenda, except that MeetingSet is assigned once after the
        /// branch, for new and reused windows alike.
        /// </summary>
        private void MenuClick_Pata(object sender, EventArgs e)
        {
            if (Pata == null || Pata.IsDisposed)
            {
                Pata = new PhoenixCards.GUI.fr_Main();
                Pata.MdiParent = this;
                Pata.Show();
            }
            else
            {
                Pata.BringToFront();
            }
            Pata.MeetingSet = vMeetingSet;
        }

        /// <summary>
        /// Photos, prescriptions and fees receive no shared object; they are only created once or
        /// brought to the front.
        /// </summary>
        private void MenuClick_Poto(object sender, EventArgs e)
        {
            if (Poto == null || Poto.IsDisposed)
            {
                Poto = new PhoenixPics.GUI.fr_Main();
                Poto.MdiParent = this;
                Poto.Show();
            }
            else
            {
                Poto.BringToFront();
            }
        }

        private void MenuClick_Pega(object sender, EventArgs e)
        {
            if (Pega == null || Pega.IsDisposed)
            {
                Pega = new PhoenixPrescription.GUI.fr_Main();
                Pega.MdiParent = this;
                Pega.Show();
            }
            else
            {
                Pega.BringToFront();
            }
        }

        private void MenuClick_Paga(object sender, EventArgs e)
        {
            if (Paga == null || Paga.IsDisposed)
            {
                Paga = new PhoenixMoney.GUI.fr_Main();
                Paga.MdiParent = this;
                Paga.Show();
            }
            else
            {
                Paga.BringToFront();
            }
        }

        /// <summary>
        /// The StatManager is passed only when the window is created, so an existing statistics
        /// window keeps the manager it got then.
        /// </summary>
        private void MenuClick_Stata(object sender, EventArgs e)
        {
            if (Stata == null || Stata.IsDisposed)
            {
                Stata = new PhoenixStatistics.GUI.fr_Main();
                Stata.MdiParent = this;
                Stata.StatManager = vStatManager;
                Stata.Show();
            }
            else
            {
                Stata.BringToFront();
            }
        }

        private void MenuClick_Quit(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Backs up the database by copying the file at Options.Instance.Path to a location the
        /// user chooses. The suggested name is year-month-day plus "-GestionPatient.mdb", with no
        /// zero padding, so a single-digit month or day shows as one digit.
        /// </summary>
        private void MenuClick_Save(object sender, EventArgs e)
        {
            try
            {
                DateTime Today = DateTime.Today;
                sfd_SaveDB.FileName = (Today.Year + "-" + Today.Month + "-" + Today.Day + "-GestionPatient.mdb");
                DialogResult result = sfd_SaveDB.ShowDialog();

                // Cancelling the dialog leaves without copying and without showing a message.
                if (result != DialogResult.OK)
                {
                    return;
                }

                string path = sfd_SaveDB.FileName;

                // The check is case-sensitive, so "copie" becomes "copie.mdb".
                if (!path.EndsWith(".mdb"))
                {
                    path += ".mdb";
                }

                var info = new FileInfo(Options.Instance.Path);
                // Passing true overwrites an existing file at the target. Errors, such as a locked
                // or missing source, are caught below, shown and logged.
                info.CopyTo(path, true);

                MessageBox.Show("La base de données a été sauvegarée!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            catch (Exception error)
            {
                MessageBox.Show("Impossible de faire la sauvegarde de la base de données!\r" + "\n" + error.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Log.Instance.Write(error.Message, this, LogType.Error);
            }
        }

        /// <summary>
        /// The dialog is modal. The deck changes through Event_OptionChanged when Options raises
        /// OptionChanged, not through this method.
        /// </summary>
        private void MenuClick_Options(object sender, EventArgs e)
        {
            var frm = new fr_Options();
            frm.ShowDialog();
        }

        /// <summary>
        /// Passes the shell itself and its IsRegistered flag to the network dialog before showing
        /// it modally.
        /// </summary>
        private void MenuClick_Report(object sender, EventArgs e)
        {
            var report = new fr_Network();
            report.FrameCaller = this;
            report.IsRegistered = IsRegistered;
            report.ShowDialog();
        }

        /// <summary>
        /// Affiche la fenêtre d'aide avec le manuel d'instruction.
        /// </summary>
        private void MenuClick_Help(object sender, EventArgs e)
        {
            var help = new fr_Help();
            help.Show();
        }

        private void Event_OptionChanged(object sender, EventArgs e)
        {
            SetupDeck();
        }

        /// <summary>
        /// Wired to MouseHover on every deck button. A ToolTip has one title shared by all its
        /// controls, so the title is reset to match the hovered button each time. Delays are in
        /// milliseconds: 5000 visible, 250 before showing.
        /// </summary>
        private void Event_ToolTips(object sender, EventArgs e)
        {
            tt_Tips.AutoPopDelay = 5000;
            tt_Tips.InitialDelay = 250;
            tt_Tips.ReshowDelay = 250;
            tt_Tips.ShowAlways = true;


            if (sender == btn_Cala)
            {
                tt_Tips.ToolTipTitle = "Cala";
                tt_Tips.SetToolTip(btn_Cala, "Agenda pour la gestion des rendez-vous");
            }

            else if (sender == btn_Paga)
            {
                tt_Tips.ToolTipTitle = "Paga";
                tt_Tips.SetToolTip(btn_Paga, "Gestionnaire des honoraires");
            }

            else if (sender == btn_Pata)
            {
                tt_Tips.ToolTipTitle = "Pata";
                tt_Tips.SetToolTip(btn_Pata, "Gestionnaire des fiches médicales");
            }

            else if (sender == btn_Pega)
            {
                tt_Tips.ToolTipTitle = "Pega";
                tt_Tips.SetToolTip(btn_Pega, "Gestionnaire des prescriptions");
            }

            else if (sender == btn_Poto)
            {
                tt_Tips.ToolTipTitle = "Poto";
                tt_Tips.SetToolTip(btn_Poto, "Gestionnaire des photos");
            }

            else if (sender == btn_Stata)
            {
                tt_Tips.ToolTipTitle = "Stata";
                tt_Tips.SetToolTip(btn_Stata, "Gestionnaire des statistiques");
            }

            else if (sender == btn_Quit)
            {
                tt_Tips.ToolTipTitle = "Quitter";
                tt_Tips.SetToolTip(btn_Quit, "Quitter Phoenix Suite");
            }

            else if (sender == btn_Options)
            {
                tt_Tips.ToolTipTitle = "Options";
                tt_Tips.SetToolTip(btn_Options, "Pour la gestion des options de la " + "Phoenix Suite");
            }

            else if (sender == btn_Backup)
            {
                tt_Tips.ToolTipTitle = "Backup de la base de données";
                tt_Tips.SetToolTip(btn_Backup, "Pour faire un backup complet de la base de données");
            }

            else if (sender == btn_Report)
            {
                tt_Tips.ToolTipTitle = "Gestion réseau";
                tt_Tips.SetToolTip(btn_Report, "Pour afficher le gestionnaire des possibilités réseau");
            }

            else if (sender == btn_Help)
            {
                tt_Tips.ToolTipTitle = "Aide";
                tt_Tips.SetToolTip(btn_Help, "Pour afficher l'aide à propos de Phoenix Suite");
            }
        }

        /// <summary>
        /// Runs when the update balloon is clicked.
        /// </summary>
        private void MouseClick_Baloon(object sender, EventArgs e)
        {
            var old_version = new DateTime(2007, 1, 1);

            // Does nothing when the update date from xum is earlier than the fixed cutoff date.
            if (xum.Date.Ticks < old_version.Ticks)
            {
                return;
            }

            var frm = new fr_Update();
            frm.XmlUpdateManager = xum;
            DialogResult result = frm.ShowDialog();

            // Only an explicit No stops here; any other result from the update dialog goes on to
            // save the options and start the updater.
            if (result == DialogResult.No)
            {
                return;
            }

            // The options must be written before the updater starts; the tray icon is hidden once
            // the updater has been launched.
            SaveOptions();
            System.Diagnostics.Process.Start(Application.StartupPath + "\\PhoenixUpdate.exe");
            ni_NotifyIcon.Visible = false;
        }

        private void Event_ClosedBaloon(object sender, EventArgs e)
        {
            ni_NotifyIcon.Visible = false;
        }

        /// <summary>
        /// Builds the deck from Options. WinForms moves a control to the new parent when it is
        /// added to another panel's Controls, so the same buttons can move between the vertical and
        /// horizontal panels. Left and Right fill column 0 from row 0 to row 10. Every other
        /// position fills row 0 from column 0 to column 10 and docks Top, or Bottom for anything
        /// that is not Top. When the deck is off, both panels are hidden and the Menu dropdown is
        /// shown instead.
        /// </summary>
        private void SetupDeck()
        {
            if (Options.Instance.DeckVisible)
            {
                tsmi_Menu.Visible = false;

                tlp_MenuLR.Visible = Options.Instance.DeckVisible;
                tsmi_Menu.Visible = !Options.Instance.DeckVisible;

                if (Options.Instance.DeckPosition == DeckPosition.Left
                    || Options.Instance.DeckPosition == DeckPosition.Right)
                {
                    tlp_MenuLR.Visible = true;
                    tlp_MenuUD.Visible = false;

                    // This order replaces the designer order, in which photos came before
                    // prescriptions.
                    tlp_MenuLR.Controls.Add(btn_Cala, 0, 0);
                    tlp_MenuLR.Controls.Add(btn_Pata, 0, 1);
                    tlp_MenuLR.Controls.Add(btn_Pega, 0, 2);
                    tlp_MenuLR.Controls.Add(btn_Poto, 0, 3);
                    tlp_MenuLR.Controls.Add(btn_Paga, 0, 4);
                    tlp_MenuLR.Controls.Add(btn_Stata, 0, 5);
                    tlp_MenuLR.Controls.Add(btn_Options, 0, 6);
                    tlp_MenuLR.Controls.Add(btn_Backup, 0, 7);
                    tlp_MenuLR.Controls.Add(btn_Report, 0, 8);
                    tlp_MenuLR.Controls.Add(btn_Help, 0, 9);
                    tlp_MenuLR.Controls.Add(btn_Quit, 0, 10);

                    if (Options.Instance.DeckPosition == DeckPosition.Left)
                    {
                        tlp_MenuLR.Dock = DockStyle.Left;
                    }
                    else
                    {
                        tlp_MenuLR.Dock = DockStyle.Right;
                    }
                }
                else
                {
                    tlp_MenuUD.Visible = true;
                    tlp_MenuLR.Visible = false;

                    tlp_MenuUD.Controls.Add(btn_Cala, 0, 0);
                    tlp_MenuUD.Controls.Add(btn_Pata, 1, 0);
                    tlp_MenuUD.Controls.Add(btn_Pega, 2, 0);
                    tlp_MenuUD.Controls.Add(btn_Poto, 3, 0);
                    tlp_MenuUD.Controls.Add(btn_Paga, 4, 0);
                    tlp_MenuUD.Controls.Add(btn_Stata, 5, 0);
                    tlp_MenuUD.Controls.Add(btn_Options, 6, 0);
                    tlp_MenuUD.Controls.Add(btn_Backup, 7, 0);
                    tlp_MenuUD.Controls.Add(btn_Report, 8, 0);
                    tlp_MenuUD.Controls.Add(btn_Help, 9, 0);
                    tlp_MenuUD.Controls.Add(btn_Quit, 10, 0);

                    if (Options.Instance.DeckPosition == DeckPosition.Top)
                    {
                        tlp_MenuUD.Dock = DockStyle.Top;
                    }
                    else
                    {
                        tlp_MenuUD.Dock = DockStyle.Bottom;
                    }
                }
            }
            else
            {
                tlp_MenuUD.Visible = false;
                tlp_MenuLR.Visible = false;

                tsmi_Menu.Visible = true;
            }
        }

        /// <summary>
        /// Writes an indented UTF-8 file at PATHXML with an Options root and Header, Money and
        /// DataBase elements taken from Options.Instance, then deletes the file at
        /// Options.FILEPATH. Any failure is logged and shown, and MouseClick_Baloon still launches
        /// the updater afterwards.
        /// </summary>
        private void SaveOptions()
        {
            try
            {
                var xwOut = new XmlTextWriter(PATHXML, Encoding.UTF8);

                //Use automatic indentation for readability
                xwOut.Formatting = Formatting.Indented;

                xwOut.WriteStartDocument(true);

                //Main element
                xwOut.WriteStartElement("Options");

                xwOut.WriteElementString("Header", Options.Instance.PrintPrescriptionHeader);
                xwOut.WriteElementString("Money", Options.Instance.MoneySign);
                xwOut.WriteElementString("DataBase", Options.Instance.Path);

                xwOut.WriteEndElement();

                xwOut.WriteEndDocument();
                xwOut.Flush();
                xwOut.Close();

                // The delete comes after the XML is written and closed, so the settings are
                // already saved in the temp file before the original is removed.
                if (File.Exists(Options.FILEPATH))
                {
                    File.Delete(Options.FILEPATH);
                }
            }

            catch (Exception error)
            {
                Log.Instance.Write(error, this, LogType.Error);
                MessageBox.Show("Une erreur est intervenue lors du traitement des options", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the container that owns the tooltip, the tray icon and the context menu, then
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires every control: each button and its matching menu item share one click
        /// handler, and each button also raises Event_ToolTips on hover. The vertical panel has 11
        /// rows of 9.090909% each, which is 100 divided by 11; the horizontal panel splits its 11
        /// columns the same way and starts hidden. SetupDeck then decides which panel is shown. The
        /// form is an MDI container, and its Load event starts Event_FrameLoad.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(fr_Main));
            tlp_MenuLR = new TableLayoutPanel();
            btn_Help = new Button();
            btn_Report = new Button();
            btn_Cala = new Button();
            btn_Pata = new Button();
            btn_Poto = new Button();
            btn_Pega = new Button();
            btn_Paga = new Button();
            btn_Stata = new Button();
            btn_Options = new Button();
            btn_Backup = new Button();
            btn_Quit = new Button();
            sfd_SaveDB = new SaveFileDialog();
            ms_Menu = new MenuStrip();
            tsmi_Menu = new ToolStripMenuItem();
            tsMenu_Cala = new ToolStripMenuItem();
            tsMenu_Pata = new ToolStripMenuItem();
            tsMenu_Poto = new ToolStripMenuItem();
            tsMenu_Pega = new ToolStripMenuItem();
            tsMenu_Paga = new ToolStripMenuItem();
            tsMenu_Stata = new ToolStripMenuItem();
            tss_Sep1 = new ToolStripSeparator();
            tsMenu_Backup = new ToolStripMenuItem();
            tsMenu_Options = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            tsMenu_Quit = new ToolStripMenuItem();
            tt_Tips = new ToolTip(components);
            tlp_MenuUD = new TableLayoutPanel();
            ni_NotifyIcon = new NotifyIcon(components);
            cms_NetMenu = new ContextMenuStrip(components);
            envoyerUnRapportToolStripMenuItem = new ToolStripMenuItem();
            afficherLesNouvellesToolStripMenuItem = new ToolStripMenuItem();
            mettreÀJourPhoenixSuiteToolStripMenuItem = new ToolStripMenuItem();
            tsMenu_Help = new ToolStripMenuItem();
            tlp_MenuLR.SuspendLayout();
            ms_Menu.SuspendLayout();
            cms_NetMenu.SuspendLayout();
            SuspendLayout();

            // tlp_MenuLR
            tlp_MenuLR.ColumnCount = 1;
            tlp_MenuLR.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlp_MenuLR.Controls.Add(btn_Help, 0, 9);
            tlp_MenuLR.Controls.Add(btn_Report, 0, 8);
            tlp_MenuLR.Controls.Add(btn_Cala, 0, 0);
            tlp_MenuLR.Controls.Add(btn_Pata, 0, 1);
            tlp_MenuLR.Controls.Add(btn_Poto, 0, 2);
            tlp_MenuLR.Controls.Add(btn_Pega, 0, 3);
            tlp_MenuLR.Controls.Add(btn_Paga, 0, 4);
            tlp_MenuLR.Controls.Add(btn_Stata, 0, 5);
            tlp_MenuLR.Controls.Add(btn_Options, 0, 6);
            tlp_MenuLR.Controls.Add(btn_Backup, 0, 7);
            tlp_MenuLR.Controls.Add(btn_Quit, 0, 10);
            tlp_MenuLR.Dock = DockStyle.Left;
            tlp_MenuLR.Location = new Point(0, 24);
            tlp_MenuLR.Name = "tlp_MenuLR";
            tlp_MenuLR.RowCount = 11;
            for (int row = 0; row < 11; row++)
            {
                tlp_MenuLR.RowStyles.Add(new RowStyle(SizeType.Percent, 9.090909F));
            }
            tlp_MenuLR.Size = new Size(76, 692);
            tlp_MenuLR.TabIndex = 0;

            // btn_Help
            btn_Help.BackColor = SystemColors.Control;
            btn_Help.BackgroundImage = (Image)resources.GetObject("btn_Help.BackgroundImage");
            btn_Help.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Help.Dock = DockStyle.Fill;
            btn_Help.FlatStyle = FlatStyle.Popup;
            btn_Help.Location = new Point(3, 561);
            btn_Help.Name = "btn_Help";
            btn_Help.Size = new Size(70, 56);
            btn_Help.TabIndex = 10;
            btn_Help.UseVisualStyleBackColor = true;
            btn_Help.Click += MenuClick_Help;
            btn_Help.MouseHover += Event_ToolTips;

            // btn_Report
            btn_Report.BackgroundImage = (Image)resources.GetObject("btn_Report.BackgroundImage");
            btn_Report.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Report.Dock = DockStyle.Fill;
            btn_Report.FlatStyle = FlatStyle.Popup;
            btn_Report.Location = new Point(3, 499);
            btn_Report.Name = "btn_Report";
            btn_Report.Size = new Size(70, 56);
            btn_Report.TabIndex = 9;
            btn_Report.UseVisualStyleBackColor = true;
            btn_Report.Click += MenuClick_Report;
            btn_Report.MouseHover += Event_ToolTips;

            // btn_Cala
            btn_Cala.BackColor = SystemColors.Control;
            btn_Cala.BackgroundImage = (Image)resources.GetObject("btn_Cala.BackgroundImage");
            btn_Cala.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Cala.Dock = DockStyle.Fill;
            btn_Cala.FlatStyle = FlatStyle.Popup;
            btn_Cala.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_Cala.ForeColor = Color.Black;
            btn_Cala.ImageAlign = ContentAlignment.TopCenter;
            btn_Cala.Location = new Point(3, 3);
            btn_Cala.Name = "btn_Cala";
            btn_Cala.RightToLeft = RightToLeft.Yes;
            btn_Cala.Size = new Size(70, 56);
            btn_Cala.TabIndex = 0;
            btn_Cala.TextAlign = ContentAlignment.BottomRight;
            btn_Cala.TextImageRelation = TextImageRelation.TextAboveImage;
            btn_Cala.UseVisualStyleBackColor = false;
            btn_Cala.Click += MenuClick_Cala;
            btn_Cala.MouseHover += Event_ToolTips;

            // btn_Pata
            btn_Pata.BackColor = SystemColors.Control;
            btn_Pata.BackgroundImage = (Image)resources.GetObject("btn_Pata.BackgroundImage");
            btn_Pata.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Pata.Dock = DockStyle.Fill;
            btn_Pata.FlatStyle = FlatStyle.Popup;
            btn_Pata.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_Pata.ImageAlign = ContentAlignment.TopCenter;
            btn_Pata.Location = new Point(3, 65);
            btn_Pata.Name = "btn_Pata";
            btn_Pata.Size = new Size(70, 56);
            btn_Pata.TabIndex = 1;
            btn_Pata.TextAlign = ContentAlignment.BottomRight;
            btn_Pata.UseVisualStyleBackColor = false;
            btn_Pata.Click += MenuClick_Pata;
            btn_Pata.MouseHover += Event_ToolTips;

            // btn_Poto
            btn_Poto.BackColor = SystemColors.Control;
            btn_Poto.BackgroundImage = (Image)resources.GetObject("btn_Poto.BackgroundImage");
            btn_Poto.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Poto.Dock = DockStyle.Fill;
            btn_Poto.FlatStyle = FlatStyle.Popup;
            btn_Poto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_Poto.ImageAlign = ContentAlignment.TopCenter;
            btn_Poto.Location = new Point(3, 127);
            btn_Poto.Name = "btn_Poto";
            btn_Poto.Size = new Size(70, 56);
            btn_Poto.TabIndex = 2;
            btn_Poto.TextAlign = ContentAlignment.BottomRight;
            btn_Poto.UseVisualStyleBackColor = false;
            btn_Poto.Click += MenuClick_Poto;
            btn_Poto.MouseHover += Event_ToolTips;

            // btn_Pega
            btn_Pega.BackColor = SystemColors.Control;
            btn_Pega.BackgroundImage = (Image)resources.GetObject("btn_Pega.BackgroundImage");
            btn_Pega.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Pega.Dock = DockStyle.Fill;
            btn_Pega.FlatStyle = FlatStyle.Popup;
            btn_Pega.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_Pega.ForeColor = Color.Black;
            btn_Pega.Location = new Point(3, 189);
            btn_Pega.Name = "btn_Pega";
            btn_Pega.Size = new Size(70, 56);
            btn_Pega.TabIndex = 3;
            btn_Pega.TextAlign = ContentAlignment.BottomRight;
            btn_Pega.UseVisualStyleBackColor = false;
            btn_Pega.Click += MenuClick_Pega;
            btn_Pega.MouseHover += Event_ToolTips;

            // btn_Paga
            btn_Paga.BackColor = SystemColors.Control;
            btn_Paga.BackgroundImage = (Image)resources.GetObject("btn_Paga.BackgroundImage");
            btn_Paga.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Paga.Dock = DockStyle.Fill;
            btn_Paga.FlatStyle = FlatStyle.Popup;
            btn_Paga.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_Paga.ImageAlign = ContentAlignment.TopCenter;
            btn_Paga.Location = new Point(3, 251);
            btn_Paga.Name = "btn_Paga";
            btn_Paga.Size = new Size(70, 56);
            btn_Paga.TabIndex = 4;
            btn_Paga.TextAlign = ContentAlignment.BottomRight;
            btn_Paga.UseVisualStyleBackColor = false;
            btn_Paga.Click += MenuClick_Paga;
            btn_Paga.MouseHover += Event_ToolTips;

            // btn_Stata
            btn_Stata.BackColor = SystemColors.Control;
            btn_Stata.BackgroundImage = (Image)resources.GetObject("btn_Stata.BackgroundImage");
            btn_Stata.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Stata.Dock = DockStyle.Fill;
            btn_Stata.FlatStyle = FlatStyle.Popup;
            btn_Stata.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_Stata.ImageAlign = ContentAlignment.TopCenter;
            btn_Stata.Location = new Point(3, 313);
            btn_Stata.Name = "btn_Stata";
            btn_Stata.Size = new Size(70, 56);
            btn_Stata.TabIndex = 5;
            btn_Stata.TextAlign = ContentAlignment.BottomRight;
            btn_Stata.UseVisualStyleBackColor = false;
            btn_Stata.Click += MenuClick_Stata;
            btn_Stata.MouseHover += Event_ToolTips;

            // btn_Options
            btn_Options.BackgroundImage = (Image)resources.GetObject("btn_Options.BackgroundImage");
            btn_Options.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Options.Dock = DockStyle.Fill;
            btn_Options.FlatStyle = FlatStyle.Popup;
            btn_Options.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_Options.Location = new Point(3, 375);
            btn_Options.Name = "btn_Options";
            btn_Options.Size = new Size(70, 56);
            btn_Options.TabIndex = 7;
            btn_Options.TextAlign = ContentAlignment.BottomRight;
            btn_Options.UseVisualStyleBackColor = true;
            btn_Options.Click += MenuClick_Options;
            btn_Options.MouseHover += Event_ToolTips;

            // btn_Backup
            btn_Backup.BackgroundImage = (Image)resources.GetObject("btn_Backup.BackgroundImage");
            btn_Backup.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Backup.Dock = DockStyle.Fill;
            btn_Backup.FlatStyle = FlatStyle.Popup;
            btn_Backup.Location = new Point(3, 437);
            btn_Backup.Name = "btn_Backup";
            btn_Backup.Size = new Size(70, 56);
            btn_Backup.TabIndex = 8;
            btn_Backup.UseVisualStyleBackColor = true;
            btn_Backup.Click += MenuClick_Save;
            btn_Backup.MouseHover += Event_ToolTips;

            // btn_Quit
            btn_Quit.BackColor = SystemColors.Control;
            btn_Quit.BackgroundImage = (Image)resources.GetObject("btn_Quit.BackgroundImage");
            btn_Quit.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Quit.FlatStyle = FlatStyle.Popup;
            btn_Quit.Location = new Point(3, 623);
            btn_Quit.Name = "btn_Quit";
            btn_Quit.Size = new Size(70, 65);
            btn_Quit.TabIndex = 6;
            btn_Quit.UseVisualStyleBackColor = true;
            btn_Quit.Click += MenuClick_Quit;
            btn_Quit.MouseHover += Event_ToolTips;

            // sfd_SaveDB
            sfd_SaveDB.Filter = "Base de données (*.mdb)|*.mdb|Tous les fichiers (*.*)|*.*";

            // ms_Menu
            ms_Menu.Items.AddRange(new ToolStripItem[] { tsmi_Menu });
            ms_Menu.Location = new Point(0, 0);
            ms_Menu.Name = "ms_Menu";
            ms_Menu.Size = new Size(972, 24);
            ms_Menu.TabIndex = 6;
            ms_Menu.Text = "menuStrip1";

            // tsmi_Menu
            tsmi_Menu.DropDownItems.AddRange(new ToolStripItem[]
            {
                tsMenu_Cala,
                tsMenu_Pata,
                tsMenu_Poto,
                tsMenu_Pega,
                tsMenu_Paga,
                tsMenu_Stata,
                tss_Sep1,
                tsMenu_Backup,
                tsMenu_Options,
                tsMenu_Help,
                toolStripSeparator4,
                tsMenu_Quit
            });
            tsmi_Menu.Name = "tsmi_Menu";
            tsmi_Menu.Size = new Size(45, 20);
            tsmi_Menu.Text = "&Menu";

            // tsMenu_Cala
            tsMenu_Cala.Image = (Image)resources.GetObject("tsMenu_Cala.Image");
            tsMenu_Cala.Name = "tsMenu_Cala";
            tsMenu_Cala.Size = new Size(245, 22);
            tsMenu_Cala.Text = "&Agenda";
            tsMenu_Cala.Click += MenuClick_Cala;

            // tsMenu_Pata
            tsMenu_Pata.Image = (Image)resources.GetObject("tsMenu_Pata.Image");
            tsMenu_Pata.Name = "tsMenu_Pata";
            tsMenu_Pata.Size = new Size(245, 22);
            tsMenu_Pata.Text = "&Fiches médicales";
            tsMenu_Pata.Click += MenuClick_Pata;

            // tsMenu_Poto
            tsMenu_Poto.Image = (Image)resources.GetObject("tsMenu_Poto.Image");
            tsMenu_Poto.Name = "tsMenu_Poto";
            tsMenu_Poto.Size = new Size(245, 22);
            tsMenu_Poto.Text = "&Photos";
            tsMenu_Poto.Click += MenuClick_Poto;

            // tsMenu_Pega
            tsMenu_Pega.Image = (Image)resources.GetObject("tsMenu_Pega.Image");
            tsMenu_Pega.Name = "tsMenu_Pega";
            tsMenu_Pega.Size = new Size(245, 22);
            tsMenu_Pega.Text = "P&rescriptions";
            tsMenu_Pega.Click += MenuClick_Pega;

            // tsMenu_Paga
            tsMenu_Paga.Image = (Image)resources.GetObject("tsMenu_Paga.Image");
            tsMenu_Paga.Name = "tsMenu_Paga";
            tsMenu_Paga.Size = new Size(245, 22);
            tsMenu_Paga.Text = "&Honoraires";
            tsMenu_Paga.Click += MenuClick_Paga;

            // tsMenu_Stata
            tsMenu_Stata.Image = (Image)resources.GetObject("tsMenu_Stata.Image");
            tsMenu_Stata.Name = "tsMenu_Stata";
            tsMenu_Stata.Size = new Size(245, 22);
            tsMenu_Stata.Text = "&Statistiques";
            tsMenu_Stata.Click += MenuClick_Stata;

            // tss_Sep1
            tss_Sep1.Name = "tss_Sep1";
            tss_Sep1.Size = new Size(242, 6);

            // tsMenu_Backup
            tsMenu_Backup.Image = (Image)resources.GetObject("tsMenu_Backup.Image");
            tsMenu_Backup.Name = "tsMenu_Backup";
            tsMenu_Backup.Size = new Size(245, 22);
            tsMenu_Backup.Text = "&Backup de la  base de données...";
            tsMenu_Backup.Click += MenuClick_Save;

            // tsMenu_Options
            tsMenu_Options.Image = (Image)resources.GetObject("tsMenu_Options.Image");
            tsMenu_Options.Name = "tsMenu_Options";
            tsMenu_Options.Size = new Size(245, 22);
            tsMenu_Options.Text = "&Options...";
            tsMenu_Options.Click += MenuClick_Options;

            // toolStripSeparator4
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(242, 6);

            // tsMenu_Quit
            tsMenu_Quit.Image = (Image)resources.GetObject("tsMenu_Quit.Image");
            tsMenu_Quit.Name = "tsMenu_Quit";
            tsMenu_Quit.Size = new Size(245, 22);
            tsMenu_Quit.Text = "&Quitter";
            tsMenu_Quit.Click += MenuClick_Quit;

            // tt_Tips
            tt_Tips.ToolTipIcon = ToolTipIcon.Info;

            // tlp_MenuUD
            tlp_MenuUD.ColumnCount = 11;
            for (int column = 0; column < 11; column++)
            {
                tlp_MenuUD.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            }
            tlp_MenuUD.Location = new Point(82, 43);
            tlp_MenuUD.Name = "tlp_MenuUD";
            tlp_MenuUD.RowCount = 1;
            tlp_MenuUD.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlp_MenuUD.Size = new Size(698, 70);
            tlp_MenuUD.TabIndex = 8;
            tlp_MenuUD.Visible = false;

            // ni_NotifyIcon
            ni_NotifyIcon.BalloonTipIcon = ToolTipIcon.Info;
            ni_NotifyIcon.Icon = (Icon)resources.GetObject("ni_NotifyIcon.Icon");
            ni_NotifyIcon.Text = "Phoenix Suite";
            ni_NotifyIcon.BalloonTipClosed += Event_ClosedBaloon;
            ni_NotifyIcon.BalloonTipClicked += MouseClick_Baloon;

            // cms_NetMenu
            cms_NetMenu.Items.AddRange(new ToolStripItem[]
            {
                envoyerUnRapportToolStripMenuItem,
                afficherLesNouvellesToolStripMenuItem,
                mettreÀJourPhoenixSuiteToolStripMenuItem
            });
            cms_NetMenu.Name = "cms_NetMenu";
            cms_NetMenu.Size = new Size(217, 70);

            // envoyerUnRapportToolStripMenuItem
            envoyerUnRapportToolStripMenuItem.Name = "envoyerUnRapportToolStripMenuItem";
            envoyerUnRapportToolStripMenuItem.Size = new Size(216, 22);
            envoyerUnRapportToolStripMenuItem.Text = "Envoyer un rapport.";

            // afficherLesNouvellesToolStripMenuItem
            afficherLesNouvellesToolStripMenuItem.Name = "afficherLesNouvellesToolStripMenuItem";
            afficherLesNouvellesToolStripMenuItem.Size = new Size(216, 22);
            afficherLesNouvellesToolStripMenuItem.Text = "Afficher les nouvelles";

            // mettreÀJourPhoenixSuiteToolStripMenuItem
            mettreÀJourPhoenixSuiteToolStripMenuItem.Name = "mettreÀJourPhoenixSuiteToolStripMenuItem";
            mettreÀJourPhoenixSuiteToolStripMenuItem.Size = new Size(216, 22);
            mettreÀJourPhoenixSuiteToolStripMenuItem.Text = "Mettre à jour Phoenix Suite";

            // tsMenu_Help
            tsMenu_Help.Image = (Image)resources.GetObject("tsMenu_Help.Image");
            tsMenu_Help.Name = "tsMenu_Help";
            tsMenu_Help.Size = new Size(245, 22);
            tsMenu_Help.Text = "Aide...";
            tsMenu_Help.Click += MenuClick_Help;

            // fr_Main
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(972, 716);
            Controls.Add(tlp_MenuLR);
            Controls.Add(tlp_MenuUD);
            Controls.Add(ms_Menu);
            Icon = (Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            MainMenuStrip = ms_Menu;
            MinimumSize = new Size(980, 750);
            Name = "fr_Main";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Phoenix Suite";
            Load += Event_FrameLoad;
            tlp_MenuLR.ResumeLayout(false);
            ms_Menu.ResumeLayout(false);
            ms_Menu.PerformLayout();
            cms_NetMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
