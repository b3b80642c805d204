/*
 * Builds the main statistics window: a StatManager computes patient and appointment figures, and
 * the form turns them into ZedGraph charts and average-age labels. The statistics must be
 * calculated before any chart is built, because every chart only reads arrays and counts the
 * manager already holds. Program calls CalculateStatistics before the form is shown, and the Load
 * handler then draws every chart. RefreshGraphics repeats both steps. The toolbar's visibility and
 * image size come from the shared Options singleton, whose OptionChanged event re-applies the
 * image size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Utils.DataBase;
using Utils.Misc;
using ZedGraph;
using PhoenixDLL.Class;
using PhoenixDLL.GUI;

namespace PhoenixStatistics.GUI
{
    /// <summary>
    /// Form principale du projet.
    /// </summary>
    public partial class fr_Main : Form
    {
        /// <summary>
        /// Gestionnaire de statistiques.
        /// </summary>
        private PhoenixStatistics.Class.StatManager vStatManager = new PhoenixStatistics.Class.StatManager();

        /// <summary>
        /// Gestionnaire SQL.
        /// </summary>
        private OleDbSql SqlManager = new OleDbSql(PhoenixDLL.Class.Options.Instance.Path);

        /// <summary>
        /// InitializeComponent a l'initialisation du fr_Main.
        /// </summary>
        public fr_Main()
        {
            // InitializeComponent must run first, because ts_Menu and tsMenu_Visible are read and
            // set just below.
            InitializeComponent();
            // Later option changes re-run SetToolStrips through this handler, so the toolbar
            // follows the new image size without a restart.
            Options.Instance.OptionChanged += new OnOptionChangedHandler(this.Event_OptionChanged);
            // The check mark and the toolbar visibility are seeded from the same stored setting so
            // they start in agreement; MenuClick_Visible keeps all three in step afterwards.
            tsMenu_Visible.Checked = PhoenixDLL.Class.Options.Instance.StataMenu.IsVisible;
            ts_Menu.Visible = PhoenixDLL.Class.Options.Instance.StataMenu.IsVisible;

            // Applied once here because the OptionChanged event only covers changes made after
            // construction.
            SetToolStrips();
        }

        /// <summary>
        /// Chargement de la fenêtre principale.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fr_Main_Load(object sender, EventArgs e)
        {
            // Nothing is calculated here: the charts show whatever CalculateStatistics last
            // produced, which Main runs before the form is shown.
            InitializeGraphMeetingPerSeason();

            InitializeGraphAges();

            InitializeGraphSex();

            InitializeAdditionalAge();
        }

        /// <summary>
        /// Lorsque l'on clique sur l'option A propos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Click_About(object sender, EventArgs e)
        {
            fr_About frmAbout = new fr_About();

            frmAbout.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released
            // explicitly.
            frmAbout.Dispose();
        }

        /// <summary>
        /// Lorsque l'on clique sur l'option Correction d'age.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_AgeCorrector(Object sender, EventArgs e)
        {
            fr_AgeCorrector frmAgeCorrector = new fr_AgeCorrector();

            frmAgeCorrector.ShowDialog();

            // Modified is read after the dialog has closed but before it is disposed.
            if (frmAgeCorrector.Modified)
            {
                DialogResult mRes;
                mRes = MessageBox.Show("Vous avez modifié un patient. Les graphiques ne sont plus à jour. Voulez-vous redémarrer l'application?", "Question", MessageBoxButtons.YesNo);

                if (mRes == DialogResult.Yes)
                {
                    // Restarting starts a new instance whose Main recalculates the statistics; the
                    // charts in this instance are not refreshed.
                    Application.Restart();
                }
            }
            frmAgeCorrector.Dispose();
        }

        /// <summary>
        /// Option Quiter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_Quit(Object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Evénement des options lorsque l'une de ses options est changée.
        /// </summary>
        /// <param name="sender">L'expéditeur de l'objet.</param>
        /// <param name="e">Les paramètres du message</param>
        private void Event_OptionChanged(Object sender, EventArgs e)
        {
            SetToolStrips();
        }

        /// <summary>
        /// Modification de la visibilité du gestionnaire par défaut.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_Visible(Object sender, EventArgs e)
        {
            // Toggles on the current check state and writes the new value into the shared options,
            // which the constructor reads to restore the toolbar.
            if (tsMenu_Visible.Checked == true)
            {
                ts_Menu.Visible = false;
                Options.Instance.StataMenu.IsVisible = false;
                tsMenu_Visible.Checked = false;
            }
            else
            {
                ts_Menu.Visible = true;
                Options.Instance.StataMenu.IsVisible = true;
                tsMenu_Visible.Checked = true;
            }
        }

        /// <summary>
        /// Clic de l'option A propos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_About(Object sender, EventArgs e)
        {
            fr_About frmAbout = new fr_About();

            frmAbout.ShowDialog();
            frmAbout.Dispose();
        }

        /// <summary>
        /// Rafraichir les graphiques.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_RefreshGraphics(Object sender, EventArgs e)
        {
            // The form passes itself so the refresh work can reach the form's public members.
            ThreadRefresh t = new ThreadRefresh(this);
            t.Process();
        }

        /// <summary>
        /// Calcul des statistiques.
        /// </summary>
        public void CalculateStatistics()
        {
            // Every chart depends on these results: the sex pie uses the counts from
            // CalculateAllCount, and the labels use the averages from CalculateAllAverageAges.
            vStatManager.CalculateMeetingOnMonth();
            vStatManager.CalculateAges();
            vStatManager.CalculateWomenAges();
            vStatManager.CalculateMenAges();
            vStatManager.CalculateAllCount();
            vStatManager.CalculateAllAverageAges();
        }

        /// <summary>
        /// Initialisation du graphique Rendez-vous par mois dans l'année
        /// </summary>
        private void InitializeGraphMeetingPerSeason()
        {
            GraphPane myPane = zgc_RdvOnMonth.GraphPane;

            myPane.Title.Text = "Rendez-vous par mois";
            myPane.XAxis.Title.Text = "Mois";
            myPane.YAxis.Title.Text = "Nombre de rendez-vous";
            // A text axis labels the bars by their names instead of by numeric X positions.
            myPane.XAxis.Type = AxisType.Text;

            // Clearing prevents duplicated bars when RefreshGraphics rebuilds this chart.
            myPane.CurveList.Clear(); // On efface les courbes existantes.

            // On ajoute pour chaque mois, sa colonne
            BarItem[] mBar = new BarItem[12];

            Color[] SeasonColor = { Color.SkyBlue,
                                    Color.SlateBlue,
                                    Color.SlateGray,
                                    Color.YellowGreen,
                                    Color.SpringGreen,
                                    Color.SteelBlue,
                                    Color.Tan,
                                    Color.Teal,
                                    Color.Thistle,
                                    Color.Tomato,
                                    Color.Transparent,
                                    Color.Turquoise};

            // Each month gets its own single-value BarItem, so each bar has its own legend entry
            // and colour. MeetingOnMonth is indexed 0 to 11 while FrenchMonth receives 1 to 12;
            // for example, i = 0 reads MeetingOnMonth[0] and labels it with month 1.
            for (Int32 i = 0; i < 12; ++i)
            {
                Double[] vMonths = { vStatManager.MeetingOnMonth[i] };

                // The red colour passed here is replaced by the fill set on the next line.
                mBar[i] = myPane.AddBar(FrenchMonth.GetNameOf(i+1), null, vMonths, Color.Red);
                // The gradient runs from the month's colour through white and back to the same
                // colour.
                mBar[i].Bar.Fill = new Fill(SeasonColor[i], Color.White, SeasonColor[i]);
            }

            zgc_RdvOnMonth.Invalidate();
            // AxisChange recomputes the scale ranges from the new bars so they fit the data.
            zgc_RdvOnMonth.AxisChange();
        }

        /// <summary>
        /// Initialisation du graphique age des patients.
        /// </summary>
        private void InitializeGraphAges()
        {
            GraphPane myPane = zgc_Ages.GraphPane;

            myPane.Title.Text = "Graphique des ages totaux.";
            myPane.XAxis.Title.Text = "Age";
            myPane.YAxis.Title.Text = "Nombre de patients";
            myPane.CurveList.Clear(); // On efface les courbes existantes.

            // Each curve pairs the entries of AgeList as X values with the entries at the same
            // index in the count array. All three curves share AgeList.
            LineItem mCurve = myPane.AddCurve("Age des patients",
                                              vStatManager.AgeList,
                                              vStatManager.Ages,
                                              Color.Orange,
                                              SymbolType.Default);
            mCurve.Line.Width = 2F;

            mCurve = myPane.AddCurve("Age des femmes",
                                              vStatManager.AgeList,
                                              vStatManager.WomenAges,
                                              Color.DeepPink,
                                              SymbolType.Default);
            mCurve.Line.Width = 2F;

            mCurve = myPane.AddCurve("Age des hommes",
                                              vStatManager.AgeList,
                                              vStatManager.MenAges,
                                              Color.Navy,
                                              SymbolType.Default);
            mCurve.Line.Width = 2F;

            // Scales are recomputed only after all three curves are added, so the range covers the
            // largest series.
            zgc_Ages.AxisChange();
            zgc_Ages.Invalidate();
        }

        /// <summary>
        /// Initialisation du graphique sexe.
        /// </summary>
        private void InitializeGraphSex()
        {
            GraphPane myPane = zgc_Sex.GraphPane;

            myPane.Title.Text = "Graphique des sexes.";
            myPane.CurveList.Clear(); // On efface les courbes existantes.

            // Guards the divisions below against a zero total. With no patients, the pane is left
            // empty but still repainted.
            if (vStatManager.CountAll != 0)
            {
                GraphPane dataDispPane = zgc_Sex.GraphPane;

                // The float casts avoid integer division, which would give 0 for any partial
                // share. For example, 30 men out of 120 patients gives 0.25 * 100 = 25.
                float menPourcent = ((float)vStatManager.CountMen / (float)vStatManager.CountAll) * 100;
                float womenPourcent = ((float)vStatManager.CountWomen / (float)vStatManager.CountAll) * 100;

                // The slice values are percentages, and each label shows the raw count and the
                // percentage with two decimals, for example "Hommes ( 30 - 25.00%)". Here 45f is
                // the gradient angle and 0.1 is how far the slice is pulled out from the centre.
                dataDispPane.AddPieSlice(menPourcent, Color.Blue, Color.White, 45f, 0.1, "Hommes ( " + vStatManager.CountMen +
                    " - " + menPourcent.ToString("0.00") + "%)");
                dataDispPane.AddPieSlice(womenPourcent, Color.Pink, Color.White, 45f, 0.1, "Femmes ( " + vStatManager.CountWomen +
                    " - " + womenPourcent.ToString("0.00") + "%)");

                // Calculate the Axis Scale Ranges
                zgc_Sex.AxisChange();
            }
            zgc_Sex.Invalidate();
        }

        /// <summary>
        /// Initialisation des StatManager supplémentaire. Pour les nouvelles données.
        /// </summary>
        private void InitializeAdditionalAge()
        {
            // On affiche aussi l'age des patients
            lbl_AverageAge.Text = "Age moyen des patients: " + vStatManager.AverageAge.ToString("0.00") + " ans";
            // The "0.00" format gives two decimals, so 42.5 is shown as 42.50, using the current
            // culture's decimal separator.
            lbl_AverageAgeFemme.Text = "Age moyen des femmes: " + vStatManager.AverageWomenAge.ToString("0.00") + " ans";
            lbl_AverageAgeHomme.Text = "Age moyen des hommes: " + vStatManager.AverageMenAge.ToString("0.00") + " ans";

            // Each of the three controls shows one series from the same data as the combined age
            // chart.
            GraphPane myPane = zgc_AgeMoyen.GraphPane;

            myPane.Title.Text = "Age des patients";
            myPane.XAxis.Title.Text = "Age";
            myPane.YAxis.Title.Text = "Nombre de patients";
            myPane.CurveList.Clear(); // On efface les courbes existantes.

            LineItem mCurve = myPane.AddCurve("Age des patients",
                                              vStatManager.AgeList,
                                              vStatManager.Ages,
                                              Color.Orange,
                                              SymbolType.Default);
            mCurve.Line.Width = 2F;

            myPane = zgc_AgeMoyenFemmes.GraphPane;

            myPane.Title.Text = "Age des femmes";
            myPane.XAxis.Title.Text = "Age";
            myPane.YAxis.Title.Text = "Nombre de patients";
            myPane.CurveList.Clear(); // On efface les courbes existantes.

            mCurve = myPane.AddCurve("Age des femmes",
                                              vStatManager.AgeList,
                                              vStatManager.WomenAges,
                                              Color.DeepPink,
                                              SymbolType.Default);
            mCurve.Line.Width = 2F;

            myPane = zgc_AgeMoyenHommes.GraphPane;

            myPane.Title.Text = "Age des hommes";
            myPane.XAxis.Title.Text = "Age";
            myPane.YAxis.Title.Text = "Nombre de patients";
            myPane.CurveList.Clear(); // On efface les courbes existantes.

            mCurve = myPane.AddCurve("Age des hommes",
                                              vStatManager.AgeList,
                                              vStatManager.MenAges,
                                              Color.Navy,
                                              SymbolType.Default);
            mCurve.Line.Width = 2F;

            // Scales are recomputed after the curves are added, and repainting follows, so the
            // panes draw with the updated ranges.
            zgc_AgeMoyen.AxisChange();
            zgc_AgeMoyenFemmes.AxisChange();
            zgc_AgeMoyenHommes.AxisChange();

            zgc_AgeMoyen.Invalidate();
            zgc_AgeMoyenFemmes.Invalidate();
            zgc_AgeMoyenHommes.Invalidate();
        }

        /// <summary>
        /// SetToolStrips
        /// </summary>
        private void SetToolStrips()
        {
            // Switching AutoSize off and back on makes the strip recompute its size for the new
            // image scaling.
            ts_Menu.AutoSize = false;
            ts_Menu.ImageScalingSize = Options.Instance.MenuImageScalingSize;
            ts_Menu.AutoSize = true;
        }

        /// <summary>
        /// Rafraichir les graphiques.
        /// </summary>
        public void RefreshGraphics()
        {
            // Recalculating first makes the charts redraw from fresh numbers; each Initialize
            // method clears its old curves before adding new ones.
            CalculateStatistics();

            InitializeGraphMeetingPerSeason();

            InitializeGraphAges();

            InitializeGraphSex();

            InitializeAdditionalAge();
        }

        /// <summary>
        /// StatManager.
        /// </summary>
        public PhoenixStatistics.Class.StatManager StatManager
        {
            get { return (vStatManager); }
            // Replacing the manager does not redraw anything; the charts keep their old values
            // until RefreshGraphics runs.
            set { vStatManager = value; }
        }
    }
}
