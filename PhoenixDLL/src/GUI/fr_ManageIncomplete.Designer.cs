namespace PhoenixDLL.GUI
{
    partial class fr_ManageIncomplete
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
            this.lbl_Count = new System.Windows.Forms.Label();
            this.dgv_Patients = new System.Windows.Forms.DataGridView();
            this.btn_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Patients)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Count
            // 
            this.lbl_Count.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Count.Name = "lbl_Count";
            this.lbl_Count.Size = new System.Drawing.Size(584, 25);
            this.lbl_Count.TabIndex = 0;
            this.lbl_Count.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgv_Patients
            // 
            this.dgv_Patients.AllowUserToAddRows = false;
            this.dgv_Patients.AllowUserToDeleteRows = false;
            this.dgv_Patients.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Patients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Patients.MultiSelect = false;
            this.dgv_Patients.Name = "dgv_Patients";
            this.dgv_Patients.ReadOnly = true;
            this.dgv_Patients.RowHeadersVisible = false;
            this.dgv_Patients.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Patients.TabIndex = 1;
            this.dgv_Patients.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Event_RowDoubleClick);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(584, 28);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.Text = "Fermer";
            this.btn_Close.UseVisualStyleBackColor = true;
            // 
            // fr_ManageIncomplete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.dgv_Patients);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.lbl_Count);
            this.MinimizeBox = false;
            this.Name = "fr_ManageIncomplete";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Patients à compléter";
            this.Load += new System.EventHandler(this.Event_FrameLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Patients)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Count;
        private System.Windows.Forms.DataGridView dgv_Patients;
        private System.Windows.Forms.Button btn_Close;
    }
}
