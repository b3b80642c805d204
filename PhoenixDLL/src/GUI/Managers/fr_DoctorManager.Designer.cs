namespace PhoenixDLL.GUI.Managers
{
    partial class fr_DoctorManager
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
            this.lbl_Prenom = new System.Windows.Forms.Label();
            this.tb_Prenom = new System.Windows.Forms.TextBox();
            this.lbl_Adresse = new System.Windows.Forms.Label();
            this.tb_Adresse = new System.Windows.Forms.TextBox();
            this.lbl_CodePostal = new System.Windows.Forms.Label();
            this.tb_CodePostal = new System.Windows.Forms.TextBox();
            this.lbl_Ville = new System.Windows.Forms.Label();
            this.tb_Ville = new System.Windows.Forms.TextBox();
            this.lbl_Telephone = new System.Windows.Forms.Label();
            this.tb_Telephone = new System.Windows.Forms.TextBox();
            this.lbl_Mail = new System.Windows.Forms.Label();
            this.tb_Mail = new System.Windows.Forms.TextBox();
            this.lbl_Rmq = new System.Windows.Forms.Label();
            this.tb_Rmq = new System.Windows.Forms.TextBox();
            this.tlp_Fields.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Fields
            // 
            this.tlp_Fields.RowCount = 8;
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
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
            // lbl_Prenom
            // 
            this.lbl_Prenom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Prenom.Name = "lbl_Prenom";
            this.lbl_Prenom.Text = "Prénom :";
            this.lbl_Prenom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Prenom, 0, 1);
            // 
            // tb_Prenom
            // 
            this.tb_Prenom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Prenom.Name = "tb_Prenom";
            this.tb_Prenom.TabIndex = 1;
            this.tlp_Fields.SetColumnSpan(this.tb_Prenom, 2);
            this.tlp_Fields.Controls.Add(this.tb_Prenom, 1, 1);
            // 
            // lbl_Adresse
            // 
            this.lbl_Adresse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Adresse.Name = "lbl_Adresse";
            this.lbl_Adresse.Text = "Adresse :";
            this.lbl_Adresse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Adresse, 0, 2);
            // 
            // tb_Adresse
            // 
            this.tb_Adresse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Adresse.Name = "tb_Adresse";
            this.tb_Adresse.TabIndex = 2;
            this.tlp_Fields.SetColumnSpan(this.tb_Adresse, 2);
            this.tlp_Fields.Controls.Add(this.tb_Adresse, 1, 2);
            // 
            // lbl_CodePostal
            // 
            this.lbl_CodePostal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CodePostal.Name = "lbl_CodePostal";
            this.lbl_CodePostal.Text = "Code postal :";
            this.lbl_CodePostal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_CodePostal, 0, 3);
            // 
            // tb_CodePostal
            // 
            this.tb_CodePostal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_CodePostal.Name = "tb_CodePostal";
            this.tb_CodePostal.TabIndex = 3;
            this.tlp_Fields.SetColumnSpan(this.tb_CodePostal, 2);
            this.tlp_Fields.Controls.Add(this.tb_CodePostal, 1, 3);
            // 
            // lbl_Ville
            // 
            this.lbl_Ville.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Ville.Name = "lbl_Ville";
            this.lbl_Ville.Text = "Ville :";
            this.lbl_Ville.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Ville, 0, 4);
            // 
            // tb_Ville
            // 
            this.tb_Ville.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Ville.Name = "tb_Ville";
            this.tb_Ville.TabIndex = 4;
            this.tlp_Fields.SetColumnSpan(this.tb_Ville, 2);
            this.tlp_Fields.Controls.Add(this.tb_Ville, 1, 4);
            // 
            // lbl_Telephone
            // 
            this.lbl_Telephone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Telephone.Name = "lbl_Telephone";
            this.lbl_Telephone.Text = "Téléphone :";
            this.lbl_Telephone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Telephone, 0, 5);
            // 
            // tb_Telephone
            // 
            this.tb_Telephone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Telephone.Name = "tb_Telephone";
            this.tb_Telephone.TabIndex = 5;
            this.tlp_Fields.SetColumnSpan(this.tb_Telephone, 2);
            this.tlp_Fields.Controls.Add(this.tb_Telephone, 1, 5);
            // 
            // lbl_Mail
            // 
            this.lbl_Mail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Mail.Name = "lbl_Mail";
            this.lbl_Mail.Text = "Mail :";
            this.lbl_Mail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Mail, 0, 6);
            // 
            // tb_Mail
            // 
            this.tb_Mail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Mail.Name = "tb_Mail";
            this.tb_Mail.TabIndex = 6;
            this.tlp_Fields.SetColumnSpan(this.tb_Mail, 2);
            this.tlp_Fields.Controls.Add(this.tb_Mail, 1, 6);
            // 
            // lbl_Rmq
            // 
            this.lbl_Rmq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Rmq.Name = "lbl_Rmq";
            this.lbl_Rmq.Text = "Remarque :";
            this.lbl_Rmq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Rmq, 0, 7);
            // 
            // tb_Rmq
            // 
            this.tb_Rmq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Rmq.Name = "tb_Rmq";
            this.tb_Rmq.TabIndex = 7;
            this.tb_Rmq.Multiline = true;
            this.tb_Rmq.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tlp_Fields.SetColumnSpan(this.tb_Rmq, 2);
            this.tlp_Fields.Controls.Add(this.tb_Rmq, 1, 7);
            // 
            // fr_DoctorManager
            // 
            this.ClientSize = new System.Drawing.Size(311, 343);
            this.Name = "fr_DoctorManager";
            this.Text = "Gestion des médecins...";
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Nom;
        private System.Windows.Forms.TextBox tb_Nom;
        private System.Windows.Forms.Label lbl_Prenom;
        private System.Windows.Forms.TextBox tb_Prenom;
        private System.Windows.Forms.Label lbl_Adresse;
        private System.Windows.Forms.TextBox tb_Adresse;
        private System.Windows.Forms.Label lbl_CodePostal;
        private System.Windows.Forms.TextBox tb_CodePostal;
        private System.Windows.Forms.Label lbl_Ville;
        private System.Windows.Forms.TextBox tb_Ville;
        private System.Windows.Forms.Label lbl_Telephone;
        private System.Windows.Forms.TextBox tb_Telephone;
        private System.Windows.Forms.Label lbl_Mail;
        private System.Windows.Forms.TextBox tb_Mail;
        private System.Windows.Forms.Label lbl_Rmq;
        private System.Windows.Forms.TextBox tb_Rmq;
    }
}
