namespace PhoenixStatistics.GUI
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
        /// <param name="disposing">true si les ressources managées doivent être supprimées.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_Main));
            this.zgc_RdvOnMonth = new ZedGraph.ZedGraphControl();
            this.zgc_Ages = new ZedGraph.ZedGraphControl();
            this.zgc_Sex = new ZedGraph.ZedGraphControl();
            this.tc_Tabs = new System.Windows.Forms.TabControl();
            this.tp_RendezVous = new System.Windows.Forms.TabPage();
            this.tp_Ages = new System.Windows.Forms.TabPage();
            this.tb_AgeMore = new System.Windows.Forms.TabPage();
            this.tlp_Misc = new System.Windows.Forms.TableLayoutPanel();
            this.zgc_AgeMoyenFemmes = new ZedGraph.ZedGraphControl();
            this.zgc_AgeMoyenHommes = new ZedGraph.ZedGraphControl();
            this.zgc_AgeMoyen = new ZedGraph.ZedGraphControl();
            this.gb_Ages = new System.Windows.Forms.GroupBox();
            this.lbl_AverageAge = new System.Windows.Forms.Label();
            this.lbl_AverageAgeFemme = new System.Windows.Forms.Label();
            this.lbl_AverageAgeHomme = new System.Windows.Forms.Label();
            this.tp_Sexes = new System.Windows.Forms.TabPage();
            this.ms_Menu = new System.Windows.Forms.MenuStrip();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Ages = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.aideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_About = new System.Windows.Forms.ToolStripMenuItem();
            this.tsc_Container = new System.Windows.Forms.ToolStripContainer();
            this.cms_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenu_Visible = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Menu = new System.Windows.Forms.ToolStrip();
            this.tsb_AgeCorrection = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Quit = new System.Windows.Forms.ToolStripButton();
            this.tsb_Refresh = new System.Windows.Forms.ToolStripButton();
            this.tc_Tabs.SuspendLayout();
            this.tp_RendezVous.SuspendLayout();
            this.tp_Ages.SuspendLayout();
            this.tb_AgeMore.SuspendLayout();
            this.tlp_Misc.SuspendLayout();
            this.gb_Ages.SuspendLayout();
            this.tp_Sexes.SuspendLayout();
            this.ms_Menu.SuspendLayout();
            this.tsc_Container.ContentPanel.SuspendLayout();
            this.tsc_Container.TopToolStripPanel.SuspendLayout();
            this.tsc_Container.SuspendLayout();
            this.cms_Menu.SuspendLayout();
            this.ts_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // zgc_RdvOnMonth
            // 
            this.zgc_RdvOnMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgc_RdvOnMonth.Enabled = false;
            this.zgc_RdvOnMonth.Location = new System.Drawing.Point(3, 3);
            this.zgc_RdvOnMonth.Name = "zgc_RdvOnMonth";
            this.zgc_RdvOnMonth.ScrollGrace = 0D;
            this.zgc_RdvOnMonth.ScrollMaxX = 0D;
            this.zgc_RdvOnMonth.ScrollMaxY = 0D;
            this.zgc_RdvOnMonth.ScrollMaxY2 = 0D;
            this.zgc_RdvOnMonth.ScrollMinX = 0D;
            this.zgc_RdvOnMonth.ScrollMinY = 0D;
            this.zgc_RdvOnMonth.ScrollMinY2 = 0D;
            this.zgc_RdvOnMonth.Size = new System.Drawing.Size(797, 541);
            this.zgc_RdvOnMonth.TabIndex = 2;
            // 
            // zgc_Ages
            // 
            this.zgc_Ages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgc_Ages.Enabled = false;
            this.zgc_Ages.Location = new System.Drawing.Point(3, 3);
            this.zgc_Ages.Name = "zgc_Ages";
            this.zgc_Ages.ScrollGrace = 0D;
            this.zgc_Ages.ScrollMaxX = 0D;
            this.zgc_Ages.ScrollMaxY = 0D;
            this.zgc_Ages.ScrollMaxY2 = 0D;
            this.zgc_Ages.ScrollMinX = 0D;
            this.zgc_Ages.ScrollMinY = 0D;
            this.zgc_Ages.ScrollMinY2 = 0D;
            this.zgc_Ages.Size = new System.Drawing.Size(797, 517);
            this.zgc_Ages.TabIndex = 3;
            // 
            // zgc_Sex
            // 
            this.zgc_Sex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgc_Sex.Enabled = false;
            this.zgc_Sex.Location = new System.Drawing.Point(3, 3);
            this.zgc_Sex.Name = "zgc_Sex";
            this.zgc_Sex.ScrollGrace = 0D;
            this.zgc_Sex.ScrollMaxX = 0D;
            this.zgc_Sex.ScrollMaxY = 0D;
            this.zgc_Sex.ScrollMaxY2 = 0D;
            this.zgc_Sex.ScrollMinX = 0D;
            this.zgc_Sex.ScrollMinY = 0D;
            this.zgc_Sex.ScrollMinY2 = 0D;
            this.zgc_Sex.Size = new System.Drawing.Size(797, 517);
            this.zgc_Sex.TabIndex = 4;
            // 
            // tc_Tabs
            // 
            this.tc_Tabs.Controls.Add(this.tp_RendezVous);
            this.tc_Tabs.Controls.Add(this.tp_Ages);
            this.tc_Tabs.Controls.Add(this.tb_AgeMore);
            this.tc_Tabs.Controls.Add(this.tp_Sexes);
            this.tc_Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_Tabs.Location = new System.Drawing.Point(0, 0);
            this.tc_Tabs.Name = "tc_Tabs";
            this.tc_Tabs.SelectedIndex = 0;
            this.tc_Tabs.Size = new System.Drawing.Size(811, 573);
            this.tc_Tabs.TabIndex = 5;
            // 
            // tp_RendezVous
            // 
            this.tp_RendezVous.Controls.Add(this.zgc_RdvOnMonth);
            this.tp_RendezVous.Location = new System.Drawing.Point(4, 22);
            this.tp_RendezVous.Name = "tp_RendezVous";
            this.tp_RendezVous.Padding = new System.Windows.Forms.Padding(3);
            this.tp_RendezVous.Size = new System.Drawing.Size(803, 547);
            this.tp_RendezVous.TabIndex = 0;
            this.tp_RendezVous.Text = "Rendez-vous";
            this.tp_RendezVous.UseVisualStyleBackColor = true;
            // 
            // tp_Ages
            // 
            this.tp_Ages.Controls.Add(this.zgc_Ages);
            this.tp_Ages.Location = new System.Drawing.Point(4, 22);
            this.tp_Ages.Name = "tp_Ages";
            this.tp_Ages.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Ages.Size = new System.Drawing.Size(803, 523);
            this.tp_Ages.TabIndex = 1;
            this.tp_Ages.Text = "Ages";
            this.tp_Ages.UseVisualStyleBackColor = true;
            // 
            // tb_AgeMore
            // 
            this.tb_AgeMore.Controls.Add(this.tlp_Misc);
            this.tb_AgeMore.Location = new System.Drawing.Point(4, 22);
            this.tb_AgeMore.Name = "tb_AgeMore";
            this.tb_AgeMore.Padding = new System.Windows.Forms.Padding(3);
            this.tb_AgeMore.Size = new System.Drawing.Size(803, 523);
            this.tb_AgeMore.TabIndex = 3;
            this.tb_AgeMore.Text = "Ages (suite)";
            this.tb_AgeMore.UseVisualStyleBackColor = true;
            // 
            // tlp_Misc
            // 
            this.tlp_Misc.ColumnCount = 2;
            this.tlp_Misc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Misc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Misc.Controls.Add(this.zgc_AgeMoyenFemmes, 0, 0);
            this.tlp_Misc.Controls.Add(this.zgc_AgeMoyenHommes, 1, 0);
            this.tlp_Misc.Controls.Add(this.zgc_AgeMoyen, 0, 1);
            this.tlp_Misc.Controls.Add(this.gb_Ages, 1, 1);
            this.tlp_Misc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Misc.Location = new System.Drawing.Point(3, 3);
            this.tlp_Misc.Name = "tlp_Misc";
            this.tlp_Misc.RowCount = 2;
            this.tlp_Misc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_Misc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_Misc.Size = new System.Drawing.Size(797, 517);
            this.tlp_Misc.TabIndex = 0;
            // 
            // zgc_AgeMoyenFemmes
            // 
            this.zgc_AgeMoyenFemmes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgc_AgeMoyenFemmes.Enabled = false;
            this.zgc_AgeMoyenFemmes.Location = new System.Drawing.Point(3, 3);
            this.zgc_AgeMoyenFemmes.Name = "zgc_AgeMoyenFemmes";
            this.zgc_AgeMoyenFemmes.ScrollGrace = 0D;
            this.zgc_AgeMoyenFemmes.ScrollMaxX = 0D;
            this.zgc_AgeMoyenFemmes.ScrollMaxY = 0D;
            this.zgc_AgeMoyenFemmes.ScrollMaxY2 = 0D;
            this.zgc_AgeMoyenFemmes.ScrollMinX = 0D;
            this.zgc_AgeMoyenFemmes.ScrollMinY = 0D;
            this.zgc_AgeMoyenFemmes.ScrollMinY2 = 0D;
            this.zgc_AgeMoyenFemmes.Size = new System.Drawing.Size(392, 252);
            this.zgc_AgeMoyenFemmes.TabIndex = 0;
            // 
            // zgc_AgeMoyenHommes
            // 
            this.zgc_AgeMoyenHommes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgc_AgeMoyenHommes.Enabled = false;
            this.zgc_AgeMoyenHommes.Location = new System.Drawing.Point(401, 3);
            this.zgc_AgeMoyenHommes.Name = "zgc_AgeMoyenHommes";
            this.zgc_AgeMoyenHommes.ScrollGrace = 0D;
            this.zgc_AgeMoyenHommes.ScrollMaxX = 0D;
            this.zgc_AgeMoyenHommes.ScrollMaxY = 0D;
            this.zgc_AgeMoyenHommes.ScrollMaxY2 = 0D;
            this.zgc_AgeMoyenHommes.ScrollMinX = 0D;
            this.zgc_AgeMoyenHommes.ScrollMinY = 0D;
            this.zgc_AgeMoyenHommes.ScrollMinY2 = 0D;
            this.zgc_AgeMoyenHommes.Size = new System.Drawing.Size(393, 252);
            this.zgc_AgeMoyenHommes.TabIndex = 1;
            // 
            // zgc_AgeMoyen
            // 
            this.zgc_AgeMoyen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgc_AgeMoyen.Enabled = false;
            this.zgc_AgeMoyen.Location = new System.Drawing.Point(3, 261);
            this.zgc_AgeMoyen.Name = "zgc_AgeMoyen";
            this.zgc_AgeMoyen.ScrollGrace = 0D;
            this.zgc_AgeMoyen.ScrollMaxX = 0D;
            this.zgc_AgeMoyen.ScrollMaxY = 0D;
            this.zgc_AgeMoyen.ScrollMaxY2 = 0D;
            this.zgc_AgeMoyen.ScrollMinX = 0D;
            this.zgc_AgeMoyen.ScrollMinY = 0D;
            this.zgc_AgeMoyen.ScrollMinY2 = 0D;
            this.zgc_AgeMoyen.Size = new System.Drawing.Size(392, 253);
            this.zgc_AgeMoyen.TabIndex = 2;
            // 
            // gb_Ages
            // 
            this.gb_Ages.Controls.Add(this.lbl_AverageAge);
            this.gb_Ages.Controls.Add(this.lbl_AverageAgeFemme);
            this.gb_Ages.Controls.Add(this.lbl_AverageAgeHomme);
            this.gb_Ages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Ages.Location = new System.Drawing.Point(401, 261);
            this.gb_Ages.Name = "gb_Ages";
            this.gb_Ages.Size = new System.Drawing.Size(393, 253);
            this.gb_Ages.TabIndex = 3;
            this.gb_Ages.TabStop = false;
            this.gb_Ages.Text = "Ages";
            // 
            // lbl_AverageAge
            // 
            this.lbl_AverageAge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_AverageAge.AutoSize = true;
            this.lbl_AverageAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AverageAge.Location = new System.Drawing.Point(24, 90);
            this.lbl_AverageAge.Name = "lbl_AverageAge";
            this.lbl_AverageAge.Size = new System.Drawing.Size(41, 13);
            this.lbl_AverageAge.TabIndex = 2;
            this.lbl_AverageAge.Text = "label3";
            // 
            // lbl_AverageAgeFemme
            // 
            this.lbl_AverageAgeFemme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_AverageAgeFemme.AutoSize = true;
            this.lbl_AverageAgeFemme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AverageAgeFemme.Location = new System.Drawing.Point(24, 212);
            this.lbl_AverageAgeFemme.Name = "lbl_AverageAgeFemme";
            this.lbl_AverageAgeFemme.Size = new System.Drawing.Size(41, 13);
            this.lbl_AverageAgeFemme.TabIndex = 1;
            this.lbl_AverageAgeFemme.Text = "label2";
            // 
            // lbl_AverageAgeHomme
            // 
            this.lbl_AverageAgeHomme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_AverageAgeHomme.AutoSize = true;
            this.lbl_AverageAgeHomme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AverageAgeHomme.Location = new System.Drawing.Point(24, 151);
            this.lbl_AverageAgeHomme.Name = "lbl_AverageAgeHomme";
            this.lbl_AverageAgeHomme.Size = new System.Drawing.Size(41, 13);
            this.lbl_AverageAgeHomme.TabIndex = 0;
            this.lbl_AverageAgeHomme.Text = "label1";
            // 
            // tp_Sexes
            // 
            this.tp_Sexes.Controls.Add(this.zgc_Sex);
            this.tp_Sexes.Location = new System.Drawing.Point(4, 22);
            this.tp_Sexes.Name = "tp_Sexes";
            this.tp_Sexes.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Sexes.Size = new System.Drawing.Size(803, 523);
            this.tp_Sexes.TabIndex = 2;
            this.tp_Sexes.Text = "Sexes";
            this.tp_Sexes.UseVisualStyleBackColor = true;
            // 
            // ms_Menu
            // 
            this.ms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.aideToolStripMenuItem});
            this.ms_Menu.Location = new System.Drawing.Point(0, 0);
            this.ms_Menu.Name = "ms_Menu";
            this.ms_Menu.Size = new System.Drawing.Size(811, 24);
            this.ms_Menu.TabIndex = 8;
            this.ms_Menu.Text = "menuStrip1";
            this.ms_Menu.Visible = false;
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Ages,
            this.tsMenu_Refresh});
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            this.fichierToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.fichierToolStripMenuItem.Text = "&Fichier";
            // 
            // tsMenu_Ages
            // 
            this.tsMenu_Ages.Name = "tsMenu_Ages";
            this.tsMenu_Ages.Size = new System.Drawing.Size(192, 22);
            this.tsMenu_Ages.Text = "&Correction des ages...";
            this.tsMenu_Ages.Click += new System.EventHandler(this.MenuClick_AgeCorrector);
            // 
            // tsMenu_Refresh
            // 
            this.tsMenu_Refresh.Name = "tsMenu_Refresh";
            this.tsMenu_Refresh.Size = new System.Drawing.Size(192, 22);
            this.tsMenu_Refresh.Text = "&Rafraîchir les graphiques";
            this.tsMenu_Refresh.Click += new System.EventHandler(this.MenuClick_RefreshGraphics);
            // 
            // aideToolStripMenuItem
            // 
            this.aideToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Options,
            this.tsMenu_About});
            this.aideToolStripMenuItem.Name = "aideToolStripMenuItem";
            this.aideToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.aideToolStripMenuItem.Text = "&Aide";
            // 
            // tsMenu_Options
            // 
            this.tsMenu_Options.Name = "tsMenu_Options";
            this.tsMenu_Options.Size = new System.Drawing.Size(129, 22);
            this.tsMenu_Options.Text = "&Options...";
            this.tsMenu_Options.Visible = false;
            // 
            // tsMenu_About
            // 
            this.tsMenu_About.Name = "tsMenu_About";
            this.tsMenu_About.Size = new System.Drawing.Size(129, 22);
            this.tsMenu_About.Text = "&A propos...";
            this.tsMenu_About.Click += new System.EventHandler(this.MenuClick_About);
            // 
            // tsc_Container
            // 
            this.tsc_Container.BottomToolStripPanelVisible = false;
            // 
            // tsc_Container.ContentPanel
            // 
            this.tsc_Container.ContentPanel.Controls.Add(this.tc_Tabs);
            this.tsc_Container.ContentPanel.Size = new System.Drawing.Size(811, 573);
            this.tsc_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsc_Container.LeftToolStripPanelVisible = false;
            this.tsc_Container.Location = new System.Drawing.Point(0, 0);
            this.tsc_Container.Name = "tsc_Container";
            this.tsc_Container.RightToolStripPanelVisible = false;
            this.tsc_Container.Size = new System.Drawing.Size(811, 573);
            this.tsc_Container.TabIndex = 3;
            this.tsc_Container.Text = "toolStripContainer1";
            // 
            // tsc_Container.TopToolStripPanel
            // 
            this.tsc_Container.TopToolStripPanel.ContextMenuStrip = this.cms_Menu;
            this.tsc_Container.TopToolStripPanel.Controls.Add(this.ts_Menu);
            // 
            // cms_Menu
            // 
            this.cms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Visible});
            this.cms_Menu.Name = "cms_Menu";
            this.cms_Menu.Size = new System.Drawing.Size(154, 26);
            // 
            // tsMenu_Visible
            // 
            this.tsMenu_Visible.Name = "tsMenu_Visible";
            this.tsMenu_Visible.Size = new System.Drawing.Size(153, 22);
            this.tsMenu_Visible.Text = "Menu de gestion";
            this.tsMenu_Visible.Click += new System.EventHandler(this.MenuClick_Visible);
            // 
            // ts_Menu
            // 
            this.ts_Menu.Dock = System.Windows.Forms.DockStyle.None;
            this.ts_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Refresh,
            this.tsb_AgeCorrection,
            this.toolStripSeparator1,
            this.tsb_Quit});
            this.ts_Menu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ts_Menu.Location = new System.Drawing.Point(3, 0);
            this.ts_Menu.Name = "ts_Menu";
            this.ts_Menu.Size = new System.Drawing.Size(107, 23);
            this.ts_Menu.TabIndex = 0;
            this.ts_Menu.Visible = false;
            // 
            // tsb_AgeCorrection
            // 
            this.tsb_AgeCorrection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_AgeCorrection.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AgeCorrection.Image")));
            this.tsb_AgeCorrection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AgeCorrection.Name = "tsb_AgeCorrection";
            this.tsb_AgeCorrection.Size = new System.Drawing.Size(23, 20);
            this.tsb_AgeCorrection.Text = "Correction des ages";
            this.tsb_AgeCorrection.Click += new System.EventHandler(this.MenuClick_AgeCorrector);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsb_Quit
            // 
            this.tsb_Quit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Quit.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Quit.Image")));
            this.tsb_Quit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Quit.Name = "tsb_Quit";
            this.tsb_Quit.Size = new System.Drawing.Size(23, 20);
            this.tsb_Quit.Text = "Fermer";
            this.tsb_Quit.Click += new System.EventHandler(this.MenuClick_Quit);
            // 
            // tsb_Refresh
            // 
            this.tsb_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Refresh.Image")));
            this.tsb_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Refresh.Name = "tsb_Refresh";
            this.tsb_Refresh.Size = new System.Drawing.Size(23, 20);
            this.tsb_Refresh.Text = "Rafraîchir les graphiques";
            this.tsb_Refresh.Click += new System.EventHandler(this.MenuClick_RefreshGraphics);
            // 
            // fr_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 573);
            this.ContextMenuStrip = this.cms_Menu;
            this.Controls.Add(this.tsc_Container);
            this.Controls.Add(this.ms_Menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fr_Main";
            this.Text = "Phoenix - Stata";
            this.Load += new System.EventHandler(this.fr_Main_Load);
            this.tc_Tabs.ResumeLayout(false);
            this.tp_RendezVous.ResumeLayout(false);
            this.tp_Ages.ResumeLayout(false);
            this.tb_AgeMore.ResumeLayout(false);
            this.tlp_Misc.ResumeLayout(false);
            this.gb_Ages.ResumeLayout(false);
            this.gb_Ages.PerformLayout();
            this.tp_Sexes.ResumeLayout(false);
            this.ms_Menu.ResumeLayout(false);
            this.ms_Menu.PerformLayout();
            this.tsc_Container.ContentPanel.ResumeLayout(false);
            this.tsc_Container.TopToolStripPanel.ResumeLayout(false);
            this.tsc_Container.TopToolStripPanel.PerformLayout();
            this.tsc_Container.ResumeLayout(false);
            this.tsc_Container.PerformLayout();
            this.cms_Menu.ResumeLayout(false);
            this.ts_Menu.ResumeLayout(false);
            this.ts_Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZedGraph.ZedGraphControl zgc_RdvOnMonth;
        private ZedGraph.ZedGraphControl zgc_Ages;
        private ZedGraph.ZedGraphControl zgc_Sex;
        private System.Windows.Forms.TabControl tc_Tabs;
        private System.Windows.Forms.TabPage tp_RendezVous;
        private System.Windows.Forms.TabPage tp_Ages;
        private System.Windows.Forms.TabPage tp_Sexes;
        private System.Windows.Forms.TabPage tb_AgeMore;
        private System.Windows.Forms.TableLayoutPanel tlp_Misc;
        private ZedGraph.ZedGraphControl zgc_AgeMoyenFemmes;
        private ZedGraph.ZedGraphControl zgc_AgeMoyenHommes;
        private ZedGraph.ZedGraphControl zgc_AgeMoyen;
        private System.Windows.Forms.GroupBox gb_Ages;
        private System.Windows.Forms.Label lbl_AverageAge;
        private System.Windows.Forms.Label lbl_AverageAgeFemme;
        private System.Windows.Forms.Label lbl_AverageAgeHomme;
        private System.Windows.Forms.MenuStrip ms_Menu;
        private System.Windows.Forms.ToolStripMenuItem fichierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Ages;
        private System.Windows.Forms.ToolStripMenuItem aideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Options;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_About;
        private System.Windows.Forms.ToolStripContainer tsc_Container;
        private System.Windows.Forms.ToolStrip ts_Menu;
        private System.Windows.Forms.ToolStripButton tsb_AgeCorrection;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsb_Quit;
        private System.Windows.Forms.ContextMenuStrip cms_Menu;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Visible;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Refresh;
        private System.Windows.Forms.ToolStripButton tsb_Refresh;
    }
}
