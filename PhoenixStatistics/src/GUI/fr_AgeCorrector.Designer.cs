namespace PhoenixStatistics.GUI
{
    partial class fr_AgeCorrector
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_AgeCorrector));
            this.lbl_Info = new System.Windows.Forms.Label();
            this.nud_Age = new System.Windows.Forms.NumericUpDown();
            this.btn_Seek = new System.Windows.Forms.Button();
            this.dgv_Age = new System.Windows.Forms.DataGridView();
            this.cms_PatientOlder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenu_ModifyOlder = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Age)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Age)).BeginInit();
            this.cms_PatientOlder.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Info
            // 
            this.lbl_Info.AutoSize = true;
            this.lbl_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Info.Location = new System.Drawing.Point(3, 0);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(180, 27);
            this.lbl_Info.TabIndex = 0;
            this.lbl_Info.Text = "Patient plus vieux que... (en années)";
            this.lbl_Info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nud_Age
            // 
            this.nud_Age.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_Age.Location = new System.Drawing.Point(189, 3);
            this.nud_Age.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_Age.Name = "nud_Age";
            this.nud_Age.Size = new System.Drawing.Size(87, 20);
            this.nud_Age.TabIndex = 1;
            this.nud_Age.ThousandsSeparator = true;
            // 
            // btn_Seek
            // 
            this.btn_Seek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Seek.Location = new System.Drawing.Point(282, 3);
            this.btn_Seek.Name = "btn_Seek";
            this.btn_Seek.Size = new System.Drawing.Size(412, 21);
            this.btn_Seek.TabIndex = 2;
            this.btn_Seek.Text = "Rechercher";
            this.btn_Seek.UseVisualStyleBackColor = true;
            this.btn_Seek.Click += new System.EventHandler(this.Click_SearchOlderThan);
            // 
            // dgv_Age
            // 
            this.dgv_Age.AllowUserToAddRows = false;
            this.dgv_Age.AllowUserToDeleteRows = false;
            this.dgv_Age.AllowUserToOrderColumns = true;
            this.tableLayoutPanel1.SetColumnSpan(this.dgv_Age, 3);
            this.dgv_Age.ContextMenuStrip = this.cms_PatientOlder;
            this.dgv_Age.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Age.GridColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgv_Age.Location = new System.Drawing.Point(3, 30);
            this.dgv_Age.MultiSelect = false;
            this.dgv_Age.Name = "dgv_Age";
            this.dgv_Age.ReadOnly = true;
            this.dgv_Age.RowHeadersVisible = false;
            this.dgv_Age.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgv_Age.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Age.Size = new System.Drawing.Size(691, 539);
            this.dgv_Age.TabIndex = 3;
            this.dgv_Age.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Event_DGV_MouseDown);
            // 
            // cms_PatientOlder
            // 
            this.cms_PatientOlder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_ModifyOlder});
            this.cms_PatientOlder.Name = "cms_PatientOlder";
            this.cms_PatientOlder.Size = new System.Drawing.Size(124, 26);
            // 
            // tsMenu_ModifyOlder
            // 
            this.tsMenu_ModifyOlder.Name = "tsMenu_ModifyOlder";
            this.tsMenu_ModifyOlder.Size = new System.Drawing.Size(123, 22);
            this.tsMenu_ModifyOlder.Text = "&Modifier";
            this.tsMenu_ModifyOlder.Click += new System.EventHandler(this.MenuClick_ModifyOlderThan);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_Info, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nud_Age, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Seek, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgv_Age, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(697, 572);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // fr_AgeCorrector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 572);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fr_AgeCorrector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Correction des ages";
            ((System.ComponentModel.ISupportInitialize)(this.nud_Age)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Age)).EndInit();
            this.cms_PatientOlder.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Info;
        private System.Windows.Forms.NumericUpDown nud_Age;
        private System.Windows.Forms.Button btn_Seek;
        private System.Windows.Forms.DataGridView dgv_Age;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ContextMenuStrip cms_PatientOlder;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_ModifyOlder;
    }
}
