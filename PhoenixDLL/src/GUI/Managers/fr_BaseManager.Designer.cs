namespace PhoenixDLL.GUI.Managers
{
    partial class fr_BaseManager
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
            this.tlp_Fields = new System.Windows.Forms.TableLayoutPanel();
            this.flp_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Fields
            // 
            this.tlp_Fields.AutoScroll = true;
            this.tlp_Fields.ColumnCount = 3;
            this.tlp_Fields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tlp_Fields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Fields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlp_Fields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Fields.Name = "tlp_Fields";
            this.tlp_Fields.Padding = new System.Windows.Forms.Padding(3);
            this.tlp_Fields.TabIndex = 0;
            // 
            // flp_Buttons
            // 
            this.flp_Buttons.Controls.Add(this.btn_Cancel);
            this.flp_Buttons.Controls.Add(this.btn_OK);
            this.flp_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flp_Buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_Buttons.Name = "flp_Buttons";
            this.flp_Buttons.Size = new System.Drawing.Size(311, 33);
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
            // fr_BaseManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(311, 211);
            this.Controls.Add(this.tlp_Fields);
            this.Controls.Add(this.flp_Buttons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fr_BaseManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestion...";
            this.Load += new System.EventHandler(this.Event_FrameLoad);
            this.flp_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.TableLayoutPanel tlp_Fields;
        private System.Windows.Forms.FlowLayoutPanel flp_Buttons;
        private System.Windows.Forms.Button btn_Cancel;
        protected System.Windows.Forms.Button btn_OK;
    }
}
