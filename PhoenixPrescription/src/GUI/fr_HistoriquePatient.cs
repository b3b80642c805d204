/*
 * Shows a patient's prescription history in a read-only grid and deletes one entry through a
 * right-click menu. Assigning PatientManager loads that patient's rows through a stored procedure
 * and shows only drug, remark and date. A right click selects the row under the cursor so the menu
 * acts on it, and Deleted reports to the caller whether any deletion happened.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

using Utils.Logs;
using Utils.DataBase;

using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;

namespace PhoenixPrescription.GUI
{
  public partial class fr_HistoriquePatient : Form
  {
    public fr_HistoriquePatient()
    {
      InitializeComponent();
    }

    PatientManager vPatientManager = new PatientManager();
    OleDbSql SqlManager = new OleDbSql(Options.Instance.Path);

    public PatientManager PatientManager
    {
      get { return vPatientManager; }
      set
      {
        vPatientManager = value;
        // The grid stays empty until a caller assigns this property; the named columns must come
        // back from the procedure, or the lines below throw.
        SqlManager.PrepareProcedure("SELECT_PrescriptionOnPatient");
        SqlManager.Parameters.Add("[_ID]", OleDbType.Integer).Value =
          vPatientManager.IDPatient;

        DataSet ds = new DataSet();
        SqlManager.ExecuteSqlProcedure(ref ds);
        dgv_History.DataSource = ds.Tables[0];


        // Every column is hidden first, so only the three named below show.
        for (int i = 0; i < dgv_History.Columns.Count; i++)
        {
          dgv_History.Columns[i].Visible = false;
        }

        dgv_History.Columns["Nom"].Visible = true;
        dgv_History.Columns["Nom"].HeaderText = "Médicament";
        dgv_History.Columns["Nom"].DisplayIndex = 0;
        dgv_History.Columns["p.Rmq"].Visible = true;
        dgv_History.Columns["p.Rmq"].HeaderText = "Remarques";
        dgv_History.Columns["p.Rmq"].DisplayIndex = 1;
        dgv_History.Columns["Date_P"].Visible = true;
        dgv_History.Columns["Date_P"].HeaderText = "Date de prescription";
        dgv_History.Columns["Date_P"].DisplayIndex = 2;
      }
    }

    bool vDeleted = false;

    public bool Deleted
    {
      get { return vDeleted; }
    }

    private void MenuClick_Delete(object sender, EventArgs e)
    {
      DialogResult vResult = MessageBox.Show("Voulez-vous supprimer cette prescription?", "Question",
          MessageBoxButtons.YesNo, MessageBoxIcon.Question);

      if (vResult == DialogResult.No)
        return;

      try
      {
        if (dgv_History.Rows.Count < 1)
          return;

        // The id column is hidden but still bound, so its value is read here; the cast expects an
        // int.
        int vId = (int)dgv_History.SelectedRows[0].Cells["id_Prescription"].Value;
        PrescriptionManager pm = PrescriptionManager.Create(vId);
        // The database delete runs first; if it throws, the grid row stays and Deleted remains
        // false.
        pm.Delete();
        // Through the bound row: under Mono, Rows.RemoveAt on a bound grid leaves the table as it is.
        ((DataRowView)dgv_History.SelectedRows[0].DataBoundItem).Delete();
        vDeleted = true;
      }
      catch (Exception exp)
      {
        MessageBox.Show("Une erreur est survenue pendant la suppression", "Erreur",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        Log.Instance.Write(exp.Message, this, LogType.Error);
      }
    }

    private void Event_DGV_MouseDown(object sender, MouseEventArgs e)
    {
      if(e.Button == MouseButtons.Right)
      {
        DataGridView.HitTestInfo hit;
        hit = dgv_History.HitTest(e.X, e.Y);

        if(hit.RowIndex > -1)
        {
          // MultiSelect is off, so the one selected row is cleared before the clicked row is
          // selected.
          if (dgv_History.SelectedRows.Count > 0)
            dgv_History.SelectedRows[0].Selected = false;
          dgv_History.Rows[hit.RowIndex].Selected = true;
        }
      }
    }
  }
}
