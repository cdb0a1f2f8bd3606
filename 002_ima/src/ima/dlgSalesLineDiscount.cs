/*
 * A WinForms dialog that edits one discount line belonging to an invoice header row. Setup fills
 * the lookup combos. When the id is -1 it first inserts and commits a new discount row, then reads
 * the row back into the controls. Leaving an amount box, or choosing a VAT code, recomputes net,
 * VAT and gross and then the local-currency copies. OK writes every field in one transaction and
 * closes the dialog only if that succeeds. The frmOpen flag keeps the combo handlers quiet while
 * Setup loads values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using pCommon;
using Repository;
using Utils;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using Defs;


namespace ima
{
  public class dlgSalesLineDiscount : dlgBase
  {
    private pComponents.pMultiColumnCombo cbxItem;
    private pComponents.pLabel lblItem;
    private pComponents.pToolButton btnItemList;
    private pComponents.pMultiColumnCombo cbxName;
    private pComponents.pLabel lblName;
    private pComponents.pTextBox tbxDescription;
    private pComponents.pLabel lblDescription;
    private pComponents.pMultiColumnCombo cbxVat;
    private pComponents.pLabel lblVat;
    private pComponents.pLabel lblVatRate;
    private pComponents.pTextBox tbxVatRate;
    private pComponents.pMultiColumnCombo cbxTaxIndex;
    private pComponents.pLabel lblTaxIndex;
    private pComponents.pPanel pnlCurrency;
    private pComponents.pTextBox tbxNetAmountLocal;
    private pComponents.pLabel lblNetAmountLocal;
    private pComponents.pTextBox tbxVatAmountLocal;
    private pComponents.pLabel lblVatAmountLocal;
    private pComponents.pTextBox tbxInklVatAmountLocal;
    private pComponents.pLabel lblInklVatAmountLocal;
    private pComponents.pPanel pnlAmounts;
    private pComponents.pTextBox tbxNetAmount;
    private pComponents.pLabel lblNetAmount;
    private pComponents.pTextBox tbxVatAmount;
    private pComponents.pLabel lblVatAmount;
    private pComponents.pTextBox tbxInklVatAmount;
    private pComponents.pLabel lblInklVatAmount;
    public pComponents.pMultiColumnCombo cbxWorkNumber;
    private pComponents.pToolButton btnWorkNumber;
    private pComponents.pLabel lblWorkNumber;

    /// <summary>
    /// Key of the line being edited; -1 until Setup either takes the caller's id or inserts a new
    /// row and stores its generated key.
    /// </summary>
    public int recID = -1;
    int HeaderID = -1;
    /// <summary>
    /// True only while Setup runs; the cbxVat and cbxItem handlers return at once, so loading
    /// stored values does not overwrite amounts, description or name.
    /// </summary>
    bool frmOpen = false;
    /// <summary>
    /// IsForStock and ExchangeRate must be set before Setup, because Setup reads them once to
    /// choose how many decimals the amount boxes use.
    /// </summary>
    public bool IsForStock = false;
    /// <summary>
    /// Used by CalcLocalAmounts for every local amount; a rate other than 1 also turns off
    /// whole-number rounding in cbxVat_SelectedValueChanged.
    /// </summary>
    public decimal ExchangeRate = 1;
    /// <summary>
    /// Starts at the global precision and becomes 4 in Setup for stock or foreign-rate lines.
    /// </summary>
    int Decimals = cv.DecimalPlaces;
    /// <summary>
    /// Integer date that Setup converts with IntToDate; only its year is used, to pick the VAT
    /// lines shown in cbxTaxIndex.
    /// </summary>
    public int PostingDate = -1;
    /// <summary>
    /// Shows or hides the local-amount panel and is passed to CalculateInvoiceAmounts.
    /// </summary>
    public bool IsCurrency = false;
    /// <summary>
    /// Text of the amount box at the moment it gained focus, compared on Leave to skip an unchanged
    /// value.
    /// </summary>
    string old = "";
    private System.ComponentModel.IContainer components = null;

    public dlgSalesLineDiscount()
      : base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Returns 0 when the row is loaded and -1 on a failed read or any exception. For example, with
    /// ExchangeRate 1.5 the amount boxes get 4 decimals even if the global setting is 2.
    /// </summary>
    public int Setup(int id, int HeaderID)
    {
      if (IsForStock || ExchangeRate != 1)
      {
        Decimals = 4;
      }
      tbxInklVatAmount.pDecimalPlaces = Decimals;
      tbxNetAmount.pDecimalPlaces = Decimals;
      tbxVatAmount.pDecimalPlaces = Decimals;

      // Set before the combos are filled, because filling or setting them can raise
      // SelectedValueChanged; the finally block clears it on every path.
      frmOpen = true;
      bool inTransaction = false;
      try
      {
        recID = id;
        this.HeaderID = HeaderID;

        Functions.FillMultiColumnCombo(cbxItem, StringTable.Get(134797), StringTable.Get(255001), string.Format(StringTable.Get(2615322), GV.gv.UserData.LanguageID), false, true);
        Functions.FillMultiColumnCombo(cbxName, StringTable.Get(139770), StringTable.Get(2176669), StringTable.Get(2616608));
        Functions.FillMultiColumnCombo(cbxVat, StringTable.Get(434561), StringTable.Get(434574), StringTable.Get(2502380), false, true);
        Functions.FillMultiColumnCombo(cbxTaxIndex, StringTable.Get(2616842), StringTable.Get(835694), FinFunc.GetVatLines(Utils.gf.IntToDate(PostingDate).Year).dataSet, false, true);

        // New line: insert under the header, fetch the generated key, run a second statement with
        // both keys, and commit. inTransaction makes the catch roll back only while this
        // transaction is open.
        if (recID == -1)
        {
            DBUtils.BeginTransaction();
            inTransaction = true;
            DbCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = string.Format(StringTable.Get(2616873), SysEnums.seInvoiecDocType.discount.ToString());

            cmd.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(1406876), this.HeaderID));

            cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
            recID = DBUtils.ReturnPK(StringTable.Get(1407604), StringTable.Get(1174246));

            DBUtils.RunOneSQL(string.Format(StringTable.Get(2617059), recID, this.HeaderID), false, false);
            DBUtils.Commit();
            inTransaction = false;

            // Set only after the commit. A later failure to read the row still leaves the flag set
            // and the inserted row in place.
            DelRecOnExit = true;
        }

        global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(StringTable.Get(2617577) + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
        // A nonzero result returns -1 with the controls left as the combo fills made them.
        if (ds.BasePackage.Result != 0)
        {
            return -1;
        }

        // Only the first row is used; an empty table throws, is logged by the catch, and gives -1.
        FillData(ds.dataSet.Tables[0].Rows[0]);
        VisibleExchangeCurrency();
        return 0;
      }
      catch (Exception e)
      {
            if (inTransaction)
            {
                DBUtils.Rollback();
            }
            FileUtils.WriteInLogIMA(StringTable.Get(2617654) + e.Message);
            return -1;
        }
        finally
        {
            frmOpen = false;
        }
    }

    /// <summary>
    /// Runs while frmOpen is true, so selecting stored combo values does not trigger recalculation.
    /// Amounts are formatted to Decimals; the VAT rate uses MakeDouble's default precision.
    /// </summary>
    private void FillData(System.Data.DataRow dr)
    {
	Functions.SetComboValue(cbxItem, dr[StringTable.Get(2361770)]);
	Functions.SetComboValue(cbxName, dr[StringTable.Get(2356808)]);
	tbxDescription.Text = dr[StringTable.Get(2372832)].ToString();
	Functions.SetComboValue(cbxVat, dr[StringTable.Get(2361302)]);
	tbxNetAmount.Text = Functions.MakeDouble(dr[StringTable.Get(2361544)], Decimals);
	tbxNetAmountLocal.Text = Functions.MakeDouble(dr[StringTable.Get(2161818)], Decimals);
	tbxVatAmount.Text = Functions.MakeDouble(dr[StringTable.Get(2361563)], Decimals);
	tbxVatAmountLocal.Text = Functions.MakeDouble(dr[StringTable.Get(2361588)], Decimals);
	tbxInklVatAmount.Text = Functions.MakeDouble(dr[StringTable.Get(2361451)], Decimals);
	tbxInklVatAmountLocal.Text = Functions.MakeDouble(dr[StringTable.Get(2161845)], Decimals);
	Functions.SetComboValue(cbxTaxIndex, dr[StringTable.Get(2361687)]);
	tbxVatRate.Text = Functions.MakeDouble(dr[StringTable.Get(2494960)]);
    }

    private void VisibleExchangeCurrency()
    {
        pnlCurrency.Visible = IsCurrency;
    }

    /// <summary>
    /// Rewrites the three disabled local boxes from the editable amounts and ExchangeRate; only
    /// this method and FillData put values in them.
    /// </summary>
    private void CalcLocalAmounts()
    {
	tbxNetAmountLocal.Text = Functions.MakeDouble(Functions.MakeDecimalForInvoices(tbxNetAmount.Text, true, ExchangeRate), Decimals);
	tbxVatAmountLocal.Text = Functions.MakeDouble(Functions.MakeDecimalForInvoices(tbxVatAmount.Text, true, ExchangeRate), Decimals);
	tbxInklVatAmountLocal.Text = Functions.MakeDouble(Functions.MakeDecimalForInvoices(tbxInklVatAmount.Text, true, ExchangeRate), Decimals);
    }

    private void RecalcAmounts(object sender, Defs.LocalDef.InvoiceLineModifiedData modified)
    {
	// Values are compared as numbers, so leaving a box after changing "10" to "10.00" does
	// nothing.
	if (FinFunc.GetObjValDecimal((sender as pTextBox).Text, 0, false) == FinFunc.GetObjValDecimal(old, 0, false))
	{
		return;
	}

	// Reverse charge is on when one column of the selected VAT row equals a fixed table string;
	// the result depends on which of the three boxes was edited.
	bool reverseCharge = Functions.GetOneColFromCombo(cbxVat, StringTable.Get(761410), StringTable.Get(434561)) == StringTable.Get(10099);

	Defs.LocalDef.InvoiceAmounts amounts = A.BookingFunctions.CalculateInvoiceAmounts(modified, 1
		, null, null, tbxVatRate.Text, tbxNetAmount.Text, tbxVatAmount.Text, tbxInklVatAmount.Text
		, reverseCharge
		, IsCurrency);

	// An amount of -1 is not written back.
	if (amounts.Amount_Net != -1)
	{
		tbxNetAmount.Text = Functions.MakeDouble(amounts.Amount_Net, Decimals);
	}
	if (amounts.Amount_VAT != -1)
	{
		tbxVatAmount.Text = Functions.MakeDouble(amounts.Amount_VAT, Decimals);
	}
	if (amounts.Amount_Gross != -1)
	{
		tbxInklVatAmount.Text = Functions.MakeDouble(amounts.Amount_Gross, Decimals);
	}

	// Local amounts are refreshed even when some results were -1 and left unchanged.
	CalcLocalAmounts();
    }

    private void tbxNetAmount_Leave(object sender, EventArgs e)
    {
	RecalcAmounts(sender, Defs.LocalDef.InvoiceLineModifiedData.amount_net);
    }

    private void tbxVatAmount_Leave(object sender, EventArgs e)
    {
	RecalcAmounts(sender, Defs.LocalDef.InvoiceLineModifiedData.amount_vat);
    }

    private void tbxInklVatAmount_Leave(object sender, EventArgs e)
    {
	RecalcAmounts(sender, Defs.LocalDef.InvoiceLineModifiedData.amount_gross);
    }

    /// <summary>
    /// Ignored during Setup. Otherwise it copies the rate and tax index from the chosen VAT row and
    /// rebuilds gross and VAT from the current net.
    /// </summary>
    private void cbxVat_SelectedValueChanged(object sender, EventArgs e)
    {
	if (frmOpen)
	{
	    return;
	}

	tbxVatRate.Text = Functions.MakeDouble(Functions.GetOneColFromCombo(cbxVat, StringTable.Get(816379), StringTable.Get(434561)), Decimals);
	Functions.SetComboValue(cbxTaxIndex, Functions.GetOneColFromCombo(cbxVat, StringTable.Get(1407307), StringTable.Get(434561)));

	// The rate is parsed again from the combo rather than from tbxVatRate, so the box's formatting
	// does not affect the calculation.
	decimal vatRate = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxVat, StringTable.Get(816379), StringTable.Get(434561)), 0, false);

	// Whole-number rounding applies only when the rounding setting matches neither of two table
	// strings and there is no exchange rate.
	bool roundToWhole = SettingsFromDB.InvoiceRoundingMethode != StringTable.Get(2617711)
	    && SettingsFromDB.InvoiceRoundingMethode != StringTable.Get(2617732)
	    && ExchangeRate == 1;

	// Net 100 at 25% gives gross 125.00 and VAT 125.00 - 100 = 25.00. Because VAT is taken as
	// gross minus net, the three always add up.
	if (!roundToWhole)
	{
	    tbxInklVatAmount.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(tbxNetAmount.Text, 0, false) * (1 + (vatRate / 100)), Decimals);
	    tbxVatAmount.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(tbxInklVatAmount.Text, 0, false) - FinFunc.GetObjValDecimal(tbxNetAmount.Text, 0, false), Decimals);
	}
	else
	{
	    // Net is rounded to 0 decimals first, so net 100.40 at 25% becomes net 100, gross 125, VAT
	    // 25.
	    tbxNetAmount.Text = Functions.MakeDouble(tbxNetAmount.Text, 0);
	    tbxInklVatAmount.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(tbxNetAmount.Text, 0, false) * (1 + (vatRate / 100)), 0);
	    tbxVatAmount.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(tbxInklVatAmount.Text, 0, false) - FinFunc.GetObjValDecimal(tbxNetAmount.Text, 0, false), 0);
	}

	CalcLocalAmounts();
    }

    /// <summary>
    /// Shared Enter handler for the three amount boxes; it fills old for RecalcAmounts.
    /// </summary>
    private void tbxAmount_Enter(object sender, EventArgs e)
    {
	old = (sender as pTextBox).Text;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
	// Moving focus fires Leave on an amount box being edited, so its recalculation runs before
	// SaveData reads the boxes.
	cbxName.Focus();
	tbxDescription.Focus();

	// On failure the dialog stays open and DelRecOnExit keeps its value.
	if (SaveData())
	{
	    DelRecOnExit = false;
	    DialogResult = DialogResult.OK;
	}
    }

    private decimal RoundedAmount(pTextBox tbx)
    {
	// Rounds half away from zero: with 2 decimals, 12.345 becomes 12.35. Text that cannot be
	// parsed falls back to the 0 passed in.
	return Math.Round(FinFunc.GetObjValDecimal(tbx.Text, 0, false), Decimals, MidpointRounding.AwayFromZero);
    }

    private bool SaveData()
    {
	// Focus is moved again, as in btnOK_Click, so any pending Leave recalculation finishes before
	// the parameters are read.
	tbxDescription.Focus();

	DbCommand cmd = DBUtils.CommandUpdate();
	cmd.CommandText = StringTable.Get(2617747) + recID.ToString();

	cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2206665), cbxItem.SelectedValue));
	cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1407261), cbxName.SelectedValue));
	cmd.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1406945), tbxDescription.Text));
	cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1407147), cbxVat.SelectedValue));
	cmd.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(1407060), RoundedAmount(tbxNetAmount)));
	cmd.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(1407085), RoundedAmount(tbxNetAmountLocal)));
	cmd.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(1407526), RoundedAmount(tbxInklVatAmount)));
	cmd.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(1407561), RoundedAmount(tbxInklVatAmountLocal)));
	cmd.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(1407344), RoundedAmount(tbxNetAmount)));
	cmd.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(1407365), RoundedAmount(tbxNetAmountLocal)));
	cmd.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(1407394), RoundedAmount(tbxVatAmount)));
	cmd.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(1407421), RoundedAmount(tbxVatAmountLocal)));
	cmd.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(1407456), RoundedAmount(tbxInklVatAmount)));
	cmd.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(1407487), RoundedAmount(tbxInklVatAmountLocal)));
	cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1407280), cbxTaxIndex.SelectedValue));
	// The VAT rate is passed as its text, without RoundedAmount.
	cmd.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(1407118), tbxVatRate.Text));
	cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2383462), cbxWorkNumber.SelectedValue));

	try
	{
	    DBUtils.BeginTransaction();
	    cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
	    cmd.ExecuteNonQuery();

	    // A second update on the same key carries the work number; sharing the transaction means
	    // both updates commit or roll back together.
	    DbCommand cmdWorkNumber = DBUtils.CommandUpdate();
	    cmdWorkNumber.CommandText = StringTable.Get(2383495) + recID.ToString();
	    cmdWorkNumber.Parameters.Clear();
	    cmdWorkNumber.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(248366), cbxWorkNumber.SelectedValue));
	    cmdWorkNumber.Transaction = DatabaseUtils.DBUtils.dbTransaction;
	    cmdWorkNumber.ExecuteNonQuery();

	    DBUtils.Commit();
	    return true;
	}
	catch (Exception e)
	{
	    // Any exception from either update rolls both back; the error is logged and false is
	    // returned, and no message is shown here.
	    DBUtils.Rollback();
	    FileUtils.WriteInLogIMA(StringTable.Get(2618993) + e.Message);
	    return false;
	}
    }

    /// <summary>
    /// Skipped during Setup and when no item is selected (-1). Otherwise it fills description, VAT
    /// code, tax index and name from the item row.
    /// </summary>
    private void cbxItem_SelectedValueChanged(object sender, EventArgs e)
    {
	if (frmOpen)
	{
		return;
	}

	int itemID = Functions.ComboSelValue(cbxItem);
	if (itemID == -1)
	{
		return;
	}

	tbxDescription.Text = Functions.GetOneColFromCombo(cbxItem, StringTable.Get(255001), StringTable.Get(134797));

	string accountCode = "";
	try
	{
		// One column becomes the account code only when it and a second column are both non-empty;
		// otherwise a third column is used. Any exception leaves the code empty.
		if (Functions.GetOneColFromCombo(cbxItem, StringTable.Get(2179598), StringTable.Get(134797)) != ""
			&& Functions.GetOneColFromCombo(cbxItem, StringTable.Get(1017258), StringTable.Get(134797)) != "")
		{
			accountCode = Functions.GetOneColFromCombo(cbxItem, StringTable.Get(1017258), StringTable.Get(134797));
		}
		else
		{
			accountCode = Functions.GetOneColFromCombo(cbxItem, StringTable.Get(134760), StringTable.Get(134797));
		}
	}
	catch
	{
	}

	// A missing or unparseable VAT id gives -1 and keeps the current VAT selection.
	int vatID = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, StringTable.Get(2179637), StringTable.Get(134797)), -1);
	if (vatID != -1)
	{
		Functions.SetComboValue(cbxVat, vatID);
		tbxVatRate.Text = Functions.MakeDouble(Functions.GetOneColFromCombo(cbxVat, StringTable.Get(816379), StringTable.Get(434561)), Decimals);
		Functions.SetComboValue(cbxTaxIndex, Functions.GetOneColFromCombo(cbxVat, StringTable.Get(1407307), StringTable.Get(434561)));
	}

	int nameID = -1;
	try
	{
		// The name id is the text after the first '-': "3000-15" gives 15. Without a dash, index
		// [1] throws, the exception is swallowed, and cbxName stays unchanged.
		nameID = FinFunc.GetObjValInt(accountCode.Split('-')[1], -1);
	}
	catch
	{
	}

	if (nameID != -1)
	{
		Functions.SetComboValue(cbxName, nameID);
	}
    }

    /// <summary>
    /// Opens a new work-number dialog. On OK it reloads cbxWorkNumber and selects the new record's
    /// id.
    /// </summary>
    private void btnWorkNumber_Click(object sender, EventArgs e)
    {
	dlgWorkNumber dlg = new dlgWorkNumber();
	try
	{
		try
		{
			SyncGrid = false;
			// A result of -1 shows the insert error; any other nonzero result does nothing.
			int result = dlg.Setup(-1);
			if (result == 0)
			{
				dlg.ShowDialog();
				if (dlg.DialogResult == DialogResult.OK)
				{
					Functions.FillMultiColumnCombo(cbxWorkNumber, StringTable.Get(175741), StringTable.Get(175752), StringTable.Get(175771), false, true);
					Functions.SetComboValue(cbxWorkNumber, dlg.recID);
				}
			}
			else if (result == -1)
			{
				Functions.ShowInsertError();
			}
		}
		catch (Exception ex)
		{
			Utils.gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
			FileUtils.WriteInLogIMA(StringTable.Get(2619062) + ex.Message);
		}
	}
	finally
	{
		// SyncGrid is restored and the child dialog disposed whether Setup, ShowDialog or the
		// refill threw.
		SyncGrid = true;
		dlg.Dispose();
	}
    }

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// The designer component container is released only on an explicit Dispose; base.Dispose
		// runs in both cases.
		if( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSalesLineDiscount));
			this.cbxItem = new pComponents.pMultiColumnCombo();
			this.lblItem = new pComponents.pLabel();
			this.btnItemList = new pComponents.pToolButton();
			this.cbxName = new pComponents.pMultiColumnCombo();
			this.lblName = new pComponents.pLabel();
			this.tbxDescription = new pComponents.pTextBox();
			this.lblDescription = new pComponents.pLabel();
			this.cbxVat = new pComponents.pMultiColumnCombo();
			this.lblVat = new pComponents.pLabel();
			this.lblVatRate = new pComponents.pLabel();
			this.tbxVatRate = new pComponents.pTextBox();
			this.cbxTaxIndex = new pComponents.pMultiColumnCombo();
			this.lblTaxIndex = new pComponents.pLabel();
			this.pnlCurrency = new pComponents.pPanel();
			this.tbxNetAmountLocal = new pComponents.pTextBox();
			this.lblNetAmountLocal = new pComponents.pLabel();
			this.tbxVatAmountLocal = new pComponents.pTextBox();
			this.lblVatAmountLocal = new pComponents.pLabel();
			this.tbxInklVatAmountLocal = new pComponents.pTextBox();
			this.lblInklVatAmountLocal = new pComponents.pLabel();
			this.pnlAmounts = new pComponents.pPanel();
			this.tbxNetAmount = new pComponents.pTextBox();
			this.lblNetAmount = new pComponents.pLabel();
			this.tbxVatAmount = new pComponents.pTextBox();
			this.lblVatAmount = new pComponents.pLabel();
			this.tbxInklVatAmount = new pComponents.pTextBox();
			this.lblInklVatAmount = new pComponents.pLabel();
			this.cbxWorkNumber = new pComponents.pMultiColumnCombo();
			this.btnWorkNumber = new pComponents.pToolButton();
			this.lblWorkNumber = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pnlCurrency.SuspendLayout();
			this.pnlAmounts.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 257);
			this.pPanel1.Size = new System.Drawing.Size(730, 36);
			this.pPanel1.TabIndex = 8;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(530, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(425))));
			this.imlGridMenu.Images.SetKeyName(0, StringTable.Get(472));
			this.imlGridMenu.Images.SetKeyName(1, StringTable.Get(505));
			this.imlGridMenu.Images.SetKeyName(2, StringTable.Get(536));
			this.imlGridMenu.Images.SetKeyName(3, StringTable.Get(573));
			this.imlGridMenu.Images.SetKeyName(4, StringTable.Get(604));
			// 
			// cbxItem
			// 
			this.cbxItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(193792))));
			this.cbxItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxItem.FormattingEnabled = true;
			this.cbxItem.Location = new System.Drawing.Point(12, 25);
			this.cbxItem.Name = StringTable.Get(193833);
			this.cbxItem.Size = new System.Drawing.Size(281, 23);
			this.cbxItem.TabIndex = 0;
			this.cbxItem.SelectedValueChanged += new System.EventHandler(this.cbxItem_SelectedValueChanged);
			// 
			// lblItem
			// 
			this.lblItem.Int1 = 0;
			this.lblItem.Location = new System.Drawing.Point(12, 7);
			this.lblItem.Name = StringTable.Get(51783);
			this.lblItem.pText1 = "";
			this.lblItem.pText2 = "";
			this.lblItem.pText3 = "";
			this.lblItem.Size = new System.Drawing.Size(281, 17);
			this.lblItem.TabIndex = 133;
			this.lblItem.Text = StringTable.Get(139757);
			this.lblItem.UseCompatibleTextRendering = true;
			// 
			// btnItemList
			// 
			this.btnItemList.BackColor = System.Drawing.Color.Transparent;
			this.btnItemList.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			this.btnItemList.Checked = false;
			this.btnItemList.Down = false;
			this.btnItemList.FlatAppearance.BorderSize = 0;
			this.btnItemList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			this.btnItemList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			this.btnItemList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnItemList.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.btnItemList.FormNameToStart = "";
			this.btnItemList.Image = global::ima.Properties.Resources.document_add;
			this.btnItemList.Location = new System.Drawing.Point(299, 26);
			this.btnItemList.Name = StringTable.Get(193769);
			this.btnItemList.RightName = "";
			this.btnItemList.Size = new System.Drawing.Size(22, 22);
			this.btnItemList.TabIndex = 134;
			this.btnItemList.TabStop = false;
			this.btnItemList.UseVisualStyleBackColor = false;
			// 
			// cbxName
			// 
			this.cbxName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxName.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(1008008))));
			this.cbxName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxName.FormattingEnabled = true;
			this.cbxName.Location = new System.Drawing.Point(337, 25);
			this.cbxName.Name = StringTable.Get(1008045);
			this.cbxName.Size = new System.Drawing.Size(383, 23);
			this.cbxName.TabIndex = 1;
			// 
			// lblName
			// 
			this.lblName.Int1 = 0;
			this.lblName.Location = new System.Drawing.Point(337, 7);
			this.lblName.Name = StringTable.Get(13655);
			this.lblName.pText1 = "";
			this.lblName.pText2 = "";
			this.lblName.pText3 = "";
			this.lblName.Size = new System.Drawing.Size(325, 17);
			this.lblName.TabIndex = 136;
			this.lblName.Text = StringTable.Get(114589);
			this.lblName.UseCompatibleTextRendering = true;
			// 
			// tbxDescription
			// 
			this.tbxDescription.BackColor = System.Drawing.Color.White;
			this.tbxDescription.DefaultValue = double.NaN;
			this.tbxDescription.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxDescription.Location = new System.Drawing.Point(13, 75);
			this.tbxDescription.Name = StringTable.Get(73511);
			this.tbxDescription.pColor = System.Drawing.Color.White;
			this.tbxDescription.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxDescription.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbxDescription.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbxDescription.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxDescription.pText1 = "";
			this.tbxDescription.pText2 = "";
			this.tbxDescription.pText3 = "";
			this.tbxDescription.pType = TEditType.etText;
			this.tbxDescription.Size = new System.Drawing.Size(707, 22);
			this.tbxDescription.TabIndex = 2;
			this.tbxDescription.Value = "";
			// 
			// lblDescription
			// 
			this.lblDescription.Int1 = 0;
			this.lblDescription.Location = new System.Drawing.Point(13, 57);
			this.lblDescription.Name = StringTable.Get(12707);
			this.lblDescription.pText1 = "";
			this.lblDescription.pText2 = "";
			this.lblDescription.pText3 = "";
			this.lblDescription.Size = new System.Drawing.Size(481, 17);
			this.lblDescription.TabIndex = 138;
			this.lblDescription.Text = StringTable.Get(415656);
			this.lblDescription.UseCompatibleTextRendering = true;
			// 
			// cbxVat
			// 
			this.cbxVat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxVat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxVat.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(1414003))));
			this.cbxVat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxVat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxVat.FormattingEnabled = true;
			this.cbxVat.Location = new System.Drawing.Point(12, 128);
			this.cbxVat.Name = StringTable.Get(1414048);
			this.cbxVat.Size = new System.Drawing.Size(168, 23);
			this.cbxVat.TabIndex = 3;
			this.cbxVat.SelectedValueChanged += new System.EventHandler(this.cbxVat_SelectedValueChanged);
			// 
			// lblVat
			// 
			this.lblVat.Int1 = 0;
			this.lblVat.Location = new System.Drawing.Point(12, 109);
			this.lblVat.Name = StringTable.Get(21843);
			this.lblVat.pText1 = "";
			this.lblVat.pText2 = "";
			this.lblVat.pText3 = "";
			this.lblVat.Size = new System.Drawing.Size(168, 16);
			this.lblVat.TabIndex = 176;
			this.lblVat.Text = StringTable.Get(450595);
			this.lblVat.UseCompatibleTextRendering = true;
			// 
			// lblVatRate
			// 
			this.lblVatRate.Int1 = 0;
			this.lblVatRate.Location = new System.Drawing.Point(186, 109);
			this.lblVatRate.Name = StringTable.Get(73541);
			this.lblVatRate.pText1 = "";
			this.lblVatRate.pText2 = "";
			this.lblVatRate.pText3 = "";
			this.lblVatRate.Size = new System.Drawing.Size(71, 17);
			this.lblVatRate.TabIndex = 178;
			this.lblVatRate.Text = StringTable.Get(415682);
			this.lblVatRate.UseCompatibleTextRendering = true;
			// 
			// tbxVatRate
			// 
			this.tbxVatRate.BackColor = System.Drawing.Color.White;
			this.tbxVatRate.DefaultValue = double.NaN;
			this.tbxVatRate.Enabled = false;
			this.tbxVatRate.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxVatRate.Location = new System.Drawing.Point(186, 128);
			this.tbxVatRate.Name = StringTable.Get(2186419);
			this.tbxVatRate.pAllowNegative = false;
			this.tbxVatRate.pColor = System.Drawing.Color.White;
			this.tbxVatRate.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxVatRate.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbxVatRate.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxVatRate.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbxVatRate.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxVatRate.pText1 = "";
			this.tbxVatRate.pText2 = "";
			this.tbxVatRate.pText3 = "";
			this.tbxVatRate.pType = TEditType.etFloat;
			this.tbxVatRate.Size = new System.Drawing.Size(76, 22);
			this.tbxVatRate.TabIndex = 4;
			this.tbxVatRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxVatRate.Value = null;
			// 
			// cbxTaxIndex
			// 
			this.cbxTaxIndex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxTaxIndex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxTaxIndex.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(2619131))));
			this.cbxTaxIndex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxTaxIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTaxIndex.FormattingEnabled = true;
			this.cbxTaxIndex.Location = new System.Drawing.Point(268, 127);
			this.cbxTaxIndex.Name = StringTable.Get(2619170);
			this.cbxTaxIndex.Size = new System.Drawing.Size(452, 23);
			this.cbxTaxIndex.TabIndex = 5;
			// 
			// lblTaxIndex
			// 
			this.lblTaxIndex.Int1 = 0;
			this.lblTaxIndex.Location = new System.Drawing.Point(268, 108);
			this.lblTaxIndex.Name = StringTable.Get(12990);
			this.lblTaxIndex.pText1 = "";
			this.lblTaxIndex.pText2 = "";
			this.lblTaxIndex.pText3 = "";
			this.lblTaxIndex.Size = new System.Drawing.Size(253, 17);
			this.lblTaxIndex.TabIndex = 177;
			this.lblTaxIndex.Text = StringTable.Get(434591);
			this.lblTaxIndex.UseCompatibleTextRendering = true;
			// 
			// pnlCurrency
			// 
			this.pnlCurrency.Controls.Add(this.tbxNetAmountLocal);
			this.pnlCurrency.Controls.Add(this.lblNetAmountLocal);
			this.pnlCurrency.Controls.Add(this.tbxVatAmountLocal);
			this.pnlCurrency.Controls.Add(this.lblVatAmountLocal);
			this.pnlCurrency.Controls.Add(this.tbxInklVatAmountLocal);
			this.pnlCurrency.Controls.Add(this.lblInklVatAmountLocal);
			this.pnlCurrency.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlCurrency.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlCurrency.Location = new System.Drawing.Point(0, 207);
			this.pnlCurrency.Name = StringTable.Get(418315);
			this.pnlCurrency.Size = new System.Drawing.Size(720, 48);
			this.pnlCurrency.TabIndex = 7;
			// 
			// tbxNetAmountLocal
			// 
			this.tbxNetAmountLocal.BackColor = System.Drawing.Color.White;
			this.tbxNetAmountLocal.DefaultValue = double.NaN;
			this.tbxNetAmountLocal.Enabled = false;
			this.tbxNetAmountLocal.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxNetAmountLocal.Location = new System.Drawing.Point(12, 23);
			this.tbxNetAmountLocal.Name = StringTable.Get(418328);
			this.tbxNetAmountLocal.pAllowNegative = false;
			this.tbxNetAmountLocal.pColor = System.Drawing.Color.White;
			this.tbxNetAmountLocal.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxNetAmountLocal.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbxNetAmountLocal.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxNetAmountLocal.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbxNetAmountLocal.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxNetAmountLocal.pText1 = "";
			this.tbxNetAmountLocal.pText2 = "";
			this.tbxNetAmountLocal.pText3 = "";
			this.tbxNetAmountLocal.pType = TEditType.etFloat;
			this.tbxNetAmountLocal.Size = new System.Drawing.Size(142, 22);
			this.tbxNetAmountLocal.TabIndex = 0;
			this.tbxNetAmountLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxNetAmountLocal.Value = null;
			// 
			// lblNetAmountLocal
			// 
			this.lblNetAmountLocal.Int1 = 0;
			this.lblNetAmountLocal.Location = new System.Drawing.Point(12, 3);
			this.lblNetAmountLocal.Name = StringTable.Get(13369);
			this.lblNetAmountLocal.pText1 = "";
			this.lblNetAmountLocal.pText2 = "";
			this.lblNetAmountLocal.pText3 = "";
			this.lblNetAmountLocal.Size = new System.Drawing.Size(137, 17);
			this.lblNetAmountLocal.TabIndex = 153;
			this.lblNetAmountLocal.Text = StringTable.Get(416040);
			this.lblNetAmountLocal.UseCompatibleTextRendering = true;
			// 
			// tbxVatAmountLocal
			// 
			this.tbxVatAmountLocal.BackColor = System.Drawing.Color.White;
			this.tbxVatAmountLocal.DefaultValue = double.NaN;
			this.tbxVatAmountLocal.Enabled = false;
			this.tbxVatAmountLocal.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxVatAmountLocal.Location = new System.Drawing.Point(162, 23);
			this.tbxVatAmountLocal.Name = StringTable.Get(418388);
			this.tbxVatAmountLocal.pAllowNegative = false;
			this.tbxVatAmountLocal.pColor = System.Drawing.Color.White;
			this.tbxVatAmountLocal.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxVatAmountLocal.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbxVatAmountLocal.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxVatAmountLocal.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbxVatAmountLocal.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxVatAmountLocal.pText1 = "";
			this.tbxVatAmountLocal.pText2 = "";
			this.tbxVatAmountLocal.pText3 = "";
			this.tbxVatAmountLocal.pType = TEditType.etFloat;
			this.tbxVatAmountLocal.Size = new System.Drawing.Size(142, 22);
			this.tbxVatAmountLocal.TabIndex = 1;
			this.tbxVatAmountLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxVatAmountLocal.Value = null;
			// 
			// lblVatAmountLocal
			// 
			this.lblVatAmountLocal.Int1 = 0;
			this.lblVatAmountLocal.Location = new System.Drawing.Point(162, 3);
			this.lblVatAmountLocal.Name = StringTable.Get(418419);
			this.lblVatAmountLocal.pText1 = "";
			this.lblVatAmountLocal.pText2 = "";
			this.lblVatAmountLocal.pText3 = "";
			this.lblVatAmountLocal.Size = new System.Drawing.Size(137, 17);
			this.lblVatAmountLocal.TabIndex = 157;
			this.lblVatAmountLocal.Text = StringTable.Get(416137);
			this.lblVatAmountLocal.UseCompatibleTextRendering = true;
			// 
			// tbxInklVatAmountLocal
			// 
			this.tbxInklVatAmountLocal.BackColor = System.Drawing.Color.White;
			this.tbxInklVatAmountLocal.DefaultValue = double.NaN;
			this.tbxInklVatAmountLocal.Enabled = false;
			this.tbxInklVatAmountLocal.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxInklVatAmountLocal.Location = new System.Drawing.Point(309, 23);
			this.tbxInklVatAmountLocal.Name = StringTable.Get(418353);
			this.tbxInklVatAmountLocal.pAllowNegative = false;
			this.tbxInklVatAmountLocal.pColor = System.Drawing.Color.White;
			this.tbxInklVatAmountLocal.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxInklVatAmountLocal.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbxInklVatAmountLocal.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxInklVatAmountLocal.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbxInklVatAmountLocal.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxInklVatAmountLocal.pText1 = "";
			this.tbxInklVatAmountLocal.pText2 = "";
			this.tbxInklVatAmountLocal.pText3 = "";
			this.tbxInklVatAmountLocal.pType = TEditType.etFloat;
			this.tbxInklVatAmountLocal.Size = new System.Drawing.Size(142, 22);
			this.tbxInklVatAmountLocal.TabIndex = 2;
			this.tbxInklVatAmountLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxInklVatAmountLocal.Value = null;
			// 
			// lblInklVatAmountLocal
			// 
			this.lblInklVatAmountLocal.Int1 = 0;
			this.lblInklVatAmountLocal.Location = new System.Drawing.Point(309, 3);
			this.lblInklVatAmountLocal.Name = StringTable.Get(21769);
			this.lblInklVatAmountLocal.pText1 = "";
			this.lblInklVatAmountLocal.pText2 = "";
			this.lblInklVatAmountLocal.pText3 = "";
			this.lblInklVatAmountLocal.Size = new System.Drawing.Size(137, 17);
			this.lblInklVatAmountLocal.TabIndex = 161;
			this.lblInklVatAmountLocal.Text = StringTable.Get(287303);
			this.lblInklVatAmountLocal.UseCompatibleTextRendering = true;
			// 
			// pnlAmounts
			// 
			this.pnlAmounts.Controls.Add(this.cbxWorkNumber);
			this.pnlAmounts.Controls.Add(this.btnWorkNumber);
			this.pnlAmounts.Controls.Add(this.lblWorkNumber);
			this.pnlAmounts.Controls.Add(this.tbxNetAmount);
			this.pnlAmounts.Controls.Add(this.lblNetAmount);
			this.pnlAmounts.Controls.Add(this.tbxVatAmount);
			this.pnlAmounts.Controls.Add(this.lblVatAmount);
			this.pnlAmounts.Controls.Add(this.tbxInklVatAmount);
			this.pnlAmounts.Controls.Add(this.lblInklVatAmount);
			this.pnlAmounts.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlAmounts.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlAmounts.Location = new System.Drawing.Point(0, 157);
			this.pnlAmounts.Name = StringTable.Get(2185969);
			this.pnlAmounts.Size = new System.Drawing.Size(720, 50);
			this.pnlAmounts.TabIndex = 6;
			// 
			// tbxNetAmount
			// 
			this.tbxNetAmount.BackColor = System.Drawing.Color.White;
			this.tbxNetAmount.DefaultValue = double.NaN;
			this.tbxNetAmount.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxNetAmount.Location = new System.Drawing.Point(12, 22);
			this.tbxNetAmount.Name = StringTable.Get(418450);
			this.tbxNetAmount.pAllowNegative = false;
			this.tbxNetAmount.pColor = System.Drawing.Color.White;
			this.tbxNetAmount.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxNetAmount.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbxNetAmount.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxNetAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbxNetAmount.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxNetAmount.pText1 = "";
			this.tbxNetAmount.pText2 = "";
			this.tbxNetAmount.pText3 = "";
			this.tbxNetAmount.pType = TEditType.etFloat;
			this.tbxNetAmount.Size = new System.Drawing.Size(142, 22);
			this.tbxNetAmount.TabIndex = 0;
			this.tbxNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxNetAmount.UseLocalDecimalPlaces = true;
			this.tbxNetAmount.Value = null;
			this.tbxNetAmount.Enter += new System.EventHandler(this.tbxAmount_Enter);
			this.tbxNetAmount.Leave += new System.EventHandler(this.tbxNetAmount_Leave);
			// 
			// lblNetAmount
			// 
			this.lblNetAmount.Int1 = 0;
			this.lblNetAmount.Location = new System.Drawing.Point(12, 3);
			this.lblNetAmount.Name = StringTable.Get(21877);
			this.lblNetAmount.pText1 = "";
			this.lblNetAmount.pText2 = "";
			this.lblNetAmount.pText3 = "";
			this.lblNetAmount.Size = new System.Drawing.Size(137, 17);
			this.lblNetAmount.TabIndex = 151;
			this.lblNetAmount.Text = StringTable.Get(415967);
			this.lblNetAmount.UseCompatibleTextRendering = true;
			// 
			// tbxVatAmount
			// 
			this.tbxVatAmount.BackColor = System.Drawing.Color.White;
			this.tbxVatAmount.DefaultValue = double.NaN;
			this.tbxVatAmount.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxVatAmount.Location = new System.Drawing.Point(162, 22);
			this.tbxVatAmount.Name = StringTable.Get(418467);
			this.tbxVatAmount.pAllowNegative = false;
			this.tbxVatAmount.pColor = System.Drawing.Color.White;
			this.tbxVatAmount.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxVatAmount.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbxVatAmount.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxVatAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbxVatAmount.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxVatAmount.pText1 = "";
			this.tbxVatAmount.pText2 = "";
			this.tbxVatAmount.pText3 = "";
			this.tbxVatAmount.pType = TEditType.etFloat;
			this.tbxVatAmount.Size = new System.Drawing.Size(142, 22);
			this.tbxVatAmount.TabIndex = 1;
			this.tbxVatAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxVatAmount.UseLocalDecimalPlaces = true;
			this.tbxVatAmount.Value = null;
			this.tbxVatAmount.Enter += new System.EventHandler(this.tbxAmount_Enter);
			this.tbxVatAmount.Leave += new System.EventHandler(this.tbxVatAmount_Leave);
			// 
			// lblVatAmount
			// 
			this.lblVatAmount.Int1 = 0;
			this.lblVatAmount.Location = new System.Drawing.Point(162, 3);
			this.lblVatAmount.Name = StringTable.Get(21803);
			this.lblVatAmount.pText1 = "";
			this.lblVatAmount.pText2 = "";
			this.lblVatAmount.pText3 = "";
			this.lblVatAmount.Size = new System.Drawing.Size(137, 17);
			this.lblVatAmount.TabIndex = 155;
			this.lblVatAmount.Text = StringTable.Get(416170);
			this.lblVatAmount.UseCompatibleTextRendering = true;
			// 
			// tbxInklVatAmount
			// 
			this.tbxInklVatAmount.BackColor = System.Drawing.Color.White;
			this.tbxInklVatAmount.DefaultValue = double.NaN;
			this.tbxInklVatAmount.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxInklVatAmount.Location = new System.Drawing.Point(309, 22);
			this.tbxInklVatAmount.Name = StringTable.Get(418490);
			this.tbxInklVatAmount.pAllowNegative = false;
			this.tbxInklVatAmount.pColor = System.Drawing.Color.White;
			this.tbxInklVatAmount.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxInklVatAmount.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbxInklVatAmount.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxInklVatAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbxInklVatAmount.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.tbxInklVatAmount.pText1 = "";
			this.tbxInklVatAmount.pText2 = "";
			this.tbxInklVatAmount.pText3 = "";
			this.tbxInklVatAmount.pType = TEditType.etFloat;
			this.tbxInklVatAmount.Size = new System.Drawing.Size(142, 22);
			this.tbxInklVatAmount.TabIndex = 2;
			this.tbxInklVatAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxInklVatAmount.UseLocalDecimalPlaces = true;
			this.tbxInklVatAmount.Value = null;
			this.tbxInklVatAmount.Enter += new System.EventHandler(this.tbxAmount_Enter);
			this.tbxInklVatAmount.Leave += new System.EventHandler(this.tbxInklVatAmount_Leave);
			// 
			// lblInklVatAmount
			// 
			this.lblInklVatAmount.Int1 = 0;
			this.lblInklVatAmount.Location = new System.Drawing.Point(309, 3);
			this.lblInklVatAmount.Name = StringTable.Get(12671);
			this.lblInklVatAmount.pText1 = "";
			this.lblInklVatAmount.pText2 = "";
			this.lblInklVatAmount.pText3 = "";
			this.lblInklVatAmount.Size = new System.Drawing.Size(137, 17);
			this.lblInklVatAmount.TabIndex = 159;
			this.lblInklVatAmount.Text = StringTable.Get(416195);
			this.lblInklVatAmount.UseCompatibleTextRendering = true;
			// 
			// cbxWorkNumber
			// 
			this.cbxWorkNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxWorkNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxWorkNumber.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(303121))));
			this.cbxWorkNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxWorkNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxWorkNumber.FormattingEnabled = true;
			this.cbxWorkNumber.Location = new System.Drawing.Point(457, 21);
			this.cbxWorkNumber.Name = StringTable.Get(303172);
			this.cbxWorkNumber.Size = new System.Drawing.Size(230, 23);
			this.cbxWorkNumber.TabIndex = 172;
			// 
			// btnWorkNumber
			// 
			this.btnWorkNumber.BackColor = System.Drawing.Color.Transparent;
			this.btnWorkNumber.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			this.btnWorkNumber.Checked = false;
			this.btnWorkNumber.Down = false;
			this.btnWorkNumber.FlatAppearance.BorderSize = 0;
			this.btnWorkNumber.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			this.btnWorkNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			this.btnWorkNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnWorkNumber.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.btnWorkNumber.FormNameToStart = "";
			this.btnWorkNumber.Image = global::ima.Properties.Resources.document_add;
			this.btnWorkNumber.Location = new System.Drawing.Point(692, 20);
			this.btnWorkNumber.Name = StringTable.Get(191571);
			this.btnWorkNumber.RightName = "";
			this.btnWorkNumber.Size = new System.Drawing.Size(22, 22);
			this.btnWorkNumber.TabIndex = 174;
			this.btnWorkNumber.TabStop = false;
			this.btnWorkNumber.UseVisualStyleBackColor = false;
			this.btnWorkNumber.Click += new System.EventHandler(this.btnWorkNumber_Click);
			// 
			// lblWorkNumber
			// 
			this.lblWorkNumber.Int1 = 0;
			this.lblWorkNumber.Location = new System.Drawing.Point(457, 3);
			this.lblWorkNumber.Name = StringTable.Get(73524);
			this.lblWorkNumber.pText1 = "";
			this.lblWorkNumber.pText2 = "";
			this.lblWorkNumber.pText3 = "";
			this.lblWorkNumber.Size = new System.Drawing.Size(253, 17);
			this.lblWorkNumber.TabIndex = 173;
			this.lblWorkNumber.Text = StringTable.Get(303199);
			this.lblWorkNumber.UseCompatibleTextRendering = true;
			// 
			// dlgSalesLineDiscount
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(730, 293);
			this.ControlBox = true;
			this.Controls.Add(this.pnlCurrency);
			this.Controls.Add(this.pnlAmounts);
			this.Controls.Add(this.cbxVat);
			this.Controls.Add(this.lblVat);
			this.Controls.Add(this.lblVatRate);
			this.Controls.Add(this.tbxVatRate);
			this.Controls.Add(this.cbxTaxIndex);
			this.Controls.Add(this.lblTaxIndex);
			this.Controls.Add(this.tbxDescription);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.cbxName);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.cbxItem);
			this.Controls.Add(this.lblItem);
			this.Controls.Add(this.btnItemList);
			this.Name = StringTable.Get(2619185);
			this.Text = StringTable.Get(1414865);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.btnItemList, 0);
			this.Controls.SetChildIndex(this.lblItem, 0);
			this.Controls.SetChildIndex(this.cbxItem, 0);
			this.Controls.SetChildIndex(this.lblName, 0);
			this.Controls.SetChildIndex(this.cbxName, 0);
			this.Controls.SetChildIndex(this.lblDescription, 0);
			this.Controls.SetChildIndex(this.tbxDescription, 0);
			this.Controls.SetChildIndex(this.lblTaxIndex, 0);
			this.Controls.SetChildIndex(this.cbxTaxIndex, 0);
			this.Controls.SetChildIndex(this.tbxVatRate, 0);
			this.Controls.SetChildIndex(this.lblVatRate, 0);
			this.Controls.SetChildIndex(this.lblVat, 0);
			this.Controls.SetChildIndex(this.cbxVat, 0);
			this.Controls.SetChildIndex(this.pnlAmounts, 0);
			this.Controls.SetChildIndex(this.pnlCurrency, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pnlCurrency.ResumeLayout(false);
			this.pnlCurrency.PerformLayout();
			this.pnlAmounts.ResumeLayout(false);
			this.pnlAmounts.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
	}
	#endregion
  }
}
