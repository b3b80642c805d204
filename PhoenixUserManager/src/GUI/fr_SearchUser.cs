/*
 * Lets a user find their existing record by email address and confirm it. Pressing Return in the
 * text box or clicking the search button runs SeekOnDb, which queries the User table for that
 * address, binds the result to the grid and relabels the columns through SetDgv. Double-clicking a
 * row asks the user to confirm their name and birth date. It then passes the row's ID and the
 * Software property to UserManager and closes the form with DialogResult.OK. Software starts
 * empty, so the caller sets it before the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PhoenixUserManager.GUI
{
    /// <summary>
    /// Description résumée de fr_SearchUser.
    /// </summary>
    public class fr_SearchUser : Form
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlp_General;
        private Label lbl_Explanation;
        private Button btn_Seek;
        private DataGridView dgv_User;
        private TextBox tb_Mail;
        private StatusStrip ss_Status;
        private ToolStripProgressBar tspb_ProgressBar;

        /// <summary>
        /// Backing field for Software, which is handed to UserManager.SetInRegistry when a row is
        /// confirmed.
        /// </summary>
        private String _Software = "";
        public fr_SearchUser()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
        }

        /// <summary>
        /// Gestion d'un clic sur le bouton rechercher pour rechercher
        /// l'utilisateur dans la base de données
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Click_SeekUser(Object sender, EventArgs e)
        {
            SeekOnDb();
        }

        /// <summary>
        /// Gestion de l'appui des touches du clavier
        /// et recherche d'utilisateur si 'ENTER'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyUp_TextBox(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData includes modifier flags, so Shift+Return or Ctrl+Return do not match and
            // only a bare Return starts a search.
            if (e.KeyData == Keys.Return)
            {
                SeekOnDb();
            }
        }

        /// <summary>
        /// Clic sur la datagridview pour activer l'inscription
        /// de l'utilisateur sans avoir à se réinscrire (il est déjà dans la base de données ;-)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoubleClick_Dgv(Object sender, EventArgs e)
        {
            try
            {
                // A double-click on an empty grid or with no selected row does nothing.
                if (dgv_User.Rows.Count <= 0) return;
                if (dgv_User.SelectedRows.Count <= 0) return;

                // Builds the confirmation text, e.g. Name "Anne", Surname "Martin" and a birth
                // date in 1980 give "Anne Martin né le " plus the short date in the current
                // culture. A DBNull birth date makes the cast throw, which the catch below
                // reports.
                String name = ((String)dgv_User.SelectedRows[0].Cells["Name"].Value) + " " + ((String)dgv_User.SelectedRows[0].Cells["Surname"].Value) + " né le " + ((DateTime)dgv_User.SelectedRows[0].Cells["DateOfBirth"].Value).ToShortDateString();
                DialogResult dr = DialogResult.No;
                dr = MessageBox.Show("Etes vous bien " + name + "?\r\nDoit-on continuer l'activation?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // The dialog only offers Yes or No, so anything other than No continues.
                if (dr == DialogResult.No) return;

                Int32 id = (Int32)dgv_User.SelectedRows[0].Cells["ID"].Value;
            	
                // The ID is stored through SetInRegistry first, and only then is a UserManager
                // built from the saved settings and GetIDInRegistry called on it.
                PhoenixUserManager.Class.UserManager.SetInRegistry(id, Software);
                PhoenixUserManager.Class.UserManager userManager = new PhoenixUserManager.Class.UserManager(PhoenixUserManager.Properties.Settings.Default.User,
                		                                                                               PhoenixUserManager.Properties.Settings.Default.Password,
                		                                                                               PhoenixUserManager.Properties.Settings.Default.Server,
                		                                                                               "Phoenix",
                		                                                                               "Phoenix");
                userManager.GetIDInRegistry();

                // Reached only if every step above succeeded. A caller using ShowDialog sees OK,
                // while an exception leaves the form open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }catch(Exception ex) { MessageBox.Show("Une erreur est intervenue (" + ex.Message + ")", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);}
        }
        /// <summary>
        /// Relies on the column names produced by SELECT * on User. Any missing column makes the
        /// indexer return null and throw, and SeekOnDb's catch shows that error. Displayed order
        /// becomes Nom, Prénom, birth date, sign-up date, with ID and Reasons hidden.
        /// </summary>
        protected void SetDgv()
        {
            dgv_User.Columns["ID"].Visible = false;
            dgv_User.Columns["Reasons"].Visible = false;
            dgv_User.Columns["Surname"].HeaderText = "Nom";
            dgv_User.Columns["Surname"].DisplayIndex = 0;
            dgv_User.Columns["Name"].HeaderText = "Prénom";
            dgv_User.Columns["Name"].DisplayIndex = 1;
            dgv_User.Columns["DateOfBirth"].HeaderText = "Date de naissance";
            dgv_User.Columns["DateOfBirth"].DisplayIndex = 2;
            dgv_User.Columns["DateInstall"].HeaderText = "Date d'inscription";
            dgv_User.Columns["DateInstall"].DisplayIndex = 3;
        }
        /// <summary>
        /// Procédure de recherche d'utilisateur dans la base de données
        /// </summary>
        private void SeekOnDb()
        {
            try
            {
                String mail = global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(tb_Mail.Text.Replace("\"", ""));
                // The marquee runs while the query executes, and the finally block restores Blocks
                // whether or not it failed.
                tspb_ProgressBar.Style = ProgressBarStyle.Marquee;

                Utils.DataBase.MySQLDbSql MySql = new Utils.DataBase.MySQLDbSql(PhoenixUserManager.Properties.Settings.Default.User,
                                                                                PhoenixUserManager.Properties.Settings.Default.Password,
                                                                                PhoenixUserManager.Properties.Settings.Default.Server,
                                                                                "Phoenix");

                MySql.SqlQuery = "SELECT * FROM User WHERE Mail = \"" + mail + "\";";
                DataSet ds = new DataSet();
                MySql.ExecuteSql(ref ds);
                // Only the first table is bound. An address with no match gives an empty grid that
                // still has its columns, so SetDgv can still find them.
                dgv_User.DataSource = ds.Tables[0];
                SetDgv();
            }catch(Exception ex) { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);}
            finally
            {
                tspb_ProgressBar.Style = ProgressBarStyle.Blocks;
            }
        }

        /// <summary>
        /// Indique le logiciel recherché
        /// </summary>
        public String Software
        {
            get { return _Software; }
            set { _Software = value; }
        }
        /// <summary>
        /// Libérer les ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true when called through Dispose(), so designer components are released
            // only then.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_SearchUser));
            tlp_General = new TableLayoutPanel();
            lbl_Explanation = new Label();
            btn_Seek = new Button();
            dgv_User = new DataGridView();
            tb_Mail = new TextBox();
            ss_Status = new StatusStrip();
            tspb_ProgressBar = new ToolStripProgressBar();
            tlp_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv_User)).BeginInit();
            ss_Status.SuspendLayout();
            SuspendLayout();
            //
            // tlp_General
            //
            tlp_General.ColumnCount = 1;
            tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlp_General.Controls.Add(lbl_Explanation, 0, 0);
            tlp_General.Controls.Add(btn_Seek, 0, 3);
            tlp_General.Controls.Add(dgv_User, 0, 2);
            tlp_General.Controls.Add(tb_Mail, 0, 1);
            tlp_General.Dock = DockStyle.Fill;
            tlp_General.Location = new System.Drawing.Point(0, 0);
            tlp_General.Name = "tlp_General";
            tlp_General.RowCount = 4;
            tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tlp_General.Size = new System.Drawing.Size(798, 366);
            tlp_General.TabIndex = 0;
            //
            // lbl_Explanation
            //
            lbl_Explanation.Dock = DockStyle.Fill;
            lbl_Explanation.Location = new System.Drawing.Point(3, 0);
            lbl_Explanation.Name = "lbl_Explanation";
            lbl_Explanation.Size = new System.Drawing.Size(792, 38);
            lbl_Explanation.TabIndex = 0;
            lbl_Explanation.Text = "Si vous vous êtes inscrit, vous êtes dans la base de données. Veuillez indiquer votre adresse mail afin de pouvoir vous retrouver.";
            lbl_Explanation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btn_Seek
            //
            btn_Seek.Dock = DockStyle.Fill;
            btn_Seek.Location = new System.Drawing.Point(3, 343);
            btn_Seek.Name = "btn_Seek";
            btn_Seek.Size = new System.Drawing.Size(792, 20);
            btn_Seek.TabIndex = 1;
            btn_Seek.Text = "Rechercher";
            btn_Seek.UseVisualStyleBackColor = true;
            btn_Seek.Click += new EventHandler(Click_SeekUser);
            //
            // dgv_User
            //
            dgv_User.AllowUserToAddRows = false;
            dgv_User.AllowUserToDeleteRows = false;
            dgv_User.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_User.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_User.Dock = DockStyle.Fill;
            dgv_User.Location = new System.Drawing.Point(3, 67);
            dgv_User.Name = "dgv_User";
            dgv_User.ReadOnly = true;
            dgv_User.RowHeadersVisible = false;
            dgv_User.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_User.Size = new System.Drawing.Size(792, 270);
            dgv_User.TabIndex = 2;
            dgv_User.DoubleClick += new EventHandler(DoubleClick_Dgv);
            //
            // tb_Mail
            //
            tb_Mail.Dock = DockStyle.Fill;
            tb_Mail.Location = new System.Drawing.Point(3, 41);
            tb_Mail.Name = "tb_Mail";
            tb_Mail.Size = new System.Drawing.Size(792, 20);
            tb_Mail.TabIndex = 3;
            tb_Mail.KeyUp += new System.Windows.Forms.KeyEventHandler(KeyUp_TextBox);
            //
            // ss_Status
            //
            ss_Status.Items.AddRange(new ToolStripItem[] {
            tspb_ProgressBar});
            ss_Status.Location = new System.Drawing.Point(0, 366);
            ss_Status.Name = "ss_Status";
            ss_Status.Size = new System.Drawing.Size(798, 22);
            ss_Status.TabIndex = 1;
            ss_Status.Text = "statusStrip1";
            //
            // tspb_ProgressBar
            //
            tspb_ProgressBar.Name = "tspb_ProgressBar";
            tspb_ProgressBar.Size = new System.Drawing.Size(100, 16);
            //
            // fr_SearchUser
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(798, 388);
            Controls.Add(tlp_General);
            Controls.Add(ss_Status);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "fr_SearchUser";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Recherche d\'utilisateur";
            tlp_General.ResumeLayout(false);
            tlp_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv_User)).EndInit();
            ss_Status.ResumeLayout(false);
            ss_Status.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
