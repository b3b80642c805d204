namespace PhoenixDLL.GUI.Managers
{
    partial class fr_MeetingManager
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Patient = new System.Windows.Forms.Label();
            this.lbl_Meeting = new System.Windows.Forms.Label();
            this.chk_Came = new System.Windows.Forms.CheckBox();
            this.chk_Payed = new System.Windows.Forms.CheckBox();
            this.tlp_Fields.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Fields
            // 
            this.tlp_Fields.RowCount = 4;
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Fields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lbl_Patient
            // 
            this.lbl_Patient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Patient.Name = "lbl_Patient";
            this.lbl_Patient.Text = "Patient";
            this.lbl_Patient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.SetColumnSpan(this.lbl_Patient, 3);
            this.tlp_Fields.Controls.Add(this.lbl_Patient, 0, 0);
            // 
            // lbl_Meeting
            // 
            this.lbl_Meeting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Meeting.Name = "lbl_Meeting";
            this.lbl_Meeting.Text = "Rendez-vous";
            this.lbl_Meeting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_Fields.SetColumnSpan(this.lbl_Meeting, 3);
            this.tlp_Fields.Controls.Add(this.lbl_Meeting, 0, 1);
            // 
            // chk_Came
            // 
            this.chk_Came.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_Came.Name = "chk_Came";
            this.chk_Came.TabIndex = 0;
            this.chk_Came.Text = "Présent";
            this.chk_Came.UseVisualStyleBackColor = true;
            this.tlp_Fields.Controls.Add(this.chk_Came, 0, 2);
            // 
            // chk_Payed
            // 
            this.chk_Payed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_Payed.Name = "chk_Payed";
            this.chk_Payed.TabIndex = 1;
            this.chk_Payed.Text = "Payé";
            this.chk_Payed.UseVisualStyleBackColor = true;
            this.tlp_Fields.SetColumnSpan(this.chk_Payed, 2);
            this.tlp_Fields.Controls.Add(this.chk_Payed, 1, 2);
            // 
            // fr_MeetingManager
            // 
            this.ClientSize = new System.Drawing.Size(311, 120);
            this.Name = "fr_MeetingManager";
            this.Text = "Gérer les présences...";
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Patient;
        private System.Windows.Forms.Label lbl_Meeting;
        private System.Windows.Forms.CheckBox chk_Came;
        private System.Windows.Forms.CheckBox chk_Payed;
    }
}
