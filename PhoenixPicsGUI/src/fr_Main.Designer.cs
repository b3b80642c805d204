namespace PhoenixPics.GUI
{
    partial class fr_Main
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_Main));
            this.ss_Status = new System.Windows.Forms.StatusStrip();
            this.stl_NomPatient = new System.Windows.Forms.ToolStripStatusLabel();
            this.stl_Photos = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspb_ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.ms_Menu = new System.Windows.Forms.MenuStrip();
            this.tsMenu_Fichier = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_SelectionPatient = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_AjoutPhoto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Aide = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_APropos = new System.Windows.Forms.ToolStripMenuItem();
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.pb_Picture = new System.Windows.Forms.PictureBox();
            this.tlp_MenuRmq = new System.Windows.Forms.TableLayoutPanel();
            this.tb_Remarks = new System.Windows.Forms.TextBox();
            this.btn_Modify = new System.Windows.Forms.Button();
            this.btn_Del = new System.Windows.Forms.Button();
            this.lv_Thumb = new System.Windows.Forms.ListView();
            this.il_ThumbList = new System.Windows.Forms.ImageList(this.components);
            this.ofd_PicturesSelection = new System.Windows.Forms.OpenFileDialog();
            this.tsc_Container = new System.Windows.Forms.ToolStripContainer();
            this.cms_MenuBar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenu_Visible = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Menu = new System.Windows.Forms.ToolStrip();
            this.tsb_SeekPatient = new System.Windows.Forms.ToolStripButton();
            this.tsb_AddPics = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Close = new System.Windows.Forms.ToolStripButton();
            this.lbl_Change = new System.Windows.Forms.Label();
            this.ss_Status.SuspendLayout();
            this.ms_Menu.SuspendLayout();
            this.tlp_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Picture)).BeginInit();
            this.tlp_MenuRmq.SuspendLayout();
            this.tsc_Container.ContentPanel.SuspendLayout();
            this.tsc_Container.TopToolStripPanel.SuspendLayout();
            this.tsc_Container.SuspendLayout();
            this.cms_MenuBar.SuspendLayout();
            this.ts_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ss_Status
            // 
            this.ss_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stl_NomPatient,
            this.stl_Photos,
            this.tspb_ProgressBar});
            this.ss_Status.Location = new System.Drawing.Point(0, 435);
            this.ss_Status.Name = "ss_Status";
            this.ss_Status.Size = new System.Drawing.Size(642, 22);
            this.ss_Status.TabIndex = 0;
            this.ss_Status.Text = "statusStrip1";
            // 
            // stl_NomPatient
            // 
            this.stl_NomPatient.Name = "stl_NomPatient";
            this.stl_NomPatient.Size = new System.Drawing.Size(74, 17);
            this.stl_NomPatient.Text = "Aucun patient";
            // 
            // stl_Photos
            // 
            this.stl_Photos.Name = "stl_Photos";
            this.stl_Photos.Size = new System.Drawing.Size(44, 17);
            this.stl_Photos.Text = "0 photo";
            // 
            // tspb_ProgressBar
            // 
            this.tspb_ProgressBar.Name = "tspb_ProgressBar";
            this.tspb_ProgressBar.Size = new System.Drawing.Size(100, 16);
            this.tspb_ProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // ms_Menu
            // 
            this.ms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Fichier,
            this.tsMenu_Aide});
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
            this.tsMenu_SelectionPatient,
            this.tsMenu_AjoutPhoto});
            this.tsMenu_Fichier.Name = "tsMenu_Fichier";
            this.tsMenu_Fichier.Size = new System.Drawing.Size(50, 20);
            this.tsMenu_Fichier.Text = "&Fichier";
            // 
            // tsMenu_SelectionPatient
            // 
            this.tsMenu_SelectionPatient.Name = "tsMenu_SelectionPatient";
            this.tsMenu_SelectionPatient.Size = new System.Drawing.Size(189, 22);
            this.tsMenu_SelectionPatient.Text = "&Selection d\'un patient...";
            this.tsMenu_SelectionPatient.Click += new System.EventHandler(this.MenuClick_SelectionPatient);
            // 
            // tsMenu_AjoutPhoto
            // 
            this.tsMenu_AjoutPhoto.Enabled = false;
            this.tsMenu_AjoutPhoto.Name = "tsMenu_AjoutPhoto";
            this.tsMenu_AjoutPhoto.Size = new System.Drawing.Size(189, 22);
            this.tsMenu_AjoutPhoto.Text = "&Ajout de photos...";
            this.tsMenu_AjoutPhoto.Click += new System.EventHandler(this.MenuClick_AddPic);
            // 
            // tsMenu_Aide
            // 
            this.tsMenu_Aide.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Options,
            this.tsMenu_APropos});
            this.tsMenu_Aide.Name = "tsMenu_Aide";
            this.tsMenu_Aide.Size = new System.Drawing.Size(40, 20);
            this.tsMenu_Aide.Text = "&Aide";
            // 
            // tsMenu_Options
            // 
            this.tsMenu_Options.Name = "tsMenu_Options";
            this.tsMenu_Options.Size = new System.Drawing.Size(129, 22);
            this.tsMenu_Options.Text = "&Options...";
            this.tsMenu_Options.Click += new System.EventHandler(this.MenuClick_Options);
            // 
            // tsMenu_APropos
            // 
            this.tsMenu_APropos.Name = "tsMenu_APropos";
            this.tsMenu_APropos.Size = new System.Drawing.Size(129, 22);
            this.tsMenu_APropos.Text = "&A propos...";
            this.tsMenu_APropos.Click += new System.EventHandler(this.MenuClick_APropos_Click);
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.pb_Picture, 1, 0);
            this.tlp_General.Controls.Add(this.tlp_MenuRmq, 1, 1);
            this.tlp_General.Controls.Add(this.lv_Thumb, 0, 0);
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tlp_General.Size = new System.Drawing.Size(443, 252);
            this.tlp_General.TabIndex = 2;
            // 
            // pb_Picture
            // 
            this.pb_Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Picture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_Picture.Location = new System.Drawing.Point(148, 3);
            this.pb_Picture.Name = "pb_Picture";
            this.pb_Picture.Size = new System.Drawing.Size(292, 154);
            this.pb_Picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Picture.TabIndex = 1;
            this.pb_Picture.TabStop = false;
            this.pb_Picture.DoubleClick += new System.EventHandler(this.DoubleClick_PictureBox);
            // 
            // tlp_MenuRmq
            // 
            this.tlp_MenuRmq.ColumnCount = 2;
            this.tlp_MenuRmq.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.82353F));
            this.tlp_MenuRmq.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.17647F));
            this.tlp_MenuRmq.Controls.Add(this.tb_Remarks, 0, 0);
            this.tlp_MenuRmq.Controls.Add(this.btn_Modify, 1, 0);
            this.tlp_MenuRmq.Controls.Add(this.btn_Del, 1, 1);
            this.tlp_MenuRmq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_MenuRmq.Location = new System.Drawing.Point(145, 160);
            this.tlp_MenuRmq.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_MenuRmq.Name = "tlp_MenuRmq";
            this.tlp_MenuRmq.RowCount = 2;
            this.tlp_MenuRmq.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_MenuRmq.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_MenuRmq.Size = new System.Drawing.Size(298, 92);
            this.tlp_MenuRmq.TabIndex = 2;
            // 
            // tb_Remarks
            // 
            this.tb_Remarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Remarks.Location = new System.Drawing.Point(3, 3);
            this.tb_Remarks.Multiline = true;
            this.tb_Remarks.Name = "tb_Remarks";
            this.tb_Remarks.ReadOnly = true;
            this.tlp_MenuRmq.SetRowSpan(this.tb_Remarks, 2);
            this.tb_Remarks.Size = new System.Drawing.Size(228, 86);
            this.tb_Remarks.TabIndex = 3;
            // 
            // btn_Modify
            // 
            this.btn_Modify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Modify.Enabled = false;
            this.btn_Modify.Location = new System.Drawing.Point(237, 3);
            this.btn_Modify.Name = "btn_Modify";
            this.btn_Modify.Size = new System.Drawing.Size(58, 40);
            this.btn_Modify.TabIndex = 4;
            this.btn_Modify.Text = "Activer Modifier";
            this.btn_Modify.UseVisualStyleBackColor = true;
            this.btn_Modify.Click += new System.EventHandler(this.Click_Modify);
            // 
            // btn_Del
            // 
            this.btn_Del.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Del.Enabled = false;
            this.btn_Del.Location = new System.Drawing.Point(237, 49);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Size = new System.Drawing.Size(58, 40);
            this.btn_Del.TabIndex = 5;
            this.btn_Del.Text = "Supprimer";
            this.btn_Del.UseVisualStyleBackColor = true;
            this.btn_Del.Click += new System.EventHandler(this.Click_Del);
            // 
            // lv_Thumb
            // 
            this.lv_Thumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lv_Thumb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Thumb.FullRowSelect = true;
            this.lv_Thumb.LabelWrap = false;
            this.lv_Thumb.LargeImageList = this.il_ThumbList;
            this.lv_Thumb.Location = new System.Drawing.Point(3, 3);
            this.lv_Thumb.MultiSelect = false;
            this.lv_Thumb.Name = "lv_Thumb";
            this.tlp_General.SetRowSpan(this.lv_Thumb, 2);
            this.lv_Thumb.ShowGroups = false;
            this.lv_Thumb.Size = new System.Drawing.Size(139, 246);
            this.lv_Thumb.SmallImageList = this.il_ThumbList;
            this.lv_Thumb.TabIndex = 4;
            this.lv_Thumb.UseCompatibleStateImageBehavior = false;
            this.lv_Thumb.SelectedIndexChanged += new System.EventHandler(this.Event_ThumbSelectedItemChanged);
            // 
            // il_ThumbList
            // 
            this.il_ThumbList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.il_ThumbList.ImageSize = new System.Drawing.Size(100, 100);
            this.il_ThumbList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ofd_PicturesSelection
            // 
            this.ofd_PicturesSelection.Multiselect = true;
            this.ofd_PicturesSelection.SupportMultiDottedExtensions = true;
            // 
            // tsc_Container
            // 
            this.tsc_Container.BottomToolStripPanelVisible = false;
            // 
            // tsc_Container.ContentPanel
            // 
            this.tsc_Container.ContentPanel.Controls.Add(this.lbl_Change);
            this.tsc_Container.ContentPanel.Controls.Add(this.tlp_General);
            this.tsc_Container.ContentPanel.Size = new System.Drawing.Size(642, 403);
            this.tsc_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsc_Container.LeftToolStripPanelVisible = false;
            this.tsc_Container.Location = new System.Drawing.Point(0, 0);
            this.tsc_Container.Name = "tsc_Container";
            this.tsc_Container.RightToolStripPanelVisible = false;
            this.tsc_Container.Size = new System.Drawing.Size(642, 435);
            this.tsc_Container.TabIndex = 3;
            this.tsc_Container.Text = "toolStripContainer1";
            this.tsc_Container.TopToolStripPanel.ContextMenuStrip = this.cms_MenuBar;
            this.tsc_Container.TopToolStripPanel.Controls.Add(this.ts_Menu);
            // 
            // cms_MenuBar
            // 
            this.cms_MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Visible});
            this.cms_MenuBar.Name = "cms_MenuBar";
            this.cms_MenuBar.Size = new System.Drawing.Size(154, 26);
            // 
            // tsMenu_Visible
            // 
            this.tsMenu_Visible.Name = "tsMenu_Visible";
            this.tsMenu_Visible.Size = new System.Drawing.Size(153, 22);
            this.tsMenu_Visible.Text = "Menu de gestion";
            this.tsMenu_Visible.Click += new System.EventHandler(this.MenuClick_VisibleMenu);
            // 
            // ts_Menu
            // 
            this.ts_Menu.Dock = System.Windows.Forms.DockStyle.None;
            this.ts_Menu.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.ts_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_SeekPatient,
            this.tsb_AddPics,
            this.toolStripSeparator1,
            this.tsb_Close});
            this.ts_Menu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ts_Menu.Location = new System.Drawing.Point(3, 0);
            this.ts_Menu.Name = "ts_Menu";
            this.ts_Menu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ts_Menu.Size = new System.Drawing.Size(94, 32);
            this.ts_Menu.TabIndex = 0;
            // 
            // tsb_SeekPatient
            // 
            this.tsb_SeekPatient.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SeekPatient.Image = ((System.Drawing.Image)(resources.GetObject("tsb_SeekPatient.Image")));
            this.tsb_SeekPatient.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SeekPatient.Name = "tsb_SeekPatient";
            this.tsb_SeekPatient.Size = new System.Drawing.Size(29, 29);
            this.tsb_SeekPatient.Text = "Selection d\'un patient";
            this.tsb_SeekPatient.Click += new System.EventHandler(this.MenuClick_SelectionPatient);
            // 
            // tsb_AddPics
            // 
            this.tsb_AddPics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_AddPics.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddPics.Image")));
            this.tsb_AddPics.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AddPics.Name = "tsb_AddPics";
            this.tsb_AddPics.Size = new System.Drawing.Size(29, 29);
            this.tsb_AddPics.Text = "Ajout de photos";
            this.tsb_AddPics.Click += new System.EventHandler(this.MenuClick_AddPic);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsb_Close
            // 
            this.tsb_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Close.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Close.Image")));
            this.tsb_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Close.Name = "tsb_Close";
            this.tsb_Close.Size = new System.Drawing.Size(29, 29);
            this.tsb_Close.Text = "Fermer";
            this.tsb_Close.Click += new System.EventHandler(this.MenuClick_Close);
            // 
            // lbl_Change
            // 
            this.lbl_Change.Location = new System.Drawing.Point(47, 329);
            this.lbl_Change.Name = "lbl_Change";
            this.lbl_Change.Size = new System.Drawing.Size(100, 23);
            this.lbl_Change.TabIndex = 3;
            this.lbl_Change.Text = "...";
            this.lbl_Change.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fr_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 457);
            this.ContextMenuStrip = this.cms_MenuBar;
            this.Controls.Add(this.tsc_Container);
            this.Controls.Add(this.ss_Status);
            this.Controls.Add(this.ms_Menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.ms_Menu;
            this.Name = "fr_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phoenix - Poto";
            this.Enter += new System.EventHandler(this.Event_FrameEnter);
            this.Load += new System.EventHandler(this.Event_FrameLoad);
            this.ss_Status.ResumeLayout(false);
            this.ss_Status.PerformLayout();
            this.ms_Menu.ResumeLayout(false);
            this.ms_Menu.PerformLayout();
            this.tlp_General.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Picture)).EndInit();
            this.tlp_MenuRmq.ResumeLayout(false);
            this.tlp_MenuRmq.PerformLayout();
            this.tsc_Container.ContentPanel.ResumeLayout(false);
            this.tsc_Container.TopToolStripPanel.ResumeLayout(false);
            this.tsc_Container.TopToolStripPanel.PerformLayout();
            this.tsc_Container.ResumeLayout(false);
            this.tsc_Container.PerformLayout();
            this.cms_MenuBar.ResumeLayout(false);
            this.ts_Menu.ResumeLayout(false);
            this.ts_Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip ss_Status;
        private System.Windows.Forms.MenuStrip ms_Menu;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Fichier;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_SelectionPatient;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Aide;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Options;
        private System.Windows.Forms.OpenFileDialog ofd_PicturesSelection;
        private System.Windows.Forms.PictureBox pb_Picture;
        internal System.Windows.Forms.ImageList il_ThumbList;
        internal System.Windows.Forms.ToolStripProgressBar tspb_ProgressBar;
        internal System.Windows.Forms.ToolStripMenuItem tsMenu_AjoutPhoto;
        internal System.Windows.Forms.ToolStripStatusLabel stl_NomPatient;
        internal System.Windows.Forms.ToolStripStatusLabel stl_Photos;
        private System.Windows.Forms.TableLayoutPanel tlp_MenuRmq;
        private System.Windows.Forms.TextBox tb_Remarks;
        private System.Windows.Forms.Button btn_Modify;
        private System.Windows.Forms.Button btn_Del;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_APropos;
        private System.Windows.Forms.ToolStripContainer tsc_Container;
        private System.Windows.Forms.ToolStrip ts_Menu;
        private System.Windows.Forms.ToolStripButton tsb_SeekPatient;
        private System.Windows.Forms.ToolStripButton tsb_AddPics;
        private System.Windows.Forms.ContextMenuStrip cms_MenuBar;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Visible;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsb_Close;
        internal System.Windows.Forms.ListView lv_Thumb;
        private System.Windows.Forms.Label lbl_Change;
    }
}
