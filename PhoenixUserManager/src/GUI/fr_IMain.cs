/*
 * A registration form whose property grid edits one UserManager built from the application's
 * server settings. OK checks whether the same name, surname and birth date already exist, asks
 * before adding a duplicate, and shows any failure in a message box. Cancel closes the form only
 * after the user confirms. The menu opens three dialogs one at a time, each created, shown modally
 * and disposed once it closes. InitializeComponent wires the buttons and menu items to these
 * handlers.
 */
using System;
using System.Windows.Forms;
using PhoenixUserManager.Class;

namespace PhoenixUserManager.GUI
{
    /// <summary>
    /// Description résumée de fr_Main.
    /// </summary>
    public class fr_IMain : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlp_General;
        private PropertyGrid pg_Properties;
        private Button btn_Cancel;
        private Button btn_Ok;
        private MenuStrip ms_Menu;
        private ToolStripMenuItem tsmi_MEnu;
        private ToolStripMenuItem tsmi_SearchLog;
        private ToolStripMenuItem tsmi_AddReport;
        private ToolStripMenuItem tsmi_SearchUser;

        /// <summary>
        /// Field initializers run before the constructor body, so this instance exists before the
        /// grid is bound to it. The connection settings are read once, when the form is created.
        /// </summary>
        UserManager vUserManager =new UserManager(PhoenixUserManager.Properties.Settings.Default.User,
                                                  PhoenixUserManager.Properties.Settings.Default.Password,
                                                  PhoenixUserManager.Properties.Settings.Default.Server,
                                                  "Phoenix",
                                                  "Phoenix");

        public fr_IMain()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates pg_Properties; before that call the
            // field is null. The grid edits this instance directly, so OK reads whatever the user
            // typed.
            pg_Properties.SelectedObject = vUserManager;
        }
        private void Click_OK(Object sender, EventArgs e)
        {
            // An exception from Exists or Add becomes an error message, and the form stays open so
            // the entry can be corrected.
            try
            {
                // Starts at Yes, so with no match Add runs without a question. With a match,
                // answering No skips the add.
                DialogResult dr = System.Windows.Forms.DialogResult.Yes;
                if (vUserManager.Exists(vUserManager.Name, vUserManager.Surname, vUserManager.DateOfBirth))
                    dr = MessageBox.Show(vUserManager.Name + " " + vUserManager.Surname + " exists. Add anyways?", "Asterisk", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if( dr == DialogResult.Yes) vUserManager.Add(true);
            }catch(Exception ex) { MessageBox.Show("Une erreur est intervenue lors de l'inscription!\r\n"+ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);}
        }
        /// <summary>
        /// En cas d'annulation du formulaire, ferme l'applicaiton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Click_Cancel(Object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Etes vous sûr de vouloir annuler l'inscription?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Answering No returns and leaves the form open with its entries intact.
            if (DialogResult.No == dr) return;
            this.Close();
        }
        private void MenuClick_Search(Object sender, EventArgs e)
        {
            fr_SearchLog frSearchLog = new fr_SearchLog();
            try
            {
                // A separate instance, so the registration being edited in the grid is untouched
                // by the search.
                UserManager vUser = new UserManager(PhoenixUserManager.Properties.Settings.Default.User, PhoenixUserManager.Properties.Settings.Default.Password, PhoenixUserManager.Properties.Settings.Default.Server, "Phoenix", "Phoenix");
                // A NullReferenceException here leaves UserManager unset on the dialog, which
                // still opens. Any other exception type leaves the handler without showing the
                // dialog.
                vUser.Fill(UserManager.GetIDInRegistry(vUser.Software));
                frSearchLog.UserManager = vUser;
            }
            catch (NullReferenceException) { }   // nobody registered: the window has no user to list
            frSearchLog.ShowDialog();
            frSearchLog.Dispose();
        }
        /// <summary>
        /// Affiche la form frAddReport
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menuclick_AddReport(Object sender, EventArgs e)
        {
            fr_AddReport frAddReport = new fr_AddReport();
            frAddReport.ShowDialog();
            frAddReport.Dispose();
        }
        /// <summary>
        /// Affiche la form de recherche d'utilisateur.
        /// frSearchUser qui est disponible en lecture seule
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_SearchUser(Object sender, EventArgs e)
        {
            fr_SearchUser frSearchUser = new fr_SearchUser();
            // Set before ShowDialog, which blocks until the dialog closes.
            frSearchUser.Software = "Phoenix";
            frSearchUser.ShowDialog();
            frSearchUser.Dispose();
        }
        /// <summary>
        /// Libérer les ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when non-null, while
            // base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.pg_Properties = new System.Windows.Forms.PropertyGrid();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.ms_Menu = new System.Windows.Forms.MenuStrip();
            this.tsmi_MEnu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SearchLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SearchUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_AddReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tlp_General.SuspendLayout();
            this.ms_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.pg_Properties, 0, 0);
            this.tlp_General.Controls.Add(this.btn_Cancel, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Ok, 1, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 24);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.72181F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.27819F));
            this.tlp_General.Size = new System.Drawing.Size(292, 242);
            this.tlp_General.TabIndex = 0;
            // 
            // pg_Properties
            // 
            this.tlp_General.SetColumnSpan(this.pg_Properties, 2);
            this.pg_Properties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pg_Properties.Location = new System.Drawing.Point(3, 3);
            this.pg_Properties.Name = "pg_Properties";
            this.pg_Properties.Size = new System.Drawing.Size(286, 208);
            this.pg_Properties.TabIndex = 0;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(3, 217);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(140, 22);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Annuler";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.Click_Cancel);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Ok.Location = new System.Drawing.Point(149, 217);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(140, 22);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.Click_OK);
            // 
            // ms_Menu
            // 
            this.ms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_MEnu});
            this.ms_Menu.Location = new System.Drawing.Point(0, 0);
            this.ms_Menu.Name = "ms_Menu";
            this.ms_Menu.Size = new System.Drawing.Size(292, 24);
            this.ms_Menu.TabIndex = 1;
            this.ms_Menu.Text = "menuStrip1";
            // 
            // tsmi_MEnu
            // 
            this.tsmi_MEnu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_SearchLog,
            this.tsmi_SearchUser,
            this.tsmi_AddReport});
            this.tsmi_MEnu.Name = "tsmi_MEnu";
            this.tsmi_MEnu.Size = new System.Drawing.Size(45, 20);
            this.tsmi_MEnu.Text = "&Menu";
            // 
            // tsmi_SearchLog
            // 
            this.tsmi_SearchLog.Name = "tsmi_SearchLog";
            this.tsmi_SearchLog.Size = new System.Drawing.Size(154, 22);
            this.tsmi_SearchLog.Text = "&Search log...";
            this.tsmi_SearchLog.Click += new System.EventHandler(this.MenuClick_Search);
            // 
            // tsmi_SearchUser
            // 
            this.tsmi_SearchUser.Name = "tsmi_SearchUser";
            this.tsmi_SearchUser.Size = new System.Drawing.Size(154, 22);
            this.tsmi_SearchUser.Text = "S&earch user...";
            this.tsmi_SearchUser.Click += new System.EventHandler(this.MenuClick_SearchUser);
            // 
            // tsmi_AddReport
            // 
            this.tsmi_AddReport.Name = "tsmi_AddReport";
            this.tsmi_AddReport.Size = new System.Drawing.Size(154, 22);
            this.tsmi_AddReport.Text = "&Add report...";
            this.tsmi_AddReport.Click += new System.EventHandler(this.Menuclick_AddReport);
            // 
            // fr_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.tlp_General);
            this.Controls.Add(this.ms_Menu);
            this.MainMenuStrip = this.ms_Menu;
            this.Name = "fr_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inscription";
            this.tlp_General.ResumeLayout(false);
            this.ms_Menu.ResumeLayout(false);
            this.ms_Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
