/*
 * Common frame of the seekers: a search box over a grid of the matching rows, OK and Cancel.
 * The grid's first column holds the row's id. Each seeker gives the search (Search) and loads
 * the picked row into its own typed SelectedItem (Pick). ShowDialog returns OK only when a row
 * was picked (double-click or OK) or an item was chosen otherwise (Choose).
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Utils.Logs;

using PhoenixDLL.Class;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_BaseSeeker : Form
    {
        public fr_BaseSeeker()
        {
            this.InitializeComponent();
        }

        #region To override
        /// <summary>The rows matching the text, id first</summary>
        protected virtual DataTable Search(string _Text)
        {
            return null;
        }
        /// <summary>Loads the picked row into SelectedItem</summary>
        protected virtual void Pick(int _ID)
        {
        }
        #endregion

        /// <summary>Closes the seeker with OK once SelectedItem is set</summary>
        protected void Choose()
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs a SELECT on the database of the options, with its ? parameters in order
        /// </summary>
        protected static DataTable Query(string _Sql, params object[] _Values)
        {
            using (OleDbConnection _Conn = Db.Open())
                return Db.Table(_Conn, _Sql, _Values);
        }

        private void RefreshList()
        {
            try
            {
                this.dgv_Result.DataSource = this.Search(this.tb_Search.Text.Trim());
                if (this.dgv_Result.Columns.Count > 0)
                    this.dgv_Result.Columns[0].Visible = false;
            }
            catch (Exception fEx)
            {
                Log.Instance.Write(fEx, this, LogType.Error);
                MessageBox.Show("La recherche a échoué!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Events
        private void Event_FrameLoad(object sender, EventArgs e)
        {
            this.RefreshList();
        }

        private void Event_SearchChanged(object sender, EventArgs e)
        {
            this.RefreshList();
        }

        private void Click_OK(object sender, EventArgs e)
        {
            if (this.dgv_Result.SelectedRows.Count < 1)
                return;
            try
            {
                this.Pick(Convert.ToInt32(this.dgv_Result.SelectedRows[0].Cells[0].Value));
            }
            catch (Exception fEx)
            {
                Log.Instance.Write(fEx, this, LogType.Error);
                MessageBox.Show("Impossible de charger l'élément choisi!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.Choose();
        }

        private void Event_RowDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                this.Click_OK(sender, e);
        }
        #endregion
    }
}
