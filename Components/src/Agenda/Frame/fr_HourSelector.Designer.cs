namespace Components.Agenda.Frame
{
    partial class fr_HourSelector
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
            this.lbl_Hour = new System.Windows.Forms.Label();
            this.nud_Hour = new System.Windows.Forms.NumericUpDown();
            this.lbl_Minute = new System.Windows.Forms.Label();
            this.nud_Minute = new System.Windows.Forms.NumericUpDown();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Hour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Minute)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Hour
            // 
            this.lbl_Hour.AutoSize = true;
            this.lbl_Hour.Location = new System.Drawing.Point(12, 15);
            this.lbl_Hour.Name = "lbl_Hour";
            this.lbl_Hour.Size = new System.Drawing.Size(39, 13);
            this.lbl_Hour.TabIndex = 0;
            this.lbl_Hour.Text = "Heure:";
            // 
            // nud_Hour
            // 
            this.nud_Hour.Location = new System.Drawing.Point(60, 12);
            this.nud_Hour.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.nud_Hour.Name = "nud_Hour";
            this.nud_Hour.Size = new System.Drawing.Size(50, 20);
            this.nud_Hour.TabIndex = 1;
            // 
            // lbl_Minute
            // 
            this.lbl_Minute.AutoSize = true;
            this.lbl_Minute.Location = new System.Drawing.Point(120, 15);
            this.lbl_Minute.Name = "lbl_Minute";
            this.lbl_Minute.Size = new System.Drawing.Size(42, 13);
            this.lbl_Minute.TabIndex = 2;
            this.lbl_Minute.Text = "Minute:";
            // 
            // nud_Minute
            // 
            this.nud_Minute.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.nud_Minute.Location = new System.Drawing.Point(170, 12);
            this.nud_Minute.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nud_Minute.Name = "nud_Minute";
            this.nud_Minute.Size = new System.Drawing.Size(50, 20);
            this.nud_Minute.TabIndex = 3;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(64, 45);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 4;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.Click_Ok);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(145, 45);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "Annuler";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.Click_Cancel);
            // 
            // fr_HourSelector
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(234, 80);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.nud_Minute);
            this.Controls.Add(this.lbl_Minute);
            this.Controls.Add(this.nud_Hour);
            this.Controls.Add(this.lbl_Hour);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fr_HourSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choix de l'heure";
            ((System.ComponentModel.ISupportInitialize)(this.nud_Hour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Minute)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Hour;
        internal System.Windows.Forms.NumericUpDown nud_Hour;
        private System.Windows.Forms.Label lbl_Minute;
        internal System.Windows.Forms.NumericUpDown nud_Minute;
        internal System.Windows.Forms.Button btn_Ok;
        internal System.Windows.Forms.Button btn_Cancel;
    }
}
