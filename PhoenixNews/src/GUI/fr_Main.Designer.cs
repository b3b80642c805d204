namespace PhoenixNews.GUI
{
    partial class fr_Main
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libérer les ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Title = new System.Windows.Forms.Label();
            this.tb_News = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(334, 30);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "Les nouvelles de Phoenix Suite";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_News
            // 
            this.tb_News.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_News.Location = new System.Drawing.Point(0, 30);
            this.tb_News.Multiline = true;
            this.tb_News.Name = "tb_News";
            this.tb_News.ReadOnly = true;
            this.tb_News.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_News.Size = new System.Drawing.Size(334, 231);
            this.tb_News.TabIndex = 1;
            this.tb_News.Text = "Chargement des nouvelles...";
            // 
            // fr_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 261);
            this.Controls.Add(this.tb_News);
            this.Controls.Add(this.lbl_Title);
            this.Name = "fr_Main";
            this.Text = "Phoenix - Nouvelles";
            this.Load += new System.EventHandler(this.Frame_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Title;
        internal System.Windows.Forms.TextBox tb_News;
    }
}
