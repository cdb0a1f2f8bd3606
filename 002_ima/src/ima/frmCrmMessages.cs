/*
 * Lists the current user's CRM messages in a main grid and, for the selected message, shows its
 * rich-text body, its detail entries and its attached forms in three panes. Loading the form sets
 * page rights and fills the main grid. Entering a row reloads the body, details and attachments
 * for that row's ID. Toolbar buttons open the message and detail dialogs, change the read flag in
 * the database, or refresh, and these paths end by reloading grids and locating the affected
 * record by ID. The Laddni flag is true while the main grid is rebuilt, and during that time the
 * detail and attachment loaders return without querying.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using pCommon;
using Utils;
using Repository;
using System.Drawing.Imaging;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
	public class frmCrmMessages : frmChildBase
	{
		/// <summary>
		/// Set at the start of the main-grid refresh and cleared at its end; the details and
		/// attachments loaders check it and return at once while it is true.
		/// </summary>
		private bool Laddni = false;

		/// <summary>
		/// Uvodni inicializace objektu dialogoveho okna vcetne prekladu vsech hostujicich komponent.
		/// </summary>
		public frmCrmMessages()
		{
			// Must run first so the grid and toolstrip fields exist before their language settings
			// are assigned below.
			InitializeComponent();

			///Specialni komponenty
			grsDbGridViewSpecialMessages.Language = pLanguageClass.lngMain;
			grsDbGridViewSpecialMessagesDetails.Language = pLanguageClass.lngMain;
			grsDbGridViewSpecialAttachments.Language = pLanguageClass.lngMain;

			///Vrchni toolbary
			pLanguageClass.lngMain.TranslateOneToolStrip(ptsHead);
			pLanguageClass.lngMain.TranslateOneToolStrip(ptsCommandsMessage);
		}

		/// <summary>
		/// Nacteni prehledu zprav do hlavniho gridu
		/// </summary>
		/// <param name="parID"></param>
		private void grsDbGridViewSpecialMessages_Refresh(int parID)
		{
			// Raised here and cleared at the end of this method, so detail and attachment reloads
			// requested in between are skipped.
			Laddni = true;

			string SQL = "";
			string SQL1 = "";
			string SQL2 = "";
			string SQL3 = "";

			// Support users get the literal token as the leading WHERE condition. Other users get
			// a filter that keeps only rows whose IMAUserID equals their own ID.
			string OwnEmail = "sqlfalsetrue";
			if (!GV.gv.UserData.isSupport) OwnEmail = "crm_messages.IMAUserID=" + GV.gv.UserData.ID; //Omezeni pokud neni v DS Support
			// When the checkbox is unchecked, SQL1 and SQL2 each insert "OR
			// crm_messages.CaseFlagState" inside SQL3's parentheses, widening the match. When it
			// is checked they stay empty and only the user-ID test remains.
			if (!cbOnlyBoundMessages.Checked)
			{
				SQL1 = "OR crm_messages.CaseFlagState";
				SQL2 = "OR crm_messages.CaseFlagState";
			}

			// Support users are matched on IMAUserMasterID, others on IMAUserID. Example: a
			// non-support user with ID 7 and the box checked gets the WHERE text
			// "crm_messages.IMAUserID=7 AND (crm_messages.IMAUserID=7  )".
			if (GV.gv.UserData.isSupport)
				SQL3 = string.Format("AND (crm_messages.IMAUserMasterID={2} {0} {1})", SQL1, SQL2, GV.gv.UserData.ID);
			else
				SQL3 = string.Format("AND (crm_messages.IMAUserID={2} {0} {1})", SQL1, SQL2, GV.gv.UserData.ID);

			// Joins core_user to fetch the master's name as IMAUserMasterName and returns rows
			// newest first by CreatedWhen. The database name comes from GV.gv.IMA_MainDBName.
			SQL = string.Format(
								"SELECT crm_messages.ID,crm_messages.MessageRes,crm_messages.IMAUserID,crm_messages.IMAUserMaster, crm_messages.CompletedStep,crm_messages.IsRead,crm_messages.IMAUserTaskID, " +
								"crm_messages.IMAUserMasterID,core_user.Name AS IMAUserMasterName, crm_messages.MessageSubject FROM {0}.crm_messages AS crm_messages " +
								"LEFT OUTER JOIN {0}.core_user AS core_user ON crm_messages.IMAUserMasterID = core_user.ID " +
								"WHERE {2} {1} " +
								"ORDER BY crm_messages.CreatedWhen DESC", GV.gv.IMA_MainDBName, SQL3, OwnEmail);
			TDataSetStruct DBS = DBUtils.GetDataSet(SQL);

			// A local table with a fixed column set is built instead of binding the query result.
			// This gives the grid derived columns: the IMAUserMaster display text, MessageIsMine,
			// and Starred copied from CompletedStep.
			DataSet DSNew = new DataSet();
			System.Data.DataTable DataTableNew = new System.Data.DataTable();
			DSNew.Tables.Add(DataTableNew);
			DataColumn     DataCol;
			DataCol =      DataTableNew.Columns.Add("MessageSubject",      typeof(string));
			DataCol =      DataTableNew.Columns.Add("IMAUserMaster",      typeof(string));
			DataCol =      DataTableNew.Columns.Add("ID",                 typeof(int));
			DataCol =      DataTableNew.Columns.Add("IMAUserID",                typeof(int));
			DataCol =      DataTableNew.Columns.Add("IsRead",             typeof(bool));
			DataCol =      DataTableNew.Columns.Add("Starred",            typeof(bool));
			DataCol =      DataTableNew.Columns.Add("IMAUserTaskID",               typeof(int));
			DataCol =      DataTableNew.Columns.Add("MessageIsMine",      typeof(bool));
			DataCol =      DataTableNew.Columns.Add("MessageRes",         typeof(string));


			///Prevede SQL Sloupec na lokalni
			foreach (DataRow SourceDS in DBS.dataSet.Tables[0].Rows)
			{
				DataRow RowNew = DataTableNew.NewRow();
				///Prevody jednotlivych sloupcu
				RowNew["MessageSubject"] = SourceDS["MessageSubject"].ToString();
				RowNew["ID"] = SourceDS["ID"];
				RowNew["IMAUserID"] = SourceDS["IMAUserID"];
				RowNew["IsRead"] = SourceDS["IsRead"];
				RowNew["Starred"] = SourceDS["CompletedStep"];
				RowNew["IMAUserTaskID"] = SourceDS["IMAUserTaskID"];
				// MessageRes is copied before the blank-text substitution below. The local row
				// therefore keeps an empty value, and the translated placeholder only reaches the
				// source row, where it feeds the IMAUserMaster text of other users' messages.
				RowNew["MessageRes"] = SourceDS["MessageRes"];

				// An empty MessageRes becomes translation 56162 in the source row.
				if (SourceDS["MessageRes"].ToString() == "") SourceDS["MessageRes"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56162);

				// A failed cast, such as a DBNull in IsRead or CompletedStep, leaves IMAUserMaster
				// and MessageIsMine unset for that row. The row is still added below.
				try
				{
					//Vlastni zprava
					if (System.Convert.ToInt32(SourceDS["IMAUserID"]) == GV.gv.UserData.ID)
					{
						// For the user's own messages only the master's name is shown. Other
						// messages append " - " and the MessageRes text.
						RowNew["IMAUserMaster"] = SourceDS["IMAUserMasterName"].ToString();
					}
					else
					{
						RowNew["IMAUserMaster"] = SourceDS["IMAUserMasterName"].ToString() + " - " + SourceDS["MessageRes"].ToString();
					}
					bool MessageIsMine;
					// Unread own messages are true. Otherwise, when CompletedStep is false, the
					// value is true only for messages not owned by the user, and false in every
					// remaining case. Example for user 7: a row with IMAUserID 3, IsRead true and
					// CompletedStep false gives true; the same row with IMAUserID 7 gives false.
					if (!(bool)SourceDS["IsRead"] && System.Convert.ToInt32(SourceDS["IMAUserID"]) == GV.gv.UserData.ID)
						MessageIsMine = true;
					else if (!(bool)SourceDS["CompletedStep"])
						MessageIsMine = !(System.Convert.ToInt32(SourceDS["IMAUserID"]) == GV.gv.UserData.ID);
					else
						MessageIsMine = false;
					RowNew["MessageIsMine"] = MessageIsMine;
				}
				catch
				{
				}
				// Added even when the try block above threw, so every query row appears in the
				// grid.
				DataTableNew.Rows.Add(RowNew);
			}
			// The grid is rebound only on success. On failure it keeps its previous data and the
			// log message is written.
			if (DBS.BasePackage.Result == 0)
			{
				grsDbGridViewSpecialMessages.Setup(DSNew, "ID", GV.gv.UserData.HeadersMultiline);
				// -1 means no record to select. Otherwise the grid moves to that ID and the toggle
				// button's caption is updated for it.
				if (parID != -1)
				{
					grsDbGridViewSpecialMessages.Locate("ID", parID);
					grsDbGridViewSpecialMessagesDetails_UpdateButtonsState();
				}
			}
			else
			{
				FileUtils.WriteInLogIMA("Zaznam se nepodrastil. btmNewClick():" + DBS.BasePackage.LogMessage);
			}
			// Follows the insert right loaded by Functions.SetPageRight in the Load handler.
			tbSendMessageSide.Enabled = GV.gv.pageRight.canInsert;

			// These three buttons act on a selected message, so they are enabled only when the
			// main grid has rows.
			tbDeleteMessageSide.Enabled = tbAddMessageDetail.Enabled = tbRefreshMessageDetails.Enabled = (grsDbGridViewSpecialMessages.Rows.Count > 0);

			grsDbGridViewSpecialMessages.Columns["IMAUserMaster"].Width = 160;
			grsDbGridViewSpecialMessages.Columns["MessageSubject"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			bool SyncFocus = grsDbGridViewSpecialMessages.Focus();
			Laddni = false;
		}

		/// <summary>
		/// Handling otevreni noveho okna. Nastaveni prav a natazeni zaznamu
		/// </summary>
		/// <param name="o"></param>
		/// <param name="e"></param>
		private void frmCrmMessages_Load(object o, EventArgs e)
		{
			// Rights must be set before the first refresh, which reads GV.gv.pageRight.canInsert.
			Functions.SetPageRight(this.FormCode);
			grsDbGridViewSpecialMessages_Refresh(-1);
		}

		/// <summary>
		/// Handling refrese hlavniho dotazu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbChangeStateMessageSide_Click(object sender, EventArgs e)
		{
			// Reloads the list and reselects the current message by its ID.
			grsDbGridViewSpecialMessages_Refresh(grsDbGridViewSpecialMessages.CurrentID);
		}

		/// <summary>
		/// Po posunuti splitteru vrati focus na hlavni grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pSplitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
		{
			grsDbGridViewSpecialMessages.Focus();
		}

		/// <summary>
		/// Point busines logiky, gridu s prehledem
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grsDbGridViewSpecialMessages_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				// Only row-header cells (ColumnIndex -1) of data rows (RowIndex above -1) get an
				// icon. The send icon is drawn when the row's IMAUserID equals the current user,
				// the receive icon otherwise.
				if (e.ColumnIndex == -1 && e.RowIndex > -1)
				{
					if (System.Convert.ToInt32(grsDbGridViewSpecialMessages.Rows[e.RowIndex].Cells["IMAUserID"].Value) == GV.gv.UserData.ID)
					{
						global::Utils.gf.DrawUserImage(12, 12, global::Utils.My.Resources.Resources.SendMessageMini, e, 25);
					}
					else
					{
						global::Utils.gf.DrawUserImage(12, 12, global::Utils.My.Resources.Resources.ReceiveMessageMini, e, 25);
					}
				}
			}
			catch
			{   
			}
		}

		/// <summary>
		/// Point busines logiky, gridu s prehledem
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="currentColumnIndex"></param>
		/// <param name="currentRowIndex"></param>
		/// <param name="currentRow"></param>
		private void grsDbGridViewSpecialMessages_pBeforeCellPainting(object sender, int currentColumnIndex, int currentRowIndex, DataGridViewRow currentRow)
		{
			try
			{
				// These Special* properties are grid-wide and are set per row before painting.
				// Each branch assigns a value so that one row's setting does not carry over to the
				// next.
				if (System.Convert.ToInt32(currentRow.Cells["IMAUserID"].Value) == GV.gv.UserData.ID)
				{
					grsDbGridViewSpecialMessages.SpecialBackColor = global::Utils.My.Resources.Resources.grsSpecialBackcolor_Area1;
				}
				else
				{
					grsDbGridViewSpecialMessages.SpecialBackColor = global::Utils.My.Resources.Resources.grsSpecialBackcolor_Area2;
				}

				// Bold text when the row's IMAUserTaskID differs from the current user's ID.
				if (System.Convert.ToInt32(currentRow.Cells["IMAUserTaskID"].Value) != GV.gv.UserData.ID)
				{
					grsDbGridViewSpecialMessages.SpecialCellBoldFont = true;
				}
				else
				{
					grsDbGridViewSpecialMessages.SpecialCellBoldFont = false;
				}
				/// Identifikace na cilova nebo zdrojova zpratva
				if ((bool)currentRow.Cells["MessageIsMine"].Value)
				{
					grsDbGridViewSpecialMessages.SpecialTextColor = Color.Silver;
				}
				else
				{
					grsDbGridViewSpecialMessages.SpecialTextColor = Color.DimGray;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Zmena filtru, znovunacteni prehledu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbOnlyBoundMessages_CheckedChanged(object sender, EventArgs e)
		{
			// The filter changes the query, so the list is reloaded, keeping the current ID
			// selected.
			grsDbGridViewSpecialMessages_Refresh(grsDbGridViewSpecialMessages.CurrentID);
		}

		/// <summary>
		/// Zmena stavu precteni aktualni zpravy
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbDeleteMessageSide_Click(object sender, EventArgs e)
		{
			// Toggles the read flag of the selected message. The button's caption is switched by
			// grsDbGridViewSpecialMessagesDetails_UpdateButtonsState.
			var CurrentRow = grsDbGridViewSpecialMessages.CurrentRow;
            
			if (CurrentRow == null)
			{
				tbDeleteMessageSide.Enabled = false;
			}
			else
			{
				// parEnable is true when the selected message is the user's own (its IMAUserID
				// equals the user's ID).
				UpdateMessageReadState((System.Convert.ToInt32(CurrentRow.Cells["IMAUserID"].Value) == GV.gv.UserData.ID), grsDbGridViewSpecialMessages.CurrentID);
			}
		}

		/// <summary>
		/// Zapis stavu precteni zpravy do databaze
		/// </summary>
		/// <param name="parEnable"></param>
		/// <param name="parRecID"></param>
		private void UpdateMessageReadState(bool parEnable, int parRecID)
		{
			// The true branch sets IsRead=1 by ID alone. The false branch sets IsRead=0 and adds
			// an IMAUserID condition, so it changes only a row owned by the current user. Both
			// branches then reload and reselect parRecID.
			if (parEnable)
			{
				TBaseStruct BP = DBUtils.RunOneSQL("UPDATE " + GV.gv.IMA_MainDBName + ".crm_messages SET IsRead=1 WHERE ID=" + parRecID.ToString(), true, true);
			}
			else
			{
				TBaseStruct BP = DBUtils.RunOneSQL("UPDATE " + GV.gv.IMA_MainDBName + ".crm_messages SET IsRead=0 WHERE IMAUserID=" + GV.gv.UserData.ID + " AND ID=" + parRecID.ToString(), true, true);
			}
			grsDbGridViewSpecialMessages_Refresh(parRecID);
		}

		/// <summary>
		/// Aktualizace detailu a priloh pri prechodu na jiny radek
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grsDbGridViewSpecialMessages_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// The button caption is refreshed first. Then the body, details and attachments are
			// loaded for the newly current message ID.
			grsDbGridViewSpecialMessagesDetails_UpdateButtonsState();
			rtbMessage.re.Clear();
			// The stored message text is loaded through the Rtf property, so it is handled as RTF
			// markup.
			rtbMessage.re.Rtf = grsDbGridViewSpecialMessages.MyCurrentRow.Cells["MessageRES"].Value.ToString();

			grsDbGridViewSpecialMessagesDetails_Refresh(-1, grsDbGridViewSpecialMessages.CurrentID);
			grsDbGridViewSpecialAttachments_Refresh(-1, grsDbGridViewSpecialMessages.CurrentID);
		}

		/// <summary>
		/// Aktualizace stavoveho tlacitka podle aktualni zpravy
		/// </summary>
		private void grsDbGridViewSpecialMessagesDetails_UpdateButtonsState()
		{
			// A CurrentID of -1 means no message is selected.
			if (grsDbGridViewSpecialMessages.CurrentID == -1)
			{
				tbDeleteMessageSide.Enabled = false;
			}
			else
			{
				if (grsDbGridViewSpecialMessages.MyCurrentRow == null)
					return;
				try
				{
					var CurrentRow = grsDbGridViewSpecialMessages.MyCurrentRow;
					// Caption 56283 when MessageIsMine is true, otherwise 56241, the same text the
					// designer assigns.
					if ((bool)CurrentRow.Cells["MessageIsMine"].Value)
						tbDeleteMessageSide.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56283);
					else
						tbDeleteMessageSide.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56241);

				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Buton pro vytvoreni noveho zaznamu nebo editaci aktualni zpravy
		/// </summary>
		/// <param name="o"></param>
		/// <param name="e"></param>
		private void tbSendMessageSide_Click(object o, EventArgs e)
		{
			// Table name used as the key for record locking.
			string MySQLTable = GV.gv.IMA_MainDBName + ".crm_messages";
			dlgCrmMessage F = new dlgCrmMessage();
			try
			{
				// The inherited SyncGrid flag is cleared while the dialog is open and set back in
				// finally.
				SyncGrid = false;

				int TTransItem = -1;
				// One handler serves two buttons. With tbReviewEditMessageSide as sender, the
				// current record is edited after a lock check and a lock. Otherwise TTransItem
				// stays -1 and the dialog creates a new message.
				if (o == tbReviewEditMessageSide)
				{
					// Returning here still runs finally, which calls UnlockOwnRecord for the
					// current ID.
					if (Locking.IsRecordLocked(MySQLTable, grsDbGridViewSpecialMessages.CurrentID)) return;
					Locking.LockRecord(MySQLTable, grsDbGridViewSpecialMessages.CurrentID);
					TTransItem = grsDbGridViewSpecialMessages.CurrentID;
				}

				// A Setup result of 0 means the dialog is ready; any other value shows the insert
				// error.
				if (F.Setup(TTransItem) == 0)
				{
					DialogResult Result = F.ShowDialog();
					if (F.DialogResult == DialogResult.OK)
					{
						// All three panes are reloaded around the saved record's ID from the
						// dialog.
						grsDbGridViewSpecialMessages_Refresh(F.recID);
						grsDbGridViewSpecialMessagesDetails_Refresh(-1, F.recID);
						grsDbGridViewSpecialAttachments_Refresh(-1, F.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				global::Utils.gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("Obecna chyba: " + ex.Message);
			}
			finally
			{
				// Runs on both the new and edit paths, and on cancel or error.
				Locking.UnlockOwnRecord(MySQLTable, grsDbGridViewSpecialMessages.CurrentID);
				SyncGrid = true;
				F.Dispose();
			}
		}

		/// <summary>
		/// Nacteni detailnich zprav aktualni zpravy
		/// </summary>
		/// <param name="parID"></param>
		/// <param name="parOwnerID"></param>
		private void grsDbGridViewSpecialMessagesDetails_Refresh(int parID, int parOwnerID)
		{
			// Skipped while the main grid is being rebuilt.
			if (Laddni)
				return;
			string SQL;

			// Detail rows belong to the message through OwnerID. CreatedWhom is joined to
			// core_user for the author's name.
			SQL = "SELECT core_user.Name AS IMAUserMaster, crm_messages_details.CreatedWhen AS HeaderCreatedWhenAction, crm_messages_details.MessageSubject, crm_messages_details.Recipient, crm_messages_details.Message, crm_messages_details.ID, crm_messages_details.OwnerID " +
				  "FROM " + GV.gv.IMA_MainDBName + ".crm_messages_details AS crm_messages_details " +
				  "LEFT OUTER JOIN " + GV.gv.IMA_MainDBName + ".core_user AS core_user ON crm_messages_details.CreatedWhom = core_user.ID " +
				  "WHERE crm_messages_details.OwnerID=" + parOwnerID.ToString();

			TDataSetStruct DBS = DatabaseUtils.DBUtils.GetDataSet(SQL);

			if (DBS.BasePackage.Result == 0)
			{
				// Blank Recipient values are replaced with translation 56162 in the bound dataset
				// before Setup shows them.
				foreach (DataRow SourceDS in DBS.dataSet.Tables[0].Rows)
				{
					if (SourceDS["Recipient"].ToString() == "")
						SourceDS["Recipient"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56162);
				}

				grsDbGridViewSpecialMessagesDetails.Setup(DBS.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
				if (parID != -1)
				{
					grsDbGridViewSpecialMessagesDetails.Locate("ID", parID);
				}
			}
			else
			{
				FileUtils.WriteInLogIMA("Zaznam se nepodrastil. LoadData():" + DBS.BasePackage.LogMessage);
			}

			grsDbGridViewSpecialMessagesDetails.Columns["IMAUserMaster"].Width = 160;
			grsDbGridViewSpecialMessagesDetails.Columns["MessageSubject"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			grsDbGridViewSpecialMessagesDetails.Focus();
		}

		/// <summary>
		/// Refresh detailnich zprav
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbRefreshMessageDetails_Click(object sender, EventArgs e)
		{
			// Keeps the selected detail row and reloads details of the current message.
			grsDbGridViewSpecialMessagesDetails_Refresh(grsDbGridViewSpecialMessagesDetails.CurrentID, grsDbGridViewSpecialMessages.CurrentID);
		}

		/// <summary>
		/// Buton pro pridani detailni zpravy
		/// </summary>
		/// <param name="o"></param>
		/// <param name="e"></param>
		private void tbAddMessageDetail_Click(object o, EventArgs e)
		{
			dlgCrmMessageDetail F = new dlgCrmMessageDetail();
			try
			{
				SyncGrid = false;
				// The detail dialog gets the parent message ID and -1, which here opens it for a
				// new detail.
				if (F.Setup(grsDbGridViewSpecialMessages.CurrentID, -1) == 0)
				{
					F.ShowDialog();
					if (F.DialogResult == DialogResult.OK)
					{
						// On OK only the detail grid is reloaded here; the main list is refreshed
						// in finally.
						grsDbGridViewSpecialMessagesDetails_Refresh(F.recID, grsDbGridViewSpecialMessages.CurrentID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult Result = global::Utils.gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("Obecna chyba: " + ex.Message);
			}
			finally
			{
				SyncGrid = true;
				F.Dispose();
				///Nutna aktualizace, a to i v pripade zruseni Dialog
				grsDbGridViewSpecialMessages_Refresh(grsDbGridViewSpecialMessages.CurrentID);
			}
		}

		/// <summary>
		/// Nacteni priloh aktualni zpravy
		/// </summary>
		/// <param name="parID"></param>
		/// <param name="parOwnerID"></param>
		private void grsDbGridViewSpecialAttachments_Refresh(int parID, int parOwnerID)
		{
		    // Attachments come from crm_messages_details_forms for the given owner, newest ID
		    // first, with the same Laddni guard as the detail loader.
		    if (Laddni)
		        return;
			string SQL;
			SQL = string.Format(
								"SELECT AttachmentName, ContactAttachmentOrigName, Recipient, FileType, AttachmentLocalFilePath, AttachmentRelatedFiles, ProtocolingResult, ID, OwnerID " +
								"FROM {0}.crm_messages_details_forms " +
								"WHERE OwnerID={1} " +
								"ORDER BY ID DESC", GV.gv.IMA_MainDBName, parOwnerID.ToString());

			TDataSetStruct DBS = DatabaseUtils.DBUtils.GetDataSet(SQL);

			if (DBS.BasePackage.Result == 0)
			{
				foreach (DataRow SourceDS in DBS.dataSet.Tables[0].Rows)
				{
					if (SourceDS["Recipient"].ToString() == "")
						SourceDS["Recipient"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56162);
				}

				grsDbGridViewSpecialAttachments.Setup(DBS.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
				if (parID != -1)
				{
					grsDbGridViewSpecialAttachments.Locate("ID", parID);
				}
			}
			else
			{
				FileUtils.WriteInLogIMA("Zaznam se nepodrastil. LoadData():" + DBS.BasePackage.LogMessage);
			}

			// Recipient fills the remaining width. It is set after every load, including one whose
			// query failed.
			grsDbGridViewSpecialAttachments.Columns["Recipient"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			bool SyncFocus = grsDbGridViewSpecialAttachments.Focus();
		}

		/// <summary>
		/// Tady se obsluhuje on dblclick udalost, otevreni zpravy k editaci
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grsDbGridViewSpecialMessages_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Double-click reuses the edit path by passing tbReviewEditMessageSide as sender.
			tbSendMessageSide_Click(tbReviewEditMessageSide, null);
		}

		protected override void Dispose(bool disposing)
		{
			// Equivalent to disposing being true and components not null.
			if (! (! disposing || this.components == null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree: a top toolbar, and a split container with the message grid,
		/// filter checkbox and two labelled colour swatches on the left. On the right, attachments,
		/// body and details are stacked in three equal rows. It also wires every event handler used
		/// above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrmMessages));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ptsHead = new pComponents.pToolStrip();
			this.tbSendMessageSide = new System.Windows.Forms.ToolStripButton();
			this.tbReviewEditMessageSide = new System.Windows.Forms.ToolStripButton();
			this.tbDeleteMessageSide = new System.Windows.Forms.ToolStripButton();
			this.tbChangeStateMessageSide = new System.Windows.Forms.ToolStripButton();
			this.pSplitContainer2 = new pComponents.pSplitContainer();
			this.pPanel3 = new pComponents.pPanel();
			this.grsDbGridViewSpecialMessages = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel1 = new pComponents.pPanel();
			this.pTableLayoutPanel3 = new pComponents.pTableLayoutPanel();
			this.pFlatPanel5 = new pComponents.pPanel();
			this.pLabel4 = new pComponents.pLabel();
			this.pFlatPanel6 = new pComponents.pPanel();
			this.pLabel5 = new pComponents.pLabel();
			this.cbOnlyBoundMessages = new pComponents.pCheckBox();
			this.pLabel1 = new pComponents.pLabel();
			this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
			this.pPanel4 = new pComponents.pPanel();
			this.pPanel5 = new pComponents.pPanel();
			this.grsDbGridViewSpecialMessagesDetails = new pComponents.pDBGridViewSpecial();
			this.pLabel10 = new pComponents.pLabel();
			this.pPanel2 = new pComponents.pPanel();
			this.ptsCommandsMessage = new pComponents.pToolStrip();
			this.tbAddMessageDetail = new System.Windows.Forms.ToolStripButton();
			this.tbRefreshMessageDetails = new System.Windows.Forms.ToolStripButton();
			this.pPanel13 = new pComponents.pPanel();
			this.rtbMessage = new pComponents.pRichTextBox();
			this.pLabel16 = new pComponents.pLabel();
			this.pPanel10 = new pComponents.pPanel();
			this.pPanel14 = new pComponents.pPanel();
			this.grsDbGridViewSpecialAttachments = new pComponents.pDBGridViewSpecial();
			this.pLabel15 = new pComponents.pLabel();
			this.pPanel6 = new pComponents.pPanel();
			this.ptsHead.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pSplitContainer2)).BeginInit();
			this.pSplitContainer2.Panel1.SuspendLayout();
			this.pSplitContainer2.Panel2.SuspendLayout();
			this.pSplitContainer2.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grsDbGridViewSpecialMessages)).BeginInit();
			this.pPanel1.SuspendLayout();
			this.pTableLayoutPanel3.SuspendLayout();
			this.pTableLayoutPanel2.SuspendLayout();
			this.pPanel4.SuspendLayout();
			this.pPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grsDbGridViewSpecialMessagesDetails)).BeginInit();
			this.pPanel2.SuspendLayout();
			this.ptsCommandsMessage.SuspendLayout();
			this.pPanel13.SuspendLayout();
			this.pPanel10.SuspendLayout();
			this.pPanel14.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grsDbGridViewSpecialAttachments)).BeginInit();
			this.pPanel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// grs
			// 
			this.grs.BackColor = System.Drawing.Color.White;
			this.grs.CellForeColor = System.Drawing.Color.DimGray;
			this.grs.GridColor = System.Drawing.Color.White;
			this.grs.RowColorEvenOrder = System.Drawing.Color.White;
			this.grs.RowColorOdd = System.Drawing.Color.White;
			this.grs.RowColorOddOrder = System.Drawing.Color.White;
			this.grs.TitleGradient = false;
			this.grs.TitleGradientEndColor = System.Drawing.Color.AliceBlue;
			this.grs.TitleGradientStartColor = System.Drawing.Color.White;
			// 
			// grsWhite
			// 
			this.grsWhite.BackColor = System.Drawing.Color.White;
			this.grsWhite.GridColor = System.Drawing.Color.White;
			this.grsWhite.TitleForeColor = System.Drawing.Color.SteelBlue;
			this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
			this.grsWhite.TitleGradientEndColor = System.Drawing.Color.FromArgb(225, 235, 255);
			this.grsWhite.TitleGradientStartColor = System.Drawing.Color.White;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "clock2");
			this.imlGridMenu.Images.SetKeyName(1, "currency_euro");
			this.imlGridMenu.Images.SetKeyName(2, "phone2.gif");
			this.imlGridMenu.Images.SetKeyName(3, "user_group.gif");
			this.imlGridMenu.Images.SetKeyName(4, "mime");
			// 
			// ptsHead
			// 
			this.ptsHead.AutoSize = false;
			this.ptsHead.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ptsHead.GradientBegin = System.Drawing.Color.White;
			this.ptsHead.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.ptsHead.GradientEnd = System.Drawing.Color.Gainsboro;
			this.ptsHead.GripMargin = new System.Windows.Forms.Padding(0);
			this.ptsHead.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ptsHead.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbSendMessageSide,
            this.tbReviewEditMessageSide,
            this.tbDeleteMessageSide,
            this.tbChangeStateMessageSide});
			this.ptsHead.Location = new System.Drawing.Point(1, 1);
			this.ptsHead.Name = "ptsHead";
			this.ptsHead.Padding = new System.Windows.Forms.Padding(6, 4, 2, 4);
			this.ptsHead.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.ptsHead.Size = new System.Drawing.Size(896, 31);
			this.ptsHead.TabIndex = 5;
			this.ptsHead.Text = global::GlobalVariablesDLL.dLanguageBase.LangEnv;
			// 
			// tbSendMessageSide
			// 
			this.tbSendMessageSide.Image = global::Utils.My.Resources.Resources.document_add;
			this.tbSendMessageSide.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbSendMessageSide.Name = "tbSendMessageSide";
			this.tbSendMessageSide.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbSendMessageSide.Size = new System.Drawing.Size(71, 20);
			this.tbSendMessageSide.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56235);
			this.tbSendMessageSide.Click += new System.EventHandler(this.tbSendMessageSide_Click);
			// 
			// tbReviewEditMessageSide
			// 
			this.tbReviewEditMessageSide.Image = global::Utils.My.Resources.Resources.Edit_new;
			this.tbReviewEditMessageSide.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbReviewEditMessageSide.Name = "tbReviewEditMessageSide";
			this.tbReviewEditMessageSide.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbReviewEditMessageSide.Size = new System.Drawing.Size(67, 20);
			this.tbReviewEditMessageSide.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56236);
			this.tbReviewEditMessageSide.Click += new System.EventHandler(this.tbSendMessageSide_Click);
			// 
			// tbDeleteMessageSide
			// 
			this.tbDeleteMessageSide.Image = global::Utils.My.Resources.Resources.document_delete;
			this.tbDeleteMessageSide.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbDeleteMessageSide.Name = "tbDeleteMessageSide";
			this.tbDeleteMessageSide.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbDeleteMessageSide.Size = new System.Drawing.Size(96, 20);
			this.tbDeleteMessageSide.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56241);
			this.tbDeleteMessageSide.Click += new System.EventHandler(this.tbDeleteMessageSide_Click);
			// 
			// tbChangeStateMessageSide
			// 
			this.tbChangeStateMessageSide.Image = global::Utils.My.Resources.Resources.Refresh;
			this.tbChangeStateMessageSide.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbChangeStateMessageSide.Name = "tbChangeStateMessageSide";
			this.tbChangeStateMessageSide.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbChangeStateMessageSide.Size = new System.Drawing.Size(86, 20);
			this.tbChangeStateMessageSide.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(49471);
			this.tbChangeStateMessageSide.Click += new System.EventHandler(this.tbChangeStateMessageSide_Click);
			// 
			// pSplitContainer2
			// 
			this.pSplitContainer2.BackColor = System.Drawing.Color.Gainsboro;
			this.pSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.pSplitContainer2.Location = new System.Drawing.Point(0, 33);
			this.pSplitContainer2.Name = "pSplitContainer2";
			// 
			// pSplitContainer2.Panel1
			// 
			this.pSplitContainer2.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pSplitContainer2.Panel1.Controls.Add(this.pPanel3);
			this.pSplitContainer2.Panel1.Controls.Add(this.cbOnlyBoundMessages);
			this.pSplitContainer2.Panel1.Controls.Add(this.pLabel1);
			// 
			// pSplitContainer2.Panel2
			// 
			this.pSplitContainer2.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pSplitContainer2.Panel2.Controls.Add(this.pTableLayoutPanel2);
			this.pSplitContainer2.Size = new System.Drawing.Size(898, 532);
			this.pSplitContainer2.SplitterDistance = 464;
			this.pSplitContainer2.TabIndex = 6;
			this.pSplitContainer2.TabStop = false;
			this.pSplitContainer2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.pSplitContainer2_SplitterMoved);
			// 
			// pPanel3
			// 
			this.pPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pPanel3.Controls.Add(this.grsDbGridViewSpecialMessages);
			this.pPanel3.Controls.Add(this.pPanel1);
			this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel3.Location = new System.Drawing.Point(6, 35);
			this.pPanel3.Name = "pPanel3";
			this.pPanel3.Size = new System.Drawing.Size(457, 497);
			this.pPanel3.TabIndex = 25;
			// 
			// grsDbGridViewSpecialMessages
			// 
			this.grsDbGridViewSpecialMessages.AllowUserToAddRows = false;
			this.grsDbGridViewSpecialMessages.AllowUserToDeleteRows = false;
			this.grsDbGridViewSpecialMessages.AllowUserToResizeColumns = false;
			this.grsDbGridViewSpecialMessages.AllowUserToResizeRows = false;
			this.grsDbGridViewSpecialMessages.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.grsDbGridViewSpecialMessages.BackgroundColor = System.Drawing.Color.White;
			this.grsDbGridViewSpecialMessages.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grsDbGridViewSpecialMessages.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grsDbGridViewSpecialMessages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grsDbGridViewSpecialMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grsDbGridViewSpecialMessages.DefaultCellStyle = dataGridViewCellStyle2;
			this.grsDbGridViewSpecialMessages.DisplayBlobRectangle = true;
			this.grsDbGridViewSpecialMessages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grsDbGridViewSpecialMessages.GridSettings = this.grsWhiteWhite;
			this.grsDbGridViewSpecialMessages.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grsDbGridViewSpecialMessages.HiddenFields")));
			this.grsDbGridViewSpecialMessages.Language = null;
			this.grsDbGridViewSpecialMessages.Location = new System.Drawing.Point(0, 0);
			this.grsDbGridViewSpecialMessages.MenuImageList = null;
			this.grsDbGridViewSpecialMessages.MultiSelect = false;
			this.grsDbGridViewSpecialMessages.Name = "grsDbGridViewSpecialMessages";
			this.grsDbGridViewSpecialMessages.NoOrderFields = null;
			this.grsDbGridViewSpecialMessages.OrderingColumnDiffColor = false;
			this.grsDbGridViewSpecialMessages.ReadOnly = true;
			this.grsDbGridViewSpecialMessages.RowTemplate.Height = 17;
			this.grsDbGridViewSpecialMessages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grsDbGridViewSpecialMessages.ShowChecks = false;
			this.grsDbGridViewSpecialMessages.ShowColProp = false;
			this.grsDbGridViewSpecialMessages.ShowExport = true;
			this.grsDbGridViewSpecialMessages.ShowZeros = true;
			this.grsDbGridViewSpecialMessages.Size = new System.Drawing.Size(457, 469);
			this.grsDbGridViewSpecialMessages.TabIndex = 26;
			this.grsDbGridViewSpecialMessages.WrapTitle = false;
			this.grsDbGridViewSpecialMessages.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grsDbGridViewSpecialMessages_pBeforeCellPainting);
			this.grsDbGridViewSpecialMessages.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grsDbGridViewSpecialMessages_CellDoubleClick);
			this.grsDbGridViewSpecialMessages.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grsDbGridViewSpecialMessages_CellPainting);
			this.grsDbGridViewSpecialMessages.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grsDbGridViewSpecialMessages_RowEnter);
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.pTableLayoutPanel3);
			this.pPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel1.Location = new System.Drawing.Point(0, 469);
			this.pPanel1.Name = "pPanel1";
			this.pPanel1.Padding = new System.Windows.Forms.Padding(3);
			this.pPanel1.Size = new System.Drawing.Size(457, 28);
			this.pPanel1.TabIndex = 25;
			// 
			// pTableLayoutPanel3
			// 
			this.pTableLayoutPanel3.ColumnCount = 4;
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel3.Controls.Add(this.pFlatPanel5, 3, 0);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel4, 0, 0);
			this.pTableLayoutPanel3.Controls.Add(this.pFlatPanel6, 1, 0);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel5, 2, 0);
			this.pTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pTableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
			this.pTableLayoutPanel3.Name = "pTableLayoutPanel3";
			this.pTableLayoutPanel3.RowCount = 1;
			this.pTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pTableLayoutPanel3.Size = new System.Drawing.Size(451, 22);
			this.pTableLayoutPanel3.TabIndex = 24;
			// 
			// pFlatPanel5
			// 
			this.pFlatPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
			this.pFlatPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pFlatPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pFlatPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pFlatPanel5.Location = new System.Drawing.Point(271, 3);
			this.pFlatPanel5.Name = "pFlatPanel5";
			this.pFlatPanel5.Size = new System.Drawing.Size(14, 16);
			this.pFlatPanel5.TabIndex = 25;
			// 
			// pLabel4
			// 
			this.pLabel4.AutoSize = true;
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(3, 0);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(108, 18);
			this.pLabel4.TabIndex = 22;
			this.pLabel4.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56243);
			this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel4.UseCompatibleTextRendering = true;
			// 
			// pFlatPanel6
			// 
			this.pFlatPanel6.BackColor = System.Drawing.Color.MistyRose;
			this.pFlatPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pFlatPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pFlatPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pFlatPanel6.Location = new System.Drawing.Point(117, 3);
			this.pFlatPanel6.Name = "pFlatPanel6";
			this.pFlatPanel6.Size = new System.Drawing.Size(14, 16);
			this.pFlatPanel6.TabIndex = 21;
			// 
			// pLabel5
			// 
			this.pLabel5.AutoSize = true;
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(137, 0);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(128, 18);
			this.pLabel5.TabIndex = 23;
			this.pLabel5.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56244);
			this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel5.UseCompatibleTextRendering = true;
			// 
			// cbOnlyBoundMessages
			// 
			this.cbOnlyBoundMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbOnlyBoundMessages.Location = new System.Drawing.Point(286, 9);
			this.cbOnlyBoundMessages.Name = "cbOnlyBoundMessages";
			this.cbOnlyBoundMessages.Size = new System.Drawing.Size(157, 20);
			this.cbOnlyBoundMessages.TabIndex = 0;
			this.cbOnlyBoundMessages.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56814);
			this.cbOnlyBoundMessages.UseVisualStyleBackColor = true;
			this.cbOnlyBoundMessages.CheckedChanged += new System.EventHandler(this.cbOnlyBoundMessages_CheckedChanged);
			// 
			// pLabel1
			// 
			this.pLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pLabel1.ForeColor = System.Drawing.Color.SteelBlue;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(12, 9);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(157, 20);
			this.pLabel1.TabIndex = 2;
			this.pLabel1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56815);
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// pTableLayoutPanel2
			// 
			this.pTableLayoutPanel2.ColumnCount = 1;
			this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pTableLayoutPanel2.Controls.Add(this.pPanel4, 0, 2);
			this.pTableLayoutPanel2.Controls.Add(this.pPanel13, 0, 1);
			this.pTableLayoutPanel2.Controls.Add(this.pPanel10, 0, 0);
			this.pTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
			this.pTableLayoutPanel2.RowCount = 3;
			this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.pTableLayoutPanel2.Size = new System.Drawing.Size(430, 532);
			this.pTableLayoutPanel2.TabIndex = 1;
			// 
			// pPanel4
			// 
			this.pPanel4.Controls.Add(this.pPanel5);
			this.pPanel4.Controls.Add(this.pLabel10);
			this.pPanel4.Controls.Add(this.pPanel2);
			this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel4.Location = new System.Drawing.Point(3, 357);
			this.pPanel4.Name = "pPanel4";
			this.pPanel4.Size = new System.Drawing.Size(424, 172);
			this.pPanel4.TabIndex = 2;
			// 
			// pPanel5
			// 
			this.pPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pPanel5.Controls.Add(this.grsDbGridViewSpecialMessagesDetails);
			this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel5.Location = new System.Drawing.Point(3, 58);
			this.pPanel5.Name = "pPanel5";
			this.pPanel5.Size = new System.Drawing.Size(415, 111);
			this.pPanel5.TabIndex = 26;
			// 
			// grsDbGridViewSpecialMessagesDetails
			// 
			this.grsDbGridViewSpecialMessagesDetails.AllowUserToAddRows = false;
			this.grsDbGridViewSpecialMessagesDetails.AllowUserToDeleteRows = false;
			this.grsDbGridViewSpecialMessagesDetails.AllowUserToResizeColumns = false;
			this.grsDbGridViewSpecialMessagesDetails.AllowUserToResizeRows = false;
			this.grsDbGridViewSpecialMessagesDetails.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.grsDbGridViewSpecialMessagesDetails.BackgroundColor = System.Drawing.Color.White;
			this.grsDbGridViewSpecialMessagesDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grsDbGridViewSpecialMessagesDetails.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grsDbGridViewSpecialMessagesDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.grsDbGridViewSpecialMessagesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grsDbGridViewSpecialMessagesDetails.DefaultCellStyle = dataGridViewCellStyle4;
			this.grsDbGridViewSpecialMessagesDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grsDbGridViewSpecialMessagesDetails.GridColor = System.Drawing.Color.White;
			this.grsDbGridViewSpecialMessagesDetails.GridSettings = this.grsWhiteWhite;
			this.grsDbGridViewSpecialMessagesDetails.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grsDbGridViewSpecialMessagesDetails.HiddenFields")));
			this.grsDbGridViewSpecialMessagesDetails.Language = null;
			this.grsDbGridViewSpecialMessagesDetails.Location = new System.Drawing.Point(0, 0);
			this.grsDbGridViewSpecialMessagesDetails.MenuImageList = null;
			this.grsDbGridViewSpecialMessagesDetails.MultiSelect = false;
			this.grsDbGridViewSpecialMessagesDetails.Name = "grsDbGridViewSpecialMessagesDetails";
			this.grsDbGridViewSpecialMessagesDetails.NoOrderFields = null;
			this.grsDbGridViewSpecialMessagesDetails.OrderingColumnDiffColor = false;
			this.grsDbGridViewSpecialMessagesDetails.ReadOnly = true;
			this.grsDbGridViewSpecialMessagesDetails.RowHeadersVisible = false;
			this.grsDbGridViewSpecialMessagesDetails.RowTemplate.Height = 17;
			this.grsDbGridViewSpecialMessagesDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grsDbGridViewSpecialMessagesDetails.ShowChecks = false;
			this.grsDbGridViewSpecialMessagesDetails.ShowColProp = false;
			this.grsDbGridViewSpecialMessagesDetails.Size = new System.Drawing.Size(415, 111);
			this.grsDbGridViewSpecialMessagesDetails.TabIndex = 1;
			this.grsDbGridViewSpecialMessagesDetails.WrapTitle = false;
			// 
			// pLabel10
			// 
			this.pLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pLabel10.ForeColor = System.Drawing.Color.SteelBlue;
			this.pLabel10.Int1 = 0;
			this.pLabel10.Location = new System.Drawing.Point(11, 36);
			this.pLabel10.Name = "pLabel10";
			this.pLabel10.pText1 = "";
			this.pLabel10.pText2 = "";
			this.pLabel10.pText3 = "";
			this.pLabel10.Size = new System.Drawing.Size(157, 19);
			this.pLabel10.TabIndex = 27;
			this.pLabel10.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56247);
			this.pLabel10.UseCompatibleTextRendering = true;
			// 
			// pPanel2
			// 
			this.pPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel2.Controls.Add(this.ptsCommandsMessage);
			this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel2.Location = new System.Drawing.Point(0, 0);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Padding = new System.Windows.Forms.Padding(1);
			this.pPanel2.Size = new System.Drawing.Size(424, 33);
			this.pPanel2.TabIndex = 9;
			// 
			// ptsCommandsMessage
			// 
			this.ptsCommandsMessage.AutoSize = false;
			this.ptsCommandsMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ptsCommandsMessage.GradientBegin = System.Drawing.Color.White;
			this.ptsCommandsMessage.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.ptsCommandsMessage.GradientEnd = System.Drawing.Color.Gainsboro;
			this.ptsCommandsMessage.GripMargin = new System.Windows.Forms.Padding(0);
			this.ptsCommandsMessage.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ptsCommandsMessage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbAddMessageDetail,
            this.tbRefreshMessageDetails});
			this.ptsCommandsMessage.Location = new System.Drawing.Point(1, 1);
			this.ptsCommandsMessage.Name = "ptsCommandsMessage";
			this.ptsCommandsMessage.Padding = new System.Windows.Forms.Padding(6, 4, 2, 4);
			this.ptsCommandsMessage.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.ptsCommandsMessage.Size = new System.Drawing.Size(422, 31);
			this.ptsCommandsMessage.TabIndex = 5;
			this.ptsCommandsMessage.Text = global::GlobalVariablesDLL.dLanguageBase.LangEnv;
			// 
			// tbAddMessageDetail
			// 
			this.tbAddMessageDetail.Image = global::Utils.My.Resources.Resources.document_add;
			this.tbAddMessageDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbAddMessageDetail.Name = "tbAddMessageDetail";
			this.tbAddMessageDetail.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbAddMessageDetail.Size = new System.Drawing.Size(71, 20);
			this.tbAddMessageDetail.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56235);
			this.tbAddMessageDetail.Click += new System.EventHandler(this.tbAddMessageDetail_Click);
			// 
			// tbRefreshMessageDetails
			// 
			this.tbRefreshMessageDetails.Image = global::Utils.My.Resources.Resources.Refresh;
			this.tbRefreshMessageDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbRefreshMessageDetails.Name = "tbRefreshMessageDetails";
			this.tbRefreshMessageDetails.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbRefreshMessageDetails.Size = new System.Drawing.Size(86, 20);
			this.tbRefreshMessageDetails.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(49471);
			this.tbRefreshMessageDetails.Click += new System.EventHandler(this.tbRefreshMessageDetails_Click);
			// 
			// pPanel13
			// 
			this.pPanel13.Controls.Add(this.rtbMessage);
			this.pPanel13.Controls.Add(this.pLabel16);
			this.pPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel13.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel13.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel13.Location = new System.Drawing.Point(3, 180);
			this.pPanel13.Name = "pPanel13";
			this.pPanel13.Size = new System.Drawing.Size(424, 171);
			this.pPanel13.TabIndex = 1;
			// 
			// rtbMessage
			// 
			this.rtbMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rtbMessage.DrawBorder = true;
			this.rtbMessage.Gradient = true;
			this.rtbMessage.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.rtbMessage.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.rtbMessage.Location = new System.Drawing.Point(3, 30);
			this.rtbMessage.Name = "rtbMessage";
			this.rtbMessage.Padding = new System.Windows.Forms.Padding(1);
			this.rtbMessage.ReadOnly = true;
			this.rtbMessage.reBackColor = System.Drawing.SystemColors.Window;
			this.rtbMessage.Size = new System.Drawing.Size(415, 138);
			this.rtbMessage.TabIndex = 0;
			this.rtbMessage.WordWrap = true;
			// 
			// pLabel16
			// 
			this.pLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pLabel16.ForeColor = System.Drawing.Color.SteelBlue;
			this.pLabel16.Int1 = 0;
			this.pLabel16.Location = new System.Drawing.Point(11, 7);
			this.pLabel16.Name = "pLabel16";
			this.pLabel16.pText1 = "";
			this.pLabel16.pText2 = "";
			this.pLabel16.pText3 = "";
			this.pLabel16.Size = new System.Drawing.Size(157, 20);
			this.pLabel16.TabIndex = 2;
			this.pLabel16.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56246);
			this.pLabel16.UseCompatibleTextRendering = true;
			// 
			// pPanel10
			// 
			this.pPanel10.Controls.Add(this.pPanel14);
			this.pPanel10.Controls.Add(this.pLabel15);
			this.pPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel10.Location = new System.Drawing.Point(3, 3);
			this.pPanel10.Name = "pPanel10";
			this.pPanel10.Size = new System.Drawing.Size(424, 171);
			this.pPanel10.TabIndex = 0;
			// 
			// pPanel14
			// 
			this.pPanel14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pPanel14.Controls.Add(this.grsDbGridViewSpecialAttachments);
			this.pPanel14.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel14.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel14.Location = new System.Drawing.Point(3, 32);
			this.pPanel14.Name = "pPanel14";
			this.pPanel14.Size = new System.Drawing.Size(418, 136);
			this.pPanel14.TabIndex = 27;
			// 
			// grsDbGridViewSpecialAttachments
			// 
			this.grsDbGridViewSpecialAttachments.AllowUserToAddRows = false;
			this.grsDbGridViewSpecialAttachments.AllowUserToDeleteRows = false;
			this.grsDbGridViewSpecialAttachments.AllowUserToResizeColumns = false;
			this.grsDbGridViewSpecialAttachments.AllowUserToResizeRows = false;
			this.grsDbGridViewSpecialAttachments.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.grsDbGridViewSpecialAttachments.BackgroundColor = System.Drawing.Color.White;
			this.grsDbGridViewSpecialAttachments.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grsDbGridViewSpecialAttachments.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grsDbGridViewSpecialAttachments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.grsDbGridViewSpecialAttachments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grsDbGridViewSpecialAttachments.DefaultCellStyle = dataGridViewCellStyle6;
			this.grsDbGridViewSpecialAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grsDbGridViewSpecialAttachments.GridColor = System.Drawing.Color.White;
			this.grsDbGridViewSpecialAttachments.GridSettings = this.grsWhiteWhite;
			this.grsDbGridViewSpecialAttachments.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grsDbGridViewSpecialAttachments.HiddenFields")));
			this.grsDbGridViewSpecialAttachments.Language = null;
			this.grsDbGridViewSpecialAttachments.Location = new System.Drawing.Point(0, 0);
			this.grsDbGridViewSpecialAttachments.MenuImageList = null;
			this.grsDbGridViewSpecialAttachments.MultiSelect = false;
			this.grsDbGridViewSpecialAttachments.Name = "grsDbGridViewSpecialAttachments";
			this.grsDbGridViewSpecialAttachments.NoOrderFields = null;
			this.grsDbGridViewSpecialAttachments.OrderingColumnDiffColor = false;
			this.grsDbGridViewSpecialAttachments.ReadOnly = true;
			this.grsDbGridViewSpecialAttachments.RowHeadersVisible = false;
			this.grsDbGridViewSpecialAttachments.RowTemplate.Height = 17;
			this.grsDbGridViewSpecialAttachments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grsDbGridViewSpecialAttachments.ShowChecks = false;
			this.grsDbGridViewSpecialAttachments.ShowColProp = false;
			this.grsDbGridViewSpecialAttachments.Size = new System.Drawing.Size(418, 136);
			this.grsDbGridViewSpecialAttachments.TabIndex = 1;
			this.grsDbGridViewSpecialAttachments.WrapTitle = false;
			// 
			// pLabel15
			// 
			this.pLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pLabel15.ForeColor = System.Drawing.Color.SteelBlue;
			this.pLabel15.Int1 = 0;
			this.pLabel15.Location = new System.Drawing.Point(11, 6);
			this.pLabel15.Name = "pLabel15";
			this.pLabel15.pText1 = "";
			this.pLabel15.pText2 = "";
			this.pLabel15.pText3 = "";
			this.pLabel15.Size = new System.Drawing.Size(237, 20);
			this.pLabel15.TabIndex = 2;
			this.pLabel15.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56816);
			this.pLabel15.UseCompatibleTextRendering = true;
			// 
			// pPanel6
			// 
			this.pPanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel6.Controls.Add(this.ptsHead);
			this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel6.Location = new System.Drawing.Point(0, 0);
			this.pPanel6.Name = "pPanel6";
			this.pPanel6.Padding = new System.Windows.Forms.Padding(1);
			this.pPanel6.Size = new System.Drawing.Size(898, 33);
			this.pPanel6.TabIndex = 8;
			// 
			// frmCrmMessages
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(898, 565);
			this.Controls.Add(this.pSplitContainer2);
			this.Controls.Add(this.pPanel6);
			this.Name = "frmCrmMessages";
			this.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(56238);
			this.Load += new System.EventHandler(this.frmCrmMessages_Load);
			this.ptsHead.ResumeLayout(false);
			this.ptsHead.PerformLayout();
			this.pSplitContainer2.Panel1.ResumeLayout(false);
			this.pSplitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pSplitContainer2)).EndInit();
			this.pSplitContainer2.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grsDbGridViewSpecialMessages)).EndInit();
			this.pPanel1.ResumeLayout(false);
			this.pTableLayoutPanel3.ResumeLayout(false);
			this.pTableLayoutPanel3.PerformLayout();
			this.pTableLayoutPanel2.ResumeLayout(false);
			this.pPanel4.ResumeLayout(false);
			this.pPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grsDbGridViewSpecialMessagesDetails)).EndInit();
			this.pPanel2.ResumeLayout(false);
			this.ptsCommandsMessage.ResumeLayout(false);
			this.ptsCommandsMessage.PerformLayout();
			this.pPanel13.ResumeLayout(false);
			this.pPanel10.ResumeLayout(false);
			this.pPanel14.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grsDbGridViewSpecialAttachments)).EndInit();
			this.pPanel6.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components = null;

		private pComponents.pToolStrip ptsHead;

		private System.Windows.Forms.ToolStripButton tbSendMessageSide;

		/// <summary>
		/// Despite its name, its click changes the read flag of the selected message.
		/// </summary>
		private System.Windows.Forms.ToolStripButton tbDeleteMessageSide;

		private System.Windows.Forms.ToolStripButton tbChangeStateMessageSide;

		private pComponents.pSplitContainer pSplitContainer2;

		/// <summary>
		/// Checked removes the CaseFlagState alternatives from the message query.
		/// </summary>
		private pComponents.pCheckBox cbOnlyBoundMessages;

		private pComponents.pLabel pLabel1;

		private pComponents.pPanel pPanel6;

		private pComponents.pPanel pPanel3;

		private pComponents.pPanel pPanel1;

		private pComponents.pTableLayoutPanel pTableLayoutPanel3;

		private pComponents.pLabel pLabel4;

		private pComponents.pPanel pFlatPanel6;

		private pComponents.pLabel pLabel5;

		private pComponents.pPanel pFlatPanel5;

		private pComponents.pRichTextBox rtbMessage;

		private pComponents.pLabel pLabel16;

		private pComponents.pPanel pPanel2;

		private pComponents.pToolStrip ptsCommandsMessage;

		private System.Windows.Forms.ToolStripButton tbAddMessageDetail;

		private System.Windows.Forms.ToolStripButton tbRefreshMessageDetails;

		private pComponents.pLabel pLabel10;

		private pComponents.pPanel pPanel5;

		private pComponents.pDBGridViewSpecial grsDbGridViewSpecialMessagesDetails;

		/// <summary>
		/// The main grid's type provides the pBeforeCellPainting event and the Special* properties
		/// set per row.
		/// </summary>
		private pComponents.pDBGridViewSpecial_Ima2 grsDbGridViewSpecialMessages;

		private pComponents.pTableLayoutPanel pTableLayoutPanel2;

		private pComponents.pPanel pPanel4;

		private pComponents.pPanel pPanel13;

		private pComponents.pPanel pPanel10;

		private pComponents.pLabel pLabel15;

		private pComponents.pPanel pPanel14;

		private pComponents.pDBGridViewSpecial grsDbGridViewSpecialAttachments;

		/// <summary>
		/// Shares tbSendMessageSide_Click with the send button; the sender decides between edit and
		/// new.
		/// </summary>
		private System.Windows.Forms.ToolStripButton tbReviewEditMessageSide;
	}
}
