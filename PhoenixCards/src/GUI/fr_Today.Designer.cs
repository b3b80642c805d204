namespace PhoenixCards.GUI
{
    partial class fr_Today
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_Today));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.gb_Presence = new System.Windows.Forms.GroupBox();
            this.rb_PresentNo = new System.Windows.Forms.RadioButton();
            this.rb_PresentYes = new System.Windows.Forms.RadioButton();
            this.gb_Honoraire = new System.Windows.Forms.GroupBox();
            this.btn_Modify = new System.Windows.Forms.Button();
            this.tb_Honoraire = new System.Windows.Forms.TextBox();
            this.btn_DelMeeting = new System.Windows.Forms.Button();
            this.gb_Payed = new System.Windows.Forms.GroupBox();
            this.tb_Payment = new System.Windows.Forms.TextBox();
            this.lb_Meetings = new System.Windows.Forms.ListBox();
            this.lbl_Selected = new System.Windows.Forms.Label();
            this.tlp_Pay = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Pay = new System.Windows.Forms.Button();
            this.btn_NotPay = new System.Windows.Forms.Button();
            this.ss_Status = new System.Windows.Forms.StatusStrip();
            this.tssl_Patient = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_Debt = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlp_General.SuspendLayout();
            this.gb_Presence.SuspendLayout();
            this.gb_Honoraire.SuspendLayout();
            this.gb_Payed.SuspendLayout();
            this.tlp_Pay.SuspendLayout();
            this.ss_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.38758F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.61242F));
            this.tlp_General.Controls.Add(this.gb_Presence, 1, 0);
            this.tlp_General.Controls.Add(this.gb_Honoraire, 1, 2);
            this.tlp_General.Controls.Add(this.btn_DelMeeting, 1, 1);
            this.tlp_General.Controls.Add(this.gb_Payed, 1, 3);
            this.tlp_General.Controls.Add(this.lb_Meetings, 0, 1);
            this.tlp_General.Controls.Add(this.lbl_Selected, 0, 0);
            this.tlp_General.Controls.Add(this.tlp_Pay, 1, 4);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 5;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlp_General.Size = new System.Drawing.Size(467, 288);
            this.tlp_General.TabIndex = 2;
            // 
            // gb_Presence
            // 
            this.gb_Presence.Controls.Add(this.rb_PresentNo);
            this.gb_Presence.Controls.Add(this.rb_PresentYes);
            this.gb_Presence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Presence.Location = new System.Drawing.Point(271, 3);
            this.gb_Presence.Name = "gb_Presence";
            this.gb_Presence.Size = new System.Drawing.Size(193, 48);
            this.gb_Presence.TabIndex = 2;
            this.gb_Presence.TabStop = false;
            this.gb_Presence.Text = "S\'est présenté au rendez-vous?";
            // 
            // rb_PresentNo
            // 
            this.rb_PresentNo.AutoSize = true;
            this.rb_PresentNo.Location = new System.Drawing.Point(103, 25);
            this.rb_PresentNo.Name = "rb_PresentNo";
            this.rb_PresentNo.Size = new System.Drawing.Size(49, 17);
            this.rb_PresentNo.TabIndex = 1;
            this.rb_PresentNo.Text = "NON";
            this.rb_PresentNo.UseVisualStyleBackColor = true;
            this.rb_PresentNo.CheckedChanged += new System.EventHandler(this.Event_PresentNo_CheckedChanged);
            // 
            // rb_PresentYes
            // 
            this.rb_PresentYes.AutoSize = true;
            this.rb_PresentYes.Checked = true;
            this.rb_PresentYes.Location = new System.Drawing.Point(40, 25);
            this.rb_PresentYes.Name = "rb_PresentYes";
            this.rb_PresentYes.Size = new System.Drawing.Size(44, 17);
            this.rb_PresentYes.TabIndex = 0;
            this.rb_PresentYes.TabStop = true;
            this.rb_PresentYes.Text = "OUI";
            this.rb_PresentYes.UseVisualStyleBackColor = true;
            this.rb_PresentYes.CheckedChanged += new System.EventHandler(this.Event_PresentYes_CheckedChanged);
            // 
            // gb_Honoraire
            // 
            this.gb_Honoraire.Controls.Add(this.btn_Modify);
            this.gb_Honoraire.Controls.Add(this.tb_Honoraire);
            this.gb_Honoraire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Honoraire.Location = new System.Drawing.Point(271, 94);
            this.gb_Honoraire.Name = "gb_Honoraire";
            this.gb_Honoraire.Size = new System.Drawing.Size(193, 84);
            this.gb_Honoraire.TabIndex = 3;
            this.gb_Honoraire.TabStop = false;
            this.gb_Honoraire.Text = "Honoraire:";
            // 
            // btn_Modify
            // 
            this.btn_Modify.Location = new System.Drawing.Point(6, 51);
            this.btn_Modify.Name = "btn_Modify";
            this.btn_Modify.Size = new System.Drawing.Size(178, 23);
            this.btn_Modify.TabIndex = 1;
            this.btn_Modify.Text = "Modifier";
            this.btn_Modify.UseVisualStyleBackColor = true;
            this.btn_Modify.Click += new System.EventHandler(this.Click_Modify_Honoraire);
            // 
            // tb_Honoraire
            // 
            this.tb_Honoraire.Location = new System.Drawing.Point(6, 24);
            this.tb_Honoraire.Name = "tb_Honoraire";
            this.tb_Honoraire.ReadOnly = true;
            this.tb_Honoraire.Size = new System.Drawing.Size(181, 20);
            this.tb_Honoraire.TabIndex = 0;
            // 
            // btn_DelMeeting
            // 
            this.btn_DelMeeting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_DelMeeting.Enabled = false;
            this.btn_DelMeeting.Location = new System.Drawing.Point(271, 57);
            this.btn_DelMeeting.Name = "btn_DelMeeting";
            this.btn_DelMeeting.Size = new System.Drawing.Size(193, 31);
            this.btn_DelMeeting.TabIndex = 4;
            this.btn_DelMeeting.Text = "Supprimer le rendez-vous";
            this.btn_DelMeeting.UseVisualStyleBackColor = true;
            this.btn_DelMeeting.Click += new System.EventHandler(this.Click_Del);
            // 
            // gb_Payed
            // 
            this.gb_Payed.Controls.Add(this.tb_Payment);
            this.gb_Payed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Payed.Location = new System.Drawing.Point(271, 184);
            this.gb_Payed.Name = "gb_Payed";
            this.gb_Payed.Size = new System.Drawing.Size(193, 46);
            this.gb_Payed.TabIndex = 7;
            this.gb_Payed.TabStop = false;
            this.gb_Payed.Text = "Ce que le patient paye:";
            // 
            // tb_Payment
            // 
            this.tb_Payment.Location = new System.Drawing.Point(6, 19);
            this.tb_Payment.Name = "tb_Payment";
            this.tb_Payment.Size = new System.Drawing.Size(181, 20);
            this.tb_Payment.TabIndex = 2;
            this.tb_Payment.TextChanged += new System.EventHandler(this.Event_Payment_TextChanged);
            // 
            // lb_Meetings
            // 
            this.lb_Meetings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Meetings.FormattingEnabled = true;
            this.lb_Meetings.Location = new System.Drawing.Point(3, 57);
            this.lb_Meetings.Name = "lb_Meetings";
            this.tlp_General.SetRowSpan(this.lb_Meetings, 4);
            this.lb_Meetings.Size = new System.Drawing.Size(262, 225);
            this.lb_Meetings.TabIndex = 5;
            this.lb_Meetings.SelectedIndexChanged += new System.EventHandler(this.Event_Meetings_SelectedIndexChanged);
            // 
            // lbl_Selected
            // 
            this.lbl_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Selected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Selected.Location = new System.Drawing.Point(3, 0);
            this.lbl_Selected.Name = "lbl_Selected";
            this.lbl_Selected.Size = new System.Drawing.Size(262, 54);
            this.lbl_Selected.TabIndex = 8;
            this.lbl_Selected.Text = "...";
            this.lbl_Selected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlp_Pay
            // 
            this.tlp_Pay.ColumnCount = 2;
            this.tlp_Pay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Pay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Pay.Controls.Add(this.btn_Pay, 0, 0);
            this.tlp_Pay.Controls.Add(this.btn_NotPay, 1, 0);
            this.tlp_Pay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Pay.Location = new System.Drawing.Point(268, 233);
            this.tlp_Pay.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Pay.Name = "tlp_Pay";
            this.tlp_Pay.RowCount = 1;
            this.tlp_Pay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Pay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tlp_Pay.Size = new System.Drawing.Size(199, 55);
            this.tlp_Pay.TabIndex = 9;
            // 
            // btn_Pay
            // 
            this.btn_Pay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Pay.Enabled = false;
            this.btn_Pay.Location = new System.Drawing.Point(3, 3);
            this.btn_Pay.Name = "btn_Pay";
            this.btn_Pay.Size = new System.Drawing.Size(93, 49);
            this.btn_Pay.TabIndex = 6;
            this.btn_Pay.Text = "Payer";
            this.btn_Pay.UseVisualStyleBackColor = true;
            this.btn_Pay.Click += new System.EventHandler(this.Click_Pay);
            // 
            // btn_NotPay
            // 
            this.btn_NotPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_NotPay.Location = new System.Drawing.Point(102, 3);
            this.btn_NotPay.Name = "btn_NotPay";
            this.btn_NotPay.Size = new System.Drawing.Size(94, 49);
            this.btn_NotPay.TabIndex = 7;
            this.btn_NotPay.Text = "Ne pas payer";
            this.btn_NotPay.UseVisualStyleBackColor = true;
            this.btn_NotPay.Click += new System.EventHandler(this.Click_NotPay);
            // 
            // ss_Status
            // 
            this.ss_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_Patient,
            this.tssl_Debt});
            this.ss_Status.Location = new System.Drawing.Point(0, 288);
            this.ss_Status.Name = "ss_Status";
            this.ss_Status.Size = new System.Drawing.Size(467, 22);
            this.ss_Status.TabIndex = 3;
            this.ss_Status.Text = "statusStrip1";
            // 
            // tssl_Patient
            // 
            this.tssl_Patient.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssl_Patient.Name = "tssl_Patient";
            this.tssl_Patient.Size = new System.Drawing.Size(23, 17);
            this.tssl_Patient.Text = "...";
            // 
            // tssl_Debt
            // 
            this.tssl_Debt.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssl_Debt.Name = "tssl_Debt";
            this.tssl_Debt.Size = new System.Drawing.Size(23, 17);
            this.tssl_Debt.Text = "...";
            // 
            // fr_Today
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 310);
            this.Controls.Add(this.tlp_General);
            this.Controls.Add(this.ss_Status);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(475, 344);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(475, 344);
            this.Name = "fr_Today";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rendez-vous aujourd\'hui...";
            this.Load += new System.EventHandler(this.Event_FrameLoad);
            this.tlp_General.ResumeLayout(false);
            this.gb_Presence.ResumeLayout(false);
            this.gb_Presence.PerformLayout();
            this.gb_Honoraire.ResumeLayout(false);
            this.gb_Honoraire.PerformLayout();
            this.gb_Payed.ResumeLayout(false);
            this.gb_Payed.PerformLayout();
            this.tlp_Pay.ResumeLayout(false);
            this.ss_Status.ResumeLayout(false);
            this.ss_Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.GroupBox gb_Honoraire;
        private System.Windows.Forms.GroupBox gb_Presence;
        private System.Windows.Forms.RadioButton rb_PresentNo;
        private System.Windows.Forms.RadioButton rb_PresentYes;
        private System.Windows.Forms.Button btn_Modify;
        private System.Windows.Forms.TextBox tb_Honoraire;
        private System.Windows.Forms.Button btn_DelMeeting;
        private System.Windows.Forms.ListBox lb_Meetings;
        private System.Windows.Forms.Button btn_Pay;
        private System.Windows.Forms.GroupBox gb_Payed;
        private System.Windows.Forms.TextBox tb_Payment;
        private System.Windows.Forms.Label lbl_Selected;
        private System.Windows.Forms.TableLayoutPanel tlp_Pay;
        private System.Windows.Forms.Button btn_NotPay;
        private System.Windows.Forms.StatusStrip ss_Status;
        private System.Windows.Forms.ToolStripStatusLabel tssl_Patient;
        private System.Windows.Forms.ToolStripStatusLabel tssl_Debt;
    }
}
