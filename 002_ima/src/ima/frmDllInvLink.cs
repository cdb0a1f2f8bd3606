/*
 * Shows ProDllHead records in an upper grid and, for the selected record, link message rows in a
 * lower grid. It can also turn a selection of upper rows into one sales or purchase invoice.
 * GetImportedFilter builds the query that LoadImported binds. Selection changes in the upper grid
 * then drive LoadLinks through GetLinksSql, and the isLoading flag holds that chain back while the
 * upper grid is being rebound. btnLinkInvoicing_Click checks that the selected rows agree and
 * writes the invoice head, one body row per ProDllBody row and the back-references inside one
 * transaction. It then opens the new invoice in its edit dialog and reloads both grids. Grid
 * column layouts are read before each rebind and saved on closing, keyed by the form Name.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using pCommon;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
	public class frmDllInvLink : frmChildBase
	{
		// Whether a check has been recorded for a record (record_checks: table name, record id).
		private static class CheckFunctions
		{
			/// <summary>
			/// Returns true only when the count query succeeds (Result 0) and at least one
			/// record_checks row matches. A failed query gives false, so the row shows as
			/// unchecked. LoadImported calls this once per loaded row, so each row costs one extra
			/// query.
			/// </summary>
			public static bool GetIsRecordChecked(string tableName, int recID)
			{
				TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT COUNT(*) FROM record_checks WHERE TableName = ?TableName AND RecID = ?RecID",
					new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamString("?TableName", tableName), DatabaseUtils.DBUtils.GetDBParamInt32("?RecID", recID) });
				return ds.BasePackage.Result == 0 && Convert.ToInt32(ds.dataSet.Tables[0].Rows[0][0]) > 0;
			}
		}
		// The row header marks of the two grids (12 x 12, as gf.DrawUserImage paints them).
		private static class pDocImages
		{
			/// <summary>
			/// Each mark is built once, when the class is first used, by TInternalImages.Draw from
			/// a colour value and a predicate over the pixel (x, y). Both CellPainting handlers
			/// pass these arrays to gf.DrawUserImage.
			/// </summary>
			public static readonly int[,] id_Exchange_grid = TInternalImages.Draw(unchecked((int)0xFF388E3C), (x, y) => x < 5 ? Math.Abs(y - (x + 5)) <= 1 : Math.Abs(y - (14 - x)) <= 1);
			public static readonly int[,] Bricklayers_32 = TInternalImages.Draw(unchecked((int)0xFFD32F2F), (x, y) => Math.Abs(y * 2 - 11) <= x);
			public static readonly int[,] Construction_Worker_2_32 = TInternalImages.Draw(unchecked((int)0xFF1976D2), (x, y) => Math.Abs(y * 2 - 11) <= 11 - x);
		}

		private pPanel pnlMain;
		private pCollapsePanel cpFilter;
		private pRadioButton rbPeriod;
		private pLabel lblGroups;
		/// <summary>
		/// Link type filter, filled in the constructor from ProDllInvLink. A selected value of 0 or
		/// less adds no LinkID condition in GetImportedFilter.
		/// </summary>
		private pComboBox cbxLinkType;
		/// <summary>
		/// Position text whose parts are separated by '-' and parsed by GetPositionNumbers.
		/// Pressing Enter here refreshes both grids.
		/// </summary>
		private pTextBox txtPosition;
		private pComboBox cbxInvoiceState;
		private pSpecialDateTimePicker dtpTo;
		private pSpecialDateTimePicker dtpFrom;
		private pLabel lblProcessDate;
		private pRadioButton rbPosition;
		private pPanel pnlImportedGrid;
		private pPanel pnlLinks;
		/// <summary>
		/// Upper grid of ProDllHead rows keyed by ID. Its SelectionChanged drives LoadLinks, and
		/// its selected rows feed btnLinkInvoicing_Click.
		/// </summary>
		private pDBGridViewSpecial_Ima2 gridIMP;
		/// <summary>
		/// Lower grid of link message rows built by GetLinksSql for the current upper-grid row,
		/// keyed by ItemNo.
		/// </summary>
		private pDBGridViewSpecial_Ima2 gridISMP;
		private pPanel pnlPeriod;
		private pLabel lblInvoiceState;
		private pMenuStrip mnuProductionSupply;
		private ToolStripMenuItem miRefresh;
		private ToolStripMenuItem piEdit;
		private ToolStripMenuItem miCtrlRefresh;
		private pPanel pnlImportedHeader;
		private pLabel lblImported;
		private pPanel pnlLinksHeader;
		private pLabel lblLinks;
		private pToolStrip toolStrip;
		private ToolStripButton btnRefresh;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripDropDownButton btnReport;
		private ToolStripMenuItem miShowReport;
		private pCollapsePanel cpImportedLegend;
		private pTableLayoutPanel tlpImportedLegend;
		private pLabel lblLegendTitle;
		private pPanel pnlSpacer;
		private pPanel pnlLegendColor1;
		private pPanel pnlLegendColor2;
		private pLabel lblLegend2;
		private pLabel lblLegend3;
		private pPanel pnlLegendColor3;
		private ToolStripButton btnLinkInvoicing;
		private pPanel pnlGrids;
		private pPanel pnlBottom;
		private pCollapseSplitter splitter;
		private pPanel pnlTop;
		/// <summary>
		/// One-shot timer started on Load. Its tick sets the top/bottom split once the form has its
		/// real size.
		/// </summary>
		private pTimer tmrLayout;
		private pToolButton btnEditLink;
		private pToolButton btnAddLink;
		private pToolButton btnDeleteLink;
		private pCollapsePanel cpLinksLegend;
		private pTableLayoutPanel tlpLinksLegend;
		private pPanel pnlLinksLegendColor;
		private pLabel lblLinksLegend;

		/// <summary>
		/// True while LoadImported rebinds gridIMP. LoadLinks returns early while it is set, so the
		/// selection events raised during rebinding run no link queries.
		/// </summary>
		private bool isLoading = false;

		private System.ComponentModel.IContainer components = null;

		public frmDllInvLink()
		{
			InitializeComponent();

			gridIMP.Language = pLanguageClass.lngMain;
			gridISMP.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip);

			// The combo gets one item per ProDllInvLink row, ordered by LinkID. The SelectedIndex
			// = 0 assignment below requires at least one item.
			Functions.FillCombo(cbxLinkType, "LinkID", "Description", "SELECT LinkID, Description FROM ProDllInvLink ORDER BY LinkID", true, false);
			cbxLinkType.SelectedIndex = 0;
			cbxInvoiceState.SelectedIndex = 0;

			// Dates are yyyymmdd integers. For server year 2024, From becomes 2024*10000+101 =
			// 20240101 and To becomes 2024*10000+1231 = 20241231, covering the whole year.
			dtpFrom.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
			dtpTo.Value = GV.gv.ServerDate.date.Year * 10000 + 1231;
			// Setting Checked in code does not raise Click, so rbFilter_Click does not run here.
			// The period panel is therefore disabled by hand to match position mode.
			rbPosition.Checked = true;
			pnlPeriod.Enabled = false;
		}

		/// <summary>
		/// Shared Click handler of both radio buttons. It enables only the inputs of the chosen
		/// filter mode and moves focus to them. GetImportedFilter reads the radio states, not these
		/// Enabled flags.
		/// </summary>
		private void rbFilter_Click(object sender, EventArgs e)
		{
			pnlPeriod.Enabled = (object)sender == (object)rbPeriod;
			dtpFrom.Enabled = (object)sender == (object)rbPeriod;
			dtpTo.Enabled = (object)sender == (object)rbPeriod;
			txtPosition.Enabled = (object)sender == (object)rbPosition;

			if ((object)sender == (object)rbPeriod) {
				_ = dtpFrom.Focus();
			} else
				txtPosition.Focus();
		}

		/// <summary>
		/// Starts tmrLayout so the grid split is applied after the form is shown, collapses both
		/// legend panels and translates the report menu item text.
		/// </summary>
		private void frmDllInvLink_Load(object sender, EventArgs e)
		{
			tmrLayout.Enabled = true;
			cpImportedLegend.Collapsed = true;
			cpLinksLegend.Collapsed = true;
			txtPosition.Focus();
			miShowReport.Text = pLanguageClass.lngMain.TranslateOneValue(miShowReport.Text);
		}

		/// <summary>
		/// Reloads the upper grid and tries to keep the current record selected, then reloads the
		/// lower grid. Also runs on Enter in the position box, on the Ctrl+F5 menu item and after
		/// the documents dialog closes.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			LoadImported(gridIMP.CurrentID);
			// Called explicitly because the isLoading guard skipped the selection events raised
			// during LoadImported.
			LoadLinks();
		}

		/// <summary>
		/// Queries ProDllHead with the current filter, sets IsChecked on each row, rebinds gridIMP
		/// and then locates currentId (-1 skips the locate). On a failed query the grid keeps its
		/// old data and only a log line is written. isLoading stays true across Setup and Locate.
		/// </summary>
		private void LoadImported(int currentId)
		{
			isLoading = true;
			TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(GetImportedFilter());
			if (dataSetStruct.BasePackage.Result == 0) {
				// The loaded table must already contain an IsChecked column. Each row's value
				// comes from its own record_checks query.
				foreach (DataRow dataRow in dataSetStruct.dataSet.Tables[0].Rows)
					dataRow["IsChecked"] = CheckFunctions.GetIsRecordChecked("ProDllHead", Convert.ToInt32(dataRow["ID"]));
				// The saved column layout is read before Setup so that the rebind applies it.
				GridFunctions.GetGridProperties(gridIMP, Name);
				gridIMP.Setup(dataSetStruct.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
				if (currentId != -1)
					gridIMP.Locate("ID", currentId);
			} else {
				FileUtils.WriteInLogIMA("frmDllInvLink.LoadAll: " + dataSetStruct.BasePackage.LogMessage);
			}
			_ = gridIMP.Focus();
			isLoading = false;
		}

		/// <summary>
		/// Builds the upper-grid SELECT. Position mode matches H.YearNo against the parsed parts
		/// rejoined with '-', and with three or more parts it also matches H.DllBillNo against the
		/// third. Input that fails to parse gives the condition 1 = 0, which returns no rows.
		/// Period mode filters H.ProcessDate between the two yyyymmdd values, with optional
		/// CloseDate and LinkID conditions. Only Active = 1 rows are returned.
		/// </summary>
		private string GetImportedFilter()
		{
			string text = "";
			string text2 = "";
			string empty = "";
			string text3;
			if (rbPosition.Checked) {
				string[] array = GetPositionNumbers(txtPosition.Text.Split('-'));
				if (array == null) {
					text = "1 = 0 ";
				} else {
					// Example: ' 2024 ' gives the condition H.YearNo = 2024 with no DllBillNo
					// clause.
					text = "H.YearNo = " + string.Join("-", array) + " ";
					if (array.Length > 2)
						text = text + "AND H.DllBillNo = " + array[2];
					text += " ";
				}
			}
			if (rbPeriod.Checked) {
				empty = "";
				// Invoice state index 0 adds nothing. Index 1 keeps heads with no CloseDate, and
				// index 2 keeps heads that have one.
				if (cbxInvoiceState.SelectedIndex > 0) {
					if (cbxInvoiceState.SelectedIndex == 1)
						empty = "AND H.CloseDate is null ";
					if (cbxInvoiceState.SelectedIndex == 2)
						empty = "AND H.CloseDate is not null ";
				}
				text2 = "";
				if (Functions.ComboSelValue(cbxLinkType) > 0) {
					text2 = "AND H.LinkID = " + Functions.ComboSelValue(cbxLinkType) + " ";
				}
				// Example: dates 20240101 and 20241231, state 1 and link type 3 give
				// 'H.ProcessDate between 20240101 and 20241231 AND H.CloseDate is null AND
				// H.LinkID = 3 '.
				text3 = "H.ProcessDate between {0} and {1} {2} {3} ";
				object[] value = new object[4]
				{
				dtpFrom.Value,
				dtpTo.Value,
				empty,
				text2
				};
				text = string.Format(text3, value);
			}
			text3 = string.Format("SELECT H.* FROM ProDllHead H WHERE H.Active = 1 AND {0}", text);
			// Users without isSupport see only heads whose MadeByUserID is their own user ID.
			if (!GV.gv.UserData.isSupport) {
				text3 += string.Format(" AND H.MadeByUserID = {0} ", GV.gv.UserData.ID);
			}
			return text3;
		}

		/// <summary>
		/// Parses every part as a whole number, allowing surrounding spaces and using the invariant
		/// culture, and returns the parts re-printed, so ' 007' becomes '7'. Signs are not
		/// accepted. Any part that fails returns null, including the empty part produced by '2024-'
		/// or by an empty box.
		/// </summary>
		private static string[] GetPositionNumbers(string[] parts)
		{
			string[] numbers = new string[parts.Length];
			for (int i = 0; i < parts.Length; i++) {
				long number;
				if (!long.TryParse(parts[i], NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out number))
					return null;
				numbers[i] = number.ToString(CultureInfo.InvariantCulture);
			}
			return numbers;
		}

		/// <summary>
		/// Enter in the position box refreshes both grids, as the Refresh button does.
		/// </summary>
		private void txtPosition_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				btnRefresh_Click(null, null);
		}

		/// <summary>
		/// Saves the column layout of both grids under the form Name, the same key that
		/// LoadImported and LoadLinks read back.
		/// </summary>
		private void frmDllInvLink_FormClosing(object sender, FormClosingEventArgs e)
		{
			GridFunctions.SaveGridProperties(gridIMP, Name);
			GridFunctions.SaveGridProperties(gridISMP, Name);
		}

		/// <summary>
		/// Hands the upper grid to GridFunctions.EditGridProperties under the form Name when its
		/// property menu fires.
		/// </summary>
		private void gridIMP_PropChange(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(gridIMP, Name);
		}

		private void gridISMP_PropChange(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(gridISMP, Name);
		}

		private void gridIMP_SelectionChanged(object sender, EventArgs e)
		{
			LoadLinks();
		}

		/// <summary>
		/// Fills the lower grid for the selected upper row. It does nothing when zero or several
		/// rows are selected, or while LoadImported runs. Each MessageText is translated, and
		/// BillSum and BillSum_LCY get display strings of the formatted amount followed by the
		/// currency code. A null amount leaves its display column untouched, and an empty currency
		/// code gives an empty string. On a failed query the grid keeps its previous rows and a log
		/// line is written.
		/// </summary>
		private void LoadLinks()
		{
			if (gridIMP.SelectedRows.Count != 1)
				return;
			if (isLoading)
				return;
			TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(GetLinksSql());
			if (dataSetStruct.BasePackage.Result == 0) {
				foreach (DataRow dataRow in dataSetStruct.dataSet.Tables[0].Rows) {
					dataRow["MessageText"] = pLanguageClass.lngMain.TranslateOneValue(dataRow["MessageText"].ToString());
					if (dataRow["BillSum"] != DBNull.Value) {
						// Example: BillSum 1250.5 with currency code X gives
						// MakeDoubleForGrid(1250.5) + " X"; with an empty code it gives "".
						if (dataRow["CurrencyCode"].ToString() == "")
							dataRow["BillSum_s"] = "";
						else
							dataRow["BillSum_s"] = Functions.MakeDoubleForGrid(Convert.ToDouble(dataRow["BillSum"])) + " " + dataRow["CurrencyCode"];
					}
					if (dataRow["BillSum_LCY"] != DBNull.Value) {
						if (dataRow["CurrencyCode"].ToString() == "")
							dataRow["BillSum_LCY_s"] = "";
						else
							dataRow["BillSum_LCY_s"] = Functions.MakeDoubleForGrid(Convert.ToDouble(dataRow["BillSum_LCY"])) + " " + dataRow["CurrencyCode"];
					}
				}
				GridFunctions.GetGridProperties(gridISMP, Name);
				gridISMP.Setup(dataSetStruct.dataSet, "ItemNo", GV.gv.UserData.HeadersMultiline);
				// Alignment is set after Setup, which binds the columns these lines address.
				gridISMP.Columns["BillSum_s"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
				gridISMP.Columns["BillSum_LCY_s"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
			} else {
				FileUtils.WriteInLogIMA("frmDllInvLink.LoadAll1: " + dataSetStruct.BasePackage.LogMessage);
			}
		}

		/// <summary>
		/// Builds the lower-grid query. It reads the active ProDllBody rows of the current head and
		/// joins their non-empty VendorBillNo and PurchType values into comma lists, so bills A1
		/// and B2 give 'A1,B2'. Each non-empty list becomes a labelled text ending in &lt;br/&gt;,
		/// with single quotes doubled so it can sit inside a SQL string literal. The query unions
		/// constant rows: ID -1 rows for the texts and an ID -2 heading row. ORDER BY ID puts the
		/// heading first, and UNION drops a row identical to another.
		/// </summary>
		private string GetLinksSql()
		{
			string text = "";
			string text2 = "";
			string text3 = "";
			string text4 = "";
			foreach (DataRow dataRow in DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT ProDllBody.ID, ProDllBody.DllInvID, ProDllBody.PurchType, PurInvoiceHead.VendorBillNo" + " FROM ProDllBody ProDllBody" + " LEFT OUTER JOIN PurInvoiceHead ON ProDllBody.PurInvID = PurInvoiceHead.ID" + " WHERE ProDllBody.Active = 1 AND DllInvID = {0}", gridIMP.CurrentID)).dataSet.Tables[0].Rows) {
				if (dataRow["VendorBillNo"].ToString() != "") {
					text3 = text3 + dataRow["VendorBillNo"].ToString() + ",";
				}
				if (dataRow["PurchType"].ToString() != "") {
					text4 = text4 + dataRow["PurchType"].ToString() + ",";
				}
			}
			text3 = text3.TrimEnd(gc.CommaChar);
			text4 = text4.TrimEnd(gc.CommaChar);
			if (text3 != "")
				text = "Номер Вх. фактура: " + text3.Replace("'", "''") + "<br/>";
			else
				text = "";
			if (text4 != "")
				text2 = "Номер Карно: " + text4.Replace("'", "''") + "<br/>";
			else
				text2 = "";
			// {0} is the PurchType text, {1} the bill number text and {2} the current head ID. An
			// empty text fails its WHERE '...' <> '' test, so its row is left out. The ID always
			// prints as a number, so the heading row's test passes.
			return string.Format("SELECT * " + "	FROM ( " + "				(SELECT -1 AS ID, '{0}' as MessageText, '' AS LinkTypeDescription, '' AS CurrencyCode, NULL AS BillSum, NULL AS BillSum_LCY " + "				 WHERE '{0}' <> '') " + "			   UNION " + "				(SELECT -1 AS ID, '{1}' as MessageText, '' AS LinkTypeDescription, '' AS CurrencyCode, NULL AS BillSum, NULL AS BillSum_LCY " + "				 WHERE '{1}' <> '') " + "			   UNION " + "				(SELECT -2 AS ID, 'По данни от карно:' AS MessageText, '' AS LinkTypeDescription, '' AS CurrencyCode, NULL AS BillSum, NULL AS BillSum_LCY " + "				 WHERE '{2}' <> '') " + "			  ) A" + " ORDER BY ID ", text2, text, gridIMP.CurrentID);
		}

		/// <summary>
		/// Paints marks in the lower grid. A row header gets a mark at offset 18 when the grid's
		/// current row has a MessageType other than -1; a missing value reads as -1. In the
		/// MessageText column, a value that converts to a positive integer gets Document_Web_short
		/// centred in the cell. Whenever that conversion succeeds, default painting is suppressed.
		/// When it throws, the exception is swallowed and the cell paints normally.
		/// </summary>
		private void gridISMP_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				if (e.ColumnIndex == -1 && e.RowIndex > -1 && FinFunc.GetObjValInt(gridISMP.MyCurrentRow.Cells["MessageType"].Value, -1) != -1)
				{
					gf.DrawUserImage(12, 12, pDocImages.Bricklayers_32, e, 18);
				}
			}
			catch
			{
			}
			try
			{
				if (e.ColumnIndex == gridISMP.Columns["MessageText"].Index && e.RowIndex > -1)
				{
					try
					{
						if (Convert.ToInt32(gridISMP.Rows[e.RowIndex].Cells["MessageText"].Value) > 0)
						{
							// Centring example: a 100 x 17 cell and a 16 x 16 image give num = 50
							// - 8 = 42 and num2 = 8.5 - 8 = 0.5. Convert.ToInt32 rounds 0.5 to the
							// even value 0.
							int num = Convert.ToInt32(e.CellBounds.Width / 2f - Properties.Resources.Document_Web_short.Width / 2f);
							int num2 = Convert.ToInt32(e.CellBounds.Height / 2f - Properties.Resources.Document_Web_short.Height / 2f);
							e.Graphics.DrawImage(Properties.Resources.Document_Web_short, e.CellBounds.X + num, e.CellBounds.Y + num2, Properties.Resources.Document_Web_short.Width, Properties.Resources.Document_Web_short.Height);
							e.Handled = true;
						}
						e.Handled = true;
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Double-clicking a MessageText cell of a row whose ID is not -1 opens the
		/// uploaded-documents dialog read-only (CanChange false) for that ID. DocType 'sw' uses the
		/// OcSalInvoiceHead table and any other value uses PurInvoiceHead. After the dialog closes,
		/// both grids reload.
		/// </summary>
		private void gridISMP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex > -1 && e.RowIndex > -1 && e.ColumnIndex == gridISMP.Columns["MessageText"].Index && gridISMP.CurrentID != -1)
			{
				dlgUploadedDocs dlgUploadedDocs = new dlgUploadedDocs();
				dlgUploadedDocs.CanChange = false;
				if (gridISMP.Rows[e.RowIndex].Cells["DocType"].Value.ToString() == "sw")
				{
					dlgUploadedDocs.Setup("OcSalInvoiceHead", gridISMP.CurrentID);
				}
				else
					dlgUploadedDocs.Setup("PurInvoiceHead", gridISMP.CurrentID);
				DialogResult dialogResult = dlgUploadedDocs.ShowDialog();
				dlgUploadedDocs.Dispose();
				btnRefresh_Click(null, null);
			}
		}

		/// <summary>
		/// Paints up to two marks in each upper-grid row header. The first goes at offset 18 when
		/// DLLINVLINKHEAD_ISCHECKED holds any non-empty text. A direction mark goes at offset 38,
		/// chosen by comparing DIRECTION with the names dlt_out and dlt_in. A missing column or
		/// null value throws inside the try, and nothing more is drawn for that cell.
		/// </summary>
		private void gridIMP_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				if (e.ColumnIndex == -1 && e.RowIndex > -1)
				{
					if (gridIMP.Rows[e.RowIndex].Cells["DLLINVLINKHEAD_ISCHECKED"].Value.ToString() != "")
					{
						gf.DrawUserImage(12, 12, pDocImages.id_Exchange_grid, e, 18);
					}
					if (gridIMP.Rows[e.RowIndex].Cells["DIRECTION"].Value.ToString() == SysEnums.seDeliveryLetterType.dlt_out.ToString())
					{
						gf.DrawUserImage(12, 12, pDocImages.Bricklayers_32, e, 38);
					}
					if (gridIMP.Rows[e.RowIndex].Cells["DIRECTION"].Value.ToString() == SysEnums.seDeliveryLetterType.dlt_in.ToString())
					{
						gf.DrawUserImage(12, 12, pDocImages.Construction_Worker_2_32, e, 38);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opens the report dialog with the filter inputs the grid uses: mode, link type, invoice
		/// state index, both dates and the position text.
		/// </summary>
		private void miShowReport_Click(object sender, EventArgs e)
		{
			dlgRepDllInvLink dlgRepDllInvLink = new dlgRepDllInvLink();
			dlgRepDllInvLink.Setup(rbPosition.Checked, Functions.ComboSelValue(cbxLinkType), cbxInvoiceState.SelectedIndex, dtpFrom.Value, dtpTo.Value, txtPosition.Text);
			DialogResult dialogResult = dlgRepDllInvLink.ShowDialog();
			dlgRepDllInvLink.Dispose();
		}

		/// <summary>
		/// Turns the selected upper-grid rows into one invoice. The first loop requires VendorNo
		/// and DllCurrencyID on every row and compares vendor, currency, process date and direction
		/// across rows. int.MinValue means no row has been seen yet, so the first row sets the
		/// values that later rows are compared with. Only 'direction.out' (sales) and
		/// 'direction.in' (purchase) go on. Head, body rows and ProDllBody back-references are
		/// written in one transaction, and an exception rolls it back, logs and shows an insert
		/// error.
		/// </summary>
		private void btnLinkInvoicing_Click(object sender, EventArgs e)
		{
			if (gridIMP.SelectedRows == null || gridIMP.SelectedRows.Count == 0)
				return;
			string direction = "direction.out";
			int vendorNo = int.MinValue;
			string vendorName = "";
			int currencyId = int.MinValue;
			decimal exchangeRate = 1m;
			int processDate = int.MinValue;
			int yearNoDll = -1;
			int directionType = -1;
			int positionType = -1;
			foreach (DataGridViewRow selectedRow in gridIMP.SelectedRows) {
				if (selectedRow.Cells["VendorNo"].Value == DBNull.Value) {
					gf.pMessage("Не е избран вид");
					return;
				}
				if (selectedRow.Cells["DllCurrencyID"].Value == DBNull.Value) {
					gf.pMessage("В избраните ДЛЛ редове не е намерено поле \"Референтен номер\" (Blank).");
					return;
				}
				if (direction != "direction.out" && direction != selectedRow.Cells["DIRECTION"].Value.ToString()) {
					_ = gf.pMessage("Редовете иама различна посока!");
					return;
				}
				if (vendorNo != int.MinValue && vendorNo != Convert.ToInt32(selectedRow.Cells["VendorNo"].Value)) {
					_ = gf.pMessage("Избрани са данни за различни фирми!");
					return;
				}
				if (currencyId != int.MinValue && currencyId != Convert.ToInt32(selectedRow.Cells["DllCurrencyID"].Value)) {
					_ = gf.pMessage("Избрани са данни с различни валути!");
					return;
				}
				if (selectedRow.Cells["VendorNo"].Value == DBNull.Value) {
					gf.pMessage("Не е избран вид");
					return;
				}
				// ProcessDate is read through GetObjValInt here, so a null date compares as -1.
				if (processDate != int.MinValue && processDate != FinFunc.GetObjValInt(selectedRow.Cells["ProcessDate"].Value, -1)) {
					_ = gf.pMessage("Избрани са данни с различни дати на обработка!");
					return;
				}
				// Each pass overwrites these values, so after the loop they hold the last row's
				// data. yearNoDll, positionType and directionType are not compared across rows.
				direction = ((selectedRow.Cells["DIRECTION"].Value != DBNull.Value) ? selectedRow.Cells["DIRECTION"].Value.ToString() : "");
				if (selectedRow.Cells["VendorNo"].Value != DBNull.Value) {
					vendorNo = Convert.ToInt32(selectedRow.Cells["VendorNo"].Value);
					vendorName = selectedRow.Cells["VendorName"].Value.ToString();
				} else {
					vendorNo = -1;
				}
				if (selectedRow.Cells["DllCurrencyID"].Value != DBNull.Value)
					currencyId = Convert.ToInt32(selectedRow.Cells["DllCurrencyID"].Value);
				else
					currencyId = -1;
				if (selectedRow.Cells["ProcessDate"].Value != DBNull.Value)
					processDate = Convert.ToInt32(selectedRow.Cells["ProcessDate"].Value);
				else
					processDate = -1;
				yearNoDll = FinFunc.GetObjValInt(selectedRow.Cells["YearNo_Dll"].Value, -1);
				positionType = FinFunc.GetObjValInt(selectedRow.Cells["PositionType"].Value, -1);
				directionType = FinFunc.GetObjValInt(selectedRow.Cells["DirectionType"].Value, -1);
			}
			if (direction != "direction.out" && direction != "direction.in")
				return;
			// Rows whose DllInvID is positive already belong to an invoice and are dropped from
			// the selection. GetSelectedIDString later sees only the rows that remain.
			foreach (DataGridViewRow selectedRow2 in gridIMP.SelectedRows) {
				if (Convert.ToInt32(selectedRow2.Cells["DllInvID"].Value) > 0) {
					selectedRow2.Selected = false;
				}
			}
			if (gridIMP.SelectedRows.Count == 0) {
				DialogResult dialogResult = gf.pMessage("След премахване на вече обработени ДЛЛ-та, няма останал нито един елемент за обработка!");
				return;
			}
			// The rate dialog appears unless the last row's ProcessDate was null. Cancelling
			// aborts before any write. Without the dialog the rate stays 1.
			if (processDate != -1) {
				dlgSetExchangerate dlgSetExchangerate = new dlgSetExchangerate();
				dlgSetExchangerate.Setup();
				if (dlgSetExchangerate.ShowDialog() != DialogResult.OK)
					return;
				exchangeRate = dlgSetExchangerate.Exchangerate;
			}
			SysEnums.seDeliveryLetterType deliveryType = direction == "direction.out" ? SysEnums.seDeliveryLetterType.dlt_out : SysEnums.seDeliveryLetterType.dlt_in;
			int salesHeadId = -1;
			int purchaseHeadId = -1;
			try {
				_ = DatabaseUtils.DBUtils.BeginTransaction();
				DbCommand command = DatabaseUtils.DBUtils.CommandInsert();
				if (deliveryType == SysEnums.seDeliveryLetterType.dlt_out) {
					// The sales head's DllInvLinkHeadID is the value that OBJECT_ID returns for
					// 'OT_INV_LINK'.
					TDataSetStruct invLinkStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT OBJECT_ID('OT_INV_LINK') InvLink");
					int invLinkId = Convert.ToInt32(invLinkStruct.dataSet.Tables[0].Rows[0]["InvLink"]);
					// Reads the ProDllBody rows whose IDs match the IDs of the rows still
					// selected.
					TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM ProDllBody WHERE ID in ({0})", Functions.GetSelectedIDString(gridIMP, "ID")));

					command.CommandText = "INSERT INTO OcSalInvoiceHead(VendorNo, DocDate, Makeuserid, Exchangerate, CurrencyID, VendorName, ProcessDate, [Type], YearNo_Dll, DllInvLinkHeadID)" +
										" VALUES(@VendorNo, @DocDate, @Makeuserid, @Exchangerate, @CurrencyID, @VendorName, @ProcessDate, @Type, @YearNo_Dll, @DllInvLinkHeadID)";
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@VendorNo", vendorNo));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@DocDate", GV.gv.ServerDate.date_int));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Makeuserid", GV.gv.UserData.ID));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Exchangerate", exchangeRate));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CurrencyID", currencyId));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@VendorName", vendorName));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ProcessDate", processDate));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Type", positionType));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@YearNo_Dll", yearNoDll));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@DllInvLinkHeadID", invLinkId));
					command.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
					command.ExecuteNonQuery();
					// ReturnPK reads the new head ID right after the insert, so that every body
					// row below can point at it through SalInvID.
					salesHeadId = DatabaseUtils.DBUtils.ReturnPK("OcSalInvoiceHead", "ID");
					foreach (DataRow dataRow in dataSet.dataSet.Tables[0].Rows) {
						command = DatabaseUtils.DBUtils.CommandInsert();
						command.CommandText = "INSERT INTO OcSalInvoiceBody(SalInvID, PluginName, DllBodyID, Line, ArticleCode, ArticleName, UM, Quantity, UnitCost, DllAmount, Discount, FolderType, AccumulatedCost, AmorCoefficient, ResidualValue, ProSupID, ProSalID, Amount, Amount_LCY, VATAmount, VATAmount_LCY, AmountInVAT, AmountInVAT_LCY, UnitCostInVAT, UnitCostInVAT_LCY)" +
										" VALUES(@SalInvID, @PN, @DllBodyID, @Line, @ArticleCode, @ArticleName, @UM, @Quantity, @UnitCost, @DllAmount, @Discount, @FolderType, @AccumulatedCost, @AmorCoefficient, @ResidualValue, @ProSupID, @ProSalID, @Amount, @Amount_LCY, @VATAmount, @VATAmount_LCY, @AmountInVAT, @AmountInVAT_LCY, @UnitCostInVAT, @UnitCostInVAT_LCY)";
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@SalInvID", salesHeadId));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@PN", "PROCESS_NR_DLL"));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@DllBodyID", dataRow["ID"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Line", dataRow["NAChart"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@ArticleCode", dataRow["ArticleCode"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@ArticleName", dataRow["ArticleName"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@UM", dataRow["UM"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Quantity", dataRow["Quantity"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@UnitCost", dataRow["UnitCost"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@DllAmount", dataRow["Amount"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Discount", dataRow["Discount"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@FolderType", dataRow["FolderType"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AccumulatedCost", dataRow["AccumulatedCost"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AmorCoefficient", dataRow["AmorCoefficient"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@ResidualValue", dataRow["ResidualValue"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ProSupID", dataRow["ProSupID"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ProSalID", dataRow["ProSalID"]));
						// Amounts and VAT in both currencies come from AmountCalcUtil. It receives
						// VAT, Quantity, UnitCost, whether the body row has a ProcessDate, and the
						// chosen exchange rate. The raw ProDllBody Amount is kept separately as
						// DllAmount.
						AmountCalcUtil amountCalcUtil = new AmountCalcUtil(dataRow["VAT"], dataRow["Quantity"], dataRow["UnitCost"], null, dataRow["ProcessDate"] != DBNull.Value, exchangeRate, false, false);
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Amount", amountCalcUtil.Amount));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Amount_LCY", amountCalcUtil.Amount_LCY));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@VATAmount", amountCalcUtil.VATAmount));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@VATAmount_LCY", amountCalcUtil.VATAmount_LCY));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AmountInVAT", amountCalcUtil.AmountInVAT));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AmountInVAT_LCY", amountCalcUtil.AmountInVAT_LCY));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@UnitCostInVAT", amountCalcUtil.UnitCostInVAT));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@UnitCostInVAT_LCY", amountCalcUtil.UnitCostInVAT_LCY));
						command.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
						command.ExecuteNonQuery();
						int salesBodyId = DatabaseUtils.DBUtils.ReturnPK("OcSalInvoiceBody", "ID");
						// ProDllBody.SalInvID receives the new OcSalInvoiceBody row ID, not the
						// head ID.
						command = DatabaseUtils.DBUtils.CommandUpdate();
						command.CommandText = "UPDATE ProDllBody SET SalInvID = @SalInvID WHERE ID = " + dataRow["ID"].ToString();
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@SalInvID", salesBodyId));
						command.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
						command.ExecuteNonQuery();
					}
				}
				// The purchase path mirrors the sales one with PurInvoiceHead and PurInvoiceBody.
				// It carries DirectionType, cost dates and the ExcludeFromRec and OldRecord flags
				// instead of the link head ID, and it writes the new body ID to
				// ProDllBody.PurInvID.
				if (deliveryType == SysEnums.seDeliveryLetterType.dlt_in) {
					TDataSetStruct dataSet2 = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM ProDllBody WHERE ID in ({0})", Functions.GetSelectedIDString(gridIMP, "ID")));
					command.CommandText = "INSERT INTO PurInvoiceHead(VendorNo, DocDate, Makeuserid, Exchangerate, CurrencyID, VendorName, ProcessDate, [Type], DirectionType)" +
										" VALUES(@VendorNo, @DocDate, @Makeuserid, @Exchangerate, @CurrencyID, @VendorName, @ProcessDate, @Type, @DirectionType)";
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@VendorNo", vendorNo));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@DocDate", GV.gv.ServerDate.date_int));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Makeuserid", GV.gv.UserData.ID));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Exchangerate", exchangeRate));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CurrencyID", currencyId));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@VendorName", vendorName));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ProcessDate", processDate));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Type", positionType));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@DirectionType", directionType));
					command.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
					_ = command.ExecuteNonQuery();
					purchaseHeadId = DatabaseUtils.DBUtils.ReturnPK("PurInvoiceHead", "ID");
					foreach (DataRow dataRow2 in dataSet2.dataSet.Tables[0].Rows) {
						command = DatabaseUtils.DBUtils.CommandInsert();
						command.CommandText = "INSERT INTO PurInvoiceBody(PurInvID, PluginName, DllBodyID, Line, ArticleCode, UM, Quantity, UnitCost, DllAmount, ExcludeFromRec, OldRecord, Discount, FolderType, CostDate, StopCostDate, AccumulatedCost, AmorCoefficient, ResidualValue, DirectionType, ProSupID, SupProID, Amount, Amount_LCY, VATAmount, VATAmount_LCY, AmountInVAT, AmountInVAT_LCY)"
										+ " VALUES(@PurInvID, @PN, @DllBodyID, @Line, @ArticleCode, @UM, @Quantity, @UnitCost, @DllAmount, @ExcludeFromRec, @OldRecord, @Discount, @FolderType, @CostDate, @StopCostDate, @AccumulatedCost, @AmorCoefficient, @ResidualValue, @DirectionType, @ProSupID, @SupProID, @Amount, @Amount_LCY, @VATAmount, @VATAmount_LCY, @AmountInVAT, @AmountInVAT_LCY)";
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@PurInvID", purchaseHeadId));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@PN", "PROCESS_NR_DLL"));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@DllBodyID", dataRow2["ID"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Line", dataRow2["NAChart"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@ArticleCode", dataRow2["ArticleCode"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@UM", dataRow2["UM"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Quantity", dataRow2["Quantity"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@UnitCost", dataRow2["UnitCost"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@DllAmount", dataRow2["Amount"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@ExcludeFromRec", dataRow2["ExcludeFromRec"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@OldRecord", dataRow2["OldRecord"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Discount", dataRow2["Discount"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@FolderType", dataRow2["FolderType"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@CostDate", dataRow2["CostDate"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@StopCostDate", dataRow2["StopCostDate"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AccumulatedCost", dataRow2["AccumulatedCost"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AmorCoefficient", dataRow2["AmorCoefficient"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@ResidualValue", dataRow2["ResidualValue"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@DirectionType", dataRow2["DirectionType"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ProSupID", dataRow2["ProSupID"]));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@SupProID", dataRow2["SupProID"]));
						AmountCalcUtil amountCalcUtil = new AmountCalcUtil(dataRow2["VAT"], dataRow2["Quantity"], dataRow2["UnitCost"], null, dataRow2["ProcessDate"] != DBNull.Value, exchangeRate, false, false);
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Amount", amountCalcUtil.Amount));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Amount_LCY", amountCalcUtil.Amount_LCY));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@VATAmount", amountCalcUtil.VATAmount));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@VATAmount_LCY", amountCalcUtil.VATAmount_LCY));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AmountInVAT", amountCalcUtil.AmountInVAT));
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@AmountInVAT_LCY", amountCalcUtil.AmountInVAT_LCY));
						command.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
						int count2 = command.ExecuteNonQuery();
						int purchaseBodyId = DatabaseUtils.DBUtils.ReturnPK("PurInvoiceBody", "ID");
						command = DatabaseUtils.DBUtils.CommandUpdate();
						command.CommandText = "UPDATE ProDllBody SET PurInvID = @PurInvID WHERE ID = " + dataRow2["ID"].ToString();
						command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@PurInvID", purchaseBodyId));
						command.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
						count2 = command.ExecuteNonQuery();
					}
				}
				// After commit, the new invoice opens in its edit dialog: purchase when a purchase
				// head was written, sales otherwise. Both grids then reload.
				TBaseStruct tBaseStruct2 = DatabaseUtils.DBUtils.Commit();
				if (purchaseHeadId != -1)
					ShowPurchaseInvoice(purchaseHeadId);
				else
					ShowSalesInvoice(salesHeadId);
				LoadImported(gridIMP.CurrentID);
				LoadLinks();
			} catch (Exception ex6) {
				DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA("frmDllInvLink.Load1: " + ex6.Message);
				Functions.ShowInsertError();
			}
		}

		/// <summary>
		/// Opens the new purchase invoice for editing. OldRecord comes from the vw_SumPurInvoice
		/// row and stays false when the cast fails, for example on a null. If IsRecordLocked
		/// reports a lock, the method returns without showing anything. Otherwise it locks the
		/// record and runs Setup; only a result of 0 shows the dialog, and -2 reports that the date
		/// is closed for entries. The finally block releases the dialog's own lock, restores
		/// SyncGrid and disposes the dialog on every exit path, including the early return.
		/// </summary>
		private void ShowPurchaseInvoice(int recordId)
		{
			dlgPurchaseInvoiceSimple dlgPurchaseInvoiceSimple = new dlgPurchaseInvoiceSimple();
			DataRow dataRow = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM vw_SumPurInvoice WHERE ID = " + recordId).dataSet.Tables[0].Rows[0];
			try {
				SyncGrid = false;
				int num = -1;
				bool oldRecord = false;
				if (Locking.IsRecordLocked("PurInvoiceHead", recordId)) {
					return;
				}
				Locking.LockRecord("PurInvoiceHead", recordId);
				num = recordId;
				try {
					oldRecord = (bool)dataRow["OldRecord"];
				} catch {
				}
				int num2 = dlgPurchaseInvoiceSimple.Setup(num, oldRecord);
				if (num2 == 0) {
					dlgPurchaseInvoiceSimple.cbxVendorNo_Leave(null, null);
					dlgPurchaseInvoiceSimple.DelRecOnExit = true;
					DialogResult dialogResult = dlgPurchaseInvoiceSimple.ShowDialog();
				} else if (num2 == -2) {
					DialogResult dialogResult = gf.pMessage("Няма въведени операции за тази дата, заключени са по ДДС, отчет, период или сметка!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				} else {
					Functions.ShowInsertError();
				}
			} catch (Exception ex4) {
				DialogResult dialogResult = gf.pMessage("Грешка при показване предварителна фактура!", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("frmPlugProductionSupply.StartPurchaseSimple: " + ex4.Message);
			} finally {
				_ = Locking.UnlockOwnRecord("PurInvoiceHead", dlgPurchaseInvoiceSimple.recID);
				SyncGrid = true;
				dlgPurchaseInvoiceSimple.Dispose();
			}
		}

		/// <summary>
		/// Same flow for the sales invoice, with flags read from vw_SumSalInvoice. IsForPos,
		/// IsForService and IsForCompliment are true when the column text equals GV.gv.TrueText,
		/// and the invoice counts as closed when ClosingNo is not null. The view is read after the
		/// lock is taken, so a missing row throws inside the try and the finally block still
		/// unlocks.
		/// </summary>
		private void ShowSalesInvoice(int recordId)
		{
			dlgSalesInvoiceSimple dlgSalesInvoiceSimple = new dlgSalesInvoiceSimple();
			try {
				SyncGrid = false;
				int num = -1;
				string text = "";
				if (Locking.IsRecordLocked("OcSalInvoiceHead", recordId))
					return;
				_ = Locking.LockRecord("OcSalInvoiceHead", recordId);
				DataRow dataRow = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM vw_SumSalInvoice WHERE ID = " + recordId).dataSet.Tables[0].Rows[0];
				num = recordId;
				bool isForPos = dataRow["IsForPos"].ToString() == GV.gv.TrueText;
				bool isClosed = !(dataRow["ClosingNo"] == DBNull.Value);
				bool isForService = dataRow["IsForService"].ToString() == GV.gv.TrueText;
				bool isForCompliment = dataRow["IsForCompliment"].ToString() == GV.gv.TrueText;
				// IsForStock is set before Setup so that Setup sees it.
				dlgSalesInvoiceSimple.IsForStock = true;
				int num2 = dlgSalesInvoiceSimple.Setup(num, isForPos, isForCompliment, isClosed, isForService, text);
				if (num2 == 0) {
					dlgSalesInvoiceSimple.cbxVendorNo_Leave(null, null);
					dlgSalesInvoiceSimple.DelRecOnExit = true;
					DialogResult dialogResult = dlgSalesInvoiceSimple.ShowDialog();
				} else if (num2 == -2) {
					DialogResult dialogResult = gf.pMessage("Няма въведени операции за тази дата, заключени са по ДДС, отчет, период или сметка!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				} else {
					Functions.ShowInsertError();
				}
			} catch (Exception ex4) {
				gf.pMessage("Грешка при показване предварителна фактура!", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("frmPlugProductionSupply.StartPurchaseSimple: " + ex4.Message);
			} finally {
				_ = Locking.UnlockOwnRecord("OcSalInvoiceHead", dlgSalesInvoiceSimple.recID);
				SyncGrid = true;
				dlgSalesInvoiceSimple.Dispose();
			}
		}

		/// <summary>
		/// Gives the upper grid half of pnlGrids: a 466-pixel pnlGrids gives pnlTop a height of
		/// 233. Exceptions during layout are ignored.
		/// </summary>
		private void frmDllInvLink_Resize(object sender, EventArgs e)
		{
			try {
				pnlTop.Height = pnlGrids.Height / 2;
			} catch {
			}
		}

		/// <summary>
		/// Disables itself first, so the split is applied once, after the form has been laid out.
		/// </summary>
		private void tmrLayout_Tick(object sender, EventArgs e)
		{
			tmrLayout.Enabled = false;
			try {
				pnlTop.Height = pnlGrids.Height / 2;
			} catch {
			}
		}

		/// <summary>
		/// Shared by the add and edit link buttons. Add passes -1 as the link ID. Edit passes the
		/// MessageType of the current lower-grid row and stops with a message when it is missing.
		/// Setup also gets the current upper-grid ID and VendorNo, and a result of 0 shows the
		/// dialog. On OK, only the lower grid reloads.
		/// </summary>
		private void btnLink_Click(object sender, EventArgs e)
		{
			dlgDlhInvoiceManualLink dlgDlhInvoiceManualLink = new dlgDlhInvoiceManualLink();
			try {
				SyncGrid = false;
				int num = -1;
				if ((object)sender == (object)btnEditLink) {
					num = FinFunc.GetObjValInt(gridISMP.MyCurrentRow.Cells["MessageType"].Value, -1);
					if (num == -1) {
						DialogResult dialogResult = gf.pMessage("Не е намерен линк!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						return;
					}
				}
				if (dlgDlhInvoiceManualLink.Setup(num, gridIMP.CurrentID, FinFunc.GetObjValInt(gridIMP.MyCurrentRow.Cells["VendorNo"].Value, -1)) == 0) {
					DialogResult dialogResult = dlgDlhInvoiceManualLink.ShowDialog();
					if (dlgDlhInvoiceManualLink.DialogResult == DialogResult.OK) {
						LoadLinks();
					}
				} else {
					Functions.ShowInsertError();
				}
			} catch (Exception ex3) {
				DialogResult dialogResult = gf.pMessage("Грешка при показване предварителна фактура!", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("frmMachinery.OhterDocLinksStart: " + ex3.Message);
			} finally {
				SyncGrid = true;
				dlgDlhInvoiceManualLink.Dispose();
			}
		}

		/// <summary>
		/// Deletes the link in the current lower-grid row after a Yes/No confirmation. It calls
		/// SetRecordAsDeleted on DllInvLinkData, keyed by MessageType and passing the current user
		/// ID, then reloads the lower grid.
		/// </summary>
		private void btnDeleteLink_Click(object sender, EventArgs e)
		{
			if (FinFunc.GetObjValInt(gridISMP.MyCurrentRow.Cells["MessageType"].Value, -1) == -1) {
				DialogResult dialogResult = gf.pMessage("Не е намерен линк!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				return;
			}
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes) {
				int deleted = DatabaseUtils.DBUtils.SetRecordAsDeleted("DllInvLinkData", "MessageType", "OldRecord", "0", GV.gv.UserData.ID.ToString(), FinFunc.GetObjValInt(gridISMP.MyCurrentRow.Cells["MessageType"].Value, -1));
				LoadLinks();
			}
		}

		/// <summary>
		/// Releases the designer components container, which holds tmrLayout, before the base form
		/// disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: a filter panel sits above a grids panel. The grids panel's top part
		/// (pnlTop, collapsible by the splitter) holds gridIMP, and its bottom part holds gridISMP
		/// with the link buttons. It also wires the handlers above: both link buttons to
		/// btnLink_Click, both radio buttons to rbFilter_Click, the Ctrl+F5 item to
		/// btnRefresh_Click, gridIMP SelectionChanged to LoadLinks, and the form's Load, Resize and
		/// FormClosing events.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmDllInvLink));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			tmrLayout = new pTimer(components);
			pnlMain = new pPanel();
			pnlGrids = new pPanel();
			pnlBottom = new pPanel();
			pnlLinks = new pPanel();
			gridISMP = new pDBGridViewSpecial_Ima2();
			cpLinksLegend = new pCollapsePanel();
			tlpLinksLegend = new pTableLayoutPanel();
			pnlLinksLegendColor = new pPanel();
			lblLinksLegend = new pLabel();
			pnlLinksHeader = new pPanel();
			btnDeleteLink = new pToolButton();
			btnEditLink = new pToolButton();
			btnAddLink = new pToolButton();
			lblLinks = new pLabel();
			splitter = new pCollapseSplitter();
			pnlTop = new pPanel();
			pnlImportedGrid = new pPanel();
			gridIMP = new pDBGridViewSpecial_Ima2();
			pnlSpacer = new pPanel();
			cpImportedLegend = new pCollapsePanel();
			tlpImportedLegend = new pTableLayoutPanel();
			lblLegendTitle = new pLabel();
			pnlLegendColor1 = new pPanel();
			pnlLegendColor2 = new pPanel();
			lblLegend2 = new pLabel();
			lblLegend3 = new pLabel();
			pnlLegendColor3 = new pPanel();
			pnlImportedHeader = new pPanel();
			lblImported = new pLabel();
			cpFilter = new pCollapsePanel();
			pnlPeriod = new pPanel();
			cbxInvoiceState = new pComboBox();
			dtpFrom = new pSpecialDateTimePicker();
			cbxLinkType = new pComboBox();
			dtpTo = new pSpecialDateTimePicker();
			lblProcessDate = new pLabel();
			lblInvoiceState = new pLabel();
			lblGroups = new pLabel();
			txtPosition = new pTextBox();
			rbPeriod = new pRadioButton();
			rbPosition = new pRadioButton();
			toolStrip = new pToolStrip();
			btnRefresh = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			btnReport = new ToolStripDropDownButton();
			miShowReport = new ToolStripMenuItem();
			btnLinkInvoicing = new ToolStripButton();
			mnuProductionSupply = new pMenuStrip();
			miRefresh = new ToolStripMenuItem();
			piEdit = new ToolStripMenuItem();
			miCtrlRefresh = new ToolStripMenuItem();
			pnlMain.SuspendLayout();
			pnlGrids.SuspendLayout();
			pnlBottom.SuspendLayout();
			pnlLinks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridISMP).BeginInit();
			cpLinksLegend.SuspendLayout();
			tlpLinksLegend.SuspendLayout();
			pnlLinksHeader.SuspendLayout();
			pnlTop.SuspendLayout();
			pnlImportedGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridIMP).BeginInit();
			cpImportedLegend.SuspendLayout();
			tlpImportedLegend.SuspendLayout();
			pnlImportedHeader.SuspendLayout();
			cpFilter.SuspendLayout();
			pnlPeriod.SuspendLayout();
			toolStrip.SuspendLayout();
			mnuProductionSupply.SuspendLayout();
			SuspendLayout();
			imlGridMenu.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imlGridMenu.ImageStream");
			imlGridMenu.Images.SetKeyName(0, "transfer.ico");
			imlGridMenu.Images.SetKeyName(1, "check.ico");
			imlGridMenu.Images.SetKeyName(2, "blank.ico");
			imlGridMenu.Images.SetKeyName(3, "Document.bmp");
			imlGridMenu.Images.SetKeyName(4, "Print");
			tmrLayout.Tick += new EventHandler(tmrLayout_Tick);
			pnlMain.Controls.Add(pnlGrids);
			pnlMain.Controls.Add(cpFilter);
			pnlMain.Dock = DockStyle.Fill;
			pnlMain.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlMain.Location = new Point(3, 34);
			pnlMain.Name = "pPanel4";
			pnlMain.Padding = new Padding(0, 5, 0, 0);
			pnlMain.Size = new Size(1185, 628);
			pnlMain.TabIndex = 4;
			pnlGrids.Controls.Add(pnlBottom);
			pnlGrids.Controls.Add(splitter);
			pnlGrids.Controls.Add(pnlTop);
			pnlGrids.Dock = DockStyle.Fill;
			pnlGrids.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlGrids.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlGrids.Location = new Point(0, 162);
			pnlGrids.Name = "pPanel5";
			pnlGrids.Size = new Size(1185, 466);
			pnlGrids.TabIndex = 7;
			pnlBottom.Controls.Add(pnlLinks);
			pnlBottom.Dock = DockStyle.Fill;
			pnlBottom.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlBottom.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlBottom.Location = new Point(0, 250);
			pnlBottom.Name = "pPanel8";
			pnlBottom.Size = new Size(1185, 216);
			pnlBottom.TabIndex = 2;
			pnlLinks.Controls.Add(gridISMP);
			pnlLinks.Controls.Add(cpLinksLegend);
			pnlLinks.Controls.Add(pnlLinksHeader);
			pnlLinks.Dock = DockStyle.Fill;
			pnlLinks.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlLinks.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlLinks.Location = new Point(0, 0);
			pnlLinks.Name = "pPanel10";
			pnlLinks.Size = new Size(1185, 216);
			pnlLinks.TabIndex = 5;
			gridISMP.AllowUserToAddRows = false;
			gridISMP.AllowUserToDeleteRows = false;
			gridISMP.BackgroundColor = Color.Silver;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
			gridISMP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			gridISMP.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8f);
			dataGridViewCellStyle2.ForeColor = Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			gridISMP.DefaultCellStyle = dataGridViewCellStyle2;
			gridISMP.DisplayBlobRectangle = true;
			gridISMP.Dock = DockStyle.Fill;
			gridISMP.GridSettings = grsWhite;
			gridISMP.HiddenFields = (StringCollection)componentResourceManager.GetObject("gridISMP.HiddenFields");
			gridISMP.HideFieldsSetAsHidden = true;
			gridISMP.Language = null;
			gridISMP.Location = new Point(0, 30);
			gridISMP.MenuImageList = null;
			gridISMP.MultiSelect = false;
			gridISMP.Name = "gridISMP";
			gridISMP.NoOrderFields = null;
			gridISMP.OrderingColumnDiffColor = false;
			gridISMP.ReadOnly = true;
			gridISMP.RowHeadersWidth = 45;
			gridISMP.RowTemplate.Height = 17;
			gridISMP.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			gridISMP.ShowChecks = false;
			gridISMP.ShowColProp = true;
			gridISMP.ShowExport = true;
			gridISMP.ShowZeros = false;
			gridISMP.Size = new Size(1185, 130);
			gridISMP.StandardTab = true;
			gridISMP.TabIndex = 7;
			gridISMP.WrapTitle = false;
			gridISMP.pOnPropChangeClick += gridISMP_PropChange;
			gridISMP.CellDoubleClick += gridISMP_CellDoubleClick;
			gridISMP.CellPainting += gridISMP_CellPainting;
			cpLinksLegend.ColorArrow = Color.FromArgb(0, 128, 192);
			cpLinksLegend.ColorInnerLine = Color.FromArgb(238, 243, 250);
			cpLinksLegend.ColorOuterLine = Color.FromArgb(196, 209, 222);
			cpLinksLegend.Controls.Add(tlpLinksLegend);
			cpLinksLegend.Dock = DockStyle.Bottom;
			cpLinksLegend.FullHeight = 56;
			cpLinksLegend.FullWidth = 200;
			cpLinksLegend.Int1 = 0;
			cpLinksLegend.Int2 = 0;
			cpLinksLegend.Int3 = 0;
			cpLinksLegend.Int4 = 0;
			cpLinksLegend.Location = new Point(0, 160);
			cpLinksLegend.MainGradientEndColor = Color.FromArgb(191, 219, 255);
			cpLinksLegend.MainGradientStartColor = Color.FromArgb(225, 238, 255);
			cpLinksLegend.Name = "pCollapsePanel6";
			cpLinksLegend.SepparatorLineColor = Color.FromArgb(196, 209, 222);
			cpLinksLegend.Size = new Size(1185, 56);
			cpLinksLegend.Str1 = null;
			cpLinksLegend.Str2 = null;
			cpLinksLegend.Str3 = null;
			cpLinksLegend.Str4 = null;
			cpLinksLegend.TabIndex = 30;
			cpLinksLegend.Title = "";
			cpLinksLegend.TitleAntiAlias = false;
			cpLinksLegend.TitleFont = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cpLinksLegend.TitleFontColor = Color.FromArgb(93, 65, 160);
			cpLinksLegend.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
			cpLinksLegend.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
			tlpLinksLegend.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tlpLinksLegend.ColumnCount = 9;
			tlpLinksLegend.ColumnStyles.Add(new ColumnStyle());
			tlpLinksLegend.ColumnStyles.Add(new ColumnStyle());
			tlpLinksLegend.ColumnStyles.Add(new ColumnStyle());
			tlpLinksLegend.ColumnStyles.Add(new ColumnStyle());
			tlpLinksLegend.ColumnStyles.Add(new ColumnStyle());
			tlpLinksLegend.ColumnStyles.Add(new ColumnStyle());
			tlpLinksLegend.ColumnStyles.Add(new ColumnStyle());
			tlpLinksLegend.ColumnStyles.Add(new ColumnStyle());
			tlpLinksLegend.ColumnStyles.Add(new ColumnStyle());
			tlpLinksLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			tlpLinksLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			tlpLinksLegend.Controls.Add(pnlLinksLegendColor, 4, 0);
			tlpLinksLegend.Controls.Add(lblLinksLegend, 3, 0);
			tlpLinksLegend.Location = new Point(8, 29);
			tlpLinksLegend.Margin = new Padding(0);
			tlpLinksLegend.Name = "tlpCTD";
			tlpLinksLegend.RowCount = 1;
			tlpLinksLegend.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tlpLinksLegend.Size = new Size(1167, 21);
			tlpLinksLegend.TabIndex = 20;
			pnlLinksLegendColor.BackColor = Color.MistyRose;
			pnlLinksLegendColor.BorderStyle = BorderStyle.FixedSingle;
			pnlLinksLegendColor.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlLinksLegendColor.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlLinksLegendColor.Location = new Point(89, 3);
			pnlLinksLegendColor.Name = "pPanel9";
			pnlLinksLegendColor.Size = new Size(16, 15);
			pnlLinksLegendColor.TabIndex = 10;
			lblLinksLegend.AutoSize = true;
			lblLinksLegend.Int1 = 0;
			lblLinksLegend.Location = new Point(3, 0);
			lblLinksLegend.Name = "pLabel1";
			lblLinksLegend.Padding = new Padding(10, 0, 0, 0);
			lblLinksLegend.pText1 = "";
			lblLinksLegend.pText2 = "";
			lblLinksLegend.pText3 = "";
			lblLinksLegend.Size = new Size(80, 18);
			lblLinksLegend.TabIndex = 11;
			lblLinksLegend.Text = "Син фон: -";
			lblLinksLegend.TextAlign = ContentAlignment.MiddleLeft;
			lblLinksLegend.UseCompatibleTextRendering = true;
			pnlLinksHeader.Controls.Add(btnDeleteLink);
			pnlLinksHeader.Controls.Add(btnEditLink);
			pnlLinksHeader.Controls.Add(btnAddLink);
			pnlLinksHeader.Controls.Add(lblLinks);
			pnlLinksHeader.Dock = DockStyle.Top;
			pnlLinksHeader.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlLinksHeader.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlLinksHeader.Location = new Point(0, 0);
			pnlLinksHeader.Name = "pHeader";
			pnlLinksHeader.Size = new Size(1185, 30);
			pnlLinksHeader.TabIndex = 29;
			btnDeleteLink.BackColor = Color.Transparent;
			btnDeleteLink.BorderColor = Color.FromArgb(16, 149, 216);
			btnDeleteLink.Checked = false;
			btnDeleteLink.Down = false;
			btnDeleteLink.FlatAppearance.BorderSize = 0;
			btnDeleteLink.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnDeleteLink.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnDeleteLink.FlatStyle = FlatStyle.Flat;
			btnDeleteLink.ForeColor = Color.FromArgb(93, 65, 160);
			btnDeleteLink.FormNameToStart = "";
			btnDeleteLink.Image = Properties.Resources.document_delete;
			btnDeleteLink.Location = new Point(587, 4);
			btnDeleteLink.Name = "pToolButton8";
			btnDeleteLink.RightName = "";
			btnDeleteLink.Size = new Size(201, 22);
			btnDeleteLink.TabIndex = 29;
			btnDeleteLink.Text = "Изтриване на линк";
			btnDeleteLink.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnDeleteLink.UseVisualStyleBackColor = false;
			btnDeleteLink.Click += btnDeleteLink_Click;
			btnEditLink.BackColor = Color.Transparent;
			btnEditLink.BorderColor = Color.FromArgb(16, 149, 216);
			btnEditLink.Checked = false;
			btnEditLink.Down = false;
			btnEditLink.FlatAppearance.BorderSize = 0;
			btnEditLink.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnEditLink.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnEditLink.FlatStyle = FlatStyle.Flat;
			btnEditLink.ForeColor = Color.FromArgb(93, 65, 160);
			btnEditLink.FormNameToStart = "";
			btnEditLink.Image = Properties.Resources.Edit_new;
			btnEditLink.Location = new Point(380, 4);
			btnEditLink.Name = "pToolButton7";
			btnEditLink.RightName = "";
			btnEditLink.Size = new Size(201, 22);
			btnEditLink.TabIndex = 28;
			btnEditLink.Text = "Редакция линк";
			btnEditLink.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnEditLink.UseVisualStyleBackColor = false;
			btnEditLink.Click += btnLink_Click;
			btnAddLink.BackColor = Color.Transparent;
			btnAddLink.BorderColor = Color.FromArgb(16, 149, 216);
			btnAddLink.Checked = false;
			btnAddLink.Down = false;
			btnAddLink.FlatAppearance.BorderSize = 0;
			btnAddLink.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnAddLink.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnAddLink.FlatStyle = FlatStyle.Flat;
			btnAddLink.ForeColor = Color.FromArgb(93, 65, 160);
			btnAddLink.FormNameToStart = "";
			btnAddLink.Image = Properties.Resources.document_add;
			btnAddLink.Location = new Point(206, 4);
			btnAddLink.Name = "pToolButton6";
			btnAddLink.RightName = "";
			btnAddLink.Size = new Size(168, 22);
			btnAddLink.TabIndex = 27;
			btnAddLink.Text = "Добавяне на линк";
			btnAddLink.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnAddLink.UseVisualStyleBackColor = false;
			btnAddLink.Click += btnLink_Click;
			lblLinks.AutoSize = true;
			lblLinks.BackColor = Color.Transparent;
			lblLinks.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblLinks.ForeColor = Color.FromArgb(93, 65, 160);
			lblLinks.Int1 = 0;
			lblLinks.Location = new Point(5, 5);
			lblLinks.Name = "pLabel5";
			lblLinks.pText1 = "";
			lblLinks.pText2 = "";
			lblLinks.pText3 = "";
			lblLinks.Size = new Size(60, 20);
			lblLinks.TabIndex = 26;
			lblLinks.Text = "Грид-2";
			lblLinks.UseCompatibleTextRendering = true;
			splitter.AnimationDelay = 20;
			splitter.AnimationStep = 20;
			splitter.BackColor = Color.Gainsboro;
			splitter.BorderStyle3D = Border3DStyle.SunkenInner;
			splitter.ControlToHide = pnlTop;
			splitter.Dock = DockStyle.Top;
			splitter.ExpandParentForm = false;
			splitter.Location = new Point(0, 242);
			splitter.Name = "pCollapseSplitter1";
			splitter.TabIndex = 1;
			splitter.TabStop = false;
			splitter.UseAnimations = false;
			splitter.VisualStyle = pComponents.VisualStyles.Mozilla;
			pnlTop.Controls.Add(pnlImportedGrid);
			pnlTop.Dock = DockStyle.Top;
			pnlTop.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlTop.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlTop.Location = new Point(0, 0);
			pnlTop.Name = "pPanel11";
			pnlTop.Size = new Size(1185, 242);
			pnlTop.TabIndex = 0;
			pnlImportedGrid.Controls.Add(gridIMP);
			pnlImportedGrid.Controls.Add(pnlSpacer);
			pnlImportedGrid.Controls.Add(cpImportedLegend);
			pnlImportedGrid.Controls.Add(pnlImportedHeader);
			pnlImportedGrid.Dock = DockStyle.Fill;
			pnlImportedGrid.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlImportedGrid.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlImportedGrid.Location = new Point(0, 0);
			pnlImportedGrid.Name = "pPanel3";
			pnlImportedGrid.Size = new Size(1185, 242);
			pnlImportedGrid.TabIndex = 5;
			gridIMP.AllowUserToAddRows = false;
			gridIMP.AllowUserToDeleteRows = false;
			gridIMP.BackgroundColor = Color.Silver;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			gridIMP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			gridIMP.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Window;
			dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8f);
			dataGridViewCellStyle4.ForeColor = Color.DimGray;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
			gridIMP.DefaultCellStyle = dataGridViewCellStyle4;
			gridIMP.DisplayBlobRectangle = true;
			gridIMP.Dock = DockStyle.Fill;
			gridIMP.GridSettings = grsWhite;
			gridIMP.HiddenFields = (StringCollection)componentResourceManager.GetObject("gridIMP.HiddenFields");
			gridIMP.HideFieldsSetAsHidden = true;
			gridIMP.Language = null;
			gridIMP.Location = new Point(0, 27);
			gridIMP.MenuImageList = null;
			gridIMP.Name = "gridIMP";
			gridIMP.NoOrderFields = null;
			gridIMP.OrderingColumnDiffColor = false;
			gridIMP.ReadOnly = true;
			gridIMP.RowHeadersWidth = 55;
			gridIMP.RowTemplate.Height = 17;
			gridIMP.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			gridIMP.ShowChecks = false;
			gridIMP.ShowColProp = true;
			gridIMP.ShowExport = true;
			gridIMP.ShowZeros = true;
			gridIMP.Size = new Size(1185, 156);
			gridIMP.StandardTab = true;
			gridIMP.TabIndex = 7;
			gridIMP.WrapTitle = false;
			gridIMP.pOnPropChangeClick += gridIMP_PropChange;
			gridIMP.CellPainting += gridIMP_CellPainting;
			gridIMP.SelectionChanged += gridIMP_SelectionChanged;
			pnlSpacer.Dock = DockStyle.Bottom;
			pnlSpacer.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlSpacer.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlSpacer.Location = new Point(0, 183);
			pnlSpacer.Name = "pPanel13";
			pnlSpacer.Size = new Size(1185, 3);
			pnlSpacer.TabIndex = 30;
			cpImportedLegend.ColorArrow = Color.FromArgb(0, 128, 192);
			cpImportedLegend.ColorInnerLine = Color.FromArgb(238, 243, 250);
			cpImportedLegend.ColorOuterLine = Color.FromArgb(196, 209, 222);
			cpImportedLegend.Controls.Add(tlpImportedLegend);
			cpImportedLegend.Dock = DockStyle.Bottom;
			cpImportedLegend.FullHeight = 56;
			cpImportedLegend.FullWidth = 200;
			cpImportedLegend.Int1 = 0;
			cpImportedLegend.Int2 = 0;
			cpImportedLegend.Int3 = 0;
			cpImportedLegend.Int4 = 0;
			cpImportedLegend.Location = new Point(0, 186);
			cpImportedLegend.MainGradientEndColor = Color.FromArgb(191, 219, 255);
			cpImportedLegend.MainGradientStartColor = Color.FromArgb(225, 238, 255);
			cpImportedLegend.Name = "pCollapsePanel8";
			cpImportedLegend.SepparatorLineColor = Color.FromArgb(196, 209, 222);
			cpImportedLegend.Size = new Size(1185, 56);
			cpImportedLegend.Str1 = null;
			cpImportedLegend.Str2 = null;
			cpImportedLegend.Str3 = null;
			cpImportedLegend.Str4 = null;
			cpImportedLegend.TabIndex = 29;
			cpImportedLegend.Title = "";
			cpImportedLegend.TitleAntiAlias = false;
			cpImportedLegend.TitleFont = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cpImportedLegend.TitleFontColor = Color.FromArgb(93, 65, 160);
			cpImportedLegend.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
			cpImportedLegend.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
			tlpImportedLegend.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tlpImportedLegend.ColumnCount = 9;
			tlpImportedLegend.ColumnStyles.Add(new ColumnStyle());
			tlpImportedLegend.ColumnStyles.Add(new ColumnStyle());
			tlpImportedLegend.ColumnStyles.Add(new ColumnStyle());
			tlpImportedLegend.ColumnStyles.Add(new ColumnStyle());
			tlpImportedLegend.ColumnStyles.Add(new ColumnStyle());
			tlpImportedLegend.ColumnStyles.Add(new ColumnStyle());
			tlpImportedLegend.ColumnStyles.Add(new ColumnStyle());
			tlpImportedLegend.ColumnStyles.Add(new ColumnStyle());
			tlpImportedLegend.ColumnStyles.Add(new ColumnStyle());
			tlpImportedLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			tlpImportedLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			tlpImportedLegend.Controls.Add(lblLegendTitle, 0, 0);
			tlpImportedLegend.Controls.Add(pnlLegendColor1, 1, 0);
			tlpImportedLegend.Controls.Add(pnlLegendColor2, 4, 0);
			tlpImportedLegend.Controls.Add(lblLegend2, 3, 0);
			tlpImportedLegend.Controls.Add(lblLegend3, 6, 0);
			tlpImportedLegend.Controls.Add(pnlLegendColor3, 7, 0);
			tlpImportedLegend.Location = new Point(8, 29);
			tlpImportedLegend.Margin = new Padding(0);
			tlpImportedLegend.Name = "tlpISMP";
			tlpImportedLegend.RowCount = 1;
			tlpImportedLegend.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tlpImportedLegend.Size = new Size(1167, 21);
			tlpImportedLegend.TabIndex = 20;
			lblLegendTitle.AutoSize = true;
			lblLegendTitle.Int1 = 0;
			lblLegendTitle.Location = new Point(3, 0);
			lblLegendTitle.Name = "pLabel6";
			lblLegendTitle.Padding = new Padding(10, 0, 0, 0);
			lblLegendTitle.pText1 = "";
			lblLegendTitle.pText2 = "";
			lblLegendTitle.pText3 = "";
			lblLegendTitle.Size = new Size(67, 18);
			lblLegendTitle.TabIndex = 11;
			lblLegendTitle.Text = "Грид-1: ";
			lblLegendTitle.TextAlign = ContentAlignment.MiddleLeft;
			lblLegendTitle.UseCompatibleTextRendering = true;
			pnlLegendColor1.BackColor = Color.PaleGoldenrod;
			pnlLegendColor1.BorderStyle = BorderStyle.FixedSingle;
			pnlLegendColor1.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlLegendColor1.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlLegendColor1.Location = new Point(76, 3);
			pnlLegendColor1.Name = "pPanel16";
			pnlLegendColor1.Size = new Size(16, 15);
			pnlLegendColor1.TabIndex = 10;
			pnlLegendColor2.BackColor = Color.MistyRose;
			pnlLegendColor2.BorderStyle = BorderStyle.FixedSingle;
			pnlLegendColor2.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlLegendColor2.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlLegendColor2.Location = new Point(218, 3);
			pnlLegendColor2.Name = "pPanel17";
			pnlLegendColor2.Size = new Size(16, 15);
			pnlLegendColor2.TabIndex = 10;
			lblLegend2.AutoSize = true;
			lblLegend2.Int1 = 0;
			lblLegend2.Location = new Point(98, 0);
			lblLegend2.Name = "pLabel7";
			lblLegend2.Padding = new Padding(10, 0, 0, 0);
			lblLegend2.pText1 = "";
			lblLegend2.pText2 = "";
			lblLegend2.pText3 = "";
			lblLegend2.Size = new Size(114, 18);
			lblLegend2.TabIndex = 11;
			lblLegend2.Text = "Син фон: Обработен";
			lblLegend2.TextAlign = ContentAlignment.MiddleLeft;
			lblLegend2.UseCompatibleTextRendering = true;
			lblLegend3.AutoSize = true;
			lblLegend3.Int1 = 0;
			lblLegend3.Location = new Point(240, 0);
			lblLegend3.Name = "pLabel8";
			lblLegend3.Padding = new Padding(10, 0, 0, 0);
			lblLegend3.pText1 = "";
			lblLegend3.pText2 = "";
			lblLegend3.pText3 = "";
			lblLegend3.Size = new Size(104, 18);
			lblLegend3.TabIndex = 11;
			lblLegend3.Text = "Бледо зелен: -";
			lblLegend3.TextAlign = ContentAlignment.MiddleLeft;
			lblLegend3.UseCompatibleTextRendering = true;
			pnlLegendColor3.BackColor = Color.LightGreen;
			pnlLegendColor3.BorderStyle = BorderStyle.FixedSingle;
			pnlLegendColor3.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlLegendColor3.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlLegendColor3.Location = new Point(350, 3);
			pnlLegendColor3.Name = "pPanel24";
			pnlLegendColor3.Size = new Size(16, 15);
			pnlLegendColor3.TabIndex = 10;
			pnlImportedHeader.Controls.Add(lblImported);
			pnlImportedHeader.Dock = DockStyle.Top;
			pnlImportedHeader.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlImportedHeader.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlImportedHeader.Location = new Point(0, 0);
			pnlImportedHeader.Name = "pPanel14";
			pnlImportedHeader.Size = new Size(1185, 27);
			pnlImportedHeader.TabIndex = 28;
			lblImported.AutoSize = true;
			lblImported.BackColor = Color.Transparent;
			lblImported.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblImported.ForeColor = Color.FromArgb(93, 65, 160);
			lblImported.Int1 = 0;
			lblImported.Location = new Point(5, 3);
			lblImported.Name = "pLabel4";
			lblImported.pText1 = "";
			lblImported.pText2 = "";
			lblImported.pText3 = "";
			lblImported.Size = new Size(104, 20);
			lblImported.TabIndex = 26;
			lblImported.Text = "Импортирани";
			lblImported.UseCompatibleTextRendering = true;
			cpFilter.ColorArrow = Color.FromArgb(0, 128, 192);
			cpFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
			cpFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
			cpFilter.Controls.Add(pnlPeriod);
			cpFilter.Controls.Add(txtPosition);
			cpFilter.Controls.Add(rbPeriod);
			cpFilter.Controls.Add(rbPosition);
			cpFilter.Dock = DockStyle.Top;
			cpFilter.FullHeight = 157;
			cpFilter.FullWidth = 200;
			cpFilter.Int1 = 0;
			cpFilter.Int2 = 0;
			cpFilter.Int3 = 0;
			cpFilter.Int4 = 0;
			cpFilter.Location = new Point(0, 5);
			cpFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
			cpFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
			cpFilter.Name = "pCollapsePanel1";
			cpFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
			cpFilter.Size = new Size(1185, 157);
			cpFilter.Str1 = null;
			cpFilter.Str2 = null;
			cpFilter.Str3 = null;
			cpFilter.Str4 = null;
			cpFilter.TabIndex = 4;
			cpFilter.Title = "Грид-2";
			cpFilter.TitleAntiAlias = false;
			cpFilter.TitleFont = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cpFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
			cpFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
			cpFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
			pnlPeriod.Controls.Add(cbxInvoiceState);
			pnlPeriod.Controls.Add(dtpFrom);
			pnlPeriod.Controls.Add(cbxLinkType);
			pnlPeriod.Controls.Add(dtpTo);
			pnlPeriod.Controls.Add(lblProcessDate);
			pnlPeriod.Controls.Add(lblInvoiceState);
			pnlPeriod.Controls.Add(lblGroups);
			pnlPeriod.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlPeriod.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlPeriod.Location = new Point(347, 56);
			pnlPeriod.Name = "pPanel12";
			pnlPeriod.Size = new Size(381, 94);
			pnlPeriod.TabIndex = 27;
			cbxInvoiceState.AutoCompleteMode = AutoCompleteMode.Append;
			cbxInvoiceState.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbxInvoiceState.DrawMode = DrawMode.OwnerDrawVariable;
			cbxInvoiceState.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxInvoiceState.FormattingEnabled = true;
			cbxInvoiceState.Items.AddRange(new object[3]
			{
				"Всички",
				"Необработени",
				"Обработени"
			});
			cbxInvoiceState.Location = new Point(240, 21);
			cbxInvoiceState.Name = "pComboBox6";
			cbxInvoiceState.SearchValueResetInterval = 2000.0;
			cbxInvoiceState.Size = new Size(136, 22);
			cbxInvoiceState.TabIndex = 6;
			cbxInvoiceState.TranslateIt = true;
			dtpFrom.EditorBackColor = SystemColors.Window;
			dtpFrom.Kind = pSpecialDateTimePicker.TKind.pDate;
			dtpFrom.Location = new Point(0, 22);
			dtpFrom.Name = "pSpecialDateTimePicker2";
			dtpFrom.Size = new Size(114, 25);
			dtpFrom.TabIndex = 24;
			dtpFrom.UseShortTimeFormat = false;
			dtpFrom.Value = -1;
			cbxLinkType.AutoCompleteMode = AutoCompleteMode.Append;
			cbxLinkType.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbxLinkType.DrawMode = DrawMode.OwnerDrawVariable;
			cbxLinkType.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxLinkType.FormattingEnabled = true;
			cbxLinkType.Location = new Point(0, 67);
			cbxLinkType.Name = "cbxLinkType";
			cbxLinkType.SearchValueResetInterval = 2000.0;
			cbxLinkType.Size = new Size(376, 22);
			cbxLinkType.TabIndex = 6;
			cbxLinkType.TranslateIt = false;
			dtpTo.EditorBackColor = SystemColors.Window;
			dtpTo.Kind = pSpecialDateTimePicker.TKind.pDate;
			dtpTo.Location = new Point(120, 22);
			dtpTo.Name = "pSpecialDateTimePicker3";
			dtpTo.Size = new Size(114, 25);
			dtpTo.TabIndex = 25;
			dtpTo.UseShortTimeFormat = false;
			dtpTo.Value = -1;
			lblProcessDate.AutoSize = true;
			lblProcessDate.Int1 = 0;
			lblProcessDate.Location = new Point(0, 2);
			lblProcessDate.Name = "pLabel1";
			lblProcessDate.pText1 = "";
			lblProcessDate.pText2 = "";
			lblProcessDate.pText3 = "";
			lblProcessDate.Size = new Size(100, 18);
			lblProcessDate.TabIndex = 26;
			lblProcessDate.Text = "Дата на обработка";
			lblProcessDate.UseCompatibleTextRendering = true;
			lblInvoiceState.AutoSize = true;
			lblInvoiceState.Int1 = 0;
			lblInvoiceState.Location = new Point(240, 3);
			lblInvoiceState.Name = "pLabel6";
			lblInvoiceState.pText1 = "";
			lblInvoiceState.pText2 = "";
			lblInvoiceState.pText3 = "";
			lblInvoiceState.Size = new Size(116, 18);
			lblInvoiceState.TabIndex = 8;
			lblInvoiceState.Text = "Наличие на фактури";
			lblInvoiceState.UseCompatibleTextRendering = true;
			lblGroups.AutoSize = true;
			lblGroups.Int1 = 0;
			lblGroups.Location = new Point(0, 50);
			lblGroups.Name = "pLabel7";
			lblGroups.pText1 = "";
			lblGroups.pText2 = "";
			lblGroups.pText3 = "";
			lblGroups.Size = new Size(45, 18);
			lblGroups.TabIndex = 8;
			lblGroups.Text = "Групи";
			lblGroups.UseCompatibleTextRendering = true;
			txtPosition.BackColor = Color.White;
			txtPosition.DefaultValue = double.NaN;
			txtPosition.Font = new Font("Microsoft Sans Serif", 9f);
			txtPosition.Location = new Point(15, 56);
			txtPosition.Name = "pTextBox13";
			txtPosition.pColor = Color.White;
			txtPosition.pFont = new Font("Microsoft Sans Serif", 9f);
			txtPosition.pNegativeColor = Color.MistyRose;
			txtPosition.pNegativeFont = new Font("Microsoft Sans Serif", 9f);
			txtPosition.pReadOnlyColor = Color.FromArgb(236, 233, 216);
			txtPosition.pReadOnlyFont = new Font("Microsoft Sans Serif", 9f);
			txtPosition.pText1 = "";
			txtPosition.pText2 = "";
			txtPosition.pText3 = "";
			txtPosition.pType = TEditType.etText;
			txtPosition.Size = new Size(326, 22);
			txtPosition.TabIndex = 7;
			txtPosition.Value = "";
			txtPosition.KeyDown += txtPosition_KeyDown;
			rbPeriod.AutoSize = true;
			rbPeriod.Location = new Point(347, 33);
			rbPeriod.Name = "rbPeriod";
			rbPeriod.Padding = new Padding(3, 0, 3, 0);
			rbPeriod.Size = new Size(151, 19);
			rbPeriod.TabIndex = 10;
			rbPeriod.TabStop = true;
			rbPeriod.Text = "Период";
			rbPeriod.UseVisualStyleBackColor = true;
			rbPeriod.Click += rbFilter_Click;
			rbPosition.AutoSize = true;
			rbPosition.Location = new Point(15, 31);
			rbPosition.Name = "rbPosition";
			rbPosition.Size = new Size(196, 19);
			rbPosition.TabIndex = 10;
			rbPosition.TabStop = true;
			rbPosition.Text = "Печатна позиция";
			rbPosition.UseVisualStyleBackColor = true;
			rbPosition.Click += rbFilter_Click;
			toolStrip.GradientBegin = Color.Gainsboro;
			toolStrip.GradientDirection = TGradientDirection.gdVerticalHalf;
			toolStrip.GradientEnd = Color.WhiteSmoke;
			toolStrip.GripMargin = new Padding(0);
			toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip.Items.AddRange(new ToolStripItem[4]
			{
				btnRefresh,
				toolStripSeparator1,
				btnReport,
				btnLinkInvoicing
			});
			toolStrip.Location = new Point(3, 3);
			toolStrip.Name = "toolStrip2";
			toolStrip.Padding = new Padding(2, 4, 2, 4);
			toolStrip.RenderMode = ToolStripRenderMode.Professional;
			toolStrip.Size = new Size(1185, 31);
			toolStrip.TabIndex = 26;
			toolStrip.Text = "toolStrip2";
			btnRefresh.Image = Properties.Resources.Refresh;
			btnRefresh.ImageTransparentColor = Color.Magenta;
			btnRefresh.Name = "refreshView";
			btnRefresh.Padding = new Padding(20, 0, 0, 0);
			btnRefresh.Size = new Size(86, 20);
			btnRefresh.Text = "Опресни";
			btnRefresh.Click += btnRefresh_Click;
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 23);
			toolStripSeparator1.Visible = false;
			btnReport.DropDownItems.AddRange(new ToolStripItem[1]
			{
				miShowReport
			});
			btnReport.Image = Properties.Resources.Printer;
			btnReport.ImageTransparentColor = Color.Magenta;
			btnReport.Name = "btnReport";
			btnReport.Padding = new Padding(20, 0, 0, 0);
			btnReport.Size = new Size(96, 20);
			btnReport.Text = "Справки";
			miShowReport.Name = "showSupplyReport";
			miShowReport.Size = new Size(208, 22);
			miShowReport.Text = "Грид-2";
			miShowReport.Click += miShowReport_Click;
			btnLinkInvoicing.Image = Properties.Resources.finalize;
			btnLinkInvoicing.ImageTransparentColor = Color.Magenta;
			btnLinkInvoicing.Name = "toolStripButton4";
			btnLinkInvoicing.Size = new Size(120, 20);
			btnLinkInvoicing.Text = "Връзване фактуриране";
			btnLinkInvoicing.Click += btnLinkInvoicing_Click;
			mnuProductionSupply.AllowMerge = false;
			mnuProductionSupply.Items.AddRange(new ToolStripItem[3]
			{
				miRefresh,
				piEdit,
				miCtrlRefresh
			});
			mnuProductionSupply.Location = new Point(3, 3);
			mnuProductionSupply.Name = "mnuProductionSupply";
			mnuProductionSupply.Size = new Size(1185, 24);
			mnuProductionSupply.TabIndex = 21;
			mnuProductionSupply.Text = "mnuProductionSupply";
			mnuProductionSupply.Visible = false;
			miRefresh.Name = "miRefresh";
			miRefresh.ShortcutKeys = Keys.F5;
			miRefresh.Size = new Size(43, 20);
			miRefresh.Text = "F5";
			piEdit.Name = "piEdit";
			piEdit.ShortcutKeys = Keys.F6;
			piEdit.Size = new Size(39, 20);
			piEdit.Text = "F6";
			miCtrlRefresh.Name = "toolStripMenuItem1";
			miCtrlRefresh.ShortcutKeyDisplayString = "Ctrl+P";
			miCtrlRefresh.ShortcutKeys = Keys.F5;
			miCtrlRefresh.Size = new Size(88, 20);
			miCtrlRefresh.Text = "           Ctrl+F5";
			miCtrlRefresh.Click += btnRefresh_Click;
			AutoScaleDimensions = new SizeF(7f, 15f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1191, 665);
			Controls.Add(pnlMain);
			Controls.Add(toolStrip);
			Controls.Add(mnuProductionSupply);
			Name = "frmDlhInvLink";
			Padding = new Padding(3);
			Text = "Грид-2";
			FormClosing += frmDllInvLink_FormClosing;
			Load += frmDllInvLink_Load;
			Resize += frmDllInvLink_Resize;
			pnlMain.ResumeLayout(false);
			pnlGrids.ResumeLayout(false);
			pnlBottom.ResumeLayout(false);
			pnlLinks.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridISMP).EndInit();
			cpLinksLegend.ResumeLayout(false);
			tlpLinksLegend.ResumeLayout(false);
			tlpLinksLegend.PerformLayout();
			pnlLinksHeader.ResumeLayout(false);
			pnlLinksHeader.PerformLayout();
			pnlTop.ResumeLayout(false);
			pnlImportedGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridIMP).EndInit();
			cpImportedLegend.ResumeLayout(false);
			tlpImportedLegend.ResumeLayout(false);
			tlpImportedLegend.PerformLayout();
			pnlImportedHeader.ResumeLayout(false);
			pnlImportedHeader.PerformLayout();
			cpFilter.ResumeLayout(false);
			cpFilter.PerformLayout();
			pnlPeriod.ResumeLayout(false);
			pnlPeriod.PerformLayout();
			toolStrip.ResumeLayout(false);
			toolStrip.PerformLayout();
			mnuProductionSupply.ResumeLayout(false);
			mnuProductionSupply.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
