namespace PhoenixCommander.GUI
{
    partial class fr_Network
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
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Report = new System.Windows.Forms.Button();
            this.btn_News = new System.Windows.Forms.Button();
            this.btn_Update = new System.Windows.Forms.Button();
            this.btn_Quit = new System.Windows.Forms.Button();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 1;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.btn_Report, 0, 0);
            this.tlp_General.Controls.Add(this.btn_News, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Update, 0, 2);
            this.tlp_General.Controls.Add(this.btn_Quit, 0, 3);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 4;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.Size = new System.Drawing.Size(238, 120);
            this.tlp_General.TabIndex = 0;
            // 
            // btn_Report
            // 
            this.btn_Report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Report.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Report.Location = new System.Drawing.Point(3, 3);
            this.btn_Report.Name = "btn_Report";
            this.btn_Report.Size = new System.Drawing.Size(232, 24);
            this.btn_Report.TabIndex = 0;
            this.btn_Report.Text = "Envoyer un rapport au développeur";
            this.btn_Report.UseVisualStyleBackColor = true;
            this.btn_Report.Click += new System.EventHandler(this.Report_Click);
            // 
            // btn_News
            // 
            this.btn_News.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_News.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_News.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_News.Location = new System.Drawing.Point(3, 33);
            this.btn_News.Name = "btn_News";
            this.btn_News.Size = new System.Drawing.Size(232, 24);
            this.btn_News.TabIndex = 1;
            this.btn_News.Text = "Afficher les nouvelles de Phoenix Suite";
            this.btn_News.UseVisualStyleBackColor = true;
            this.btn_News.Click += new System.EventHandler(this.News_Click);
            // 
            // btn_Update
            // 
            this.btn_Update.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Update.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Update.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Update.Location = new System.Drawing.Point(3, 63);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(232, 24);
            this.btn_Update.TabIndex = 2;
            this.btn_Update.Text = "Vérifier les mises à jours";
            this.btn_Update.UseVisualStyleBackColor = true;
            this.btn_Update.Click += new System.EventHandler(this.Update_Click);
            // 
            // btn_Quit
            // 
            this.btn_Quit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Quit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Quit.Location = new System.Drawing.Point(3, 93);
            this.btn_Quit.Name = "btn_Quit";
            this.btn_Quit.Size = new System.Drawing.Size(232, 24);
            this.btn_Quit.TabIndex = 3;
            this.btn_Quit.Text = "Annuler";
            this.btn_Quit.UseVisualStyleBackColor = true;
            this.btn_Quit.Click += new System.EventHandler(this.btn_Quit_Click);
            // 
            // fr_Network
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(238, 120);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fr_Network";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "fr_Network";
            this.Load += new System.EventHandler(this.Frame_Load);
            this.tlp_General.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Button btn_Report;
        private System.Windows.Forms.Button btn_News;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.Button btn_Quit;

    }
}
