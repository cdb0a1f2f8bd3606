/*
 * A dialog that creates or edits one row of EmplDrivingLicenceLimit for a driving licence, and
 * lists that row in a grid. Setup must run before the dialog is shown. For a new record it inserts
 * a placeholder row at once, so the record has a key. If OK does not complete the update, the
 * closing handler deletes that row again. recID links all of this: Setup sets it, the grid query
 * and the child dialogs read it, and the update and delete statements target it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Repository;
using ima;
namespace ima
{ 
	public class dlgEmplDrivingLicenseCategory : dlgBase
	{
		private pComponents.pMultiColumnCombo cmbrDrivingCategory;
		private pComponents.pLabel lblDrivingCategory;
		private pComponents.pSpecialDateTimePicker dtpDateEnd;
		private pComponents.pSpecialDateTimePicker dtpDateStart;
		private pComponents.pLabel lblDateEnd;
		private pComponents.pLabel lblDateStart;
		private pComponents.pToolButton btnNewDrivingCategory;
		public pComponents.pLabel pLabel5;
		private pComponents.pPanel pnlLimitToolbarBorder;
		private pComponents.pPanel pnlLimitToolbar;
		private pComponents.pToolButton btnRefresh;
		private pComponents.pToolButton btnDeleteForRecord;
		private pComponents.pToolButton btnEditForRecord;
		private pComponents.pToolButton btnNewForRecord;
		private pComponents.pPanel pnlLimitGrid;
		public pComponents.pDBGridViewSpecial_Ima2 grdLimit;
		public pComponents.pDBGridSettings pDBGridSettings1;
		
		/// <summary>
		/// Key of the edited row; -1 means Setup should insert a new one. After Setup it holds the
		/// real key.
		/// </summary>
		public int recID = -1;
  		/// <summary>
  		/// Passed with recID to SetTitle when the form loads.
  		/// </summary>
  		public int copyID = -1;
  		/// <summary>
  		/// Value written into DrivingLicenceID when the placeholder row is inserted, so set it
  		/// before calling Setup(-1).
  		/// </summary>
  		public int DrivingLicenseID = -1;
  		
  		private System.ComponentModel.IContainer components = null;
  		
		public dlgEmplDrivingLicenseCategory()
		{
			InitializeComponent();
			
			grdLimit.Language = Utils.pLanguageClass.lngMain;
		}
		#region ROUTINES
		/// <summary>
		/// Returns 0 on success and -1 when the load query reports a non-zero result or anything
		/// throws; any exception is only logged.
		/// </summary>
		public int Setup(int id)
		{
			try
			{
				recID = id;
				// Fills the category combo from Types rows whose TypeName is 'DrivingCategory'.
				Functions.FillMultiColumnCombo(cmbrDrivingCategory, "CategoryID", "CategoryNo|10$Category|20$Comment|200$", "SELECT CategoryID, CategoryNo, Category, Comment FROM Types WHERE TypeName = 'DrivingCategory'", false, false);
				System.Data.Common.DbCommand cmd;
				global::Utils.Definitions.TDataSetStruct m;
				DataRow dlr;
				if (recID==-1) 
				{ 
					// New record: the insert and ReturnPK run inside one transaction, so recID
					// gets the key of the row just inserted before Commit.
					cmd = DBUtils.CommandInsert();
					cmd.CommandText = "INSERT INTO EmplDrivingLicenceLimit(DrivingLicenceID) VALUES(@DrivingLicenceID)";
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("@DrivingLicenceID",DrivingLicenseID));
					
					global::Utils.Definitions.TTransactionStruct tran = DBUtils.BeginTransaction();
					cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
					int numrows = cmd.ExecuteNonQuery();
					
					recID = DBUtils.ReturnPK("EmplDrivingLicenceLimit", "DLCategoryID");
					global::Utils.Definitions.TBaseStruct com = DBUtils.Commit();
					
					// Marks the placeholder row for deletion on close; BtnOK_Click clears this
					// flag after a successful update.
					DelRecOnExit = true;
				}
				else
				{
					m = DBUtils.GetDataSet("SELECT * FROM EmplDrivingLicenceLimit WHERE DLCategoryID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					if (m.BasePackage.Result!=0)
						return -1;

					// Takes the first row only and assumes the query returned at least one.
					dlr = m.dataSet.Tables[0].Rows[0];
					// --- FillData ---
					FillData(dlr);
				}
				
				return 0;
			}//try
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("Err Setup: " + ex.Message);
				return -1;
			}//catch
		}//Setup
		
		/// <summary>
		/// A DBNull date column leaves its picker at its current value instead of clearing it.
		/// </summary>
		private void FillData(DataRow dlr)
		{
			if (dlr["StartDate"] != System.DBNull.Value)  dtpDateStart.Value = (int)dlr["StartDate"];
			if (dlr["EndDate"]   != System.DBNull.Value)  dtpDateEnd.Value   = (int)dlr["EndDate"];
			Functions.SetComboValue(cmbrDrivingCategory, dlr["DLCategoryID"]);
		}
		#endregion ROUTINES
		
		#region EVENTS
		
		/// <summary>
		/// Loads the grid with no row to locate; btnNewDrivingCategory is enabled only for support
		/// users.
		/// </summary>
		private void dlgEmplDrivingLicenseCategory_Load(object sender, EventArgs e)
		{
 			SetTitle(recID, copyID);
			fgrd_FillData(-1);
			cmbrDrivingCategory.Focus();
			btnNewDrivingCategory.Enabled = GV.gv.UserData.isSupport;
		}//dlgEmplDrivingLicenseCategory_Load
		
		void BtnOK_Click(object sender, EventArgs e)
		{
			// Checks run in this order: category, then start date, then end date. The first
			// failing check shows a message, focuses its control and keeps the dialog open.
			if (Functions.ComboSelValue(cmbrDrivingCategory)<1)
			{
				DialogResult dlg = gf.pMessage("Моля изберете категория за шофьорската книжка!",
				           MessageBoxButtons.OK,MessageBoxIcon.Warning,"Page_right");
				cmbrDrivingCategory.Focus();
				return;
			}
			// Picker values are compared as integers against 19000101, so the designer default of
			// -1 counts as not filled in.
			if (dtpDateStart.Value < 19000101)
			{
				gf.pMessage("Моля попълнете 'Валидно от'!",
				           MessageBoxButtons.OK,MessageBoxIcon.Warning,"Page_right");
				dtpDateStart.Focus();
				return;
			}
			if (dtpDateEnd.Value < 19000101)
			{
				DialogResult dlr = gf.pMessage("Не сте попълнили 'Валидно до'!",
				           MessageBoxButtons.OK,MessageBoxIcon.Warning,"Page_right");
				dtpDateEnd.Focus();
				return;
			}
			
			DbCommand cmd=null;
			
			cmd = DBUtils.CommandUpdate();
			cmd.CommandText = "UPDATE EmplDrivingLicenceLimit SET StartDate = @StartDate, EndDate = @EndDate " +
							  " WHERE DLCategoryID = " + recID.ToString();
			
			cmd.Parameters.Add(DBUtils.GetDBParamDate("@StartDate", dtpDateStart.Value)); // for DateTime type fields
			cmd.Parameters.Add(DBUtils.GetDBParamDate("@EndDate", dtpDateEnd.Value)); // for DateTime type fields
			cmd.Parameters.Add(DBUtils.GetDBParamInt32("@DrivingLicenceID",DrivingLicenseID));
			cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@DLCategoryID",Functions.ComboSelValue(cmbrDrivingCategory)));
			try
			{
			  // Attaches whatever transaction DBUtils currently holds before executing.
			  cmd.Transaction = (DbTransaction)DBUtils.dbTransaction; // Important
			  int numrows = cmd.ExecuteNonQuery();
			  global::Utils.Definitions.TBaseStruct com = DBUtils.Commit();

			  // Clearing the flag keeps the placeholder row when the form closes.
			  DelRecOnExit = false;
			} // try
			catch (Exception ex)
			{
			  DBUtils.Rollback();
			  
			  FileUtils.WriteInLogIMA("Err BtnOK_Click: "+ex.Message);
			}//catch

			// Reached on both the commit path and the rollback path, so the dialog closes with OK
			// either way.
			DialogResult = DialogResult.OK;
		}//BtnOK_Click
		
		void DlgEmplDrivingLicenseCategory_FormClosing(object sender, FormClosingEventArgs e)
		{
			// True only while a row inserted by Setup has not yet been confirmed by OK.
			if (DelRecOnExit)
			{
				int res = DBUtils.DeleteRecord("EmplDrivingLicenceLimit","DLCategoryID",recID,false,false,true);
			}
		}
		
		void BtnNewDrivingCategory_Click(object sender, EventArgs e)
		{
			dlgDrivingCategory dlgr = new dlgDrivingCategory();
			
			try
			{
				// Setup(-1) opens the category dialog in new-record mode. On OK the combo is
				// reloaded so the new category can be selected by its recID.
				if (dlgr.Setup(-1)==0)
				{
					dlgr.ShowDialog();
					
					if (dlgr.DialogResult==DialogResult.OK)
					{
						Functions.FillMultiColumnCombo(cmbrDrivingCategory, "CategoryID", "CategoryNo|10$Category|20$Comment|200$", "SELECT CategoryID, CategoryNo, Category, Comment FROM Types WHERE TypeName = 'DrivingCategory'", false, false);
						Functions.SetComboValue(cmbrDrivingCategory, dlgr.recID);
					}
							
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				DialogResult dlg1 = gf.pMessage("Възникна грешка при добавянето !",
				                                MessageBoxButtons.OK,MessageBoxIcon.Error,"Warning all");
				FileUtils.WriteInLogIMA("Err: " + ex.Message);
			}//catch
			finally
			{
				dlgr.Dispose();
			}//finally
		}//BtnNewDrivingCategory_Click
		
		
		
		#region Часове шофиране
		/// <summary>
		/// Shared by the New and Edit buttons and by grid clicks; the sender decides the mode. The
		/// Edit button edits grdLimit.CurrentID, and any other sender passes -1 for a new record.
		/// </summary>
		void fgrd_EditData(object sender, EventArgs e)
		{
			string tableName = "EmplDrivingLicenceHours";
			dlgSelectDrivingLicenseLimit dlgl = new dlgSelectDrivingLicenseLimit();
			dlgl.DLCategoryID = recID;
			
			try
			{
				SyncGrid = false;
				int id = -1;
				if (sender == btnEditForRecord)
				{
					// Quits if the record is already locked; because the return is inside try, the
					// finally block still runs.
					if (Locking.IsRecordLocked(tableName, grdLimit.CurrentID))
						return;
					
					bool locked = Locking.LockRecord(tableName, grdLimit.CurrentID);
					id = grdLimit.CurrentID;
				}
				
				// After OK the grid is reloaded and the cursor moves to the saved record.
				if (dlgl.Setup(id)==0)
				{
					DialogResult res = dlgl.ShowDialog();
					
					if (dlgl.DialogResult==DialogResult.OK)
						fgrd_FillData(dlgl.recID);
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				DialogResult dlg1 = gf.pMessage("Възникна грешка при добавянето !",
				                                MessageBoxButtons.OK,MessageBoxIcon.Error,"Warning all");
				FileUtils.WriteInLogIMA("Err fgrd_EditData: " + ex.Message);
			}//catch
			finally
			{
				// Runs after every path, including the early return and exceptions, so SyncGrid is
				// always restored and the child dialog is always disposed.
				bool unlocked = Locking.UnlockOwnRecord(tableName, grdLimit.CurrentID);
				SyncGrid = true;
				dlgl.Dispose();
			}//finally
		}//fgrd_EditData
		
		void fgrd_DeleteRecord(object sender, EventArgs e)
		{
			// Deletes and reloads only after the user answers Yes.
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				DBUtils.DeleteRecord("EmplDrivingLicenceHours", "EmplDrivingLicenceLimit", grdLimit.CurrentID, true, true, true);
				fgrd_FillData(-1);
			}
		}//fgrd_DeleteRecord
		
		/// <summary>
		/// Reloads the grid with rows whose DLCategoryID equals recID, then moves to id unless id
		/// is -1.
		/// </summary>
		void fgrd_FillData(int id)
		{
			global::Utils.Definitions.TDataSetStruct m = DBUtils.GetDataSet("SELECT * FROM EmplDrivingLicenceLimit WHERE DLCategoryID=" + recID.ToString());
			if (m.BasePackage.Result==0)
			{
				grdLimit.Setup(m.dataSet, "EmplDrivingLicenceLimit", GV.gv.UserData.HeadersMultiline);
				if (id!=-1)
					grdLimit.Locate("EmplDrivingLicenceLimit", id);
			}
			else
			{
				FileUtils.WriteInLogIMA("SELECT Err ---> " + m.BasePackage.LogMessage);
			}
			
			// Edit and Delete need at least one row; New needs a saved recID.
			btnEditForRecord.Enabled = btnDeleteForRecord.Enabled = grdLimit.Rows.Count>0;
			btnNewForRecord.Enabled = recID != -1;
		}//fgrd_FillData
		
		void Grd_DLL_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Wired to CellClick. Header cells have index -1 and are ignored, as are users without
			// edit rights.
			if ((GV.gv.pageRight.canEdit == true) && (e.ColumnIndex >-1 && e.RowIndex >-1))
				fgrd_EditData(this.btnEditForRecord, null);
		}//Grd_DLL_CellDoubleClick
		
		void fgrd_UpdateGrid(object sender, EventArgs e)
		{
			fgrd_FillData(-1);
		}//fgrd_UpdateGrid
		
		void CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Sets the grid background to white on every cell paint.
			grdLimit.BackgroundColor = Color.White;
		}//CellPainting
		#endregion Часове шофиране
		#endregion EVENTS
		
		/// <summary>
		/// Disposes the designer container before the base dialog.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Builds and positions the controls and wires the button, grid, Load and FormClosing
		/// handlers used above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplDrivingLicenseCategory));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.cmbrDrivingCategory = new pComponents.pMultiColumnCombo();
			this.lblDrivingCategory = new pComponents.pLabel();
			this.dtpDateEnd = new pComponents.pSpecialDateTimePicker();
			this.dtpDateStart = new pComponents.pSpecialDateTimePicker();
			this.lblDateEnd = new pComponents.pLabel();
			this.lblDateStart = new pComponents.pLabel();
			this.btnNewDrivingCategory = new pComponents.pToolButton();
			this.pLabel5 = new pComponents.pLabel();
			this.pnlLimitToolbarBorder = new pComponents.pPanel();
			this.pnlLimitToolbar = new pComponents.pPanel();
			this.btnRefresh = new pComponents.pToolButton();
			this.btnDeleteForRecord = new pComponents.pToolButton();
			this.btnEditForRecord = new pComponents.pToolButton();
			this.btnNewForRecord = new pComponents.pToolButton();
			this.pnlLimitGrid = new pComponents.pPanel();
			this.grdLimit = new pComponents.pDBGridViewSpecial_Ima2();
			this.pDBGridSettings1 = new pComponents.pDBGridSettings(this.components);
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pnlLimitToolbarBorder.SuspendLayout();
			this.pnlLimitToolbar.SuspendLayout();
			this.pnlLimitGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdLimit)).BeginInit();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 227);
			this.pPanel1.Size = new System.Drawing.Size(596, 36);
			this.pPanel1.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(386, 1);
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
			this.imlGridMenu.Images.SetKeyName(0, "image0");
			this.imlGridMenu.Images.SetKeyName(1, "image1");
			this.imlGridMenu.Images.SetKeyName(2, "image2");
			this.imlGridMenu.Images.SetKeyName(3, "image3");
			this.imlGridMenu.Images.SetKeyName(4, "image4");
			// 
			// cmbrDrivingCategory
			// 
			this.cmbrDrivingCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbrDrivingCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbrDrivingCategory.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbrDrivingCategory.columnNames")));
			this.cmbrDrivingCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cmbrDrivingCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbrDrivingCategory.FormattingEnabled = true;
			this.cmbrDrivingCategory.Location = new System.Drawing.Point(12, 27);
			this.cmbrDrivingCategory.Name = "cmbrDrivingCategory";
			this.cmbrDrivingCategory.Size = new System.Drawing.Size(170, 23);
			this.cmbrDrivingCategory.TabIndex = 0;
			// 
			// lblDrivingCategory
			// 
			this.lblDrivingCategory.Int1 = 0;
			this.lblDrivingCategory.Location = new System.Drawing.Point(12, 9);
			this.lblDrivingCategory.Name = "lblDrivingCategory";
			this.lblDrivingCategory.pText1 = "";
			this.lblDrivingCategory.pText2 = "";
			this.lblDrivingCategory.pText3 = "";
			this.lblDrivingCategory.Size = new System.Drawing.Size(170, 15);
			this.lblDrivingCategory.TabIndex = 22;
			this.lblDrivingCategory.Text = "Категория";
			this.lblDrivingCategory.UseCompatibleTextRendering = true;
			// 
			// dtpDateEnd
			// 
			this.dtpDateEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpDateEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDateEnd.Location = new System.Drawing.Point(427, 28);
			this.dtpDateEnd.Name = "dtpDateEnd";
			this.dtpDateEnd.Size = new System.Drawing.Size(130, 22);
			this.dtpDateEnd.TabIndex = 2;
			this.dtpDateEnd.UseShortTimeFormat = false;
			this.dtpDateEnd.Value = -1;
			// 
			// dtpDateStart
			// 
			this.dtpDateStart.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpDateStart.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDateStart.Location = new System.Drawing.Point(239, 28);
			this.dtpDateStart.Name = "dtpDateStart";
			this.dtpDateStart.Size = new System.Drawing.Size(130, 22);
			this.dtpDateStart.TabIndex = 1;
			this.dtpDateStart.UseShortTimeFormat = false;
			this.dtpDateStart.Value = -1;
			// 
			// lblDateEnd
			// 
			this.lblDateEnd.Int1 = 0;
			this.lblDateEnd.Location = new System.Drawing.Point(427, 10);
			this.lblDateEnd.Name = "lblDateEnd";
			this.lblDateEnd.pText1 = "Валидно до";
			this.lblDateEnd.pText2 = "";
			this.lblDateEnd.pText3 = "";
			this.lblDateEnd.Size = new System.Drawing.Size(148, 15);
			this.lblDateEnd.TabIndex = 26;
			this.lblDateEnd.Text = "EndDate";
			this.lblDateEnd.UseCompatibleTextRendering = true;
			// 
			// lblDateStart
			// 
			this.lblDateStart.Int1 = 0;
			this.lblDateStart.Location = new System.Drawing.Point(239, 10);
			this.lblDateStart.Name = "StartDate";
			this.lblDateStart.pText1 = "";
			this.lblDateStart.pText2 = "";
			this.lblDateStart.pText3 = "";
			this.lblDateStart.Size = new System.Drawing.Size(148, 15);
			this.lblDateStart.TabIndex = 25;
			this.lblDateStart.Text = "StartDate";
			this.lblDateStart.UseCompatibleTextRendering = true;
			// 
			// btnNewDrivingCategory
			// 
			this.btnNewDrivingCategory.BackColor = System.Drawing.Color.Transparent;
			this.btnNewDrivingCategory.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			this.btnNewDrivingCategory.Checked = false;
			this.btnNewDrivingCategory.Down = false;
			this.btnNewDrivingCategory.FlatAppearance.BorderSize = 0;
			this.btnNewDrivingCategory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			this.btnNewDrivingCategory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			this.btnNewDrivingCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNewDrivingCategory.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.btnNewDrivingCategory.FormNameToStart = "";
			this.btnNewDrivingCategory.Image = global::ima.Properties.Resources.document_add;
			this.btnNewDrivingCategory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnNewDrivingCategory.Location = new System.Drawing.Point(188, 28);
			this.btnNewDrivingCategory.Name = "btnNewDrivingCategory";
			this.btnNewDrivingCategory.RightName = "";
			this.btnNewDrivingCategory.Size = new System.Drawing.Size(22, 22);
			this.btnNewDrivingCategory.TabIndex = 119;
			this.btnNewDrivingCategory.TabStop = false;
			this.btnNewDrivingCategory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNewDrivingCategory.UseVisualStyleBackColor = true;
			this.btnNewDrivingCategory.Click += new System.EventHandler(this.BtnNewDrivingCategory_Click);
			// 
			// pLabel5
			// 
			this.pLabel5.BackColor = System.Drawing.Color.Transparent;
			this.pLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(12, 66);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(332, 17);
			this.pLabel5.TabIndex = 120;
			this.pLabel5.Text = "EmplDrivingLicenceHours";
			this.pLabel5.UseCompatibleTextRendering = true;
			// 
			// pnlLimitToolbarBorder
			// 
			this.pnlLimitToolbarBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlLimitToolbarBorder.BackColor = System.Drawing.Color.Silver;
			this.pnlLimitToolbarBorder.Controls.Add(this.pnlLimitToolbar);
			this.pnlLimitToolbarBorder.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlLimitToolbarBorder.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlLimitToolbarBorder.Location = new System.Drawing.Point(12, 83);
			this.pnlLimitToolbarBorder.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.pnlLimitToolbarBorder.Name = "pnlLimitToolbarBorder";
			this.pnlLimitToolbarBorder.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
			this.pnlLimitToolbarBorder.Size = new System.Drawing.Size(575, 30);
			this.pnlLimitToolbarBorder.TabIndex = 121;
			// 
			// pnlLimitToolbar
			// 
			this.pnlLimitToolbar.Controls.Add(this.btnRefresh);
			this.pnlLimitToolbar.Controls.Add(this.btnDeleteForRecord);
			this.pnlLimitToolbar.Controls.Add(this.btnEditForRecord);
			this.pnlLimitToolbar.Controls.Add(this.btnNewForRecord);
			this.pnlLimitToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLimitToolbar.Gradient = true;
			this.pnlLimitToolbar.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.pnlLimitToolbar.GradientStartColor = System.Drawing.Color.White;
			this.pnlLimitToolbar.Location = new System.Drawing.Point(1, 1);
			this.pnlLimitToolbar.Margin = new System.Windows.Forms.Padding(0);
			this.pnlLimitToolbar.Name = "pnlLimitToolbar";
			this.pnlLimitToolbar.Size = new System.Drawing.Size(573, 29);
			this.pnlLimitToolbar.TabIndex = 103;
			// 
			// btnRefresh
			// 
			this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
			this.btnRefresh.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			this.btnRefresh.Checked = false;
			this.btnRefresh.Down = false;
			this.btnRefresh.FlatAppearance.BorderSize = 0;
			this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.btnRefresh.FormNameToStart = "";
			this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
			this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRefresh.Location = new System.Drawing.Point(120, 0);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.RightName = "";
			this.btnRefresh.Size = new System.Drawing.Size(28, 28);
			this.btnRefresh.TabIndex = 2;
			this.btnRefresh.TabStop = false;
			this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.fgrd_UpdateGrid);
			// 
			// btnDeleteForRecord
			// 
			this.btnDeleteForRecord.BackColor = System.Drawing.Color.Transparent;
			this.btnDeleteForRecord.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			this.btnDeleteForRecord.Checked = false;
			this.btnDeleteForRecord.Down = false;
			this.btnDeleteForRecord.FlatAppearance.BorderSize = 0;
			this.btnDeleteForRecord.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			this.btnDeleteForRecord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			this.btnDeleteForRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDeleteForRecord.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.btnDeleteForRecord.FormNameToStart = "";
			this.btnDeleteForRecord.Image = global::ima.Properties.Resources.document_delete;
			this.btnDeleteForRecord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDeleteForRecord.Location = new System.Drawing.Point(81, 0);
			this.btnDeleteForRecord.Name = "btnDeleteForRecord";
			this.btnDeleteForRecord.RightName = "";
			this.btnDeleteForRecord.Size = new System.Drawing.Size(28, 28);
			this.btnDeleteForRecord.TabIndex = 2;
			this.btnDeleteForRecord.TabStop = false;
			this.btnDeleteForRecord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnDeleteForRecord.UseVisualStyleBackColor = true;
			this.btnDeleteForRecord.Click += new System.EventHandler(this.fgrd_DeleteRecord);
			// 
			// btnEditForRecord
			// 
			this.btnEditForRecord.BackColor = System.Drawing.Color.Transparent;
			this.btnEditForRecord.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			this.btnEditForRecord.Checked = false;
			this.btnEditForRecord.Down = false;
			this.btnEditForRecord.FlatAppearance.BorderSize = 0;
			this.btnEditForRecord.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			this.btnEditForRecord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			this.btnEditForRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEditForRecord.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.btnEditForRecord.FormNameToStart = "";
			this.btnEditForRecord.Image = global::ima.Properties.Resources.Edit_new;
			this.btnEditForRecord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEditForRecord.Location = new System.Drawing.Point(42, 0);
			this.btnEditForRecord.Name = "btnEditForRecord";
			this.btnEditForRecord.RightName = "";
			this.btnEditForRecord.Size = new System.Drawing.Size(28, 28);
			this.btnEditForRecord.TabIndex = 1;
			this.btnEditForRecord.TabStop = false;
			this.btnEditForRecord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnEditForRecord.UseVisualStyleBackColor = true;
			this.btnEditForRecord.Click += new System.EventHandler(this.fgrd_EditData);
			// 
			// btnNewForRecord
			// 
			this.btnNewForRecord.BackColor = System.Drawing.Color.Transparent;
			this.btnNewForRecord.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			this.btnNewForRecord.Checked = false;
			this.btnNewForRecord.Down = false;
			this.btnNewForRecord.FlatAppearance.BorderSize = 0;
			this.btnNewForRecord.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			this.btnNewForRecord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			this.btnNewForRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNewForRecord.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.btnNewForRecord.FormNameToStart = "";
			this.btnNewForRecord.Image = global::ima.Properties.Resources.document_add;
			this.btnNewForRecord.Location = new System.Drawing.Point(3, 0);
			this.btnNewForRecord.Name = "btnNewForRecord";
			this.btnNewForRecord.RightName = "";
			this.btnNewForRecord.Size = new System.Drawing.Size(28, 28);
			this.btnNewForRecord.TabIndex = 0;
			this.btnNewForRecord.TabStop = false;
			this.btnNewForRecord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNewForRecord.UseVisualStyleBackColor = true;
			this.btnNewForRecord.Click += new System.EventHandler(this.fgrd_EditData);
			// 
			// pnlLimitGrid
			// 
			this.pnlLimitGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlLimitGrid.BackColor = System.Drawing.Color.Silver;
			this.pnlLimitGrid.Controls.Add(this.grdLimit);
			this.pnlLimitGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlLimitGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlLimitGrid.Location = new System.Drawing.Point(12, 113);
			this.pnlLimitGrid.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.pnlLimitGrid.Name = "pnlLimitGrid";
			this.pnlLimitGrid.Padding = new System.Windows.Forms.Padding(1);
			this.pnlLimitGrid.Size = new System.Drawing.Size(575, 104);
			this.pnlLimitGrid.TabIndex = 122;
			// 
			// grdLimit
			// 
			this.grdLimit.AllowUserToAddRows = false;
			this.grdLimit.AllowUserToDeleteRows = false;
			this.grdLimit.AllowUserToResizeRows = false;
			this.grdLimit.BackgroundColor = System.Drawing.Color.White;
			this.grdLimit.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdLimit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdLimit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(225, 235, 255);
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdLimit.DefaultCellStyle = dataGridViewCellStyle2;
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
			this.grdLimit.NoOrderFields = "";
			this.grdLimit.OrderingColumnDiffColor = true;
			this.grdLimit.ReadOnly = true;
			this.grdLimit.RowHeadersWidth = 25;
			this.grdLimit.RowTemplate.Height = 17;
			this.grdLimit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdLimit.ShowChecks = false;
			this.grdLimit.ShowColProp = true;
			this.grdLimit.ShowZeros = true;
			this.grdLimit.Size = new System.Drawing.Size(573, 102);
			this.grdLimit.TabIndex = 104;
			this.grdLimit.WrapTitle = false;
			this.grdLimit.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grd_DLL_CellDoubleClick);
			this.grdLimit.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.CellPainting);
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
			this.pDBGridSettings1.TitleGradientEndColor = System.Drawing.Color.FromArgb(225, 235, 255);
			this.pDBGridSettings1.TitleGradientStartColor = System.Drawing.Color.White;
			// 
			// dlgEmplDrivingLicenseCategory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(596, 263);
			this.ControlBox = true;
			this.Controls.Add(this.pnlLimitGrid);
			this.Controls.Add(this.pnlLimitToolbarBorder);
			this.Controls.Add(this.pLabel5);
			this.Controls.Add(this.btnNewDrivingCategory);
			this.Controls.Add(this.dtpDateEnd);
			this.Controls.Add(this.dtpDateStart);
			this.Controls.Add(this.lblDateEnd);
			this.Controls.Add(this.lblDateStart);
			this.Controls.Add(this.lblDrivingCategory);
			this.Controls.Add(this.cmbrDrivingCategory);
			this.Name = "dlgEmplDrivingLicenseCategory";
			this.Text = "EmplDrivingLicenceLimit";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgEmplDrivingLicenseCategory_FormClosing);
			this.Load += new System.EventHandler(this.dlgEmplDrivingLicenseCategory_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.cmbrDrivingCategory, 0);
			this.Controls.SetChildIndex(this.lblDrivingCategory, 0);
			this.Controls.SetChildIndex(this.lblDateStart, 0);
			this.Controls.SetChildIndex(this.lblDateEnd, 0);
			this.Controls.SetChildIndex(this.dtpDateStart, 0);
			this.Controls.SetChildIndex(this.dtpDateEnd, 0);
			this.Controls.SetChildIndex(this.btnNewDrivingCategory, 0);
			this.Controls.SetChildIndex(this.pLabel5, 0);
			this.Controls.SetChildIndex(this.pnlLimitToolbarBorder, 0);
			this.Controls.SetChildIndex(this.pnlLimitGrid, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pnlLimitToolbarBorder.ResumeLayout(false);
			this.pnlLimitToolbar.ResumeLayout(false);
			this.pnlLimitGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdLimit)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}// dlgEmplDrivingLicenseCategory
}
