namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_PatientSeeker
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Add = new System.Windows.Forms.Button();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Add
            // 
            this.btn_Add.AutoSize = true;
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.TabIndex = 2;
            this.btn_Add.Text = "Ajouter...";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.Click_Add);
            this.flp_Buttons.Controls.Add(this.btn_Add);
            // 
            // lbl_Search
            // 
            this.lbl_Search.Text = "Nom [Prénom] :";
            // 
            // fr_PatientSeeker
            // 
            this.ClientSize = new System.Drawing.Size(444, 361);
            this.Name = "fr_PatientSeeker";
            this.Text = "Recherche d'un patient...";
            this.flp_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_Add;
    }
}
