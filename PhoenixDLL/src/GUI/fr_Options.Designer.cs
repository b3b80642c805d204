namespace PhoenixDLL.GUI
{
    partial class fr_Options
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
            this.tb_Path = new System.Windows.Forms.TextBox();
            this.lbl_Path = new System.Windows.Forms.Label();
            this.btn_Path = new System.Windows.Forms.Button();
            this.tb_Header = new System.Windows.Forms.TextBox();
            this.lbl_Header = new System.Windows.Forms.Label();
            this.tb_MoneySign = new System.Windows.Forms.TextBox();
            this.lbl_MoneySign = new System.Windows.Forms.Label();
            this.cb_IconSize = new System.Windows.Forms.ComboBox();
            this.lbl_IconSize = new System.Windows.Forms.Label();
            this.chk_OptionsMenu = new System.Windows.Forms.CheckBox();
            this.chk_Deck = new System.Windows.Forms.CheckBox();
            this.cb_DeckPosition = new System.Windows.Forms.ComboBox();
            this.lbl_DeckPosition = new System.Windows.Forms.Label();
            this.cb_ViewMode = new System.Windows.Forms.ComboBox();
            this.lbl_ViewMode = new System.Windows.Forms.Label();
            this.chk_AutomaticDBSave = new System.Windows.Forms.CheckBox();
            this.flp_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.tlp_General.SuspendLayout();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 3;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.Padding = new System.Windows.Forms.Padding(3);
            this.tlp_General.RowCount = 9;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_Path
            // 
            this.lbl_Path.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Path.Name = "lbl_Path";
            this.lbl_Path.Text = "Base de données :";
            this.lbl_Path.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_General.Controls.Add(this.lbl_Path, 0, 0);
            // 
            // tb_Path
            // 
            this.tb_Path.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Path.Name = "tb_Path";
            this.tb_Path.TabIndex = 0;
            this.tlp_General.Controls.Add(this.tb_Path, 1, 0);
            // 
            // btn_Path
            // 
            this.btn_Path.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Path.Name = "btn_Path";
            this.btn_Path.Size = new System.Drawing.Size(30, 23);
            this.btn_Path.TabIndex = 0;
            this.btn_Path.Text = "...";
            this.btn_Path.UseVisualStyleBackColor = true;
            this.btn_Path.Click += new System.EventHandler(this.Click_Path);
            this.tlp_General.Controls.Add(this.btn_Path, 2, 0);
            // 
            // lbl_Header
            // 
            this.lbl_Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Header.Name = "lbl_Header";
            this.lbl_Header.Text = "En-tête des ordonnances :";
            this.lbl_Header.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_General.Controls.Add(this.lbl_Header, 0, 1);
            // 
            // tb_Header
            // 
            this.tb_Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Header.Name = "tb_Header";
            this.tb_Header.TabIndex = 1;
            this.tb_Header.Multiline = true;
            this.tb_Header.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tlp_General.SetColumnSpan(this.tb_Header, 2);
            this.tlp_General.Controls.Add(this.tb_Header, 1, 1);
            // 
            // lbl_MoneySign
            // 
            this.lbl_MoneySign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_MoneySign.Name = "lbl_MoneySign";
            this.lbl_MoneySign.Text = "Symbole monétaire :";
            this.lbl_MoneySign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_General.Controls.Add(this.lbl_MoneySign, 0, 2);
            // 
            // tb_MoneySign
            // 
            this.tb_MoneySign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_MoneySign.Name = "tb_MoneySign";
            this.tb_MoneySign.TabIndex = 2;
            this.tlp_General.SetColumnSpan(this.tb_MoneySign, 2);
            this.tlp_General.Controls.Add(this.tb_MoneySign, 1, 2);
            // 
            // lbl_IconSize
            // 
            this.lbl_IconSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_IconSize.Name = "lbl_IconSize";
            this.lbl_IconSize.Text = "Taille des icônes :";
            this.lbl_IconSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_General.Controls.Add(this.lbl_IconSize, 0, 3);
            // 
            // cb_IconSize
            // 
            this.cb_IconSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_IconSize.Name = "cb_IconSize";
            this.cb_IconSize.TabIndex = 3;
            this.cb_IconSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_IconSize.Items.AddRange(new object[] {
            "16",
            "25",
            "32",
            "48"});
            this.tlp_General.SetColumnSpan(this.cb_IconSize, 2);
            this.tlp_General.Controls.Add(this.cb_IconSize, 1, 3);
            // 
            // chk_OptionsMenu
            // 
            this.chk_OptionsMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_OptionsMenu.Name = "chk_OptionsMenu";
            this.chk_OptionsMenu.TabIndex = 4;
            this.chk_OptionsMenu.Text = "Afficher le menu \"Options...\"";
            this.chk_OptionsMenu.UseVisualStyleBackColor = true;
            this.tlp_General.SetColumnSpan(this.chk_OptionsMenu, 2);
            this.tlp_General.Controls.Add(this.chk_OptionsMenu, 0, 4);
            // 
            // chk_Deck
            // 
            this.chk_Deck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_Deck.Name = "chk_Deck";
            this.chk_Deck.TabIndex = 5;
            this.chk_Deck.Text = "Afficher le panneau de boutons";
            this.chk_Deck.UseVisualStyleBackColor = true;
            this.tlp_General.SetColumnSpan(this.chk_Deck, 2);
            this.tlp_General.Controls.Add(this.chk_Deck, 0, 5);
            // 
            // lbl_DeckPosition
            // 
            this.lbl_DeckPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DeckPosition.Name = "lbl_DeckPosition";
            this.lbl_DeckPosition.Text = "Position du panneau :";
            this.lbl_DeckPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_General.Controls.Add(this.lbl_DeckPosition, 0, 6);
            // 
            // cb_DeckPosition
            // 
            this.cb_DeckPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_DeckPosition.Name = "cb_DeckPosition";
            this.cb_DeckPosition.TabIndex = 6;
            this.cb_DeckPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_DeckPosition.Items.AddRange(new object[] {
            "Gauche",
            "Droite",
            "Haut",
            "Bas"});
            this.tlp_General.SetColumnSpan(this.cb_DeckPosition, 2);
            this.tlp_General.Controls.Add(this.cb_DeckPosition, 1, 6);
            // 
            // lbl_ViewMode
            // 
            this.lbl_ViewMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ViewMode.Name = "lbl_ViewMode";
            this.lbl_ViewMode.Text = "Fenêtre des nouvelles :";
            this.lbl_ViewMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlp_General.Controls.Add(this.lbl_ViewMode, 0, 7);
            // 
            // cb_ViewMode
            // 
            this.cb_ViewMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_ViewMode.Name = "cb_ViewMode";
            this.cb_ViewMode.TabIndex = 7;
            this.cb_ViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ViewMode.Items.AddRange(new object[] {
            "Normale",
            "Réduite",
            "Masquée"});
            this.tlp_General.SetColumnSpan(this.cb_ViewMode, 2);
            this.tlp_General.Controls.Add(this.cb_ViewMode, 1, 7);
            // 
            // chk_AutomaticDBSave
            // 
            this.chk_AutomaticDBSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_AutomaticDBSave.Name = "chk_AutomaticDBSave";
            this.chk_AutomaticDBSave.TabIndex = 8;
            this.chk_AutomaticDBSave.Text = "Rappel de sauvegarde de la base (30 jours)";
            this.chk_AutomaticDBSave.UseVisualStyleBackColor = true;
            this.tlp_General.SetColumnSpan(this.chk_AutomaticDBSave, 2);
            this.tlp_General.Controls.Add(this.chk_AutomaticDBSave, 0, 8);
            // 
            // flp_Buttons
            // 
            this.flp_Buttons.Controls.Add(this.btn_Cancel);
            this.flp_Buttons.Controls.Add(this.btn_OK);
            this.flp_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flp_Buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_Buttons.Name = "flp_Buttons";
            this.flp_Buttons.Size = new System.Drawing.Size(434, 33);
            this.flp_Buttons.TabIndex = 1;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 25);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Annuler";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(80, 25);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.Click_OK);
            // 
            // fr_Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(434, 371);
            this.Controls.Add(this.tlp_General);
            this.Controls.Add(this.flp_Buttons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fr_Options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.Event_FrameLoad);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.flp_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.TextBox tb_Path;
        private System.Windows.Forms.Label lbl_Path;
        private System.Windows.Forms.Button btn_Path;
        private System.Windows.Forms.TextBox tb_Header;
        private System.Windows.Forms.Label lbl_Header;
        private System.Windows.Forms.TextBox tb_MoneySign;
        private System.Windows.Forms.Label lbl_MoneySign;
        private System.Windows.Forms.ComboBox cb_IconSize;
        private System.Windows.Forms.Label lbl_IconSize;
        private System.Windows.Forms.CheckBox chk_OptionsMenu;
        private System.Windows.Forms.CheckBox chk_Deck;
        private System.Windows.Forms.ComboBox cb_DeckPosition;
        private System.Windows.Forms.Label lbl_DeckPosition;
        private System.Windows.Forms.ComboBox cb_ViewMode;
        private System.Windows.Forms.Label lbl_ViewMode;
        private System.Windows.Forms.CheckBox chk_AutomaticDBSave;
        private System.Windows.Forms.FlowLayoutPanel flp_Buttons;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
    }
}
