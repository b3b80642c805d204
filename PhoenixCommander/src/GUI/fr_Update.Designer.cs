namespace PhoenixCommander.GUI
{
    partial class fr_Update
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_Update));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Yes = new System.Windows.Forms.Button();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.gb_Info = new System.Windows.Forms.GroupBox();
            this.tb_Info = new System.Windows.Forms.TextBox();
            this.lbl_Question = new System.Windows.Forms.Label();
            this.btn_No = new System.Windows.Forms.Button();
            this.tlp_General.SuspendLayout();
            this.gb_Info.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.btn_Yes, 0, 4);
            this.tlp_General.Controls.Add(this.lbl_Info, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_Date, 0, 1);
            this.tlp_General.Controls.Add(this.gb_Info, 0, 2);
            this.tlp_General.Controls.Add(this.lbl_Question, 0, 3);
            this.tlp_General.Controls.Add(this.btn_No, 1, 4);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 5;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 208F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.Size = new System.Drawing.Size(294, 329);
            this.tlp_General.TabIndex = 0;
            // 
            // btn_Yes
            // 
            this.btn_Yes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Yes.Location = new System.Drawing.Point(3, 301);
            this.btn_Yes.Name = "btn_Yes";
            this.btn_Yes.Size = new System.Drawing.Size(141, 25);
            this.btn_Yes.TabIndex = 6;
            this.btn_Yes.Text = "OUI";
            this.btn_Yes.UseVisualStyleBackColor = true;
            this.btn_Yes.Click += new System.EventHandler(this.Click_Yes);
            // 
            // lbl_Info
            // 
            this.lbl_Info.AutoSize = true;
            this.tlp_General.SetColumnSpan(this.lbl_Info, 2);
            this.lbl_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Info.Location = new System.Drawing.Point(3, 0);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(288, 35);
            this.lbl_Info.TabIndex = 2;
            this.lbl_Info.Text = "label1";
            this.lbl_Info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Date
            // 
            this.lbl_Date.AutoSize = true;
            this.tlp_General.SetColumnSpan(this.lbl_Date, 2);
            this.lbl_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Date.Location = new System.Drawing.Point(3, 35);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(288, 35);
            this.lbl_Date.TabIndex = 3;
            this.lbl_Date.Text = "label1";
            this.lbl_Date.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_Info
            // 
            this.tlp_General.SetColumnSpan(this.gb_Info, 2);
            this.gb_Info.Controls.Add(this.tb_Info);
            this.gb_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Info.Location = new System.Drawing.Point(3, 73);
            this.gb_Info.Name = "gb_Info";
            this.gb_Info.Size = new System.Drawing.Size(288, 202);
            this.gb_Info.TabIndex = 4;
            this.gb_Info.TabStop = false;
            this.gb_Info.Text = "Informations:";
            // 
            // tb_Info
            // 
            this.tb_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Info.Location = new System.Drawing.Point(3, 16);
            this.tb_Info.Multiline = true;
            this.tb_Info.Name = "tb_Info";
            this.tb_Info.ReadOnly = true;
            this.tb_Info.Size = new System.Drawing.Size(282, 183);
            this.tb_Info.TabIndex = 0;
            // 
            // lbl_Question
            // 
            this.lbl_Question.AutoSize = true;
            this.tlp_General.SetColumnSpan(this.lbl_Question, 2);
            this.lbl_Question.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Question.Location = new System.Drawing.Point(3, 278);
            this.lbl_Question.Name = "lbl_Question";
            this.lbl_Question.Size = new System.Drawing.Size(288, 20);
            this.lbl_Question.TabIndex = 5;
            this.lbl_Question.Text = "Voulez-vous faire la mise-à-jour?";
            this.lbl_Question.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_No
            // 
            this.btn_No.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_No.Location = new System.Drawing.Point(150, 301);
            this.btn_No.Name = "btn_No";
            this.btn_No.Size = new System.Drawing.Size(141, 25);
            this.btn_No.TabIndex = 1;
            this.btn_No.Text = "NON";
            this.btn_No.UseVisualStyleBackColor = true;
            this.btn_No.Click += new System.EventHandler(this.Click_No);
            // 
            // fr_Update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 329);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 361);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 361);
            this.Name = "fr_Update";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mise à jour";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frame_Load);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.gb_Info.ResumeLayout(false);
            this.gb_Info.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Button btn_No;
        private System.Windows.Forms.Label lbl_Info;
        private System.Windows.Forms.Label lbl_Date;
        private System.Windows.Forms.GroupBox gb_Info;
        private System.Windows.Forms.TextBox tb_Info;
        private System.Windows.Forms.Label lbl_Question;
        private System.Windows.Forms.Button btn_Yes;
    }
}
