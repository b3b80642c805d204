namespace PhoenixMoney.GUI
{
    partial class fr_HistoryNonCameMeeting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_HistoryNonCameMeeting));
            this.dgv_NonMeetings = new System.Windows.Forms.DataGridView();
            this.cms_PutAsCame = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenu_Came = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Dette = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Modify = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_Explain = new System.Windows.Forms.Label();
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NonMeetings)).BeginInit();
            this.cms_PutAsCame.SuspendLayout();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_NonMeetings
            // 
            this.dgv_NonMeetings.AllowUserToAddRows = false;
            this.dgv_NonMeetings.AllowUserToDeleteRows = false;
            this.dgv_NonMeetings.AllowUserToOrderColumns = true;
            this.dgv_NonMeetings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_NonMeetings.ContextMenuStrip = this.cms_PutAsCame;
            this.dgv_NonMeetings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_NonMeetings.Location = new System.Drawing.Point(3, 29);
            this.dgv_NonMeetings.MultiSelect = false;
            this.dgv_NonMeetings.Name = "dgv_NonMeetings";
            this.dgv_NonMeetings.ReadOnly = true;
            this.dgv_NonMeetings.RowHeadersVisible = false;
            this.dgv_NonMeetings.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgv_NonMeetings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_NonMeetings.Size = new System.Drawing.Size(623, 541);
            this.dgv_NonMeetings.TabIndex = 0;
            this.dgv_NonMeetings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Event_MouseDown_Dgv);
            // 
            // cms_PutAsCame
            // 
            this.cms_PutAsCame.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Came,
            this.tsMenu_Dette,
            this.tsMenu_Modify});
            this.cms_PutAsCame.Name = "cms_PutAsCame";
            this.cms_PutAsCame.Size = new System.Drawing.Size(182, 70);
            // 
            // tsMenu_Came
            // 
            this.tsMenu_Came.Name = "tsMenu_Came";
            this.tsMenu_Came.Size = new System.Drawing.Size(181, 22);
            this.tsMenu_Came.Text = "Gérer les présences...";
            this.tsMenu_Came.Click += new System.EventHandler(this.Click_CameToMeeting);
            // 
            // tsMenu_Dette
            // 
            this.tsMenu_Dette.Name = "tsMenu_Dette";
            this.tsMenu_Dette.Size = new System.Drawing.Size(181, 22);
            this.tsMenu_Dette.Text = "Recalculer la dette...";
            this.tsMenu_Dette.Click += new System.EventHandler(this.Click_Dette);
            // 
            // tsMenu_Modify
            // 
            this.tsMenu_Modify.Name = "tsMenu_Modify";
            this.tsMenu_Modify.Size = new System.Drawing.Size(181, 22);
            this.tsMenu_Modify.Text = "Modifier ce patient...";
            this.tsMenu_Modify.Click += new System.EventHandler(this.Click_Modify);
            // 
            // lbl_Explain
            // 
            this.lbl_Explain.AutoSize = true;
            this.lbl_Explain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Explain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Explain.Location = new System.Drawing.Point(3, 0);
            this.lbl_Explain.Name = "lbl_Explain";
            this.lbl_Explain.Size = new System.Drawing.Size(623, 26);
            this.lbl_Explain.TabIndex = 1;
            this.lbl_Explain.Text = " Voici la liste des rendez-vous ou le patient s\'est présenté mais qui ne sont pas " +
    "marqués comme payés. ";
            this.lbl_Explain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 1;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.lbl_Explain, 0, 0);
            this.tlp_General.Controls.Add(this.dgv_NonMeetings, 0, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 547F));
            this.tlp_General.Size = new System.Drawing.Size(629, 573);
            this.tlp_General.TabIndex = 2;
            // 
            // fr_HistoryNonCameMeeting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 573);
            this.Controls.Add(this.tlp_General);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fr_HistoryNonCameMeeting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rendez-vous non payés...";
            this.Load += new System.EventHandler(this.Event_FrameLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NonMeetings)).EndInit();
            this.cms_PutAsCame.ResumeLayout(false);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_NonMeetings;
        private System.Windows.Forms.ContextMenuStrip cms_PutAsCame;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Came;
        private System.Windows.Forms.Label lbl_Explain;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Dette;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Modify;
    }
}
