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
            this.btn_AddReputation = new System.Windows.Forms.Button();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_AddReputation
            // 
            this.btn_AddReputation.AutoSize = true;
            this.btn_AddReputation.Name = "btn_AddReputation";
            this.btn_AddReputation.TabIndex = 2;
            this.btn_AddReputation.Text = "Ajouter...";
            this.btn_AddReputation.UseVisualStyleBackColor = true;
            this.btn_AddReputation.Click += new System.EventHandler(this.Click_Add);
            this.flp_Buttons.Controls.Add(this.btn_AddReputation);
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

        public System.Windows.Forms.Button btn_AddReputation;
    }
}
