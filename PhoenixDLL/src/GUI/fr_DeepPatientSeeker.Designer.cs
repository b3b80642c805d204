namespace PhoenixDLL.GUI
{
    partial class fr_DeepPatientSeeker
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Search
            // 
            this.lbl_Search.Text = "Texte :";
            // 
            // fr_DeepPatientSeeker
            // 
            this.ClientSize = new System.Drawing.Size(444, 361);
            this.Name = "fr_DeepPatientSeeker";
            this.Text = "Recherche approfondie d'un patient...";
            this.flp_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
