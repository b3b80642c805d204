namespace PhoenixDLL.GUI.Managers
{
    partial class fr_DrugsTypeManager
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Nom = new System.Windows.Forms.Label();
            this.tb_Nom = new System.Windows.Forms.TextBox();
            this.lbl_Rmq = new System.Windows.Forms.Label();
            this.tb_Rmq = new System.Windows.Forms.TextBox();
            this.tlp_Fields.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Fields
            // 
            this.tlp_Fields.RowCount = 2;
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lbl_Nom
            // 
            this.lbl_Nom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Nom.Name = "lbl_Nom";
            this.lbl_Nom.Text = "Nom :";
            this.lbl_Nom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Nom, 0, 0);
            // 
            // tb_Nom
            // 
            this.tb_Nom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Nom.Name = "tb_Nom";
            this.tb_Nom.TabIndex = 0;
            this.tlp_Fields.SetColumnSpan(this.tb_Nom, 2);
            this.tlp_Fields.Controls.Add(this.tb_Nom, 1, 0);
            // 
            // lbl_Rmq
            // 
            this.lbl_Rmq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Rmq.Name = "lbl_Rmq";
            this.lbl_Rmq.Text = "Remarque :";
            this.lbl_Rmq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Rmq, 0, 1);
            // 
            // tb_Rmq
            // 
            this.tb_Rmq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Rmq.Name = "tb_Rmq";
            this.tb_Rmq.TabIndex = 1;
            this.tb_Rmq.Multiline = true;
            this.tb_Rmq.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tlp_Fields.SetColumnSpan(this.tb_Rmq, 2);
            this.tlp_Fields.Controls.Add(this.tb_Rmq, 1, 1);
            // 
            // fr_DrugsTypeManager
            // 
            this.ClientSize = new System.Drawing.Size(311, 211);
            this.Name = "fr_DrugsTypeManager";
            this.Text = "Gestion des types de médicament...";
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Nom;
        private System.Windows.Forms.TextBox tb_Nom;
        private System.Windows.Forms.Label lbl_Rmq;
        private System.Windows.Forms.TextBox tb_Rmq;
    }
}
