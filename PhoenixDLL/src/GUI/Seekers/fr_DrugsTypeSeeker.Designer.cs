namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_DrugsTypeSeeker
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_AddDrugsType = new System.Windows.Forms.Button();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_AddDrugsType
            // 
            this.btn_AddDrugsType.AutoSize = true;
            this.btn_AddDrugsType.Name = "btn_AddDrugsType";
            this.btn_AddDrugsType.TabIndex = 2;
            this.btn_AddDrugsType.Text = "Ajouter...";
            this.btn_AddDrugsType.UseVisualStyleBackColor = true;
            this.btn_AddDrugsType.Click += new System.EventHandler(this.Click_Add);
            this.flp_Buttons.Controls.Add(this.btn_AddDrugsType);
            // 
            // fr_DrugsTypeSeeker
            // 
            this.ClientSize = new System.Drawing.Size(384, 361);
            this.Name = "fr_DrugsTypeSeeker";
            this.Text = "Recherche d'un type de médicament...";
            this.flp_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button btn_AddDrugsType;
    }
}
