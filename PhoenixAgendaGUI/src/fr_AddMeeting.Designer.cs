namespace PhoenixAgenda.GUI
{
    partial class fr_AddMeeting
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_AddMeeting));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.gb_Message = new System.Windows.Forms.GroupBox();
            this.tb_Message = new System.Windows.Forms.TextBox();
            this.tlp_Title = new System.Windows.Forms.TableLayoutPanel();
            this.tb_Titre = new System.Windows.Forms.TextBox();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.panel_HourStart = new System.Windows.Forms.Panel();
            this.lbl_HourSart = new System.Windows.Forms.Label();
            this.tlp_Hours = new System.Windows.Forms.TableLayoutPanel();
            this.btn_StartHour = new System.Windows.Forms.Button();
            this.btn_EndHour = new System.Windows.Forms.Button();
            this.gb_SeekPatient = new System.Windows.Forms.GroupBox();
            this.tlp_Patient = new System.Windows.Forms.TableLayoutPanel();
            this.tb_Nom = new System.Windows.Forms.TextBox();
            this.tb_Prenom = new System.Windows.Forms.TextBox();
            this.lbl_Nom = new System.Windows.Forms.Label();
            this.lbl_Prenom = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_AddPatient = new System.Windows.Forms.Button();
            this.btn_ModPatient = new System.Windows.Forms.Button();
            this.dgv_Patient = new System.Windows.Forms.DataGridView();
            this.cms_Patient = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMEnu_AddPatient = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_UpdatePatient = new System.Windows.Forms.ToolStripMenuItem();
            this.ss_Status = new System.Windows.Forms.StatusStrip();
            this.tsPB_ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tssl_SearchCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlp_General.SuspendLayout();
            this.gb_Message.SuspendLayout();
            this.tlp_Title.SuspendLayout();
            this.panel_HourStart.SuspendLayout();
            this.tlp_Hours.SuspendLayout();
            this.gb_SeekPatient.SuspendLayout();
            this.tlp_Patient.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Patient)).BeginInit();
            this.cms_Patient.SuspendLayout();
            this.ss_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.87281F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.12719F));
            this.tlp_General.Controls.Add(this.gb_Message, 1, 1);
            this.tlp_General.Controls.Add(this.tlp_Title, 1, 0);
            this.tlp_General.Controls.Add(this.gb_SeekPatient, 0, 0);
            this.tlp_General.Controls.Add(this.dgv_Patient, 0, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.24581F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85.75419F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.Size = new System.Drawing.Size(912, 716);
            this.tlp_General.TabIndex = 0;
            // 
            // gb_Message
            // 
            this.gb_Message.Controls.Add(this.tb_Message);
            this.gb_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Message.Location = new System.Drawing.Point(394, 104);
            this.gb_Message.Name = "gb_Message";
            this.gb_Message.Size = new System.Drawing.Size(515, 609);
            this.gb_Message.TabIndex = 3;
            this.gb_Message.TabStop = false;
            this.gb_Message.Text = "Message";
            // 
            // tb_Message
            // 
            this.tb_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Message.Location = new System.Drawing.Point(3, 16);
            this.tb_Message.Multiline = true;
            this.tb_Message.Name = "tb_Message";
            this.tb_Message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Message.Size = new System.Drawing.Size(509, 590);
            this.tb_Message.TabIndex = 0;
            // 
            // tlp_Title
            // 
            this.tlp_Title.ColumnCount = 2;
            this.tlp_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Title.Controls.Add(this.tb_Titre, 0, 0);
            this.tlp_Title.Controls.Add(this.btn_Add, 0, 2);
            this.tlp_Title.Controls.Add(this.btn_Cancel, 1, 2);
            this.tlp_Title.Controls.Add(this.panel_HourStart, 0, 1);
            this.tlp_Title.Controls.Add(this.tlp_Hours, 1, 1);
            this.tlp_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Title.Location = new System.Drawing.Point(391, 0);
            this.tlp_Title.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Title.Name = "tlp_Title";
            this.tlp_Title.RowCount = 3;
            this.tlp_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_Title.Size = new System.Drawing.Size(521, 101);
            this.tlp_Title.TabIndex = 4;
            // 
            // tb_Titre
            // 
            this.tlp_Title.SetColumnSpan(this.tb_Titre, 2);
            this.tb_Titre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Titre.Location = new System.Drawing.Point(3, 3);
            this.tb_Titre.MaxLength = 25;
            this.tb_Titre.Name = "tb_Titre";
            this.tb_Titre.Size = new System.Drawing.Size(515, 20);
            this.tb_Titre.TabIndex = 7;
            this.tb_Titre.Text = "Titre";
            // 
            // btn_Add
            // 
            this.btn_Add.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Add.Location = new System.Drawing.Point(3, 69);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(254, 29);
            this.btn_Add.TabIndex = 1;
            this.btn_Add.Text = "Ajouter";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.Click_AddMeeting);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Enabled = false;
            this.btn_Cancel.Location = new System.Drawing.Point(263, 69);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(255, 29);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Supprimer";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.Click_RemoveMeeting);
            // 
            // panel_HourStart
            // 
            this.panel_HourStart.Controls.Add(this.lbl_HourSart);
            this.panel_HourStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_HourStart.Location = new System.Drawing.Point(0, 33);
            this.panel_HourStart.Margin = new System.Windows.Forms.Padding(0);
            this.panel_HourStart.Name = "panel_HourStart";
            this.panel_HourStart.Size = new System.Drawing.Size(260, 33);
            this.panel_HourStart.TabIndex = 5;
            // 
            // lbl_HourSart
            // 
            this.lbl_HourSart.AutoSize = true;
            this.lbl_HourSart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_HourSart.Location = new System.Drawing.Point(52, 4);
            this.lbl_HourSart.Name = "lbl_HourSart";
            this.lbl_HourSart.Size = new System.Drawing.Size(157, 20);
            this.lbl_HourSart.TabIndex = 3;
            this.lbl_HourSart.Text = "De 00h00 à 00h00";
            // 
            // tlp_Hours
            // 
            this.tlp_Hours.ColumnCount = 2;
            this.tlp_Hours.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Hours.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Hours.Controls.Add(this.btn_StartHour, 0, 0);
            this.tlp_Hours.Controls.Add(this.btn_EndHour, 1, 0);
            this.tlp_Hours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Hours.Location = new System.Drawing.Point(260, 33);
            this.tlp_Hours.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Hours.Name = "tlp_Hours";
            this.tlp_Hours.RowCount = 1;
            this.tlp_Hours.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Hours.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlp_Hours.Size = new System.Drawing.Size(261, 33);
            this.tlp_Hours.TabIndex = 8;
            // 
            // btn_StartHour
            // 
            this.btn_StartHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_StartHour.Location = new System.Drawing.Point(3, 3);
            this.btn_StartHour.Name = "btn_StartHour";
            this.btn_StartHour.Size = new System.Drawing.Size(124, 27);
            this.btn_StartHour.TabIndex = 7;
            this.btn_StartHour.Text = "Modifier \"de\"";
            this.btn_StartHour.UseVisualStyleBackColor = true;
            this.btn_StartHour.Click += new System.EventHandler(this.Click_StartHour);
            // 
            // btn_EndHour
            // 
            this.btn_EndHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_EndHour.Location = new System.Drawing.Point(133, 3);
            this.btn_EndHour.Name = "btn_EndHour";
            this.btn_EndHour.Size = new System.Drawing.Size(125, 27);
            this.btn_EndHour.TabIndex = 8;
            this.btn_EndHour.Text = "Modifier \"à\"";
            this.btn_EndHour.UseVisualStyleBackColor = true;
            this.btn_EndHour.Click += new System.EventHandler(this.Click_EndHour);
            // 
            // gb_SeekPatient
            // 
            this.gb_SeekPatient.Controls.Add(this.tlp_Patient);
            this.gb_SeekPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_SeekPatient.Location = new System.Drawing.Point(3, 3);
            this.gb_SeekPatient.Name = "gb_SeekPatient";
            this.gb_SeekPatient.Size = new System.Drawing.Size(385, 95);
            this.gb_SeekPatient.TabIndex = 0;
            this.gb_SeekPatient.TabStop = false;
            this.gb_SeekPatient.Text = "Patient";
            // 
            // tlp_Patient
            // 
            this.tlp_Patient.ColumnCount = 2;
            this.tlp_Patient.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.83168F));
            this.tlp_Patient.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.16832F));
            this.tlp_Patient.Controls.Add(this.tb_Nom, 1, 0);
            this.tlp_Patient.Controls.Add(this.tb_Prenom, 1, 1);
            this.tlp_Patient.Controls.Add(this.lbl_Nom, 0, 0);
            this.tlp_Patient.Controls.Add(this.lbl_Prenom, 0, 1);
            this.tlp_Patient.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tlp_Patient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Patient.Location = new System.Drawing.Point(3, 16);
            this.tlp_Patient.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Patient.Name = "tlp_Patient";
            this.tlp_Patient.RowCount = 2;
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Patient.Size = new System.Drawing.Size(379, 76);
            this.tlp_Patient.TabIndex = 0;
            // 
            // tb_Nom
            // 
            this.tb_Nom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Nom.Location = new System.Drawing.Point(66, 3);
            this.tb_Nom.Name = "tb_Nom";
            this.tb_Nom.Size = new System.Drawing.Size(310, 20);
            this.tb_Nom.TabIndex = 0;
            this.tb_Nom.TextChanged += new System.EventHandler(this.Event_TextChanged);
            // 
            // tb_Prenom
            // 
            this.tb_Prenom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Prenom.Location = new System.Drawing.Point(66, 28);
            this.tb_Prenom.Name = "tb_Prenom";
            this.tb_Prenom.Size = new System.Drawing.Size(310, 20);
            this.tb_Prenom.TabIndex = 1;
            this.tb_Prenom.TextChanged += new System.EventHandler(this.Event_TextChanged);
            // 
            // lbl_Nom
            // 
            this.lbl_Nom.AutoSize = true;
            this.lbl_Nom.Location = new System.Drawing.Point(3, 0);
            this.lbl_Nom.Name = "lbl_Nom";
            this.lbl_Nom.Size = new System.Drawing.Size(32, 13);
            this.lbl_Nom.TabIndex = 2;
            this.lbl_Nom.Text = "Nom:";
            // 
            // lbl_Prenom
            // 
            this.lbl_Prenom.AutoSize = true;
            this.lbl_Prenom.Location = new System.Drawing.Point(3, 25);
            this.lbl_Prenom.Name = "lbl_Prenom";
            this.lbl_Prenom.Size = new System.Drawing.Size(46, 13);
            this.lbl_Prenom.TabIndex = 3;
            this.lbl_Prenom.Text = "Prénom:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tlp_Patient.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btn_AddPatient, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_ModPatient, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 50);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(379, 26);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // btn_AddPatient
            // 
            this.btn_AddPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_AddPatient.Location = new System.Drawing.Point(3, 3);
            this.btn_AddPatient.Name = "btn_AddPatient";
            this.btn_AddPatient.Size = new System.Drawing.Size(183, 20);
            this.btn_AddPatient.TabIndex = 0;
            this.btn_AddPatient.Text = "Ajouter un nouveau patient...";
            this.btn_AddPatient.UseVisualStyleBackColor = true;
            this.btn_AddPatient.Click += new System.EventHandler(this.MenuClick_AddPatient);
            // 
            // btn_ModPatient
            // 
            this.btn_ModPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_ModPatient.Enabled = false;
            this.btn_ModPatient.Location = new System.Drawing.Point(192, 3);
            this.btn_ModPatient.Name = "btn_ModPatient";
            this.btn_ModPatient.Size = new System.Drawing.Size(184, 20);
            this.btn_ModPatient.TabIndex = 1;
            this.btn_ModPatient.Text = "Modifier ce patient";
            this.btn_ModPatient.UseVisualStyleBackColor = true;
            this.btn_ModPatient.Click += new System.EventHandler(this.MenuClick_UpdatePatient);
            // 
            // dgv_Patient
            // 
            this.dgv_Patient.AllowUserToAddRows = false;
            this.dgv_Patient.AllowUserToDeleteRows = false;
            this.dgv_Patient.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Patient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Patient.ContextMenuStrip = this.cms_Patient;
            this.dgv_Patient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Patient.Location = new System.Drawing.Point(3, 104);
            this.dgv_Patient.MultiSelect = false;
            this.dgv_Patient.Name = "dgv_Patient";
            this.dgv_Patient.ReadOnly = true;
            this.dgv_Patient.RowHeadersVisible = false;
            this.dgv_Patient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Patient.Size = new System.Drawing.Size(385, 609);
            this.dgv_Patient.TabIndex = 1;
            this.dgv_Patient.DoubleClick += new System.EventHandler(this.Dgv_DoubleClick);
            this.dgv_Patient.SelectionChanged += new System.EventHandler(this.Event_dgv_SelectionChanged);
            // 
            // cms_Patient
            // 
            this.cms_Patient.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMEnu_AddPatient,
            this.tsMenu_UpdatePatient});
            this.cms_Patient.Name = "cms_Patient";
            this.cms_Patient.Size = new System.Drawing.Size(176, 48);
            this.cms_Patient.Opening += new System.ComponentModel.CancelEventHandler(this.Event_cms_Patient_Opening);
            // 
            // tsMEnu_AddPatient
            // 
            this.tsMEnu_AddPatient.Name = "tsMEnu_AddPatient";
            this.tsMEnu_AddPatient.Size = new System.Drawing.Size(175, 22);
            this.tsMEnu_AddPatient.Text = "&Ajouter un patient...";
            this.tsMEnu_AddPatient.Click += new System.EventHandler(this.MenuClick_AddPatient);
            // 
            // tsMenu_UpdatePatient
            // 
            this.tsMenu_UpdatePatient.Name = "tsMenu_UpdatePatient";
            this.tsMenu_UpdatePatient.Size = new System.Drawing.Size(175, 22);
            this.tsMenu_UpdatePatient.Text = "&Modifier ce patient...";
            this.tsMenu_UpdatePatient.Click += new System.EventHandler(this.MenuClick_UpdatePatient);
            // 
            // ss_Status
            // 
            this.ss_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsPB_ProgressBar,
            this.tssl_SearchCount});
            this.ss_Status.Location = new System.Drawing.Point(0, 716);
            this.ss_Status.Name = "ss_Status";
            this.ss_Status.Size = new System.Drawing.Size(912, 22);
            this.ss_Status.TabIndex = 1;
            this.ss_Status.Text = "statusStrip1";
            // 
            // tsPB_ProgressBar
            // 
            this.tsPB_ProgressBar.Name = "tsPB_ProgressBar";
            this.tsPB_ProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // tssl_SearchCount
            // 
            this.tssl_SearchCount.Name = "tssl_SearchCount";
            this.tssl_SearchCount.Size = new System.Drawing.Size(70, 17);
            this.tssl_SearchCount.Text = "0 résultat(s).";
            // 
            // fr_AddMeeting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 738);
            this.Controls.Add(this.tlp_General);
            this.Controls.Add(this.ss_Status);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fr_AddMeeting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ajout de renez-vous";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Event_FormClosing);
            this.tlp_General.ResumeLayout(false);
            this.gb_Message.ResumeLayout(false);
            this.gb_Message.PerformLayout();
            this.tlp_Title.ResumeLayout(false);
            this.tlp_Title.PerformLayout();
            this.panel_HourStart.ResumeLayout(false);
            this.panel_HourStart.PerformLayout();
            this.tlp_Hours.ResumeLayout(false);
            this.gb_SeekPatient.ResumeLayout(false);
            this.tlp_Patient.ResumeLayout(false);
            this.tlp_Patient.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Patient)).EndInit();
            this.cms_Patient.ResumeLayout(false);
            this.ss_Status.ResumeLayout(false);
            this.ss_Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.GroupBox gb_Message;
        private System.Windows.Forms.GroupBox gb_SeekPatient;
        private System.Windows.Forms.TextBox tb_Message;
        private System.Windows.Forms.TableLayoutPanel tlp_Patient;
        private System.Windows.Forms.Label lbl_Nom;
        private System.Windows.Forms.Label lbl_Prenom;
        private System.Windows.Forms.StatusStrip ss_Status;
        public System.Windows.Forms.DataGridView dgv_Patient;
        public System.Windows.Forms.TextBox tb_Nom;
        public System.Windows.Forms.TextBox tb_Prenom;
        public System.Windows.Forms.ToolStripProgressBar tsPB_ProgressBar;
        private System.Windows.Forms.TableLayoutPanel tlp_Title;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label lbl_HourSart;
        private System.Windows.Forms.Panel panel_HourStart;
        private System.Windows.Forms.TextBox tb_Titre;
        private System.Windows.Forms.TableLayoutPanel tlp_Hours;
        private System.Windows.Forms.Button btn_StartHour;
        private System.Windows.Forms.Button btn_EndHour;
        internal System.Windows.Forms.ToolStripStatusLabel tssl_SearchCount;
        private System.Windows.Forms.ContextMenuStrip cms_Patient;
        private System.Windows.Forms.ToolStripMenuItem tsMEnu_AddPatient;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_UpdatePatient;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btn_AddPatient;
        private System.Windows.Forms.Button btn_ModPatient;
    }
}
