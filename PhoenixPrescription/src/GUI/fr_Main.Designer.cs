#pragma warning disable 1591

namespace PhoenixPrescription.GUI
{
    partial class fr_Main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_Main));
            this.ms_General = new System.Windows.Forms.MenuStrip();
            this.cms_MenuBar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenu_Managment = new System.Windows.Forms.ToolStripMenuItem();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_SelectionPatient = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_SelectionMedic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_AddPrescription = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.historiqueDunPatientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_Apprecu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Word = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_AddDrug = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_ModifyDrug = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_DelDrug = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_AddPatient = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_ModPatient = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ajoutDunMédecinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificationDunMédecinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suppressionDunMédecinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_AddDrugType = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_ModDrugType = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_DelDrugType = new System.Windows.Forms.ToolStripMenuItem();
            this.aideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMEnu_APropos = new System.Windows.Forms.ToolStripMenuItem();
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.gb_Patient = new System.Windows.Forms.GroupBox();
            this.lbl_City = new System.Windows.Forms.Label();
            this.lbl_Address = new System.Windows.Forms.Label();
            this.lbl_DateOfBirth = new System.Windows.Forms.Label();
            this.lbl_Nom = new System.Windows.Forms.Label();
            this.gb_Medical = new System.Windows.Forms.GroupBox();
            this.lbl_Homeo = new System.Windows.Forms.Label();
            this.lbl_Medic = new System.Windows.Forms.Label();
            this.lbl_LastUpdate = new System.Windows.Forms.Label();
            this.lbl_Prescriptions = new System.Windows.Forms.Label();
            this.tlp_Prescription = new System.Windows.Forms.TableLayoutPanel();
            this.btn_SelectMedic = new System.Windows.Forms.Button();
            this.lbl_Medicament = new System.Windows.Forms.Label();
            this.btn_Accepter = new System.Windows.Forms.Button();
            this.gb_Rmq = new System.Windows.Forms.GroupBox();
            this.tb_Remarks = new System.Windows.Forms.TextBox();
            this.tlp_Display = new System.Windows.Forms.TableLayoutPanel();
            this.gb_Historique = new System.Windows.Forms.GroupBox();
            this.dgv_Prescription = new System.Windows.Forms.DataGridView();
            this.cms_DgvMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_UpdatePrescription = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_DelPrescription = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Word = new System.Windows.Forms.Button();
            this.ppd_PrintPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.tsc_Container = new System.Windows.Forms.ToolStripContainer();
            this.ts_Managment = new System.Windows.Forms.ToolStrip();
            this.tsb_SelectPatient = new System.Windows.Forms.ToolStripButton();
            this.tss_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tssb_Doc = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmi_AddDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ModDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_DelDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.tssb_Patient = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmi_AddPatient = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ModifyPatient = new System.Windows.Forms.ToolStripMenuItem();
            this.tssb_DrugType = new System.Windows.Forms.ToolStripSplitButton();
            this.tssm_AddTypeDrug = new System.Windows.Forms.ToolStripMenuItem();
            this.tssm_ModifyDrugType = new System.Windows.Forms.ToolStripMenuItem();
            this.tssm_DelDrugType = new System.Windows.Forms.ToolStripMenuItem();
            this.tssb_Drugs = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmi_AddDrug = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ModifyDrug = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_DelDrug = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_Sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_BeforePrint = new System.Windows.Forms.ToolStripButton();
            this.tsb_History = new System.Windows.Forms.ToolStripButton();
            this.tsb_ToWord = new System.Windows.Forms.ToolStripButton();
            this.ms_General.SuspendLayout();
            this.cms_MenuBar.SuspendLayout();
            this.tlp_General.SuspendLayout();
            this.gb_Patient.SuspendLayout();
            this.gb_Medical.SuspendLayout();
            this.tlp_Prescription.SuspendLayout();
            this.gb_Rmq.SuspendLayout();
            this.tlp_Display.SuspendLayout();
            this.gb_Historique.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Prescription)).BeginInit();
            this.cms_DgvMenu.SuspendLayout();
            this.tsc_Container.ContentPanel.SuspendLayout();
            this.tsc_Container.TopToolStripPanel.SuspendLayout();
            this.tsc_Container.SuspendLayout();
            this.ts_Managment.SuspendLayout();
            this.SuspendLayout();
            // 
            // ms_General
            // 
            this.ms_General.ContextMenuStrip = this.cms_MenuBar;
            this.ms_General.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.gestionToolStripMenuItem,
            this.aideToolStripMenuItem});
            this.ms_General.Location = new System.Drawing.Point(0, 0);
            this.ms_General.Name = "ms_General";
            this.ms_General.Size = new System.Drawing.Size(642, 24);
            this.ms_General.TabIndex = 0;
            this.ms_General.Text = "menuStrip1";
            this.ms_General.Visible = false;
            // 
            // cms_MenuBar
            // 
            this.cms_MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Managment});
            this.cms_MenuBar.Name = "cms_MenuBar";
            this.cms_MenuBar.Size = new System.Drawing.Size(154, 26);
            // 
            // tsMenu_Managment
            // 
            this.tsMenu_Managment.Name = "tsMenu_Managment";
            this.tsMenu_Managment.Size = new System.Drawing.Size(153, 22);
            this.tsMenu_Managment.Text = "Menu de gestion";
            this.tsMenu_Managment.Click += new System.EventHandler(this.MenuClick_Managment);
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_SelectionPatient,
            this.tsMenu_SelectionMedic,
            this.tsMenu_AddPrescription,
            this.toolStripSeparator2,
            this.historiqueDunPatientToolStripMenuItem,
            this.toolStripSeparator3,
            this.tsMenu_Apprecu,
            this.tsMenu_Print,
            this.tsMenu_Word});
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            this.fichierToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.fichierToolStripMenuItem.Text = "&Fichier";
            // 
            // tsMenu_SelectionPatient
            // 
            this.tsMenu_SelectionPatient.Name = "tsMenu_SelectionPatient";
            this.tsMenu_SelectionPatient.Size = new System.Drawing.Size(212, 22);
            this.tsMenu_SelectionPatient.Text = "&Selection d\'un patient...";
            this.tsMenu_SelectionPatient.Click += new System.EventHandler(this.MenuClick_SelectPatient);
            // 
            // tsMenu_SelectionMedic
            // 
            this.tsMenu_SelectionMedic.Enabled = false;
            this.tsMenu_SelectionMedic.Name = "tsMenu_SelectionMedic";
            this.tsMenu_SelectionMedic.Size = new System.Drawing.Size(212, 22);
            this.tsMenu_SelectionMedic.Text = "Selection d\'un médicament...";
            this.tsMenu_SelectionMedic.Click += new System.EventHandler(this.MenuClick_SelectDrug);
            // 
            // tsMenu_AddPrescription
            // 
            this.tsMenu_AddPrescription.Enabled = false;
            this.tsMenu_AddPrescription.Name = "tsMenu_AddPrescription";
            this.tsMenu_AddPrescription.Size = new System.Drawing.Size(212, 22);
            this.tsMenu_AddPrescription.Text = "&Ajouter la prescription";
            this.tsMenu_AddPrescription.Click += new System.EventHandler(this.MenuClick_AddPrescription);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(209, 6);
            // 
            // historiqueDunPatientToolStripMenuItem
            // 
            this.historiqueDunPatientToolStripMenuItem.Name = "historiqueDunPatientToolStripMenuItem";
            this.historiqueDunPatientToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.historiqueDunPatientToolStripMenuItem.Text = "&Historique d\'un patient...";
            this.historiqueDunPatientToolStripMenuItem.Click += new System.EventHandler(this.MenuClick_HistoriquePatient);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(209, 6);
            // 
            // tsMenu_Apprecu
            // 
            this.tsMenu_Apprecu.Name = "tsMenu_Apprecu";
            this.tsMenu_Apprecu.Size = new System.Drawing.Size(212, 22);
            this.tsMenu_Apprecu.Text = "&Aperçu avant impression...";
            this.tsMenu_Apprecu.Click += new System.EventHandler(this.MenuClick_PrintPreview);
            // 
            // tsMenu_Print
            // 
            this.tsMenu_Print.Name = "tsMenu_Print";
            this.tsMenu_Print.Size = new System.Drawing.Size(212, 22);
            this.tsMenu_Print.Text = "&Configurer l\'imprimante...";
            this.tsMenu_Print.Click += new System.EventHandler(this.MenuClick_SetupPrinter);
            // 
            // tsMenu_Word
            // 
            this.tsMenu_Word.Name = "tsMenu_Word";
            this.tsMenu_Word.Size = new System.Drawing.Size(212, 22);
            this.tsMenu_Word.Text = "&Envoyer dans Ms Word";
            this.tsMenu_Word.Click += new System.EventHandler(this.Click_SendToWord);
            // 
            // gestionToolStripMenuItem
            // 
            this.gestionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_AddDrug,
            this.tsMenu_ModifyDrug,
            this.tsMenu_DelDrug,
            this.toolStripSeparator1,
            this.tsMenu_AddPatient,
            this.tsMenu_ModPatient,
            this.toolStripSeparator4,
            this.ajoutDunMédecinToolStripMenuItem,
            this.modificationDunMédecinToolStripMenuItem,
            this.suppressionDunMédecinToolStripMenuItem,
            this.toolStripSeparator5,
            this.tsMenu_AddDrugType,
            this.tsMenu_ModDrugType,
            this.tsMenu_DelDrugType});
            this.gestionToolStripMenuItem.Name = "gestionToolStripMenuItem";
            this.gestionToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.gestionToolStripMenuItem.Text = "&Gestion";
            // 
            // tsMenu_AddDrug
            // 
            this.tsMenu_AddDrug.Name = "tsMenu_AddDrug";
            this.tsMenu_AddDrug.Size = new System.Drawing.Size(267, 22);
            this.tsMenu_AddDrug.Text = "&Ajout de médicament...";
            this.tsMenu_AddDrug.Click += new System.EventHandler(this.MenuClick_AddDrug);
            // 
            // tsMenu_ModifyDrug
            // 
            this.tsMenu_ModifyDrug.Name = "tsMenu_ModifyDrug";
            this.tsMenu_ModifyDrug.Size = new System.Drawing.Size(267, 22);
            this.tsMenu_ModifyDrug.Text = "&Modification d\'un médicament...";
            this.tsMenu_ModifyDrug.Click += new System.EventHandler(this.MenuClick_ModDrug);
            // 
            // tsMenu_DelDrug
            // 
            this.tsMenu_DelDrug.Name = "tsMenu_DelDrug";
            this.tsMenu_DelDrug.Size = new System.Drawing.Size(267, 22);
            this.tsMenu_DelDrug.Text = "Suppressio&n d\'un médicament...";
            this.tsMenu_DelDrug.Click += new System.EventHandler(this.MenuClick_DelDrug);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(264, 6);
            // 
            // tsMenu_AddPatient
            // 
            this.tsMenu_AddPatient.Name = "tsMenu_AddPatient";
            this.tsMenu_AddPatient.Size = new System.Drawing.Size(267, 22);
            this.tsMenu_AddPatient.Text = "Ajout d\'un &patient...";
            this.tsMenu_AddPatient.Click += new System.EventHandler(this.MenuClick_AddPatient);
            // 
            // tsMenu_ModPatient
            // 
            this.tsMenu_ModPatient.Name = "tsMenu_ModPatient";
            this.tsMenu_ModPatient.Size = new System.Drawing.Size(267, 22);
            this.tsMenu_ModPatient.Text = "Mo&difier un patient...";
            this.tsMenu_ModPatient.Click += new System.EventHandler(this.MenuClick_ModAPatient);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(264, 6);
            // 
            // ajoutDunMédecinToolStripMenuItem
            // 
            this.ajoutDunMédecinToolStripMenuItem.Name = "ajoutDunMédecinToolStripMenuItem";
            this.ajoutDunMédecinToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.ajoutDunMédecinToolStripMenuItem.Text = "A&jout d\'un médecin...";
            this.ajoutDunMédecinToolStripMenuItem.Click += new System.EventHandler(this.MenuClick_AddDoctor);
            // 
            // modificationDunMédecinToolStripMenuItem
            // 
            this.modificationDunMédecinToolStripMenuItem.Name = "modificationDunMédecinToolStripMenuItem";
            this.modificationDunMédecinToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.modificationDunMédecinToolStripMenuItem.Text = "Mo&dification d\'un médecin...";
            this.modificationDunMédecinToolStripMenuItem.Click += new System.EventHandler(this.MenuClick_ModDoctor);
            // 
            // suppressionDunMédecinToolStripMenuItem
            // 
            this.suppressionDunMédecinToolStripMenuItem.Name = "suppressionDunMédecinToolStripMenuItem";
            this.suppressionDunMédecinToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.suppressionDunMédecinToolStripMenuItem.Text = "&Suppression d\'un médecin...";
            this.suppressionDunMédecinToolStripMenuItem.Click += new System.EventHandler(this.MenuClick_DelDoc);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(264, 6);
            // 
            // tsMenu_AddDrugType
            // 
            this.tsMenu_AddDrugType.Name = "tsMenu_AddDrugType";
            this.tsMenu_AddDrugType.Size = new System.Drawing.Size(267, 22);
            this.tsMenu_AddDrugType.Text = "Aj&out d\'un type de médicament...";
            this.tsMenu_AddDrugType.Click += new System.EventHandler(this.MenuClick_AddDrugType);
            // 
            // tsMenu_ModDrugType
            // 
            this.tsMenu_ModDrugType.Name = "tsMenu_ModDrugType";
            this.tsMenu_ModDrugType.Size = new System.Drawing.Size(267, 22);
            this.tsMenu_ModDrugType.Text = "Modifi&cation d\'un type de médicament...";
            this.tsMenu_ModDrugType.Click += new System.EventHandler(this.MenuClick_ModDrugType);
            // 
            // tsMenu_DelDrugType
            // 
            this.tsMenu_DelDrugType.Name = "tsMenu_DelDrugType";
            this.tsMenu_DelDrugType.Size = new System.Drawing.Size(267, 22);
            this.tsMenu_DelDrugType.Text = "Su&ppression d\'un type de médicament...";
            this.tsMenu_DelDrugType.Click += new System.EventHandler(this.MenuClick_DelDrugType);
            // 
            // aideToolStripMenuItem
            // 
            this.aideToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Options,
            this.tsMEnu_APropos});
            this.aideToolStripMenuItem.Name = "aideToolStripMenuItem";
            this.aideToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.aideToolStripMenuItem.Text = "&Aide";
            // 
            // tsMenu_Options
            // 
            this.tsMenu_Options.Name = "tsMenu_Options";
            this.tsMenu_Options.Size = new System.Drawing.Size(129, 22);
            this.tsMenu_Options.Text = "&Options...";
            this.tsMenu_Options.Click += new System.EventHandler(this.MenuClick_Options);
            // 
            // tsMEnu_APropos
            // 
            this.tsMEnu_APropos.Name = "tsMEnu_APropos";
            this.tsMEnu_APropos.Size = new System.Drawing.Size(129, 22);
            this.tsMEnu_APropos.Text = "&A propos...";
            this.tsMEnu_APropos.Click += new System.EventHandler(this.MenuClick_APropos);
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.gb_Patient, 0, 0);
            this.tlp_General.Controls.Add(this.gb_Medical, 1, 0);
            this.tlp_General.Controls.Add(this.tlp_Prescription, 0, 1);
            this.tlp_General.Controls.Add(this.tlp_Display, 1, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.69608F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72.30392F));
            this.tlp_General.Size = new System.Drawing.Size(642, 419);
            this.tlp_General.TabIndex = 1;
            // 
            // gb_Patient
            // 
            this.gb_Patient.Controls.Add(this.lbl_City);
            this.gb_Patient.Controls.Add(this.lbl_Address);
            this.gb_Patient.Controls.Add(this.lbl_DateOfBirth);
            this.gb_Patient.Controls.Add(this.lbl_Nom);
            this.gb_Patient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Patient.Location = new System.Drawing.Point(3, 3);
            this.gb_Patient.Name = "gb_Patient";
            this.gb_Patient.Size = new System.Drawing.Size(315, 110);
            this.gb_Patient.TabIndex = 0;
            this.gb_Patient.TabStop = false;
            this.gb_Patient.Text = "Informations sur le patient:";
            // 
            // lbl_City
            // 
            this.lbl_City.AutoSize = true;
            this.lbl_City.Location = new System.Drawing.Point(9, 86);
            this.lbl_City.Name = "lbl_City";
            this.lbl_City.Size = new System.Drawing.Size(35, 13);
            this.lbl_City.TabIndex = 3;
            this.lbl_City.Text = "label4";
            // 
            // lbl_Address
            // 
            this.lbl_Address.AutoSize = true;
            this.lbl_Address.Location = new System.Drawing.Point(9, 65);
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.Size = new System.Drawing.Size(35, 13);
            this.lbl_Address.TabIndex = 2;
            this.lbl_Address.Text = "label3";
            // 
            // lbl_DateOfBirth
            // 
            this.lbl_DateOfBirth.AutoSize = true;
            this.lbl_DateOfBirth.Location = new System.Drawing.Point(9, 44);
            this.lbl_DateOfBirth.Name = "lbl_DateOfBirth";
            this.lbl_DateOfBirth.Size = new System.Drawing.Size(35, 13);
            this.lbl_DateOfBirth.TabIndex = 1;
            this.lbl_DateOfBirth.Text = "label2";
            // 
            // lbl_Nom
            // 
            this.lbl_Nom.AutoSize = true;
            this.lbl_Nom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Nom.Location = new System.Drawing.Point(9, 23);
            this.lbl_Nom.Name = "lbl_Nom";
            this.lbl_Nom.Size = new System.Drawing.Size(41, 13);
            this.lbl_Nom.TabIndex = 0;
            this.lbl_Nom.Text = "label1";
            // 
            // gb_Medical
            // 
            this.gb_Medical.Controls.Add(this.lbl_Homeo);
            this.gb_Medical.Controls.Add(this.lbl_Medic);
            this.gb_Medical.Controls.Add(this.lbl_LastUpdate);
            this.gb_Medical.Controls.Add(this.lbl_Prescriptions);
            this.gb_Medical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Medical.Location = new System.Drawing.Point(324, 3);
            this.gb_Medical.Name = "gb_Medical";
            this.gb_Medical.Size = new System.Drawing.Size(315, 110);
            this.gb_Medical.TabIndex = 1;
            this.gb_Medical.TabStop = false;
            this.gb_Medical.Text = "Informations médicales";
            // 
            // lbl_Homeo
            // 
            this.lbl_Homeo.AutoSize = true;
            this.lbl_Homeo.Location = new System.Drawing.Point(12, 85);
            this.lbl_Homeo.Name = "lbl_Homeo";
            this.lbl_Homeo.Size = new System.Drawing.Size(35, 13);
            this.lbl_Homeo.TabIndex = 3;
            this.lbl_Homeo.Text = "label2";
            // 
            // lbl_Medic
            // 
            this.lbl_Medic.AutoSize = true;
            this.lbl_Medic.Location = new System.Drawing.Point(12, 65);
            this.lbl_Medic.Name = "lbl_Medic";
            this.lbl_Medic.Size = new System.Drawing.Size(35, 13);
            this.lbl_Medic.TabIndex = 2;
            this.lbl_Medic.Text = "label1";
            // 
            // lbl_LastUpdate
            // 
            this.lbl_LastUpdate.AutoSize = true;
            this.lbl_LastUpdate.Location = new System.Drawing.Point(12, 44);
            this.lbl_LastUpdate.Name = "lbl_LastUpdate";
            this.lbl_LastUpdate.Size = new System.Drawing.Size(35, 13);
            this.lbl_LastUpdate.TabIndex = 1;
            this.lbl_LastUpdate.Text = "label2";
            // 
            // lbl_Prescriptions
            // 
            this.lbl_Prescriptions.AutoSize = true;
            this.lbl_Prescriptions.Location = new System.Drawing.Point(12, 23);
            this.lbl_Prescriptions.Name = "lbl_Prescriptions";
            this.lbl_Prescriptions.Size = new System.Drawing.Size(35, 13);
            this.lbl_Prescriptions.TabIndex = 0;
            this.lbl_Prescriptions.Text = "label1";
            // 
            // tlp_Prescription
            // 
            this.tlp_Prescription.ColumnCount = 2;
            this.tlp_Prescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Prescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Prescription.Controls.Add(this.btn_SelectMedic, 0, 0);
            this.tlp_Prescription.Controls.Add(this.lbl_Medicament, 1, 0);
            this.tlp_Prescription.Controls.Add(this.btn_Accepter, 0, 2);
            this.tlp_Prescription.Controls.Add(this.gb_Rmq, 0, 1);
            this.tlp_Prescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Prescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlp_Prescription.Location = new System.Drawing.Point(3, 119);
            this.tlp_Prescription.Name = "tlp_Prescription";
            this.tlp_Prescription.RowCount = 3;
            this.tlp_Prescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.59542F));
            this.tlp_Prescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87.40458F));
            this.tlp_Prescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_Prescription.Size = new System.Drawing.Size(315, 297);
            this.tlp_Prescription.TabIndex = 2;
            // 
            // btn_SelectMedic
            // 
            this.btn_SelectMedic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_SelectMedic.Enabled = false;
            this.btn_SelectMedic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SelectMedic.Location = new System.Drawing.Point(3, 3);
            this.btn_SelectMedic.Name = "btn_SelectMedic";
            this.btn_SelectMedic.Size = new System.Drawing.Size(151, 27);
            this.btn_SelectMedic.TabIndex = 0;
            this.btn_SelectMedic.Text = "Prescrire...";
            this.btn_SelectMedic.UseVisualStyleBackColor = true;
            this.btn_SelectMedic.Click += new System.EventHandler(this.MenuClick_SelectDrug);
            // 
            // lbl_Medicament
            // 
            this.lbl_Medicament.AutoSize = true;
            this.lbl_Medicament.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Medicament.Location = new System.Drawing.Point(160, 0);
            this.lbl_Medicament.Name = "lbl_Medicament";
            this.lbl_Medicament.Size = new System.Drawing.Size(152, 33);
            this.lbl_Medicament.TabIndex = 1;
            this.lbl_Medicament.Text = "Aucun";
            this.lbl_Medicament.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Accepter
            // 
            this.tlp_Prescription.SetColumnSpan(this.btn_Accepter, 2);
            this.btn_Accepter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Accepter.Enabled = false;
            this.btn_Accepter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Accepter.Location = new System.Drawing.Point(3, 269);
            this.btn_Accepter.Name = "btn_Accepter";
            this.btn_Accepter.Size = new System.Drawing.Size(309, 25);
            this.btn_Accepter.TabIndex = 2;
            this.btn_Accepter.Text = "Accepter";
            this.btn_Accepter.UseVisualStyleBackColor = true;
            this.btn_Accepter.Click += new System.EventHandler(this.MenuClick_AddPrescription);
            // 
            // gb_Rmq
            // 
            this.tlp_Prescription.SetColumnSpan(this.gb_Rmq, 2);
            this.gb_Rmq.Controls.Add(this.tb_Remarks);
            this.gb_Rmq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Rmq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_Rmq.Location = new System.Drawing.Point(3, 36);
            this.gb_Rmq.Name = "gb_Rmq";
            this.gb_Rmq.Size = new System.Drawing.Size(309, 227);
            this.gb_Rmq.TabIndex = 3;
            this.gb_Rmq.TabStop = false;
            this.gb_Rmq.Text = "Remarques";
            // 
            // tb_Remarks
            // 
            this.tb_Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Remarks.Location = new System.Drawing.Point(3, 16);
            this.tb_Remarks.Multiline = true;
            this.tb_Remarks.Name = "tb_Remarks";
            this.tb_Remarks.Size = new System.Drawing.Size(303, 208);
            this.tb_Remarks.TabIndex = 0;
            // 
            // tlp_Display
            // 
            this.tlp_Display.ColumnCount = 1;
            this.tlp_Display.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Display.Controls.Add(this.gb_Historique, 0, 0);
            this.tlp_Display.Controls.Add(this.btn_Word, 0, 1);
            this.tlp_Display.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Display.Location = new System.Drawing.Point(324, 119);
            this.tlp_Display.Name = "tlp_Display";
            this.tlp_Display.RowCount = 2;
            this.tlp_Display.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Display.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_Display.Size = new System.Drawing.Size(315, 297);
            this.tlp_Display.TabIndex = 3;
            // 
            // gb_Historique
            // 
            this.gb_Historique.Controls.Add(this.dgv_Prescription);
            this.gb_Historique.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Historique.Location = new System.Drawing.Point(3, 3);
            this.gb_Historique.Name = "gb_Historique";
            this.gb_Historique.Size = new System.Drawing.Size(309, 261);
            this.gb_Historique.TabIndex = 3;
            this.gb_Historique.TabStop = false;
            this.gb_Historique.Text = "Médicaments prescris";
            // 
            // dgv_Prescription
            // 
            this.dgv_Prescription.AllowUserToAddRows = false;
            this.dgv_Prescription.AllowUserToDeleteRows = false;
            this.dgv_Prescription.AllowUserToOrderColumns = true;
            this.dgv_Prescription.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Prescription.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Prescription.ContextMenuStrip = this.cms_DgvMenu;
            this.dgv_Prescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Prescription.Location = new System.Drawing.Point(3, 16);
            this.dgv_Prescription.MultiSelect = false;
            this.dgv_Prescription.Name = "dgv_Prescription";
            this.dgv_Prescription.ReadOnly = true;
            this.dgv_Prescription.RowHeadersVisible = false;
            this.dgv_Prescription.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Prescription.Size = new System.Drawing.Size(303, 242);
            this.dgv_Prescription.TabIndex = 0;
            this.dgv_Prescription.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Event_DGV_MouseDown);
            // 
            // cms_DgvMenu
            // 
            this.cms_DgvMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_UpdatePrescription,
            this.tsmi_DelPrescription});
            this.cms_DgvMenu.Name = "cms_DgvMenu";
            this.cms_DgvMenu.Size = new System.Drawing.Size(222, 48);
            this.cms_DgvMenu.Opening += new System.ComponentModel.CancelEventHandler(this.Event_ContextMenuStripOnDGV);
            // 
            // tsmi_UpdatePrescription
            // 
            this.tsmi_UpdatePrescription.Name = "tsmi_UpdatePrescription";
            this.tsmi_UpdatePrescription.Size = new System.Drawing.Size(221, 22);
            this.tsmi_UpdatePrescription.Text = "&Mofidier cette prescription...";
            this.tsmi_UpdatePrescription.Click += new System.EventHandler(this.MenuClick_ModificationPrescription);
            // 
            // tsmi_DelPrescription
            // 
            this.tsmi_DelPrescription.Name = "tsmi_DelPrescription";
            this.tsmi_DelPrescription.Size = new System.Drawing.Size(221, 22);
            this.tsmi_DelPrescription.Text = "&Supprimer cette prescription...";
            this.tsmi_DelPrescription.Click += new System.EventHandler(this.MenuClick_SuppressionPrescription);
            // 
            // btn_Word
            // 
            this.btn_Word.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Word.Location = new System.Drawing.Point(3, 270);
            this.btn_Word.Name = "btn_Word";
            this.btn_Word.Size = new System.Drawing.Size(309, 24);
            this.btn_Word.TabIndex = 4;
            this.btn_Word.Text = "Envoyer dans Word";
            this.btn_Word.UseVisualStyleBackColor = true;
            this.btn_Word.Click += new System.EventHandler(this.Click_SendToWord);
            // 
            // ppd_PrintPreview
            // 
            this.ppd_PrintPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ppd_PrintPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ppd_PrintPreview.ClientSize = new System.Drawing.Size(400, 300);
            this.ppd_PrintPreview.Enabled = true;
            this.ppd_PrintPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("ppd_PrintPreview.Icon")));
            this.ppd_PrintPreview.Name = "ppd";
            this.ppd_PrintPreview.Visible = false;
            // 
            // tsc_Container
            // 
            // 
            // tsc_Container.BottomToolStripPanel
            // 
            this.tsc_Container.BottomToolStripPanelVisible = false;
            // 
            // tsc_Container.ContentPanel
            // 
            this.tsc_Container.ContentPanel.Controls.Add(this.tlp_General);
            this.tsc_Container.ContentPanel.Size = new System.Drawing.Size(642, 419);
            this.tsc_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tsc_Container.LeftToolStripPanel
            // 
            this.tsc_Container.LeftToolStripPanelVisible = false;
            this.tsc_Container.Location = new System.Drawing.Point(0, 0);
            this.tsc_Container.Name = "tsc_Container";
            // 
            // tsc_Container.RightToolStripPanel
            // 
            this.tsc_Container.RightToolStripPanelVisible = false;
            this.tsc_Container.Size = new System.Drawing.Size(642, 457);
            this.tsc_Container.TabIndex = 2;
            this.tsc_Container.Text = "toolStripContainer1";
            // 
            // tsc_Container.TopToolStripPanel
            // 
            this.tsc_Container.TopToolStripPanel.ContextMenuStrip = this.cms_MenuBar;
            this.tsc_Container.TopToolStripPanel.Controls.Add(this.ts_Managment);
            // 
            // ts_Managment
            // 
            this.ts_Managment.AutoSize = false;
            this.ts_Managment.Dock = System.Windows.Forms.DockStyle.None;
            this.ts_Managment.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.ts_Managment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_SelectPatient,
            this.tss_Sep1,
            this.tssb_Doc,
            this.tssb_Patient,
            this.tssb_DrugType,
            this.tssb_Drugs,
            this.tss_Sep2,
            this.tsb_BeforePrint,
            this.tsb_History,
            this.tsb_ToWord});
            this.ts_Managment.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ts_Managment.Location = new System.Drawing.Point(3, 0);
            this.ts_Managment.Name = "ts_Managment";
            this.ts_Managment.Size = new System.Drawing.Size(560, 38);
            this.ts_Managment.TabIndex = 0;
            // 
            // tsb_SelectPatient
            // 
            this.tsb_SelectPatient.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SelectPatient.Image = ((System.Drawing.Image)(resources.GetObject("tsb_SelectPatient.Image")));
            this.tsb_SelectPatient.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SelectPatient.Name = "tsb_SelectPatient";
            this.tsb_SelectPatient.Size = new System.Drawing.Size(29, 29);
            this.tsb_SelectPatient.Text = "Chercher un patient";
            this.tsb_SelectPatient.Click += new System.EventHandler(this.MenuClick_SelectPatient);
            // 
            // tss_Sep1
            // 
            this.tss_Sep1.Name = "tss_Sep1";
            this.tss_Sep1.Size = new System.Drawing.Size(6, 23);
            // 
            // tssb_Doc
            // 
            this.tssb_Doc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssb_Doc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_AddDoc,
            this.tsmi_ModDoc,
            this.tsmi_DelDoc});
            this.tssb_Doc.Image = ((System.Drawing.Image)(resources.GetObject("tssb_Doc.Image")));
            this.tssb_Doc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssb_Doc.Name = "tssb_Doc";
            this.tssb_Doc.Size = new System.Drawing.Size(41, 29);
            this.tssb_Doc.Text = "toolStripSplitButton1";
            this.tssb_Doc.ButtonClick += new System.EventHandler(this.Click_ToolStripSplitButton);
            // 
            // tsmi_AddDoc
            // 
            this.tsmi_AddDoc.Name = "tsmi_AddDoc";
            this.tsmi_AddDoc.Size = new System.Drawing.Size(191, 22);
            this.tsmi_AddDoc.Text = "Ajouter un médecin...";
            this.tsmi_AddDoc.Click += new System.EventHandler(this.MenuClick_AddDoctor);
            // 
            // tsmi_ModDoc
            // 
            this.tsmi_ModDoc.Name = "tsmi_ModDoc";
            this.tsmi_ModDoc.Size = new System.Drawing.Size(191, 22);
            this.tsmi_ModDoc.Text = "Modifier un médecin...";
            this.tsmi_ModDoc.Click += new System.EventHandler(this.MenuClick_ModDoctor);
            // 
            // tsmi_DelDoc
            // 
            this.tsmi_DelDoc.Name = "tsmi_DelDoc";
            this.tsmi_DelDoc.Size = new System.Drawing.Size(191, 22);
            this.tsmi_DelDoc.Text = "Supprimer un médecin...";
            this.tsmi_DelDoc.Click += new System.EventHandler(this.MenuClick_DelDoc);
            // 
            // tssb_Patient
            // 
            this.tssb_Patient.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssb_Patient.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_AddPatient,
            this.tsmi_ModifyPatient});
            this.tssb_Patient.Image = ((System.Drawing.Image)(resources.GetObject("tssb_Patient.Image")));
            this.tssb_Patient.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssb_Patient.Name = "tssb_Patient";
            this.tssb_Patient.Size = new System.Drawing.Size(41, 29);
            this.tssb_Patient.Text = "Gestion des patients";
            this.tssb_Patient.ButtonClick += new System.EventHandler(this.Click_ToolStripSplitButton);
            // 
            // tsmi_AddPatient
            // 
            this.tsmi_AddPatient.Name = "tsmi_AddPatient";
            this.tsmi_AddPatient.Size = new System.Drawing.Size(203, 22);
            this.tsmi_AddPatient.Text = "Ajout d\'un patient...";
            this.tsmi_AddPatient.Click += new System.EventHandler(this.MenuClick_AddPatient);
            // 
            // tsmi_ModifyPatient
            // 
            this.tsmi_ModifyPatient.Name = "tsmi_ModifyPatient";
            this.tsmi_ModifyPatient.Size = new System.Drawing.Size(203, 22);
            this.tsmi_ModifyPatient.Text = "Modification d\'un patient...";
            this.tsmi_ModifyPatient.Click += new System.EventHandler(this.MenuClick_ModAPatient);
            // 
            // tssb_DrugType
            // 
            this.tssb_DrugType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssb_DrugType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssm_AddTypeDrug,
            this.tssm_ModifyDrugType,
            this.tssm_DelDrugType});
            this.tssb_DrugType.Image = ((System.Drawing.Image)(resources.GetObject("tssb_DrugType.Image")));
            this.tssb_DrugType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssb_DrugType.Name = "tssb_DrugType";
            this.tssb_DrugType.Size = new System.Drawing.Size(41, 29);
            this.tssb_DrugType.Text = "Gestion des type de médicaments";
            this.tssb_DrugType.ButtonClick += new System.EventHandler(this.Click_ToolStripSplitButton);
            // 
            // tssm_AddTypeDrug
            // 
            this.tssm_AddTypeDrug.Name = "tssm_AddTypeDrug";
            this.tssm_AddTypeDrug.Size = new System.Drawing.Size(267, 22);
            this.tssm_AddTypeDrug.Text = "Ajout d\'un type de médicament...";
            this.tssm_AddTypeDrug.Click += new System.EventHandler(this.MenuClick_AddDrugType);
            // 
            // tssm_ModifyDrugType
            // 
            this.tssm_ModifyDrugType.Name = "tssm_ModifyDrugType";
            this.tssm_ModifyDrugType.Size = new System.Drawing.Size(267, 22);
            this.tssm_ModifyDrugType.Text = "Modification d\'un type de médicament...";
            this.tssm_ModifyDrugType.Click += new System.EventHandler(this.MenuClick_ModDrugType);
            // 
            // tssm_DelDrugType
            // 
            this.tssm_DelDrugType.Name = "tssm_DelDrugType";
            this.tssm_DelDrugType.Size = new System.Drawing.Size(267, 22);
            this.tssm_DelDrugType.Text = "Suppression d\'un type de médicament...";
            this.tssm_DelDrugType.Click += new System.EventHandler(this.MenuClick_DelDrugType);
            // 
            // tssb_Drugs
            // 
            this.tssb_Drugs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssb_Drugs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_AddDrug,
            this.tsmi_ModifyDrug,
            this.tsmi_DelDrug});
            this.tssb_Drugs.Image = ((System.Drawing.Image)(resources.GetObject("tssb_Drugs.Image")));
            this.tssb_Drugs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssb_Drugs.Name = "tssb_Drugs";
            this.tssb_Drugs.Size = new System.Drawing.Size(41, 29);
            this.tssb_Drugs.Text = "Gestion des médicaments";
            this.tssb_Drugs.ButtonClick += new System.EventHandler(this.Click_ToolStripSplitButton);
            // 
            // tsmi_AddDrug
            // 
            this.tsmi_AddDrug.Name = "tsmi_AddDrug";
            this.tsmi_AddDrug.Size = new System.Drawing.Size(209, 22);
            this.tsmi_AddDrug.Text = "Ajouter un médicament...";
            this.tsmi_AddDrug.Click += new System.EventHandler(this.MenuClick_AddDrug);
            // 
            // tsmi_ModifyDrug
            // 
            this.tsmi_ModifyDrug.Name = "tsmi_ModifyDrug";
            this.tsmi_ModifyDrug.Size = new System.Drawing.Size(209, 22);
            this.tsmi_ModifyDrug.Text = "Modifier un médicament...";
            this.tsmi_ModifyDrug.Click += new System.EventHandler(this.MenuClick_ModDrug);
            // 
            // tsmi_DelDrug
            // 
            this.tsmi_DelDrug.Name = "tsmi_DelDrug";
            this.tsmi_DelDrug.Size = new System.Drawing.Size(209, 22);
            this.tsmi_DelDrug.Text = "Supprimer un médicament...";
            this.tsmi_DelDrug.Click += new System.EventHandler(this.MenuClick_DelDrug);
            // 
            // tss_Sep2
            // 
            this.tss_Sep2.Name = "tss_Sep2";
            this.tss_Sep2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsb_BeforePrint
            // 
            this.tsb_BeforePrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_BeforePrint.Image = ((System.Drawing.Image)(resources.GetObject("tsb_BeforePrint.Image")));
            this.tsb_BeforePrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_BeforePrint.Name = "tsb_BeforePrint";
            this.tsb_BeforePrint.Size = new System.Drawing.Size(29, 29);
            this.tsb_BeforePrint.Text = "Apreçu avant impression";
            this.tsb_BeforePrint.Click += new System.EventHandler(this.MenuClick_PrintPreview);
            // 
            // tsb_History
            // 
            this.tsb_History.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_History.Image = ((System.Drawing.Image)(resources.GetObject("tsb_History.Image")));
            this.tsb_History.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_History.Name = "tsb_History";
            this.tsb_History.Size = new System.Drawing.Size(29, 29);
            this.tsb_History.Text = "Historique d\'un patient";
            this.tsb_History.Click += new System.EventHandler(this.MenuClick_HistoriquePatient);
            // 
            // tsb_ToWord
            // 
            this.tsb_ToWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_ToWord.Image = ((System.Drawing.Image)(resources.GetObject("tsb_ToWord.Image")));
            this.tsb_ToWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_ToWord.Name = "tsb_ToWord";
            this.tsb_ToWord.Size = new System.Drawing.Size(29, 29);
            this.tsb_ToWord.Text = "toolStripButton1";
            this.tsb_ToWord.Click += new System.EventHandler(this.Click_SendToWord);
            // 
            // fr_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 457);
            this.ContextMenuStrip = this.cms_MenuBar;
            this.Controls.Add(this.tsc_Container);
            this.Controls.Add(this.ms_General);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.ms_General;
            this.Name = "fr_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Phoenix - Pega";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Event_FormClosing);
            this.Load += new System.EventHandler(this.Event_Load);
            this.ms_General.ResumeLayout(false);
            this.ms_General.PerformLayout();
            this.cms_MenuBar.ResumeLayout(false);
            this.tlp_General.ResumeLayout(false);
            this.gb_Patient.ResumeLayout(false);
            this.gb_Patient.PerformLayout();
            this.gb_Medical.ResumeLayout(false);
            this.gb_Medical.PerformLayout();
            this.tlp_Prescription.ResumeLayout(false);
            this.tlp_Prescription.PerformLayout();
            this.gb_Rmq.ResumeLayout(false);
            this.gb_Rmq.PerformLayout();
            this.tlp_Display.ResumeLayout(false);
            this.gb_Historique.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Prescription)).EndInit();
            this.cms_DgvMenu.ResumeLayout(false);
            this.tsc_Container.ContentPanel.ResumeLayout(false);
            this.tsc_Container.TopToolStripPanel.ResumeLayout(false);
            this.tsc_Container.ResumeLayout(false);
            this.tsc_Container.PerformLayout();
            this.ts_Managment.ResumeLayout(false);
            this.ts_Managment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip ms_General;
        private System.Windows.Forms.ToolStripMenuItem fichierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_SelectionPatient;
        private System.Windows.Forms.ToolStripMenuItem aideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Options;
        private System.Windows.Forms.ToolStripMenuItem tsMEnu_APropos;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_SelectionMedic;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.GroupBox gb_Patient;
        private System.Windows.Forms.Label lbl_City;
        private System.Windows.Forms.Label lbl_Address;
        private System.Windows.Forms.Label lbl_DateOfBirth;
        private System.Windows.Forms.Label lbl_Nom;
        private System.Windows.Forms.GroupBox gb_Medical;
        private System.Windows.Forms.Label lbl_LastUpdate;
        private System.Windows.Forms.Label lbl_Prescriptions;
        private System.Windows.Forms.Label lbl_Homeo;
        private System.Windows.Forms.Label lbl_Medic;
        private System.Windows.Forms.TableLayoutPanel tlp_Prescription;
        private System.Windows.Forms.Button btn_SelectMedic;
        private System.Windows.Forms.Label lbl_Medicament;
        private System.Windows.Forms.GroupBox gb_Rmq;
        private System.Windows.Forms.TextBox tb_Remarks;
        private System.Windows.Forms.GroupBox gb_Historique;
        private System.Windows.Forms.DataGridView dgv_Prescription;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_AddPrescription;
        private System.Windows.Forms.ToolStripMenuItem gestionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_AddDrug;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_ModifyDrug;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_AddPatient;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_ModPatient;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Apprecu;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Print;
        private System.Windows.Forms.PrintPreviewDialog ppd_PrintPreview;
        private System.Windows.Forms.ContextMenuStrip cms_DgvMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmi_UpdatePrescription;
        private System.Windows.Forms.ToolStripMenuItem tsmi_DelPrescription;
        private System.Windows.Forms.ToolStripMenuItem historiqueDunPatientToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_DelDrugType;
        private System.Windows.Forms.ToolStripContainer tsc_Container;
        private System.Windows.Forms.ToolStrip ts_Managment;
        private System.Windows.Forms.ToolStripSeparator tss_Sep1;
        private System.Windows.Forms.ContextMenuStrip cms_MenuBar;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Managment;
        private System.Windows.Forms.ToolStripButton tsb_BeforePrint;
        private System.Windows.Forms.ToolStripButton tsb_History;
        private System.Windows.Forms.ToolStripButton tsb_SelectPatient;
        private System.Windows.Forms.ToolStripSeparator tss_Sep2;
        private System.Windows.Forms.ToolStripSplitButton tssb_Patient;
        private System.Windows.Forms.ToolStripMenuItem tsmi_AddPatient;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ModifyPatient;
        private System.Windows.Forms.ToolStripSplitButton tssb_Drugs;
        private System.Windows.Forms.ToolStripMenuItem tsmi_AddDrug;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ModifyDrug;
        private System.Windows.Forms.ToolStripMenuItem tsmi_DelDrug;
        private System.Windows.Forms.ToolStripSplitButton tssb_DrugType;
        private System.Windows.Forms.ToolStripMenuItem tssm_AddTypeDrug;
        private System.Windows.Forms.ToolStripMenuItem tssm_ModifyDrugType;
        private System.Windows.Forms.ToolStripMenuItem tssm_DelDrugType;
        private System.Windows.Forms.ToolStripSplitButton tssb_Doc;
        private System.Windows.Forms.ToolStripMenuItem tsmi_AddDoc;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ModDoc;
        private System.Windows.Forms.ToolStripMenuItem tsmi_DelDoc;
        private System.Windows.Forms.ToolStripMenuItem ajoutDunMédecinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modificationDunMédecinToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem suppressionDunMédecinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_AddDrugType;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_ModDrugType;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_DelDrug;
        private System.Windows.Forms.Button btn_Accepter;
        private System.Windows.Forms.TableLayoutPanel tlp_Display;
        private System.Windows.Forms.Button btn_Word;
        private System.Windows.Forms.ToolStripButton tsb_ToWord;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Word;
    }
}

#pragma warning restore 1591
