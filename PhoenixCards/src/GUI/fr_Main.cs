/*
 * Patient record window: the medical card text, the prescription history and the photos of the
 * patient currently open, plus menus that open the seekers and manager dialogs for patients,
 * doctors, mutuelles, reputations, drugs and drug types. Picking a patient runs
 * SetFrameOnPatientSelection, which fills the labels and the card text, then calls
 * UpdatePatientData, FillWithPrescription and RefreshPics, the last one loading thumbnails on a
 * separate thread through SeekPics. UpdatePatientData reloads the patient and a TimeCardManager
 * from the database and drives the appointment, debt and missed-meeting indicators. Card edits
 * clear vIsSaved; SaveCards and UpdateCards write the text through a stored procedure, and closing
 * asks to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Utils.Logs;
using PhoenixDLL.Class;
using PhoenixDLL.GUI;

namespace PhoenixCards.GUI
{
	public class fr_Main : Form
	{
		public fr_Main()
		{
			this.InitializeComponent();
			
			// Applies the toolbar icon size from the options before the form is first shown;
			// Event_OptionChanged calls it again whenever the options change.
			this.SetToolStrips ();
			
			//We capture the event when the options are changed
			this.opt.OptionChanged += new OnOptionChangedHandler(this.Event_OptionChanged);
			
			//We create a copy of original tabpages
			foreach(TabPage _Tab in this.tc_General.TabPages)
			{
				// Keeps a reference to each tab page the designer created, in their designer
				// order.
				this.vTabPage.Add (_Tab);
			}
			
			this.SetTabs();
			
			// Set Menus and buttons on droit
			
			this.tsMenu_Modification.Enabled = false;
			// Entries that need an open patient start disabled or hidden;
			// SetFrameOnPatientSelection enables and shows them once a patient is picked.
			this.tsMenu_Supprimer.Enabled = false;
			this.btn_AddPrescription.Enabled = false;
			this.tsb_SendMail.Visible = false;
			
			// Toolbar visibility comes from the stored options; MenuClick_SeekCancel changes it
			// and SetIconMenus writes it back.
			this.ts_Menu.Visible = Options.Instance.PataMenu.SeekCancelVisible;
			this.tsMenu_SeekCancel.Checked = Options.Instance.PataMenu.PageStyleVisible;
			this.tsMenu_Options.Visible = Options.Instance.OptionsMenuVisible;
			this.tssl_HasRdv.BackColor = System.Drawing.SystemColors.Control;
			this.tssl_HasRdv.Text = "";
			this.tssl_Debt.Text = "";
			
			// Stays hidden until UpdatePatientData finds a positive count of missed meetings.
			this.tssddb_MissedMeeting.Visible = false;
			
			//Hiding labels and groupboxes.
			this.tlp_GeneralPics.Dock = DockStyle.None;
			// The photo panel is hidden by undocking it and moving it to 9999,9999 while the wait
			// label fills the tab. UpdatePatientData reads X == 9999 as the sign that no photos
			// are on show, and SeekPics moves the panel back once thumbnails are loaded.
			this.tlp_GeneralPics.Location = new Point(9999,9999);
			this.lbl_WaitMessage.Location = new Point (0,0);
			this.lbl_WaitMessage.Dock = DockStyle.Fill;
			this.lbl_WaitMessage.Text = "Séléctionnez un patient!";
		}

		#region Constants
		
		/// <summary>
		/// Window title, set on the form at the end of InitializeComponent.
		/// </summary>
		const string vFrameTxr = "Phoenix - Pata";
		#endregion
		
		#region Boolean
		
		/// <summary>
		/// Cleared by Event_TextChanged and MenuClick_Previous and set again only by a successful
		/// SaveCards; Event_FormClosing asks to save while it is false and a patient is open.
		/// </summary>
		bool vIsSaved = true;
		
		#endregion
		
		#region Classes

	    /// <summary>
	    /// One connection helper shared by the photo handlers, UpdateCards and the photo count in
	    /// UpdatePatientData; Click_PicAdd is the only code here that opens and closes it
	    /// explicitly.
	    /// </summary>
	    readonly Utils.DataBase.OleDbSql SqlManager = new Utils.DataBase.OleDbSql (Options.Instance.Path);
			
        readonly Options opt = Options.GetInstance();
		
		#endregion
		
		#region List
		/// <summary>
		/// Filled once in the constructor with the designer's tab pages.
		/// </summary>
		readonly List< TabPage > vTabPage = new List<TabPage>();
		#endregion
		
		#region Strings
		/// <summary>
		/// Only index 5 is read or written in this class: the card text as it was when the patient
		/// was selected, which MenuClick_Previous puts back.
		/// </summary>
		readonly string [] vPreviousState = new string[8];
		/// <summary>
		/// While true, the next TextChanged of the card is taken as the program's own load and does
		/// not mark the card unsaved; that event clears the flag itself. It also makes Saved report
		/// true and skips the photo check in UpdatePatientData.
		/// </summary>
		private bool vIsLoading = true;
		#endregion
		
		#region Event
		
		//Managers Events
		
		void MenuClick_ManageToday(object sender, EventArgs e)
		{
			// vTimeCardManager exists only after UpdatePatientData has run for an open patient, so
			// without one the click does nothing.
			if(this.vTimeCardManager != null)
			{
				fr_Today _Manager = new fr_Today();
				
				_Manager.TimeCardManager = this.vTimeCardManager;
				_Manager.MeetingSet = this.vMeetingSet;
				
				_Manager.ShowDialog();
				
				// The dialog may change today's meetings, so the appointment, debt and
				// missed-meeting indicators are recomputed afterwards.
				this.UpdatePatientData();
			}
		}
		
		
		void MenuClick_SeekPatient(object sender, EventArgs e)
		{
			//getting confirmation
			if(this.vPatientManager != null && this.vPatientManager.IDPatient > 0)
			{
				
				// Asked only when a patient with a positive id is open. Yes saves first, No goes
				// on without saving, Cancel stops before the seeker opens.
				DialogResult _Result = MessageBox.Show("Faire une recherche fermera la fiche de "+this.vPatientManager.ToString()
				                                       +".Voulez-vous sauvez avant de faire la recherche?",
				                                       "Question",
				                                       MessageBoxButtons.YesNoCancel,
				                                       MessageBoxIcon.Question);
				                            
				if(_Result == System.Windows.Forms.DialogResult.Cancel)
				{
					return;
				}
				
				if(_Result == System.Windows.Forms.DialogResult.Yes)
				{
					this.SaveCards();
				}
			}
			
			PhoenixDLL.GUI.Seekers.fr_PatientSeeker _PatientSeeker = new PhoenixDLL.GUI.Seekers.fr_PatientSeeker();
			DialogResult _DialogResult = _PatientSeeker.ShowDialog();
			
			// The new patient replaces the current one only on OK and when the seeker returns a
			// positive id; otherwise the open record stays as it was.
			if(_DialogResult == System.Windows.Forms.DialogResult.OK && _PatientSeeker.SelectedItem.IDPatient > 0)
			{
				this.SetFrameOnPatientSelection(_PatientSeeker.SelectedItem,_PatientSeeker.CardsInfo);
			}
		}
		
		
		void MenuClick_DeepSeek(object sender, EventArgs e)
		{
			//getting confirmation
			if(this.vPatientManager != null && this.vPatientManager.IDPatient > 0)
			{
				
				// Same save prompt and selection rules as MenuClick_SeekPatient, with the deep
				// seeker instead of the plain one.
				DialogResult _Result = MessageBox.Show("Faire une recherche fermera la fiche de "+this.vPatientManager.ToString()
				                                       +".Voulez-vous sauvez avant de faire la recherche?",
				                                       "Question",
				                                       MessageBoxButtons.YesNoCancel,
				                                       MessageBoxIcon.Question);

				if(_Result == System.Windows.Forms.DialogResult.Cancel)
				{
					return;
				}
				
				if(_Result == System.Windows.Forms.DialogResult.Yes)
				{
					this.SaveCards();
				}
			}
			
			PhoenixDLL.GUI.fr_DeepPatientSeeker _Frame = new PhoenixDLL.GUI.fr_DeepPatientSeeker();
			DialogResult _DialogResult = _Frame.ShowDialog();
			
			if(_DialogResult == System.Windows.Forms.DialogResult.OK && _Frame.SelectedItem.IDPatient > 0)
			{
				this.SetFrameOnPatientSelection(_Frame.SelectedItem,_Frame.CardsInfo);
			}
		}
		
		#region Menu Click

		void MenuClick_Options(object sender, System.EventArgs e)
		{
			PhoenixDLL.GUI.fr_Options _Frame = new PhoenixDLL.GUI.fr_Options();
			_Frame.ShowDialog();
		}
		
		void MenuClick_Previous(object sender, EventArgs e)
		{
			DialogResult _Result = MessageBox.Show("Voulez-vous revenir à la version précédente des fiches médicales? " +
			                                       "Si vous cliquez sur oui toutes les modifications seront perdues!",
			                                       "Question",
			                                       MessageBoxButtons.YesNo,
			                                       MessageBoxIcon.Question);
		 			
			if(_Result != System.Windows.Forms.DialogResult.Yes)
			{
				return;
			}
			
			// Putting the saved text back raises TextChanged, which clears vIsSaved; UpdateCards
			// then writes the restored text straight to the database.
			this.tb_FicheMed.Text = vPreviousState[5];
			
			this.UpdateCards();
			
			this.vIsSaved = false;
		}

		void MenuClick_Quit(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void MenuClick_SaveNQuit_Click(object sender, EventArgs e)
		{
			// SaveCards shows its own messages; Close then runs Event_FormClosing, which only asks
			// again if the save did not succeed.
			this.SaveCards();
			
			this.Close();
		}
		
		void MenuClick_PatMod(object sender, EventArgs e)
		{
			// The name label reads "Session fermée" when no patient is open, and that text is the
			// guard used by this handler, Click_StatusName and MenuClick_DelPatient.
			if(this.tssl_Name.Text != "Session fermée")
			{
				if(this.vPatientManager.IDPatient > 0)
				{
					PhoenixDLL.GUI.Managers.fr_PatientManager _Frame = new PhoenixDLL.GUI.Managers.fr_PatientManager();
		
					_Frame.Size = new Size(_Frame.Size.Width,600);
					_Frame.Manager = this.vPatientManager;
					_Frame.Use = PhoenixDLL.GUI.Managers.Use.Modify;
					_Frame.Text = "Gestion de patient...";
			
					_Frame.ShowDialog();
					
					// The label is refreshed from the manager after the dialog whatever its
					// result.
					this.tssl_Name.Text = _Frame.Manager.ToString();
				}
			}
		}
		
		void MenuClick_DelPatient(object sender, EventArgs e)
		{
			try
			{
				if(this.tssl_Name.Text != "Session fermée")
				{
					if(this.vPatientManager.IDPatient > 0)
					{
						DialogResult result = MessageBox.Show("Voulez-vous réellement supprimer "+this.tssl_Name.Text+"?",
						                                        "Question",
		                                                       MessageBoxButtons.YesNo,
		                                                       MessageBoxIcon.Question);
			
						// Deletion goes through a separate PatientManager that carries only the
						// current id; it is built before the answer is known but used only on Yes.
						PhoenixDLL.Class.Managers.PatientManager _PatientManager = new PhoenixDLL.Class.Managers.PatientManager();
						_PatientManager.IDPatient = this.vPatientManager.IDPatient;
			
						if(result == System.Windows.Forms.DialogResult.Yes)
						{
							_PatientManager.Delete();
							// Resetting the label to "Session fermée" makes the label-based guards
							// refuse to modify or delete again.
							this.tssl_Name.Text = "Session fermée";
							this.tsMenu_Supprimer.Enabled =false;
							this.tsMenu_Modification.Enabled = false;
						}
					}
				}
			}
			catch(Exception excep)
			{
				// Any failure, including one raised by Delete, is logged and reported with its
				// message instead of being thrown.
				Log.Instance.Write(excep.Message,this,LogType.Error);
				MessageBox.Show("Impossible de supprimer le patient.\r\n"+excep.Message,"Erreur",
				               MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}
		
		void MenuClick_Save(object sender, EventArgs e)
		{
			this.SaveCards();
		}
		
		void MenuClick_APropos(object sender, EventArgs e)
		{
			fr_About _Frame = new fr_About();
			_Frame.ShowDialog();
		}
		
		#region Menu - Prescription DGV

		/// <summary>
		/// Selection must hold a row; since the grid has MultiSelect off, that means exactly one.
		/// </summary>
		void MenuClick_DeletePrescription(object sender, EventArgs e)
		{
			if(this.dgv_Prescription.SelectedRows.Count <= 0)
				return;

			// The id comes from the id_Prescription column, which FillWithPrescription keeps
			// hidden but still present in the grid.
			int IDPrescription = (int)(this.dgv_Prescription.SelectedRows[0].Cells["id_Prescription"].Value);
			
			PhoenixDLL.Class.Managers.PrescriptionManager _Manager;
			_Manager = PhoenixDLL.Class.Managers.PrescriptionManager.Create(IDPrescription);
			
			PhoenixDLL.GUI.Managers.fr_PrescriptionManager _Frame = new PhoenixDLL.GUI.Managers.fr_PrescriptionManager();
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Delete;
			_Frame.Manager = _Manager;
			_Frame.Size = new Size(_Frame.Size.Width,250);
			_Frame.ShowDialog ();
			
			// The grid is reloaded after the dialog whatever it did, so a deleted row disappears.
			this.FillWithPrescription ();
		}
		
		void MenuClick_ModifyPrescription(object sender, EventArgs e)
		{
			if(this.dgv_Prescription.SelectedRows.Count <= 0)
				return;
			
			int IDPrescription = (int)(this.dgv_Prescription.SelectedRows[0].Cells["id_Prescription"].Value);
			
			PhoenixDLL.Class.Managers.PrescriptionManager _Manager;
			_Manager = PhoenixDLL.Class.Managers.PrescriptionManager.Create(IDPrescription);
			
			PhoenixDLL.GUI.Managers.fr_PrescriptionManager _Frame = new PhoenixDLL.GUI.Managers.fr_PrescriptionManager();
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Modify;
			_Frame.Manager = _Manager;
			_Frame.Size = new Size(_Frame.Size.Width,250);
			_Frame.ShowDialog ();
			
			// Reloaded after the dialog so modified values show.
			this.FillWithPrescription ();
		}
		
		void MenuClick_ContextMenu_Opening(object sender, CancelEventArgs e)
		{
			// Both context entries are enabled only when exactly one row is selected, which keeps
			// the two handlers from reading a missing row.
			if(this.dgv_Prescription.SelectedRows.Count != 1)
			{
				this.tsmi_ModifyPrescription.Enabled = false;
				this.tsmi_DelPrescription.Enabled = false;
				return;
			}
			
			this.tsmi_ModifyPrescription.Enabled = true;
			this.tsmi_DelPrescription.Enabled = true;
		}
		
		void MenuClick_ManagePrescriptions(object sender, EventArgs e)
		{
			fr_Prescriptions _Frame = new fr_Prescriptions();
			_Frame.PatientManager = this.vPatientManager;
			_Frame.ShowDialog();
		}
		
		void Event_MouseDown_DataGridView(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				// A right-click moves the selection onto the row under the pointer before the
				// context menu opens, so the menu acts on that row. This happens only when some
				// row was already selected; a click outside any row changes nothing.
				DataGridView.HitTestInfo info = this.dgv_Prescription.HitTest(e.X,e.Y);
				if(info.RowIndex > -1 && this.dgv_Prescription.SelectedRows.Count > 0)
				{
					this.dgv_Prescription.SelectedRows[0].Selected = false;
					this.dgv_Prescription.Rows[info.RowIndex].Selected = true;
				}
					
			}
		}
		#endregion
		#endregion
		
		#region Form Events
		void Event_TextChanged(object sender, System.EventArgs e)
		{
			// First change after a load: swallowed and the flag dropped, so later typing marks the
			// card unsaved.
			if(this.vIsLoading)
			{
				this.vIsLoading = false;
				return;
			}
			
			this.vIsSaved = false;
		}
		
		void Event_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The toolbar position is stored on every close attempt, including one that is then
			// cancelled.
			Options.Instance.PataMenu.SeekCancelLocation = this.ts_Menu.Location;
			
			if(this.vIsSaved == false && this.vPatientManager != null)
			{
				DialogResult _Result = MessageBox.Show("Voulez-vous sauver les modifications réalisées?",
				                          "Attention",
				                          MessageBoxButtons.YesNoCancel,
				                          MessageBoxIcon.Warning);
				if(_Result == System.Windows.Forms.DialogResult.Yes)
				{
					try
					{
						// On Yes the close is cancelled when UpdateCards reports a failure, so
						// unsaved text is not lost; No closes without saving and Cancel keeps the
						// form open.
						e.Cancel = !this.UpdateCards();
					}
					catch(PhoenixDLL.Class.Exceptions.NotSelectedException ex)
					{
						MessageBox.Show(ex.Message,"Erreur",
						               MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
				}
				
				else if(_Result == System.Windows.Forms.DialogResult.Cancel)
				{
					e.Cancel = true;
				}
			}
		}
		
		void Event_FrameLoad(object sender, EventArgs e)
		{
			// Puts the toolbar back where it was on the last close, then refreshes the indicators,
			// which is a no-op while no patient is open.
			this.ts_Menu.Location = Options.Instance.PataMenu.SeekCancelLocation;
			this.UpdatePatientData();
		}
		
		void Event_FrameEnter(object sender, EventArgs e)
		{
			// Entering the form recomputes the indicators so changes made in other windows show.
			this.UpdatePatientData();
		}
		#endregion
		
		#region Option Event

		private void Event_OptionChanged(object sender, EventArgs e)
		{
			// Both methods read Options.Instance, so changed options take effect without reopening
			// the form.
			this.SetTabs();
			this.SetToolStrips();
		}
		#endregion
		
		#region Tab
		void Event_EnterTab_Prescription(object sender, EventArgs e)
		{
			// Prescriptions load only on entering the tab and only for an open patient whose id is
			// not -1.
			if(this.vPatientManager != null && this.vPatientManager.IDPatient != -1)
			{
				this.FillWithPrescription();
			}
		}
		
		void Click_AddPrescription (object sender, EventArgs e)
		{
			try
			{
				// A null patient or a negative id means no selection; the warning names the seeker
				// menu as the way to pick one.
				if(this.vPatientManager == null || this.vPatientManager.IDPatient < 0)
				{
					MessageBox.Show("Veuillez selectionner un patient! (Menu de selection de patient)","Attention",
					               MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}

				PhoenixPrescription.GUI.fr_Main FramePrescription = new PhoenixPrescription.GUI.fr_Main();
				FramePrescription.SelectedPatient = this.vPatientManager;
				FramePrescription.ShowDialog();
				// The list is reloaded after the prescription window closes so a new prescription
				// shows at once.
				this.FillWithPrescription ();
			}
			catch (Exception ex)
			{
				// Any failure while opening the prescription window is shown as one generic
				// message and logged.
				MessageBox.Show("Impossible d'ajouter une prescription!","Erreur",
				               MessageBoxButtons.OK,MessageBoxIcon.Error);
				Log.Instance.Write(ex,this,LogType.Error);
			}
		}
		#endregion
		void Click_StatusName(object sender, EventArgs e)
		{
			if(this.tssl_Name.Text != "Session fermée")
			{
				// Same guard as MenuClick_PatMod; afterwards the name, last update date, age, mail
				// button and indicators are all refreshed from the edited manager.
				if(this.vPatientManager.IDPatient > 0)
				{
					PhoenixDLL.GUI.Managers.fr_PatientManager _Frame = new PhoenixDLL.GUI.Managers.fr_PatientManager();
		
					_Frame.Size = new Size(_Frame.Size.Width,600);
					_Frame.Manager = this.vPatientManager;
					_Frame.Use = PhoenixDLL.GUI.Managers.Use.Modify;
					_Frame.Text = "Gestion de patient...";
			
					_Frame.ShowDialog();
					
					this.tssl_Name.Text = _Frame.Manager.ToString();
					this.tssl_Updated.Text = "Dernière màj "+_Frame.Manager.LastUpdate.ToShortDateString();
					
					this.UpdateAge();
					
					// The mail button shows only when Mailer.IsValid accepts the address, the same
					// test SetFrameOnPatientSelection uses.
					if(Utils.Misc.Mailer.IsValid(_Frame.Manager.Mail))
					{
						this.tsb_SendMail.Visible = true;
					}
					
					else
					{
						this.tsb_SendMail.Visible = false;
					}
					
					this.UpdatePatientData();
				}
			}
		}
		
		void Click_MeetingManage(object sender, EventArgs e)
		{
			PhoenixMoney.GUI.fr_HistoryNonCameMeeting _Frame = new PhoenixMoney.GUI.fr_HistoryNonCameMeeting();
			// Both drop-down entries share this handler: the sender decides whether the history
			// lists uncame or unpayed meetings. The patient comes from vTimeCardManager, which
			// UpdatePatientData has built.
			_Frame.ActivatePatient(this.vTimeCardManager.PatientManager.IDPatient);
			
			if(sender == this.tssm_Uncame)
			{
				_Frame.FrameUse = PhoenixMoney.GUI.FrameUse.Uncame;
			}
			
			else if(sender == this.tssm_Unpayed)
			{
				_Frame.FrameUse = PhoenixMoney.GUI.FrameUse.Unpayed;
			}
			
			_Frame.ShowDialog();
		}
		
		void Click_Debt(object sender, EventArgs e)
		{
			PhoenixMoney.GUI.fr_DebtManager _Frame = new PhoenixMoney.GUI.fr_DebtManager();
			_Frame.PatientManager = this.vTimeCardManager.PatientManager;
			
			DialogResult _Result = _Frame.ShowDialog();
			
			// Only a result other than Cancel refreshes the indicators, so a paid debt updates the
			// label.
			if(_Result == System.Windows.Forms.DialogResult.Cancel)
			{
				return;
			}
			
			this.UpdatePatientData();
		}
		
		void Click_ToolStripSplitButton (object sender, EventArgs e)
		{
			ToolStripSplitButton send = (ToolStripSplitButton)sender;
			// A click on the button part opens the drop-down instead of running an entry, so each
			// split button acts as a menu.
			send.ShowDropDown();
		}
		
		void Click_SendMail(object sender, EventArgs e)
		{
			if (this.vPatientManager.Empty)
				return;
			
			// On Unix the mailto link is handed to xdg-open; elsewhere Process.Start opens the
			// mailto link directly with the system handler for that scheme.
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				Process.Start("xdg-open", "mailto:"+this.vPatientManager.Mail);
			else
				Process.Start("mailto:"+this.vPatientManager.Mail);
		}
		#region Thumbs External Events

		private void Event_ListBoxDrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			try
			{
				// An index outside the image list draws nothing; the item's own background and
				// text are not painted here.
				if (e.Index < 0 || il_ThumbList.Images.Count <= e.Index)
				{
					return;
				}
				
				 Point iconLocation = e.Bounds.Location;
				
				// The thumbnail is drawn at the item's top-left corner at the image list's size.
				il_ThumbList.Draw(e.Graphics,iconLocation,e.Index);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Une erreur innatendue est survenue! ("+ex.Message+")",
				                "Erreur",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Error);
				Log.Instance.Write(ex,this,LogType.Error);
			}
		}
		#endregion
		
		#region Picture Box Double Click

		void DoubleClick_PictureBox(object sender, EventArgs e)
		{
			if(this.pb_Picture.Image == null)
			{
				return;
			}

			PhoenixDLL.GUI.fr_FullScreenPicture _Frame = new PhoenixDLL.GUI.fr_FullScreenPicture();
			_Frame.Image = this.pb_Picture.Image;
			_Frame.ShowDialog();
		}
		#endregion
		
		#region Thumbs Event

		private void Click_PicDel(object sender, EventArgs e)
		{
			try
			{
				DialogResult _Result = MessageBox.Show("Voulez-vous supprimer cette photo?",
                                                    "Question",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question);
				if(_Result == System.Windows.Forms.DialogResult.Yes)
				{
					// The list item's text is the photo id, because SeekPics and Click_PicAdd both
					// label items with it.
					this.SqlManager.ExecuteNonQuery("DELETE * FROM Photo WHERE id_Photo = "+this.lv_Thumb.SelectedItems[0].Text);
					
					this.pb_Picture.Image = null;
					// The item is removed but its image stays in the image list, so the indexes of
					// the other items stay valid.
					this.lv_Thumb.Items.RemoveAt(this.lv_Thumb.SelectedItems[0].Index);
					this.btn_PicModify.Enabled = false;
					this.btn_PicDel.Enabled = false;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Impossible de supprimer la photo!",
				                "Erreur",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Error);
				Log.Instance.Write(ex,this,LogType.Error);
			}
		}
		
		private void Click_PicModify(object sender, EventArgs e)
		{
			// The button's text is its state: "Activer Modifier" unlocks the remarks box and turns
			// the button into "Modifier", and the next click saves. The comparison ignores case.
			if(this.btn_PicModify.Text.ToLower() == "Activer Modifier".ToLower())
			{
				this.tb_Remarks.ReadOnly = false;
				this.btn_PicModify.Text = "Modifier";
			}
			
			else
			{
				if(this.lv_Thumb.SelectedItems.Count > 0)
				{
					// Doubling each double quote keeps it inside the quoted literal: a remark a"b
					// is sent as a""b.
					string _Remarks = this.tb_Remarks.Text.Replace("\"", "\"\"");
					this.SqlManager.ExecuteNonQuery("UPDATE Photo SET Remarques = \""+_Remarks+"\" WHERE id_Photo = "+this.lv_Thumb.SelectedItems[0].Text);
					
					this.tb_Remarks.ReadOnly = true;
					this.btn_PicModify.Enabled = false;
					// After a save the button is disabled and reset; selecting a thumbnail in
					// Event_ThumbSelectedItemChanged enables it again.
					this.btn_PicModify.Text = "Activer Modifier";
				}
			}
		}
		
		private void Click_PicAdd(object sender, EventArgs e)
		{
			// An id of -1 means no patient row, so nothing can be attached.
			if(this.vPatientManager.IDPatient == -1)
			{
				return;
			}
			
			DialogResult dialogResult = this.ofd_PicturesSelection.ShowDialog();
			
			if(dialogResult == System.Windows.Forms.DialogResult.OK)
			{
				this.tspb_ProgressBar.Visible = true;
				this.SqlManager.Open();
				
				// Each file makes five PerformStep calls, so three files give a maximum of 15 and
				// the bar is full after the last one.
				this.tspb_ProgressBar.Maximum = ofd_PicturesSelection.FileNames.Length * 5;
				this.tspb_ProgressBar.Minimum = 0;
				this.tspb_ProgressBar.Step = 1;
				
				// Thumbnails are appended to the list view's current image list, the one SeekPics
				// built, which is assigned back to the list view after the loop.
				this.il_ThumbList = this.lv_Thumb.LargeImageList;
					
				try
				{
					foreach(string FileName in ofd_PicturesSelection.FileNames)
					{
						MemoryStream vMemoryStream = new MemoryStream();

						// One stored-procedure call per file. The four parameters are added in the
						// order _ID, _Pic, _Thumb, _Rmq, since OleDb binds them by position rather
						// than by name.
						this.SqlManager.PrepareProcedure("INSERT_Photo",false);

						this.SqlManager.Parameters.Add("[_ID]",OleDbType.Integer).Value = this.vPatientManager.IDPatient;
						this.tspb_ProgressBar.PerformStep();

						Image img = new Bitmap(FileName);
						// The full picture is stored re-encoded as JPEG whatever the source file
						// format.
						img.Save(vMemoryStream,System.Drawing.Imaging.ImageFormat.Jpeg);

						this.SqlManager.Parameters.Add("[_Pic]",OleDbType.Binary).Value = vMemoryStream.ToArray();
						this.tspb_ProgressBar.PerformStep();

						Image _Source = img;
						// After resizing, the full bitmap is disposed and img refers to the small
						// copy used for the thumbnail bytes, the remarks dialog and the image
						// list.
						img = Utils.ImageProcessing.ImageResizer.Resize((Bitmap)img , 10);
						_Source.Dispose();
						vMemoryStream = new MemoryStream();
						img.Save(vMemoryStream,System.Drawing.Imaging.ImageFormat.Jpeg);

						this.SqlManager.Parameters.Add("[_Thumb]",OleDbType.Binary).Value = vMemoryStream.ToArray();
						this.tspb_ProgressBar.PerformStep();

						//Asking for a description if one picture
						string Rmq = "";

						// A remark is asked for only when a single file was chosen; several files
						// are stored with an empty remark.
						if(this.ofd_PicturesSelection.FileNames.Length <=1)
						{
							PhoenixPics.fr_Remarks _RmqFrame = new PhoenixPics.fr_Remarks();
							_RmqFrame.Image = img;
							_RmqFrame.ShowDialog();
							
							Rmq = _RmqFrame.Remark;

						}

						this.SqlManager.Parameters.Add("[_Rmq]",OleDbType.Variant).Value = Rmq;
						this.tspb_ProgressBar.PerformStep();

						object IdPhoto = 0;
						// IdPhoto is passed by ref and is read afterwards as the label of the new
						// list item, which later handlers use as the photo id.
						this.SqlManager.ExecuteNonQueryProcedure (ref IdPhoto);
						// Clearing keeps this file's four parameters from staying in front of the
						// next file's.
						this.SqlManager.Parameters.Clear();

						this.il_ThumbList.Images.Add(img);
						// The new item points at the image just appended, the last index of the
						// list.
						this.lv_Thumb.Items.Add(IdPhoto.ToString()).ImageIndex = il_ThumbList.Images.Count - 1;
						this.tspb_ProgressBar.PerformStep();
					}
				}
				catch (Exception ex)
				{
                    Log.Instance.Write(ex.Message, this, LogType.Error);
					MessageBox.Show("Une erreur est survenue lors de l'ajout d'une photo.\r\n" + ex.Message,
                               "Erreur",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);

				}
				// Also reached after an error, so files stored before it stay listed, the
				// connection is closed and the bar is reset and hidden.
				this.lv_Thumb.LargeImageList = this.il_ThumbList;
				this.SqlManager.Close();
				this.tspb_ProgressBar.Value = 0;
				this.tspb_ProgressBar.Visible = false;
			}
		}
		
		private void Event_ThumbSelectedItemChanged(object sender, EventArgs e)
		{
			try
			{
				if(this.lv_Thumb.SelectedItems.Count <=0)
				{
					return;
				}

				// The selected item's text is the photo id; the row gives the full image in BinPic
				// and the text in Remarques.
				this.SqlManager.SqlQuery = "SELECT * FROM photo WHERE id_photo = "+this.lv_Thumb.SelectedItems[0].Text;

				DataSet vDataSetPhoto = new DataSet();
				this.SqlManager.ExecuteSql(ref vDataSetPhoto);
				
				
				this.pb_Picture.Image = new Bitmap(new MemoryStream((byte[])vDataSetPhoto.Tables[0].Rows[0]["BinPic"]));
				this.tb_Remarks.Text = (string)vDataSetPhoto.Tables[0].Rows[0]["Remarques"];
				
				// Having a loaded photo enables Delete and Modify; Click_PicDel and
				// Click_PicModify disable them again.
				this.btn_PicDel.Enabled = true;
				this.btn_PicModify.Enabled = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Une erreur est survenue!","Erreur",
				               MessageBoxButtons.OK,MessageBoxIcon.Error);
				Log.Instance.Write(ex,this,LogType.Error);
			}
		}
		#endregion
		
		#region Menu - Format

		void MenuClick_AddDate(object sender, EventArgs e)
		{
			// Inserts a blank line, today's short date, a line of = signs and a blank line at the
			// caret of the card.
			string Text = "\r\n"+DateTime.Today.ToShortDateString()+"\r\n"+"==============================\r\n\r\n";
			this.AddInTab(Text);
		}
		
		void MenuClick_AddSeparator(object sender, EventArgs e)
		{
			string Text = "\r\n"+"================================================================================\r\n\r\n";
			this.AddInTab(Text);
		}
		
		void MenuClick_AddAge(object sender, EventArgs e)
		{
			if(this.vPatientManager == null)
			{
				return;
			}
			
			string Text = "\r\n";

			// Years, less one when this year's birthday is still ahead: born 15 June 2000, on 10
			// June 2024 gives 24 - 1 = 23.
			int Years = DateTime.Now.Year - this.vPatientManager.DateOfBirth.Year;

			if (DateTime.Now.Month<this.vPatientManager.DateOfBirth.Month ||
			    (DateTime.Now.Month == this.vPatientManager.DateOfBirth.Month &&
			     DateTime.Now.Day<this.vPatientManager.DateOfBirth.Day))
			{
				Years--;
			}

			Text += "Age: "+Years+" ans";
			
			DateTime Date = DateTime.Now;
			DateTime BirthDate = this.vPatientManager.DateOfBirth;

			// Whole months since the last birthday, taking one off when the day of the month is
			// not reached. Born 20 March, on 10 June: (12 + 6 - 3 - 1) % 12 = 2, giving "2 mois";
			// born 15 June, on 10 June: (12 + 0 - 1) % 12 = 11.
			int Months = (12 + Date.Month - BirthDate.Month - (Date.Day < BirthDate.Day ? 1 : 0)) % 12;

		    Months = Math.Abs(Months);

			Text += " "+Months+" mois";
			                                     
			this.AddInTab(Text);
		}
		
		#endregion
		void AddInTab(string _TextToAppend)
		{
			if(this.vPatientManager == null)
			{
				return;
			}

			// Only the medical card tab takes the text; with another tab selected the call does
			// nothing.
			if(this.tc_General.SelectedTab == this.tab_FicheMed)
			{
				// The text goes through the clipboard and Paste at the caret, so whatever the user
				// had copied is replaced; the selection length is set to 0 first so no selected
				// text is overwritten.
				System.Windows.Forms.Clipboard.SetDataObject(_TextToAppend);
				this.tb_FicheMed.SelectionLength = 0;
				this.tb_FicheMed.SelectionStart -= this.tb_FicheMed.SelectionLength ;
				this.tb_FicheMed.Paste();
			}
		}
		
		
		
		#region Menu Cancel / Seek
		
		/// <summary>
		/// Hide or show the menu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void MenuClick_SeekCancel(object sender, EventArgs e)
		{
			// The check mark and the toolbar visibility are toggled together, then SetIconMenus
			// saves the new state in the options.
			if(this.tsMenu_SeekCancel.Checked == false)
			{
				this.tsMenu_SeekCancel.Checked = true;
				this.ts_Menu.Visible = true;
			}
			
			else
			{
				this.tsMenu_SeekCancel.Checked = false;
				this.ts_Menu.Visible = false;
			}
			
			this.SetIconMenus ();
		}
		#endregion
		
		#region Menu Manage Events
		void MenuClick_ManagePatients(object sender, EventArgs e)
		{
			// Opens the incomplete-patients dialog; nothing on this form is refreshed afterwards.
			PhoenixDLL.GUI.fr_ManageIncomplete _Frame = new PhoenixDLL.GUI.fr_ManageIncomplete();
			_Frame.ShowDialog();
		}
		#region To Add
		
		void MenuClick_AddReput(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Managers.fr_ReputationManager _Frame = new PhoenixDLL.GUI.Managers.fr_ReputationManager();
			_Frame.Manager = new PhoenixDLL.Class.Managers.ReputationManager();
			_Frame.Text = "Gestion des réputations...";
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Add;
			_Frame.ShowDialog();
		}
		
		void MenuClick_AddMutuelle (object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Managers.fr_MutuelleManager _Frame = new PhoenixDLL.GUI.Managers.fr_MutuelleManager();
			_Frame.Manager = new PhoenixDLL.Class.Managers.MutuelleManager();
			_Frame.Text = "Gestion des mutuelles...";
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Add;
			_Frame.ShowDialog();
		}
		
		void MenuClick_AddDoctor(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Managers.fr_DoctorManager _Frame = new PhoenixDLL.GUI.Managers.fr_DoctorManager();
			_Frame.Manager = new PhoenixDLL.Class.Managers.DoctorManager();
			_Frame.Text = "Gestion des médecins...";
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Add;
			
			_Frame.Size = new Size(327,381);
			_Frame.ShowDialog();
		}
		
		void MenuClick_AddDrug (object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Managers.fr_DrugsManager _Frame = new PhoenixDLL.GUI.Managers.fr_DrugsManager();
			_Frame.Manager = new PhoenixDLL.Class.Managers.DrugsManager();
			_Frame.Text = "Gestion des médicaments";
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Add;
			_Frame.ShowDialog();
		}
		
		void MenuClick_AddDrugType (object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Managers.fr_DrugsTypeManager _Frame = new PhoenixDLL.GUI.Managers.fr_DrugsTypeManager();
			_Frame.Manager = new PhoenixDLL.Class.Managers.DrugsTypeManager();
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Add;
			_Frame.ShowDialog();
		}
		
		void MenuClick_AddPatient(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Managers.fr_PatientManager _Frame = new PhoenixDLL.GUI.Managers.fr_PatientManager();
		
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Add;
			_Frame.Size = new Size(_Frame.Size.Width,600);
			_Frame.Text = "Gestion de patient...";

			_Frame.ShowDialog();

			// Only OK goes on; both dates are then set to today on the new manager, which becomes
			// the open patient with a new CardsInfo.
			if(_Frame.DialogResult != DialogResult.OK)
			{
				return;
			}

			_Frame.Manager.DateInscription = DateTime.Today;
			_Frame.Manager.LastUpdate = DateTime.Today;

			this.SetFrameOnPatientSelection(_Frame.Manager,new PhoenixDLL.GUI.Seekers.CardsInfo());
		}
		#endregion
		
		#region To Modify
		void MenuClick_ModMutuelle(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker _Seeker = new PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker();
			_Seeker.Text = "Recherche d'une mutuelle...";
			// The seeker's add button is hidden so that only an existing mutuelle can be picked
			// for editing.
			_Seeker.btn_AddMutuelle.Visible = false;
			
			DialogResult _Result = _Seeker.ShowDialog();
			
			if(_Result == DialogResult.OK)
			{
				// The editor opens only after OK, in Modify mode on the seeker's selected item;
				// the mutuelle, reputation, doctor, drug, drug type and patient editors here
				// follow the same pattern.
				PhoenixDLL.GUI.Managers.fr_MutuelleManager _Frame = new PhoenixDLL.GUI.Managers.fr_MutuelleManager();

				_Frame.Manager = _Seeker.SelectedItem;
				_Frame.Text = "Modification d'une mutuelle...";
				_Frame.Use = PhoenixDLL.GUI.Managers.Use.Modify;
				_Frame.ShowDialog();
			}
		}
		
		void MenuClick_ModReput(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_ReputationSeeker _Seeker = new PhoenixDLL.GUI.Seekers.fr_ReputationSeeker();
			_Seeker.Text = "Recherche d'une réputation";
			_Seeker.btn_AddReputation.Visible = false;
			
			DialogResult _Result = _Seeker.ShowDialog();
			
			if(_Result == DialogResult.OK)
			{
				PhoenixDLL.GUI.Managers.fr_ReputationManager _Frame = new PhoenixDLL.GUI.Managers.fr_ReputationManager();

				_Frame.Manager = _Seeker.SelectedItem;
				_Frame.Text = "Modification d'une réputation...";
				_Frame.Use = PhoenixDLL.GUI.Managers.Use.Modify;
				_Frame.ShowDialog();
			}
		}
		
		void MenuClick_ModDoctor(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_DoctorSeeker _Seeker = new PhoenixDLL.GUI.Seekers.fr_DoctorSeeker();
			_Seeker.Text = "Recherche d'un médecin...";
			_Seeker.btn_NoneDoctor.Visible = false;

			DialogResult _Result = _Seeker.ShowDialog();
			
			if(_Result == DialogResult.OK)
			{
				PhoenixDLL.GUI.Managers.fr_DoctorManager _Frame = new PhoenixDLL.GUI.Managers.fr_DoctorManager();
				
				
				_Frame.Manager = _Seeker.SelectedItem;
				_Frame.Text = "Modification d'un médecin...";
				_Frame.Use = PhoenixDLL.GUI.Managers.Use.Modify;
				
				_Frame.Size = new Size(327,381);

				_Frame.ShowDialog();
			}
		}
		
		void MenuClick_ModDrug(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_DrugsSeeker _Seeker = new PhoenixDLL.GUI.Seekers.fr_DrugsSeeker();
			_Seeker.Text = "Recherche de médicament...";
			
			DialogResult _Result = _Seeker.ShowDialog();
			
			if (_Result != DialogResult.OK)
			{
				return;
			}

			// Early return on anything but OK; otherwise the same flow as the other Modify
			// handlers.
			PhoenixDLL.GUI.Managers.fr_DrugsManager _Frame = new PhoenixDLL.GUI.Managers.fr_DrugsManager();
				
			_Frame.Manager = _Seeker.SelectedItem;
			_Frame.Text = "Modification d'un médicament";
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Modify;
				
			_Frame.Size = new Size(327,350);
			_Frame.ShowDialog();
		}
		
		void MenuClick_ModDrugType(object sender, EventArgs e)
		{
			
			PhoenixDLL.GUI.Seekers.fr_DrugsTypeSeeker _Seeker = new PhoenixDLL.GUI.Seekers.fr_DrugsTypeSeeker();
			_Seeker.Text = "Recherche d'un type de médicament...";
			_Seeker.btn_AddDrugsType.Visible = false;
			
			DialogResult _Result = _Seeker.ShowDialog();
			
			if (_Result != DialogResult.OK)
			{
				return;
			}

			PhoenixDLL.GUI.Managers.fr_DrugsTypeManager _Frame = new PhoenixDLL.GUI.Managers.fr_DrugsTypeManager();
				
			_Frame.Manager = _Seeker.SelectedItem;
			_Frame.Text = "Modification d'un type de médicament";
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Modify;
				
			_Frame.Size = new Size(327,350);
			_Frame.ShowDialog();
		}
		
		void MenuClick_ModAPatient(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_PatientSeeker _Seeker = new PhoenixDLL.GUI.Seekers.fr_PatientSeeker();
			_Seeker.Text = "Recherche d'un patient...";
			
			DialogResult _Result = _Seeker.ShowDialog();
			
			if (_Result != DialogResult.OK)
			{
				return;
			}

			PhoenixDLL.GUI.Managers.fr_PatientManager _Frame = new PhoenixDLL.GUI.Managers.fr_PatientManager();
				
			// Editing a patient this way does not touch the open record's labels or card.
			_Frame.Manager = _Seeker.SelectedItem;
			_Frame.Text = "Modification d'un patient...";
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Modify;
				
			_Frame.Size = new Size(_Frame.Size.Width,600);
			
			_Frame.ShowDialog();
		}
		#endregion
		
		#region To Delete
		void MenuClick_DelDoc(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_DoctorSeeker _Seeker = new PhoenixDLL.GUI.Seekers.fr_DoctorSeeker();
			_Seeker.Text = "Recherche d'un médecin...";
			_Seeker.btn_NoneDoctor.Visible = false;

			DialogResult _Result = _Seeker.ShowDialog();
			
			if(_Result != DialogResult.OK)
			{
				return;
			}
			
			// Delete handlers open the manager dialog in Delete mode on the chosen item; the
			// dialog decides whether anything is removed.
			PhoenixDLL.GUI.Managers.fr_DoctorManager _Frame = new PhoenixDLL.GUI.Managers.fr_DoctorManager();

			_Frame.Text = "Suppression de ce médecin";
			
			_Frame.Manager = _Seeker.SelectedItem;
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Delete;
			_Frame.Size = new Size(_Frame.Size.Width,400);
			_Frame.ShowDialog();
		}
		
		void MenuClick_DelReput(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_ReputationSeeker _Seeker = new PhoenixDLL.GUI.Seekers.fr_ReputationSeeker();
			_Seeker.Text = "Recherche d'une réputation...";
			
			DialogResult _Result = _Seeker.ShowDialog();
			
			if(_Result != DialogResult.OK)
			{
				return;
			}
			
			PhoenixDLL.GUI.Managers.fr_ReputationManager _Frame = new PhoenixDLL.GUI.Managers.fr_ReputationManager();

			_Frame.Text = "Suppression de cette réputation";
			
			_Frame.Manager = _Seeker.SelectedItem;
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Delete;
			_Frame.Size = new Size(_Frame.Size.Width,250);
			_Frame.ShowDialog();
		}
		
		void MenuClick_DelDrug(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_DrugsSeeker _Seeker = new PhoenixDLL.GUI.Seekers.fr_DrugsSeeker();
			_Seeker.Text = "Recherche d'un médicament...";

			DialogResult _Result = _Seeker.ShowDialog();
			
			if(_Result != DialogResult.OK)
			{
				return;
			}
			
			PhoenixDLL.GUI.Managers.fr_DrugsManager _Frame = new PhoenixDLL.GUI.Managers.fr_DrugsManager();

			_Frame.Text = "Suppression de ce médicament";
			
			_Frame.Manager = _Seeker.SelectedItem;
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Delete;
			_Frame.Size = new Size(_Frame.Size.Width,250);
			_Frame.ShowDialog();
		}
		
		void MenuClick_DelMutuelle(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker _Seeker = new PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker();
			_Seeker.Text = "Recherche d'une mutuelle";

			DialogResult _Result = _Seeker.ShowDialog();
			
			if(_Result != DialogResult.OK)
			{
				return;
			}
			
			PhoenixDLL.GUI.Managers.fr_MutuelleManager _Frame = new PhoenixDLL.GUI.Managers.fr_MutuelleManager();
			
			_Frame.Text = "Suppression de cette mutuelle";
			
			_Frame.Manager = _Seeker.SelectedItem;
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Delete;
			_Frame.Size = new Size(_Frame.Size.Width,250);
			
			_Frame.ShowDialog();
		}
		
		void MenuClick_DelDrugType(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_DrugsTypeSeeker _Seeker = new PhoenixDLL.GUI.Seekers.fr_DrugsTypeSeeker();
			_Seeker.Text = "Recherche d'un type de médicament...";
			
			DialogResult _Result = _Seeker.ShowDialog();
			
			if(_Result != DialogResult.OK)
			{
				return;
			}
			
			PhoenixDLL.GUI.Managers.fr_DrugsTypeManager _Frame = new PhoenixDLL.GUI.Managers.fr_DrugsTypeManager();

			_Frame.Text = "Suppression de ce type de médicament";
			
			_Frame.Manager = _Seeker.SelectedItem;
			_Frame.Use = PhoenixDLL.GUI.Managers.Use.Delete;
			_Frame.Size = new Size(_Frame.Size.Width,250);
			
			_Frame.ShowDialog();
		}
		#endregion
		
		#endregion

		/// <summary>
		/// This method do the query to SaveView the cards
		/// </summary>
		/// <returns>The response of procedure</returns>
		protected bool UpdateCards ()
		{

				try
				{
					// Writes the card text through UPDATE_FicheMedicale for a positive id. The
					// other card fields are sent as empty strings and _MAJ as the current time;
					// true means the call returned without error.
					if(this.vPatientManager.IDPatient > 0)
					{
					
							SqlManager.PrepareProcedure("UPDATE_FicheMedicale");
							SqlManager.Parameters.Add("_ID",OleDbType.Integer).Value = this.vPatientManager.IDPatient;
							SqlManager.Parameters.Add("_FicheMedicale",OleDbType.Variant).Value = this.tb_FicheMed.Text;
							SqlManager.Parameters.Add("_Biodynamics",OleDbType.Variant).Value = "";
							SqlManager.Parameters.Add("_HE",OleDbType.Variant).Value = "";
							SqlManager.Parameters.Add("_Kinergetique",OleDbType.Variant).Value = "";
							SqlManager.Parameters.Add("_FICHE_SUPPL_1",OleDbType.Variant).Value = "";
							SqlManager.Parameters.Add("_FICHE_SUPPL_2",OleDbType.Variant).Value = "";
							SqlManager.Parameters.Add("_FICHE_SUPPL_3",OleDbType.Variant).Value = "";
							SqlManager.Parameters.Add("_FICHE_SUPPL_4",OleDbType.Variant).Value = "";
							SqlManager.Parameters.Add("_MAJ",OleDbType.Date).Value = DateTime.Now;
							SqlManager.ExecuteNonQueryProcedure();
						
							return true;
					}
					
					else
					{
						// This exception is caught just below like any other failure: the error is
						// shown, logged and false is returned. A null patient ends the same way.
						throw new PhoenixDLL.Class.Exceptions.NotSelectedException("Aucun patient de selectionné");
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show("Une erreur est survenue lors de la mise à jour des fiches médicales!",
					                "Erreur",
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Error);
					Log.Instance.Write(ex,this,LogType.Error);
					
					return false;
				}
		}
		
		
		protected void SetTabs()
		{
		}
		
		/// <summary>
		/// Stores the visibility of the management menu in the options
		/// </summary>
		protected void SetIconMenus ()
		{
			// The menu settings are read, changed and assigned back through the
			// Options.Instance.PataMenu setter.
			PataMenu _PataMenu = Options.Instance.PataMenu;
			
			_PataMenu.SeekCancelVisible = this.tsMenu_SeekCancel.Checked;
			
			Options.Instance.PataMenu = _PataMenu;
		}
		
		/// <summary>
		///	Saving
		/// </summary>
		private void SaveCards ()
		{			
			try
			{
				// With no patient an information message is shown and nothing is written. On
				// success the card is marked saved and the label shows today; on failure vIsSaved
				// keeps its value.
				if(this.vPatientManager != null)
				{
					if(this.UpdateCards ())
					{
						this.vIsSaved = true;
						this.tssl_Updated.Text = "Dernière maj: "+DateTime.Now.ToShortDateString();
						MessageBox.Show("Enregistrement effectué","Information",
						               MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
				
				else
				{
					MessageBox.Show("Veuillez selectionnner un patient avant d'enregistrer!","Information",
					                MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			
			catch(PhoenixDLL.Class.Exceptions.NotSelectedException ex)
			{
				MessageBox.Show(ex.Message,
				               "Erreur",
				               MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Sets the size of the icons in toolstrip
		/// </summary>
		private void SetToolStrips ()
		{
			// The two separators are given the same size as the icons so they match the toolbar
			// height.
			ts_Menu.ImageScalingSize = Options.Instance.MenuImageScalingSize;
			tss_Sep1.Size = Options.Instance.MenuImageScalingSize;
			tss_Sep2.Size = Options.Instance.MenuImageScalingSize;
			
			ts_Menu.AutoSize = true;

		}
		
		
		private void FillWithPrescription ()
		{
			try
			{
				// Uses its own connection helper rather than the shared SqlManager.
				Utils.DataBase.OleDbSql _DataBase = new Utils.DataBase.OleDbSql (Options.Instance.Path);
				
				_DataBase.PrepareProcedure("SELECT_PrescriptionOnPatient");
				_DataBase.Parameters.Add("[_ID]",OleDbType.Integer).Value = this.vPatientManager.IDPatient	;
				
				DataSet _Set = new DataSet();
				_DataBase.ExecuteSqlProcedure(ref _Set);
				
				this.dgv_Prescription.DataSource = _Set.Tables[0];

				// Every column from the procedure is hidden, then Nom, p.Rmq and Date_P are shown
				// in that order under French headers and sorted by date, oldest first. A missing
				// column name throws and is shown as a warning.
				for (int i = 0; i < this.dgv_Prescription.Columns.Count ; i++)
				{
					this.dgv_Prescription.Columns[i].Visible = false;
				}
					
				this.dgv_Prescription.Columns["Nom"].Visible = true;
				this.dgv_Prescription.Columns["Nom"].HeaderText = "Médicament";
				this.dgv_Prescription.Columns["Nom"].DisplayIndex = 0;
					
				this.dgv_Prescription.Columns["p.Rmq"].Visible = true;
				this.dgv_Prescription.Columns["p.Rmq"].HeaderText = "Remarques";
				this.dgv_Prescription.Columns["p.Rmq"].DisplayIndex = 1;

				this.dgv_Prescription.Columns["Date_P"].Visible = true;
				this.dgv_Prescription.Columns["Date_P"].HeaderText = "Date de prescription";
				this.dgv_Prescription.Columns["Date_P"].DisplayIndex = 2;
				
				this.dgv_Prescription.Sort(this.dgv_Prescription.Columns["Date_P"],ListSortDirection.Ascending);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,"Exclamation",
				               MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		private void UpdatePatientData ()
		{
			try
			{
				// With no patient only the appointment label is reset before returning.
				if(this.vPatientManager == null)
				{
					this.tssl_HasRdv.Text		= "";
					this.tssl_HasRdv.BackColor 	= System.Drawing.SystemColors.Control;

					return;
				}
			
				// Updating PatientManager
				this.vPatientManager = PhoenixDLL.Class.Managers.PatientManager.Create(this.vPatientManager.IDPatient);
				// The patient is reloaded by id just above; a new TimeCardManager built from it
				// supplies the appointment, debt and missed-meeting figures.
				this.vTimeCardManager = new PhoenixCards.Class.TimeCardManager(this.vPatientManager);
			
				// tss_Separator is set by both blocks and the debt block runs second, so an
				// appointment today with zero debt leaves it hidden.
				if(this.vTimeCardManager.HasRendezVous)
				{
					this.tssl_HasRdv.Text 		= "Rendez-vous aujourd'hui!";
					this.tssl_HasRdv.BackColor 	= System.Drawing.Color.Red;
					
					this.tsb_Today.Visible = true;
					this.tsMenu_Today.Visible = true;
					this.tss_Separator.Visible = true;
				}
				
				else
				{
					this.tssl_HasRdv.Text 		= "";
					this.tssl_HasRdv.BackColor 	= System.Drawing.SystemColors.Control;
					
					this.tsb_Today.Visible = false;
					this.tsMenu_Today.Visible = false;
					this.tss_Separator.Visible = false;
				}
				if(this.vTimeCardManager.PatientManager.Debt == 0)
				{
					this.tsMenu_Debt.Visible = false;
					this.tsb_Debt.Visible = false;
					this.tss_Separator.Visible = false;
				}
				
				else
				{
					this.tsb_Debt.Visible = true;
					this.tsMenu_Debt.Visible = true;
					this.tss_Separator.Visible = true;
				}
			}
			catch(Exception ex)
			{
				// Any failure is logged and returns before the debt text, missed meetings and
				// photo check are updated.
				Log.Instance.Write(ex,this,LogType.Error);
				return;
			}

			// The label shows the debt with the options' money sign, and is emptied when the debt
			// is zero.
			this.tssl_Debt.Text = "Dette : "+this.vTimeCardManager.PatientManager.Debt+" "+Options.Instance.MoneySign;

			if(this.vTimeCardManager.PatientManager.Debt == 0)
			{
				this.tssl_Debt.Text = "";
			}
			int _MissedMeetings = this.vTimeCardManager.MissedMeetings;
			// A count of zero or less hides the drop-down; otherwise its text gives the number.
			if(_MissedMeetings <= 0)
			{
				this.tssddb_MissedMeeting.Visible = false;
			}
			
			else
			{
				this.tssddb_MissedMeeting.Visible = true;
				this.tssddb_MissedMeeting.Text = _MissedMeetings + " rendez-vous manqué(s)";
			}

			if(!this.vIsLoading)
			{
				// The photo check runs only when not loading and the photo panel is on show; it
				// compares the photo count in the database with the items in the list view.
				if(this.tlp_GeneralPics.Location.X != 9999)
				{
					this.SqlManager.SqlQuery = "SELECT COUNT(*) FROM photo WHERE id_patient = "+this.vPatientManager.IDPatient+";";
					
					int _PicCount = (int)this.SqlManager.ExecuteScalar();

					if(_PicCount != this.lv_Thumb.Items.Count)
					{
						DialogResult _Result = MessageBox.Show("Il y a eu modification des photos du patient. Voulez-vous recharger les photos?",
						                                      "Attention!",
                                                              MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Asterisk);

						if(_Result == DialogResult.No)
						{
							// No hides the photos again behind the label with a message; Yes
							// reloads them through RefreshPics.
							this.lbl_WaitMessage.Dock = DockStyle.None;
							this.tlp_GeneralPics.Dock = DockStyle.None;
							this.lbl_WaitMessage.Location = new Point (0,0);
							this.tlp_GeneralPics.Location = new Point(9999,9999);
							this.lbl_WaitMessage.Dock = DockStyle.Fill;
							this.lbl_WaitMessage.Text = "Les photos de ce patient on été modifiées ailleur!";
						}
						
						if(_Result == DialogResult.Yes)
						{
							this.RefreshPics();
						}
					}
				}
			}
		}

		private void SetFrameOnPatientSelection(PhoenixDLL.Class.Managers.PatientManager _SelectedItem, PhoenixDLL.GUI.Seekers.CardsInfo _CardsInfo)
		{
			// Order matters: labels and menus first, then vPatientManager, which UpdateAge,
			// UpdatePatientData, FillWithPrescription and RefreshPics read below.
			this.tssl_Name.Text = _SelectedItem.Surname+" "+_SelectedItem.FamillyName;
			this.tssl_Updated.Text = "Dernière màj: "+_SelectedItem.LastUpdate.ToShortDateString();

			this.tsMenu_Modification.Enabled = true;
			this.tsMenu_Modification.Text = "&Modification de "+this.tssl_Name.Text;
			
			this.tsMenu_Supprimer.Enabled = true;
			this.tsMenu_Supprimer.Text = "&Suppression de "+this.tssl_Name.Text;
			
			this.tsMenu_Previous.Enabled = true;
			this.tsb_Cancel.Enabled = true;
			
			this.btn_AddPrescription.Enabled = true;
			
			this.tsm_ManagePresc.Enabled = true;
			
			this.tsb_ManagePresc.Visible = true;
			this.tsb_AddAge.Visible = true;
			this.tsb_Separator.Visible = true;
			this.tsb_Date.Visible = true;
			
			if(Utils.Misc.Mailer.IsValid(_SelectedItem.Mail))
			{
				this.tsb_SendMail.Visible = true;
			}
			
			else
			{
				this.tsb_SendMail.Visible = false;
			}

			this.vPatientManager = _SelectedItem;

			// Raising vIsLoading around the assignment keeps this programmatic load from marking
			// the card unsaved.
			this.vIsLoading = true;
			this.tb_FicheMed.Text = _CardsInfo.Cards;
			this.vIsLoading = false;

			// Snapshot of the loaded text that MenuClick_Previous restores.
			this.vPreviousState[5] = _CardsInfo.Cards;

			this.UpdateAge ();

			// The previous patient's photo, buttons and panel are cleared before the new search
			// starts, so nothing of them shows meanwhile.
			this.pb_Picture.Image = null;
			this.il_ThumbList.Images.Clear();
			this.btn_PicDel.Enabled = false;
			this.btn_PicModify.Enabled = false;
			
			//Hiding labels and groupboxes.
			this.tlp_GeneralPics.Dock = DockStyle.None;
			this.tlp_GeneralPics.Location = new Point(9999,9999);
			this.lbl_WaitMessage.Location = new Point (0,0);
			this.lbl_WaitMessage.Dock = DockStyle.Fill;
			// The label stays until SeekPics.RefreshGui swaps the panel back in.
			this.lbl_WaitMessage.Text = "Recherche en cours...";

			
			this.UpdatePatientData();
			this.FillWithPrescription();
			this.RefreshPics ();
		}
		
		private void UpdateAge ()
		{
			// Same year count as MenuClick_AddAge; from one year up the label shows years only.
			int Years = DateTime.Now.Year - this.vPatientManager.DateOfBirth.Year;
			
			if(DateTime.Now.Month < this.vPatientManager.DateOfBirth.Month ||
			  (DateTime.Now.Month == this.vPatientManager.DateOfBirth.Month &&
			  DateTime.Now.Day < this.vPatientManager.DateOfBirth.Day))
			{
				Years--;
			}
			
			if(Years > 0)
			{
				this.tssl_Age.Text = "Age: "+Years+ " ans";
				return;
			}
			
			DateTime _Date = DateTime.Now;
			DateTime _BirthDate = this.vPatientManager.DateOfBirth;

			// Under one year it shows calendar months without looking at the day: born 20 March,
			// on 10 June of the same year gives 3 * 1 = 3 "mois".
			int Months = 12 * (_Date.Year - _BirthDate.Year) + (_Date.Month - _BirthDate.Month);
		    Months = Math.Abs(Months);
			
			this.tssl_Age.Text = "Age: "+Months + " mois";
		}
		
		private void RefreshPics ()
		{
			this.pb_Picture.Image = null;
			this.btn_PicDel.Enabled = false;
			// Clear empties the list view, so the items SeekPics adds from index 0 line up with
			// its image indexes.
			this.lv_Thumb.Clear();
			this.il_ThumbList.Images.Clear();
			
			SeekPics _PicSeeker = new SeekPics();
			_PicSeeker.Patient = this.vPatientManager;
			_PicSeeker.Frame = this;
			
			// SeekPics.Process runs on this thread and calls back onto the form through Invoke.
			// IsBackground keeps its default of false, so a running search keeps the process alive
			// until it ends.
			Thread _Thread = new Thread(new ThreadStart(_PicSeeker.Process));
			_Thread.Name = "Picture thread";
			
			_Thread.Start();
		}

		#region Menu - Debuging
		void MenuClick_DoctorSeeking(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_DoctorSeeker _Frame = new PhoenixDLL.GUI.Seekers.fr_DoctorSeeker();
			_Frame.ShowDialog();
		}
		
		void MenuClick_Reputation(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_ReputationSeeker _Frame = new PhoenixDLL.GUI.Seekers.fr_ReputationSeeker();
			DialogResult _Result = _Frame.ShowDialog();
			
			if(_Result == DialogResult.OK)
			{
				// Debug entries only show the selected item's text.
				MessageBox.Show(_Frame.SelectedItem.ToString());
			}
		}
		
		void MenuClick_Honoraire(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker _Frame = new PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker();
			DialogResult _Result = _Frame.ShowDialog();
			
			if(_Result == DialogResult.OK)
			{
				MessageBox.Show(_Frame.SelectedItem.ToString());
			}
		}

		void MenuClick_Photos(object sender, EventArgs e)
		{
			MessageBox.Show("Non, il n'y a plus de menu d'ajout de photo dans le mode DEBUG!",
			                           "Debug Folie",
			                           MessageBoxButtons.OK,
			                           MessageBoxIcon.Information);
		}
		
		void MenuClick_ViewPicture(object sender, EventArgs e)
		{
			MessageBox.Show("Non, il n'y a plus de menu d'ajout de photo dans le mode DEBUG!",
			                           "Debug Folie",
			                           MessageBoxButtons.OK,
			                           MessageBoxIcon.Information);
		}
		
		
		void MenuClick_NewPatientSeeker(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_PatientSeeker _Frame = new PhoenixDLL.GUI.Seekers.fr_PatientSeeker();
			_Frame.ShowDialog();
		}
		
		void MenuClick_NewDoctorSeeker(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_DoctorSeeker _Frame = new PhoenixDLL.GUI.Seekers.fr_DoctorSeeker();
			_Frame.ShowDialog();
		}
		
		void MenuClick_NewTypeDrugSeeker(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_DrugsTypeSeeker _Frame = new PhoenixDLL.GUI.Seekers.fr_DrugsTypeSeeker();
			_Frame.ShowDialog();
		}
		
		void MenuClick_NewMutuelle(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker _Frame = new PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker();
			_Frame.ShowDialog();
		}
		
		void MenuClick_NewReputation(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_ReputationSeeker _Frame = new PhoenixDLL.GUI.Seekers.fr_ReputationSeeker();
			_Frame.ShowDialog();
		}
		
		void MenuClick_SeekDrugs(object sender, EventArgs e)
		{
			PhoenixDLL.GUI.Seekers.fr_DrugsSeeker _Frame = new PhoenixDLL.GUI.Seekers.fr_DrugsSeeker();
			_Frame.ShowDialog();
		}
		
		void MenuClick_LongTextEditor_Click(object sender, EventArgs e)
		{
			Components.TypeEditors.GUI.fr_LongTextEditor _Frame = new Components.TypeEditors.GUI.fr_LongTextEditor();

			DialogResult _Result = _Frame.ShowDialog();

			if (_Result != DialogResult.OK)
			{
				return;
			}

			// Shows the typed text and the chosen font; nothing is stored.
			MessageBox.Show("Txt: " + _Frame.SelectedText + "\r\nFont: " + _Frame.SelectedFont.ToString());
		}

		#endregion
		
		#region Properties
		public bool Saved
		{
			get
			{
				// While a load is pending the form reports itself as saved.
				if(this.vIsLoading == true)
				{
					return true;
				}
				
				return this.vIsSaved;
			}
		}

		public PhoenixDLL.Class.MeetingSet MeetingSet
		{
			get
			{
				return this.vMeetingSet;
			}
			set
			{
				// Only stored; MenuClick_ManageToday passes it on to fr_Today.
				this.vMeetingSet = value;
			}
		}
		#endregion
		#region Clean up all resources being used.
		/// <summary>
		/// Clean up all resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer's components container, which holds the context menus and the
			// image list.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip ms_Menu;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Fichier;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Recherche;
		private System.Windows.Forms.ToolStripSeparator tssFile_3;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Previous;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Quit;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Aide;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Options;
		private System.Windows.Forms.StatusStrip ss_Status;
		private System.Windows.Forms.ToolStripStatusLabel tssl_Name;
		private System.Windows.Forms.TabPage tab_FicheMed;
		private System.Windows.Forms.TabPage tab_Prescription;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Save;
		private System.Windows.Forms.ToolStripStatusLabel tssl_Updated;
		private System.Windows.Forms.RichTextBox tb_FicheMed;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Debug;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_SeekDoctor;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Reputation;
		private System.Windows.Forms.ToolStripSeparator tss_File2;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Modification;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Supprimer;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Honoraire;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Manage;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_AddDoctor;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_AddReput;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_AddHonoraire;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_ModDoctor;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_ModReput;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_ModHonoraire;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_AddPatient;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_About;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_AddPic;
		private System.Windows.Forms.ToolStripSeparator tss_Debug1;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_ViewPic;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_AddDrug;
		private System.Windows.Forms.ToolStripSeparator tss_Debug2;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_NewPatientSeeker;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_NewDoctorSeeker;
		private System.Windows.Forms.ToolStripSeparator tss_Debug3;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_TypeMedicamentSeeker;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_MutuelleSeeker;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_ReputationSeeker;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_DrugSeeker;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_AddTypeDrug;
		private System.Windows.Forms.ToolStripSeparator tss_Debug4;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_LongTextEditor;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Format;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_AddDate;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_AddSeparator;
		private System.Windows.Forms.ToolStripContainer tsc_Container;
		private System.Windows.Forms.ToolStrip ts_Menu;
		private System.Windows.Forms.ToolStripButton tsb_Cancel;
		private System.Windows.Forms.ContextMenuStrip cms_MenuBar;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_SeekCancel;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_SaveNQuit;
		private System.Windows.Forms.ToolStripButton tsb_SaveNQuit;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_ModTypeDrug;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_ModDrug;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_ModPatient;
		private System.Windows.Forms.ToolStripSeparator tss_Manager2;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_DelDoc;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_DelMutuelle;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_DelReput;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_DelTypeDrug;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_DelDrug;

		private System.Windows.Forms.ToolStripButton tsb_Save;
		private System.Windows.Forms.ToolStripSplitButton tssb_Seek;
		private System.Windows.Forms.ToolStripMenuItem tsmi_DeepSearch;
		private System.Windows.Forms.ToolStripSeparator tss_File1;
		private System.Windows.Forms.TableLayoutPanel tlp_GeneralPresc;
		private System.Windows.Forms.DataGridView dgv_Prescription;
		private System.Windows.Forms.ContextMenuStrip cms_DgvMenu;
		private System.Windows.Forms.ToolStripMenuItem tsmi_ModifyPrescription;
		private System.Windows.Forms.ToolStripMenuItem tsmi_DelPrescription;
		private System.Windows.Forms.Button btn_AddPrescription;

		private System.Windows.Forms.ToolStripSplitButton tsb_Doctor;
		private System.Windows.Forms.ToolStripMenuItem tsmi_AddDoc;
		private System.Windows.Forms.ToolStripMenuItem tsmi_ModDoc;
		private System.Windows.Forms.ToolStripMenuItem tsmi_DelDoc;
		private System.Windows.Forms.ToolStripSeparator tss_Sep1;
		private System.Windows.Forms.ToolStripSplitButton tsb_Patient;
		private System.Windows.Forms.ToolStripMenuItem tsmi_AddPatient;
		private System.Windows.Forms.ToolStripMenuItem tsmi_ModPatient;
		
		private System.Windows.Forms.ToolStripSplitButton tsb_Reputation;
		private System.Windows.Forms.ToolStripMenuItem tsmi_AddReput;
		private System.Windows.Forms.ToolStripMenuItem tsmi_ModReput;
		private System.Windows.Forms.ToolStripMenuItem tsmi_DelReput;
		private System.Windows.Forms.ToolStripSplitButton tsb_TypeDrug;
		private System.Windows.Forms.ToolStripMenuItem tsmi_AddDrugType;
		private System.Windows.Forms.ToolStripMenuItem tsmi_ModDrugType;
		private System.Windows.Forms.ToolStripMenuItem tsmi_DelDrugType;
		private System.Windows.Forms.ToolStripSplitButton tsb_Drug;
		private System.Windows.Forms.ToolStripMenuItem tsmi_AddDrug;
		private System.Windows.Forms.ToolStripMenuItem tsmi_ModDrug;
		private System.Windows.Forms.ToolStripMenuItem tsmi_DelDrug;
		private System.Windows.Forms.ToolStripSplitButton tsb_Mutuelle;
		private System.Windows.Forms.ToolStripMenuItem tsmi_AddMut;
		private System.Windows.Forms.ToolStripMenuItem tsmi_ModMut;
		private System.Windows.Forms.ToolStripMenuItem tsmi_DelMut;
		private System.Windows.Forms.ToolStripSeparator tss_Sep2;
		private System.Windows.Forms.ToolStripButton tsb_Separator;
		private System.Windows.Forms.ToolStripButton tsb_Date;
		private System.Windows.Forms.ToolStripSeparator tss_Manager1;
		private System.Windows.Forms.ToolStripButton tsb_Today;
		private System.Windows.Forms.ToolStripMenuItem tsMenu_Today;
		private System.Windows.Forms.ToolStripSeparator tss_Separator;
		private System.Windows.Forms.ToolStripStatusLabel tssl_Debt;
		private System.Windows.Forms.ToolStripStatusLabel tssl_HasRdv;
		private System.Windows.Forms.ToolStripDropDownButton tssddb_MissedMeeting;
		private System.Windows.Forms.ToolStripMenuItem tssm_Uncame;
		private System.Windows.Forms.ToolStripMenuItem tssm_Unpayed;
		private System.Windows.Forms.ToolStripMenuItem tsmi_SeekPatient;
		private System.Windows.Forms.ToolStripMenuItem tsmi_DeepSeek;
		private System.Windows.Forms.ToolStripStatusLabel tssl_Age;
		private System.Windows.Forms.ToolStripButton tsb_AddAge;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem tsmi_ManagePatient;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem tsm_ManagePatient;
		/// <summary>
		/// Null until a patient is first selected; UpdatePatientData replaces it with a reloaded
		/// copy by id.
		/// </summary>
		private PhoenixDLL.Class.Managers.PatientManager vPatientManager;
		private ToolStripMenuItem tsMenu_Debt;
		private ToolStripButton tsb_Debt;
		/// <summary>
		/// Built by UpdatePatientData; handlers that read it assume a patient has been loaded.
		/// </summary>
		private PhoenixCards.Class.TimeCardManager vTimeCardManager;
		private PhoenixDLL.Class.MeetingSet vMeetingSet;
		
		#region Pictures
		private System.Windows.Forms.TabPage tab_Pics;
		private System.Windows.Forms.PictureBox pb_Picture;
		private System.Windows.Forms.TableLayoutPanel tlp_MenuRmq;
		private System.Windows.Forms.TextBox tb_Remarks;
		private System.Windows.Forms.Button btn_PicAdd;
		/// <summary>
		/// The internal controls here are set by SeekPics through Invoke from its own thread.
		/// </summary>
		internal System.Windows.Forms.Label lbl_WaitMessage;
		internal System.Windows.Forms.TableLayoutPanel tlp_GeneralPics;
		/// <summary>
		/// Click_PicAdd replaces this reference with the list view's current image list, which
		/// SeekPics may have swapped in.
		/// </summary>
		internal System.Windows.Forms.ImageList il_ThumbList;
		private System.Windows.Forms.OpenFileDialog ofd_PicturesSelection;
		private System.Windows.Forms.ToolStripProgressBar tspb_ProgressBar;
		internal System.Windows.Forms.ListView lv_Thumb;
		internal System.Windows.Forms.TabControl tc_General;
		private System.Windows.Forms.Button btn_PicModify;
		private System.Windows.Forms.Button btn_PicDel;
		#endregion
		private ToolStripMenuItem tsm_AddAge;
		private ToolStripMenuItem tsm_ManagePresc;
		private ToolStripButton tsb_ManagePresc;
		private ToolStripButton tsb_SendMail;
		#endregion
		
		
		#region Initialize
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_Main));
			this.ms_Menu = new System.Windows.Forms.MenuStrip();
			this.tsMenu_Fichier = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_Today = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_Debt = new System.Windows.Forms.ToolStripMenuItem();
			this.tss_Separator = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenu_Recherche = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_DeepSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.tss_File1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenu_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_SaveNQuit = new System.Windows.Forms.ToolStripMenuItem();
			this.tss_File2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenu_Modification = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_Supprimer = new System.Windows.Forms.ToolStripMenuItem();
			this.tssFile_3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenu_Previous = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_Quit = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_Format = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_AddDate = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_AddSeparator = new System.Windows.Forms.ToolStripMenuItem();
			this.tsm_AddAge = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_Manage = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_AddDoctor = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_AddHonoraire = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_AddReput = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_AddTypeDrug = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_AddDrug = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_AddPatient = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsm_ManagePresc = new System.Windows.Forms.ToolStripMenuItem();
			this.tsm_ManagePatient = new System.Windows.Forms.ToolStripMenuItem();
			this.tss_Manager1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenu_ModDoctor = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_ModHonoraire = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_ModReput = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_ModTypeDrug = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_ModDrug = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_ModPatient = new System.Windows.Forms.ToolStripMenuItem();
			this.tss_Manager2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenu_DelDoc = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_DelMutuelle = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_DelReput = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_DelTypeDrug = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_DelDrug = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_Aide = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_Options = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_About = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_Debug = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_SeekDoctor = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_Reputation = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_Honoraire = new System.Windows.Forms.ToolStripMenuItem();
			this.tss_Debug1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenu_AddPic = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_ViewPic = new System.Windows.Forms.ToolStripMenuItem();
			this.tss_Debug2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenu_NewPatientSeeker = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_NewDoctorSeeker = new System.Windows.Forms.ToolStripMenuItem();
			this.tss_Debug3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenu_TypeMedicamentSeeker = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_MutuelleSeeker = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_ReputationSeeker = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu_DrugSeeker = new System.Windows.Forms.ToolStripMenuItem();
			this.tss_Debug4 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenu_LongTextEditor = new System.Windows.Forms.ToolStripMenuItem();
			this.ss_Status = new System.Windows.Forms.StatusStrip();
			this.tspb_ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.tssl_HasRdv = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssl_Name = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssl_Age = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssl_Updated = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssl_Debt = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssddb_MissedMeeting = new System.Windows.Forms.ToolStripDropDownButton();
			this.tssm_Unpayed = new System.Windows.Forms.ToolStripMenuItem();
			this.tssm_Uncame = new System.Windows.Forms.ToolStripMenuItem();
			this.tc_General = new System.Windows.Forms.TabControl();
			this.tab_FicheMed = new System.Windows.Forms.TabPage();
			this.tb_FicheMed = new System.Windows.Forms.RichTextBox();
			this.tab_Prescription = new System.Windows.Forms.TabPage();
			this.tlp_GeneralPresc = new System.Windows.Forms.TableLayoutPanel();
			this.dgv_Prescription = new System.Windows.Forms.DataGridView();
			this.cms_DgvMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmi_ModifyPrescription = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_DelPrescription = new System.Windows.Forms.ToolStripMenuItem();
			this.btn_AddPrescription = new System.Windows.Forms.Button();
			this.tab_Pics = new System.Windows.Forms.TabPage();
			this.lbl_WaitMessage = new System.Windows.Forms.Label();
			this.tlp_GeneralPics = new System.Windows.Forms.TableLayoutPanel();
			this.pb_Picture = new System.Windows.Forms.PictureBox();
			this.tlp_MenuRmq = new System.Windows.Forms.TableLayoutPanel();
			this.tb_Remarks = new System.Windows.Forms.TextBox();
			this.btn_PicModify = new System.Windows.Forms.Button();
			this.btn_PicDel = new System.Windows.Forms.Button();
			this.btn_PicAdd = new System.Windows.Forms.Button();
			this.lv_Thumb = new System.Windows.Forms.ListView();
			this.il_ThumbList = new System.Windows.Forms.ImageList(this.components);
			this.tsc_Container = new System.Windows.Forms.ToolStripContainer();
			this.cms_MenuBar = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsMenu_SeekCancel = new System.Windows.Forms.ToolStripMenuItem();
			this.ts_Menu = new System.Windows.Forms.ToolStrip();
			this.tssb_Seek = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmi_SeekPatient = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_DeepSeek = new System.Windows.Forms.ToolStripMenuItem();
			this.tsb_Save = new System.Windows.Forms.ToolStripButton();
			this.tsb_Cancel = new System.Windows.Forms.ToolStripButton();
			this.tsb_SaveNQuit = new System.Windows.Forms.ToolStripButton();
			this.tsb_Today = new System.Windows.Forms.ToolStripButton();
			this.tsb_Debt = new System.Windows.Forms.ToolStripButton();
			this.tss_Sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsb_SendMail = new System.Windows.Forms.ToolStripButton();
			this.tsb_ManagePresc = new System.Windows.Forms.ToolStripButton();
			this.tsb_Doctor = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmi_AddDoc = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_ModDoc = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_DelDoc = new System.Windows.Forms.ToolStripMenuItem();
			this.tsb_Patient = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmi_AddPatient = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_ModPatient = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_ManagePatient = new System.Windows.Forms.ToolStripMenuItem();
			this.tsb_Reputation = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmi_AddReput = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_ModReput = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_DelReput = new System.Windows.Forms.ToolStripMenuItem();
			this.tsb_TypeDrug = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmi_AddDrugType = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_ModDrugType = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_DelDrugType = new System.Windows.Forms.ToolStripMenuItem();
			this.tsb_Drug = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmi_AddDrug = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_ModDrug = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_DelDrug = new System.Windows.Forms.ToolStripMenuItem();
			this.tsb_Mutuelle = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmi_AddMut = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_ModMut = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_DelMut = new System.Windows.Forms.ToolStripMenuItem();
			this.tss_Sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsb_Separator = new System.Windows.Forms.ToolStripButton();
			this.tsb_Date = new System.Windows.Forms.ToolStripButton();
			this.tsb_AddAge = new System.Windows.Forms.ToolStripButton();
			this.ofd_PicturesSelection = new System.Windows.Forms.OpenFileDialog();
			this.ms_Menu.SuspendLayout();
			this.ss_Status.SuspendLayout();
			this.tc_General.SuspendLayout();
			this.tab_FicheMed.SuspendLayout();
			this.tab_Prescription.SuspendLayout();
			this.tlp_GeneralPresc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_Prescription)).BeginInit();
			this.cms_DgvMenu.SuspendLayout();
			this.tab_Pics.SuspendLayout();
			this.tlp_GeneralPics.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_Picture)).BeginInit();
			this.tlp_MenuRmq.SuspendLayout();
			this.tsc_Container.ContentPanel.SuspendLayout();
			this.tsc_Container.TopToolStripPanel.SuspendLayout();
			this.tsc_Container.SuspendLayout();
			this.cms_MenuBar.SuspendLayout();
			this.ts_Menu.SuspendLayout();
			this.SuspendLayout();
			// 
			// ms_Menu
			// 
			this.ms_Menu.Dock = System.Windows.Forms.DockStyle.None;
			this.ms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsMenu_Fichier,
									this.tsMenu_Format,
									this.tsMenu_Manage,
									this.tsMenu_Aide,
									this.tsMenu_Debug});
			this.ms_Menu.Location = new System.Drawing.Point(0, 32);
			this.ms_Menu.Name = "ms_Menu";
			this.ms_Menu.Size = new System.Drawing.Size(256, 24);
			this.ms_Menu.TabIndex = 0;
			this.ms_Menu.Text = "menuStrip1";
			this.ms_Menu.Visible = false;
			// 
			// tsMenu_Fichier
			// 
			this.tsMenu_Fichier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsMenu_Today,
									this.tsMenu_Debt,
									this.tss_Separator,
									this.tsMenu_Recherche,
									this.tsmi_DeepSearch,
									this.tss_File1,
									this.tsMenu_Save,
									this.tsMenu_SaveNQuit,
									this.tss_File2,
									this.tsMenu_Modification,
									this.tsMenu_Supprimer,
									this.tssFile_3,
									this.tsMenu_Previous,
									this.tsMenu_Quit});
			this.tsMenu_Fichier.Name = "tsMenu_Fichier";
			this.tsMenu_Fichier.Size = new System.Drawing.Size(50, 20);
			this.tsMenu_Fichier.Text = "&Fichier";
			// 
			// tsMenu_Today
			// 
			this.tsMenu_Today.Name = "tsMenu_Today";
			this.tsMenu_Today.Size = new System.Drawing.Size(267, 22);
			this.tsMenu_Today.Text = "&Gérer les rendez-vous d\'aujourd\'hui...";
			this.tsMenu_Today.Visible = false;
			this.tsMenu_Today.Click += new System.EventHandler(this.MenuClick_ManageToday);
			// 
			// tsMenu_Debt
			// 
			this.tsMenu_Debt.Name = "tsMenu_Debt";
			this.tsMenu_Debt.Size = new System.Drawing.Size(267, 22);
			this.tsMenu_Debt.Text = "Gérer la &dette...";
			this.tsMenu_Debt.Visible = false;
			this.tsMenu_Debt.Click += new System.EventHandler(this.Click_Debt);
			// 
			// tss_Separator
			// 
			this.tss_Separator.Name = "tss_Separator";
			this.tss_Separator.Size = new System.Drawing.Size(264, 6);
			this.tss_Separator.Visible = false;
			// 
			// tsMenu_Recherche
			// 
			this.tsMenu_Recherche.Name = "tsMenu_Recherche";
			this.tsMenu_Recherche.Size = new System.Drawing.Size(267, 22);
			this.tsMenu_Recherche.Text = "&Recherche de patient...";
			this.tsMenu_Recherche.Click += new System.EventHandler(this.MenuClick_SeekPatient);
			// 
			// tsmi_DeepSearch
			// 
			this.tsmi_DeepSearch.Name = "tsmi_DeepSearch";
			this.tsmi_DeepSearch.Size = new System.Drawing.Size(267, 22);
			this.tsmi_DeepSearch.Text = "Recherche &approfondie...";
			this.tsmi_DeepSearch.Click += new System.EventHandler(this.MenuClick_DeepSeek);
			// 
			// tss_File1
			// 
			this.tss_File1.Name = "tss_File1";
			this.tss_File1.Size = new System.Drawing.Size(264, 6);
			// 
			// tsMenu_Save
			// 
			this.tsMenu_Save.Name = "tsMenu_Save";
			this.tsMenu_Save.Size = new System.Drawing.Size(267, 22);
			this.tsMenu_Save.Text = "E&nregistrer";
			this.tsMenu_Save.Click += new System.EventHandler(this.MenuClick_Save);
			// 
			// tsMenu_SaveNQuit
			// 
			this.tsMenu_SaveNQuit.Name = "tsMenu_SaveNQuit";
			this.tsMenu_SaveNQuit.Size = new System.Drawing.Size(267, 22);
			this.tsMenu_SaveNQuit.Text = "En&registrer et quitter";
			this.tsMenu_SaveNQuit.Click += new System.EventHandler(this.MenuClick_SaveNQuit_Click);
			// 
			// tss_File2
			// 
			this.tss_File2.Name = "tss_File2";
			this.tss_File2.Size = new System.Drawing.Size(264, 6);
			// 
			// tsMenu_Modification
			// 
			this.tsMenu_Modification.Name = "tsMenu_Modification";
			this.tsMenu_Modification.Size = new System.Drawing.Size(267, 22);
			this.tsMenu_Modification.Text = "&Modifier ";
			this.tsMenu_Modification.Click += new System.EventHandler(this.MenuClick_PatMod);
			// 
			// tsMenu_Supprimer
			// 
			this.tsMenu_Supprimer.Name = "tsMenu_Supprimer";
			this.tsMenu_Supprimer.Size = new System.Drawing.Size(267, 22);
			this.tsMenu_Supprimer.Text = "&Supprimer";
			this.tsMenu_Supprimer.Click += new System.EventHandler(this.MenuClick_DelPatient);
			// 
			// tssFile_3
			// 
			this.tssFile_3.Name = "tssFile_3";
			this.tssFile_3.Size = new System.Drawing.Size(264, 6);
			// 
			// tsMenu_Previous
			// 
			this.tsMenu_Previous.Enabled = false;
			this.tsMenu_Previous.Name = "tsMenu_Previous";
			this.tsMenu_Previous.Size = new System.Drawing.Size(267, 22);
			this.tsMenu_Previous.Text = "&Annuler modification";
			this.tsMenu_Previous.Click += new System.EventHandler(this.MenuClick_Previous);
			// 
			// tsMenu_Quit
			// 
			this.tsMenu_Quit.Name = "tsMenu_Quit";
			this.tsMenu_Quit.Size = new System.Drawing.Size(267, 22);
			this.tsMenu_Quit.Text = "&Quitter";
			this.tsMenu_Quit.Click += new System.EventHandler(this.MenuClick_Quit);
			// 
			// tsMenu_Format
			// 
			this.tsMenu_Format.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsMenu_AddDate,
									this.tsMenu_AddSeparator,
									this.tsm_AddAge});
			this.tsMenu_Format.Name = "tsMenu_Format";
			this.tsMenu_Format.Size = new System.Drawing.Size(53, 20);
			this.tsMenu_Format.Text = "F&ormat";
			// 
			// tsMenu_AddDate
			// 
			this.tsMenu_AddDate.Name = "tsMenu_AddDate";
			this.tsMenu_AddDate.Size = new System.Drawing.Size(202, 22);
			this.tsMenu_AddDate.Text = "&Ajouter date";
			this.tsMenu_AddDate.Click += new System.EventHandler(this.MenuClick_AddDate);
			// 
			// tsMenu_AddSeparator
			// 
			this.tsMenu_AddSeparator.Name = "tsMenu_AddSeparator";
			this.tsMenu_AddSeparator.Size = new System.Drawing.Size(202, 22);
			this.tsMenu_AddSeparator.Text = "A&jouter un séparateur";
			this.tsMenu_AddSeparator.Click += new System.EventHandler(this.MenuClick_AddSeparator);
			// 
			// tsm_AddAge
			// 
			this.tsm_AddAge.Name = "tsm_AddAge";
			this.tsm_AddAge.Size = new System.Drawing.Size(202, 22);
			this.tsm_AddAge.Text = "Aj&outer l\'age du patient.";
			this.tsm_AddAge.Click += new System.EventHandler(this.MenuClick_AddAge);
			// 
			// tsMenu_Manage
			// 
			this.tsMenu_Manage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsMenu_AddDoctor,
									this.tsMenu_AddHonoraire,
									this.tsMenu_AddReput,
									this.tsMenu_AddTypeDrug,
									this.tsMenu_AddDrug,
									this.tsMenu_AddPatient,
									this.toolStripSeparator2,
									this.tsm_ManagePresc,
									this.tsm_ManagePatient,
									this.tss_Manager1,
									this.tsMenu_ModDoctor,
									this.tsMenu_ModHonoraire,
									this.tsMenu_ModReput,
									this.tsMenu_ModTypeDrug,
									this.tsMenu_ModDrug,
									this.tsMenu_ModPatient,
									this.tss_Manager2,
									this.tsMenu_DelDoc,
									this.tsMenu_DelMutuelle,
									this.tsMenu_DelReput,
									this.tsMenu_DelTypeDrug,
									this.tsMenu_DelDrug});
			this.tsMenu_Manage.Name = "tsMenu_Manage";
			this.tsMenu_Manage.Size = new System.Drawing.Size(55, 20);
			this.tsMenu_Manage.Text = "&Gestion";
			// 
			// tsMenu_AddDoctor
			// 
			this.tsMenu_AddDoctor.Name = "tsMenu_AddDoctor";
			this.tsMenu_AddDoctor.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_AddDoctor.Text = "&Ajout d\'un médecin...";
			this.tsMenu_AddDoctor.Click += new System.EventHandler(this.MenuClick_AddDoctor);
			// 
			// tsMenu_AddHonoraire
			// 
			this.tsMenu_AddHonoraire.Name = "tsMenu_AddHonoraire";
			this.tsMenu_AddHonoraire.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_AddHonoraire.Text = "A&jout d\'une mutuelle...";
			this.tsMenu_AddHonoraire.Click += new System.EventHandler(this.MenuClick_AddMutuelle);
			// 
			// tsMenu_AddReput
			// 
			this.tsMenu_AddReput.Name = "tsMenu_AddReput";
			this.tsMenu_AddReput.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_AddReput.Text = "Aj&out d\'une réputation...";
			this.tsMenu_AddReput.Click += new System.EventHandler(this.MenuClick_AddReput);
			// 
			// tsMenu_AddTypeDrug
			// 
			this.tsMenu_AddTypeDrug.Name = "tsMenu_AddTypeDrug";
			this.tsMenu_AddTypeDrug.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_AddTypeDrug.Text = "Ajo&ut d\'un type de médicament...";
			this.tsMenu_AddTypeDrug.Click += new System.EventHandler(this.MenuClick_AddDrugType);
			// 
			// tsMenu_AddDrug
			// 
			this.tsMenu_AddDrug.Name = "tsMenu_AddDrug";
			this.tsMenu_AddDrug.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_AddDrug.Text = "Ajou&t  d\'un médicament...";
			this.tsMenu_AddDrug.Click += new System.EventHandler(this.MenuClick_AddDrug);
			// 
			// tsMenu_AddPatient
			// 
			this.tsMenu_AddPatient.Name = "tsMenu_AddPatient";
			this.tsMenu_AddPatient.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_AddPatient.Text = "Ajout d\'un pati&ent...";
			this.tsMenu_AddPatient.Click += new System.EventHandler(this.MenuClick_AddPatient);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(275, 6);
			// 
			// tsm_ManagePresc
			// 
			this.tsm_ManagePresc.Enabled = false;
			this.tsm_ManagePresc.Name = "tsm_ManagePresc";
			this.tsm_ManagePresc.Size = new System.Drawing.Size(278, 22);
			this.tsm_ManagePresc.Text = "Gérer les &prescriptions...";
			this.tsm_ManagePresc.Click += new System.EventHandler(this.MenuClick_ManagePrescriptions);
			// 
			// tsm_ManagePatient
			// 
			this.tsm_ManagePatient.Name = "tsm_ManagePatient";
			this.tsm_ManagePatient.Size = new System.Drawing.Size(278, 22);
			this.tsm_ManagePatient.Text = "&Gérer les patients incomplets...";
			this.tsm_ManagePatient.Click += new System.EventHandler(this.MenuClick_ManagePatients);
			// 
			// tss_Manager1
			// 
			this.tss_Manager1.Name = "tss_Manager1";
			this.tss_Manager1.Size = new System.Drawing.Size(275, 6);
			// 
			// tsMenu_ModDoctor
			// 
			this.tsMenu_ModDoctor.Name = "tsMenu_ModDoctor";
			this.tsMenu_ModDoctor.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_ModDoctor.Text = "&Modification d\'un médecin...";
			this.tsMenu_ModDoctor.Click += new System.EventHandler(this.MenuClick_ModDoctor);
			// 
			// tsMenu_ModHonoraire
			// 
			this.tsMenu_ModHonoraire.Name = "tsMenu_ModHonoraire";
			this.tsMenu_ModHonoraire.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_ModHonoraire.Text = "Mo&dification d\'une mutuelle...";
			this.tsMenu_ModHonoraire.Click += new System.EventHandler(this.MenuClick_ModMutuelle);
			// 
			// tsMenu_ModReput
			// 
			this.tsMenu_ModReput.Name = "tsMenu_ModReput";
			this.tsMenu_ModReput.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_ModReput.Text = "Mod&ification d\'une réputation...";
			this.tsMenu_ModReput.Click += new System.EventHandler(this.MenuClick_ModReput);
			// 
			// tsMenu_ModTypeDrug
			// 
			this.tsMenu_ModTypeDrug.Name = "tsMenu_ModTypeDrug";
			this.tsMenu_ModTypeDrug.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_ModTypeDrug.Text = "Modi&fication d\'un type de médicament...";
			this.tsMenu_ModTypeDrug.Click += new System.EventHandler(this.MenuClick_ModDrugType);
			// 
			// tsMenu_ModDrug
			// 
			this.tsMenu_ModDrug.Name = "tsMenu_ModDrug";
			this.tsMenu_ModDrug.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_ModDrug.Text = "Modifi&cation d\'un médicament...";
			this.tsMenu_ModDrug.Click += new System.EventHandler(this.MenuClick_ModDrug);
			// 
			// tsMenu_ModPatient
			// 
			this.tsMenu_ModPatient.Name = "tsMenu_ModPatient";
			this.tsMenu_ModPatient.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_ModPatient.Text = "Modifica&tion d\'un patient...";
			this.tsMenu_ModPatient.Click += new System.EventHandler(this.MenuClick_ModAPatient);
			// 
			// tss_Manager2
			// 
			this.tss_Manager2.Name = "tss_Manager2";
			this.tss_Manager2.Size = new System.Drawing.Size(275, 6);
			// 
			// tsMenu_DelDoc
			// 
			this.tsMenu_DelDoc.Name = "tsMenu_DelDoc";
			this.tsMenu_DelDoc.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_DelDoc.Text = "&Suppression d\'un médecin...";
			this.tsMenu_DelDoc.Click += new System.EventHandler(this.MenuClick_DelDoc);
			// 
			// tsMenu_DelMutuelle
			// 
			this.tsMenu_DelMutuelle.Name = "tsMenu_DelMutuelle";
			this.tsMenu_DelMutuelle.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_DelMutuelle.Text = "Su&ppression d\'une mutuelle...";
			this.tsMenu_DelMutuelle.Click += new System.EventHandler(this.MenuClick_DelMutuelle);
			// 
			// tsMenu_DelReput
			// 
			this.tsMenu_DelReput.Name = "tsMenu_DelReput";
			this.tsMenu_DelReput.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_DelReput.Text = "Suppre&ssion d\'une réputation...";
			this.tsMenu_DelReput.Click += new System.EventHandler(this.MenuClick_DelReput);
			// 
			// tsMenu_DelTypeDrug
			// 
			this.tsMenu_DelTypeDrug.Name = "tsMenu_DelTypeDrug";
			this.tsMenu_DelTypeDrug.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_DelTypeDrug.Text = "Suppression d\'un t&ype de médicament...";
			this.tsMenu_DelTypeDrug.Click += new System.EventHandler(this.MenuClick_DelDrugType);
			// 
			// tsMenu_DelDrug
			// 
			this.tsMenu_DelDrug.Name = "tsMenu_DelDrug";
			this.tsMenu_DelDrug.Size = new System.Drawing.Size(278, 22);
			this.tsMenu_DelDrug.Text = "Suppression d\'un médicame&nt...";
			this.tsMenu_DelDrug.Click += new System.EventHandler(this.MenuClick_DelDrug);
			// 
			// tsMenu_Aide
			// 
			this.tsMenu_Aide.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsMenu_Options,
									this.tsMenu_About});
			this.tsMenu_Aide.Name = "tsMenu_Aide";
			this.tsMenu_Aide.Size = new System.Drawing.Size(40, 20);
			this.tsMenu_Aide.Text = "&Aide";
			// 
			// tsMenu_Options
			// 
			this.tsMenu_Options.Name = "tsMenu_Options";
			this.tsMenu_Options.Size = new System.Drawing.Size(140, 22);
			this.tsMenu_Options.Text = "Options...";
			this.tsMenu_Options.Click += new System.EventHandler(this.MenuClick_Options);
			// 
			// tsMenu_About
			// 
			this.tsMenu_About.Name = "tsMenu_About";
			this.tsMenu_About.Size = new System.Drawing.Size(140, 22);
			this.tsMenu_About.Text = "A propos...";
			this.tsMenu_About.Click += new System.EventHandler(this.MenuClick_APropos);
			// 
			// tsMenu_Debug
			// 
			this.tsMenu_Debug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsMenu_SeekDoctor,
									this.tsMenu_Reputation,
									this.tsMenu_Honoraire,
									this.tss_Debug1,
									this.tsMenu_AddPic,
									this.tsMenu_ViewPic,
									this.tss_Debug2,
									this.tsMenu_NewPatientSeeker,
									this.tsMenu_NewDoctorSeeker,
									this.tss_Debug3,
									this.tsMenu_TypeMedicamentSeeker,
									this.tsMenu_MutuelleSeeker,
									this.tsMenu_ReputationSeeker,
									this.tsMenu_DrugSeeker,
									this.tss_Debug4,
									this.tsMenu_LongTextEditor});
			this.tsMenu_Debug.Name = "tsMenu_Debug";
			this.tsMenu_Debug.Size = new System.Drawing.Size(50, 20);
			this.tsMenu_Debug.Text = "&Debug";
			this.tsMenu_Debug.Visible = false;
			// 
			// tsMenu_SeekDoctor
			// 
			this.tsMenu_SeekDoctor.Name = "tsMenu_SeekDoctor";
			this.tsMenu_SeekDoctor.Size = new System.Drawing.Size(223, 22);
			this.tsMenu_SeekDoctor.Text = "&Recherche Medecin...";
			this.tsMenu_SeekDoctor.Click += new System.EventHandler(this.MenuClick_DoctorSeeking);
			// 
			// tsMenu_Reputation
			// 
			this.tsMenu_Reputation.Name = "tsMenu_Reputation";
			this.tsMenu_Reputation.Size = new System.Drawing.Size(223, 22);
			this.tsMenu_Reputation.Text = "R&eputations...";
			this.tsMenu_Reputation.Click += new System.EventHandler(this.MenuClick_Reputation);
			// 
			// tsMenu_Honoraire
			// 
			this.tsMenu_Honoraire.Name = "tsMenu_Honoraire";
			this.tsMenu_Honoraire.Size = new System.Drawing.Size(223, 22);
			this.tsMenu_Honoraire.Text = "&Honoraires...";
			this.tsMenu_Honoraire.Click += new System.EventHandler(this.MenuClick_Honoraire);
			// 
			// tss_Debug1
			// 
			this.tss_Debug1.Name = "tss_Debug1";
			this.tss_Debug1.Size = new System.Drawing.Size(220, 6);
			// 
			// tsMenu_AddPic
			// 
			this.tsMenu_AddPic.Name = "tsMenu_AddPic";
			this.tsMenu_AddPic.Size = new System.Drawing.Size(223, 22);
			this.tsMenu_AddPic.Text = "&Ajout Photo...";
			this.tsMenu_AddPic.Click += new System.EventHandler(this.MenuClick_Photos);
			// 
			// tsMenu_ViewPic
			// 
			this.tsMenu_ViewPic.Name = "tsMenu_ViewPic";
			this.tsMenu_ViewPic.Size = new System.Drawing.Size(223, 22);
			this.tsMenu_ViewPic.Text = "&Vision Photo...";
			this.tsMenu_ViewPic.Click += new System.EventHandler(this.MenuClick_ViewPicture);
			// 
			// tss_Debug2
			// 
			this.tss_Debug2.Name = "tss_Debug2";
			this.tss_Debug2.Size = new System.Drawing.Size(220, 6);
			// 
			// tsMenu_NewPatientSeeker
			// 
			this.tsMenu_NewPatientSeeker.Name = "tsMenu_NewPatientSeeker";
			this.tsMenu_NewPatientSeeker.Size = new System.Drawing.Size(223, 22);
			this.tsMenu_NewPatientSeeker.Text = "New &PatientSeeker...";
			this.tsMenu_NewPatientSeeker.Click += new System.EventHandler(this.MenuClick_NewPatientSeeker);
			// 
			// tsMenu_NewDoctorSeeker
			// 
			this.tsMenu_NewDoctorSeeker.Name = "tsMenu_NewDoctorSeeker";
			this.tsMenu_NewDoctorSeeker.Size = new System.Drawing.Size(223, 22);
			this.tsMenu_NewDoctorSeeker.Text = "New &DoctorSeeker...";
			this.tsMenu_NewDoctorSeeker.Click += new System.EventHandler(this.MenuClick_NewDoctorSeeker);
			// 
			// tss_Debug3
			// 
			this.tss_Debug3.Name = "tss_Debug3";
			this.tss_Debug3.Size = new System.Drawing.Size(220, 6);
			// 
			// tsMenu_TypeMedicamentSeeker
			// 
			this.tsMenu_TypeMedicamentSeeker.Name = "tsMenu_TypeMedicamentSeeker";
			this.tsMenu_TypeMedicamentSeeker.Size = new System.Drawing.Size(223, 22);
			this.tsMenu_TypeMedicamentSeeker.Text = "New &TypeMedicamentSeeker";
			this.tsMenu_TypeMedicamentSeeker.Click += new System.EventHandler(this.MenuClick_NewTypeDrugSeeker);
			// 
			// tsMenu_MutuelleSeeker
			// 
			this.tsMenu_MutuelleSeeker.Name = "tsMenu_MutuelleSeeker";
			this.tsMenu_MutuelleSeeker.Size = new System.Drawing.Size(223, 22);
			this.tsMenu_MutuelleSeeker.Text = "New &MutuelleSeeker";
			this.tsMenu_MutuelleSeeker.Click += new System.EventHandler(this.MenuClick_NewMutuelle);
			// 
			// tsMenu_ReputationSeeker
			// 
			this.tsMenu_ReputationSeeker.Name = "tsMenu_ReputationSeeker";
			this.tsMenu_ReputationSeeker.Size = new System.Drawing.Size(223, 22);
			this.tsMenu_ReputationSeeker.Text = "New Re&putationSeeker";
			this.tsMenu_ReputationSeeker.Click += new System.EventHandler(this.MenuClick_NewReputation);
			// 
			// tsMenu_DrugSeeker
			// 
			this.tsMenu_DrugSeeker.Name = "tsMenu_DrugSeeker";
			this.tsMenu_DrugSeeker.Size = new System.Drawing.Size(223, 22);
			this.tsMenu_DrugSeeker.Text = "New &DrugSeeker...";
			this.tsMenu_DrugSeeker.Click += new System.EventHandler(this.MenuClick_SeekDrugs);
			// 
			// tss_Debug4
			// 
			this.tss_Debug4.Name = "tss_Debug4";
			this.tss_Debug4.Size = new System.Drawing.Size(220, 6);
			// 
			// tsMenu_LongTextEditor
			// 
			this.tsMenu_LongTextEditor.Name = "tsMenu_LongTextEditor";
			this.tsMenu_LongTextEditor.Size = new System.Drawing.Size(223, 22);
			this.tsMenu_LongTextEditor.Text = "LongTextEditor...";
			this.tsMenu_LongTextEditor.Click += new System.EventHandler(this.MenuClick_LongTextEditor_Click);
			// 
			// ss_Status
			// 
			this.ss_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tspb_ProgressBar,
									this.tssl_HasRdv,
									this.tssl_Name,
									this.tssl_Age,
									this.tssl_Updated,
									this.tssl_Debt,
									this.tssddb_MissedMeeting});
			this.ss_Status.Location = new System.Drawing.Point(0, 435);
			this.ss_Status.Name = "ss_Status";
			this.ss_Status.Size = new System.Drawing.Size(642, 22);
			this.ss_Status.TabIndex = 1;
			this.ss_Status.Text = "Status";
			// 
			// tspb_ProgressBar
			// 
			this.tspb_ProgressBar.Name = "tspb_ProgressBar";
			this.tspb_ProgressBar.Size = new System.Drawing.Size(100, 16);
			this.tspb_ProgressBar.Visible = false;
			// 
			// tssl_HasRdv
			// 
			this.tssl_HasRdv.Name = "tssl_HasRdv";
			this.tssl_HasRdv.Size = new System.Drawing.Size(47, 17);
			this.tssl_HasRdv.Text = "Has Rdv";
			this.tssl_HasRdv.Click += new System.EventHandler(this.MenuClick_ManageToday);
			// 
			// tssl_Name
			// 
			this.tssl_Name.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
									| System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
									| System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.tssl_Name.Name = "tssl_Name";
			this.tssl_Name.Size = new System.Drawing.Size(84, 17);
			this.tssl_Name.Text = "Session fermée";
			this.tssl_Name.Click += new System.EventHandler(this.Click_StatusName);
			// 
			// tssl_Age
			// 
			this.tssl_Age.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
									| System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
									| System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.tssl_Age.Name = "tssl_Age";
			this.tssl_Age.Size = new System.Drawing.Size(30, 17);
			this.tssl_Age.Text = "Age";
			// 
			// tssl_Updated
			// 
			this.tssl_Updated.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
									| System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
									| System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.tssl_Updated.Name = "tssl_Updated";
			this.tssl_Updated.Size = new System.Drawing.Size(71, 17);
			this.tssl_Updated.Text = "DernièreMàJ";
			// 
			// tssl_Debt
			// 
			this.tssl_Debt.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
									| System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
									| System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.tssl_Debt.Name = "tssl_Debt";
			this.tssl_Debt.Size = new System.Drawing.Size(34, 17);
			this.tssl_Debt.Text = "Debt";
			this.tssl_Debt.Click += new System.EventHandler(this.Click_Debt);
			// 
			// tssddb_MissedMeeting
			// 
			this.tssddb_MissedMeeting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tssddb_MissedMeeting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tssm_Unpayed,
									this.tssm_Uncame});
			this.tssddb_MissedMeeting.Image = ((System.Drawing.Image)(resources.GetObject("tssddb_MissedMeeting.Image")));
			this.tssddb_MissedMeeting.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tssddb_MissedMeeting.Name = "tssddb_MissedMeeting";
			this.tssddb_MissedMeeting.Size = new System.Drawing.Size(52, 20);
			this.tssddb_MissedMeeting.Text = "Missed";
			// 
			// tssm_Unpayed
			// 
			this.tssm_Unpayed.Name = "tssm_Unpayed";
			this.tssm_Unpayed.Size = new System.Drawing.Size(223, 22);
			this.tssm_Unpayed.Text = "Rendez-vous non p&ayés...";
			this.tssm_Unpayed.Click += new System.EventHandler(this.Click_MeetingManage);
			// 
			// tssm_Uncame
			// 
			this.tssm_Uncame.Name = "tssm_Uncame";
			this.tssm_Uncame.Size = new System.Drawing.Size(223, 22);
			this.tssm_Uncame.Text = "Rendez-vous  non &prestés...";
			this.tssm_Uncame.Click += new System.EventHandler(this.Click_MeetingManage);
			// 
			// tc_General
			// 
			this.tc_General.Controls.Add(this.tab_FicheMed);
			this.tc_General.Controls.Add(this.tab_Prescription);
			this.tc_General.Controls.Add(this.tab_Pics);
			this.tc_General.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tc_General.Location = new System.Drawing.Point(0, 0);
			this.tc_General.Name = "tc_General";
			this.tc_General.SelectedIndex = 0;
			this.tc_General.Size = new System.Drawing.Size(642, 400);
			this.tc_General.TabIndex = 2;
			// 
			// tab_FicheMed
			// 
			this.tab_FicheMed.Controls.Add(this.tb_FicheMed);
			this.tab_FicheMed.Location = new System.Drawing.Point(4, 22);
			this.tab_FicheMed.Name = "tab_FicheMed";
			this.tab_FicheMed.Padding = new System.Windows.Forms.Padding(3);
			this.tab_FicheMed.Size = new System.Drawing.Size(634, 374);
			this.tab_FicheMed.TabIndex = 0;
			this.tab_FicheMed.Text = "Fiche Médicale";
			this.tab_FicheMed.UseVisualStyleBackColor = true;
			// 
			// tb_FicheMed
			// 
			this.tb_FicheMed.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb_FicheMed.Location = new System.Drawing.Point(3, 3);
			this.tb_FicheMed.Name = "tb_FicheMed";
			this.tb_FicheMed.Size = new System.Drawing.Size(628, 368);
			this.tb_FicheMed.TabIndex = 0;
			this.tb_FicheMed.Text = "";
			this.tb_FicheMed.TextChanged += new System.EventHandler(this.Event_TextChanged);
			// 
			// tab_Prescription
			// 
			this.tab_Prescription.Controls.Add(this.tlp_GeneralPresc);
			this.tab_Prescription.Location = new System.Drawing.Point(4, 22);
			this.tab_Prescription.Name = "tab_Prescription";
			this.tab_Prescription.Padding = new System.Windows.Forms.Padding(3);
			this.tab_Prescription.Size = new System.Drawing.Size(634, 374);
			this.tab_Prescription.TabIndex = 2;
			this.tab_Prescription.Text = "Historique de prescriptions";
			this.tab_Prescription.UseVisualStyleBackColor = true;
			this.tab_Prescription.Enter += new System.EventHandler(this.Event_EnterTab_Prescription);
			// 
			// tlp_GeneralPresc
			// 
			this.tlp_GeneralPresc.ColumnCount = 1;
			this.tlp_GeneralPresc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_GeneralPresc.Controls.Add(this.dgv_Prescription, 0, 0);
			this.tlp_GeneralPresc.Controls.Add(this.btn_AddPrescription, 0, 1);
			this.tlp_GeneralPresc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_GeneralPresc.Location = new System.Drawing.Point(3, 3);
			this.tlp_GeneralPresc.Name = "tlp_GeneralPresc";
			this.tlp_GeneralPresc.RowCount = 2;
			this.tlp_GeneralPresc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_GeneralPresc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
			this.tlp_GeneralPresc.Size = new System.Drawing.Size(628, 368);
			this.tlp_GeneralPresc.TabIndex = 0;
			// 
			// dgv_Prescription
			// 
			this.dgv_Prescription.AllowUserToAddRows = false;
			this.dgv_Prescription.AllowUserToDeleteRows = false;
			this.dgv_Prescription.AllowUserToResizeRows = false;
			this.dgv_Prescription.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgv_Prescription.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_Prescription.ContextMenuStrip = this.cms_DgvMenu;
			this.dgv_Prescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv_Prescription.Location = new System.Drawing.Point(3, 3);
			this.dgv_Prescription.MultiSelect = false;
			this.dgv_Prescription.Name = "dgv_Prescription";
			this.dgv_Prescription.ReadOnly = true;
			this.dgv_Prescription.RowHeadersVisible = false;
			this.dgv_Prescription.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_Prescription.Size = new System.Drawing.Size(622, 328);
			this.dgv_Prescription.TabIndex = 1;
			this.dgv_Prescription.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Event_MouseDown_DataGridView);
			// 
			// cms_DgvMenu
			// 
			this.cms_DgvMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsmi_ModifyPrescription,
									this.tsmi_DelPrescription});
			this.cms_DgvMenu.Name = "cms_DgvMenu";
			this.cms_DgvMenu.Size = new System.Drawing.Size(225, 48);
			this.cms_DgvMenu.Opening += new System.ComponentModel.CancelEventHandler(this.MenuClick_ContextMenu_Opening);
			// 
			// tsmi_ModifyPrescription
			// 
			this.tsmi_ModifyPrescription.Name = "tsmi_ModifyPrescription";
			this.tsmi_ModifyPrescription.Size = new System.Drawing.Size(224, 22);
			this.tsmi_ModifyPrescription.Text = "&Modifier cette prescription...";
			this.tsmi_ModifyPrescription.Click += new System.EventHandler(this.MenuClick_ModifyPrescription);
			// 
			// tsmi_DelPrescription
			// 
			this.tsmi_DelPrescription.Name = "tsmi_DelPrescription";
			this.tsmi_DelPrescription.Size = new System.Drawing.Size(224, 22);
			this.tsmi_DelPrescription.Text = "&Supprimer cette prescription.";
			this.tsmi_DelPrescription.Click += new System.EventHandler(this.MenuClick_DeletePrescription);
			// 
			// btn_AddPrescription
			// 
			this.btn_AddPrescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_AddPrescription.Location = new System.Drawing.Point(3, 337);
			this.btn_AddPrescription.Name = "btn_AddPrescription";
			this.btn_AddPrescription.Size = new System.Drawing.Size(622, 28);
			this.btn_AddPrescription.TabIndex = 2;
			this.btn_AddPrescription.Text = "Ajouter une prescription";
			this.btn_AddPrescription.UseVisualStyleBackColor = true;
			this.btn_AddPrescription.Click += new System.EventHandler(this.Click_AddPrescription);
			// 
			// tab_Pics
			// 
			this.tab_Pics.Controls.Add(this.lbl_WaitMessage);
			this.tab_Pics.Controls.Add(this.tlp_GeneralPics);
			this.tab_Pics.Location = new System.Drawing.Point(4, 22);
			this.tab_Pics.Name = "tab_Pics";
			this.tab_Pics.Padding = new System.Windows.Forms.Padding(3);
			this.tab_Pics.Size = new System.Drawing.Size(634, 374);
			this.tab_Pics.TabIndex = 3;
			this.tab_Pics.Text = "Photos";
			this.tab_Pics.UseVisualStyleBackColor = true;
			// 
			// lbl_WaitMessage
			// 
			this.lbl_WaitMessage.Location = new System.Drawing.Point(163, 254);
			this.lbl_WaitMessage.Name = "lbl_WaitMessage";
			this.lbl_WaitMessage.Size = new System.Drawing.Size(110, 13);
			this.lbl_WaitMessage.TabIndex = 4;
			this.lbl_WaitMessage.Text = "Traitement en cours...";
			this.lbl_WaitMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tlp_GeneralPics
			// 
			this.tlp_GeneralPics.ColumnCount = 2;
			this.tlp_GeneralPics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 164F));
			this.tlp_GeneralPics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_GeneralPics.Controls.Add(this.pb_Picture, 1, 0);
			this.tlp_GeneralPics.Controls.Add(this.tlp_MenuRmq, 1, 1);
			this.tlp_GeneralPics.Controls.Add(this.lv_Thumb, 0, 0);
			this.tlp_GeneralPics.Location = new System.Drawing.Point(8, 6);
			this.tlp_GeneralPics.Name = "tlp_GeneralPics";
			this.tlp_GeneralPics.RowCount = 2;
			this.tlp_GeneralPics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_GeneralPics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tlp_GeneralPics.Size = new System.Drawing.Size(618, 362);
			this.tlp_GeneralPics.TabIndex = 3;
			// 
			// pb_Picture
			// 
			this.pb_Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pb_Picture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pb_Picture.Location = new System.Drawing.Point(167, 3);
			this.pb_Picture.Name = "pb_Picture";
			this.pb_Picture.Size = new System.Drawing.Size(448, 264);
			this.pb_Picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pb_Picture.TabIndex = 1;
			this.pb_Picture.TabStop = false;
			this.pb_Picture.DoubleClick += new System.EventHandler(this.DoubleClick_PictureBox);
			// 
			// tlp_MenuRmq
			// 
			this.tlp_MenuRmq.ColumnCount = 3;
			this.tlp_MenuRmq.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_MenuRmq.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlp_MenuRmq.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlp_MenuRmq.Controls.Add(this.tb_Remarks, 0, 0);
			this.tlp_MenuRmq.Controls.Add(this.btn_PicModify, 1, 0);
			this.tlp_MenuRmq.Controls.Add(this.btn_PicDel, 1, 1);
			this.tlp_MenuRmq.Controls.Add(this.btn_PicAdd, 2, 0);
			this.tlp_MenuRmq.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_MenuRmq.Location = new System.Drawing.Point(164, 270);
			this.tlp_MenuRmq.Margin = new System.Windows.Forms.Padding(0);
			this.tlp_MenuRmq.Name = "tlp_MenuRmq";
			this.tlp_MenuRmq.RowCount = 2;
			this.tlp_MenuRmq.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlp_MenuRmq.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlp_MenuRmq.Size = new System.Drawing.Size(454, 92);
			this.tlp_MenuRmq.TabIndex = 2;
			// 
			// tb_Remarks
			// 
			this.tb_Remarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb_Remarks.Location = new System.Drawing.Point(3, 3);
			this.tb_Remarks.Multiline = true;
			this.tb_Remarks.Name = "tb_Remarks";
			this.tb_Remarks.ReadOnly = true;
			this.tlp_MenuRmq.SetRowSpan(this.tb_Remarks, 2);
			this.tb_Remarks.Size = new System.Drawing.Size(248, 86);
			this.tb_Remarks.TabIndex = 3;
			// 
			// btn_PicModify
			// 
			this.btn_PicModify.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_PicModify.Enabled = false;
			this.btn_PicModify.Location = new System.Drawing.Point(257, 3);
			this.btn_PicModify.Name = "btn_PicModify";
			this.btn_PicModify.Size = new System.Drawing.Size(94, 40);
			this.btn_PicModify.TabIndex = 4;
			this.btn_PicModify.Text = "Activer Modifier";
			this.btn_PicModify.UseVisualStyleBackColor = true;
			this.btn_PicModify.Click += new System.EventHandler(this.Click_PicModify);
			// 
			// btn_PicDel
			// 
			this.btn_PicDel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_PicDel.Enabled = false;
			this.btn_PicDel.Location = new System.Drawing.Point(257, 49);
			this.btn_PicDel.Name = "btn_PicDel";
			this.btn_PicDel.Size = new System.Drawing.Size(94, 40);
			this.btn_PicDel.TabIndex = 5;
			this.btn_PicDel.Text = "Supprimer";
			this.btn_PicDel.UseVisualStyleBackColor = true;
			this.btn_PicDel.Click += new System.EventHandler(this.Click_PicDel);
			// 
			// btn_PicAdd
			// 
			this.btn_PicAdd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_PicAdd.Location = new System.Drawing.Point(357, 3);
			this.btn_PicAdd.Name = "btn_PicAdd";
			this.btn_PicAdd.Size = new System.Drawing.Size(94, 40);
			this.btn_PicAdd.TabIndex = 6;
			this.btn_PicAdd.Text = "Ajouter des photos";
			this.btn_PicAdd.UseVisualStyleBackColor = true;
			this.btn_PicAdd.Click += new System.EventHandler(this.Click_PicAdd);
			// 
			// lv_Thumb
			// 
			this.lv_Thumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lv_Thumb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv_Thumb.FullRowSelect = true;
			this.lv_Thumb.LabelWrap = false;
			this.lv_Thumb.LargeImageList = this.il_ThumbList;
			this.lv_Thumb.Location = new System.Drawing.Point(3, 3);
			this.lv_Thumb.MultiSelect = false;
			this.lv_Thumb.Name = "lv_Thumb";
			this.tlp_GeneralPics.SetRowSpan(this.lv_Thumb, 2);
			this.lv_Thumb.ShowGroups = false;
			this.lv_Thumb.Size = new System.Drawing.Size(158, 356);
			this.lv_Thumb.SmallImageList = this.il_ThumbList;
			this.lv_Thumb.TabIndex = 3;
			this.lv_Thumb.UseCompatibleStateImageBehavior = false;
			this.lv_Thumb.SelectedIndexChanged += new System.EventHandler(this.Event_ThumbSelectedItemChanged);
			// 
			// il_ThumbList
			// 
			this.il_ThumbList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.il_ThumbList.ImageSize = new System.Drawing.Size(100, 100);
			this.il_ThumbList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// tsc_Container
			// 
			this.tsc_Container.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			// 
			// tsc_Container.BottomToolStripPanel
			// 
			this.tsc_Container.BottomToolStripPanel.Enabled = false;
			this.tsc_Container.BottomToolStripPanelVisible = false;
			// 
			// tsc_Container.ContentPanel
			// 
			this.tsc_Container.ContentPanel.AutoScroll = true;
			this.tsc_Container.ContentPanel.Controls.Add(this.tc_General);
			this.tsc_Container.ContentPanel.Size = new System.Drawing.Size(642, 400);
			// 
			// tsc_Container.LeftToolStripPanel
			// 
			this.tsc_Container.LeftToolStripPanel.Enabled = false;
			this.tsc_Container.LeftToolStripPanelVisible = false;
			this.tsc_Container.Location = new System.Drawing.Point(0, 0);
			this.tsc_Container.Name = "tsc_Container";
			// 
			// tsc_Container.RightToolStripPanel
			// 
			this.tsc_Container.RightToolStripPanel.Enabled = false;
			this.tsc_Container.RightToolStripPanelVisible = false;
			this.tsc_Container.Size = new System.Drawing.Size(642, 432);
			this.tsc_Container.TabIndex = 3;
			this.tsc_Container.Text = "Menu";
			// 
			// tsc_Container.TopToolStripPanel
			// 
			this.tsc_Container.TopToolStripPanel.ContextMenuStrip = this.cms_MenuBar;
			this.tsc_Container.TopToolStripPanel.Controls.Add(this.ts_Menu);
			// 
			// cms_MenuBar
			// 
			this.cms_MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsMenu_SeekCancel});
			this.cms_MenuBar.Name = "cms_MenuBar";
			this.cms_MenuBar.Size = new System.Drawing.Size(165, 26);
			// 
			// tsMenu_SeekCancel
			// 
			this.tsMenu_SeekCancel.Name = "tsMenu_SeekCancel";
			this.tsMenu_SeekCancel.Size = new System.Drawing.Size(164, 22);
			this.tsMenu_SeekCancel.Text = "Menu de gestion";
			this.tsMenu_SeekCancel.Click += new System.EventHandler(this.MenuClick_SeekCancel);
			// 
			// ts_Menu
			// 
			this.ts_Menu.AutoSize = false;
			this.ts_Menu.Dock = System.Windows.Forms.DockStyle.None;
			this.ts_Menu.ImageScalingSize = new System.Drawing.Size(25, 25);
			this.ts_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tssb_Seek,
									this.tsb_Save,
									this.tsb_Cancel,
									this.tsb_SaveNQuit,
									this.tsb_Today,
									this.tsb_Debt,
									this.tss_Sep1,
									this.tsb_SendMail,
									this.tsb_ManagePresc,
									this.tsb_Doctor,
									this.tsb_Patient,
									this.tsb_Reputation,
									this.tsb_TypeDrug,
									this.tsb_Drug,
									this.tsb_Mutuelle,
									this.tss_Sep2,
									this.tsb_Separator,
									this.tsb_Date,
									this.tsb_AddAge});
			this.ts_Menu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.ts_Menu.Location = new System.Drawing.Point(3, 0);
			this.ts_Menu.Name = "ts_Menu";
			this.ts_Menu.Size = new System.Drawing.Size(549, 32);
			this.ts_Menu.TabIndex = 2;
			// 
			// tssb_Seek
			// 
			this.tssb_Seek.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tssb_Seek.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsmi_SeekPatient,
									this.tsmi_DeepSeek});
			this.tssb_Seek.Image = ((System.Drawing.Image)(resources.GetObject("tssb_Seek.Image")));
			this.tssb_Seek.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tssb_Seek.Name = "tssb_Seek";
			this.tssb_Seek.Size = new System.Drawing.Size(41, 29);
			this.tssb_Seek.Text = "Recherche d\'un patient";
			this.tssb_Seek.Click += new System.EventHandler(this.Click_ToolStripSplitButton);
			// 
			// tsmi_SeekPatient
			// 
			this.tsmi_SeekPatient.Name = "tsmi_SeekPatient";
			this.tsmi_SeekPatient.Size = new System.Drawing.Size(209, 22);
			this.tsmi_SeekPatient.Text = "&Recherche d\'un patient...";
			this.tsmi_SeekPatient.Click += new System.EventHandler(this.MenuClick_SeekPatient);
			// 
			// tsmi_DeepSeek
			// 
			this.tsmi_DeepSeek.Name = "tsmi_DeepSeek";
			this.tsmi_DeepSeek.Size = new System.Drawing.Size(209, 22);
			this.tsmi_DeepSeek.Text = "R&echerche approfondie...";
			this.tsmi_DeepSeek.Click += new System.EventHandler(this.MenuClick_DeepSeek);
			// 
			// tsb_Save
			// 
			this.tsb_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Save.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Save.Image")));
			this.tsb_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Save.Name = "tsb_Save";
			this.tsb_Save.Size = new System.Drawing.Size(29, 29);
			this.tsb_Save.Text = "Sauver";
			this.tsb_Save.Click += new System.EventHandler(this.MenuClick_Save);
			// 
			// tsb_Cancel
			// 
			this.tsb_Cancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Cancel.Enabled = false;
			this.tsb_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Cancel.Image")));
			this.tsb_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Cancel.Name = "tsb_Cancel";
			this.tsb_Cancel.Size = new System.Drawing.Size(29, 29);
			this.tsb_Cancel.Text = "Retourne à la situation initiale";
			this.tsb_Cancel.Click += new System.EventHandler(this.MenuClick_Previous);
			// 
			// tsb_SaveNQuit
			// 
			this.tsb_SaveNQuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_SaveNQuit.Image = ((System.Drawing.Image)(resources.GetObject("tsb_SaveNQuit.Image")));
			this.tsb_SaveNQuit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_SaveNQuit.Name = "tsb_SaveNQuit";
			this.tsb_SaveNQuit.Size = new System.Drawing.Size(29, 29);
			this.tsb_SaveNQuit.Text = "Sauvegarder et quitter";
			this.tsb_SaveNQuit.Click += new System.EventHandler(this.MenuClick_SaveNQuit_Click);
			// 
			// tsb_Today
			// 
			this.tsb_Today.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Today.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Today.Image")));
			this.tsb_Today.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Today.Name = "tsb_Today";
			this.tsb_Today.Size = new System.Drawing.Size(29, 29);
			this.tsb_Today.Text = "Gérer les rendez-vous d\'aujourd\'hui";
			this.tsb_Today.Visible = false;
			this.tsb_Today.Click += new System.EventHandler(this.MenuClick_ManageToday);
			// 
			// tsb_Debt
			// 
			this.tsb_Debt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Debt.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Debt.Image")));
			this.tsb_Debt.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Debt.Name = "tsb_Debt";
			this.tsb_Debt.Size = new System.Drawing.Size(29, 29);
			this.tsb_Debt.Text = "toolStripButton1";
			this.tsb_Debt.Visible = false;
			this.tsb_Debt.Click += new System.EventHandler(this.Click_Debt);
			// 
			// tss_Sep1
			// 
			this.tss_Sep1.AutoSize = false;
			this.tss_Sep1.Name = "tss_Sep1";
			this.tss_Sep1.Size = new System.Drawing.Size(6, 23);
			// 
			// tsb_SendMail
			// 
			this.tsb_SendMail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_SendMail.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddMail.Image")));
			this.tsb_SendMail.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_SendMail.Name = "tsb_AddMail";
			this.tsb_SendMail.Size = new System.Drawing.Size(29, 29);
			this.tsb_SendMail.Text = "Envoyer un mail";
			this.tsb_SendMail.Visible = false;
			this.tsb_SendMail.Click += new System.EventHandler(this.Click_SendMail);
			// 
			// tsb_ManagePresc
			// 
			this.tsb_ManagePresc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_ManagePresc.Image = ((System.Drawing.Image)(resources.GetObject("tsb_ManagePresc.Image")));
			this.tsb_ManagePresc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_ManagePresc.Name = "tsb_ManagePresc";
			this.tsb_ManagePresc.Size = new System.Drawing.Size(29, 29);
			this.tsb_ManagePresc.Text = "Gestion des prescriptions";
			this.tsb_ManagePresc.Visible = false;
			this.tsb_ManagePresc.Click += new System.EventHandler(this.MenuClick_ManagePrescriptions);
			// 
			// tsb_Doctor
			// 
			this.tsb_Doctor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Doctor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsmi_AddDoc,
									this.tsmi_ModDoc,
									this.tsmi_DelDoc});
			this.tsb_Doctor.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Doctor.Image")));
			this.tsb_Doctor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Doctor.Name = "tsb_Doctor";
			this.tsb_Doctor.Size = new System.Drawing.Size(41, 29);
			this.tsb_Doctor.Text = "Gestion des médecins";
			this.tsb_Doctor.ButtonClick += new System.EventHandler(this.Click_ToolStripSplitButton);
			// 
			// tsmi_AddDoc
			// 
			this.tsmi_AddDoc.Name = "tsmi_AddDoc";
			this.tsmi_AddDoc.Size = new System.Drawing.Size(202, 22);
			this.tsmi_AddDoc.Text = "Ajouter un médecin...";
			this.tsmi_AddDoc.Click += new System.EventHandler(this.MenuClick_AddDoctor);
			// 
			// tsmi_ModDoc
			// 
			this.tsmi_ModDoc.Name = "tsmi_ModDoc";
			this.tsmi_ModDoc.Size = new System.Drawing.Size(202, 22);
			this.tsmi_ModDoc.Text = "Modifier un médecin...";
			this.tsmi_ModDoc.Click += new System.EventHandler(this.MenuClick_ModDoctor);
			// 
			// tsmi_DelDoc
			// 
			this.tsmi_DelDoc.Name = "tsmi_DelDoc";
			this.tsmi_DelDoc.Size = new System.Drawing.Size(202, 22);
			this.tsmi_DelDoc.Text = "Supprimer un médecin...";
			this.tsmi_DelDoc.Click += new System.EventHandler(this.MenuClick_DelDoc);
			// 
			// tsb_Patient
			// 
			this.tsb_Patient.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Patient.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsmi_AddPatient,
									this.tsmi_ModPatient,
									this.toolStripSeparator1,
									this.tsmi_ManagePatient});
			this.tsb_Patient.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Patient.Image")));
			this.tsb_Patient.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Patient.Name = "tsb_Patient";
			this.tsb_Patient.Size = new System.Drawing.Size(41, 29);
			this.tsb_Patient.Text = "Gestion des patients";
			this.tsb_Patient.ButtonClick += new System.EventHandler(this.Click_ToolStripSplitButton);
			// 
			// tsmi_AddPatient
			// 
			this.tsmi_AddPatient.Name = "tsmi_AddPatient";
			this.tsmi_AddPatient.Size = new System.Drawing.Size(235, 22);
			this.tsmi_AddPatient.Text = "Ajouter un patient...";
			this.tsmi_AddPatient.Click += new System.EventHandler(this.MenuClick_AddPatient);
			// 
			// tsmi_ModPatient
			// 
			this.tsmi_ModPatient.Name = "tsmi_ModPatient";
			this.tsmi_ModPatient.Size = new System.Drawing.Size(235, 22);
			this.tsmi_ModPatient.Text = "Modifier un patient...";
			this.tsmi_ModPatient.Click += new System.EventHandler(this.MenuClick_ModAPatient);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(232, 6);
			// 
			// tsmi_ManagePatient
			// 
			this.tsmi_ManagePatient.Name = "tsmi_ManagePatient";
			this.tsmi_ManagePatient.Size = new System.Drawing.Size(235, 22);
			this.tsmi_ManagePatient.Text = "Gérer les patients incomplets...";
			this.tsmi_ManagePatient.Click += new System.EventHandler(this.MenuClick_ManagePatients);
			// 
			// tsb_Reputation
			// 
			this.tsb_Reputation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Reputation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsmi_AddReput,
									this.tsmi_ModReput,
									this.tsmi_DelReput});
			this.tsb_Reputation.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Reputation.Image")));
			this.tsb_Reputation.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Reputation.Name = "tsb_Reputation";
			this.tsb_Reputation.Size = new System.Drawing.Size(41, 29);
			this.tsb_Reputation.Text = "Gestion des réputations";
			this.tsb_Reputation.ButtonClick += new System.EventHandler(this.Click_ToolStripSplitButton);
			// 
			// tsmi_AddReput
			// 
			this.tsmi_AddReput.Name = "tsmi_AddReput";
			this.tsmi_AddReput.Size = new System.Drawing.Size(219, 22);
			this.tsmi_AddReput.Text = "Ajouter une réputation...";
			this.tsmi_AddReput.Click += new System.EventHandler(this.MenuClick_AddReput);
			// 
			// tsmi_ModReput
			// 
			this.tsmi_ModReput.Name = "tsmi_ModReput";
			this.tsmi_ModReput.Size = new System.Drawing.Size(219, 22);
			this.tsmi_ModReput.Text = "Modifier une réputation...";
			this.tsmi_ModReput.Click += new System.EventHandler(this.MenuClick_ModReput);
			// 
			// tsmi_DelReput
			// 
			this.tsmi_DelReput.Name = "tsmi_DelReput";
			this.tsmi_DelReput.Size = new System.Drawing.Size(219, 22);
			this.tsmi_DelReput.Text = "Supprimer une réputation...";
			this.tsmi_DelReput.Click += new System.EventHandler(this.MenuClick_DelReput);
			// 
			// tsb_TypeDrug
			// 
			this.tsb_TypeDrug.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_TypeDrug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsmi_AddDrugType,
									this.tsmi_ModDrugType,
									this.tsmi_DelDrugType});
			this.tsb_TypeDrug.Image = ((System.Drawing.Image)(resources.GetObject("tsb_TypeDrug.Image")));
			this.tsb_TypeDrug.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_TypeDrug.Name = "tsb_TypeDrug";
			this.tsb_TypeDrug.Size = new System.Drawing.Size(41, 29);
			this.tsb_TypeDrug.Text = "Gestion des types de médicaments";
			this.tsb_TypeDrug.ButtonClick += new System.EventHandler(this.Click_ToolStripSplitButton);
			// 
			// tsmi_AddDrugType
			// 
			this.tsmi_AddDrugType.Name = "tsmi_AddDrugType";
			this.tsmi_AddDrugType.Size = new System.Drawing.Size(260, 22);
			this.tsmi_AddDrugType.Text = "Ajouter un type de médicament...";
			this.tsmi_AddDrugType.Click += new System.EventHandler(this.MenuClick_AddDrugType);
			// 
			// tsmi_ModDrugType
			// 
			this.tsmi_ModDrugType.Name = "tsmi_ModDrugType";
			this.tsmi_ModDrugType.Size = new System.Drawing.Size(260, 22);
			this.tsmi_ModDrugType.Text = "Modifier un type de médicament...";
			this.tsmi_ModDrugType.Click += new System.EventHandler(this.MenuClick_ModDrugType);
			// 
			// tsmi_DelDrugType
			// 
			this.tsmi_DelDrugType.Name = "tsmi_DelDrugType";
			this.tsmi_DelDrugType.Size = new System.Drawing.Size(260, 22);
			this.tsmi_DelDrugType.Text = "Supprimer un type de médicament...";
			this.tsmi_DelDrugType.Click += new System.EventHandler(this.MenuClick_DelDrugType);
			// 
			// tsb_Drug
			// 
			this.tsb_Drug.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Drug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsmi_AddDrug,
									this.tsmi_ModDrug,
									this.tsmi_DelDrug});
			this.tsb_Drug.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Drug.Image")));
			this.tsb_Drug.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Drug.Name = "tsb_Drug";
			this.tsb_Drug.Size = new System.Drawing.Size(41, 29);
			this.tsb_Drug.Text = "Gestion des médicaments";
			this.tsb_Drug.ButtonClick += new System.EventHandler(this.Click_ToolStripSplitButton);
			// 
			// tsmi_AddDrug
			// 
			this.tsmi_AddDrug.Name = "tsmi_AddDrug";
			this.tsmi_AddDrug.Size = new System.Drawing.Size(220, 22);
			this.tsmi_AddDrug.Text = "Ajouter un médicament...";
			this.tsmi_AddDrug.Click += new System.EventHandler(this.MenuClick_AddDrug);
			// 
			// tsmi_ModDrug
			// 
			this.tsmi_ModDrug.Name = "tsmi_ModDrug";
			this.tsmi_ModDrug.Size = new System.Drawing.Size(220, 22);
			this.tsmi_ModDrug.Text = "Modifier un médicament...";
			this.tsmi_ModDrug.Click += new System.EventHandler(this.MenuClick_ModDrug);
			// 
			// tsmi_DelDrug
			// 
			this.tsmi_DelDrug.Name = "tsmi_DelDrug";
			this.tsmi_DelDrug.Size = new System.Drawing.Size(220, 22);
			this.tsmi_DelDrug.Text = "Supprimer un médicament...";
			this.tsmi_DelDrug.Click += new System.EventHandler(this.MenuClick_DelDrug);
			// 
			// tsb_Mutuelle
			// 
			this.tsb_Mutuelle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Mutuelle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsmi_AddMut,
									this.tsmi_ModMut,
									this.tsmi_DelMut});
			this.tsb_Mutuelle.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Mutuelle.Image")));
			this.tsb_Mutuelle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Mutuelle.Name = "tsb_Mutuelle";
			this.tsb_Mutuelle.Size = new System.Drawing.Size(41, 29);
			this.tsb_Mutuelle.Text = "Gestion des mutuelles";
			this.tsb_Mutuelle.ButtonClick += new System.EventHandler(this.Click_ToolStripSplitButton);
			// 
			// tsmi_AddMut
			// 
			this.tsmi_AddMut.Name = "tsmi_AddMut";
			this.tsmi_AddMut.Size = new System.Drawing.Size(209, 22);
			this.tsmi_AddMut.Text = "Ajouter une mutuelle...";
			this.tsmi_AddMut.Click += new System.EventHandler(this.MenuClick_AddMutuelle);
			// 
			// tsmi_ModMut
			// 
			this.tsmi_ModMut.Name = "tsmi_ModMut";
			this.tsmi_ModMut.Size = new System.Drawing.Size(209, 22);
			this.tsmi_ModMut.Text = "Modifier une mutuelle...";
			this.tsmi_ModMut.Click += new System.EventHandler(this.MenuClick_ModMutuelle);
			// 
			// tsmi_DelMut
			// 
			this.tsmi_DelMut.Name = "tsmi_DelMut";
			this.tsmi_DelMut.Size = new System.Drawing.Size(209, 22);
			this.tsmi_DelMut.Text = "Supprimer une mutuelle...";
			this.tsmi_DelMut.Click += new System.EventHandler(this.MenuClick_DelMutuelle);
			// 
			// tss_Sep2
			// 
			this.tss_Sep2.AutoSize = false;
			this.tss_Sep2.Name = "tss_Sep2";
			this.tss_Sep2.Size = new System.Drawing.Size(6, 23);
			// 
			// tsb_Separator
			// 
			this.tsb_Separator.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Separator.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Separator.Image")));
			this.tsb_Separator.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Separator.Name = "tsb_Separator";
			this.tsb_Separator.Size = new System.Drawing.Size(29, 29);
			this.tsb_Separator.Text = "Séparateur";
			this.tsb_Separator.Visible = false;
			this.tsb_Separator.Click += new System.EventHandler(this.MenuClick_AddSeparator);
			// 
			// tsb_Date
			// 
			this.tsb_Date.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Date.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Date.Image")));
			this.tsb_Date.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Date.Name = "tsb_Date";
			this.tsb_Date.Size = new System.Drawing.Size(29, 29);
			this.tsb_Date.Text = "Ajout date";
			this.tsb_Date.Visible = false;
			this.tsb_Date.Click += new System.EventHandler(this.MenuClick_AddDate);
			// 
			// tsb_AddAge
			// 
			this.tsb_AddAge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_AddAge.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddAge.Image")));
			this.tsb_AddAge.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_AddAge.Name = "tsb_AddAge";
			this.tsb_AddAge.Size = new System.Drawing.Size(29, 29);
			this.tsb_AddAge.Text = "toolStripButton1";
			this.tsb_AddAge.Visible = false;
			this.tsb_AddAge.Click += new System.EventHandler(this.MenuClick_AddAge);
			// 
			// ofd_PicturesSelection
			// 
			this.ofd_PicturesSelection.Multiselect = true;
			this.ofd_PicturesSelection.SupportMultiDottedExtensions = true;
			// 
			// fr_Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(642, 457);
			this.ContextMenuStrip = this.cms_MenuBar;
			this.Controls.Add(this.ss_Status);
			this.Controls.Add(this.tsc_Container);
			this.Controls.Add(this.ms_Menu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.ms_Menu;
			this.MinimumSize = new System.Drawing.Size(650, 491);
			this.Name = "fr_Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = vFrameTxr;
			this.Load += new System.EventHandler(this.Event_FrameLoad);
			this.Enter += new System.EventHandler(this.Event_FrameEnter);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Event_FormClosing);
			this.ms_Menu.ResumeLayout(false);
			this.ms_Menu.PerformLayout();
			this.ss_Status.ResumeLayout(false);
			this.ss_Status.PerformLayout();
			this.tc_General.ResumeLayout(false);
			this.tab_FicheMed.ResumeLayout(false);
			this.tab_Prescription.ResumeLayout(false);
			this.tlp_GeneralPresc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv_Prescription)).EndInit();
			this.cms_DgvMenu.ResumeLayout(false);
			this.tab_Pics.ResumeLayout(false);
			this.tlp_GeneralPics.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pb_Picture)).EndInit();
			this.tlp_MenuRmq.ResumeLayout(false);
			this.tlp_MenuRmq.PerformLayout();
			this.tsc_Container.ContentPanel.ResumeLayout(false);
			this.tsc_Container.TopToolStripPanel.ResumeLayout(false);
			this.tsc_Container.TopToolStripPanel.PerformLayout();
			this.tsc_Container.ResumeLayout(false);
			this.tsc_Container.PerformLayout();
			this.cms_MenuBar.ResumeLayout(false);
			this.ts_Menu.ResumeLayout(false);
			this.ts_Menu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
