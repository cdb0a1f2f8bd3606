/*
 * Lists sales invoices of one kind, filtered by period, status combos, partner and an optional
 * saved filter, and opens an editing dialog for a new or the selected invoice. FormLoad sets the
 * controls from settings and user data, then calls FillDetails, which loads the grid from
 * FillDataSet's query and refreshes the totals through SetAllNumbers. Editing, deleting and the
 * checkbox reload the grid through FillDetails, passing the ID to reselect. Before a dialog opens
 * for an existing invoice, its record in the invoices table is locked, and the finally block
 * unlocks it. invType and isForHistoryList are read by the load and the query, so they must be set
 * before the form loads.
 */
using System;
using System.Windows.Forms;
using System.Data;



using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;
using Repository;

namespace ima
{
	public partial class frmSalesInvoice : Repository.frmChildBase
	{
		// Set by frmMain.StartChildForm for the menu entries that open this screen.
		public Defs.LocalDef.InvoiceType invType;
		/// <summary>
		/// When true, FillDataSet skips the filter on invoice kind, and FormLoad fixes the is_sent
		/// combo at index 2 and disables it along with the export control.
		/// </summary>
		public bool isForHistoryList;
		/// <summary>The invoices' table, as their records are locked.</summary>
		private readonly string dbTable = "invoices";

		/// <summary>The page rights of the kinds of sales invoices (the rights' page codes).</summary>
		private static class GP
		{
			/// <summary>
			/// FormLoad passes one of these to Functions.SetPageRight according to invType; its
			/// switch has cases only for advance, manual, normal and simple, so the stock kind sets
			/// no page right.
			/// </summary>
			public const string int_frmSalesInvoice_Items_Advance = "SalesInvoiceAdvance";
			public const string int_frmSalesInvoice_Items_Manual = "SalesInvoiceManual";
			public const string int_frmSalesInvoice_Items_Normal = "SalesInvoiceNormal";
			public const string int_frmSalesInvoice_Items_Simple = "SalesInvoiceSimple";
		}

		/// <summary>The queries of the invoice dialogs: the exchange rate sources, and an invoice by its ID (appended).</summary>
		private static class CM
		{
			public const string sqlSelectChanger = "SELECT * FROM currencychanger ORDER BY ID";
			/// <summary>
			/// ShowFormSalesInvoice appends the numeric ID directly, so recID 15 gives "... WHERE
			/// invoice_id = 15".
			/// </summary>
			public const string sqlSelectInvoice = "SELECT * FROM invoices WHERE invoice_id = ";
		}

		/// <summary>
		/// Loads the invoices that FillDataSet's query gives and selects the invoice given (-1: none); the totals follow
		/// the rows. A failed query is logged and keeps the list shown.
		/// </summary>
		private void FillDetails(int id)
		{
			TDataSetStruct ds = DBUtils.GetDataSet(FillDataSet());
			if (ds.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("frmSalesInvoice.FillDetails: " + ds.BasePackage.LogMessage);
				return;
			}
			// The column layout saved under this form's name is read before the grid is bound with
			// invoice_id as its key column, and the filter combo is then refilled from the bound
			// columns.
			GridFunctions.GetGridProperties(gridControl1, this.Name);
			gridControl1.Setup(ds.dataSet, "invoice_id", GV.gv.UserData.HeadersMultiline);
			GridFunctions.PopulateFilterCombo(gridControl1, cmb_FilColumn);
			// -1 skips the Locate call and leaves whatever row Setup selects current.
			if (id != -1)
				gridControl1.Locate("invoice_id", id);
			// The totals are recomputed from the freshly loaded rows on every reload.
			SetAllNumbers();
		}
		#region GridFunctions
		/// <summary>
		/// Adds amb_grosum over the grid rows into the total box, and per row adds amb_amb2 for
		/// advance invoices or amb_amb for any other kind into the second box; two non-advance rows
		/// with amb_amb 10.5 and 4.5 show 15, formatted by Functions.MakeDouble. btn_Filter_Click
		/// calls it again after the grid filter changes.
		/// </summary>
		private void SetAllNumbers()
		{
			// Both boxes are cleared first, so an empty grid ends with both sums at 0.
			this.tbeTotal.Text = "";
			this.tbeAmbalance.Text = "";
			double total = 0;
			double _amb = 0;
			foreach (DataGridViewRow row in this.gridControl1.Rows)
			{
				total += FinFunc.GetObjValDouble(row.Cells["amb_grosum"].Value);
                if (invType == Defs.LocalDef.InvoiceType.itadvance)
                {
                    _amb += FinFunc.GetObjValDouble(row.Cells["amb_amb2"].Value);
                }
                else
                {
                    _amb += FinFunc.GetObjValDouble(row.Cells["amb_amb"].Value);
                }
			}
			this.tbeTotal.Text = Functions.MakeDouble(total);
			this.tbeAmbalance.Text = Functions.MakeDouble(_amb);
		}
		#endregion

		#region FillDataSet
		/// <summary>
		/// Builds the invoice list query: {0} is replaced by the user's GLA table name, or by an
		/// empty string when User_HideGLA is set, and the WHERE clause is then extended from the
		/// form's controls or from the saved filter.
		/// </summary>
		private string FillDataSet()
		{
            string gla = GV.gv.UserData.User_GLATable;
            if (GV.gv.UserData.User_HideGLA)
                gla = "";
			string SqlString1 = string.Format(
				"SELECT {0}.partner_id, {0}.partner_id AS pk, v_computed.invoice_id, invoices.invoice_number AS inv_no, " +
					"v_computed.customer_partner_id, " +
					"v_computed.currency, " +
					"v_computed_iritems.total AS amb_amb, " +
					"v_computed_iritems.totalto AS amb_amb2, " +
					"CONVERT(tblpartners.text_field87 USING utf8) AS cham, invoices.is_final, invoices.is_stock " +
				" FROM v_computed " +
				" INNER JOIN invoices ON (v_computed.invoice_id = invoices.invoice_id)" +
					" INNER JOIN tblpartners ON (v_computed.customer_partner_id = tblpartners.partner_id) " +
				" LEFT JOIN {0} ON (tblpartners.gla_id = {0}.gla_id) " +
				" LEFT JOIN tblpartners AS customer_partners ON (invoices.customer_partner_id = customer_partners.partner_id) " +
				" LEFT JOIN tblpartners AS send_partners ON (invoices.send_partner_id = send_partners.partner_id) " +
				" LEFT JOIN tblpartners AS supplier_partners ON (invoices.supplier_partner_id = supplier_partners.partner_id) " +
				" LEFT JOIN currenties ON (v_computed.currency = currenties.currency) " +
			" WHERE ", gla);
			if (!this.ceNoFinalInvs.Checked)
			{
				SqlString1 = string.Format("", new object[0]);
			}

			// An empty saved filter means the conditions come from the form's controls; otherwise
			// only the filter string is appended and every control-based condition below is left
			// out.
			string filter = ucFilter.GetFilterString();
			if (filter == "")
			{
				// The range on fin_date includes both ends; FormLoad fills the pickers with
				// integers such as Y*10000+101 and Y*10000+1231 for year Y.
				SqlString1 = SqlString1 + "(invoices.fin_date >= " + dtpDateFrom.Value.ToString() + " AND invoices.fin_date <= " + dtpDateTo.Value.ToString() + ")";
				if (!isForHistoryList)
				{
					// Each invoice kind limits fin_ident: manual and simple take a range, normal
					// and advance one value, simple also excludes stock-flagged rows, and stock
					// takes the simple range with is_stock '1' or the spend kind.
					if (invType == Defs.LocalDef.InvoiceType.itmanual)
						SqlString1 = SqlString1 + " AND ((invoices.fin_ident >= " + (int)Defs.LocalDef.FinInvoiceType.fitServicesManual + ") AND (invoices.fin_ident <= " + (int)Defs.LocalDef.FinInvoiceType.fitMaterialManual + ")) ";
					if (invType == Defs.LocalDef.InvoiceType.itnormal)
						SqlString1 = SqlString1 + " AND (invoices.fin_ident = " + (int)Defs.LocalDef.FinInvoiceType.fitStandart + ") ";
					if (invType == Defs.LocalDef.InvoiceType.itsimple)
						SqlString1 = SqlString1 + " AND (invoices.fin_ident >= " + (int)Defs.LocalDef.FinInvoiceType.fitServicesSimple + " AND invoices.fin_ident <= " + (int)Defs.LocalDef.FinInvoiceType.fitMaterialSimple + " AND (invoices.is_stock != '1' OR invoices.is_stock IS NULL)) ";
					if (invType == Defs.LocalDef.InvoiceType.itadvance)
						SqlString1 = SqlString1 + " AND (invoices.fin_ident = " + (int)Defs.LocalDef.FinInvoiceType.fitAdvance + ") ";
					// The else pairs only with this last if and appends nothing.
					if (invType == Defs.LocalDef.InvoiceType.itstock)
						SqlString1 = SqlString1 + " AND ((invoices.fin_ident >= " + (int)Defs.LocalDef.FinInvoiceType.fitServicesSimple + " AND invoices.fin_ident <= " + (int)Defs.LocalDef.FinInvoiceType.fitMaterialSimple + " AND invoices.is_stock = '1') OR invoices.fin_ident = " + (int)Defs.LocalDef.FinInvoiceType.fitSpend + ") ";
					else
						SqlString1 = SqlString1 + "";
				}
				// Index 0 of each yes/no combo adds no condition; 1 and 2 compare the column with
				// cYES and cNO.
				switch (this.invResultYesNo.SelectedIndex)
				{
					case 1:
						SqlString1 = SqlString1 + " AND invoices.is_sent='" + GV.gv.cYES + "'";
						break;
					case 2:
						SqlString1 = SqlString1 + " AND invoices.is_sent='" + GV.gv.cNO + "'";
						break;
				}
				// Indexes 3 and 4 select invoices whose summary_invoice_id is non-empty or empty.
				switch (this.invNkoUvedomlenieYesNo.SelectedIndex)
				{
					case 1:
						SqlString1 = SqlString1 + " AND invoices.need_notice='" + GV.gv.cYES + "'";
						break;
					case 2:
						SqlString1 = SqlString1 + " AND invoices.need_notice='" + GV.gv.cNO + "'";
						break;
					case 3:
						SqlString1 = SqlString1 + " AND CHAR_LENGTH(invoices.summary_invoice_id) > 0 ";
						break;
					case 4:
						SqlString1 = SqlString1 + " AND CHAR_LENGTH(invoices.summary_invoice_id) = 0 ";
						break;
				}
				// The partner condition is added only when the combo's selected value is above 0.
				int partner_id = Functions.ComboSelValue(this.cmb_FilIssuedto);
				if (partner_id > 0)
					SqlString1 = SqlString1 + " AND v_computed.customer_partner_id = " + partner_id;
				if (ceDebt.Checked)
					SqlString1 = SqlString1 + "";
				// IFNULL counts a null send status as 0, so index 2 also matches invoices whose
				// status was never set.
				switch (invSendCustYesNo.SelectedIndex)
				{
					case 1:
						SqlString1 = SqlString1 + " AND IFNULL(invoices.send_to_e_invoice_status,0) = 1";
						break;
					case 2:
						SqlString1 = SqlString1 + " AND IFNULL(invoices.send_to_e_invoice_status,0) = 0";
						break;
				}
				if (tbSearch.Text != "")
					SqlString1 = SqlString1 + string.Format("", MySql.Data.MySqlClient.MySqlHelper.EscapeString(tbSearch.Text));
				SqlString1 = SqlString1 + "";
			}
			else
			{
				SqlString1 = SqlString1 + string.Format("{0}", filter, Convert.ToInt32(invType == Defs.LocalDef.InvoiceType.itstock));
			}
			// -1 means no place restriction; otherwise an invoice matches when its customer, send
			// or supplier partner belongs to the place, so SpendPlaceID 3 gives three "= 3" tests
			// joined by OR. The three aliased partner joins in the base query serve this
			// condition.
			if (GV.gv.UserData.SpendPlaceID != -1)
				SqlString1 = SqlString1 + string.Format(" AND (customer_partners.spend_place_id = {0} OR send_partners.spend_place_id = {0} OR supplier_partners.spend_place_id = {0})", GV.gv.UserData.SpendPlaceID);

			return SqlString1;
		}
		#endregion

        /// <summary>
        /// Joins the pk values of all grid rows with commas: rows with pk 5 and 8 give "5,8", and
        /// an empty grid gives "".
        /// </summary>
        private string GetIds()
        {
            var ids = "";
            foreach (DataGridViewRow gridControlRow in gridControl1.Rows)
            {
                if (ids == "")
                {
                    ids = gridControlRow.Cells["pk"].Value.ToString();
                }
                else
                    ids += "," + gridControlRow.Cells["pk"].Value.ToString();
            }

            return ids;
        }

        private string SetIds()
        {
            return string.Format("SET @ids:='{0}';", GetIds());
        }

		#region form functions
		/// <summary>
		/// Every control that FillDataSet reads is set here before the first FillDetails call,
		/// since that call builds its query from them.
		/// </summary>
		private void FormSalesInvoice_FormLoad(object sender, EventArgs e)
        {
            invSendCustYesNo.SelectedIndex = 0;
            invSendCustYesNo.Enabled = SettingsFromDB.sett_use_e_invoice;
            ceNoFinalInvs.Checked = SettingsFromDB.sett_detailedslesinvoicegrid;
            ceDynVat.Checked = SettingsFromDB.sett_displaylinesonsalesinvoiceform;
            pnlDetailLines.Visible = ceDynVat.Checked;
            btnAccountant.Enabled = GV.gv.UserData.IsAccountant;
            invNkoUvedomlenieYesNo.SelectedIndex = 0;
            // The user's default status index applies unless the form is a history list, which
            // forces index 2 (is_sent = cNO) and locks the combo.
            invResultYesNo.SelectedIndex = GV.gv.UserData.User_InvoiceDisplayDefault;
                
            if (isForHistoryList)
            {
                invResultYesNo.SelectedIndex = 2;
                invResultYesNo.Enabled = false;
                cbExportResult.Enabled = false;
            }

            gpMain.Collapsed = GV.gv.UserData.CollapsePanels;
            pnlDetailLines.Collapsed = GV.gv.UserData.CollapsePanels;
			lblPeriod.Text = pLanguageClass.lngMain.TranslateOneValue(lblPeriod.Text);
			Functions.FillCombo(cmb_FilIssuedto, "prt_PartnerID", "prt_Name", Functions.GetPartnerList(false, true).dataSet, true, false);
			this.btnNewFromCash.Text = pLanguageClass.lngMain.TranslateOneValue(this.btnNewFromCash.Text);
			this.labelControl20.Text = pLanguageClass.lngMain.TranslateOneValue(this.labelControl20.Text);
			this.labelControl21.Text = pLanguageClass.lngMain.TranslateOneValue(this.labelControl21.Text);
			this.labelControl22.Text = pLanguageClass.lngMain.TranslateOneValue(this.labelControl22.Text);
			this.labelControl19.Text = pLanguageClass.lngMain.TranslateOneValue(this.labelControl19.Text);
            this.labelControl19.Visible = invType == Defs.LocalDef.InvoiceType.itstock;
			this.labelControl18.Text = pLanguageClass.lngMain.TranslateOneValue(this.labelControl18.Text);
            this.labelControl18.Visible = invType == Defs.LocalDef.InvoiceType.itstock;
			// The page right follows the invoice kind.
			switch (invType)
			{
				case Defs.LocalDef.InvoiceType.itadvance:
					Functions.SetPageRight(GP.int_frmSalesInvoice_Items_Advance);
					break;
				case Defs.LocalDef.InvoiceType.itmanual:
					Functions.SetPageRight(GP.int_frmSalesInvoice_Items_Manual);
					break;
				case Defs.LocalDef.InvoiceType.itnormal:
					Functions.SetPageRight(GP.int_frmSalesInvoice_Items_Normal);
					break;
				case Defs.LocalDef.InvoiceType.itsimple:
					Functions.SetPageRight(GP.int_frmSalesInvoice_Items_Simple);
					break;
			}
			// With a month number N set, the period starts N months before the server date plus
			// one day, so the window spans N months up to that date; otherwise it starts on the
			// first of January of the server year.
			if (SettingsFromDB.Sett_InvoiceDisplayMonthNumber != -1)
				this.dtpDateFrom.Value = gf.DateToInt(gf.IntToDate(Functions.ServerDate().date_int).AddMonths(-SettingsFromDB.Sett_InvoiceDisplayMonthNumber).AddDays(1));
			else
				this.dtpDateFrom.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
			// The period always ends on the last of December of the server year (Y*10000+1231).
			this.dtpDateTo.Value = GV.gv.ServerDate.date.Year * 10000 + 1200 + 31;
			FillDetails(-1);
			this.ucFilter.Collapse();
			this.ucFilter.Setup("invoices_staff");
			// The debt box is shown only for manual invoices, and the send options only for
			// normal, stock and advance invoices.
			this.ceDebt.Visible = invType == Defs.LocalDef.InvoiceType.itmanual;
			gpSendOptions.Visible = invType == Defs.LocalDef.InvoiceType.itnormal || invType == Defs.LocalDef.InvoiceType.itstock || invType == Defs.LocalDef.InvoiceType.itadvance;
		}
		#endregion

		#region form_FormClosed
		/// <summary>
		/// Saves the layouts of both grids under the form's name; FillDetails reads the first
		/// grid's layout back on the next load.
		/// </summary>
		private void frmSalesInvoice_FormClosing(object sender, FormClosingEventArgs e)
		{
			GridFunctions.SaveGridProperties(gridControl1, this.Name);
			GridFunctions.SaveGridProperties(gridControl2, this.Name);
		}
		#endregion

		#region btn_Fields_Click
		private void btn_Fields_Click(object sender, EventArgs e)
		{
			// The filter combo is refilled because editing the grid properties can change the set
			// of columns.
			GridFunctions.EditGridProperties(gridControl1, this.Name);
			GridFunctions.PopulateFilterCombo(gridControl1, cmb_FilColumn);
		}
		#endregion

		#region ceNoFinalInvs_CheckedChanged
		private void ceNoFinalInvs_CheckedChanged(object sender, EventArgs e)
		{
			pnlDetailLines.Visible = ceDynVat.Checked;
			// Reloading with CurrentID keeps the selected invoice selected when it is still in the
			// new result.
			FillDetails(gridControl1.CurrentID);
		}
		#endregion

		#region btn_Filter_Click
		private void btn_Filter_Click(object sender, EventArgs e)
		{
			string curFilt = this.tb_Filter.Text;
			// Filters the loaded grid on the column chosen in the combo, without querying the
			// database again, and then recomputes the totals.
			gridControl1.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(gridControl1, cmb_FilColumn.Text), curFilt), true);
			SetAllNumbers();
		}
		#endregion

		#region btnDelete_Click
		/// <summary>
		/// Runs its checks in order: an empty grid, a claim status, a lock, and a link to another
		/// invoice; only then does it ask for confirmation, delete, and reload with no selection.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (gridControl1.Rows.Count == 0)
				return;
			// The result cell is compared with the translated name of the claim status, and a
			// match blocks deletion with a warning.
			if (gridControl1.MyCurrentRow.Cells["result"].Value.ToString() == pLanguageClass.lngMain.TranslateOneValue(SysEnums.sePurchaseInvoice_Status.claim.ToString()))
			{
				gf.pMessage("Объект об'єкт изхвърлен е", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (Locking.IsRecordLocked(this.dbTable, gridControl1.CurrentID))
				return;
			// When the row has a non-empty incl_invoice_id, deletion is allowed only if the stored
			// direct_invoice_id equals the current ID. A failed read leaves id at -1, which blocks
			// deletion with a warning.
			if (gridControl1.MyCurrentRow.Cells["incl_invoice_id"].Value != DBNull.Value)
				if (gridControl1.MyCurrentRow.Cells["incl_invoice_id"].Value.ToString().Length > 0)
				{
					TDataSetStruct ds = DBUtils.GetDataSet("SELECT direct_invoice_id FROM invoices WHERE `invoice_id`=");
					int id = -1;
					try
					{
						id = Convert.ToInt32(ds.dataSet.Tables[0].Rows[0]["direct_invoice_id"]);
					}
					catch { }
				if (gridControl1.CurrentID != id)
					{
						gf.pMessage("Направо инвойс, от който е зареден данъчния инвойс не е възможно да се изтрие ще трябва първо да изтриете данъчния!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The grid is reloaded only when DeleteInvoice reports success.
				if (FinFunc.DeleteInvoice(gridControl1.CurrentID))
					FillDetails(-1);
			}
		}
		#endregion

		#region btnEdit_Click
		private void btnEdit_Click(object sender, EventArgs e)
		{
			ShowFormSalesInvoice(sender, gridControl1.CurrentID, true);
		}
		#endregion

        /// <summary>
        /// Returns partners typed customer or both whose partner_id is at least 2700; the caller
        /// passes a copy of the result to the quick dialog.
        /// </summary>
        private TDataSetStruct GetSendCustomerList()
        {
            string sqlWhere = string.Format("SELECT tblpartners.partner_id, tblpartners.partner_name FROM tblpartners " +
                                            "WHERE (tblpartners.partner_type = '{1}' OR tblpartners.partner_type = '{0}') " +
                                            "AND tblpartners.partner_id >=2700", (SysEnums.sePartnerType.both).ToString(),
                                                                            (SysEnums.sePartnerType.customer).ToString());
            return DBUtils.GetDataSet(sqlWhere);
        }

        #region Show new sales invoice
        /// <summary>
        /// Opens either the quick stock dialog or the simple invoice dialog, depending on the
        /// sender and a grid cell. Both paths turn off grid syncing, show the dialog, reload the
        /// grid to select dlg.recID, and release the lock and dispose the dialog in finally. That
        /// block runs even after an early return.
        /// </summary>
        private void ShowFormSalesInvoice(object sender, int iRecId, bool showWarehouseSelect = true)
        {
            if (sender == btnEdit && gridControl1.MyCurrentRow.Cells[""].Value.ToString() == "")
            {
                dlgSalesInvoiceStockQuick dlg = new dlgSalesInvoiceStockQuick();
                try
                {
                    // Grid syncing stays off while the dialog is open, and finally turns it back
                    // on.
                    SyncGrid = false;
                    int recID = -1;
                    if (sender == btnEdit)
                    {
                        recID = gridControl1.CurrentID;
                        if (Locking.IsRecordLocked(this.dbTable, recID))
                            return;
                        // The record is locked only for an edit and only when no one else holds
                        // it; finally releases it through dlg.recID.
                        Locking.LockRecord(this.dbTable, recID);
                    }
                    DataSet FinSourceDataSet = DBUtils.GetDataSet(CM.sqlSelectChanger).dataSet;
                    int rc = dlg.Setup(recID, GetSendCustomerList().dataSet.Copy(), DBUtils.GetDataSet("").dataSet.Copy(),
                                       DBUtils.GetDataSet("").dataSet.Copy(), DBUtils.GetDataSet("").dataSet.Copy(),
                                       -1, -1, -1, -1, FinSourceDataSet.Copy());
                    // Setup result 0 shows the dialog and reloads the grid, -2 reports missing
                    // data, and any other value shows the insert error.
                    if (rc == 0)
                    {
                        DialogResult result1 = dlg.ShowDialog();
                        FillDetails(dlg.recID);
                    }
                    else if (rc == -2)
                    {
                        DialogResult dialogResult = gf.pMessage("Липсват необходимите данни за обработка на документа",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        Functions.ShowInsertError();
                }
                catch (Exception ex)
                {
                    // The exception's message is written to the log after the user is told to
                    // check it.
                    DialogResult dialogResult = gf.pMessage("Прекъсване на програмата. Вижте файла GLOBAL_LOG.txt за допълнителни подробности",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("frmSalesInvoices >>> ShowFormSalesInvoice. " + ex.Message);
                }
                finally
                {
                    Locking.UnlockOwnRecord(this.dbTable, dlg.recID);
                    SyncGrid = true;
                    dlg.Dispose();
                }
            }
            else
            {
                dlgSalesInvoiceSimple dlg = new dlgSalesInvoiceSimple();
                try
                {
                    SyncGrid = false;
                    int recID = -1;
                    TDataSetStruct recStruct;
                    bool isFinal = false;
                    // For a new invoice these flags come from invType; for an edit the stored
                    // invoice row overrides them below.
                    bool isManual = invType == Defs.LocalDef.InvoiceType.itmanual;
                    bool isSimpleInvoice = invType == Defs.LocalDef.InvoiceType.itsimple;
                    bool isAvanceInvoice = invType == Defs.LocalDef.InvoiceType.itadvance;
                    bool isAutoEntryFinal = false;
                    string invoiceManualNumber = "";
                    if (sender == btnEdit)
                    {
                        recID = iRecId;
                        if (Locking.IsRecordLocked(this.dbTable, recID))
                            return;
                        Locking.LockRecord(this.dbTable, recID);
                        recStruct = DBUtils.GetDataSet(CM.sqlSelectInvoice + recID);
						isFinal = (recStruct.dataSet.Tables[0].Rows[0]["is_final"].ToString() == GV.gv.TrueText);
                        isAutoEntryFinal = recStruct.dataSet.Tables[0].Rows[0]["incl_invoice_id"] != DBNull.Value;
                        // For an edit, the simple flag is taken from the stored is_stock value.
                        isSimpleInvoice = recStruct.dataSet.Tables[0].Rows[0]["is_stock"].ToString() == GV.gv.TrueText;
                        // A fin_ident that cannot be read becomes -1, which is outside the manual
                        // range, so isManual is false.
                        int finIdent = FinFunc.GetObjValInt(recStruct.dataSet.Tables[0].Rows[0]["fin_ident"], -1);
                        isManual = finIdent >= (int)Defs.LocalDef.FinInvoiceType.fitServicesManual && finIdent <= (int)Defs.LocalDef.FinInvoiceType.fitMaterialManual;
                    }
                    if (recID == -1)
                    {
                        // A new stock invoice first asks for a warehouse unless the caller passes
                        // false; cancelling returns before the main dialog opens.
                        if (invType == Defs.LocalDef.InvoiceType.itstock && showWarehouseSelect)
                        {
                            dlgSelectWarehouse dlgWareHouse = new dlgSelectWarehouse();
                            dlgWareHouse.IsFromSalesInvoice = true;
                            DialogResult result2 = dlgWareHouse.ShowDialog();
                            if (dlgWareHouse.DialogResult == DialogResult.OK)
                                dlg.WarehouseID = Functions.ComboSelValue(dlgWareHouse.cbxWareHouse);
                            else
                                return;
                        }
                        // Only btnNewFromCash creates a new invoice as auto-entry final.
                        isAutoEntryFinal = sender == btnNewFromCash;
                        dlg.IsAdvance = isAvanceInvoice;
                        if (isManual)
                        {
                            // A new manual invoice needs its number entered first; cancelling
                            // aborts the whole operation.
                            dlgSalesInvoiceManualNumber sim = new dlgSalesInvoiceManualNumber();
                            DialogResult res = sim.ShowDialog();
                            if (sim.DialogResult != DialogResult.OK)
                                return;
                            invoiceManualNumber = sim.tb.Text;
                        }
                    }
                    dlg.IsForStock = (invType == Defs.LocalDef.InvoiceType.itstock);
                    int rc = dlg.Setup(recID, isFinal, isManual, isAutoEntryFinal, isSimpleInvoice, invoiceManualNumber);
                    if (rc == 0)
                    {
                        // deleteNewOnExit is handed to this one dialog and reset, so it affects
                        // only the next dialog opened.
                        if (deleteNewOnExit)
                        {
                            dlg.DelRecOnExit = true;
                            deleteNewOnExit = false;
                        }
                        DialogResult result1 = dlg.ShowDialog();
                        // lastDialogOk records whether the dialog closed with OK.
                        lastDialogOk = dlg.DialogResult == DialogResult.OK;
                        FillDetails (dlg.recID);
                    }
                    else if  (rc == -2)
                        gf.pMessage("Липсват необходимите данни за обработка на документа",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        Functions.ShowInsertError();
                }
                catch (Exception ex)
                {
                    DialogResult dialogResult = gf.pMessage("Прекъсване на програмата. Вижте файла GLOBAL_LOG.txt за допълнителни подробности",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("frmSalesInvoices >>> ShowFormSalesInvoice. " + ex.Message);
                }
                finally
                {
                    Locking.UnlockOwnRecord(this.dbTable, dlg.recID);
                    SyncGrid = true;
                    dlg.Dispose();
                }
            }
		}
		#endregion
	}
}
