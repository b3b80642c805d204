namespace PhoenixDLL.GUI.Managers
{
    partial class fr_PrescriptionManager
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Drug = new System.Windows.Forms.Label();
            this.tb_Drug = new System.Windows.Forms.TextBox();
            this.btn_Drug = new System.Windows.Forms.Button();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.dtp_Date = new System.Windows.Forms.DateTimePicker();
            this.lbl_Rmq = new System.Windows.Forms.Label();
            this.tb_Rmq = new System.Windows.Forms.TextBox();
            this.tlp_Fields.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Fields
            // 
            this.tlp_Fields.RowCount = 3;
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lbl_Drug
            // 
            this.lbl_Drug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Drug.Name = "lbl_Drug";
            this.lbl_Drug.Text = "Médicament :";
            this.lbl_Drug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Drug, 0, 0);
            // 
            // tb_Drug
            // 
            this.tb_Drug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Drug.Name = "tb_Drug";
            this.tb_Drug.TabIndex = 0;
            this.tb_Drug.ReadOnly = true;
            this.tlp_Fields.Controls.Add(this.tb_Drug, 1, 0);
            // 
            // btn_Drug
            // 
            this.btn_Drug.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Drug.Name = "btn_Drug";
            this.btn_Drug.Size = new System.Drawing.Size(30, 23);
            this.btn_Drug.TabIndex = 0;
            this.btn_Drug.Text = "...";
            this.btn_Drug.UseVisualStyleBackColor = true;
            this.btn_Drug.Click += new System.EventHandler(this.Click_Drug);
            this.tlp_Fields.Controls.Add(this.btn_Drug, 2, 0);
            // 
            // lbl_Date
            // 
            this.lbl_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Text = "Date :";
            this.lbl_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Date, 0, 1);
            // 
            // dtp_Date
            // 
            this.dtp_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_Date.Name = "dtp_Date";
            this.dtp_Date.TabIndex = 1;
            this.dtp_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tlp_Fields.SetColumnSpan(this.dtp_Date, 2);
            this.tlp_Fields.Controls.Add(this.dtp_Date, 1, 1);
            // 
            // lbl_Rmq
            // 
            this.lbl_Rmq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Rmq.Name = "lbl_Rmq";
            this.lbl_Rmq.Text = "Remarque :";
            this.lbl_Rmq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Rmq, 0, 2);
            // 
            // tb_Rmq
            // 
            this.tb_Rmq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Rmq.Name = "tb_Rmq";
            this.tb_Rmq.TabIndex = 2;
            this.tb_Rmq.Multiline = true;
            this.tb_Rmq.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tlp_Fields.SetColumnSpan(this.tb_Rmq, 2);
            this.tlp_Fields.Controls.Add(this.tb_Rmq, 1, 2);
            // 
            // fr_PrescriptionManager
            // 
            this.ClientSize = new System.Drawing.Size(311, 211);
            this.Name = "fr_PrescriptionManager";
            this.Text = "Gestion de prescription...";
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Drug;
        private System.Windows.Forms.TextBox tb_Drug;
        private System.Windows.Forms.Button btn_Drug;
        private System.Windows.Forms.Label lbl_Date;
        private System.Windows.Forms.DateTimePicker dtp_Date;
        private System.Windows.Forms.Label lbl_Rmq;
        private System.Windows.Forms.TextBox tb_Rmq;
    }
}
