/*
 * Edits the options the modules read: database file, prescription header, money sign, toolbar
 * icon size, "Options..." menu, the Commander's button deck and its place, the news window and
 * the backup reminder. OK writes them into Options.Instance, saves them and raises OptionChanged
 * once so that the open windows apply them; Cancel changes nothing. No database access: the
 * Commander opens this window when the database cannot be opened.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Utils.Logs;

using PhoenixDLL.Class;

namespace PhoenixDLL.GUI
{
    public partial class fr_Options : Form
    {
        public fr_Options()
        {
            this.InitializeComponent();
        }

        private void Event_FrameLoad(object sender, EventArgs e)
        {
            Options _Options = Options.Instance;
            this.tb_Path.Text = _Options.Path;
            this.tb_Header.Text = _Options.PrintPrescriptionHeader;
            this.tb_MoneySign.Text = _Options.MoneySign;
            string _Size = _Options.MenuImageScalingSize.Width.ToString();
            if (!this.cb_IconSize.Items.Contains(_Size))
                this.cb_IconSize.Items.Add(_Size);
            this.cb_IconSize.SelectedItem = _Size;
            this.chk_OptionsMenu.Checked = _Options.OptionsMenuVisible;
            this.chk_Deck.Checked = _Options.DeckVisible;
            this.cb_DeckPosition.SelectedIndex = (int)_Options.DeckPosition;
            this.cb_ViewMode.SelectedIndex = (int)_Options.ViewMode;
            this.chk_AutomaticDBSave.Checked = _Options.AutomaticDBSave;
        }

        private void Click_Path(object sender, EventArgs e)
        {
            OpenFileDialog _Dialog = new OpenFileDialog();
            _Dialog.Filter = "Base de données (*.mdb)|*.mdb";
            _Dialog.FileName = this.tb_Path.Text;
            if (_Dialog.ShowDialog() == DialogResult.OK)
                this.tb_Path.Text = _Dialog.FileName;
        }

        private void Click_OK(object sender, EventArgs e)
        {
            if (!File.Exists(this.tb_Path.Text.Trim()))
            {
                MessageBox.Show("Le fichier de la base de données n'existe pas!", "Remarque", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (this.tb_MoneySign.Text.Trim() == "")
            {
                MessageBox.Show("Veuillez saisir le symbole monétaire!", "Remarque", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Options _Options = Options.Instance;
            // The setters would each raise OptionChanged: it is raised once, after saving.
            bool _IsEventable = _Options.IsEventable;
            _Options.IsEventable = false;
            try
            {
                int _Size = int.Parse((string)this.cb_IconSize.SelectedItem);
                _Options.Path = this.tb_Path.Text.Trim();
                _Options.PrintPrescriptionHeader = this.tb_Header.Text;
                _Options.MoneySign = this.tb_MoneySign.Text.Trim();
                _Options.MenuImageScalingSize = new Size(_Size, _Size);
                _Options.OptionsMenuVisible = this.chk_OptionsMenu.Checked;
                _Options.DeckVisible = this.chk_Deck.Checked;
                _Options.DeckPosition = (DeckPosition)this.cb_DeckPosition.SelectedIndex;
                _Options.ViewMode = (ViewMode)this.cb_ViewMode.SelectedIndex;
                _Options.AutomaticDBSave = this.chk_AutomaticDBSave.Checked;
            }
            finally
            {
                _Options.IsEventable = _IsEventable;
            }
            _Options.Save();
            try
            {
                _Options.RaiseOptionChanged();
            }
            catch (Exception fEx)
            {
                Log.Instance.Write(fEx, this, LogType.Error);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
