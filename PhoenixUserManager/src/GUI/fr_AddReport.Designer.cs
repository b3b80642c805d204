namespace PhoenixUserManager.GUI {
    partial class fr_AddReport {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    
        #region Windows Form Designer generated code
    
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_AddReport));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Send = new System.Windows.Forms.Button();
            this.btn_Logs = new System.Windows.Forms.Button();
            this.gb_Title = new System.Windows.Forms.GroupBox();
            this.tb_Title = new System.Windows.Forms.TextBox();
            this.gb_Message = new System.Windows.Forms.GroupBox();
            this.tb_Message = new System.Windows.Forms.TextBox();
            this.tlp_General.SuspendLayout();
            this.gb_Title.SuspendLayout();
            this.gb_Message.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.36987F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.63013F));
            this.tlp_General.Controls.Add(this.btn_Send, 1, 1);
            this.tlp_General.Controls.Add(this.btn_Logs, 1, 0);
            this.tlp_General.Controls.Add(this.gb_Title, 0, 0);
            this.tlp_General.Controls.Add(this.gb_Message, 0, 2);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 334F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.Size = new System.Drawing.Size(584, 479);
            this.tlp_General.TabIndex = 0;
            // 
            // btn_Send
            // 
            this.btn_Send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Send.Location = new System.Drawing.Point(449, 30);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(132, 21);
            this.btn_Send.TabIndex = 0;
            this.btn_Send.Text = "Envoyer";
            this.btn_Send.UseVisualStyleBackColor = true;
            this.btn_Send.Click += new System.EventHandler(this.Click_Send);
            // 
            // btn_Logs
            // 
            this.btn_Logs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Logs.Location = new System.Drawing.Point(449, 3);
            this.btn_Logs.Name = "btn_Logs";
            this.btn_Logs.Size = new System.Drawing.Size(132, 21);
            this.btn_Logs.TabIndex = 3;
            this.btn_Logs.Text = "Lister rapports";
            this.btn_Logs.UseVisualStyleBackColor = true;
            this.btn_Logs.Click += new System.EventHandler(this.Click_ListLog);
            // 
            // gb_Title
            // 
            this.gb_Title.Controls.Add(this.tb_Title);
            this.gb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Title.Location = new System.Drawing.Point(3, 3);
            this.gb_Title.Name = "gb_Title";
            this.tlp_General.SetRowSpan(this.gb_Title, 2);
            this.gb_Title.Size = new System.Drawing.Size(440, 48);
            this.gb_Title.TabIndex = 4;
            this.gb_Title.TabStop = false;
            this.gb_Title.Text = "Titre";
            // 
            // tb_Title
            // 
            this.tb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Title.Location = new System.Drawing.Point(3, 16);
            this.tb_Title.Name = "tb_Title";
            this.tb_Title.Size = new System.Drawing.Size(434, 20);
            this.tb_Title.TabIndex = 1;
            // 
            // gb_Message
            // 
            this.tlp_General.SetColumnSpan(this.gb_Message, 2);
            this.gb_Message.Controls.Add(this.tb_Message);
            this.gb_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Message.Location = new System.Drawing.Point(3, 57);
            this.gb_Message.Name = "gb_Message";
            this.gb_Message.Size = new System.Drawing.Size(578, 419);
            this.gb_Message.TabIndex = 5;
            this.gb_Message.TabStop = false;
            this.gb_Message.Text = "Message";
            // 
            // tb_Message
            // 
            this.tb_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Message.Location = new System.Drawing.Point(3, 16);
            this.tb_Message.Multiline = true;
            this.tb_Message.Name = "tb_Message";
            this.tb_Message.Size = new System.Drawing.Size(572, 400);
            this.tb_Message.TabIndex = 2;
            // 
            // fr_AddReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 479);
            this.Controls.Add(this.tlp_General);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fr_AddReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ajout de rapport";
            this.Load += new System.EventHandler(this.Event_FrameLoad);
            this.tlp_General.ResumeLayout(false);
            this.gb_Title.ResumeLayout(false);
            this.gb_Title.PerformLayout();
            this.gb_Message.ResumeLayout(false);
            this.gb_Message.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Button btn_Send;
        private System.Windows.Forms.TextBox tb_Title;
        private System.Windows.Forms.TextBox tb_Message;
        private System.Windows.Forms.Button btn_Logs;
        private System.Windows.Forms.GroupBox gb_Title;
        private System.Windows.Forms.GroupBox gb_Message;
        #endregion
    }
}
