namespace PhoenixDLL.GUI.Managers
{
    partial class fr_PatientManager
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
            this.lbl_Sexe = new System.Windows.Forms.Label();
            this.cb_Sexe = new System.Windows.Forms.ComboBox();
            this.lbl_DateNaissance = new System.Windows.Forms.Label();
            this.dtp_DateNaissance = new System.Windows.Forms.DateTimePicker();
            this.lbl_Adresse = new System.Windows.Forms.Label();
            this.tb_Adresse = new System.Windows.Forms.TextBox();
            this.lbl_CodePostal = new System.Windows.Forms.Label();
            this.tb_CodePostal = new System.Windows.Forms.TextBox();
            this.lbl_Ville = new System.Windows.Forms.Label();
            this.tb_Ville = new System.Windows.Forms.TextBox();
            this.lbl_Mail = new System.Windows.Forms.Label();
            this.tb_Mail = new System.Windows.Forms.TextBox();
            this.lbl_Telephone = new System.Windows.Forms.Label();
            this.tb_Telephone = new System.Windows.Forms.TextBox();
            this.lbl_Honoraire = new System.Windows.Forms.Label();
            this.nud_Honoraire = new System.Windows.Forms.NumericUpDown();
            this.lbl_Dette = new System.Windows.Forms.Label();
            this.tb_Dette = new System.Windows.Forms.TextBox();
            this.lbl_Medecin = new System.Windows.Forms.Label();
            this.tb_Medecin = new System.Windows.Forms.TextBox();
            this.btn_Medecin = new System.Windows.Forms.Button();
            this.lbl_Homeopathe = new System.Windows.Forms.Label();
            this.tb_Homeopathe = new System.Windows.Forms.TextBox();
            this.btn_Homeopathe = new System.Windows.Forms.Button();
            this.lbl_Mutuelle = new System.Windows.Forms.Label();
            this.tb_Mutuelle = new System.Windows.Forms.TextBox();
            this.btn_Mutuelle = new System.Windows.Forms.Button();
            this.lbl_Reputation = new System.Windows.Forms.Label();
            this.tb_Reputation = new System.Windows.Forms.TextBox();
            this.btn_Reputation = new System.Windows.Forms.Button();
            this.tlp_Fields.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Fields
            // 
            this.tlp_Fields.RowCount = 16;
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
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
            // lbl_Sexe
            // 
            this.lbl_Sexe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Sexe.Name = "lbl_Sexe";
            this.lbl_Sexe.Text = "Sexe :";
            this.lbl_Sexe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Sexe, 0, 2);
            // 
            // cb_Sexe
            // 
            this.cb_Sexe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Sexe.Name = "cb_Sexe";
            this.cb_Sexe.TabIndex = 2;
            this.cb_Sexe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Sexe.Items.AddRange(new object[] {
            "Homme",
            "Femme"});
            this.tlp_Fields.SetColumnSpan(this.cb_Sexe, 2);
            this.tlp_Fields.Controls.Add(this.cb_Sexe, 1, 2);
            // 
            // lbl_DateNaissance
            // 
            this.lbl_DateNaissance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DateNaissance.Name = "lbl_DateNaissance";
            this.lbl_DateNaissance.Text = "Date de naissance :";
            this.lbl_DateNaissance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_DateNaissance, 0, 3);
            // 
            // dtp_DateNaissance
            // 
            this.dtp_DateNaissance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_DateNaissance.Name = "dtp_DateNaissance";
            this.dtp_DateNaissance.TabIndex = 3;
            this.dtp_DateNaissance.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tlp_Fields.SetColumnSpan(this.dtp_DateNaissance, 2);
            this.tlp_Fields.Controls.Add(this.dtp_DateNaissance, 1, 3);
            // 
            // lbl_Adresse
            // 
            this.lbl_Adresse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Adresse.Name = "lbl_Adresse";
            this.lbl_Adresse.Text = "Adresse :";
            this.lbl_Adresse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Adresse, 0, 4);
            // 
            // tb_Adresse
            // 
            this.tb_Adresse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Adresse.Name = "tb_Adresse";
            this.tb_Adresse.TabIndex = 4;
            this.tlp_Fields.SetColumnSpan(this.tb_Adresse, 2);
            this.tlp_Fields.Controls.Add(this.tb_Adresse, 1, 4);
            // 
            // lbl_CodePostal
            // 
            this.lbl_CodePostal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CodePostal.Name = "lbl_CodePostal";
            this.lbl_CodePostal.Text = "Code postal :";
            this.lbl_CodePostal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_CodePostal, 0, 5);
            // 
            // tb_CodePostal
            // 
            this.tb_CodePostal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_CodePostal.Name = "tb_CodePostal";
            this.tb_CodePostal.TabIndex = 5;
            this.tlp_Fields.SetColumnSpan(this.tb_CodePostal, 2);
            this.tlp_Fields.Controls.Add(this.tb_CodePostal, 1, 5);
            // 
            // lbl_Ville
            // 
            this.lbl_Ville.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Ville.Name = "lbl_Ville";
            this.lbl_Ville.Text = "Ville :";
            this.lbl_Ville.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Ville, 0, 6);
            // 
            // tb_Ville
            // 
            this.tb_Ville.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Ville.Name = "tb_Ville";
            this.tb_Ville.TabIndex = 6;
            this.tlp_Fields.SetColumnSpan(this.tb_Ville, 2);
            this.tlp_Fields.Controls.Add(this.tb_Ville, 1, 6);
            // 
            // lbl_Mail
            // 
            this.lbl_Mail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Mail.Name = "lbl_Mail";
            this.lbl_Mail.Text = "Mail :";
            this.lbl_Mail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Mail, 0, 7);
            // 
            // tb_Mail
            // 
            this.tb_Mail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Mail.Name = "tb_Mail";
            this.tb_Mail.TabIndex = 7;
            this.tlp_Fields.SetColumnSpan(this.tb_Mail, 2);
            this.tlp_Fields.Controls.Add(this.tb_Mail, 1, 7);
            // 
            // lbl_Telephone
            // 
            this.lbl_Telephone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Telephone.Name = "lbl_Telephone";
            this.lbl_Telephone.Text = "Téléphone :";
            this.lbl_Telephone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Telephone, 0, 8);
            // 
            // tb_Telephone
            // 
            this.tb_Telephone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Telephone.Name = "tb_Telephone";
            this.tb_Telephone.TabIndex = 8;
            this.tlp_Fields.SetColumnSpan(this.tb_Telephone, 2);
            this.tlp_Fields.Controls.Add(this.tb_Telephone, 1, 8);
            // 
            // lbl_Honoraire
            // 
            this.lbl_Honoraire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Honoraire.Name = "lbl_Honoraire";
            this.lbl_Honoraire.Text = "Honoraire :";
            this.lbl_Honoraire.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Honoraire, 0, 9);
            // 
            // nud_Honoraire
            // 
            this.nud_Honoraire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_Honoraire.Name = "nud_Honoraire";
            this.nud_Honoraire.TabIndex = 9;
            this.nud_Honoraire.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.tlp_Fields.SetColumnSpan(this.nud_Honoraire, 2);
            this.tlp_Fields.Controls.Add(this.nud_Honoraire, 1, 9);
            // 
            // lbl_Dette
            // 
            this.lbl_Dette.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Dette.Name = "lbl_Dette";
            this.lbl_Dette.Text = "Dette :";
            this.lbl_Dette.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Dette, 0, 10);
            // 
            // tb_Dette
            // 
            this.tb_Dette.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Dette.Name = "tb_Dette";
            this.tb_Dette.TabIndex = 10;
            this.tb_Dette.ReadOnly = true;
            this.tlp_Fields.SetColumnSpan(this.tb_Dette, 2);
            this.tlp_Fields.Controls.Add(this.tb_Dette, 1, 10);
            // 
            // lbl_Medecin
            // 
            this.lbl_Medecin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Medecin.Name = "lbl_Medecin";
            this.lbl_Medecin.Text = "Médecin traitant :";
            this.lbl_Medecin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Medecin, 0, 11);
            // 
            // tb_Medecin
            // 
            this.tb_Medecin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Medecin.Name = "tb_Medecin";
            this.tb_Medecin.TabIndex = 11;
            this.tb_Medecin.ReadOnly = true;
            this.tlp_Fields.Controls.Add(this.tb_Medecin, 1, 11);
            // 
            // btn_Medecin
            // 
            this.btn_Medecin.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Medecin.Name = "btn_Medecin";
            this.btn_Medecin.Size = new System.Drawing.Size(30, 23);
            this.btn_Medecin.TabIndex = 11;
            this.btn_Medecin.Text = "...";
            this.btn_Medecin.UseVisualStyleBackColor = true;
            this.btn_Medecin.Click += new System.EventHandler(this.Click_Medecin);
            this.tlp_Fields.Controls.Add(this.btn_Medecin, 2, 11);
            // 
            // lbl_Homeopathe
            // 
            this.lbl_Homeopathe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Homeopathe.Name = "lbl_Homeopathe";
            this.lbl_Homeopathe.Text = "Homéopathe :";
            this.lbl_Homeopathe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Homeopathe, 0, 12);
            // 
            // tb_Homeopathe
            // 
            this.tb_Homeopathe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Homeopathe.Name = "tb_Homeopathe";
            this.tb_Homeopathe.TabIndex = 12;
            this.tb_Homeopathe.ReadOnly = true;
            this.tlp_Fields.Controls.Add(this.tb_Homeopathe, 1, 12);
            // 
            // btn_Homeopathe
            // 
            this.btn_Homeopathe.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Homeopathe.Name = "btn_Homeopathe";
            this.btn_Homeopathe.Size = new System.Drawing.Size(30, 23);
            this.btn_Homeopathe.TabIndex = 12;
            this.btn_Homeopathe.Text = "...";
            this.btn_Homeopathe.UseVisualStyleBackColor = true;
            this.btn_Homeopathe.Click += new System.EventHandler(this.Click_Homeopathe);
            this.tlp_Fields.Controls.Add(this.btn_Homeopathe, 2, 12);
            // 
            // lbl_Mutuelle
            // 
            this.lbl_Mutuelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Mutuelle.Name = "lbl_Mutuelle";
            this.lbl_Mutuelle.Text = "Mutuelle :";
            this.lbl_Mutuelle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Mutuelle, 0, 13);
            // 
            // tb_Mutuelle
            // 
            this.tb_Mutuelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Mutuelle.Name = "tb_Mutuelle";
            this.tb_Mutuelle.TabIndex = 13;
            this.tb_Mutuelle.ReadOnly = true;
            this.tlp_Fields.Controls.Add(this.tb_Mutuelle, 1, 13);
            // 
            // btn_Mutuelle
            // 
            this.btn_Mutuelle.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Mutuelle.Name = "btn_Mutuelle";
            this.btn_Mutuelle.Size = new System.Drawing.Size(30, 23);
            this.btn_Mutuelle.TabIndex = 13;
            this.btn_Mutuelle.Text = "...";
            this.btn_Mutuelle.UseVisualStyleBackColor = true;
            this.btn_Mutuelle.Click += new System.EventHandler(this.Click_Mutuelle);
            this.tlp_Fields.Controls.Add(this.btn_Mutuelle, 2, 13);
            // 
            // lbl_Reputation
            // 
            this.lbl_Reputation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Reputation.Name = "lbl_Reputation";
            this.lbl_Reputation.Text = "Réputation :";
            this.lbl_Reputation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.Controls.Add(this.lbl_Reputation, 0, 14);
            // 
            // tb_Reputation
            // 
            this.tb_Reputation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Reputation.Name = "tb_Reputation";
            this.tb_Reputation.TabIndex = 14;
            this.tb_Reputation.ReadOnly = true;
            this.tlp_Fields.Controls.Add(this.tb_Reputation, 1, 14);
            // 
            // btn_Reputation
            // 
            this.btn_Reputation.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Reputation.Name = "btn_Reputation";
            this.btn_Reputation.Size = new System.Drawing.Size(30, 23);
            this.btn_Reputation.TabIndex = 14;
            this.btn_Reputation.Text = "...";
            this.btn_Reputation.UseVisualStyleBackColor = true;
            this.btn_Reputation.Click += new System.EventHandler(this.Click_Reputation);
            this.tlp_Fields.Controls.Add(this.btn_Reputation, 2, 14);
            // 
            // fr_PatientManager
            // 
            this.ClientSize = new System.Drawing.Size(361, 500);
            this.Name = "fr_PatientManager";
            this.Text = "Gestion de patient...";
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Nom;
        private System.Windows.Forms.TextBox tb_Nom;
        private System.Windows.Forms.Label lbl_Prenom;
        private System.Windows.Forms.TextBox tb_Prenom;
        private System.Windows.Forms.Label lbl_Sexe;
        private System.Windows.Forms.ComboBox cb_Sexe;
        private System.Windows.Forms.Label lbl_DateNaissance;
        private System.Windows.Forms.DateTimePicker dtp_DateNaissance;
        private System.Windows.Forms.Label lbl_Adresse;
        private System.Windows.Forms.TextBox tb_Adresse;
        private System.Windows.Forms.Label lbl_CodePostal;
        private System.Windows.Forms.TextBox tb_CodePostal;
        private System.Windows.Forms.Label lbl_Ville;
        private System.Windows.Forms.TextBox tb_Ville;
        private System.Windows.Forms.Label lbl_Mail;
        private System.Windows.Forms.TextBox tb_Mail;
        private System.Windows.Forms.Label lbl_Telephone;
        private System.Windows.Forms.TextBox tb_Telephone;
        private System.Windows.Forms.Label lbl_Honoraire;
        private System.Windows.Forms.NumericUpDown nud_Honoraire;
        private System.Windows.Forms.Label lbl_Dette;
        private System.Windows.Forms.TextBox tb_Dette;
        private System.Windows.Forms.Label lbl_Medecin;
        private System.Windows.Forms.TextBox tb_Medecin;
        private System.Windows.Forms.Button btn_Medecin;
        private System.Windows.Forms.Label lbl_Homeopathe;
        private System.Windows.Forms.TextBox tb_Homeopathe;
        private System.Windows.Forms.Button btn_Homeopathe;
        private System.Windows.Forms.Label lbl_Mutuelle;
        private System.Windows.Forms.TextBox tb_Mutuelle;
        private System.Windows.Forms.Button btn_Mutuelle;
        private System.Windows.Forms.Label lbl_Reputation;
        private System.Windows.Forms.TextBox tb_Reputation;
        private System.Windows.Forms.Button btn_Reputation;
    }
}
