namespace PhoenixMoney.GUI
{
    partial class fr_Main
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_Main));
            this.tlp_GottaPay = new System.Windows.Forms.TableLayoutPanel();
            this.dgv_Dettes = new System.Windows.Forms.DataGridView();
            this.btn_Pay = new System.Windows.Forms.Button();
            this.tb_DebtPayed = new System.Windows.Forms.TextBox();
            this.ms_Menu = new System.Windows.Forms.MenuStrip();
            this.tsMenu_Fichier = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_NonPayedHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Uncame = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_About = new System.Windows.Forms.ToolStripMenuItem();
            this.ss_Status = new System.Windows.Forms.StatusStrip();
            this.tspb_ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tsc_Container = new System.Windows.Forms.ToolStripContainer();
            this.cms_MenuBar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenu_MenuVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Tools = new System.Windows.Forms.ToolStrip();
            this.tsb_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_NoCame = new System.Windows.Forms.ToolStripButton();
            this.tsb_NoPayed = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Quit = new System.Windows.Forms.ToolStripButton();
            this.tlp_GottaPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Dettes)).BeginInit();
            this.ms_Menu.SuspendLayout();
            this.ss_Status.SuspendLayout();
            this.tsc_Container.ContentPanel.SuspendLayout();
            this.tsc_Container.TopToolStripPanel.SuspendLayout();
            this.tsc_Container.SuspendLayout();
            this.cms_MenuBar.SuspendLayout();
            this.ts_Tools.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_GottaPay
            // 
            this.tlp_GottaPay.ColumnCount = 1;
            this.tlp_GottaPay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_GottaPay.Controls.Add(this.dgv_Dettes, 0, 0);
            this.tlp_GottaPay.Controls.Add(this.btn_Pay, 0, 2);
            this.tlp_GottaPay.Controls.Add(this.tb_DebtPayed, 0, 1);
            this.tlp_GottaPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_GottaPay.Location = new System.Drawing.Point(0, 0);
            this.tlp_GottaPay.Name = "tlp_GottaPay";
            this.tlp_GottaPay.RowCount = 3;
            this.tlp_GottaPay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.20601F));
            this.tlp_GottaPay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.793992F));
            this.tlp_GottaPay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlp_GottaPay.Size = new System.Drawing.Size(642, 403);
            this.tlp_GottaPay.TabIndex = 0;
            // 
            // dgv_Dettes
            // 
            this.dgv_Dettes.AllowUserToAddRows = false;
            this.dgv_Dettes.AllowUserToDeleteRows = false;
            this.dgv_Dettes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Dettes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Dettes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Dettes.Location = new System.Drawing.Point(3, 3);
            this.dgv_Dettes.Name = "dgv_Dettes";
            this.dgv_Dettes.ReadOnly = true;
            this.dgv_Dettes.RowHeadersVisible = false;
            this.dgv_Dettes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgv_Dettes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Dettes.Size = new System.Drawing.Size(636, 337);
            this.dgv_Dettes.TabIndex = 1;
            this.dgv_Dettes.DoubleClick += new System.EventHandler(this.EventDoubleClick_DGV_Dette);
            // 
            // btn_Pay
            // 
            this.btn_Pay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Pay.Enabled = false;
            this.btn_Pay.Location = new System.Drawing.Point(3, 367);
            this.btn_Pay.Name = "btn_Pay";
            this.btn_Pay.Size = new System.Drawing.Size(636, 33);
            this.btn_Pay.TabIndex = 2;
            this.btn_Pay.Text = "Accepter";
            this.btn_Pay.UseVisualStyleBackColor = true;
            this.btn_Pay.Click += new System.EventHandler(this.Click_Pay);
            // 
            // tb_DebtPayed
            // 
            this.tb_DebtPayed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_DebtPayed.Enabled = false;
            this.tb_DebtPayed.Location = new System.Drawing.Point(3, 346);
            this.tb_DebtPayed.Name = "tb_DebtPayed";
            this.tb_DebtPayed.Size = new System.Drawing.Size(636, 20);
            this.tb_DebtPayed.TabIndex = 3;
            // 
            // ms_Menu
            // 
            this.ms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Fichier,
            this.tsmi_Help});
            this.ms_Menu.Location = new System.Drawing.Point(0, 0);
            this.ms_Menu.Name = "ms_Menu";
            this.ms_Menu.Size = new System.Drawing.Size(642, 24);
            this.ms_Menu.TabIndex = 1;
            this.ms_Menu.Text = "menuStrip1";
            this.ms_Menu.Visible = false;
            // 
            // tsMenu_Fichier
            // 
            this.tsMenu_Fichier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Refresh,
            this.toolStripSeparator1,
            this.tsMenu_NonPayedHistory,
            this.tsMenu_Uncame,
            this.toolStripSeparator4,
            this.tsMenu_Quit});
            this.tsMenu_Fichier.Name = "tsMenu_Fichier";
            this.tsMenu_Fichier.Size = new System.Drawing.Size(50, 20);
            this.tsMenu_Fichier.Text = "&Fichier";
            // 
            // tsMenu_Refresh
            // 
            this.tsMenu_Refresh.Name = "tsMenu_Refresh";
            this.tsMenu_Refresh.Size = new System.Drawing.Size(209, 22);
            this.tsMenu_Refresh.Text = "&Actualiser";
            this.tsMenu_Refresh.Click += new System.EventHandler(this.MenuClick_Refresh);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(206, 6);
            // 
            // tsMenu_NonPayedHistory
            // 
            this.tsMenu_NonPayedHistory.Name = "tsMenu_NonPayedHistory";
            this.tsMenu_NonPayedHistory.Size = new System.Drawing.Size(209, 22);
            this.tsMenu_NonPayedHistory.Text = "&Rendez-vous non payés...";
            this.tsMenu_NonPayedHistory.Click += new System.EventHandler(this.MenuClick_NonPayedHistory);
            // 
            // tsMenu_Uncame
            // 
            this.tsMenu_Uncame.Name = "tsMenu_Uncame";
            this.tsMenu_Uncame.Size = new System.Drawing.Size(209, 22);
            this.tsMenu_Uncame.Text = "R&endez-vous non prestés...";
            this.tsMenu_Uncame.Click += new System.EventHandler(this.MenuClick_UncameHistory);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(206, 6);
            // 
            // tsMenu_Quit
            // 
            this.tsMenu_Quit.Name = "tsMenu_Quit";
            this.tsMenu_Quit.Size = new System.Drawing.Size(209, 22);
            this.tsMenu_Quit.Text = "&Quitter";
            this.tsMenu_Quit.Click += new System.EventHandler(this.MenuClick_Quit);
            // 
            // tsmi_Help
            // 
            this.tsmi_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Options,
            this.tsMenu_About});
            this.tsmi_Help.Name = "tsmi_Help";
            this.tsmi_Help.Size = new System.Drawing.Size(40, 20);
            this.tsmi_Help.Text = "&Aide";
            // 
            // tsMenu_Options
            // 
            this.tsMenu_Options.Name = "tsMenu_Options";
            this.tsMenu_Options.Size = new System.Drawing.Size(152, 22);
            this.tsMenu_Options.Text = "&Options...";
            this.tsMenu_Options.Click += new System.EventHandler(this.MenuClick_Options);
            // 
            // tsMenu_About
            // 
            this.tsMenu_About.Name = "tsMenu_About";
            this.tsMenu_About.Size = new System.Drawing.Size(152, 22);
            this.tsMenu_About.Text = "&A propos...";
            this.tsMenu_About.Click += new System.EventHandler(this.MenuClick_APropos);
            // 
            // ss_Status
            // 
            this.ss_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspb_ProgressBar});
            this.ss_Status.Location = new System.Drawing.Point(0, 435);
            this.ss_Status.Name = "ss_Status";
            this.ss_Status.Size = new System.Drawing.Size(642, 22);
            this.ss_Status.TabIndex = 2;
            this.ss_Status.Text = "statusStrip1";
            // 
            // tspb_ProgressBar
            // 
            this.tspb_ProgressBar.Name = "tspb_ProgressBar";
            this.tspb_ProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // tsc_Container
            // 
            this.tsc_Container.BottomToolStripPanel.Enabled = false;
            this.tsc_Container.BottomToolStripPanelVisible = false;
            // 
            // tsc_Container.ContentPanel
            // 
            this.tsc_Container.ContentPanel.Controls.Add(this.tlp_GottaPay);
            this.tsc_Container.ContentPanel.Size = new System.Drawing.Size(642, 403);
            this.tsc_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsc_Container.LeftToolStripPanel.Enabled = false;
            this.tsc_Container.LeftToolStripPanelVisible = false;
            this.tsc_Container.Location = new System.Drawing.Point(0, 0);
            this.tsc_Container.Name = "tsc_Container";
            this.tsc_Container.RightToolStripPanel.Enabled = false;
            this.tsc_Container.RightToolStripPanelVisible = false;
            this.tsc_Container.Size = new System.Drawing.Size(642, 435);
            this.tsc_Container.TabIndex = 1;
            this.tsc_Container.Text = "toolStripContainer1";
            // 
            // tsc_Container.TopToolStripPanel
            // 
            this.tsc_Container.TopToolStripPanel.ContextMenuStrip = this.cms_MenuBar;
            this.tsc_Container.TopToolStripPanel.Controls.Add(this.ts_Tools);
            // 
            // cms_MenuBar
            // 
            this.cms_MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_MenuVisible});
            this.cms_MenuBar.Name = "cms_Menu";
            this.cms_MenuBar.Size = new System.Drawing.Size(154, 26);
            // 
            // tsMenu_MenuVisible
            // 
            this.tsMenu_MenuVisible.Name = "tsMenu_MenuVisible";
            this.tsMenu_MenuVisible.Size = new System.Drawing.Size(153, 22);
            this.tsMenu_MenuVisible.Text = "Menu de gestion";
            this.tsMenu_MenuVisible.Click += new System.EventHandler(this.MenuClick_VisibleMenu);
            // 
            // ts_Tools
            // 
            this.ts_Tools.AutoSize = false;
            this.ts_Tools.Dock = System.Windows.Forms.DockStyle.None;
            this.ts_Tools.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.ts_Tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Refresh,
            this.toolStripSeparator2,
            this.tsb_NoCame,
            this.tsb_NoPayed,
            this.toolStripSeparator3,
            this.tsb_Quit});
            this.ts_Tools.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ts_Tools.Location = new System.Drawing.Point(3, 0);
            this.ts_Tools.Name = "ts_Tools";
            this.ts_Tools.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ts_Tools.Size = new System.Drawing.Size(147, 32);
            this.ts_Tools.TabIndex = 0;
            // 
            // tsb_Refresh
            // 
            this.tsb_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Refresh.Image")));
            this.tsb_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Refresh.Name = "tsb_Refresh";
            this.tsb_Refresh.Size = new System.Drawing.Size(29, 29);
            this.tsb_Refresh.Text = "Actualiser";
            this.tsb_Refresh.Click += new System.EventHandler(this.MenuClick_Refresh);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsb_NoCame
            // 
            this.tsb_NoCame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_NoCame.Image = ((System.Drawing.Image)(resources.GetObject("tsb_NoCame.Image")));
            this.tsb_NoCame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_NoCame.Name = "tsb_NoCame";
            this.tsb_NoCame.Size = new System.Drawing.Size(29, 29);
            this.tsb_NoCame.Text = "Rendez-vous non prestés";
            this.tsb_NoCame.Click += new System.EventHandler(this.MenuClick_UncameHistory);
            // 
            // tsb_NoPayed
            // 
            this.tsb_NoPayed.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_NoPayed.Image = ((System.Drawing.Image)(resources.GetObject("tsb_NoPayed.Image")));
            this.tsb_NoPayed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_NoPayed.Name = "tsb_NoPayed";
            this.tsb_NoPayed.Size = new System.Drawing.Size(29, 29);
            this.tsb_NoPayed.Text = "Rendez-vous non payés";
            this.tsb_NoPayed.Click += new System.EventHandler(this.MenuClick_NonPayedHistory);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsb_Quit
            // 
            this.tsb_Quit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Quit.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Quit.Image")));
            this.tsb_Quit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Quit.Name = "tsb_Quit";
            this.tsb_Quit.Size = new System.Drawing.Size(29, 29);
            this.tsb_Quit.Text = "Fermer la fenêtre";
            this.tsb_Quit.Click += new System.EventHandler(this.MenuClick_Quit);
            // 
            // fr_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 457);
            this.ContextMenuStrip = this.cms_MenuBar;
            this.Controls.Add(this.tsc_Container);
            this.Controls.Add(this.ms_Menu);
            this.Controls.Add(this.ss_Status);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.ms_Menu;
            this.Name = "fr_Main";
            this.Text = "Phoenix Paga";
            this.Enter += new System.EventHandler(this.Frame_Enter);
            this.Load += new System.EventHandler(this.Frame_Load);
            this.tlp_GottaPay.ResumeLayout(false);
            this.tlp_GottaPay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Dettes)).EndInit();
            this.ms_Menu.ResumeLayout(false);
            this.ms_Menu.PerformLayout();
            this.ss_Status.ResumeLayout(false);
            this.ss_Status.PerformLayout();
            this.tsc_Container.ContentPanel.ResumeLayout(false);
            this.tsc_Container.TopToolStripPanel.ResumeLayout(false);
            this.tsc_Container.ResumeLayout(false);
            this.tsc_Container.PerformLayout();
            this.cms_MenuBar.ResumeLayout(false);
            this.ts_Tools.ResumeLayout(false);
            this.ts_Tools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip ms_Menu;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Help;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Options;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_About;
        private System.Windows.Forms.StatusStrip ss_Status;
        private System.Windows.Forms.ToolStripProgressBar tspb_ProgressBar;
        private System.Windows.Forms.TableLayoutPanel tlp_GottaPay;
        private System.Windows.Forms.DataGridView dgv_Dettes;
        private System.Windows.Forms.Button btn_Pay;
        private System.Windows.Forms.TextBox tb_DebtPayed;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Fichier;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Refresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_NonPayedHistory;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Uncame;
        private System.Windows.Forms.ToolStripContainer tsc_Container;
        private System.Windows.Forms.ToolStrip ts_Tools;
        private System.Windows.Forms.ToolStripButton tsb_Refresh;
        private System.Windows.Forms.ToolStripButton tsb_NoCame;
        private System.Windows.Forms.ToolStripButton tsb_NoPayed;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ContextMenuStrip cms_MenuBar;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_MenuVisible;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Quit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsb_Quit;
    }
}
