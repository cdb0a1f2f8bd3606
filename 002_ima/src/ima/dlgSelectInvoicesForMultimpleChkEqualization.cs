/*
 * Shows open invoices or cash log entries, meaning those whose gross amount is not fully covered
 * by coassignment transactions, so the user can pick several of them. Setup must run first. It
 * stores the kind ("i" or "c"), fills the firm and store combos and calls ProcessInv or ProcessCl.
 * Each of those builds one three-branch UNION query from the filter controls, loads it, translates
 * the type names and binds the grid. The refresh button and F2 repeat that load using the stored
 * kind. Selecting rows updates two totals in the summary panel, and OK closes the dialog with the
 * selection left in the public grd.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utils;
using pCommon;
using pComponents;
using Repository;
using DatabaseUtils;
using MySql.Data.MySqlClient;
namespace ima
{
	public class dlgSelectInvoicesForMultimpleChkEqualization : dlgBase
	{
		private pPanel pnlMain;
		private pPanel pnlGrid;
		public pDBGridViewSpecial_Ima2 grd;
		private pCollapsePanel pCollapsePanel1;
		private pLabel lblTitle3;
		private pLabel lblTitle2;
		private pLabel lblAmountMore;
		private pLabel lblAmountSel;
		private pLabel lblValue1;
		private pLabel lblTitle1;
		private pTableLayoutPanel tlpLegend;
		private pPanel pnlLegend2;
		private pLabel lblLegend1;
		private pPanel pnlLegend1;
		private pLabel lblLegend2;
		private pCollapsePanel pCollapsePanel2;
		private pToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private pPanel pnlTop;
		private System.Windows.Forms.Label lblVarSymbol;
		private System.Windows.Forms.TextBox txtVarSymbol;
		private pLabel lblType;
		private pComboBox cbType;
		private pMultiColumnCombo cbStore;
		private pLabel lblStore;
		private pLabel lblFirm;
		private pMultiColumnCombo cbFirm;
		private System.Windows.Forms.Label lblDate;
		private pPanel pnlDate;
		private System.Windows.Forms.Label lblDateInfo;
		public pSpecialDateTimePicker dtp;
		/// <summary>
		/// Holds the kind passed to Setup, which the refresh handler switches on; while it is still
		/// empty, a refresh loads nothing.
		/// </summary>
		string InvoiceType = "";
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Index 0 of cbType adds no type condition in either query builder, so the first load is
		/// not filtered by type.
		/// </summary>
		public dlgSelectInvoicesForMultimpleChkEqualization()
		{
			InitializeComponent();

			grd.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);

			cbType.SelectedIndex = 0;
		}

		/// <summary>
		/// The combos are filled and set before the query runs because ProcessInv and ProcessCl
		/// read their selected values. A type other than "i" or "c" leaves the grid unbound, yet
		/// the method still returns 0.
		/// </summary>
		public int Setup(string type)
		{
			InvoiceType = type;

			Functions.FillMultiColumnCombo(cbFirm, "vw00401", "IDFirm,FirmName,PlaceName,PostCode,Address,DIC,IC,IC_DPH", A.ds.Firms.dataSet.Copy(), true, false);
			cbFirm.SelectedIndex = 0;

			Functions.FillMultiColumnCombo(cbStore, "vw00411", "IDStore,Code,Name,PlaceName,PostCode,Address,Manager", "Code", true, false);
			cbStore.SelectedIndex = 0;


			switch (type)
			{
				case "i":
					ProcessInv();
					break;

				case "c":
					ProcessCl();
					break;
			}

			grd.Focus();
			return 0;
		}

		void ProcessCl()
		{
			string and = "";
			string and1 = "";

			// The same text is matched twice: against the entry's own VAR_SYM, and through ifnull
			// against the joined row's. A substring LIKE therefore hits either side, and the input
			// is escaped before it goes inside the quotes.
			if (txtVarSymbol.Text != "")
			{
				and = string.Format(" and c.VAR_SYM LIKE '%{0}%'", MySqlHelper.EscapeString(txtVarSymbol.Text));
				and1 = string.Format(" and ifnull(sc.VAR_SYM,'') LIKE '%{0}%'", MySqlHelper.EscapeString(txtVarSymbol.Text));
			}

			string andtp = "";
			string andtp1 = "";
			// Index 1 puts type 11 in andtp and 12 in andtp1; index 2 uses 21 and 22. With index 1
			// the first branch keeps type 11 and the third keeps type 12. The middle branch
			// receives both conditions, and since no row can have both types, it returns nothing
			// when a type is chosen.
			switch (cbType.SelectedIndex)
			{
				case 1: //issued
					andtp += " and c.Type in (11)";
					andtp1 += " and c.Type in (12)";
					break;
				case 2: //received    
					andtp += " and c.Type in (21)";
					andtp1 += " and c.Type in (22)";
					break;
			}

			string andFirm = "";
			string andStore = "";
			string andFirm1 = "";
			string andStore1 = "";

			// Only a positive id adds a firm condition. Each fragment repeats the var-symbol and
			// type conditions of the branch it lands in. andFirm (c side, with andtp1) goes to the
			// third branch, and andFirm1 (joined side, with andtp) goes to the first.
			if (Functions.ComboSelValue(cbFirm) > 0)
			{
				andFirm = string.Format(" and c.FIRM_ID = {0} {1} {2}",
					Functions.ComboSelValue(cbFirm), and, andtp1);
				andFirm1 = string.Format(" and ifnull(sc.FIRM_ID,0) = {0} {1} {2}",
					Functions.ComboSelValue(cbFirm), and1, andtp);
			}

			// Follows the firm pattern. Because of ifnull(sc.Store_ID,0), an entry with no joined
			// row never matches a positive store id in the first branch.
			if (Functions.ComboSelValue(cbStore) > 0)
			{
				andStore = string.Format(" and c.Store_ID = {0} {1} {2}",
					Functions.ComboSelValue(cbStore), and, andtp1);
				andStore1 = string.Format(" and ifnull(sc.Store_ID,0) = {0} {1} {2}",
					Functions.ComboSelValue(cbStore), and1, andtp);
			}

			// The first select adds the joined-side type and firm filters {3} {4} {5}, the third the
			// cash log side ones {2} {6} {7}. UNION (not UNION ALL) collapses
			// identical rows, so each open entry appears once. The middle select takes only the
			// c.ID = 0 row, with the type conditions {2} {3}.
			string sel = string.Format(@"
				Select FInvoiceType.Name as TYPEICON, 
					   case 
							when ifnull(sc.bank_transaction_id, 0) = 0
							then null
							else FInvoiceType.Name
					   end as CHEQUE, 
					  (SELECT no from fnumericterm WHERE fnumericterm.ID = c.numeric_term_id) as CNT_NUM,
						case 
							when ifnull(sc.VAR_SYM, '')=''
							then c.VAR_SYM
							else sc.VAR_SYM
						end as VAR_SYM,
						case 
							when ifnull(sc.creation_date, '')=''
							then c.creation_DATE
							else sc.creation_date
						end as creation_DATE,
						c.tax_durzp_creation_date, c.ext_subst_date, 
						c.tax_vatrecognition_date,
						(SELECT CONCAT( c.AMOUNT_VAT, '##', ''+c.AMOUNT,'##',c.AMOUNT+ c.AMOUNT_VAT)) as AMOUNT,
						c.AMOUNT as AMOUNT_WOVAT,
						c.AMOUNT_VAT as AMOUNT_VAT
				from fcashlog c
					left join bank_transaction sc on c.bank_transaction_id = sc.id
					left join FInvoiceType on FInvoiceType.ID = c.TYPE
				where 
					c.ZP_COASSIGNMENT = 0 and 
					c.id > 0 and 
					((ABS(c.AMOUNT + ifnull(c.AMOUNT_VAT,0))-
						ifnull(
							(select SUM(IFNULL(CL_COASSIGNMENT_TRANSACTION.AMOUNT,0) +
											IFNULL(CL_COASSIGNMENT_TRANSACTION.AMOUNT_VAT,0))
							from CL_COASSIGNMENT_TRANSACTION where
								CL_COASSIGNMENT_TRANSACTION.fcashlog_id = c.id
							),0
						)) <> 0)
					{0} {1} {3} {4} {5}
				union
				Select FInvoiceType.Name as TYPEICON, 
					   case 
							when ifnull(sc.bank_transaction_id, 0) = 0
							then null
							else FInvoiceType.Name
					   end as CHEQUE,
					  (SELECT no from fnumericterm WHERE fnumericterm.ID = c.numeric_term_id) as CNT_NUM,
						case 
							when ifnull(sc.VAR_SYM, '')=''
							then c.VAR_SYM
							else sc.VAR_SYM
						end as VAR_SYM,
						case 
							when ifnull(sc.creation_date, '')=''
							then c.creation_DATE
							else sc.creation_date
						end as creation_DATE,
						c.tax_durzp_creation_date, c.ext_subst_date, 
						c.tax_vatrecognition_date,
						(SELECT CONCAT( c.AMOUNT_VAT, '##', ''+c.AMOUNT,'##',c.AMOUNT+ c.AMOUNT_VAT)) as AMOUNT,
						c.AMOUNT as AMOUNT_WOVAT,
						c.AMOUNT_VAT as AMOUNT_VAT
				from fcashlog c
					left join bank_transaction sc on c.bank_transaction_id = sc.id
					left join FInvoiceType on FInvoiceType.ID = c.TYPE
				where 
                c.ID = 0
				{2} {3}
				union
				Select FInvoiceType.Name as TYPEICON, 
					   case 
							when ifnull(sc.bank_transaction_id, 0) = 0
							then null
							else FInvoiceType.Name
					   end as CHEQUE, 
					  (SELECT no from fnumericterm WHERE fnumericterm.ID = c.numeric_term_id) as CNT_NUM,
						case 
							when ifnull(sc.VAR_SYM, '')=''
							then c.VAR_SYM
							else sc.VAR_SYM
						end as VAR_SYM,
						case 
							when ifnull(sc.creation_date, '')=''
							then c.creation_DATE
							else sc.creation_date
						end as creation_DATE,
						c.tax_durzp_creation_date, c.ext_subst_date,
						c.tax_vatrecognition_date,
						(SELECT CONCAT( c.AMOUNT_VAT, '##', ''+ c.AMOUNT,'##',c.AMOUNT+ c.AMOUNT_VAT)) as AMOUNT,
						c.AMOUNT as AMOUNT_WOVAT,
						c.AMOUNT_VAT as AMOUNT_VAT
				from fcashlog c
					left join bank_transaction sc on c.bank_transaction_id = sc.id
					left join FInvoiceType on FInvoiceType.ID = c.TYPE
				where 
					c.ZP_COASSIGNMENT = 0 and 
					c.id > 0 and 
					((ABS(c.AMOUNT + ifnull(c.AMOUNT_VAT,0))-
						ifnull(
							(select SUM(IFNULL(CL_COASSIGNMENT_TRANSACTION.AMOUNT,0) +
								   IFNULL(CL_COASSIGNMENT_TRANSACTION.AMOUNT_VAT,0))
							from CL_COASSIGNMENT_TRANSACTION where
								CL_COASSIGNMENT_TRANSACTION.fcashlog_id = c.id
							),0
						)) <> 0)
					{0} {1} {2} {6} {7}", and, and1, andtp1, andtp, andFirm1, andStore1, andFirm, andStore);

			// A row is kept while its absolute gross minus the summed coassigned amounts is
			// non-zero. For AMOUNT 100 and VAT 21, coassigned 121 gives 0 and drops the row, while
			// coassigned 50 gives 71 and keeps it. The AMOUNT column returns VAT, net and gross
			// joined by '##'.
			var ds = DBUtils.GetDataSet(sel).dataSet;

			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				// The names come from FInvoiceType and are translated in the DataSet before
				// binding. A null CHEQUE, where there is no bank transaction, is passed on as an
				// empty string.
				dr["TYPEICON"] = pLanguageClass.lngMain.TranslateOneValue(dr["TYPEICON"].ToString());
				dr["CHEQUE"] = pLanguageClass.lngMain.TranslateOneValue(dr["CHEQUE"].ToString());
			}

			// Saved grid properties are loaded under the form's Name before Setup binds the data
			// with IDFinOperation as the key column. OK is enabled only when at least one row came
			// back.
			GridFunctions.GetGridProperties(grd, Name);

			grd.Setup(ds, "IDFinOperation", GV.gv.UserData.HeadersMultiline);
			grd.InitialOrdering(grd.Columns["TYPEICON"], TOrderType.asc);

			btnOK.Enabled = grd.Rows.Count > 0;
		}

		/// <summary>
		/// Uses the same filter building and three-branch query as ProcessCl, but over finvoice
		/// joined to stockcard, with coverage summed from INV_COASSIGNMENT_TRANSACTION by
		/// INVOICE_ID. CHEQUE is always the type name. The last part of AMOUNT is c.AMOUNT itself
		/// rather than a sum of net and VAT.
		/// </summary>
		void ProcessInv()
		{
			string and = "";
			string and1 = "";

			if (txtVarSymbol.Text != "")
			{
				and = string.Format(" and c.VAR_SYM LIKE '%{0}%'", MySqlHelper.EscapeString(txtVarSymbol.Text));
				and1 = string.Format(" and ifnull(sc.VAR_SYM,'') LIKE '%{0}%'", MySqlHelper.EscapeString(txtVarSymbol.Text));
			}

			string andtp = "";
			string andtp1 = "";
			switch (cbType.SelectedIndex)
			{
				case 1: //issued
					andtp += " and c.Type in (11)";
					andtp1 += " and c.Type in (12)";
					break;
				case 2: //received    
					andtp += " and c.Type in (21)";
					andtp1 += " and c.Type in (22)";
					break;
			}

			string andFirm = "";
			string andStore = "";
			string andFirm1 = "";
			string andStore1 = "";

			if (Functions.ComboSelValue(cbFirm) > 0)
			{
				andFirm = string.Format(" and c.FIRM_ID = {0} {1} {2}",
					Functions.ComboSelValue(cbFirm), and, andtp1);
				andFirm1 = string.Format(" and ifnull(sc.FIRM_ID,0) = {0} {1} {2}",
					Functions.ComboSelValue(cbFirm), and1, andtp);
			}

			if (Functions.ComboSelValue(cbStore) > 0)
			{
				andStore = string.Format(" and c.Store_ID = {0} {1} {2}",
					Functions.ComboSelValue(cbStore), and, andtp1);
				andStore1 = string.Format(" and ifnull(sc.Store_ID,0) = {0} {1} {2}",
					Functions.ComboSelValue(cbStore), and1, andtp);
			}

			string sel = string.Format(@"
				Select FInvoiceType.Name as TYPEICON, 
				FInvoiceType.Name as CHEQUE,
					(SELECT no from fnumericterm WHERE fnumericterm.ID = c.numeric_term_id) as CNT_NUM,
						case 
							when ifnull(sc.VAR_SYM, '')=''
							then c.VAR_SYM
							else sc.VAR_SYM
						end as VAR_SYM,
						case 
							when ifnull(sc.creation_date, '')=''
							then c.creation_DATE
							else sc.creation_date
						end as creation_DATE, 
					   c.tax_durzp_creation_date, c.ext_subst_date, 
					   c.tax_vatrecognition_date,
					  (SELECT CONCAT( c.AMOUNT_VAT, '##', ''+c.AMOUNT_WOVAT,'##',c.AMOUNT)) as AMOUNT,
					  c.AMOUNT_WOVAT,
					  c.AMOUNT_VAT as AMOUNT_VAT
				from finvoice c
					left join stockcard sc on c.STOCKCARD_ID = sc.ID
					left join FInvoiceType on FInvoiceType.ID = c.TYPE
				where 
					c.ZP_COASSIGNMENT = 0 and 
					c.id > 0 and 
					((ABS(c.AMOUNT + ifnull(c.AMOUNT_VAT,0))-
						ifnull(
							(select SUM(IFNULL(INV_COASSIGNMENT_TRANSACTION.AMOUNT,0) +
								   IFNULL(INV_COASSIGNMENT_TRANSACTION.AMOUNT_VAT,0))
							from INV_COASSIGNMENT_TRANSACTION where
								INV_COASSIGNMENT_TRANSACTION.INVOICE_ID = c.id
							),0
						)) <> 0)
					{0} {1} {3} {4} {5}
				union
				Select FInvoiceType.Name as TYPEICON, 
				FInvoiceType.Name as CHEQUE,
					 (SELECT no from fnumericterm WHERE fnumericterm.ID = c.numeric_term_id) as CNT_NUM,
						case 
							when ifnull(sc.VAR_SYM, '')=''
							then c.VAR_SYM
							else sc.VAR_SYM
						end as VAR_SYM,
						case 
							when ifnull(sc.creation_date, '')=''
							then c.creation_DATE
							else sc.creation_date
						end as creation_DATE, 
					   c.tax_durzp_creation_date, c.ext_subst_date, 
					   c.tax_vatrecognition_date,
					  (SELECT CONCAT( c.AMOUNT_VAT, '##', ''+c.AMOUNT_WOVAT,'##',c.AMOUNT)) as AMOUNT,
					  c.AMOUNT_WOVAT,
					  c.AMOUNT_VAT as AMOUNT_VAT
				from finvoice c
					left join stockcard sc on c.STOCKCARD_ID = sc.ID
					left join FInvoiceType on FInvoiceType.ID = c.TYPE
				where 
                c.ID = 0
				{2} {3}
				union
				Select FInvoiceType.Name as TYPEICON, 
				FInvoiceType.Name as CHEQUE,
					(SELECT no from fnumericterm WHERE fnumericterm.ID = c.numeric_term_id) as CNT_NUM,
						case 
							when ifnull(sc.VAR_SYM, '')=''
							then c.VAR_SYM
							else sc.VAR_SYM
						end as VAR_SYM,
						case 
							when ifnull(sc.creation_date, '')=''
							then c.creation_DATE
							else sc.creation_date
						end as creation_DATE, 
					   c.tax_durzp_creation_date, c.ext_subst_date, 
					   c.tax_vatrecognition_date,
					  (SELECT CONCAT( c.AMOUNT_VAT, '##', ''+c.AMOUNT_WOVAT,'##',c.AMOUNT)) as AMOUNT,
					  c.AMOUNT_WOVAT,
					  c.AMOUNT_VAT as AMOUNT_VAT
				from finvoice c
					left join stockcard sc on c.STOCKCARD_ID = sc.ID
					left join FInvoiceType on FInvoiceType.ID = c.TYPE
				where 
					c.ZP_COASSIGNMENT = 0 and 
					c.id > 0 and 
					((ABS(c.AMOUNT + ifnull(c.AMOUNT_VAT,0))-
						ifnull(
							(select SUM(IFNULL(INV_COASSIGNMENT_TRANSACTION.AMOUNT,0) +
								   IFNULL(INV_COASSIGNMENT_TRANSACTION.AMOUNT_VAT,0))
							from INV_COASSIGNMENT_TRANSACTION where
								INV_COASSIGNMENT_TRANSACTION.INVOICE_ID = c.id
							),0
						)) <> 0)
					{0} {1} {2} {6} {7}", and, and1, andtp1, andtp, andFirm1, andStore1, andFirm, andStore);

			var ds = DBUtils.GetDataSet(sel).dataSet;

			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				dr["TYPEICON"] = pLanguageClass.lngMain.TranslateOneValue(dr["TYPEICON"].ToString());
				dr["CHEQUE"] = pLanguageClass.lngMain.TranslateOneValue(dr["CHEQUE"].ToString());
			}

			GridFunctions.GetGridProperties(grd, Name);

			grd.Setup(ds, "IDFinOperation", GV.gv.UserData.HeadersMultiline);
			grd.InitialOrdering(grd.Columns["TYPEICON"], TOrderType.asc);

			btnOK.Enabled = grd.Rows.Count > 0;
		}

		/// <summary>
		/// The form opens with the selection total blank and the summary panel collapsed.
		/// </summary>
		private void ImaForm_Load(object sender, EventArgs e)
		{
			lblAmountSel.Text = "";
			pCollapsePanel1.Collapsed = true;
			grd.Focus();
		}

		private void grd_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				// Only row header cells (column -1) of data rows get ticks. The tick is blue when
				// LTAccBal is non-empty and green when LTAmoBal is non-empty, and both can be
				// drawn on one header. A null cell value throws on ToString, and the empty catch
				// then skips that tick without interrupting painting.
				if (e.ColumnIndex != -1 | e.RowIndex <= -1)
					return;
				if (grd.Rows[e.RowIndex].Cells["LTAccBal"].Value.ToString() !=
					"")
					gf.DrawUserImage(12, 12, A.RowHeaderImages.tick_blue, e, 25);

				if (grd.Rows[e.RowIndex].Cells["LTAmoBal"].Value.ToString() !=
					"")
					gf.DrawUserImage(12, 12, A.RowHeaderImages.tick_green, e, 25);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Recomputes from every grid row on each selection change. Selected rows with LTAmoBal
		/// above 0 add their AMOUNT_WOVAT to amountTab, and all other selected rows add to rasBal;
		/// an unreadable LTAmoBal counts as -1. For example, selected rows (3, 100.00) and (empty,
		/// 40.50) give 100.00 and 40.50.
		/// </summary>
		private void grd_SelectionChanged(object sender, EventArgs e)
		{
			var amountTab = 0.00m;
			var rasBal = (decimal)0;

			foreach (DataGridViewRow row in grd.Rows)
			{
				if (row.Selected)
				{
					if (FinFunc.GetObjValInt(row.Cells["LTAmoBal"].Value, -1) > 0)
					{
						amountTab += FinFunc.GetObjValDecimal(row.Cells["AMOUNT_WOVAT"].Value, 0m, false);
					}
					else
					{
						rasBal += FinFunc.GetObjValDecimal(row.Cells["AMOUNT_WOVAT"].Value, 0m, false);
					}
				}
				// The labels are written inside the loop, so the text that remains reflects the
				// last row processed. With an empty grid, the labels keep their previous text.
				lblAmountSel.Text = Functions.MakeDouble(amountTab);
				lblAmountMore.Text = Functions.MakeDouble(rasBal);
			}
		}

		/// <summary>
		/// Handles btnRefresh and F2, re-reading all filter controls through the stored kind.
		/// </summary>
		private void pLabel12_Click(object sender, EventArgs e)
		{
			switch (InvoiceType)
			{
				case "i":
					ProcessInv();
					break;

				case "c":
					ProcessCl();
					break;
			}
		}

		private void txtVarSymbol_KeyDown(object sender, KeyEventArgs e)
		{
			// Attached to the form's KeyDown rather than to the text box; it ignores sender and
			// args, so it passes null for both.
			if (e.KeyCode == Keys.F2) pLabel12_Click(null, null);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a modal form closes it, while the selected rows stay in grd.
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the form. The grid is read-only with full-row selection, and its CellPainting
		/// and SelectionChanged events drive the ticks and totals. cbType's three items match
		/// indices 0 to 2 used by the query builders. The btnRefresh click and the form's KeyDown
		/// both lead to the reload path, and pnlMain is moved to child index 0, ahead of pPanel1.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectInvoicesForMultimpleChkEqualization));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pnlMain = new pComponents.pPanel();
			this.pnlGrid = new pComponents.pPanel();
			this.grd = new pComponents.pDBGridViewSpecial_Ima2();
			this.pCollapsePanel1 = new pComponents.pCollapsePanel();
			this.lblTitle3 = new pComponents.pLabel();
			this.lblTitle2 = new pComponents.pLabel();
			this.lblAmountMore = new pComponents.pLabel();
			this.lblAmountSel = new pComponents.pLabel();
			this.lblValue1 = new pComponents.pLabel();
			this.lblTitle1 = new pComponents.pLabel();
			this.tlpLegend = new pComponents.pTableLayoutPanel();
			this.pnlLegend2 = new pComponents.pPanel();
			this.lblLegend1 = new pComponents.pLabel();
			this.pnlLegend1 = new pComponents.pPanel();
			this.lblLegend2 = new pComponents.pLabel();
			this.pnlDate = new pComponents.pPanel();
			this.dtp = new pComponents.pSpecialDateTimePicker();
			this.lblDate = new System.Windows.Forms.Label();
			this.pCollapsePanel2 = new pComponents.pCollapsePanel();
			this.cbStore = new pComponents.pMultiColumnCombo();
			this.lblStore = new pComponents.pLabel();
			this.lblFirm = new pComponents.pLabel();
			this.cbFirm = new pComponents.pMultiColumnCombo();
			this.lblType = new pComponents.pLabel();
			this.cbType = new pComponents.pComboBox();
			this.txtVarSymbol = new System.Windows.Forms.TextBox();
			this.lblVarSymbol = new System.Windows.Forms.Label();
			this.toolStrip1 = new pComponents.pToolStrip();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.pnlTop = new pComponents.pPanel();
			this.lblDateInfo = new System.Windows.Forms.Label();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
			this.pCollapsePanel1.SuspendLayout();
			this.tlpLegend.SuspendLayout();
			this.pnlDate.SuspendLayout();
			this.pCollapsePanel2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 620);
			this.pPanel1.Size = new System.Drawing.Size(1007, 36);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(807, 1);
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
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pnlGrid);
			this.pnlMain.Controls.Add(this.pCollapsePanel1);
			this.pnlMain.Controls.Add(this.pnlDate);
			this.pnlMain.Controls.Add(this.pCollapsePanel2);
			this.pnlMain.Controls.Add(this.toolStrip1);
			this.pnlMain.Controls.Add(this.pnlTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(1007, 620);
			this.pnlMain.TabIndex = 2;
			// 
			// pnlGrid
			// 
			this.pnlGrid.Controls.Add(this.grd);
			this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlGrid.Location = new System.Drawing.Point(0, 173);
			this.pnlGrid.Name = "pnlGrid";
			this.pnlGrid.Size = new System.Drawing.Size(1007, 348);
			this.pnlGrid.TabIndex = 2;
			// 
			// grd
			// 
			this.grd.AllowUserToAddRows = false;
			this.grd.AllowUserToDeleteRows = false;
			this.grd.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.DefaultCellStyle = dataGridViewCellStyle2;
			this.grd.DisplayBlobRectangle = true;
			this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd.GridSettings = this.grs;
			this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
			this.grd.HideFieldsSetAsHidden = true;
			this.grd.Language = null;
			this.grd.Location = new System.Drawing.Point(0, 0);
			this.grd.MenuImageList = null;
			this.grd.Name = "grd";
			this.grd.NoOrderFields = null;
			this.grd.OrderingColumnDiffColor = true;
			this.grd.ReadOnly = true;
			this.grd.RowTemplate.Height = 17;
			this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grd.ShowChecks = false;
			this.grd.ShowColProp = false;
			this.grd.ShowExport = true;
			this.grd.ShowZeros = false;
			this.grd.Size = new System.Drawing.Size(1007, 348);
			this.grd.StandardTab = true;
			this.grd.TabIndex = 0;
			this.grd.WrapTitle = false;
			this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting);
			this.grd.SelectionChanged += new System.EventHandler(this.grd_SelectionChanged);
			// 
			// pCollapsePanel1
			// 
			this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
			this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
			this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
			this.pCollapsePanel1.Controls.Add(this.lblTitle3);
			this.pCollapsePanel1.Controls.Add(this.lblTitle2);
			this.pCollapsePanel1.Controls.Add(this.lblAmountMore);
			this.pCollapsePanel1.Controls.Add(this.lblAmountSel);
			this.pCollapsePanel1.Controls.Add(this.lblValue1);
			this.pCollapsePanel1.Controls.Add(this.lblTitle1);
			this.pCollapsePanel1.Controls.Add(this.tlpLegend);
			this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pCollapsePanel1.FullHeight = 99;
			this.pCollapsePanel1.FullWidth = 200;
			this.pCollapsePanel1.Int1 = 0;
			this.pCollapsePanel1.Int2 = 0;
			this.pCollapsePanel1.Int3 = 0;
			this.pCollapsePanel1.Int4 = 0;
			this.pCollapsePanel1.Location = new System.Drawing.Point(0, 521);
			this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
			this.pCollapsePanel1.Name = "pCollapsePanel1";
			this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
			this.pCollapsePanel1.Size = new System.Drawing.Size(1007, 99);
			this.pCollapsePanel1.Str1 = null;
			this.pCollapsePanel1.Str2 = null;
			this.pCollapsePanel1.Str3 = null;
			this.pCollapsePanel1.Str4 = null;
			this.pCollapsePanel1.TabIndex = 12;
			this.pCollapsePanel1.Title = "";
			this.pCollapsePanel1.TitleAntiAlias = false;
			this.pCollapsePanel1.TitleFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.SteelBlue;
			this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
			this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			// 
			// lblTitle3
			// 
			this.lblTitle3.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Bold);
			this.lblTitle3.ForeColor = System.Drawing.Color.Gray;
			this.lblTitle3.Int1 = 0;
			this.lblTitle3.Location = new System.Drawing.Point(313, 58);
			this.lblTitle3.Name = "lblTitle3";
			this.lblTitle3.pText1 = "";
			this.lblTitle3.pText2 = "";
			this.lblTitle3.pText3 = "";
			this.lblTitle3.Size = new System.Drawing.Size(147, 14);
			this.lblTitle3.TabIndex = 111;
			this.lblTitle3.Text = "";
			this.lblTitle3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitle3.UseCompatibleTextRendering = true;
			// 
			// lblTitle2
			// 
			this.lblTitle2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Bold);
			this.lblTitle2.ForeColor = System.Drawing.Color.Gray;
			this.lblTitle2.Int1 = 0;
			this.lblTitle2.Location = new System.Drawing.Point(177, 58);
			this.lblTitle2.Name = "lblTitle2";
			this.lblTitle2.pText1 = "";
			this.lblTitle2.pText2 = "";
			this.lblTitle2.pText3 = "";
			this.lblTitle2.Size = new System.Drawing.Size(130, 14);
			this.lblTitle2.TabIndex = 110;
			this.lblTitle2.Text = "";
			this.lblTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitle2.UseCompatibleTextRendering = true;
			// 
			// lblAmountMore
			// 
			this.lblAmountMore.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
			this.lblAmountMore.ForeColor = System.Drawing.Color.Gray;
			this.lblAmountMore.Int1 = 0;
			this.lblAmountMore.Location = new System.Drawing.Point(313, 75);
			this.lblAmountMore.Name = "lblAmountMore";
			this.lblAmountMore.pText1 = "";
			this.lblAmountMore.pText2 = "";
			this.lblAmountMore.pText3 = "";
			this.lblAmountMore.Size = new System.Drawing.Size(147, 14);
			this.lblAmountMore.TabIndex = 109;
			this.lblAmountMore.Text = "";
			this.lblAmountMore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmountMore.UseCompatibleTextRendering = true;
			// 
			// lblAmountSel
			// 
			this.lblAmountSel.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
			this.lblAmountSel.ForeColor = System.Drawing.Color.Gray;
			this.lblAmountSel.Int1 = 0;
			this.lblAmountSel.Location = new System.Drawing.Point(160, 75);
			this.lblAmountSel.Name = "lblAmountSel";
			this.lblAmountSel.pText1 = "";
			this.lblAmountSel.pText2 = "";
			this.lblAmountSel.pText3 = "";
			this.lblAmountSel.Size = new System.Drawing.Size(147, 14);
			this.lblAmountSel.TabIndex = 107;
			this.lblAmountSel.Text = "";
			this.lblAmountSel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAmountSel.UseCompatibleTextRendering = true;
			// 
			// lblValue1
			// 
			this.lblValue1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
			this.lblValue1.ForeColor = System.Drawing.Color.Gray;
			this.lblValue1.Int1 = 0;
			this.lblValue1.Location = new System.Drawing.Point(7, 75);
			this.lblValue1.Name = "lblValue1";
			this.lblValue1.pText1 = "";
			this.lblValue1.pText2 = "";
			this.lblValue1.pText3 = "";
			this.lblValue1.Size = new System.Drawing.Size(147, 14);
			this.lblValue1.TabIndex = 105;
			this.lblValue1.Text = "";
			this.lblValue1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValue1.UseCompatibleTextRendering = true;
			// 
			// lblTitle1
			// 
			this.lblTitle1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Bold);
			this.lblTitle1.ForeColor = System.Drawing.Color.Gray;
			this.lblTitle1.Int1 = 0;
			this.lblTitle1.Location = new System.Drawing.Point(7, 58);
			this.lblTitle1.Name = "lblTitle1";
			this.lblTitle1.pText1 = "";
			this.lblTitle1.pText2 = "";
			this.lblTitle1.pText3 = "";
			this.lblTitle1.Size = new System.Drawing.Size(173, 14);
			this.lblTitle1.TabIndex = 101;
			this.lblTitle1.Text = "";
			this.lblTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTitle1.UseCompatibleTextRendering = true;
			// 
			// tlpLegend
			// 
			this.tlpLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpLegend.ColumnCount = 7;
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 733F));
			this.tlpLegend.Controls.Add(this.pnlLegend2, 3, 0);
			this.tlpLegend.Controls.Add(this.lblLegend1, 0, 0);
			this.tlpLegend.Controls.Add(this.pnlLegend1, 1, 0);
			this.tlpLegend.Controls.Add(this.lblLegend2, 2, 0);
			this.tlpLegend.Location = new System.Drawing.Point(7, 28);
			this.tlpLegend.Name = "tlpLegend";
			this.tlpLegend.RowCount = 1;
			this.tlpLegend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpLegend.Size = new System.Drawing.Size(993, 22);
			this.tlpLegend.TabIndex = 20;
			// 
			// pnlLegend2
			// 
			this.pnlLegend2.BackColor = System.Drawing.Color.FromArgb(208, 253, 208);
			this.pnlLegend2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLegend2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlLegend2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlLegend2.Location = new System.Drawing.Point(229, 3);
			this.pnlLegend2.Name = "pnlLegend2";
			this.pnlLegend2.Size = new System.Drawing.Size(14, 16);
			this.pnlLegend2.TabIndex = 21;
			// 
			// lblLegend1
			// 
			this.lblLegend1.AutoSize = true;
			this.lblLegend1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLegend1.Int1 = 0;
			this.lblLegend1.Location = new System.Drawing.Point(3, 0);
			this.lblLegend1.Name = "lblLegend1";
			this.lblLegend1.pText1 = "";
			this.lblLegend1.pText2 = "";
			this.lblLegend1.pText3 = "";
			this.lblLegend1.Size = new System.Drawing.Size(98, 22);
			this.lblLegend1.TabIndex = 17;
			this.lblLegend1.Text = "";
			this.lblLegend1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLegend1.UseCompatibleTextRendering = true;
			// 
			// pnlLegend1
			// 
			this.pnlLegend1.BackColor = System.Drawing.Color.MistyRose;
			this.pnlLegend1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLegend1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlLegend1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlLegend1.Location = new System.Drawing.Point(107, 3);
			this.pnlLegend1.Name = "pnlLegend1";
			this.pnlLegend1.Size = new System.Drawing.Size(14, 16);
			this.pnlLegend1.TabIndex = 16;
			// 
			// lblLegend2
			// 
			this.lblLegend2.AutoSize = true;
			this.lblLegend2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLegend2.Int1 = 0;
			this.lblLegend2.Location = new System.Drawing.Point(127, 0);
			this.lblLegend2.Name = "lblLegend2";
			this.lblLegend2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.lblLegend2.pText1 = "";
			this.lblLegend2.pText2 = "";
			this.lblLegend2.pText3 = "";
			this.lblLegend2.Size = new System.Drawing.Size(96, 22);
			this.lblLegend2.TabIndex = 19;
			this.lblLegend2.Text = "";
			this.lblLegend2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLegend2.UseCompatibleTextRendering = true;
			// 
			// pnlDate
			// 
			this.pnlDate.Controls.Add(this.lblDateInfo);
			this.pnlDate.Controls.Add(this.dtp);
			this.pnlDate.Controls.Add(this.lblDate);
			this.pnlDate.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDate.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlDate.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlDate.Location = new System.Drawing.Point(0, 113);
			this.pnlDate.Name = "pnlDate";
			this.pnlDate.Size = new System.Drawing.Size(1007, 60);
			this.pnlDate.TabIndex = 13;
			// 
			// dtp
			// 
			this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtp.Location = new System.Drawing.Point(15, 27);
			this.dtp.Name = "dtp";
			this.dtp.Size = new System.Drawing.Size(126, 22);
			this.dtp.TabIndex = 79;
			this.dtp.UseShortTimeFormat = false;
			this.dtp.Value = -1;
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblDate.Location = new System.Drawing.Point(12, 10);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(33, 14);
			this.lblDate.TabIndex = 78;
			this.lblDate.Text = "";
			// 
			// pCollapsePanel2
			// 
			this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
			this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
			this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
			this.pCollapsePanel2.Controls.Add(this.cbStore);
			this.pCollapsePanel2.Controls.Add(this.lblStore);
			this.pCollapsePanel2.Controls.Add(this.lblFirm);
			this.pCollapsePanel2.Controls.Add(this.cbFirm);
			this.pCollapsePanel2.Controls.Add(this.lblType);
			this.pCollapsePanel2.Controls.Add(this.cbType);
			this.pCollapsePanel2.Controls.Add(this.txtVarSymbol);
			this.pCollapsePanel2.Controls.Add(this.lblVarSymbol);
			this.pCollapsePanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pCollapsePanel2.FullHeight = 82;
			this.pCollapsePanel2.FullWidth = 200;
			this.pCollapsePanel2.Int1 = 0;
			this.pCollapsePanel2.Int2 = 0;
			this.pCollapsePanel2.Int3 = 0;
			this.pCollapsePanel2.Int4 = 0;
			this.pCollapsePanel2.Location = new System.Drawing.Point(0, 31);
			this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
			this.pCollapsePanel2.Name = "pCollapsePanel2";
			this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
			this.pCollapsePanel2.Size = new System.Drawing.Size(1007, 82);
			this.pCollapsePanel2.Str1 = null;
			this.pCollapsePanel2.Str2 = null;
			this.pCollapsePanel2.Str3 = null;
			this.pCollapsePanel2.Str4 = null;
			this.pCollapsePanel2.TabIndex = 7;
			this.pCollapsePanel2.Title = "";
			this.pCollapsePanel2.TitleAntiAlias = false;
			this.pCollapsePanel2.TitleFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
			this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			// 
			// cbStore
			// 
			this.cbStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbStore.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbStore.columnNames")));
			this.cbStore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStore.FormattingEnabled = true;
			this.cbStore.Location = new System.Drawing.Point(466, 48);
			this.cbStore.Name = "cbStore";
			this.cbStore.Size = new System.Drawing.Size(236, 23);
			this.cbStore.TabIndex = 74;
			// 
			// lblStore
			// 
			this.lblStore.Int1 = 0;
			this.lblStore.Location = new System.Drawing.Point(466, 28);
			this.lblStore.Name = "lblStore";
			this.lblStore.pText1 = "";
			this.lblStore.pText2 = "";
			this.lblStore.pText3 = "";
			this.lblStore.Size = new System.Drawing.Size(230, 17);
			this.lblStore.TabIndex = 75;
			this.lblStore.Text = "";
			this.lblStore.UseCompatibleTextRendering = true;
			// 
			// lblFirm
			// 
			this.lblFirm.Int1 = 0;
			this.lblFirm.Location = new System.Drawing.Point(708, 28);
			this.lblFirm.Name = "lblFirm";
			this.lblFirm.pText1 = "";
			this.lblFirm.pText2 = "";
			this.lblFirm.pText3 = "";
			this.lblFirm.Size = new System.Drawing.Size(251, 17);
			this.lblFirm.TabIndex = 77;
			this.lblFirm.Text = "";
			this.lblFirm.UseCompatibleTextRendering = true;
			// 
			// cbFirm
			// 
			this.cbFirm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbFirm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbFirm.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbFirm.columnNames")));
			this.cbFirm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbFirm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFirm.FormattingEnabled = true;
			this.cbFirm.Items.AddRange(new object[] {
			"",
			""});
			this.cbFirm.Location = new System.Drawing.Point(708, 48);
			this.cbFirm.Name = "cbFirm";
			this.cbFirm.Size = new System.Drawing.Size(237, 23);
			this.cbFirm.TabIndex = 76;
			// 
			// lblType
			// 
			this.lblType.Int1 = 0;
			this.lblType.Location = new System.Drawing.Point(268, 27);
			this.lblType.Name = "lblType";
			this.lblType.pText1 = "";
			this.lblType.pText2 = "";
			this.lblType.pText3 = "";
			this.lblType.Size = new System.Drawing.Size(172, 17);
			this.lblType.TabIndex = 31;
			this.lblType.Text = "";
			this.lblType.UseCompatibleTextRendering = true;
			// 
			// cbType
			// 
			this.cbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.FormattingEnabled = true;
			this.cbType.Items.AddRange(new object[] {
			"",
			"",
			""});
			this.cbType.Location = new System.Drawing.Point(268, 48);
			this.cbType.Name = "cbType";
			this.cbType.SearchValueResetInterval = 2000D;
			this.cbType.Size = new System.Drawing.Size(192, 23);
			this.cbType.TabIndex = 30;
			this.cbType.TranslateIt = true;
			// 
			// txtVarSymbol
			// 
			this.txtVarSymbol.Location = new System.Drawing.Point(15, 48);
			this.txtVarSymbol.Name = "txtVarSymbol";
			this.txtVarSymbol.Size = new System.Drawing.Size(235, 22);
			this.txtVarSymbol.TabIndex = 1;
			// 
			// lblVarSymbol
			// 
			this.lblVarSymbol.AutoSize = true;
			this.lblVarSymbol.Location = new System.Drawing.Point(12, 31);
			this.lblVarSymbol.Name = "lblVarSymbol";
			this.lblVarSymbol.Size = new System.Drawing.Size(47, 14);
			this.lblVarSymbol.TabIndex = 0;
			this.lblVarSymbol.Text = "";
			// 
			// toolStrip1
			// 
			this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
			this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnRefresh,
			this.toolStripSeparator1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip1.Size = new System.Drawing.Size(1007, 31);
			this.toolStrip1.TabIndex = 6;
			this.toolStrip1.Text = "";
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = Properties.Resources.Refresh;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnRefresh.Size = new System.Drawing.Size(109, 20);
			this.btnRefresh.Text = "";
			this.btnRefresh.Click += new System.EventHandler(this.pLabel12_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// pnlTop
			// 
			this.pnlTop.Gradient = true;
			this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlTop.GradientStartColor = System.Drawing.Color.WhiteSmoke;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(1022, 39);
			this.pnlTop.TabIndex = 0;
			// 
			// lblDateInfo
			// 
			this.lblDateInfo.AutoSize = true;
			this.lblDateInfo.Location = new System.Drawing.Point(157, 35);
			this.lblDateInfo.Name = "lblDateInfo";
			this.lblDateInfo.Size = new System.Drawing.Size(484, 14);
			this.lblDateInfo.TabIndex = 78;
			this.lblDateInfo.Text = "";
			// 
			// dlgSelectInvoicesForMultimpleChkEqualization
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1007, 656);
			this.ControlBox = true;
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgSelectInvoicesForMultimpleChkEqualization";
			this.SaveSettings = true;
			this.Text = "";
			this.Load += new System.EventHandler(this.ImaForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVarSymbol_KeyDown);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.pnlGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			this.pCollapsePanel1.ResumeLayout(false);
			this.tlpLegend.ResumeLayout(false);
			this.tlpLegend.PerformLayout();
			this.pnlDate.ResumeLayout(false);
			this.pnlDate.PerformLayout();
			this.pCollapsePanel2.ResumeLayout(false);
			this.pCollapsePanel2.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
