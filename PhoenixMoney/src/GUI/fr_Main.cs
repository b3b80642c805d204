using System;
using System.Data;
using System.Windows.Forms;
using Utils.DataBase;
using Utils.Logs;
using PhoenixDLL.GUI;
using PhoenixDLL.Class;

namespace PhoenixMoney.GUI
{
    /// <summary>
    /// Classe principale de l'appli
    /// </summary>
    public partial class fr_Main : Form
    {
        private int vSelectedDebts;
        private int vSelectedIDPatient = -1;
        // L'objet d'accès aux données
        private OleDbSql SqlManager = new OleDbSql(Options.Instance.Path);

        /// <summary>
        /// Constructeur sans arguments
        /// </summary>
        public fr_Main()
        {
            // Génération du contenu de la fenêtre
            InitializeComponent();

            tsMenu_Options.Visible = Options.Instance.OptionsMenuVisible;

            // Rentre l'état de la conf dans le bouton de rendu visible
            tsMenu_MenuVisible.Checked = Options.Instance.PagaMenu.IsVisible;
            ts_Tools.Visible = Options.Instance.PagaMenu.IsVisible;

            // Event
            Options.Instance.OptionChanged += new OnOptionChangedHandler(Event_OptionsChanged);
            
            // Ajustements divers
            SetToolStrips();
        }

        /// <summary>
        /// Evenement lors du chargement de la fenêtere
        /// </summary>
        /// <param name="sender">L'objet concerné</param>
        /// <param name="e">Les arguments de l'évenement</param>
        private void Frame_Load(object sender, EventArgs e)
        {
            // Récupération des données
            RefreshDettes();
        }

        /// <summary>
        /// Lorsqu'elle redevient active
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frame_Enter(object sender, EventArgs e)
        {
            RefreshDettes();
        }

        /// <summary>
        /// Lorsque l'on veut configurer le programme
        /// </summary>
        /// <param name="sender">L'objet concerné</param>
        /// <param name="e">Les arguments de l'évenement</param>
        private void MenuClick_Options(object sender, EventArgs e)
        {
            fr_Options frm = new fr_Options();
            frm.ShowDialog();
        }

        /// <summary>
        /// Lorsque l'on click sur le menu A propos
        /// </summary>
        /// <param name="sender">L'objet concerné</param>
        /// <param name="e">Les arguments de l'évenement</param>
        private void MenuClick_APropos(object sender, EventArgs e)
        {
            fr_About frm = new fr_About();

            frm.ShowDialog();
        }

        /// <summary>
        /// Évenement lors d'un clique sur le menu affichera les rendez-vous non payés
        /// </summary>
        /// <param name="sender">L'objet concerné</param>
        /// <param name="e">Les arguments de l'évenement</param>
        private void MenuClick_NonPayedHistory(object sender, EventArgs e)
        {
            fr_HistoryNonCameMeeting frm = new fr_HistoryNonCameMeeting();
            frm.FrameUse = FrameUse.UnpayedMeetings;
            frm.Text = "Rendez-vous non payés...";
            frm.ShowDialog();

            RefreshData();
        }

        /// <summary>
        /// Évenement lors d'un clique sur le menu affichera les rendez-vous non prestés
        /// </summary>
        /// <param name="sender">L'objet concerné</param>
        /// <param name="e">Les arguments de l'évenement</param>
        private void MenuClick_UncameHistory(object sender, EventArgs e)
        {
            fr_HistoryNonCameMeeting frm = new fr_HistoryNonCameMeeting();
            frm.FrameUse = FrameUse.UncameMeetings;
            frm.Text = "Rendez-vous non prestés...";
            frm.ShowDialog();

            RefreshData();
        }

        /// <summary>
        /// Evenement afin de rendre le menu visible
        /// </summary>
        /// <param name="sender">L'objet concerné</param>
        /// <param name="e"></param>
        private void MenuClick_VisibleMenu(object sender, EventArgs e)
        {
            if (!tsMenu_MenuVisible.Checked)
            {
                tsMenu_MenuVisible.Checked = true;
                ts_Tools.Visible = true;
                Options.Instance.PagaMenu.IsVisible = true;
            }
            else
            {
                tsMenu_MenuVisible.Checked = false;
                ts_Tools.Visible = false;
                Options.Instance.PagaMenu.IsVisible = false;
            }
        }

        /// <summary>
        /// Evenement lorsqu'on appuie sur quitter
        /// </summary>
        /// <param name="sender">L'objet concerné</param>
        /// <param name="e">Les arguments de l'évenement</param>
        private void MenuClick_Quit(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lorsqu'on appuie sur le bouton annuler
        /// </summary>
        /// <param name="sender">L'objet concerné</param>
        /// <param name="e">Les arguments de l'évenement</param>
        private void Click_Cancel(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lorsqu'on actualise les valeurs des patients
        /// </summary>
        /// <param name="sender">L'objet concerné</param>
        /// <param name="e">Les arguments de l'évenement</param>
        private void MenuClick_Refresh(object sender, EventArgs e)
        {
            RefreshDettes();
        }

        /// <summary>
        /// Lorsqu'on double click sur le tableau affichant les dettes des patients
        /// </summary>
        /// <param name="sender">L'objet concerné</param>
        /// <param name="e">Les arguments de l'évenement</param>
        private void EventDoubleClick_DGV_Dette(object sender, EventArgs e)
        {
            try
            {
                btn_Pay.Text = (string)dgv_Dettes.SelectedRows[0].Cells["Prenom"].Value + " " +
                              (string)dgv_Dettes.SelectedRows[0].Cells["Nom"].Value + " paye!";

                btn_Pay.Enabled = true;
                tb_DebtPayed.Enabled = true;

                vSelectedDebts = (int)dgv_Dettes.SelectedRows[0].Cells["dette_patient"].Value;
                vSelectedIDPatient = (int)dgv_Dettes.SelectedRows[0].Cells["id_Patient"].Value;
            }
            catch (ArgumentOutOfRangeException)
            { /* Ignored Exception */ }
        }

        /// <summary>
        /// Lors de l'appuie sur le bouton soldant les dettes
        /// </summary>
        /// <param name="sender">L'objet concerné</param>
        /// <param name="e">Les aguments de l'évement</param>
        private void Click_Pay(object sender, EventArgs e)
        {
            int amount;

            // Validation de la données
            bool parse = Int32.TryParse(tb_DebtPayed.Text, out amount);

            // Si ce n'est pas un nombre (ou s'il est négatif), on prévient l'utilisateur
            if (!parse || amount < 0)
            {
                MessageBox.Show("Veuillez n'entrer que des chiffres dans la case de payement!",
                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            try
            {
                // Calcul de la dette restante
                if ((vSelectedDebts - amount) < 0)
                {
                    MessageBox.Show("Le patient paye plus qu'il ne doit.\r\nIl doit " + vSelectedDebts + "€ et il paye " + amount + "€",
                       "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                // Soustraction
                vSelectedDebts -= amount;

                // Préparation de la requete
                string sqlR = "UPDATE PATIENT SET Dette_Patient = " + vSelectedDebts + " WHERE id_Patient = " + vSelectedIDPatient + ";";

                // Execution
                SqlManager.ExecuteNonQuery(sqlR);
            }
            catch (Exception err)
            {
                MessageBox.Show("Une erreur est intervenue pendant la mise à jour.\r\n" + err.Message,
                    "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Log.Instance.Write(err.Message, "PhoenixMoney.GUI.fr_Main.btn_Pay_Click()", LogType.Fatal);
            }

            // On reset les valeurs
            tb_DebtPayed.Text = "";
            tb_DebtPayed.Enabled = false;
            btn_Pay.Text = "Accepter";
            btn_Pay.Enabled = false;

            // MaJ des datas
            RefreshDettes();
        }

        #region Event and Desing

        /// <summary>
        /// Appliques les changements d'options lors du changement de ces dernières
        /// </summary>
        /// <param name="sender">L'objet concerné</param>
        /// <param name="e">Les argumetns de l'évément</param>
        private void Event_OptionsChanged(object sender, EventArgs e)
        {
            SetToolStrips();
        }

        #endregion

        #region Gestion de la base de données
        /// <summary>
        /// Méthode s'occupant de rafraichire les données des dettes des patients
        /// </summary>
        private void RefreshDettes()
        {
            // La dataset destiné à contenir les résultats de la requête
            DataSet dataset = new DataSet();

            // Requete
            try
            {
                SqlManager.ExecuteSql("SELECT * FROM Patient WHERE dette_patient > 0;", ref dataset);

                // Les données visibles
                dgv_Dettes.DataSource = dataset.Tables[0];
                for (int i = 0; i < dgv_Dettes.Columns.Count; i++)
                    dgv_Dettes.Columns[i].Visible = false;

                dgv_Dettes.Columns["Nom"].Visible = true;
                dgv_Dettes.Columns["Nom"].HeaderText = "Nom";

                dgv_Dettes.Columns["Prenom"].Visible = true;
                dgv_Dettes.Columns["Prenom"].HeaderText = "Prénom";

                dgv_Dettes.Columns["Dette_Patient"].Visible = true;
                dgv_Dettes.Columns["Dette_Patient"].HeaderText = "Dette";
            }
            catch (System.Data.OleDb.OleDbException err)
            {
                MessageBox.Show("Erreur au niveau de la base de données: " + err.Message,
                    "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Méthode s'occupant de refresh les données présentes dans les tableaux affichés
        /// </summary>
        private void RefreshData()
        {
            RefreshDettes();
        }
        /// <summary>
        /// Méthode s'occupant d'ajuste l'apparence des tablestrips selon la config
        /// </summary>
        private void SetToolStrips()
        {
            ts_Tools.AutoSize = false;
            ts_Tools.ImageScalingSize = Options.Instance.MenuImageScalingSize;
            ts_Tools.AutoSize = true;
        }
        #endregion
    }
}
