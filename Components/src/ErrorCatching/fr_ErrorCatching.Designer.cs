namespace Components.ErrorCatching
{
    partial class fr_ErrorCatching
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
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.tb_Details = new System.Windows.Forms.TextBox();
            this.btn_Send = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.lbl_Remark, 0, 0);
            this.tlp_General.Controls.Add(this.tb_Details, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Send, 0, 2);
            this.tlp_General.Controls.Add(this.btn_Close, 1, 2);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 3;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.Size = new System.Drawing.Size(484, 311);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_Remark
            // 
            this.tlp_General.SetColumnSpan(this.lbl_Remark, 2);
            this.lbl_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Remark.Location = new System.Drawing.Point(3, 0);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Size = new System.Drawing.Size(478, 45);
            this.lbl_Remark.TabIndex = 0;
            this.lbl_Remark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Details
            // 
            this.tlp_General.SetColumnSpan(this.tb_Details, 2);
            this.tb_Details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Details.Location = new System.Drawing.Point(3, 48);
            this.tb_Details.Multiline = true;
            this.tb_Details.Name = "tb_Details";
            this.tb_Details.ReadOnly = true;
            this.tb_Details.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_Details.Size = new System.Drawing.Size(478, 230);
            this.tb_Details.TabIndex = 1;
            this.tb_Details.WordWrap = false;
            // 
            // btn_Send
            // 
            this.btn_Send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Send.Location = new System.Drawing.Point(3, 284);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(236, 24);
            this.btn_Send.TabIndex = 2;
            this.btn_Send.Text = "Envoyer";
            this.btn_Send.UseVisualStyleBackColor = true;
            this.btn_Send.Click += new System.EventHandler(this.Click_Send);
            // 
            // btn_Close
            // 
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Close.Location = new System.Drawing.Point(245, 284);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(236, 24);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Fermer";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.Click_Close);
            // 
            // fr_ErrorCatching
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(484, 311);
            this.Controls.Add(this.tlp_General);
            this.Name = "fr_ErrorCatching";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phoenix Suite - Erreur";
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label lbl_Remark;
        internal System.Windows.Forms.TextBox tb_Details;
        internal System.Windows.Forms.Button btn_Send;
        private System.Windows.Forms.Button btn_Close;
    }
}
