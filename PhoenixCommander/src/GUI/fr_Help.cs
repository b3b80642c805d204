/*
 * Shows a help form whose browser opens a fixed wiki page when the form loads. InitializeComponent
 * builds two rows: a header with an image button and a title label, then a browser filling the
 * rest. It also subscribes Frame_Load to Load, which navigates; any exception is logged as fatal
 * and shown in an error box instead of propagating.
 */
namespace PhoenixCommander.GUI
{
    using Components.Misc;
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Utils.Logs;
    
    public class fr_Help : Form
    {
        /// <summary>
        /// Fixed start page used by every navigation in this form.
        /// </summary>
        private const string vURL = "http://help.example/wiki/index.php?title=Aide";
        /// <summary>
        /// Header button; its click navigates to the same fixed start page, so it returns to that
        /// page rather than stepping back through the browser history.
        /// </summary>
        private Button btn_Prec;
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and Dispose skips releasing it.
        /// </summary>
        private IContainer components = null;
        private Label lbl_Help;
        private TableLayoutPanel tlp_General;
        private TableLayoutPanel tlp_Menu;
        private WebBrowser wb_Help;

        public fr_Help()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Same body as Frame_Load: a navigation failure is logged as fatal and reported in an
        /// error box, so exceptions from Navigate do not escape this click handler.
        /// </summary>
        private void Click_Navigate(object sender, EventArgs e)
        {
            try
            {
                this.wb_Help.Navigate(vURL);
            }
            catch (Exception exception)
            {
                Log.Instance.Write(exception, this, LogType.Fatal);
                MessageBoxes.ShowError("Impossible d'afficher l'aide", "Erreur");
            }
        }

        private void Frame_Load(object sender, EventArgs e)
        {
            try
            {
                this.wb_Help.Navigate(vURL);
            }
            catch (Exception exception)
            {
                Log.Instance.Write(exception, this, LogType.Fatal);
                MessageBoxes.ShowError("Impossible d'afficher l'aide", "Erreur");
            }
        }

        /// <summary>
        /// Releases the designer container only when disposing explicitly, not from the finalizer,
        /// then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header row gets about 9.7% of the height: with the 517-pixel client height that is
        /// about 50 pixels, close to tlp_Menu's 49. The header's two absolute columns, 95 and 588
        /// pixels, hold the button and the label, and the button image and form icon are read from
        /// the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(fr_Help));
            this.wb_Help = new WebBrowser();
            this.tlp_General = new TableLayoutPanel();
            this.tlp_Menu = new TableLayoutPanel();
            this.btn_Prec = new Button();
            this.lbl_Help = new Label();
            this.tlp_General.SuspendLayout();
            this.tlp_Menu.SuspendLayout();
            base.SuspendLayout();
            this.wb_Help.Dock = DockStyle.Fill;
            this.wb_Help.Location = new Point(3, 0x34);
            this.wb_Help.MinimumSize = new Size(20, 20);
            this.wb_Help.Name = "wb_Help";
            this.wb_Help.Size = new Size(0x2e5, 0x1ce);
            this.wb_Help.TabIndex = 0;
            this.tlp_General.ColumnCount = 1;
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tlp_General.Controls.Add(this.wb_Help, 0, 1);
            this.tlp_General.Controls.Add(this.tlp_Menu, 0, 0);
            this.tlp_General.Dock = DockStyle.Fill;
            this.tlp_General.Location = new Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 9.67118f));
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 90.32882f));
            this.tlp_General.Size = new Size(0x2eb, 0x205);
            this.tlp_General.TabIndex = 1;
            this.tlp_Menu.ColumnCount = 2;
            this.tlp_Menu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 95f));
            this.tlp_Menu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 588f));
            this.tlp_Menu.Controls.Add(this.btn_Prec, 0, 0);
            this.tlp_Menu.Controls.Add(this.lbl_Help, 1, 0);
            this.tlp_Menu.Dock = DockStyle.Fill;
            this.tlp_Menu.Location = new Point(0, 0);
            this.tlp_Menu.Margin = new Padding(0);
            this.tlp_Menu.Name = "tlp_Menu";
            this.tlp_Menu.RowCount = 1;
            this.tlp_Menu.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlp_Menu.Size = new Size(0x2eb, 0x31);
            this.tlp_Menu.TabIndex = 1;
            this.btn_Prec.BackgroundImage = (Image) manager.GetObject("btn_Prec.BackgroundImage");
            this.btn_Prec.BackgroundImageLayout = ImageLayout.Zoom;
            this.btn_Prec.Dock = DockStyle.Fill;
            this.btn_Prec.FlatStyle = FlatStyle.Flat;
            this.btn_Prec.Location = new Point(3, 3);
            this.btn_Prec.Name = "btn_Prec";
            this.btn_Prec.Size = new Size(0x59, 0x2b);
            this.btn_Prec.TabIndex = 0;
            this.btn_Prec.UseVisualStyleBackColor = true;
            this.btn_Prec.Click += new EventHandler(this.Click_Navigate);
            this.lbl_Help.Dock = DockStyle.Fill;
            this.lbl_Help.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lbl_Help.Location = new Point(0x62, 0);
            this.lbl_Help.Name = "lbl_Help";
            this.lbl_Help.Size = new Size(0x286, 0x31);
            this.lbl_Help.TabIndex = 1;
            this.lbl_Help.Text = "Aide de Phoenix Suite";
            this.lbl_Help.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2eb, 0x205);
            base.Controls.Add(this.tlp_General);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "fr_Help";
            this.Text = "Aide";
            base.Load += new EventHandler(this.Frame_Load);
            this.tlp_General.ResumeLayout(false);
            this.tlp_Menu.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
