/*
 * Edits one vehicle service record and its list of parts in a modal dialog. The caller runs Setup
 * before showing the dialog. For a new record, Setup inserts a placeholder row at once, so the
 * parts dialog has a key to attach parts to, and marks that row for deletion on close. For an
 * existing record, Setup loads the row into the controls. Load fills the parts grid for that key,
 * and the parts buttons and grid double-click add, edit or delete parts. OK writes every control
 * back in one transactional update and clears the delete-on-close flag, so a placeholder survives
 * closing only after a successful OK.
 */
#region usings
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using GV;
using pComponents;
#endregion

namespace ima
{
  /// <summary>
  /// SyncGrid, DelRecOnExit, SetTitle, the OK button and the panels are not declared in this class
  /// and come from the base dialog.
  /// </summary>
  public class dlgVehService : Repository.dlgBase
  {
    #region #### Members ####

    private pToolButton bPartnerFill;
    private pComboBox cbPartners;
    private pLabel pLabel1;
    private pTextBox edSheetNo;
    private pLabel pLabel3;
    private pSpecialDateTimePicker dtSheetTi;
    private pLabel pLabel4;
    private pLabel pLabel5;
    private pTextBox edKm;
    private pSpecialDateTimePicker dtWorkStart;
    private pSpecialDateTimePicker dtWorkEnd;
    private pLabel pLabel11;
    private pLabel pLabel12;
    private pLabel pLabel2;
    private pTextBox txDriver;
    private pTextBox txMech;
    private pCheckBox cbValid;
    private pCheckBox cbService;
    private pPanel pPanel5;
    private pDBGridViewSpecial_Ima2 dbGridVehService;
    private pToolStrip pToolStrip2;
    private System.Windows.Forms.ToolStripButton bInsertService;
    private System.Windows.Forms.ToolStripButton bEditService;
    private System.Windows.Forms.ToolStripButton bDelService;
    private pPanel pPanel6;
    private pLabel pLabel7;
    private System.Windows.Forms.ToolStripButton bRefrService;

    #endregion #### Members ####


    /// <summary>
    /// Key of the vehservice row being edited. It is -1 only until Setup inserts a placeholder;
    /// after that every query and update uses the real key.
    /// </summary>
    public int recID = -1;
    /// <summary>
    /// Passed with the record key to SetTitle on Load; nothing in this class changes it from -1.
    /// </summary>
    public int copyID = -1;
    /// <summary>
    /// Set only on Setup's insert path, so Load can title the dialog as new even though recID
    /// already holds the placeholder's key.
    /// </summary>
    public bool IsNew = false;
    
    /// <summary>
    /// The vehicle the service belongs to, written to vehicleno on every OK.
    /// </summary>
    public int vehicleID = -1;

    private System.ComponentModel.IContainer components = null;

    //-------------------------------------------------------------------------------------

    public dlgVehService()
		{
			InitializeComponent();

      // Gives the grid the main language object and translates the parts toolbar captions in
      // place.
      dbGridVehService.Language = pLanguageClass.lngMain;
      pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip2);
    }

		//-------------------------------------------------------------------------------------

		public int Setup(int id, int VehicleID)
		{
			try
			{
				recID = id;
        vehicleID = VehicleID;

				// The insert right is checked for existing records too, so a user without it
				// cannot open either kind. The result -3 lets the caller tell this apart from a
				// load failure (-1).
				if (!Functions.GetRightValue("1583511", Functions.RightValues.CanInsert))
				{
					gf.pMessage(" Nemáte oprávnění záznamu !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return -3;
				}

				// The partner list is filled before the record is loaded, so SetComboValue in
				// FillControlsFrom has items to select.
				Functions.FillCombo(cbPartners, "prt_PartnerID", "prt_Name", Functions.GetPartnerList(true, true).dataSet, false, true);

				// A new service gets a row right away, holding only the user number, so parts can
				// be saved against its key before OK.
				if (recID == -1)  // Insert
				{
					IsNew = true;
					DbCommand sdcmd = null;
					sdcmd = DBUtils.CommandInsert();
					sdcmd.CommandText = "insert into vehservice (userno) values(?userno)";
					sdcmd.Parameters.Add(DBUtils.GetDBParamInt32("?userno", gv.UserData.ID));
					sdcmd.Parameters.Add(DBUtils.GetDBParamInt32("?vehicleno", vehicleID));					

					DBUtils.BeginTransaction();
					sdcmd.Transaction = DBUtils.dbTransaction;
					sdcmd.ExecuteNonQuery();
					// The new key is read back inside the same transaction, before the commit.
					recID = DBUtils.ReturnPK("vehservice", "vehserviceno");
					DBUtils.Commit();

					// Makes FormClosing delete the placeholder again unless OK succeeds.
					DelRecOnExit = true;
				}
				else
				{
					// A nonzero result code returns -1 with the controls left empty. If the key
					// matches no row, Rows[0] throws and the catch also returns -1.
					TDataSetStruct dsStru = DBUtils.GetDataSet("select * from vehservice where vehserviceno = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					if (dsStru.BasePackage.Result != 0) return -1;

					DataRow row = dsStru.dataSet.Tables[0].Rows[0];
					FillControlsFrom(row);
				}

				return 0;
			}
      catch (Exception ex)
      {
        // Any exception, from the insert or from the load, is rolled back, logged and reported as
        // -1, with no message shown to the user here.
        TBaseStruct bstru = DBUtils.Rollback();
        FileUtils.WriteInLogIMA("dlgVehService.Setup - " + ex.Message);
        return -1;
      }
    }

    //-------------------------------------------------------------------------------------

    private void FillControlsFrom(DataRow row)
		{
      Functions.SetComboValue(cbPartners, row["partnerno"]);
      edSheetNo.Text = row["sheetno"].ToString();
      // A null date leaves the picker at its design value of -1.
      if (row["sheetdate"] != System.DBNull.Value) dtSheetTi.Value = Convert.ToInt32(row["sheetdate"]);
      edKm.Text = row["km"].ToString();
			if (row["workstart"] != System.DBNull.Value) dtWorkStart.Value = (Int32)row["workstart"];
			if (row["workend"] != System.DBNull.Value) dtWorkEnd.Value = (Int32)row["workend"];
      txDriver.Text = row["driver"].ToString();
      txMech.Text = row["mech"].ToString();
      // The column's text is compared with "true" ignoring case, so DBNull (empty text) or any
      // other value leaves the box unchecked.
      cbService.Checked = row["service"].ToString().ToLower() == "true";
      cbValid.Checked = row["valid"].ToString().ToLower() == "true";
    }

    //-------------------------------------------------------------------------------------

    private void bPartnerFill_Click(object sender, EventArgs e)
    {
			dlgPartner dlg = new dlgPartner();
			try
			{
				// SyncGrid stays off while the partner dialog is open and is turned back on in
				// finally, whatever the outcome.
				SyncGrid = false;
				// Passing -1 opens the partner dialog for a new partner. Result 0 means the dialog
				// may be shown, -2 means no rights, and -1 means a failed insert.
				int result = dlg.Setup(-1);

				if (result == 0)
				{
          dlg.ShowDialog();

          // The combo is refilled so a newly created partner appears in it, then selected by the
          // key the partner dialog holds.
          Functions.FillCombo(cbPartners, "prt_PartnerID", "prt_Name", Functions.GetPartnerList(true, true).dataSet, false, true);

          cbPartners.SelectedValue = dlg.recID;
				}
				else
				{
					if (result == -2)
					{
						gf.pMessage("Nemáte oprávnění pro nastavení číselníku partnera", MessageBoxButtons.OK, MessageBoxIcon.Warning);						
					}
					else if (result == -1) Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				gf.pMessage(gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("dblgVehService.InsertPartner - " + ex.Message);
			}
			finally
			{
				SyncGrid = true;
				dlg.Dispose();
			}
    }

    //-------------------------------------------------------------------------------------

    private void bOK_Click(object sender, EventArgs e)
    {
      // A partner must be chosen before anything is written.
      if (cbPartners.SelectedValue == null || cbPartners.SelectedValue == System.DBNull.Value)
      {
        gf.pMessage("Zvolte partnera", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        cbPartners.Focus();
        return;
      }

      DbCommand sdcmd = null;
			sdcmd = DBUtils.CommandUpdate();
			// Every column is written from the controls, so fields the user left untouched are
			// written back with their loaded values.
			sdcmd.CommandText = "update vehservice set partnerno = ?partnerno, vehicleno = ?vehicleno, sheetno = ?sheetno, " +
      "sheetdate = ?sheetdate, km = ?km, workstart = ?workstart, workend = ?workend, driver = ?driver, mech = ?mech, service = ?service, valid = ?valid where vehserviceno = " + recID.ToString();

			#region Parameters
			sdcmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?partnerno", Functions.ComboSelValue(cbPartners)));
			sdcmd.Parameters.Add(DBUtils.GetDBParamInt32("?vehicleno", vehicleID));
      sdcmd.Parameters.Add(DBUtils.GetDBParamString("?sheetno", edSheetNo.Text));
      sdcmd.Parameters.Add(DBUtils.GetDBParamDate("?sheetdate", dtSheetTi.Value));
			// km and mech come from integer-type text boxes and are bound as Int32 from their
			// text.
			sdcmd.Parameters.Add(DBUtils.GetDBParamInt32("?km", edKm.Text));
			sdcmd.Parameters.Add(DBUtils.GetDBParamDate("?workstart", dtWorkStart.Value));
			sdcmd.Parameters.Add(DBUtils.GetDBParamDate("?workend", dtWorkEnd.Value));
			sdcmd.Parameters.Add(DBUtils.GetDBParamString("?driver", txDriver.Text));
			sdcmd.Parameters.Add(DBUtils.GetDBParamInt32("?mech", txMech.Text));
			sdcmd.Parameters.Add(DBUtils.GetDBParamBool("?service", cbService.Checked));
			sdcmd.Parameters.Add(DBUtils.GetDBParamBool("?valid", cbValid.Checked));
			#endregion Parameters

			try
			{
				// The update, key lookup and commit share one transaction; on failure the rollback
				// keeps the previous row.
				DBUtils.BeginTransaction();
				sdcmd.Transaction = DBUtils.dbTransaction;
				sdcmd.ExecuteNonQuery();

				if (recID == -1)
					recID = DBUtils.ReturnPK("vehservice", "vehserviceno");
				DBUtils.Commit();

				// Once saved, the row must survive closing, so the delete-on-close flag is cleared
				// before DialogResult closes the form.
				DelRecOnExit = false;
			}

			catch (Exception ex)
			{
				TBaseStruct bstru = DBUtils.Rollback();

				// On a duplicate-key error the dialog stays open with focus on the partner. Any
				// other error is logged and shown, and the dialog stays open.
				if (Functions.IsDuplicate(ex.Message)) 
				{
					cbPartners.Focus();
					return;
				}

				FileUtils.WriteInLogIMA("dblgVehService.OK_Click - " + ex.Message);
				gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Setting DialogResult closes the modal dialog. Every failure path returns before this
			// line, so the dialog stays open.
			this.DialogResult = DialogResult.OK;
    }

    //-------------------------------------------------------------------------------------

    private void dlgVehService_Load(object sender, EventArgs e)
    {
      // A new record is titled with -1 rather than the placeholder key.
      SetTitle(IsNew ? -1 : recID, copyID);

      cbPartners.Focus();

      // For a new record the placeholder has no parts yet, so the grid starts empty and Edit and
      // Delete start disabled.
      GetParts(-1);        
    }

    //-------------------------------------------------------------------------------------

    private void bInsertService_Click(object sender, EventArgs e)
    {
      // Serves Insert, Edit and grid double-click. The sender tells the modes apart, and only Edit
      // locks the current row.
      string FormName = "vehservicepart";
      dlgVehServicePart dlg = new dlgVehServicePart();

      try
      {
        SyncGrid = false;
        
        int currentID = -1;

        if (sender == bEditService)
        {
          // A row locked elsewhere is skipped silently. The return still runs finally, which
          // restores SyncGrid and disposes the dialog.
          if (Locking.IsRecordLocked(FormName, dbGridVehService.CurrentID)) return;

          Locking.LockRecord(FormName, dbGridVehService.CurrentID);
          currentID = dbGridVehService.CurrentID;
        }

        // currentID -1 opens the parts dialog for a new part, and recID links the part to this
        // service.
        int result = dlg.Setup(currentID, recID);

        if (result == 0)
        {

          DialogResult dr = dlg.ShowDialog();

          if (dlg.DialogResult == DialogResult.OK)
          {
            // Reloads the grid and moves to the part just saved.
            GetParts(dlg.recID);
          }
        }
        else Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        gf.pMessage(gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
        FileUtils.WriteInLogIMA("dlgVehService.DblClick - " + ex.Message);
      }
      finally
      {
        // Releases this user's lock on the grid's current row on every path, including the early
        // return.
        Locking.UnlockOwnRecord(FormName, dbGridVehService.CurrentID);
        SyncGrid = true;

        dlg.Dispose();
      }
    }

    //-------------------------------------------------------------------------------------

    private void bDelService_Click(object sender, EventArgs e)
    {
      // Deletes the grid's current part after confirmation, then reloads the grid with no row to
      // locate.
      if (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        DBUtils.DeleteRecord("vehservicepart", "vehservicepartno", dbGridVehService.CurrentID);
        GetParts(-1);
      }
    }

    //-------------------------------------------------------------------------------------

    public void GetParts(int locateID)
    {
      // Loads the parts of the current service, with recID concatenated into the SQL as an
      // integer.
      TDataSetStruct dsStru = DBUtils.GetDataSet("select * from vehservicepart where vehserviceno = " + recID);

      if (dsStru.BasePackage.Result == 0)
      {
        // The saved column layout is applied before Setup, then three text columns are widened to
        // 200.
        GridFunctions.GetGridProperties(dbGridVehService, this.Name);

        dbGridVehService.Setup(dsStru.dataSet, "vehservicepartno", GV.gv.UserData.HeadersMultiline);
        dbGridVehService.Columns["ItemName"].Width = 200;
        dbGridVehService.Columns["ItemTypeName"].Width = 200;
        dbGridVehService.Columns["Job"].Width = 200;

        if (locateID != -1)
          dbGridVehService.Locate("vehservicepartno", locateID);
      }
      else
      {
        FileUtils.WriteInLogIMA("dlgVehService.GetParts - " + dsStru.BasePackage.LogMessage);
      }

      // Button states are recomputed even when the load fails, using whatever rows the grid still
      // holds. Edit and Delete need at least one row.
      bInsertService.Enabled = GV.gv.pageRight.canInsert;
      bEditService.Enabled = GV.gv.pageRight.canEdit && (dbGridVehService.Rows.Count > 0);
      bDelService.Enabled = GV.gv.pageRight.canDelete && (dbGridVehService.Rows.Count > 0);

      dbGridVehService.Focus();
    }

    private void bRefrService_Click(object sender, EventArgs e)
    {
      // Reloads the grid and keeps the current part selected.
      GetParts(dbGridVehService.CurrentID);
    }

    private void dlgVehService_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Deletes the placeholder of a new service on any close that happens before a successful OK.
      if (DelRecOnExit) DBUtils.DeleteRecord("vehservice", "vehserviceno", recID, false, false, false);
    }

    private void dbGridVehService_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // A double-click acts as Edit by passing the Edit button as sender.
      bInsertService_Click(bEditService, null);
    }

    //-------------------------------------------------------------------------------------

    protected override void Dispose(bool disposing)
    {
      // Releases the designer components before the base dialog's own cleanup.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    //-------------------------------------------------------------------------------------

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehService));
      System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      this.bPartnerFill = new pComponents.pToolButton();
      this.cbPartners = new pComponents.pComboBox();
      this.pLabel1 = new pComponents.pLabel();
      this.edSheetNo = new pComponents.pTextBox();
      this.pLabel3 = new pComponents.pLabel();
      this.dtSheetTi = new pComponents.pSpecialDateTimePicker();
      this.pLabel4 = new pComponents.pLabel();
      this.pLabel5 = new pComponents.pLabel();
      this.edKm = new pComponents.pTextBox();
      this.dtWorkEnd = new pComponents.pSpecialDateTimePicker();
      this.dtWorkStart = new pComponents.pSpecialDateTimePicker();
      this.pLabel11 = new pComponents.pLabel();
      this.pLabel12 = new pComponents.pLabel();
      this.pLabel2 = new pComponents.pLabel();
      this.txMech = new pComponents.pTextBox();
      this.txDriver = new pComponents.pTextBox();
      this.cbService = new pComponents.pCheckBox();
      this.cbValid = new pComponents.pCheckBox();
      this.pPanel5 = new pComponents.pPanel();
      this.dbGridVehService = new pComponents.pDBGridViewSpecial_Ima2();
      this.pToolStrip2 = new pComponents.pToolStrip();
      this.bInsertService = new System.Windows.Forms.ToolStripButton();
      this.bEditService = new System.Windows.Forms.ToolStripButton();
      this.bDelService = new System.Windows.Forms.ToolStripButton();
      this.bRefrService = new System.Windows.Forms.ToolStripButton();
      this.pPanel6 = new pComponents.pPanel();
      this.pLabel7 = new pComponents.pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.pPanel5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dbGridVehService)).BeginInit();
      this.pToolStrip2.SuspendLayout();
      this.pPanel6.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 398);
      this.pPanel1.Size = new System.Drawing.Size(606, 36);
      this.pPanel1.TabIndex = 12;
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.bOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(406, 1);
      this.pPanel3.TabIndex = 0;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      // 
      // bPartnerFill
      // 
      this.bPartnerFill.BackColor = System.Drawing.Color.Transparent;
      this.bPartnerFill.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
      this.bPartnerFill.Checked = false;
      this.bPartnerFill.Down = false;
      this.bPartnerFill.FlatAppearance.BorderSize = 0;
      this.bPartnerFill.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
      this.bPartnerFill.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
      this.bPartnerFill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bPartnerFill.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.bPartnerFill.FormNameToStart = "";
      this.bPartnerFill.Image = global::ima.Properties.Resources.document_add;
      this.bPartnerFill.Location = new System.Drawing.Point(200, 27);
      this.bPartnerFill.Name = "bPartnerFill";
      this.bPartnerFill.RightName = "";
      this.bPartnerFill.Size = new System.Drawing.Size(18, 23);
      this.bPartnerFill.TabIndex = 103;
      this.bPartnerFill.TabStop = false;
      this.bPartnerFill.UseVisualStyleBackColor = true;
      this.bPartnerFill.Click += new System.EventHandler(this.bPartnerFill_Click);
      // 
      // cbPartners
      // 
      this.cbPartners.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.cbPartners.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbPartners.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbPartners.FormattingEnabled = true;
      this.cbPartners.Location = new System.Drawing.Point(14, 28);
      this.cbPartners.Name = "cbPartners";
      this.cbPartners.SearchValueResetInterval = 2000D;
      this.cbPartners.Size = new System.Drawing.Size(178, 22);
      this.cbPartners.TabIndex = 0;
      this.cbPartners.TranslateIt = false;
      // 
      // pLabel1
      // 
      this.pLabel1.Int1 = 0;
      this.pLabel1.Location = new System.Drawing.Point(14, 9);
      this.pLabel1.Name = "pLabel1";
      this.pLabel1.pText1 = "";
      this.pLabel1.pText2 = "";
      this.pLabel1.pText3 = "";
      this.pLabel1.Size = new System.Drawing.Size(174, 16);
      this.pLabel1.TabIndex = 104;
      this.pLabel1.Text = "partnerno";
      this.pLabel1.UseCompatibleTextRendering = true;
      // 
      // edSheetNo
      // 
      this.edSheetNo.BackColor = System.Drawing.Color.White;
      this.edSheetNo.DefaultValue = double.NaN;
      this.edSheetNo.Font = new System.Drawing.Font("Tahoma", 9F);
      this.edSheetNo.Location = new System.Drawing.Point(14, 108);
      this.edSheetNo.MaxLength = 150;
      this.edSheetNo.Name = "edSheetNo";
      this.edSheetNo.pColor = System.Drawing.Color.White;
      this.edSheetNo.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.edSheetNo.pNegativeColor = System.Drawing.Color.MistyRose;
      this.edSheetNo.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.edSheetNo.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.edSheetNo.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.edSheetNo.pText1 = "";
      this.edSheetNo.pText2 = "";
      this.edSheetNo.pText3 = "";
      this.edSheetNo.pType = TEditType.etText;
      this.edSheetNo.Size = new System.Drawing.Size(177, 22);
      this.edSheetNo.TabIndex = 5;
      this.edSheetNo.Value = "";
      // 
      // pLabel3
      // 
      this.pLabel3.Int1 = 0;
      this.pLabel3.Location = new System.Drawing.Point(12, 90);
      this.pLabel3.Name = "pLabel3";
      this.pLabel3.pText1 = "";
      this.pLabel3.pText2 = "";
      this.pLabel3.pText3 = "";
      this.pLabel3.Size = new System.Drawing.Size(177, 15);
      this.pLabel3.TabIndex = 105;
      this.pLabel3.Text = "sheetno";
      this.pLabel3.UseCompatibleTextRendering = true;
      // 
      // dtSheetTi
      // 
      this.dtSheetTi.EditorBackColor = System.Drawing.SystemColors.Window;
      this.dtSheetTi.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.dtSheetTi.Location = new System.Drawing.Point(246, 28);
      this.dtSheetTi.Name = "dtSheetTi";
      this.dtSheetTi.Size = new System.Drawing.Size(117, 24);
      this.dtSheetTi.TabIndex = 1;
      this.dtSheetTi.UseShortTimeFormat = false;
      this.dtSheetTi.Value = -1;
      // 
      // pLabel4
      // 
      this.pLabel4.Int1 = 0;
      this.pLabel4.Location = new System.Drawing.Point(246, 9);
      this.pLabel4.Name = "pLabel4";
      this.pLabel4.pText1 = "";
      this.pLabel4.pText2 = "";
      this.pLabel4.pText3 = "";
      this.pLabel4.Size = new System.Drawing.Size(117, 15);
      this.pLabel4.TabIndex = 108;
      this.pLabel4.Text = "sheetdate";
      this.pLabel4.UseCompatibleTextRendering = true;
      // 
      // pLabel5
      // 
      this.pLabel5.Int1 = 0;
      this.pLabel5.Location = new System.Drawing.Point(203, 91);
      this.pLabel5.Name = "pLabel5";
      this.pLabel5.pText1 = "";
      this.pLabel5.pText2 = "";
      this.pLabel5.pText3 = "";
      this.pLabel5.Size = new System.Drawing.Size(141, 15);
      this.pLabel5.TabIndex = 110;
      this.pLabel5.Text = "km";
      this.pLabel5.UseCompatibleTextRendering = true;
      // 
      // edKm
      // 
      this.edKm.BackColor = System.Drawing.Color.White;
      this.edKm.DefaultValue = double.NaN;
      this.edKm.Font = new System.Drawing.Font("Tahoma", 9F);
      this.edKm.FormatValueOnExit = false;
      this.edKm.Location = new System.Drawing.Point(203, 109);
      this.edKm.MaxLength = 255;
      this.edKm.Name = "edKm";
      this.edKm.pAllowNegative = false;
      this.edKm.pColor = System.Drawing.Color.White;
      this.edKm.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.edKm.pNegativeColor = System.Drawing.Color.MistyRose;
      this.edKm.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.edKm.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.edKm.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.edKm.pText1 = "";
      this.edKm.pText2 = "";
      this.edKm.pText3 = "";
      this.edKm.pType = TEditType.etInteger;
      this.edKm.Size = new System.Drawing.Size(184, 22);
      this.edKm.TabIndex = 6;
      this.edKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.edKm.Value = null;
      // 
      // dtWorkEnd
      // 
      this.dtWorkEnd.EditorBackColor = System.Drawing.SystemColors.Window;
      this.dtWorkEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
      this.dtWorkEnd.Location = new System.Drawing.Point(120, 179);
      this.dtWorkEnd.Name = "dtWorkEnd";
      this.dtWorkEnd.Size = new System.Drawing.Size(60, 24);
      this.dtWorkEnd.TabIndex = 8;
      this.dtWorkEnd.UseShortTimeFormat = false;
      this.dtWorkEnd.Value = -1;
      // 
      // dtWorkStart
      // 
      this.dtWorkStart.EditorBackColor = System.Drawing.SystemColors.Window;
      this.dtWorkStart.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.dtWorkStart.Location = new System.Drawing.Point(14, 179);
      this.dtWorkStart.Name = "dtWorkStart";
      this.dtWorkStart.Size = new System.Drawing.Size(100, 22);
      this.dtWorkStart.TabIndex = 7;
      this.dtWorkStart.UseShortTimeFormat = false;
      this.dtWorkStart.Value = -1;
      // 
      // pLabel11
      // 
      this.pLabel11.Int1 = 0;
      this.pLabel11.Location = new System.Drawing.Point(390, 146);
      this.pLabel11.Name = "pLabel11";
      this.pLabel11.pText1 = "";
      this.pLabel11.pText2 = "";
      this.pLabel11.pText3 = "";
      this.pLabel11.Size = new System.Drawing.Size(141, 30);
      this.pLabel11.TabIndex = 116;
      this.pLabel11.Text = "mech";
      this.pLabel11.UseCompatibleTextRendering = true;
      // 
      // pLabel12
      // 
      this.pLabel12.Int1 = 0;
      this.pLabel12.Location = new System.Drawing.Point(200, 146);
      this.pLabel12.Name = "pLabel12";
      this.pLabel12.pText1 = "";
      this.pLabel12.pText2 = "";
      this.pLabel12.pText3 = "";
      this.pLabel12.Size = new System.Drawing.Size(184, 30);
      this.pLabel12.TabIndex = 115;
      this.pLabel12.Text = "driver";
      this.pLabel12.UseCompatibleTextRendering = true;
      // 
      // pLabel2
      // 
      this.pLabel2.Int1 = 0;
      this.pLabel2.Location = new System.Drawing.Point(14, 146);
      this.pLabel2.Name = "pLabel2";
      this.pLabel2.pText1 = "";
      this.pLabel2.pText2 = "";
      this.pLabel2.pText3 = "";
      this.pLabel2.Size = new System.Drawing.Size(184, 30);
      this.pLabel2.TabIndex = 117;
      this.pLabel2.Text = "workstart";
      this.pLabel2.UseCompatibleTextRendering = true;
      // 
      // txMech
      // 
      this.txMech.BackColor = System.Drawing.Color.White;
      this.txMech.DefaultValue = double.NaN;
      this.txMech.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txMech.FormatValueOnExit = false;
      this.txMech.Location = new System.Drawing.Point(390, 179);
      this.txMech.MaxLength = 255;
      this.txMech.Name = "txMech";
      this.txMech.pAllowNegative = false;
      this.txMech.pColor = System.Drawing.Color.White;
      this.txMech.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txMech.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txMech.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txMech.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txMech.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txMech.pText1 = "";
      this.txMech.pText2 = "";
      this.txMech.pText3 = "";
      this.txMech.pType = TEditType.etInteger;
      this.txMech.Size = new System.Drawing.Size(144, 22);
      this.txMech.TabIndex = 10;
      this.txMech.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txMech.Value = null;
      // 
      // txDriver
      // 
      this.txDriver.BackColor = System.Drawing.Color.White;
      this.txDriver.DefaultValue = double.NaN;
      this.txDriver.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txDriver.Location = new System.Drawing.Point(200, 179);
      this.txDriver.MaxLength = 255;
      this.txDriver.Name = "txDriver";
      this.txDriver.pColor = System.Drawing.Color.White;
      this.txDriver.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txDriver.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txDriver.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txDriver.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txDriver.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txDriver.pText1 = "";
      this.txDriver.pText2 = "";
      this.txDriver.pText3 = "";
      this.txDriver.pType = TEditType.etText;
      this.txDriver.Size = new System.Drawing.Size(184, 22);
      this.txDriver.TabIndex = 9;
      this.txDriver.Value = "";
      // 
      // cbService
      // 
      this.cbService.AutoSize = true;
      this.cbService.Location = new System.Drawing.Point(14, 65);
      this.cbService.Name = "cbService";
      this.cbService.Size = new System.Drawing.Size(63, 18);
      this.cbService.TabIndex = 3;
      this.cbService.Text = "service";
      this.cbService.UseVisualStyleBackColor = true;
      // 
      // cbValid
      // 
      this.cbValid.AutoSize = true;
      this.cbValid.Location = new System.Drawing.Point(98, 65);
      this.cbValid.Name = "cbValid";
      this.cbValid.Size = new System.Drawing.Size(146, 18);
      this.cbValid.TabIndex = 4;
      this.cbValid.Text = "valid";
      this.cbValid.UseVisualStyleBackColor = true;
      // 
      // pPanel5
      // 
      this.pPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.pPanel5.Controls.Add(this.dbGridVehService);
      this.pPanel5.Controls.Add(this.pToolStrip2);
      this.pPanel5.Controls.Add(this.pPanel6);
      this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pPanel5.Location = new System.Drawing.Point(14, 209);
      this.pPanel5.Name = "pPanel5";
      this.pPanel5.Size = new System.Drawing.Size(580, 177);
      this.pPanel5.TabIndex = 11;
      // 
      // dbGridVehService
      // 
      this.dbGridVehService.AllowUserToAddRows = false;
      this.dbGridVehService.AllowUserToDeleteRows = false;
      this.dbGridVehService.BackgroundColor = System.Drawing.Color.Silver;
      this.dbGridVehService.BorderStyle = System.Windows.Forms.BorderStyle.None;
      headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      headerStyle.BackColor = System.Drawing.SystemColors.Control;
      headerStyle.Font = new System.Drawing.Font("Tahoma", 9F);
      headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
      headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dbGridVehService.ColumnHeadersDefaultCellStyle = headerStyle;
      this.dbGridVehService.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      cellStyle.BackColor = System.Drawing.SystemColors.Window;
      cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
      cellStyle.ForeColor = System.Drawing.Color.DimGray;
      cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dbGridVehService.DefaultCellStyle = cellStyle;
      this.dbGridVehService.DisplayBlobRectangle = true;
      this.dbGridVehService.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dbGridVehService.GridSettings = this.grs;
      this.dbGridVehService.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbGridVehService.HiddenFields")));
      this.dbGridVehService.HideFieldsSetAsHidden = true;
      this.dbGridVehService.Language = null;
      this.dbGridVehService.Location = new System.Drawing.Point(0, 50);
      this.dbGridVehService.MenuImageList = null;
      this.dbGridVehService.MultiSelect = false;
      this.dbGridVehService.Name = "dbGridVehService";
      this.dbGridVehService.OrderingColumnDiffColor = true;
      this.dbGridVehService.ReadOnly = true;
      this.dbGridVehService.RowHeadersWidth = 25;
      this.dbGridVehService.RowTemplate.Height = 17;
      this.dbGridVehService.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dbGridVehService.ShowChecks = false;
      this.dbGridVehService.ShowColProp = true;
      this.dbGridVehService.ShowExport = true;
      this.dbGridVehService.ShowZeros = true;
      this.dbGridVehService.Size = new System.Drawing.Size(580, 127);
      this.dbGridVehService.TabIndex = 0;
      this.dbGridVehService.TabStop = false;
      this.dbGridVehService.WrapTitle = false;
      this.dbGridVehService.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbGridVehService_CellDoubleClick);
      // 
      // pToolStrip2
      // 
      this.pToolStrip2.CanOverflow = false;
      this.pToolStrip2.GradientBegin = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pToolStrip2.GradientEnd = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bInsertService,
            this.bEditService,
            this.bDelService,
            this.bRefrService});
      this.pToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      this.pToolStrip2.Location = new System.Drawing.Point(0, 21);
      this.pToolStrip2.Name = "pToolStrip2";
      this.pToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.pToolStrip2.ShowItemToolTips = false;
      this.pToolStrip2.Size = new System.Drawing.Size(580, 29);
      this.pToolStrip2.TabIndex = 1;
      // 
      // bInsertService
      // 
      this.bInsertService.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.bInsertService.Image = global::ima.Properties.Resources.document_add;
      this.bInsertService.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.bInsertService.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
      this.bInsertService.Name = "bInsertService";
      this.bInsertService.Padding = new System.Windows.Forms.Padding(3);
      this.bInsertService.Size = new System.Drawing.Size(57, 26);
      this.bInsertService.Text = "Insert";
      this.bInsertService.Click += new System.EventHandler(this.bInsertService_Click);
      // 
      // bEditService
      // 
      this.bEditService.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.bEditService.Image = global::ima.Properties.Resources.Edit_new;
      this.bEditService.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.bEditService.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
      this.bEditService.Name = "bEditService";
      this.bEditService.Padding = new System.Windows.Forms.Padding(3);
      this.bEditService.Size = new System.Drawing.Size(53, 26);
      this.bEditService.Text = "Edit";
      this.bEditService.Click += new System.EventHandler(this.bInsertService_Click);
      // 
      // bDelService
      // 
      this.bDelService.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.bDelService.Image = global::ima.Properties.Resources.document_delete;
      this.bDelService.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.bDelService.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
      this.bDelService.Name = "bDelService";
      this.bDelService.Padding = new System.Windows.Forms.Padding(3);
      this.bDelService.Size = new System.Drawing.Size(66, 26);
      this.bDelService.Text = "Delete";
      this.bDelService.Click += new System.EventHandler(this.bDelService_Click);
      // 
      // bRefrService
      // 
      this.bRefrService.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.bRefrService.Image = global::ima.Properties.Resources.Refresh;
      this.bRefrService.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.bRefrService.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
      this.bRefrService.Name = "bRefrService";
      this.bRefrService.Padding = new System.Windows.Forms.Padding(3);
      this.bRefrService.Size = new System.Drawing.Size(72, 26);
      this.bRefrService.Text = "Refresh";
      this.bRefrService.Click += new System.EventHandler(this.bRefrService_Click);
      // 
      // pPanel6
      // 
      this.pPanel6.Controls.Add(this.pLabel7);
      this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
      this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pPanel6.Location = new System.Drawing.Point(0, 0);
      this.pPanel6.Name = "pPanel6";
      this.pPanel6.Size = new System.Drawing.Size(580, 21);
      this.pPanel6.TabIndex = 21;
      // 
      // pLabel7
      // 
      this.pLabel7.AutoSize = true;
      this.pLabel7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.pLabel7.Int1 = 0;
      this.pLabel7.Location = new System.Drawing.Point(0, 0);
      this.pLabel7.Name = "pLabel7";
      this.pLabel7.pText1 = "";
      this.pLabel7.pText2 = "";
      this.pLabel7.pText3 = "";
      this.pLabel7.Size = new System.Drawing.Size(85, 19);
      this.pLabel7.TabIndex = 15;
      this.pLabel7.Text = "Parts";
      this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pLabel7.UseCompatibleTextRendering = true;
      // 
      // dlgVehService
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(606, 434);
      this.ControlBox = true;
      this.Controls.Add(this.pPanel5);
      this.Controls.Add(this.dtWorkEnd);
      this.Controls.Add(this.cbValid);
      this.Controls.Add(this.cbService);
      this.Controls.Add(this.dtSheetTi);
      this.Controls.Add(this.pLabel4);
      this.Controls.Add(this.dtWorkStart);
      this.Controls.Add(this.pLabel2);
      this.Controls.Add(this.pLabel11);
      this.Controls.Add(this.pLabel12);
      this.Controls.Add(this.pLabel5);
      this.Controls.Add(this.txMech);
      this.Controls.Add(this.txDriver);
      this.Controls.Add(this.edKm);
      this.Controls.Add(this.pLabel1);
      this.Controls.Add(this.bPartnerFill);
      this.Controls.Add(this.edSheetNo);
      this.Controls.Add(this.pLabel3);
      this.Controls.Add(this.cbPartners);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = true;
      this.Name = "dlgVehService";
      this.SaveSettings = true;
      this.Text = "Vehicle service";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgVehService_FormClosing);
      this.Load += new System.EventHandler(this.dlgVehService_Load);
      this.Controls.SetChildIndex(this.cbPartners, 0);
      this.Controls.SetChildIndex(this.pLabel3, 0);
      this.Controls.SetChildIndex(this.edSheetNo, 0);
      this.Controls.SetChildIndex(this.bPartnerFill, 0);
      this.Controls.SetChildIndex(this.pLabel1, 0);
      this.Controls.SetChildIndex(this.edKm, 0);
      this.Controls.SetChildIndex(this.txDriver, 0);
      this.Controls.SetChildIndex(this.txMech, 0);
      this.Controls.SetChildIndex(this.pLabel5, 0);
      this.Controls.SetChildIndex(this.pLabel12, 0);
      this.Controls.SetChildIndex(this.pLabel11, 0);
      this.Controls.SetChildIndex(this.pLabel2, 0);
      this.Controls.SetChildIndex(this.dtWorkStart, 0);
      this.Controls.SetChildIndex(this.pLabel4, 0);
      this.Controls.SetChildIndex(this.dtSheetTi, 0);
      this.Controls.SetChildIndex(this.cbService, 0);
      this.Controls.SetChildIndex(this.cbValid, 0);
      this.Controls.SetChildIndex(this.dtWorkEnd, 0);
      this.Controls.SetChildIndex(this.pPanel5, 0);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.pPanel5.ResumeLayout(false);
      this.pPanel5.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dbGridVehService)).EndInit();
      this.pToolStrip2.ResumeLayout(false);
      this.pToolStrip2.PerformLayout();
      this.pPanel6.ResumeLayout(false);
      this.pPanel6.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
