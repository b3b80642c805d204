namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_DoctorSeeker
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_NoneDoctor = new System.Windows.Forms.Button();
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
            // btn_NoneDoctor
            // 
            this.btn_NoneDoctor.AutoSize = true;
            this.btn_NoneDoctor.Name = "btn_NoneDoctor";
            this.btn_NoneDoctor.TabIndex = 3;
            this.btn_NoneDoctor.Text = "Aucun médecin";
            this.btn_NoneDoctor.UseVisualStyleBackColor = true;
            this.btn_NoneDoctor.Click += new System.EventHandler(this.Click_NoneDoctor);
            this.flp_Buttons.Controls.Add(this.btn_NoneDoctor);
            // 
            // fr_DoctorSeeker
            // 
            this.ClientSize = new System.Drawing.Size(444, 361);
            this.Name = "fr_DoctorSeeker";
            this.Text = "Recherche d'un médecin...";
            this.flp_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_Add;
        public System.Windows.Forms.Button btn_NoneDoctor;
    }
}
