namespace PhoenixCards.GUI
{
    partial class fr_Prescriptions
    {
        /// <summary>
        /// Conteneur des composants de la fenêtre.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libère les ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être libérées.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_Prescriptions));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Seek = new System.Windows.Forms.Button();
            this.gb_SeekUntill = new System.Windows.Forms.GroupBox();
            this.dtp_Until = new System.Windows.Forms.DateTimePicker();
            this.gb_SeekFrom = new System.Windows.Forms.GroupBox();
            this.dtp_From = new System.Windows.Forms.DateTimePicker();
            this.btn_SendWord = new System.Windows.Forms.Button();
            this.btn_Select = new System.Windows.Forms.Button();
            this.tlp_Selection = new System.Windows.Forms.TableLayoutPanel();
            this.gb_Presc = new System.Windows.Forms.GroupBox();
            this.dgv_Prescriptions = new System.Windows.Forms.DataGridView();
            this.gb_Selected = new System.Windows.Forms.GroupBox();
            this.dgv_Selection = new System.Windows.Forms.DataGridView();
            this.lbl_Explanation = new System.Windows.Forms.Label();
            this.tlp_General.SuspendLayout();
            this.gb_SeekUntill.SuspendLayout();
            this.gb_SeekFrom.SuspendLayout();
            this.tlp_Selection.SuspendLayout();
            this.gb_Presc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Prescriptions)).BeginInit();
            this.gb_Selected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Selection)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.59249F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.40751F));
            this.tlp_General.Controls.Add(this.btn_Seek, 0, 2);
            this.tlp_General.Controls.Add(this.gb_SeekUntill, 0, 1);
            this.tlp_General.Controls.Add(this.gb_SeekFrom, 0, 0);
            this.tlp_General.Controls.Add(this.btn_SendWord, 0, 4);
            this.tlp_General.Controls.Add(this.btn_Select, 0, 3);
            this.tlp_General.Controls.Add(this.tlp_Selection, 1, 1);
            this.tlp_General.Controls.Add(this.lbl_Explanation, 1, 0);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 6;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.Size = new System.Drawing.Size(746, 484);
            this.tlp_General.TabIndex = 0;
            // 
            // btn_Seek
            // 
            this.btn_Seek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Seek.Location = new System.Drawing.Point(3, 83);
            this.btn_Seek.Name = "btn_Seek";
            this.btn_Seek.Size = new System.Drawing.Size(169, 24);
            this.btn_Seek.TabIndex = 0;
            this.btn_Seek.Text = "Rechercher";
            this.btn_Seek.UseVisualStyleBackColor = true;
            this.btn_Seek.Click += new System.EventHandler(this.Click_Search);
            // 
            // gb_SeekUntill
            // 
            this.gb_SeekUntill.Controls.Add(this.dtp_Until);
            this.gb_SeekUntill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_SeekUntill.Location = new System.Drawing.Point(0, 40);
            this.gb_SeekUntill.Margin = new System.Windows.Forms.Padding(0);
            this.gb_SeekUntill.Name = "gb_SeekUntill";
            this.gb_SeekUntill.Size = new System.Drawing.Size(175, 40);
            this.gb_SeekUntill.TabIndex = 3;
            this.gb_SeekUntill.TabStop = false;
            this.gb_SeekUntill.Text = "A";
            // 
            // dtp_Until
            // 
            this.dtp_Until.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_Until.Location = new System.Drawing.Point(3, 16);
            this.dtp_Until.Name = "dtp_Until";
            this.dtp_Until.Size = new System.Drawing.Size(169, 20);
            this.dtp_Until.TabIndex = 2;
            // 
            // gb_SeekFrom
            // 
            this.gb_SeekFrom.Controls.Add(this.dtp_From);
            this.gb_SeekFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_SeekFrom.Location = new System.Drawing.Point(0, 0);
            this.gb_SeekFrom.Margin = new System.Windows.Forms.Padding(0);
            this.gb_SeekFrom.Name = "gb_SeekFrom";
            this.gb_SeekFrom.Size = new System.Drawing.Size(175, 40);
            this.gb_SeekFrom.TabIndex = 2;
            this.gb_SeekFrom.TabStop = false;
            this.gb_SeekFrom.Text = "De";
            // 
            // dtp_From
            // 
            this.dtp_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_From.Location = new System.Drawing.Point(3, 16);
            this.dtp_From.Name = "dtp_From";
            this.dtp_From.Size = new System.Drawing.Size(169, 20);
            this.dtp_From.TabIndex = 1;
            // 
            // btn_SendWord
            // 
            this.btn_SendWord.Location = new System.Drawing.Point(3, 143);
            this.btn_SendWord.Name = "btn_SendWord";
            this.btn_SendWord.Size = new System.Drawing.Size(169, 23);
            this.btn_SendWord.TabIndex = 4;
            this.btn_SendWord.Text = "Envoyer dans Word";
            this.btn_SendWord.UseVisualStyleBackColor = true;
            this.btn_SendWord.Click += new System.EventHandler(this.Click_SendToWord);
            // 
            // btn_Select
            // 
            this.btn_Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Select.Location = new System.Drawing.Point(3, 113);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(169, 24);
            this.btn_Select.TabIndex = 5;
            this.btn_Select.Text = "Vider la sélection";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.Click_ClearSelection);
            // 
            // tlp_Selection
            // 
            this.tlp_Selection.ColumnCount = 1;
            this.tlp_Selection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Selection.Controls.Add(this.gb_Presc, 0, 0);
            this.tlp_Selection.Controls.Add(this.gb_Selected, 0, 1);
            this.tlp_Selection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Selection.Location = new System.Drawing.Point(178, 43);
            this.tlp_Selection.Name = "tlp_Selection";
            this.tlp_Selection.RowCount = 2;
            this.tlp_General.SetRowSpan(this.tlp_Selection, 5);
            this.tlp_Selection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Selection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Selection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Selection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Selection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Selection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Selection.Size = new System.Drawing.Size(565, 438);
            this.tlp_Selection.TabIndex = 6;
            // 
            // gb_Presc
            // 
            this.gb_Presc.Controls.Add(this.dgv_Prescriptions);
            this.gb_Presc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Presc.Location = new System.Drawing.Point(3, 3);
            this.gb_Presc.Name = "gb_Presc";
            this.gb_Presc.Size = new System.Drawing.Size(559, 213);
            this.gb_Presc.TabIndex = 3;
            this.gb_Presc.TabStop = false;
            this.gb_Presc.Text = "Prescriptions";
            // 
            // dgv_Prescriptions
            // 
            this.dgv_Prescriptions.AllowDrop = true;
            this.dgv_Prescriptions.AllowUserToAddRows = false;
            this.dgv_Prescriptions.AllowUserToDeleteRows = false;
            this.dgv_Prescriptions.AllowUserToResizeColumns = false;
            this.dgv_Prescriptions.AllowUserToResizeRows = false;
            this.dgv_Prescriptions.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dgv_Prescriptions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Prescriptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Prescriptions.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_Prescriptions.Location = new System.Drawing.Point(3, 16);
            this.dgv_Prescriptions.MultiSelect = false;
            this.dgv_Prescriptions.Name = "dgv_Prescriptions";
            this.dgv_Prescriptions.ReadOnly = true;
            this.dgv_Prescriptions.RowHeadersVisible = false;
            this.dgv_Prescriptions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Prescriptions.Size = new System.Drawing.Size(553, 194);
            this.dgv_Prescriptions.TabIndex = 1;
            this.dgv_Prescriptions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Event_Prescription_MouseDown);
            // 
            // gb_Selected
            // 
            this.gb_Selected.Controls.Add(this.dgv_Selection);
            this.gb_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Selected.Location = new System.Drawing.Point(3, 222);
            this.gb_Selected.Name = "gb_Selected";
            this.gb_Selected.Size = new System.Drawing.Size(559, 213);
            this.gb_Selected.TabIndex = 7;
            this.gb_Selected.TabStop = false;
            this.gb_Selected.Text = "Sélection";
            // 
            // dgv_Selection
            // 
            this.dgv_Selection.AllowDrop = true;
            this.dgv_Selection.AllowUserToAddRows = false;
            this.dgv_Selection.AllowUserToDeleteRows = false;
            this.dgv_Selection.AllowUserToResizeColumns = false;
            this.dgv_Selection.AllowUserToResizeRows = false;
            this.dgv_Selection.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dgv_Selection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Selection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Selection.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_Selection.Location = new System.Drawing.Point(3, 16);
            this.dgv_Selection.MultiSelect = false;
            this.dgv_Selection.Name = "dgv_Selection";
            this.dgv_Selection.ReadOnly = true;
            this.dgv_Selection.RowHeadersVisible = false;
            this.dgv_Selection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Selection.Size = new System.Drawing.Size(553, 194);
            this.dgv_Selection.TabIndex = 2;
            this.dgv_Selection.DragEnter += new System.Windows.Forms.DragEventHandler(this.Event_Selection_DragEnter);
            this.dgv_Selection.DragDrop += new System.Windows.Forms.DragEventHandler(this.Event_Selection_DragDrop);
            // 
            // lbl_Explanation
            // 
            this.lbl_Explanation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Explanation.Location = new System.Drawing.Point(178, 0);
            this.lbl_Explanation.Name = "lbl_Explanation";
            this.lbl_Explanation.Size = new System.Drawing.Size(565, 40);
            this.lbl_Explanation.TabIndex = 7;
            this.lbl_Explanation.Text = "Pour sélectionner des prescriptions, faite un glisser-déplacer de \"Prescription\" vers \"Sélection\" ";
            this.lbl_Explanation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fr_Prescriptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 484);
            this.Controls.Add(this.tlp_General);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fr_Prescriptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestion des prescriptions...";
            this.Load += new System.EventHandler(this.Event_FrameLoad);
            this.tlp_General.ResumeLayout(false);
            this.gb_SeekUntill.ResumeLayout(false);
            this.gb_SeekFrom.ResumeLayout(false);
            this.tlp_Selection.ResumeLayout(false);
            this.gb_Presc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Prescriptions)).EndInit();
            this.gb_Selected.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Selection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Button btn_Seek;
        private System.Windows.Forms.GroupBox gb_SeekFrom;
        private System.Windows.Forms.DateTimePicker dtp_From;
        private System.Windows.Forms.GroupBox gb_SeekUntill;
        private System.Windows.Forms.DateTimePicker dtp_Until;
        private System.Windows.Forms.DataGridView dgv_Prescriptions;
        private System.Windows.Forms.Button btn_SendWord;
        private System.Windows.Forms.Button btn_Select;
        private System.Windows.Forms.TableLayoutPanel tlp_Selection;
        private System.Windows.Forms.GroupBox gb_Presc;
        private System.Windows.Forms.GroupBox gb_Selected;
        private System.Windows.Forms.DataGridView dgv_Selection;
        private System.Windows.Forms.Label lbl_Explanation;
    }
}
