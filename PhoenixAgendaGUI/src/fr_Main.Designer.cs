namespace PhoenixAgenda.GUI
{
    partial class fr_Main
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
            this.ts_Agenda = new System.Windows.Forms.ToolStrip();
            this.tsb_Previous = new System.Windows.Forms.ToolStripButton();
            this.tsb_Today = new System.Windows.Forms.ToolStripButton();
            this.tsb_Next = new System.Windows.Forms.ToolStripButton();
            this.tss_Separator = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Day = new System.Windows.Forms.ToolStripButton();
            this.tsb_Week = new System.Windows.Forms.ToolStripButton();
            this.tssl_Period = new System.Windows.Forms.ToolStripLabel();
            this.av_Agenda = new Components.Agenda.GUI.AgendaView();
            this.ts_Agenda.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts_Agenda
            // 
            this.ts_Agenda.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Previous,
            this.tsb_Today,
            this.tsb_Next,
            this.tss_Separator,
            this.tsb_Day,
            this.tsb_Week,
            this.tssl_Period});
            this.ts_Agenda.Location = new System.Drawing.Point(0, 0);
            this.ts_Agenda.Name = "ts_Agenda";
            this.ts_Agenda.Size = new System.Drawing.Size(792, 25);
            this.ts_Agenda.TabIndex = 0;
            // 
            // tsb_Previous
            // 
            this.tsb_Previous.Name = "tsb_Previous";
            this.tsb_Previous.Text = "<< Précédent";
            this.tsb_Previous.Click += new System.EventHandler(this.Click_Previous);
            // 
            // tsb_Today
            // 
            this.tsb_Today.Name = "tsb_Today";
            this.tsb_Today.Text = "Aujourd'hui";
            this.tsb_Today.Click += new System.EventHandler(this.Click_Today);
            // 
            // tsb_Next
            // 
            this.tsb_Next.Name = "tsb_Next";
            this.tsb_Next.Text = "Suivant >>";
            this.tsb_Next.Click += new System.EventHandler(this.Click_Next);
            // 
            // tsb_Day
            // 
            this.tsb_Day.Name = "tsb_Day";
            this.tsb_Day.Text = "Jour";
            this.tsb_Day.Click += new System.EventHandler(this.Click_Day);
            // 
            // tsb_Week
            // 
            this.tsb_Week.Name = "tsb_Week";
            this.tsb_Week.Text = "Semaine";
            this.tsb_Week.Click += new System.EventHandler(this.Click_Week);
            // 
            // tssl_Period
            // 
            this.tssl_Period.Name = "tssl_Period";
            this.tssl_Period.Text = "";
            // 
            // av_Agenda
            // 
            this.av_Agenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.av_Agenda.Location = new System.Drawing.Point(0, 25);
            this.av_Agenda.Name = "av_Agenda";
            this.av_Agenda.Size = new System.Drawing.Size(792, 541);
            this.av_Agenda.TabIndex = 1;
            this.av_Agenda.SlotDoubleClick += new System.EventHandler(this.Event_SlotDoubleClick);
            this.av_Agenda.MeetingDoubleClick += new System.EventHandler(this.Event_MeetingDoubleClick);
            // 
            // fr_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.av_Agenda);
            this.Controls.Add(this.ts_Agenda);
            this.Name = "fr_Main";
            this.Text = "Phoenix - Cala";
            this.Activated += new System.EventHandler(this.Event_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Event_FormClosed);
            this.ts_Agenda.ResumeLayout(false);
            this.ts_Agenda.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip ts_Agenda;
        private System.Windows.Forms.ToolStripButton tsb_Previous;
        private System.Windows.Forms.ToolStripButton tsb_Today;
        private System.Windows.Forms.ToolStripButton tsb_Next;
        private System.Windows.Forms.ToolStripSeparator tss_Separator;
        private System.Windows.Forms.ToolStripButton tsb_Day;
        private System.Windows.Forms.ToolStripButton tsb_Week;
        private System.Windows.Forms.ToolStripLabel tssl_Period;
        internal Components.Agenda.GUI.AgendaView av_Agenda;
    }
}
