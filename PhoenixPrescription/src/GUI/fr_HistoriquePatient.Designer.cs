namespace PhoenixPrescription.GUI
{
  partial class fr_HistoriquePatient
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

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_HistoriquePatient));
      this.dgv_History = new System.Windows.Forms.DataGridView();
      this.cms_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.tsMenu_Del = new System.Windows.Forms.ToolStripMenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.dgv_History)).BeginInit();
      this.cms_Menu.SuspendLayout();
      this.SuspendLayout();
      // 
      // dgv_History
      // 
      this.dgv_History.AllowUserToAddRows = false;
      this.dgv_History.AllowUserToDeleteRows = false;
      this.dgv_History.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgv_History.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgv_History.ContextMenuStrip = this.cms_Menu;
      this.dgv_History.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgv_History.Location = new System.Drawing.Point(0, 0);
      this.dgv_History.MultiSelect = false;
      this.dgv_History.Name = "dgv_History";
      this.dgv_History.ReadOnly = true;
      this.dgv_History.RowHeadersVisible = false;
      this.dgv_History.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgv_History.Size = new System.Drawing.Size(493, 686);
      this.dgv_History.TabIndex = 0;
      this.dgv_History.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Event_DGV_MouseDown);
      // 
      // cms_Menu
      // 
      this.cms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsMenu_Del});
      this.cms_Menu.Name = "cms_Menu";
      this.cms_Menu.Size = new System.Drawing.Size(138, 26);
      // 
      // tsMenu_Del
      // 
      this.tsMenu_Del.Name = "tsMenu_Del";
      this.tsMenu_Del.Size = new System.Drawing.Size(137, 22);
      this.tsMenu_Del.Text = "&Supprimer.";
      this.tsMenu_Del.Click += new System.EventHandler(this.MenuClick_Delete);
      // 
      // fr_HistoriquePatient
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(493, 686);
      this.Controls.Add(this.dgv_History);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "fr_HistoriquePatient";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Historique patient";
      ((System.ComponentModel.ISupportInitialize)(this.dgv_History)).EndInit();
      this.cms_Menu.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.DataGridView dgv_History;
    private System.Windows.Forms.ContextMenuStrip cms_Menu;
    private System.Windows.Forms.ToolStripMenuItem tsMenu_Del;
  }
}
