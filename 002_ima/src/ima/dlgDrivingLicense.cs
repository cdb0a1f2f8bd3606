/*
 * Edits one driver's licence row in emplDrivingLicence and shows two linked grids: the licence's
 * categories and the limitations of the selected category. Setup(-1) inserts a placeholder row
 * that holds only emplID and sets DelRecOnExit. The FormClosing handler then deletes that row
 * unless btnOK_Click saves it and clears the flag. Setup with an existing ID loads that row into
 * the controls instead. The category grid is filtered by recID, and the limitation grid by the
 * category grid's current ID, so a change of category selection reloads the limitations. The add
 * and edit buttons open child dialogs, under a record lock when editing, then reload their grid
 * and locate the ID the dialog returns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using System.Collections.Specialized;
using DatabaseUtils;
using pCommon;
using System.ServiceModel;
using GV;
using pComponents;
using Utils.Definitions;
using Repository;
using System.Data.Common;

namespace ima
{
	/// -------------------------------------------------------------------------
	/// <summary>
	///   Triedy formulara udajov radiča</summary>
	/// -------------------------------------------------------------------------
	public class dlgDrivingLicense : dlgBase
	{
		private pTextBox tbEmitent;
		private pLabel label3;
		private pLabel pLabel2;
		private pSpecialDateTimePicker dtpIssueDate;
		private pLabel pLabel4;
		private pSpecialDateTimePicker dtpExpireDate;
		private pLabel label9;
		private pTextBox tbNumber;
		private pToolButton btnRefreshCateg;
		private pPanel pPanel2;
		public pDBGridViewSpecial_Ima2 grdCategory;
		public pDBGridSettings pDBGridSettings1;
		public pLabel lblTitle;
		private pPanel pPanel7;
		private pToolButton btnDeleteCateg;
		private pToolButton btnAddCateg;
		private pToolButton pToolButton1;
		public pDBGridSettings pDBGridSettings2;
		private pPanel pPanel8;
		private pPanel pPanel4;
		private pPanel pPanel5;
		private pToolButton btnRefreshLimit;
		private pToolButton btnDeleteLimit;
		private pToolButton btnAddRFID;
		private pToolButton btnAddLimitation;
		public pLabel pLabel5;
		private pPanel pPanel6;
		public pDBGridViewSpecial_Ima2 grdLimit;
		private pTableLayoutPanel tableLayoutPanel1;
		
		/// <summary>
		/// Primary key of the licence row being edited. -1 means none yet, and Setup(-1) replaces
		/// it with the key of the placeholder it inserts.
		/// </summary>
		public int recID= -1;
		/// <summary>
		/// Only passed to SetTitle, together with recID, when the form loads.
		/// </summary>
		public int copyID= -1;
		/// <summary>
		/// Owner employee. It must be set before Setup(-1) and before saving, because both the
		/// placeholder insert and the save bind it as a parameter.
		/// </summary>
		public int emplID = -1;
		/// <summary>
		/// True while Setup runs, and the category grid's SelectionChanged handler skips reloading
		/// limitations while it is set. Only the existing-row branch resets it, so after Setup(-1)
		/// it stays true.
		/// </summary>
		public bool IsSetup = false;

		private System.ComponentModel.IContainer components = null;
		
		#region Init

		/// -------------------------------------------------------------------------
		/// <summary>
		///   Initializes a new instance of the <see cref="dlgDrivingLicense" /> class.</summary>
		/// -------------------------------------------------------------------------
		public dlgDrivingLicense()
		{
			InitializeComponent();
			grdCategory.Language = pLanguageClass.lngMain;
			grdLimit.Language = pLanguageClass.lngMain;
		}

		/// -------------------------------------------------------------------------
		/// <summary>
		///   Method Setup</summary>
		/// -------------------------------------------------------------------------
		public int Setup(int id)
		{
			IsSetup = true;
			try
			{
				recID = id;
				
				if (recID == -1)
				{
					// New record: the placeholder insert runs inside a transaction, and its
					// generated key is read with ReturnPK between ExecuteNonQuery and Commit.
					DbCommand dbCommandIns = DBUtils.CommandInsert();
					dbCommandIns.CommandText = "INSERT INTO emplDrivingLicence (emplID) VALUES(@emplID);";
					dbCommandIns.Parameters.Add(DBUtils.GetDBParamInt32("@emplID", emplID));
					TTransactionStruct st = DBUtils.BeginTransaction();
					dbCommandIns.Transaction = DBUtils.dbTransaction;
					int dsNo = dbCommandIns.ExecuteNonQuery();
					recID = DBUtils.ReturnPK("emplDrivingLicence", "ID");
					TBaseStruct cst = DBUtils.Commit();
					// Marks the placeholder for deletion on close. The category dialog opened
					// later receives this recID as DrivingLicenseID.
					DelRecOnExit = true;
				}
				else
				{
					TDataSetStruct dsInfo = new TDataSetStruct();
					// Existing record: the row is read with the lock timeout. A nonzero Result
					// returns -1 without filling the controls.
					dsInfo = DBUtils.GetDataSet("SELECT * FROM emplDrivingLicence WHERE ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					if (dsInfo.BasePackage.Result != 0) return -1;
					// If the query returns no row, Rows[0] throws and the catch below returns -1.
					DataRow thisRow = dsInfo.dataSet.Tables[0].Rows[0];
					fillControls(thisRow);
					IsSetup = false;
				}
				return 0;
			}
			catch (Exception ex)
			{
				// Every failure is logged and reported as -1. The category and limitation handlers
				// treat any Setup result other than 0 as an error.
				FileUtils.WriteInLogIMA("Error in setup database & datagrids of driving license" + ex.Message);
				return -1;
			}
		}
		
		
		#endregion

		#region Pomocné funkcie pre formulár: 
		
		#region fillControls
		
		private void fillControls(DataRow DBRow)
		{
			tbEmitent.Text = DBRow["driveLicEmitent"].ToString();
			tbNumber.Text = DBRow["driveLicNum"].ToString();

			// A NULL date leaves the picker at the designer's -1, which btnOK_Click rejects, so a
			// date must be picked before saving.
			if (DBRow["dateFrom"] != System.DBNull.Value)
				dtpIssueDate.Value = (int)DBRow["dateFrom"];
			
			
			if (DBRow["dateTo"] != System.DBNull.Value)
				dtpExpireDate.Value = (int)DBRow["dateTo"];
		}
		
		#endregion fillControls
		
		#endregion

		#region TFormDialogstuff
		
		#region onLoad
		
		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Handles the Load event of the dlgDrivingLicense control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------------------------
		private void dlgDialog_Load(object sender, EventArgs e)
		{
			SetTitle(recID, copyID);
			
			// Passing -1 means no row is located after loading. Categories load first so that the
			// limitation query below can read grdCategory's current ID.
			FilterGridCategories(-1);	
			FilterGridDrivingLicenseLimitations( -1);
			
			
			dtpIssueDate.Focus();
		}
		
		#endregion onLoad
		
		#region onClickOK
		
		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Handles the Click event of the btnOK control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------------------------
		private void btnOK_Click(object sender, EventArgs e)
		{
			// Dates are compared as integers. Anything below 19000101, including the initial -1,
			// blocks the save and moves focus back to that picker.
			if (dtpIssueDate.Value < 19000101){
				gf.pMessage("Bola zadaná neplatná hodnota v dátume", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				dtpIssueDate.Focus();
				return;
			}
			if (dtpExpireDate.Value < 19000101){
				gf.pMessage("Bola zadaná neplatná hodnota v dátume", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				dtpExpireDate.Focus();
				return;
			}
			// Both text fields must be non-blank after trimming, but the untrimmed text is what
			// gets stored.
			if (tbNumber.Text.Trim() == "")
			{
				gf.pMessage("Nemôžete uložiť záznam bez platného čísla", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tbNumber.Focus();
				return;
			}
			if (tbEmitent.Text.Trim() == "")
			{
				gf.pMessage("Nemôžete uložiť záznam bez emitenta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tbEmitent.Focus();
				return;
			}
			
			DbCommand dbCommand = null;
			//update
			if (recID != -1)
			{
				// Setup(-1) assigns recID from the placeholder insert, so a new licence is also
				// saved through this UPDATE, which overwrites the placeholder's columns.
				dbCommand = DBUtils.CommandUpdate();
				dbCommand.CommandText = "UPDATE emplDrivingLicence SET " +
					"dateFrom=@dateFrom,dateTo=@dateTo,driveLicNum =@driveLicNum, driveLicEmitent=@driveLicEmitent " +
					"WHERE ID=" + recID.ToString();
			}
			//insert
			else
			{
				// Used only while recID is still -1, for example when Setup did not assign a key.
				// The new key is read back after execution.
				dbCommand = DBUtils.CommandInsert();
				dbCommand.CommandText = "INSERT INTO emplDrivingLicence (dateFrom,dateTo,driveLicNum,driveLicEmitent,emplID) " +
					"VALUES(@dateFrom,@dateTo,@driveLicNum,@driveLicEmitent,@emplID)";
				dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("emplID", emplID));
			}
			
			
			dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@dateFrom",dtpIssueDate.Value));
			dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@dateTo",dtpExpireDate.Value));
			dbCommand.Parameters.Add(DBUtils.GetDBParamString("@driveLicEmitent",tbEmitent.Text));
			dbCommand.Parameters.Add(DBUtils.GetDBParamString("@driveLicNum",tbNumber.Text));
			dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@emplID", emplID));
			try
			{
				// The command joins DBUtils' shared transaction and is committed there.
				// DelRecOnExit is cleared only after Commit, so the closing handler keeps the
				// saved row.
				dbCommand.Transaction =  DBUtils.dbTransaction;
				int execValue = dbCommand.ExecuteNonQuery();
				if(recID == -1)
				{
					recID = DBUtils.ReturnPK("emplDrivingLicence","ID");
				}
				TBaseStruct pst = DBUtils.Commit();
				DelRecOnExit = false;
			}
			catch (Exception ex)
			{
				// On failure the transaction is rolled back and the error logged, but DelRecOnExit
				// keeps its value. A placeholder created by Setup(-1) is therefore still deleted
				// on close.
				TBaseStruct pst = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("Error updating Insert driving license" + ex.Message);
			}
			
			// Reached after both outcomes. Setting DialogResult closes the modal dialog with OK.
			DialogResult = DialogResult.OK;
		}
		
		#endregion onClickOK
		
		#region onFormClose
		
		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Handles the FormClosing event of the frmDialog control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs" /> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------------------------
		private void frmDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on every close path, including Cancel and the window's close box, but deletes
			// only while DelRecOnExit is set.
			if (DelRecOnExit) DBUtils.DeleteRecord("emplDrivingLicence", "ID", recID, false, false, true);
		}
		
		#endregion onFormClose
		
		#endregion
		
		#region dlgEmplDrivingLicenseCategory
		#region onADDCategoryClick
		
		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Zobrazenie a zobrazenie dialóg, pre pridanie a editáciu záznamov do gridu</summary>
		/// -------------------------------------------------------------------------------------------------
		private void btnAddCateg_Click(object sender, EventArgs e)
		{
			// Two buttons call this handler. btnAddCateg edits the current category row under a
			// lock, while pToolButton1 leaves cID at -1, so the child dialog starts a new row.
			string iniPage = "dlgEmplDrivingLicenseCategory";
			dlgEmplDrivingLicenseCategory dlgEmplLicCat = new dlgEmplDrivingLicenseCategory();
			dlgEmplLicCat.DrivingLicenseID = recID;
			try
			{
				SyncGrid = false;
				int cID = -1;
				if (sender == btnAddCateg)
				{
					// If the record is already locked, the method returns here. The finally block
					// still runs: it unlocks, restores SyncGrid and disposes the dialog.
					if (Locking.IsRecordLocked(iniPage, grdCategory.CurrentID)) { return;}

					bool lck = Locking.LockRecord(iniPage, grdCategory.CurrentID);
					cID = grdCategory.CurrentID;
				}
				// A nonzero Setup result shows the insert error instead of opening the dialog.
				if (dlgEmplLicCat.Setup(cID) == 0)
				{
					DialogResult dr = dlgEmplLicCat.ShowDialog();
					if (dlgEmplLicCat.DialogResult == DialogResult.OK)
					{
						// Reloads the grid and moves to the row the child dialog saved.
						FilterGridCategories(dlgEmplLicCat.recID);
					}
				}
				else Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				FileUtils.WriteInLogIMA("Error dlgEmplDrivingLicenseCategory " + ex.Message);
			}
			finally
			{
				// Runs on every path, including the new-row path, where no lock was taken.
				bool ul = Locking.UnlockOwnRecord(iniPage, grdCategory.CurrentID);
				SyncGrid = true;
				dlgEmplLicCat.Dispose();
			}
		}
		
		#endregion
		
		#region onDeleteCategory	
		
		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Odstranenie záznamu z gridu, potvrdenie odstranenia záznamu</summary>
		/// -------------------------------------------------------------------------------------------------
		private void btnDeleteCateg_Click(object sender, EventArgs e)
		{
			//tato metoda rovnako ako ostatne metody C# je vyvolana viackrat krat, 
			//takze to nadefinujeme iba raz v parametroch teto metody a potom sa nanho len odkazujeme v kode
			string iniPage = "dlgEmplDrivingLicenseCategory";
			
			//uvodna otazka pre uzivatela, ci vazne chce zmazat
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes){
				// After a Yes answer, deletes the current category row, then reloads the grid with
				// no row to locate.
				int dsCOunt = DBUtils.DeleteRecord(iniPage, "ID", grdCategory.CurrentID, true, true, true);
				FilterGridCategories(-1);
			}
			
		}
		
		#endregion
		
		#region FilterGridDriversLicenseCategory
		//filtrovanie do gridu a jeho načítanie
		private void FilterGridCategories(int rID)
		{
			// Rows are selected by the licence's recID, not by rID. rID only picks the row to
			// locate afterwards, and -1 skips that step.
			TDataSetStruct dsInfo = DBUtils.GetDataSet("SELECT * FROM vi_EmplDrivLicCateg WHERE driveLicID=" + recID.ToString());
			if (dsInfo.BasePackage.Result == 0)
			{
				grdCategory.Setup(dsInfo.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
				grdCategory.Columns["ID"].Width = 60;
				if (rID != -1) grdCategory.Locate("ID", rID);
			}
			else
			{
				FileUtils.WriteInLogIMA("FilterGridJobPos Error:" + dsInfo.BasePackage.LogMessage);
			}
			
			// Edit and delete need a current row, so both are disabled on an empty grid.
			// pToolButton1, which creates new rows, is not changed here.
			btnDeleteCateg.Enabled = btnAddCateg.Enabled = grdCategory.Rows.Count > 0 ;
		}
		
		#endregion
		
		#region RowClickCategory

		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Is Called when Row Click = Double Click -> is then Called "OpenDLgLicenseCategory" mothod</summary>
		/// -------------------------------------------------------------------------------------------------
		private void dgvCategory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header cells have index -1 and are ignored. Passing btnAddCateg as the sender
			// selects the edit-current-row path, and only users with edit rights reach it.
			if (gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1) btnAddCateg_Click(btnAddCateg, null);
		}

		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Handles the CellPainting event of the grdCategory control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellPaintingEventArgs" /> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------------------------
		private void grdCategory_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			grdCategory.BackgroundColor = Color.White;


			// Only data cells of the picPicture column are custom drawn: the byte array becomes an
			// image drawn unscaled at the cell bounds. Any failure, such as a null or unreadable
			// value, is swallowed and e.Handled stays false, so the grid paints that cell
			// normally.
			if (e.ColumnIndex == grdCategory.Columns["picPicture"].Index && e.RowIndex > -1)
			{
				try
				{
					Image im = ImageFunctions.GetImageFromByteArray((byte[])grdCategory.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
					e.Graphics.DrawImageUnscaled(im, e.CellBounds);
					e.Handled = true;
				}
				catch { }
			}
		}

		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Obnovenie zobrazenia kategórií v gride</summary>
		/// -------------------------------------------------------------------------------------------------
		private void btnRefreshCateg_Click(object sender, EventArgs e)
		{
			// Reloads with -1, so the current row is not kept after the refresh.
			FilterGridCategories(-1);
		}
		#endregion
		
		#region CategorySelectionChanged

		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Funkcia pre zavolanie filtrácie obmedzení pri zmene vybranej kategórie</summary>
		/// -------------------------------------------------------------------------------------------------
		private void grdCategory_SelectionChanged(object sender, EventArgs e)
		{
			// Keeps the limitation grid in step with the selected category, except while Setup
			// runs.
			if (!IsSetup) FilterGridDrivingLicenseLimitations(-1);
		}
		#endregion
		
		#region EmplDrivingLicenseLimitation
		
		#region onClickLimitation
		
		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Zobrazenie a zobrazenie dialóg, pre pridanie a editáciu záznamov do gridu</summary>
		/// -------------------------------------------------------------------------------------------------
		private void btnAddRFID_Click(object sender, EventArgs e)
		{
			// Follows the same two-button pattern as btnAddCateg_Click. btnAddRFID edits the
			// current limitation under a lock, and btnAddLimitation opens the dialog with -1 for a
			// new row.
			string iniPage = "dlgEmplRFID";
			dlgSelectDrivingLicenseLimit dlgSelectDLlimit = new dlgSelectDrivingLicenseLimit();
			// The child dialog receives the current category's ID as DLCategoryID.
			dlgSelectDLlimit.DLCategoryID = grdCategory.CurrentID;;
			try
			{
				SyncGrid = false;
				int cID = -1;
				
				if (sender == btnAddRFID)
				{
					if (Locking.IsRecordLocked(iniPage, grdLimit.CurrentID)) return;
					bool lck = Locking.LockRecord(iniPage, grdLimit.CurrentID);
					cID = grdLimit.CurrentID;
				}

				if (dlgSelectDLlimit.Setup(cID) == 0)
				{
					DialogResult dr = dlgSelectDLlimit.ShowDialog();
					if (dlgSelectDLlimit.DialogResult == DialogResult.OK)
					{
						FilterGridDrivingLicenseLimitations(dlgSelectDLlimit.recID);
					}
				}
				else Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				FileUtils.WriteInLogIMA("Error dlgSelectDrivingLicenseLimit " + ex.Message);
			}
			finally
			{
				// Runs on every path, including the early return when the record is locked.
				bool ul = Locking.UnlockOwnRecord(iniPage, grdLimit.CurrentID);
				SyncGrid = true;
				dlgSelectDLlimit.Dispose();
			}
		}
		
		#endregion
		
		#region onClickDeleteLimitatiom	
		
		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Odstranenie záznamu z gridu, potvrdenie odstranenia záznamu</summary>
		/// -------------------------------------------------------------------------------------------------
		private void btnDeleteLimit_Click(object sender, EventArgs e)
		{
			//tato metoda rovnako ako ostatne metody C# je vyvolana viackrat krat, 
			//takze to nadefinujeme iba raz v parametroch teto metody a potom sa nanho len odkazujeme v kode
			string iniPage = "dlgEmplDrivingLicenseLimitation";
			
			//uvodna otazka pre uzivatela, ci vazne chce zmazat
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// After a Yes answer, deletes the current limitation row, then reloads with no row
				// to locate.
				int dsCOunt = DBUtils.DeleteRecord(iniPage, "ID", grdLimit.CurrentID, true, true, true);
				FilterGridDrivingLicenseLimitations(-1);
			}
			
		}
		
		#endregion
		
		#region FilterGridDriversLicenseLimitation
		//metoda pre filtrovanie limitácií do gridu
		private void FilterGridDrivingLicenseLimitations(int rID)
		{                            
			// Limitations are filtered by the category grid's current ID, which the code below
			// treats as -1 when no category is selected.
			TDataSetStruct dsInfo = DBUtils.GetDataSet("SELECT * FROM vi_EmplDrivLicLimit WHERE EmplDrivingLicenseCategoryID=" + grdCategory.CurrentID);
			if (dsInfo.BasePackage.Result == 0)
			{
				grdLimit.Setup(dsInfo.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
				if (rID != -1) grdLimit.Locate("ID", rID);
			}
			else
			{
				FileUtils.WriteInLogIMA("FilterGridJobPos Error:" + dsInfo.BasePackage.LogMessage);
			}
			// Editing or deleting a limitation needs rows in the grid, and adding one needs a
			// selected category.
			btnDeleteLimit.Enabled = btnAddRFID.Enabled = grdLimit.Rows.Count > 0 ;
			btnAddLimitation.Enabled = !(grdCategory.CurrentID == -1);
		}
		#endregion

		#endregion
		#region RowClickLimitation
		
		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Otvorenie dialógu obmedzenia pri dvojkliku na riadok gridu</summary>
		/// -------------------------------------------------------------------------------------------------
		private void dgvLimit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header cells are ignored. Passing btnAddRFID as the sender selects the
			// edit-current-row path, and only users with edit rights reach it.
			if (gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1) btnAddRFID_Click(btnAddRFID, null);
		}
		#endregion
		
		#region LimitRefresh
		
		/// -------------------------------------------------------------------------------------------------
		/// <summary>
		///   Obnovenie zobrazenia obmedzení v gride</summary>
		/// -------------------------------------------------------------------------------------------------
		private void btnRefreshLimit_Click(object sender, EventArgs e)
		{
			FilterGridDrivingLicenseLimitations(-1);
		}
		#endregion
		#endregion

		/// <summary>
		/// Disposes the designer container's components, then lets the base form dispose itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the licence fields across the top, and a two-column table with the
		/// category grid on the left and the limitation grid on the right. It also wires the
		/// handlers. Each grid's new-row and edit buttons share one add/edit handler, and the OK,
		/// Load and FormClosing handlers are attached here too.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDrivingLicense));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbEmitent = new pComponents.pTextBox();
            this.label3 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.dtpIssueDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel4 = new pComponents.pLabel();
            this.dtpExpireDate = new pComponents.pSpecialDateTimePicker();
            this.label9 = new pComponents.pLabel();
            this.tbNumber = new pComponents.pTextBox();
            this.btnRefreshCateg = new pComponents.pToolButton();
            this.pPanel2 = new pComponents.pPanel();
            this.grdCategory = new pComponents.pDBGridViewSpecial_Ima2();
            this.pDBGridSettings1 = new pComponents.pDBGridSettings(this.components);
            this.lblTitle = new pComponents.pLabel();
            this.pPanel7 = new pComponents.pPanel();
            this.btnDeleteCateg = new pComponents.pToolButton();
            this.btnAddCateg = new pComponents.pToolButton();
            this.pToolButton1 = new pComponents.pToolButton();
            this.pDBGridSettings2 = new pComponents.pDBGridSettings(this.components);
            this.pPanel8 = new pComponents.pPanel();
            this.pPanel4 = new pComponents.pPanel();
            this.pPanel5 = new pComponents.pPanel();
            this.btnRefreshLimit = new pComponents.pToolButton();
            this.btnDeleteLimit = new pComponents.pToolButton();
            this.btnAddRFID = new pComponents.pToolButton();
            this.btnAddLimitation = new pComponents.pToolButton();
            this.pLabel5 = new pComponents.pLabel();
            this.pPanel6 = new pComponents.pPanel();
            this.grdLimit = new pComponents.pDBGridViewSpecial_Ima2();
            this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategory)).BeginInit();
            this.pPanel7.SuspendLayout();
            this.pPanel8.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.pPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLimit)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 397);
            this.pPanel1.Size = new System.Drawing.Size(699, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(489, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // grs
            // 
            this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grsWhite
            // 
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // tbEmitent
            // 
            this.tbEmitent.BackColor = System.Drawing.Color.White;
            this.tbEmitent.DefaultValue = Double.NaN;
            this.tbEmitent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbEmitent.Location = new System.Drawing.Point(12, 82);
            this.tbEmitent.MaxLength = 150;
            this.tbEmitent.Name = "tbEmitent";
            this.tbEmitent.pColor = System.Drawing.Color.White;
            this.tbEmitent.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbEmitent.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbEmitent.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbEmitent.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbEmitent.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbEmitent.pText1 = "";
            this.tbEmitent.pText2 = "";
            this.tbEmitent.pText3 = "";
            this.tbEmitent.pType = TEditType.etText;
            this.tbEmitent.Size = new System.Drawing.Size(284, 22);
            this.tbEmitent.TabIndex = 3;
            this.tbEmitent.Value = "";
            // 
            // label3
            // 
            this.label3.Int1 = 0;
            this.label3.Location = new System.Drawing.Point(12, 64);
            this.label3.Name = "label3";
            this.label3.pText1 = "";
            this.label3.pText2 = "";
            this.label3.pText3 = "";
            this.label3.Size = new System.Drawing.Size(148, 15);
            this.label3.TabIndex = 18;
            this.label3.Text = "Vydavateľ";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(148, 15);
            this.pLabel2.TabIndex = 19;
            this.pLabel2.Text = "Vydaný dňa";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dtpIssueDate
            // 
            this.dtpIssueDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpIssueDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpIssueDate.Location = new System.Drawing.Point(12, 27);
            this.dtpIssueDate.Name = "dtpIssueDate";
            this.dtpIssueDate.Size = new System.Drawing.Size(130, 22);
            this.dtpIssueDate.TabIndex = 0;
            this.dtpIssueDate.UseShortTimeFormat = false;
            this.dtpIssueDate.Value = -1;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(166, 9);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "Vydaný dňa";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(148, 15);
            this.pLabel4.TabIndex = 19;
            this.pLabel4.Text = "Platný do";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // dtpExpireDate
            // 
            this.dtpExpireDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpExpireDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpExpireDate.Location = new System.Drawing.Point(166, 27);
            this.dtpExpireDate.Name = "dtpExpireDate";
            this.dtpExpireDate.Size = new System.Drawing.Size(130, 22);
            this.dtpExpireDate.TabIndex = 1;
            this.dtpExpireDate.UseShortTimeFormat = false;
            this.dtpExpireDate.Value = -1;
            // 
            // label9
            // 
            this.label9.Int1 = 0;
            this.label9.Location = new System.Drawing.Point(320, 9);
            this.label9.Name = "label9";
            this.label9.pText1 = "";
            this.label9.pText2 = "";
            this.label9.pText3 = "";
            this.label9.Size = new System.Drawing.Size(148, 15);
            this.label9.TabIndex = 18;
            this.label9.Text = "Evidenčné číslo vodičského preukázania";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // tbNumber
            // 
            this.tbNumber.BackColor = System.Drawing.Color.White;
            this.tbNumber.DefaultValue = Double.NaN;
            this.tbNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNumber.Location = new System.Drawing.Point(320, 27);
            this.tbNumber.MaxLength = 50;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.pColor = System.Drawing.Color.White;
            this.tbNumber.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbNumber.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbNumber.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNumber.pText1 = "";
            this.tbNumber.pText2 = "";
            this.tbNumber.pText3 = "";
            this.tbNumber.pType = TEditType.etText;
            this.tbNumber.Size = new System.Drawing.Size(108, 22);
            this.tbNumber.TabIndex = 2;
            this.tbNumber.Value = "";
            // 
            // btnRefreshCateg
            // 
            this.btnRefreshCateg.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshCateg.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnRefreshCateg.Checked = false;
            this.btnRefreshCateg.Down = false;
            this.btnRefreshCateg.FlatAppearance.BorderSize = 0;
            this.btnRefreshCateg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnRefreshCateg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnRefreshCateg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshCateg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnRefreshCateg.FormNameToStart = "";
            this.btnRefreshCateg.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefreshCateg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshCateg.Location = new System.Drawing.Point(120, 0);
            this.btnRefreshCateg.Name = "btnRefreshCateg";
            this.btnRefreshCateg.RightName = "";
            this.btnRefreshCateg.Size = new System.Drawing.Size(28, 28);
            this.btnRefreshCateg.TabIndex = 2;
            this.btnRefreshCateg.TabStop = false;
            this.btnRefreshCateg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefreshCateg.UseVisualStyleBackColor = true;
            this.btnRefreshCateg.Click += new System.EventHandler(this.btnRefreshCateg_Click);
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.Silver;
            this.pPanel2.Controls.Add(this.grdCategory);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 47);
            this.pPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel2.Size = new System.Drawing.Size(331, 223);
            this.pPanel2.TabIndex = 108;
            // 
            // grdCategory
            // 
            this.grdCategory.AllowUserToAddRows = false;
            this.grdCategory.AllowUserToDeleteRows = false;
            this.grdCategory.AllowUserToResizeRows = false;
            this.grdCategory.BackgroundColor = System.Drawing.Color.White;
            this.grdCategory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCategory.DefaultCellStyle = dataGridViewCellStyle10;
            this.grdCategory.DisplayBlobRectangle = false;
            this.grdCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCategory.GridColor = System.Drawing.Color.White;
            this.grdCategory.GridSettings = this.pDBGridSettings1;
            this.grdCategory.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdCategory.HiddenFields")));
            this.grdCategory.Language = null;
            this.grdCategory.Location = new System.Drawing.Point(1, 1);
            this.grdCategory.MenuImageList = null;
            this.grdCategory.MultiSelect = false;
            this.grdCategory.Name = "grdCategory";
            this.grdCategory.NoOrderFields = "Name,LogInName,canRead,canDelete,canUpdate";
            this.grdCategory.OrderingColumnDiffColor = true;
            this.grdCategory.ReadOnly = true;
            this.grdCategory.RowHeadersWidth = 25;
            this.grdCategory.RowTemplate.Height = 17;
            this.grdCategory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCategory.ShowChecks = false;
            this.grdCategory.ShowColProp = true;
            this.grdCategory.ShowZeros = true;
            this.grdCategory.Size = new System.Drawing.Size(329, 221);
            this.grdCategory.TabIndex = 104;
            this.grdCategory.WrapTitle = false;
            this.grdCategory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCategory_CellDoubleClick);
            this.grdCategory.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdCategory_CellPainting);
            this.grdCategory.SelectionChanged += new System.EventHandler(this.grdCategory_SelectionChanged);
            // 
            // pDBGridSettings1
            // 
            this.pDBGridSettings1.BackColor = System.Drawing.Color.White;
            this.pDBGridSettings1.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pDBGridSettings1.CellForeColor = System.Drawing.Color.Black;
            this.pDBGridSettings1.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.pDBGridSettings1.DecimalPlaces = 2;
            this.pDBGridSettings1.GridColor = System.Drawing.Color.White;
            this.pDBGridSettings1.RowColorEven = System.Drawing.Color.White;
            this.pDBGridSettings1.RowColorEvenOrder = System.Drawing.Color.White;
            this.pDBGridSettings1.RowColorOdd = System.Drawing.Color.White;
            this.pDBGridSettings1.RowColorOddOrder = System.Drawing.Color.White;
            this.pDBGridSettings1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pDBGridSettings1.TitleForeColor = System.Drawing.Color.SteelBlue;
            this.pDBGridSettings1.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pDBGridSettings1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.pDBGridSettings1.TitleGradientStartColor = System.Drawing.Color.White;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Int1 = 0;
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.pText1 = "";
            this.lblTitle.pText2 = "";
            this.lblTitle.pText3 = "";
            this.lblTitle.Size = new System.Drawing.Size(331, 17);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "Vodičské oprávnenia:";
            this.lblTitle.UseCompatibleTextRendering = true;
            // 
            // pPanel7
            // 
            this.pPanel7.Controls.Add(this.btnRefreshCateg);
            this.pPanel7.Controls.Add(this.btnDeleteCateg);
            this.pPanel7.Controls.Add(this.btnAddCateg);
            this.pPanel7.Controls.Add(this.pToolButton1);
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel7.Gradient = true;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.White;
            this.pPanel7.Location = new System.Drawing.Point(1, 1);
            this.pPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(329, 29);
            this.pPanel7.TabIndex = 103;
            // 
            // btnDeleteCateg
            // 
            this.btnDeleteCateg.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteCateg.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDeleteCateg.Checked = false;
            this.btnDeleteCateg.Down = false;
            this.btnDeleteCateg.FlatAppearance.BorderSize = 0;
            this.btnDeleteCateg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDeleteCateg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDeleteCateg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteCateg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDeleteCateg.FormNameToStart = "";
            this.btnDeleteCateg.Image = global::ima.Properties.Resources.document_delete;
            this.btnDeleteCateg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteCateg.Location = new System.Drawing.Point(81, 0);
            this.btnDeleteCateg.Name = "btnDeleteCateg";
            this.btnDeleteCateg.RightName = "";
            this.btnDeleteCateg.Size = new System.Drawing.Size(28, 28);
            this.btnDeleteCateg.TabIndex = 2;
            this.btnDeleteCateg.TabStop = false;
            this.btnDeleteCateg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeleteCateg.UseVisualStyleBackColor = true;
            this.btnDeleteCateg.Click += new System.EventHandler(this.btnDeleteCateg_Click);
            // 
            // btnAddCateg
            // 
            this.btnAddCateg.BackColor = System.Drawing.Color.Transparent;
            this.btnAddCateg.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddCateg.Checked = false;
            this.btnAddCateg.Down = false;
            this.btnAddCateg.FlatAppearance.BorderSize = 0;
            this.btnAddCateg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddCateg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddCateg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCateg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddCateg.FormNameToStart = "";
            this.btnAddCateg.Image = global::ima.Properties.Resources.Edit_new;
            this.btnAddCateg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddCateg.Location = new System.Drawing.Point(42, 0);
            this.btnAddCateg.Name = "btnAddCateg";
            this.btnAddCateg.RightName = "";
            this.btnAddCateg.Size = new System.Drawing.Size(28, 28);
            this.btnAddCateg.TabIndex = 1;
            this.btnAddCateg.TabStop = false;
            this.btnAddCateg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddCateg.UseVisualStyleBackColor = true;
            this.btnAddCateg.Click += new System.EventHandler(this.btnAddCateg_Click);
            // 
            // pToolButton1
            // 
            this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton1.Checked = false;
            this.pToolButton1.Down = false;
            this.pToolButton1.FlatAppearance.BorderSize = 0;
            this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton1.FormNameToStart = "";
            this.pToolButton1.Image = global::ima.Properties.Resources.document_add;
            this.pToolButton1.Location = new System.Drawing.Point(3, 0);
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.RightName = "";
            this.pToolButton1.Size = new System.Drawing.Size(28, 28);
            this.pToolButton1.TabIndex = 0;
            this.pToolButton1.TabStop = false;
            this.pToolButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton1.UseVisualStyleBackColor = true;
            this.pToolButton1.Click += new System.EventHandler(this.btnAddCateg_Click);
            // 
            // pDBGridSettings2
            // 
            this.pDBGridSettings2.BackColor = System.Drawing.Color.Silver;
            this.pDBGridSettings2.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pDBGridSettings2.CellForeColor = System.Drawing.Color.Black;
            this.pDBGridSettings2.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.pDBGridSettings2.DecimalPlaces = 2;
            this.pDBGridSettings2.GridColor = System.Drawing.Color.Silver;
            this.pDBGridSettings2.RowColorEven = System.Drawing.Color.White;
            this.pDBGridSettings2.RowColorEvenOrder = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.pDBGridSettings2.RowColorOdd = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pDBGridSettings2.RowColorOddOrder = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(228)))), ((int)(((byte)(255)))));
            this.pDBGridSettings2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pDBGridSettings2.TitleForeColor = System.Drawing.Color.Black;
            this.pDBGridSettings2.TitleGradientEndColor = System.Drawing.Color.LightGray;
            this.pDBGridSettings2.TitleGradientStartColor = System.Drawing.Color.WhiteSmoke;
            // 
            // pPanel8
            // 
            this.pPanel8.BackColor = System.Drawing.Color.Silver;
            this.pPanel8.Controls.Add(this.pPanel7);
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(0, 17);
            this.pPanel8.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.pPanel8.Size = new System.Drawing.Size(331, 30);
            this.pPanel8.TabIndex = 109;
            // 
            // pPanel4
            // 
            this.pPanel4.BackColor = System.Drawing.Color.Silver;
            this.pPanel4.Controls.Add(this.pPanel5);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(343, 17);
            this.pPanel4.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.pPanel4.Size = new System.Drawing.Size(332, 30);
            this.pPanel4.TabIndex = 109;
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.btnRefreshLimit);
            this.pPanel5.Controls.Add(this.btnDeleteLimit);
            this.pPanel5.Controls.Add(this.btnAddRFID);
            this.pPanel5.Controls.Add(this.btnAddLimitation);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel5.Gradient = true;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.White;
            this.pPanel5.Location = new System.Drawing.Point(1, 1);
            this.pPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(330, 29);
            this.pPanel5.TabIndex = 103;
            // 
            // btnRefreshLimit
            // 
            this.btnRefreshLimit.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshLimit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnRefreshLimit.Checked = false;
            this.btnRefreshLimit.Down = false;
            this.btnRefreshLimit.FlatAppearance.BorderSize = 0;
            this.btnRefreshLimit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnRefreshLimit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnRefreshLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnRefreshLimit.FormNameToStart = "";
            this.btnRefreshLimit.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefreshLimit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshLimit.Location = new System.Drawing.Point(120, 0);
            this.btnRefreshLimit.Name = "btnRefreshLimit";
            this.btnRefreshLimit.RightName = "";
            this.btnRefreshLimit.Size = new System.Drawing.Size(28, 28);
            this.btnRefreshLimit.TabIndex = 2;
            this.btnRefreshLimit.TabStop = false;
            this.btnRefreshLimit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefreshLimit.UseVisualStyleBackColor = true;
            this.btnRefreshLimit.Click += new System.EventHandler(this.btnRefreshLimit_Click);
            // 
            // btnDeleteLimit
            // 
            this.btnDeleteLimit.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteLimit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDeleteLimit.Checked = false;
            this.btnDeleteLimit.Down = false;
            this.btnDeleteLimit.FlatAppearance.BorderSize = 0;
            this.btnDeleteLimit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDeleteLimit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDeleteLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDeleteLimit.FormNameToStart = "";
            this.btnDeleteLimit.Image = global::ima.Properties.Resources.document_delete;
            this.btnDeleteLimit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteLimit.Location = new System.Drawing.Point(81, 0);
            this.btnDeleteLimit.Name = "btnDeleteLimit";
            this.btnDeleteLimit.RightName = "";
            this.btnDeleteLimit.Size = new System.Drawing.Size(28, 28);
            this.btnDeleteLimit.TabIndex = 2;
            this.btnDeleteLimit.TabStop = false;
            this.btnDeleteLimit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeleteLimit.UseVisualStyleBackColor = true;
            this.btnDeleteLimit.Click += new System.EventHandler(this.btnDeleteLimit_Click);
            // 
            // btnAddRFID
            // 
            this.btnAddRFID.BackColor = System.Drawing.Color.Transparent;
            this.btnAddRFID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddRFID.Checked = false;
            this.btnAddRFID.Down = false;
            this.btnAddRFID.FlatAppearance.BorderSize = 0;
            this.btnAddRFID.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddRFID.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddRFID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRFID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddRFID.FormNameToStart = "";
            this.btnAddRFID.Image = global::ima.Properties.Resources.Edit_new;
            this.btnAddRFID.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddRFID.Location = new System.Drawing.Point(42, 0);
            this.btnAddRFID.Name = "btnAddRFID";
            this.btnAddRFID.RightName = "";
            this.btnAddRFID.Size = new System.Drawing.Size(28, 28);
            this.btnAddRFID.TabIndex = 1;
            this.btnAddRFID.TabStop = false;
            this.btnAddRFID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddRFID.UseVisualStyleBackColor = true;
            this.btnAddRFID.Click += new System.EventHandler(this.btnAddRFID_Click);
            // 
            // btnAddLimitation
            // 
            this.btnAddLimitation.BackColor = System.Drawing.Color.Transparent;
            this.btnAddLimitation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddLimitation.Checked = false;
            this.btnAddLimitation.Down = false;
            this.btnAddLimitation.FlatAppearance.BorderSize = 0;
            this.btnAddLimitation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddLimitation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddLimitation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddLimitation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddLimitation.FormNameToStart = "";
            this.btnAddLimitation.Image = global::ima.Properties.Resources.document_add;
            this.btnAddLimitation.Location = new System.Drawing.Point(3, 0);
            this.btnAddLimitation.Name = "btnAddLimitation";
            this.btnAddLimitation.RightName = "";
            this.btnAddLimitation.Size = new System.Drawing.Size(28, 28);
            this.btnAddLimitation.TabIndex = 0;
            this.btnAddLimitation.TabStop = false;
            this.btnAddLimitation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddLimitation.UseVisualStyleBackColor = true;
            this.btnAddLimitation.Click += new System.EventHandler(this.btnAddRFID_Click);
            // 
            // pLabel5
            // 
            this.pLabel5.BackColor = System.Drawing.Color.Transparent;
            this.pLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(340, 0);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(332, 17);
            this.pLabel5.TabIndex = 107;
            this.pLabel5.Text = "Obmedzenie oprávnenia:";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pPanel6
            // 
            this.pPanel6.BackColor = System.Drawing.Color.Silver;
            this.pPanel6.Controls.Add(this.grdLimit);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(343, 47);
            this.pPanel6.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel6.Size = new System.Drawing.Size(332, 223);
            this.pPanel6.TabIndex = 108;
            // 
            // grdLimit
            // 
            this.grdLimit.AllowUserToAddRows = false;
            this.grdLimit.AllowUserToDeleteRows = false;
            this.grdLimit.AllowUserToResizeRows = false;
            this.grdLimit.BackgroundColor = System.Drawing.Color.White;
            this.grdLimit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLimit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grdLimit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLimit.DefaultCellStyle = dataGridViewCellStyle12;
            this.grdLimit.DisplayBlobRectangle = false;
            this.grdLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLimit.GridColor = System.Drawing.Color.White;
            this.grdLimit.GridSettings = this.pDBGridSettings1;
            this.grdLimit.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdLimit.HiddenFields")));
            this.grdLimit.Language = null;
            this.grdLimit.Location = new System.Drawing.Point(1, 1);
            this.grdLimit.MenuImageList = null;
            this.grdLimit.MultiSelect = false;
            this.grdLimit.Name = "grdLimit";
            this.grdLimit.NoOrderFields = "Name,LogInName,canRead,canDelete,canUpdate";
            this.grdLimit.OrderingColumnDiffColor = true;
            this.grdLimit.ReadOnly = true;
            this.grdLimit.RowHeadersWidth = 25;
            this.grdLimit.RowTemplate.Height = 17;
            this.grdLimit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLimit.ShowChecks = false;
            this.grdLimit.ShowColProp = true;
            this.grdLimit.ShowZeros = true;
            this.grdLimit.Size = new System.Drawing.Size(330, 221);
            this.grdLimit.TabIndex = 104;
            this.grdLimit.WrapTitle = false;
            this.grdLimit.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLimit_CellDoubleClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pPanel8, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pPanel6, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pLabel5, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pPanel4, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 110);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(675, 270);
            this.tableLayoutPanel1.TabIndex = 110;
            // 
            // dlgDrivingLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 433);
            this.ControlBox = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtpExpireDate);
            this.Controls.Add(this.dtpIssueDate);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.tbEmitent);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
			this.Name = "dlgDrivingLicense";
            this.SaveSettings = true;
			this.Text = "Driving license";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDialog_FormClosing);
            this.Load += new System.EventHandler(this.dlgDialog_Load);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.tbEmitent, 0);
            this.Controls.SetChildIndex(this.tbNumber, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.dtpIssueDate, 0);
            this.Controls.SetChildIndex(this.dtpExpireDate, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCategory)).EndInit();
            this.pPanel7.ResumeLayout(false);
            this.pPanel8.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.pPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLimit)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
