namespace PhoenixMoney.GUI
{
    partial class fr_DebtManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_DebtManager));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Nom = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.lbl_Debt = new System.Windows.Forms.Label();
            this.nud_Debt = new System.Windows.Forms.NumericUpDown();
            this.tlp_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Debt)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.lbl_Nom, 0, 0);
            this.tlp_General.Controls.Add(this.btn_OK, 0, 2);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 2);
            this.tlp_General.Controls.Add(this.lbl_Debt, 0, 1);
            this.tlp_General.Controls.Add(this.nud_Debt, 1, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 3;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_General.Size = new System.Drawing.Size(302, 79);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_Nom
            // 
            this.tlp_General.SetColumnSpan(this.lbl_Nom, 2);
            this.lbl_Nom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Nom.Location = new System.Drawing.Point(3, 0);
            this.lbl_Nom.Name = "lbl_Nom";
            this.lbl_Nom.Size = new System.Drawing.Size(296, 20);
            this.lbl_Nom.TabIndex = 0;
            this.lbl_Nom.Text = "Gestion de la dette de  ...";
            this.lbl_Nom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Location = new System.Drawing.Point(3, 48);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(145, 28);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.Click_OK);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(154, 48);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(145, 28);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Annuler";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // lbl_Debt
            // 
            this.lbl_Debt.Location = new System.Drawing.Point(3, 20);
            this.lbl_Debt.Name = "lbl_Debt";
            this.lbl_Debt.Size = new System.Drawing.Size(100, 23);
            this.lbl_Debt.TabIndex = 3;
            this.lbl_Debt.Text = "Dette (...)";
            this.lbl_Debt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nud_Debt
            // 
            this.nud_Debt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_Debt.Location = new System.Drawing.Point(154, 23);
            this.nud_Debt.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nud_Debt.Name = "nud_Debt";
            this.nud_Debt.Size = new System.Drawing.Size(145, 20);
            this.nud_Debt.TabIndex = 4;
            // 
            // fr_DebtManager
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(302, 79);
            this.Controls.Add(this.tlp_General);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fr_DebtManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gérer la dette... ";
            this.Load += new System.EventHandler(this.Event_FrameLoad);
            this.tlp_General.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_Debt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label lbl_Nom;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label lbl_Debt;
        private System.Windows.Forms.NumericUpDown nud_Debt;
    }
}
