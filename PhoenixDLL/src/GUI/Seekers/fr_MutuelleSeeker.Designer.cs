namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_MutuelleSeeker
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_AddMutuelle = new System.Windows.Forms.Button();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_AddMutuelle
            // 
            this.btn_AddMutuelle.AutoSize = true;
            this.btn_AddMutuelle.Name = "btn_AddMutuelle";
            this.btn_AddMutuelle.TabIndex = 2;
            this.btn_AddMutuelle.Text = "Ajouter...";
            this.btn_AddMutuelle.UseVisualStyleBackColor = true;
            this.btn_AddMutuelle.Click += new System.EventHandler(this.Click_Add);
            this.flp_Buttons.Controls.Add(this.btn_AddMutuelle);
            // 
            // fr_MutuelleSeeker
            // 
            this.ClientSize = new System.Drawing.Size(384, 361);
            this.Name = "fr_MutuelleSeeker";
            this.Text = "Recherche d'une mutuelle...";
            this.flp_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button btn_AddMutuelle;
    }
}
