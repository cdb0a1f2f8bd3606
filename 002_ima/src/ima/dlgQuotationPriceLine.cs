/*
 * A dialog that adds or edits one quotation price line, either a service line with a free-text
 * description or a material line with an item picked from a combo or search dialog, or only a cost
 * note. The caller must call Setup before showing it. Setup stores the ids, fills the combos,
 * checks the insert right and loads an existing row; Load then shows the matching panel. Changes
 * to the item, unit, quantity or margin fields recompute prices. OK validates, then runs an UPDATE
 * or INSERT in a transaction and sets DialogResult to OK only after a commit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using System.Data;
using Utils;
using Utils.Definitions;
using static ima.SysEnums;

namespace ima
{
  public class dlgQuotationPriceLine : Repository.dlgBase
  {
    /// <summary>
    /// Chooses the visible panel and the validation rule, and is written as lineType when a new row
    /// is inserted.
    /// </summary>
    public seQuotationPriceLineType priceType;
    private pComponents.pLabel lblDescript;
    private pComponents.pTextBox txtDescript;
    private pComponents.pTextBox txtFixPrice;
    private pComponents.pLabel lblFixPrice;
    private pComponents.pMultiColumnCombo cmbPface;
    private pComponents.pLabel lblPface;
    private pComponents.pLabel lblUnitOfMeas;
    private pComponents.pTextBox txtFeeQty;
    private pComponents.pLabel lblFeeQty;
    private pComponents.pMultiColumnCombo cmbUnitOfMeas;
    private pComponents.pTextBox txtMargin;
    private pComponents.pLabel lblMargin;
    private pComponents.pPanel pnlItem;
    private pComponents.pLabel lblItem;
    private pComponents.pPanel pnlService;
    private pComponents.pMultiColumnCombo cmbItem;
    private pComponents.pTextBox txtCostDescript;
    private pComponents.pLabel lblCostDescript;
    private pComponents.pToolButton btnSearch;
    /// <summary>
    /// -1 means a new row. After a successful insert it holds the new key, so a second OK would
    /// update that row.
    /// </summary>
    public int recID = -1;
    public int copyID = -1;
    public int quotationID = -1;
    /// <summary>
    /// True while Setup fills the combos and loads the row, so the SelectedValueChanged handlers
    /// skip price recalculation. This keeps them from overwriting stored values.
    /// </summary>
    bool init = false;
    /// <summary>
    /// partnerID and dateOf are set only by Setup and are passed to StockPrice.BuildSalesPrice when
    /// an item or unit changes.
    /// </summary>
    int partnerID=-1;
    int dateOf=-1;
    private System.ComponentModel.IContainer components = null;

    public dlgQuotationPriceLine()
    {
      InitializeComponent();      
    }

    void dlgQuotationPriceLine_Load(object sender, EventArgs e)
    {
      // A priceType that is neither service nor material shows no panel and keeps the designer
      // height.
      if (priceType == seQuotationPriceLineType.qpl_service)
      {
        Height = 230;
        Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Szolgáltatás felvétele az ajánlatba");
        pnlService.Visible = true;
        this.txtDescript.Focus();
      }
      if (priceType == seQuotationPriceLineType.qpl_material)
      {
        Height = 290;
        Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Készterméktétel felvétele az ajánlatba");
        pnlItem.Visible = true;
        this.cmbItem.Focus();
      }
      SetTitle(recID, copyID);
    }

    /// <summary>
    /// Ez a setup
    /// </summary>
    public Int32 Setup(Int32 id, Int32 QuotationID, seQuotationPriceLineType PriceType, Int32 partnerID,Int32 dateOf)
    {
      try
      {
        init = true;

        this.priceType = PriceType;
        this.recID = id;
        this.partnerID = partnerID;
        this.dateOf = dateOf;
        this.quotationID = QuotationID;

        // The unit combo is filled twice: here with every unit, and in the item handler with only
        // the selected item's units.
        Functions.FillMultiColumnCombo(cmbPface, "id,sName,[Mennyiségi egység] E", "id", "SELECT * FROM pface", false /*nemuser*/, true /*command*/);
        Functions.FillMultiColumnCombo(cmbUnitOfMeas, "id,sName", "id", Functions.GetUnitOfMeasureDS().dataSet, false /*nemuser*/, false /*command*/);
        // sortNum ranks items by iData, then by the 'relItemGrp' value in behset, or 0 when there
        // is none. For example, iData 3 and group 12 give 3000012.
        string b = "SELECT items.id," +
 "items.iData*1000000+IFNULL((SELECT behset.iData FROM behset WHERE relType=4 AND behset.relID=items.id AND name='relItemGrp'),0) as sortNum" +
                   " FROM items ORDER BY sortNum ASC";
        DataTable itemTable = DatabaseUtils.DBUtils.GetDataSet(b).dataSet.Tables[0];
        // Each row gets an itemGrp object from FinFunc.GetItemGrpRecord, one lookup per item.
        if (!itemTable.Columns.Contains("itemGrp")) itemTable.Columns.Add("itemGrp", typeof(object));
        foreach (DataRow dr in itemTable.Rows)
          dr["itemGrp"] = FinFunc.GetItemGrpRecord("itemBoxName", Convert.ToInt32(dr["id"]));

        Functions.FillMultiColumnCombo(cmbItem, "itemBoxName", "iName",
          TDataSetStruct.BuildTDataSetStruct(SysEnums.seDeliveryLetterType.dlt_in, -1, -1, recID, -1).dataSet, false, false);

        // The insert right is checked even when editing. -3 tells the caller not to show the
        // dialog.
        if (!Functions.GetRightValue("quotation", Functions.RightValues.CanInsert))
        {
          DialogResult idr = global::Utils.gf.pMessage("Önnek nincs jogosultsága árajánlatok felvételére!",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, ""); 

          return -3;
        }

        // For an existing row, a failed read returns -1. The row is loaded before init is cleared,
        // so setting the combos does not trigger repricing.
        if (recID != -1) //ha uj sor akkor nem kell tolteni
        {
          TDataSetStruct DS = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM quotationpriceline WHERE id = " + recID, DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
          if (DS.BasePackage.Result != 0) return -1;

          //rekord feltoltese friss adatokkal
          DataRow dr = DS.dataSet.Tables[0].Rows[0];
          FillRecordEdit(dr);
        }

        init = false;
        return 0;
      }
      catch (Exception ex)
      {
        // Any exception in Setup is logged and reported as -1, the same code as a failed read.
        FileUtils.WriteInLogIMA("dlgQuotationPriceLine Setup: " + ex.Message);
        return -1;
      }
    }

    /// <summary>
    /// Ez a FillRecordEdit
    /// </summary>
    private void FillRecordEdit(DataRow dr)
    {
      //adott sor szovegeinek a beirasa a formon levo kontrolokba
      this.txtDescript.Text = dr["descript"].ToString();
      this.txtCostDescript.Text = dr["costdescript"].ToString();//megjegyzes
      // DB nulls leave the numeric boxes at their designer value of null.
      if (dr["fixPrice_val"] != System.DBNull.Value) txtFixPrice.Value = Convert.ToDouble(dr["fixPrice_val"]);//fixPrice_val
      if (dr["feeQty"] != System.DBNull.Value) txtFeeQty.Value = Convert.ToDouble(dr["feeQty"]);//feeQty
      if (dr["margin_val"] != System.DBNull.Value) this.txtMargin.Value = Convert.ToDouble(dr["margin_val"]);//margin_val

      Functions.SetComboValue(cmbPface, dr["pfaceID"]);//pfaceID
      Functions.SetComboValue(cmbUnitOfMeas, dr["unitOfMeasID"]);//unitOfMeasID
      Functions.SetComboValue(cmbItem, dr["itemID"]);

      // The cost note can only be edited on lines without an item, matching the rule in the item
      // handler.
      txtCostDescript.Enabled = (dr["itemID"] == System.DBNull.Value);
    }

    /// <summary>
    /// Ez a mentes gomb
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      if (priceType == seQuotationPriceLineType.qpl_service && txtDescript.Text.Trim() == "")
      {
        DialogResult idr = global::Utils.gf.pMessage("A szolgáltatás megnevezése nem lehet üres!",
              MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        this.txtDescript.Focus();
        return;
      }

			// A material line needs an item with a value of 1 or more, or a non-blank cost note.
			if (priceType == seQuotationPriceLineType.qpl_material && Functions.ComboSelValue(cmbItem) < 1 && txtCostDescript.Text.Trim() == "")
      {
				DialogResult idr = global::Utils.gf.pMessage("Készterméktétel esetén a készterméktétel kiválasztása, egyéb febvétel esetén a tétel megjegyzése kötelezően kitöltendő!",
							MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        this.txtDescript.Focus();
        return;
      }

      DbCommand Cmd = null;
      // The parameters are positional '?' placeholders, so the order of the Add calls must match
      // the column order in each statement. An update puts recID in the text instead.
      if (recID != -1)// EDIT
      {
        Cmd = DatabaseUtils.DBUtils.CommandUpdate();
        Cmd.CommandText = "UPDATE quotationpriceline SET pfaceID=?,descript=?,fixPrice_val=?,unitOfMeasID=?,feeQty=?,margin_val=?,itemID=?,costdescript=? WHERE id = "+recID;
      }
      else // New or Duplicate
      {
        Cmd = DatabaseUtils.DBUtils.CommandInsert();
        Cmd.CommandText = @"INSERT INTO quotationpriceline (quotationID,lineType,pfaceID,descript,fixPrice_val,unitOfMeasID,feeQty,margin_val,itemID,costdescript) 
VALUES(?,?,?,?,?,?,?,?,?,?)";
        // Only inserts carry quotationID and lineType, and they come first to match the INSERT
        // column list.
        Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("quotationID", quotationID));
        Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("lineType", (Int32)priceType));
      }

      // These eight parameters are shared by both statements and are added in column order, from
      // pfaceID to costdescript.
      Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pfaceID", Functions.ComboSelValue(cmbPface)));
      Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("descript", txtDescript.Text));

      Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("fixPrice_val", txtFixPrice.Text));

      Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("unitOfMeasID", Functions.ComboSelValue(cmbUnitOfMeas)));
      Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("feeQty", txtFeeQty.Text));
      Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("margin_val", txtMargin.Text));
      Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("itemID", Functions.ComboSelValue(cmbItem)));
      Cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("costdescript", txtCostDescript.Text));


      //============================================= TRANSACTION =====================================
      try
      {
        // The command is bound to the shared transaction held by DBUtils, so it must be assigned
        // after BeginTransaction.
        TTransactionStruct TS = DatabaseUtils.DBUtils.BeginTransaction();
        Cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
        Cmd.ExecuteNonQuery();

        // The new key is read inside the transaction, before the commit.
        if (recID == -1) //uj rec
          recID = DatabaseUtils.DBUtils.ReturnPK("quotationPriceLine_id", "quotationPriceLine");

        TBaseStruct BS = DatabaseUtils.DBUtils.Commit();

        // DelRecOnExit belongs to the base dialog and is cleared only after the commit succeeds.
        DelRecOnExit = false;
      }
      catch (Exception ex)
      {
        // On failure the transaction is rolled back and the error logged. The dialog stays open
        // with DialogResult unchanged.
        TBaseStruct BS = DatabaseUtils.DBUtils.Rollback();
        FileUtils.WriteInLogIMA("dlgQuotationPriceLine cmd execute hiba: " + ex.Message);
        return;
      }

      DialogResult = DialogResult.OK;
    }

    void txtFeeQty_TextChanged(object sender, EventArgs e)
    {
      RecalcText();
    }

    void txtMargin_TextChanged(object sender, EventArgs e)
    {
      RecalcText();
    }

    /// <summary>
    /// The fixed price is the quantity times the margin field. For example, 4 × 2.5 gives 10.
    /// </summary>
    private void RecalcText()
    {
      // Double.MinValue marks a failed parse. An empty or non-numeric box throws, the empty catch
      // swallows it, and the fixed price is left as it was.
      Double b=Double.MinValue;
      Double c=Double.MinValue;

      try
      {
        b = Convert.ToDouble(txtFeeQty.Text);
        c = Convert.ToDouble(txtMargin.Text);
      }
      catch { }

      if ((b == Double.MinValue) || (c == Double.MinValue)) return;
      txtFixPrice.Value = c * b;
    }

    /// <summary>
    /// Setting txtMargin.Text here raises TextChanged, so RecalcText also refreshes the fixed
    /// price.
    /// </summary>
    void itemBoxName_SelectedValueChanged(object sender, EventArgs e)
    {
      if (init) return;
      // Clearing the item restores the full unit list and unlocks the cost note.
      if (Functions.ComboSelValue(cmbItem) < 1)
      {
        Functions.FillMultiColumnCombo(cmbUnitOfMeas, "id,sName", "id", Functions.GetUnitOfMeasureDS().dataSet, false, true);
        txtCostDescript.Enabled = true;
        return;
      }

      txtCostDescript.Enabled = false;
      txtCostDescript.Text = "";

      // The unit list is limited to the selected item's units, and the item's own unitOfMeasID is
      // selected, or -1 when it is missing.
      Functions.FillMultiColumnCombo(cmbUnitOfMeas, "id,sName", "id", Functions.GetUnitOfMeasureDSForOneItem(cmbItem.SelectedValue).dataSet, false, false);
      Functions.SetComboValue(cmbUnitOfMeas, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbItem, "unitOfMeasID", "iName"), -1));

      // convStd defaults to 1 when it is missing. The margin is the net sales price for this
      // partner and date, based on stdPrice_val, times convStd. For example, net 200 × convStd 10
      // gives 2000.
      decimal QTY = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cmbUnitOfMeas, "convStd", "id"), 1, false);
      txtMargin.Text = Functions.MakeDouble(StockPrice.BuildSalesPrice(Functions.ComboSelValue(cmbItem), partnerID, dateOf,
        FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cmbItem, "stdPrice_val", "iName"), 0, false), -1)
         .net * QTY);
    }

    /// <summary>
    /// Ez a Keresem
    /// </summary>
    private void kereses_Click(object sender, EventArgs e)
    {
      // Choosing a row sets cmbItem, which fires the item handler and reprices the line. Cancel
      // leaves the item unchanged.
      dlgSelectItem dlg = new dlgSelectItem();

      DialogResult idr = dlg.ShowDialog();
      if (dlg.DialogResult == DialogResult.OK)
      {
        Functions.SetComboValue(cmbItem, dlg.ucItems1.grd.CurrentID);
      }
      dlg.Dispose();
    }

    /// <summary>
    /// Ez a fazon mennyisegegysegenek cserelodese
    /// </summary>
    void cd_303_mennyisegegyseg_SelectedValueChanged(object sender, EventArgs e)
    {
      // A unit change reprices only when an item is selected. It uses the same formula as the item
      // handler, with the new unit's convStd.
      if (init) return;
      if (Functions.ComboSelValue(cmbItem) <= 0) return;
      
      decimal QTY = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cmbUnitOfMeas, "convStd", "id"), 1, false);
      txtMargin.Text = Functions.MakeDouble(StockPrice.BuildSalesPrice(Functions.ComboSelValue(cmbItem), partnerID, dateOf,
        FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cmbItem, "stdPrice_val", "iName"), 0, false), -1)
         .net * QTY);
    }

    /// <summary>
    /// Disposes the designer components container before the base dialog.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The layout from the designer also wires the handlers for OK, Load, the quantity and margin
    /// TextChanged events, and the item and unit SelectedValueChanged events. Both panels start
    /// hidden, and Load reveals one.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgQuotationPriceLine));
      this.lblDescript = new pComponents.pLabel();
      this.txtDescript = new pComponents.pTextBox();
      this.txtFixPrice = new pComponents.pTextBox();
      this.lblFixPrice = new pComponents.pLabel();
      this.cmbPface = new pComponents.pMultiColumnCombo();
      this.lblPface = new pComponents.pLabel();
      this.lblUnitOfMeas = new pComponents.pLabel();
      this.txtFeeQty = new pComponents.pTextBox();
      this.lblFeeQty = new pComponents.pLabel();
      this.cmbUnitOfMeas = new pComponents.pMultiColumnCombo();
      this.txtMargin = new pComponents.pTextBox();
      this.lblMargin = new pComponents.pLabel();
      this.pnlItem = new pComponents.pPanel();
      this.btnSearch = new pComponents.pToolButton();
      this.txtCostDescript = new pComponents.pTextBox();
      this.cmbItem = new pComponents.pMultiColumnCombo();
      this.lblCostDescript = new pComponents.pLabel();
      this.lblItem = new pComponents.pLabel();
      this.pnlService = new pComponents.pPanel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.pnlItem.SuspendLayout();
      this.pnlService.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 226);
      this.pPanel1.Size = new System.Drawing.Size(465, 36);
      this.pPanel1.TabIndex = 6;
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(265, 1);
      this.pPanel3.TabIndex = 0;
      // 
      // lblDescript
      // 
      this.lblDescript.Int1 = 0;
      this.lblDescript.Location = new System.Drawing.Point(0, 0);
      this.lblDescript.Name = "lblDescript";
      this.lblDescript.pText1 = "";
      this.lblDescript.pText2 = "";
      this.lblDescript.pText3 = "";
      this.lblDescript.Size = new System.Drawing.Size(160, 16);
      this.lblDescript.TabIndex = 116;
      this.lblDescript.Text = "descript";
      this.lblDescript.UseCompatibleTextRendering = true;
      // 
      // txtDescript
      // 
      this.txtDescript.BackColor = System.Drawing.Color.White;
      this.txtDescript.DefaultValue = double.NaN;
      this.txtDescript.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtDescript.Location = new System.Drawing.Point(0, 19);
      this.txtDescript.MaxLength = 255;
      this.txtDescript.Name = "txtDescript";
      this.txtDescript.pAllowNegative = false;
      this.txtDescript.pColor = System.Drawing.Color.White;
      this.txtDescript.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtDescript.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtDescript.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtDescript.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtDescript.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtDescript.pText1 = "";
      this.txtDescript.pText2 = "";
      this.txtDescript.pText3 = "";
      this.txtDescript.pType = TEditType.etText;
      this.txtDescript.Size = new System.Drawing.Size(412, 22);
      this.txtDescript.TabIndex = 0;
      this.txtDescript.Value = "";
      // 
      // txtFixPrice
      // 
      this.txtFixPrice.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.txtFixPrice.BackColor = System.Drawing.Color.White;
      this.txtFixPrice.DefaultValue = double.NaN;
      this.txtFixPrice.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtFixPrice.Location = new System.Drawing.Point(291, 194);
      this.txtFixPrice.MaxLength = 255;
      this.txtFixPrice.Name = "txtFixPrice";
      this.txtFixPrice.pColor = System.Drawing.Color.White;
      this.txtFixPrice.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtFixPrice.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtFixPrice.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtFixPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtFixPrice.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtFixPrice.pText1 = "";
      this.txtFixPrice.pText2 = "";
      this.txtFixPrice.pText3 = "";
      this.txtFixPrice.pType = TEditType.etFloat;
      this.txtFixPrice.Size = new System.Drawing.Size(133, 22);
      this.txtFixPrice.TabIndex = 5;
      this.txtFixPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtFixPrice.Value = null;
      // 
      // lblFixPrice
      // 
      this.lblFixPrice.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.lblFixPrice.Int1 = 0;
      this.lblFixPrice.Location = new System.Drawing.Point(291, 175);
      this.lblFixPrice.Name = "lblFixPrice";
      this.lblFixPrice.pText1 = "";
      this.lblFixPrice.pText2 = "";
      this.lblFixPrice.pText3 = "";
      this.lblFixPrice.Size = new System.Drawing.Size(133, 16);
      this.lblFixPrice.TabIndex = 116;
      this.lblFixPrice.Text = "fixPrice_val";
      this.lblFixPrice.UseCompatibleTextRendering = true;
      // 
      // cmbPface
      // 
      this.cmbPface.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.cmbPface.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmbPface.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbPface.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbPface.columnNames")));
      this.cmbPface.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmbPface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPface.FormattingEnabled = true;
      this.cmbPface.Location = new System.Drawing.Point(12, 193);
      this.cmbPface.Name = "cmbPface";
      this.cmbPface.Size = new System.Drawing.Size(263, 23);
      this.cmbPface.TabIndex = 4;
      // 
      // lblPface
      // 
      this.lblPface.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.lblPface.Int1 = 0;
      this.lblPface.Location = new System.Drawing.Point(12, 175);
      this.lblPface.Name = "lblPface";
      this.lblPface.pText1 = "";
      this.lblPface.pText2 = "";
      this.lblPface.pText3 = "";
      this.lblPface.Size = new System.Drawing.Size(208, 15);
      this.lblPface.TabIndex = 118;
      this.lblPface.Text = "id";
      this.lblPface.UseCompatibleTextRendering = true;
      // 
      // lblUnitOfMeas
      // 
      this.lblUnitOfMeas.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.lblUnitOfMeas.Int1 = 0;
      this.lblUnitOfMeas.Location = new System.Drawing.Point(151, 116);
      this.lblUnitOfMeas.Name = "lblUnitOfMeas";
      this.lblUnitOfMeas.pText1 = "";
      this.lblUnitOfMeas.pText2 = "";
      this.lblUnitOfMeas.pText3 = "";
      this.lblUnitOfMeas.Size = new System.Drawing.Size(134, 16);
      this.lblUnitOfMeas.TabIndex = 116;
      this.lblUnitOfMeas.Text = "Mennyiségi egység";
      this.lblUnitOfMeas.UseCompatibleTextRendering = true;
      // 
      // txtFeeQty
      // 
      this.txtFeeQty.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.txtFeeQty.BackColor = System.Drawing.Color.White;
      this.txtFeeQty.DefaultValue = double.NaN;
      this.txtFeeQty.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtFeeQty.Location = new System.Drawing.Point(12, 136);
      this.txtFeeQty.MaxLength = 255;
      this.txtFeeQty.Name = "txtFeeQty";
      this.txtFeeQty.pAllowNegative = false;
      this.txtFeeQty.pColor = System.Drawing.Color.White;
      this.txtFeeQty.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtFeeQty.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtFeeQty.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtFeeQty.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtFeeQty.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtFeeQty.pText1 = "";
      this.txtFeeQty.pText2 = "";
      this.txtFeeQty.pText3 = "";
      this.txtFeeQty.pType = TEditType.etFloat;
      this.txtFeeQty.Size = new System.Drawing.Size(133, 22);
      this.txtFeeQty.TabIndex = 1;
      this.txtFeeQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtFeeQty.Value = null;
      this.txtFeeQty.TextChanged += new System.EventHandler(this.txtFeeQty_TextChanged);
      // 
      // lblFeeQty
      // 
      this.lblFeeQty.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.lblFeeQty.Int1 = 0;
      this.lblFeeQty.Location = new System.Drawing.Point(12, 117);
      this.lblFeeQty.Name = "lblFeeQty";
      this.lblFeeQty.pText1 = "";
      this.lblFeeQty.pText2 = "";
      this.lblFeeQty.pText3 = "";
      this.lblFeeQty.Size = new System.Drawing.Size(133, 16);
      this.lblFeeQty.TabIndex = 116;
      this.lblFeeQty.Text = "feeQty";
      this.lblFeeQty.UseCompatibleTextRendering = true;
      // 
      // cmbUnitOfMeas
      // 
      this.cmbUnitOfMeas.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.cmbUnitOfMeas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmbUnitOfMeas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbUnitOfMeas.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbUnitOfMeas.columnNames")));
      this.cmbUnitOfMeas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmbUnitOfMeas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbUnitOfMeas.FormattingEnabled = true;
      this.cmbUnitOfMeas.Location = new System.Drawing.Point(151, 136);
      this.cmbUnitOfMeas.Name = "cmbUnitOfMeas";
      this.cmbUnitOfMeas.Size = new System.Drawing.Size(131, 23);
      this.cmbUnitOfMeas.TabIndex = 2;
      this.cmbUnitOfMeas.SelectedValueChanged += new System.EventHandler(this.cd_303_mennyisegegyseg_SelectedValueChanged);
      // 
      // txtMargin
      // 
      this.txtMargin.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.txtMargin.BackColor = System.Drawing.Color.White;
      this.txtMargin.DefaultValue = double.NaN;
      this.txtMargin.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtMargin.Location = new System.Drawing.Point(291, 136);
      this.txtMargin.MaxLength = 255;
      this.txtMargin.Name = "txtMargin";
      this.txtMargin.pColor = System.Drawing.Color.White;
      this.txtMargin.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtMargin.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtMargin.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtMargin.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtMargin.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtMargin.pText1 = "";
      this.txtMargin.pText2 = "";
      this.txtMargin.pText3 = "";
      this.txtMargin.pType = TEditType.etFloat;
      this.txtMargin.Size = new System.Drawing.Size(133, 22);
      this.txtMargin.TabIndex = 3;
      this.txtMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtMargin.Value = null;
      this.txtMargin.TextChanged += new System.EventHandler(this.txtMargin_TextChanged);
      // 
      // lblMargin
      // 
      this.lblMargin.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.lblMargin.Int1 = 0;
      this.lblMargin.Location = new System.Drawing.Point(291, 117);
      this.lblMargin.Name = "lblMargin";
      this.lblMargin.pText1 = "";
      this.lblMargin.pText2 = "";
      this.lblMargin.pText3 = "";
      this.lblMargin.Size = new System.Drawing.Size(133, 16);
      this.lblMargin.TabIndex = 116;
      this.lblMargin.Text = "margin_val";
      this.lblMargin.UseCompatibleTextRendering = true;
      // 
      // pnlItem
      // 
      this.pnlItem.Controls.Add(this.btnSearch);
      this.pnlItem.Controls.Add(this.txtCostDescript);
      this.pnlItem.Controls.Add(this.cmbItem);
      this.pnlItem.Controls.Add(this.lblCostDescript);
      this.pnlItem.Controls.Add(this.lblItem);
      this.pnlItem.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlItem.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlItem.Location = new System.Drawing.Point(12, 8);
      this.pnlItem.Name = "pnlItem";
      this.pnlItem.Size = new System.Drawing.Size(448, 103);
      this.pnlItem.TabIndex = 0;
      this.pnlItem.Visible = false;
      // 
      // btnSearch
      // 
      this.btnSearch.BackColor = System.Drawing.Color.Transparent;
      this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
      this.btnSearch.Checked = false;
      this.btnSearch.Down = false;
      this.btnSearch.FlatAppearance.BorderSize = 0;
      this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
      this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
      this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.btnSearch.FormNameToStart = "";
      this.btnSearch.Image = Properties.Resources.document_view;
      this.btnSearch.Location = new System.Drawing.Point(418, 20);
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.RightName = "";
      this.btnSearch.Size = new System.Drawing.Size(22, 22);
      this.btnSearch.TabIndex = 125;
      this.btnSearch.UseVisualStyleBackColor = false;
      this.btnSearch.Click += new System.EventHandler(this.kereses_Click);
      // 
      // txtCostDescript
      // 
      this.txtCostDescript.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.txtCostDescript.BackColor = System.Drawing.Color.White;
      this.txtCostDescript.DefaultValue = double.NaN;
      this.txtCostDescript.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtCostDescript.Location = new System.Drawing.Point(3, 68);
      this.txtCostDescript.MaxLength = 255;
      this.txtCostDescript.Name = "txtCostDescript";
      this.txtCostDescript.pAllowNegative = false;
      this.txtCostDescript.pColor = System.Drawing.Color.White;
      this.txtCostDescript.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtCostDescript.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtCostDescript.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtCostDescript.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtCostDescript.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtCostDescript.pText1 = "";
      this.txtCostDescript.pText2 = "";
      this.txtCostDescript.pText3 = "";
      this.txtCostDescript.pType = TEditType.etText;
      this.txtCostDescript.Size = new System.Drawing.Size(405, 22);
      this.txtCostDescript.TabIndex = 1;
      this.txtCostDescript.Value = "";
      // 
      // cmbItem
      // 
      this.cmbItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmbItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbItem.columnNames")));
      this.cmbItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbItem.FormattingEnabled = true;
      this.cmbItem.Location = new System.Drawing.Point(3, 19);
      this.cmbItem.Name = "cmbItem";
      this.cmbItem.Size = new System.Drawing.Size(405, 23);
      this.cmbItem.TabIndex = 0;
      this.cmbItem.SelectedValueChanged += new System.EventHandler(this.itemBoxName_SelectedValueChanged);
      // 
      // lblCostDescript
      // 
      this.lblCostDescript.AutoSize = true;
      this.lblCostDescript.Int1 = 0;
      this.lblCostDescript.Location = new System.Drawing.Point(3, 46);
      this.lblCostDescript.Name = "lblCostDescript";
      this.lblCostDescript.pText1 = "";
      this.lblCostDescript.pText2 = "";
      this.lblCostDescript.pText3 = "";
      this.lblCostDescript.Size = new System.Drawing.Size(85, 19);
      this.lblCostDescript.TabIndex = 3;
      this.lblCostDescript.Text = "costdescript";
      this.lblCostDescript.UseCompatibleTextRendering = true;
      // 
      // lblItem
      // 
      this.lblItem.AutoSize = true;
      this.lblItem.Int1 = 0;
      this.lblItem.Location = new System.Drawing.Point(0, 0);
      this.lblItem.Name = "lblItem";
      this.lblItem.pText1 = "";
      this.lblItem.pText2 = "";
      this.lblItem.pText3 = "";
      this.lblItem.Size = new System.Drawing.Size(30, 19);
      this.lblItem.TabIndex = 3;
      this.lblItem.Text = "itemBoxName";
      this.lblItem.UseCompatibleTextRendering = true;
      // 
      // pnlService
      // 
      this.pnlService.Controls.Add(this.lblDescript);
      this.pnlService.Controls.Add(this.txtDescript);
      this.pnlService.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlService.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlService.Location = new System.Drawing.Point(12, 9);
      this.pnlService.Name = "pnlService";
      this.pnlService.Size = new System.Drawing.Size(412, 47);
      this.pnlService.TabIndex = 0;
      this.pnlService.Visible = false;
      // 
      // dlgQuotationPriceLine
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(465, 262);
      this.ControlBox = true;
      this.Controls.Add(this.pnlItem);
      this.Controls.Add(this.cmbUnitOfMeas);
      this.Controls.Add(this.cmbPface);
      this.Controls.Add(this.lblPface);
      this.Controls.Add(this.lblMargin);
      this.Controls.Add(this.lblFeeQty);
      this.Controls.Add(this.lblUnitOfMeas);
      this.Controls.Add(this.txtMargin);
      this.Controls.Add(this.txtFeeQty);
      this.Controls.Add(this.lblFixPrice);
      this.Controls.Add(this.txtFixPrice);
      this.Controls.Add(this.pnlService);
      this.Name = "dlgQuotationPriceLine";
      this.Text = "Ajánlati ártétel";
      this.Load += new System.EventHandler(this.dlgQuotationPriceLine_Load);
      this.Controls.SetChildIndex(this.pnlService, 0);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.txtFixPrice, 0);
      this.Controls.SetChildIndex(this.lblFixPrice, 0);
      this.Controls.SetChildIndex(this.txtFeeQty, 0);
      this.Controls.SetChildIndex(this.txtMargin, 0);
      this.Controls.SetChildIndex(this.lblUnitOfMeas, 0);
      this.Controls.SetChildIndex(this.lblFeeQty, 0);
      this.Controls.SetChildIndex(this.lblMargin, 0);
      this.Controls.SetChildIndex(this.lblPface, 0);
      this.Controls.SetChildIndex(this.cmbPface, 0);
      this.Controls.SetChildIndex(this.cmbUnitOfMeas, 0);
      this.Controls.SetChildIndex(this.pnlItem, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.pnlItem.ResumeLayout(false);
      this.pnlItem.PerformLayout();
      this.pnlService.ResumeLayout(false);
      this.pnlService.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
