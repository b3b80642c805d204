namespace PhoenixMoney.GUI
{
    partial class fr_Evaluate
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
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Nom = new System.Windows.Forms.Label();
            this.lbl_Current = new System.Windows.Forms.Label();
            this.lbl_Computed = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.lbl_Nom, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_Current, 0, 1);
            this.tlp_General.Controls.Add(this.lbl_Computed, 0, 2);
            this.tlp_General.Controls.Add(this.btn_OK, 0, 3);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 3);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 4;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.Size = new System.Drawing.Size(402, 99);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_Nom
            // 
            this.tlp_General.SetColumnSpan(this.lbl_Nom, 2);
            this.lbl_Nom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Nom.Name = "lbl_Nom";
            this.lbl_Nom.TabIndex = 0;
            this.lbl_Nom.Text = "Recalcul de la dette de ...";
            this.lbl_Nom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Current
            // 
            this.tlp_General.SetColumnSpan(this.lbl_Current, 2);
            this.lbl_Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Current.Name = "lbl_Current";
            this.lbl_Current.TabIndex = 1;
            this.lbl_Current.Text = "Dette actuelle : ...";
            this.lbl_Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Computed
            // 
            this.tlp_General.SetColumnSpan(this.lbl_Computed, 2);
            this.lbl_Computed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Computed.Name = "lbl_Computed";
            this.lbl_Computed.TabIndex = 2;
            this.lbl_Computed.Text = "Dette recalculée : ...";
            this.lbl_Computed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.TabIndex = 4;
            this.btn_OK.Enabled = false;
            this.btn_OK.Text = "Appliquer";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.Click_OK);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "Annuler";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // fr_Evaluate
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(402, 99);
            this.Controls.Add(this.tlp_General);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fr_Evaluate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recalculer la dette...";
            this.Load += new System.EventHandler(this.Event_FrameLoad);
            this.tlp_General.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label lbl_Nom;
        private System.Windows.Forms.Label lbl_Current;
        private System.Windows.Forms.Label lbl_Computed;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
