/*
 * Common frame of the record editors: the fields of one record over OK and Cancel. The caller
 * sets Use (and Manager, except in Add mode where the editor makes a new one) before ShowDialog.
 * Add and Modify check the fields, copy them into Manager and save it (SaveManager); Delete
 * shows the fields read-only and deletes the record after a confirmation. OK closes the form
 * only once the record is saved; on an error the form shows it, logs it and stays open.
 */
using System;
using System.Windows.Forms;
using Utils.Logs;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_BaseManager : Form
    {
        private Use vUse = Use.Add;

        public fr_BaseManager()
        {
            this.InitializeComponent();
        }

        public Use Use
        {
            get { return this.vUse; }
            set { this.vUse = value; }
        }

        #region To override
        /// <summary>Fills the fields from Manager (Modify and Delete)</summary>
        protected virtual void ShowManager()
        {
        }
        /// <summary>The message telling what is wrong in the fields, or null</summary>
        protected virtual string CheckFields()
        {
            return null;
        }
        /// <summary>Copies the fields into Manager (made when null), then Add() or Update()</summary>
        protected virtual void SaveManager(bool _IsNew)
        {
        }
        /// <summary>Deletes Manager</summary>
        protected virtual void DeleteManager()
        {
        }
        /// <summary>The record as the delete confirmation names it</summary>
        protected virtual string ManagerText
        {
            get { return ""; }
        }
        #endregion

        #region Events
        private void Event_FrameLoad(object sender, EventArgs e)
        {
            try
            {
                if (this.vUse != Use.Add)
                    this.ShowManager();
            }
            catch (Exception fEx)
            {
                Log.Instance.Write(fEx, this, LogType.Error);
                MessageBox.Show("Une erreur est survenue lors du chargement de la fenêtre!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (this.vUse == Use.Delete)
            {
                foreach (Control _Control in this.tlp_Fields.Controls)
                {
                    if (_Control is TextBoxBase)
                        ((TextBoxBase)_Control).ReadOnly = true;
                    else if (!(_Control is Label))
                        _Control.Enabled = false;
                }
                this.btn_OK.Text = "Supprimer";
            }
        }

        private void Click_OK(object sender, EventArgs e)
        {
            try
            {
                if (this.vUse == Use.Delete)
                {
                    DialogResult _Result = MessageBox.Show("Voulez-vous vraiment supprimer " + this.ManagerText + " ?",
                        "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (_Result != DialogResult.Yes)
                        return;
                    this.DeleteManager();
                }
                else
                {
                    string _Error = this.CheckFields();
                    if (_Error != null)
                    {
                        MessageBox.Show(_Error, "Remarque", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    this.SaveManager(this.vUse == Use.Add);
                }
            }
            catch (Exception fEx)
            {
                Log.Instance.Write(fEx, this, LogType.Error);
                MessageBox.Show("L'opération n'a pas pu être effectuée :\r\n" + fEx.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
