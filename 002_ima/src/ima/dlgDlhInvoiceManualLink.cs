/*
 * Shows a dialog that creates or edits one row of bhdVazba, which links a dlh record to an invoice
 * chosen from a grid. Setup must run first: it stores the IDs, sets the date range to the current
 * server year, and either loads the invoice list for a new link or reads the existing row, fills
 * the info text and selects its invoice. GetInvoices fills the grid from EFV_ARBooking_Span, and
 * the refresh button or F2 reloads it. Saving inserts or updates inside a transaction, keeps the
 * new key in RecID and closes the dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;

using DatabaseUtils;
using Utils;
using Def = Utils.Definitions;


namespace ima
{
  public class dlgDlhInvoiceManualLink: Repository.dlgBase
  {
    #region components

    pComponents.pPanel pmpMain;
    pComponents.pPanel pmpBottom;
    pComponents.pDBGridViewSpecial_Ima2 dbgInvoices;
    pComponents.pTextBox ptxInfo;
    pComponents.pPanel pmpInfo;
    pComponents.pPanel pmpTop;
    pComponents.pSpecialDateTimePicker spdFrom;
    pComponents.pSpecialDateTimePicker spdTo;
    pComponents.pLabel plbFromTo;
    pComponents.pToolButton ptbHide;
    #endregion components

    /// <summary>
    /// Holds -1 until a bhdVazba row exists; it selects insert or update on save.
    /// </summary>
    public int RecID = -1;
    private int mDlhID = -1;
    private int mPartnerID = -1;
    private int mInvID = -1;
    private IContainer components = null;

    //[=================]
    //[=== CONSTRUCT ===]
    //[=================]
    public dlgDlhInvoiceManualLink()
    {
      InitializeComponent();
      dbgInvoices.Language = pLanguageClass.lngMain;

    }

    //[================]
    //[=== SETTINGS ===]
    //[================]
    public int Setup(int recID, int dlhID, int PartnerID)
    {
      Def.TDataSetStruct DSS;
      try
      {
        this.RecID = recID;
        mDlhID = dlhID;
        mPartnerID = PartnerID;
        // Dates are yyyymmdd integers, so year Y times 10000 plus 1231 gives the last day of Y and
        // plus 0101 gives the first.
        spdTo.Value = GV.gv.ServerDate.date.Year * 10000 + 1231;
        spdFrom.Value = GV.gv.ServerDate.date.Year * 10000 + 0101;

        if (recID == -1)
        {
          //new link: SETUP FOR INSERT
          GetInvoices();
        }
        else
        {
          //existing link: SETUP FOR UPDATE
          DSS = new Def.TDataSetStruct();
          DSS = DBUtils.GetDataSet("Select * from bhdVazba where rec_ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
          // If no row has this rec_ID, Rows[0] throws and the catch also returns -1.
          if (DSS.BasePackage.Result != 0) return -1;
          SetupForUpdate(DSS.dataSet.Tables[0].Rows[0]);
        }
        return 0;
      }
      catch (Exception EX)
      {
        // Any failure rolls back, logs the message and returns -1 to the caller.
        Def.TBaseStruct Retval = DBUtils.Rollback();
        FileUtils.WriteInLogIMA("dlgDlhInvoiceManualLink.Setup:" + EX.Message);
        return -1;
      }
    }
    private void SetupForUpdate(DataRow DataRow)
    {
      ptxInfo.Text = DataRow["cViewedInfo"].ToString();
      // The linked invoice ID falls back to -1; GetInvoices and Locate both use it to select the
      // row.
      mInvID = FinFunc.GetObjValInt(DataRow["inv_id"],-1);
      GetInvoices();
      dbgInvoices.Locate("rec_id", mInvID);


    }

    private void pbtSave_Click(object Sender, EventArgs E)
    {
      DbCommand DBCommand;
      // A CurrentID of -1 means no invoice row is selected, so the dialog warns and stays open.
      if(dbgInvoices.CurrentID == -1) 
      { 
        DialogResult Dres = gf.pMessage("Vyberte nějakou fakturu!",MessageBoxButtons.OK,MessageBoxIcon.Warning,"");
        return;
      }

      //===================
      //===== UPDATE ======
      //===================
      DBCommand = null;
      if (RecID == -1)
      {
        //INSERT NEW RECORD
        DBCommand = DBUtils.CommandInsert();
        // The @GrpID parameter carries mDlhID into the dlh_Id column.
        DBCommand.CommandText = "insert bhdVazba(user_ID,dlh_Id,cViewedInfo,Inv_Id) values (@user_ID,@GrpID,@cViewedInfo,@Inv_Id)";
        DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@user_ID", GV.gv.UserData.ID));
        DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@GrpID", mDlhID));
      }
      else
      {
        //UPDATE EXISTING RECORD
        DBCommand = DBUtils.CommandUpdate();
        DBCommand.CommandText = "Update bhdVazba set cViewedInfo=@cViewedInfo, Inv_Id =@Inv_ID where rec_ID=" + RecID.ToString();
      }
      // Both the insert and the update use these two parameters.
      DBCommand.Parameters.Add(DBUtils.GetDBParamString("@cViewedInfo",ptxInfo.Text));
      DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Inv_ID", dbgInvoices.CurrentID));
      try
      {
        Def.TTransactionStruct TS = DBUtils.BeginTransaction();
        DBCommand.Transaction = DBUtils.dbTransaction;
        int Rows = DBCommand.ExecuteNonQuery();
        // Storing the new key makes a later save update this row instead of inserting another.
        if (RecID == -1) RecID = DBUtils.ReturnPK("bhdvazba", "rec_id");
        DBUtils.Commit();
        DelRecOnExit = false;
      }
      catch (Exception EX)
      {
        // The dialog stays open after a failed save so the user can retry.
        Def.TBaseStruct Retval = DBUtils.Rollback();
        FileUtils.WriteInLogIMA("dlgDlhInvoiceManualLink.pmbtSave_Click:" + EX.Message);
        gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        return;
      }

      // The dialog closes with OK only after the save was committed.
      DialogResult = DialogResult.OK;
      return;
    }

    public void GetInvoices()
    {
      string cSQL = "";


      // Passing -1 for a parameter switches its filter off. With mPartnerID -1, "-1=-1" holds, so
      // every partner passes. With mInvID -1 (a new link) all account types pass; with, say,
      // mInvID 57, only rows with AccType_ID -1 remain.
      cSQL = string.Format(@"
        select 
          rec_id,
          dtInvDocIssue,
          cFULLInvNumber,
          cPartner,
          mCorrectionTaxAmount,
          mTaxAmount
        from
          EFV_ARBooking_Span
        where
          ((dtInvDocIssue>='{0}' and dtInvDocIssue<='{1}'))
          and (Partner_ID={2} or -1={2})
          and (AccType_ID=-1 or -1={3})
        order by dtInvDocIssue
      ", spdFrom.Value, spdTo.Value, mPartnerID, mInvID);

      int RecID = dbgInvoices.CurrentID;
      Def.TDataSetStruct DSS = DBUtils.GetDataSet(cSQL);
      // rec_id is the key column that CurrentID and Locate work with.
      dbgInvoices.Setup(DSS.dataSet, "rec_id", GV.gv.UserData.HeadersMultiline);
      dbgInvoices.Locate("rec_id", mInvID);
    }

    private void pmbtRefresh_Click(object sender, EventArgs e)
    {
      GetInvoices();
    }

    private void dlgDlhInvoiceManualLink_KeyDown(object sender, KeyEventArgs e)
    {
      // F2 reloads the grid the same way as the refresh button.
      if (e.KeyCode == Keys.F2) pmbtRefresh_Click(null, null);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDlhInvoiceManualLink));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.pmpMain = new pComponents.pPanel();
      this.pmpInfo = new pComponents.pPanel();
      this.dbgInvoices = new pComponents.pDBGridViewSpecial_Ima2();
      this.pmpTop = new pComponents.pPanel();
      this.pmpBottom = new pComponents.pPanel();
      this.ptxInfo = new pComponents.pTextBox();
      this.spdTo = new pComponents.pSpecialDateTimePicker();
      this.spdFrom = new pComponents.pSpecialDateTimePicker();
      this.plbFromTo = new pComponents.pLabel();
      this.ptbHide = new pComponents.pToolButton();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.pmpMain.SuspendLayout();
      this.pmpInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dbgInvoices)).BeginInit();
      this.pmpTop.SuspendLayout();
      this.pmpBottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 622);
      this.pPanel1.Size = new System.Drawing.Size(997, 36);
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.pbtSave_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(797, 1);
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
      // pmpMain
      // 
      this.pmpMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pmpMain.Controls.Add(this.pmpInfo);
      this.pmpMain.Controls.Add(this.pmpBottom);
      this.pmpMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pmpMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pmpMain.Location = new System.Drawing.Point(0, 0);
      this.pmpMain.Name = "pmpMain";
      this.pmpMain.Size = new System.Drawing.Size(997, 622);
      this.pmpMain.TabIndex = 1;
      // 
      // pmpInfo
      // 
      this.pmpInfo.Controls.Add(this.dbgInvoices);
      this.pmpInfo.Controls.Add(this.pmpTop);
      this.pmpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pmpInfo.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pmpInfo.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pmpInfo.Location = new System.Drawing.Point(0, 0);
      this.pmpInfo.Name = "pmpInfo";
      this.pmpInfo.Size = new System.Drawing.Size(997, 516);
      this.pmpInfo.TabIndex = 9;
      // 
      // dbgInvoices
      // 
      this.dbgInvoices.AllowUserToAddRows = false;
      this.dbgInvoices.AllowUserToDeleteRows = false;
      this.dbgInvoices.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dbgInvoices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dbgInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dbgInvoices.DefaultCellStyle = dataGridViewCellStyle2;
      this.dbgInvoices.DisplayBlobRectangle = true;
      this.dbgInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dbgInvoices.GridSettings = this.grsWhite;
      this.dbgInvoices.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgInvoices.HiddenFields")));
      this.dbgInvoices.HideFieldsSetAsHidden = true;
      this.dbgInvoices.Language = null;
      this.dbgInvoices.Location = new System.Drawing.Point(0, 58);
      this.dbgInvoices.MenuImageList = null;
      this.dbgInvoices.Name = "dbgInvoices";
      this.dbgInvoices.NoOrderFields = null;
      this.dbgInvoices.OrderingColumnDiffColor = false;
      this.dbgInvoices.ReadOnly = true;
      this.dbgInvoices.RowHeadersWidth = 55;
      this.dbgInvoices.RowTemplate.Height = 17;
      this.dbgInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dbgInvoices.ShowChecks = false;
      this.dbgInvoices.ShowColProp = true;
      this.dbgInvoices.ShowExport = true;
      this.dbgInvoices.ShowZeros = true;
      this.dbgInvoices.Size = new System.Drawing.Size(997, 458);
      this.dbgInvoices.TabIndex = 8;
      this.dbgInvoices.WrapTitle = false;
      // 
      // pmpTop
      // 
      this.pmpTop.Controls.Add(this.ptbHide);
      this.pmpTop.Controls.Add(this.spdTo);
      this.pmpTop.Controls.Add(this.spdFrom);
      this.pmpTop.Controls.Add(this.plbFromTo);
      this.pmpTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pmpTop.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pmpTop.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pmpTop.Location = new System.Drawing.Point(0, 0);
      this.pmpTop.Name = "pmpTop";
      this.pmpTop.Size = new System.Drawing.Size(997, 58);
      this.pmpTop.TabIndex = 9;
      // 
      // pmpBottom
      // 
      this.pmpBottom.Controls.Add(this.ptxInfo);
      this.pmpBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pmpBottom.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pmpBottom.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pmpBottom.Location = new System.Drawing.Point(0, 516);
      this.pmpBottom.Name = "pmpBottom";
      this.pmpBottom.Padding = new System.Windows.Forms.Padding(5);
      this.pmpBottom.Size = new System.Drawing.Size(997, 106);
      this.pmpBottom.TabIndex = 0;
      // 
      // ptxInfo
      // 
      this.ptxInfo.AcceptsReturn = true;
      this.ptxInfo.BackColor = System.Drawing.Color.White;
      this.ptxInfo.DefaultValue = double.NaN;
      this.ptxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ptxInfo.Font = new System.Drawing.Font("Tahoma", 9F);
      this.ptxInfo.Location = new System.Drawing.Point(5, 5);
      this.ptxInfo.Multiline = true;
      this.ptxInfo.Name = "ptxInfo";
      this.ptxInfo.pColor = System.Drawing.Color.White;
      this.ptxInfo.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.ptxInfo.pNegativeColor = System.Drawing.Color.MistyRose;
      this.ptxInfo.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.ptxInfo.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.ptxInfo.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.ptxInfo.pText1 = "";
      this.ptxInfo.pText2 = "";
      this.ptxInfo.pText3 = "";
      this.ptxInfo.pType = TEditType.etText;
      this.ptxInfo.Size = new System.Drawing.Size(987, 96);
      this.ptxInfo.TabIndex = 0;
      this.ptxInfo.Value = "";
      // 
      // spdTo
      // 
      this.spdTo.EditorBackColor = System.Drawing.SystemColors.Window;
      this.spdTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.spdTo.Location = new System.Drawing.Point(129, 25);
      this.spdTo.Name = "spdTo";
      this.spdTo.Size = new System.Drawing.Size(111, 25);
      this.spdTo.TabIndex = 112;
      this.spdTo.UseShortTimeFormat = false;
      this.spdTo.Value = -1;
      // 
      // spdFrom
      // 
      this.spdFrom.EditorBackColor = System.Drawing.SystemColors.Window;
      this.spdFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.spdFrom.Location = new System.Drawing.Point(12, 25);
      this.spdFrom.Name = "spdFrom";
      this.spdFrom.Size = new System.Drawing.Size(111, 25);
      this.spdFrom.TabIndex = 113;
      this.spdFrom.UseShortTimeFormat = false;
      this.spdFrom.Value = -1;
      // 
      // plbFromTo
      // 
      this.plbFromTo.Int1 = 0;
      this.plbFromTo.Location = new System.Drawing.Point(12, 5);
      this.plbFromTo.Name = "plbFromTo";
      this.plbFromTo.pText1 = "";
      this.plbFromTo.pText2 = "";
      this.plbFromTo.pText3 = "";
      this.plbFromTo.Size = new System.Drawing.Size(177, 17);
      this.plbFromTo.TabIndex = 111;
      this.plbFromTo.Text = "Období od - do";
      this.plbFromTo.UseCompatibleTextRendering = true;
      // 
      // ptbHide
      // 
      this.ptbHide.BackColor = System.Drawing.Color.Transparent;
      this.ptbHide.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
      this.ptbHide.Checked = false;
      this.ptbHide.Down = false;
      this.ptbHide.FlatAppearance.BorderSize = 0;
      this.ptbHide.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
      this.ptbHide.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
      this.ptbHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ptbHide.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.ptbHide.FormNameToStart = "";
      this.ptbHide.Image = global::ima.Properties.Resources.Refresh;
      this.ptbHide.Location = new System.Drawing.Point(262, 12);
      this.ptbHide.Name = "ptbHide";
      this.ptbHide.RightName = "";
      this.ptbHide.Size = new System.Drawing.Size(131, 35);
      this.ptbHide.TabIndex = 116;
      this.ptbHide.Text = "Obnovit (F2)";
      this.ptbHide.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.ptbHide.UseVisualStyleBackColor = false;
      this.ptbHide.Click += new System.EventHandler(this.pmbtRefresh_Click);
      // 
      // dlgDlhInvoiceManualLink
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(997, 658);
      this.ControlBox = true;
      this.Controls.Add(this.pmpMain);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = true;
      this.Name = "dlgDlhInvoiceManualLink";
      this.SaveSettings = true;
      this.Text = "Ruční propojení faktury";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgDlhInvoiceManualLink_KeyDown);
      this.Controls.SetChildIndex(this.pmpMain, 0);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.pmpMain.ResumeLayout(false);
      this.pmpInfo.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dbgInvoices)).EndInit();
      this.pmpTop.ResumeLayout(false);
      this.pmpBottom.ResumeLayout(false);
      this.pmpBottom.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

  }
}
