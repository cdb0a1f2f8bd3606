/*
 * Shows a selectable list of bank movements and bank extracts that are not fixed and have
 * extracted value, and sends the user's selection on to a second dialog. Setup stores the account
 * and extract IDs and loads the grid through RefreshData, which turns the filter controls into two
 * SQL selects joined with union ALL. Each selection change recomputes two pairs of totals from the
 * selected rows. On OK, GetSelectedRowsIn turns the selected rows into comma-separated ID lists,
 * and these go with the totals and stored IDs to dlgBankMultipleEqualizatioons_SetAmounts, whose
 * result becomes this dialog's result.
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
using DatabaseUtils;

namespace ima
{
	public class dlgBankMultipleEqualizations : Repository.dlgBase
	{
		/// <summary>
		/// These start at decimal.MinValue, the same sentinel this class passes to
		/// FinFunc.GetObjValDecimal to mean "no value".
		/// </summary>
		public decimal amDebit = decimal.MinValue;
		public decimal amCredit = decimal.MinValue;
		public decimal amDebit_LCY = decimal.MinValue;
		public decimal amCredit_LCY = decimal.MinValue;

		/// <summary>
		/// Both stay -1 until Setup runs, and btnOK_Click passes them on unchanged to the second
		/// dialog.
		/// </summary>
		private int iAccID = -1;
		private int iBankExtractID = -1;

		public dlgBankMultipleEqualizations()
		{
			InitializeComponent();

			grd.Language = global::Utils.pLanguageClass.lngMain;
			global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(tsMenu);
		}

		/// <summary>
		/// Loads the grid at once and moves focus to it; the return value is always 0.
		/// </summary>
		public int Setup(int bankAccID, int bankExtractID)
		{
			iAccID = bankAccID;
			iBankExtractID = bankExtractID;

			RefreshData();
			bool b = grd.Focus();

			return 0;
		}
						
		/// <summary>
		/// The same filter needs different columns in each query, so sWhereAdd1 is built for the
		/// movement select and sWhereAdd2 for the extract select.
		/// </summary>
		private void RefreshData()
		{
			string sWhereAdd1 = "";
			string sWhereAdd2 = "";

			// These HAVING clauses are added only when the list is not ordered by distribution, so
			// with chkOrderByDistrib checked, extracts whose summed ValEq is 0 still appear.
			string sExtractAll = " having ValEq<>0 ";
			string sExtractAllMovs = " having ValEq<>0 ";

			// A picker value of -1 means no date. Either bound may be set on its own, and the
			// numeric value is written straight into the SQL.
			if ( (dtpEqFrom.Value != -1) || (dtpEqTo.Value != -1) )
			{
				string sDatePaymentField, sDatePaymentFieldF;
				sDatePaymentField = "ifnull(BankMovements.DatePayment, BankMovements.DateReceipt)";
				sDatePaymentFieldF = "ifnull(BankMovements.F_DatePayment, BankMovements.F_DateReceipt)";

				// Index 1 filters on payment dates only; index 0, which Load selects, falls back
				// to the receipt date through ifnull.
				if (cbtCostumer.SelectedIndex == 1)
				{
					sDatePaymentField = "BankMovements.DatePayment";
					sDatePaymentFieldF = "BankMovements.F_DatePayment";
				}
				if ( (dtpEqFrom.Value != -1) && (dtpEqTo.Value != -1) )
				{
					// The movement select compares the F_ date columns and the extract select
					// compares the plain ones. With both bounds set, each fragment becomes " and
					// (field>=from and field<=to) ".
					sWhereAdd1 = String.Format(" and ({0}>={1} and {0}<={2}) ", sDatePaymentFieldF, dtpEqFrom.Value, dtpEqTo.Value);
					sWhereAdd2 = String.Format(" and ({0}>={1} and {0}<={2}) ", sDatePaymentField, dtpEqFrom.Value, dtpEqTo.Value);
				}
				else
					if (dtpEqFrom.Value != -1)
					{
						sWhereAdd1 = String.Format(" and ({0}>={1}) ", sDatePaymentFieldF, dtpEqFrom.Value);
						sWhereAdd2 = String.Format(" and ({0}>={1}) ", sDatePaymentField, dtpEqFrom.Value);
					}
					else
					{
						sWhereAdd1 = String.Format(" and ({0}<={1}) ", sDatePaymentFieldF, dtpEqTo.Value);
						sWhereAdd2 = String.Format(" and ({0}<={1}) ", sDatePaymentField, dtpEqTo.Value);
					}
			}
			// Backslashes and single quotes are doubled before the text goes into a LIKE pattern,
			// so a'b becomes a''b. The text is matched as a substring of IdentNumber for movements
			// and of ExtractDescription for extracts.
			if (txtNumDoc.Text != "")
			{
				string sNumDoc = txtNumDoc.Text.Replace("\\", "\\\\").Replace("'", "''");
				sWhereAdd1 += String.Format(" and (BankMovements.IdentNumber like '%{0}%') ", sNumDoc);
				sWhereAdd2 += String.Format(" and (BankExtract.ExtractDescription like '%{0}%') ", sNumDoc);
			}

			// The filter is added only when the text parses, meaning the sentinel call does not
			// return decimal.MinValue. InvariantCulture writes the amount with a dot separator
			// whatever the UI culture is.
			if (rbAmount.Checked && (FinFunc.GetObjValDecimal(txtAmount.Text, decimal.MinValue, false) != decimal.MinValue))
			{
				sWhereAdd1 += " and BankMovements.Total_Document=" + FinFunc.GetObjValDecimal(txtAmount.Text, 0, false).ToString(System.Globalization.CultureInfo.InvariantCulture);
				sWhereAdd2 += " and BankExtract.Extract_Recalc=" + FinFunc.GetObjValDecimal(txtAmount.Text, 0, false).ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			// Each bound is checked separately, so an empty bound leaves that side of the range
			// open.
			if (rbAmountRange.Checked)
			{
				if (FinFunc.GetObjValDecimal(txtAmountFrom.Text, decimal.MinValue, false) != decimal.MinValue)
				{
					sWhereAdd1 += " and BankMovements.Total_Document>=" + FinFunc.GetObjValDecimal(txtAmountFrom.Text, 0, false).ToString(System.Globalization.CultureInfo.InvariantCulture);
					sWhereAdd2 += " and BankExtract.Extract_Recalc>=" + FinFunc.GetObjValDecimal(txtAmountFrom.Text, 0, false).ToString(System.Globalization.CultureInfo.InvariantCulture);
				}
				if (FinFunc.GetObjValDecimal(txtAmountTo.Text, decimal.MinValue, false) != decimal.MinValue)
				{
					sWhereAdd1 += " and BankMovements.Total_Document<=" + FinFunc.GetObjValDecimal(txtAmountTo.Text, 0, false).ToString(System.Globalization.CultureInfo.InvariantCulture);
					sWhereAdd2 += " and BankExtract.Extract_Recalc<=" + FinFunc.GetObjValDecimal(txtAmountTo.Text, 0, false).ToString(System.Globalization.CultureInfo.InvariantCulture);
				}
			}

			// Movement rows carry their real BankMovementID, and the VAT description is joined in
			// the user's language.
			string sSqlMovs = String.Format("select BankMovements.ID as ID4, BankMovements.BankMovementID as BankMovementID, BankMovements.DitributionID as DistributionId, '' as DistributionName, "
				+ "ifnull(BankMovements.F_DatePayment, BankMovements.F_DateReceipt) as RealDateField, ifnull(BankMovements.DatePayment, BankMovements.DateReceipt) as DateField, "
				+ "BankMovements.IdentNumber2 as Num, 'TIF_PAYMENT' as Type, BankMovements.Description as Description, BankMovements.TotalValExtracted as ValEq, BankMovements.SumValLocal_Extract as ValEqLocal, "
				+ "Vats.DetailTax as VATDescription "
				+ "from BankMovements left join Vats on BankMovements.VAT=Vats.Vat and Vats.LanguageID={1} where "
				+ "BankMovements.Fixed=0 and BankMovements.SuspendedID=0 and BankMovements.TotalValExtracted<>0 {0} "
				, sWhereAdd1, GV.gv.UserData.LanguageID);

			// One row per extract, with ValEq summed over its movements. The constant 0 in
			// BankMovementID is how SelectionChanged, CellPainting and GetSelectedRowsIn tell
			// extract rows from movement rows.
			string sSqlExtracts = String.Format("select BankExtract.ID as ID4, 0 as BankMovementID, BankExtract.BankDitributionID as DistributionId, '' as DistributionName, "
				+ "BankExtract.DatePoints as RealDateField, BankExtract.DateExtract as DateField, Concat('DT', BankExtract.ExtractNumber) as Num, 'TIF_BANKEXTRACTS' as Type, "
				+ "BankExtract.ExtractDescription as Description, sum(BankMovements.TotalValExtracted) as ValEq, sum(BankMovements.SumValLocal_Extract) as ValEqLocal, "
				+ "'' as VATDescription "
				+ "from BankMovements join BankExtract on BankMovements.BankExtractID = BankExtract.ID "
				+ "where BankExtract.Fixed=0 and BankMovements.SuspendedID=0 {0} group by BankMovements.BankExtractID "
				, sWhereAdd2, GV.gv.UserData.LanguageID);

			// Both selects go through union ALL, so their column lists must keep the same count
			// and order.
			string sSQL = "";
			if (chkOrderByDistrib.Checked)
				sSQL = sSqlMovs + " union ALL " + sSqlExtracts + " order by DistributionName asc, RealDateField desc";
			else
			{
				sSqlMovs += sExtractAllMovs;
				sSqlExtracts += sExtractAll;
				sSQL = sSqlMovs + " union ALL " + sSqlExtracts + " order by RealDateField desc, ID4 desc";
			}

			// Type and DistributionName are translated in the DataTable before the grid is bound
			// to it.
			global::Utils.Definitions.TDataSetStruct d = DBUtils.GetDataSet(sSQL);
			foreach (DataRow row in d.dataSet.Tables[0].Rows)
			{
				row["Type"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(row["Type"].ToString());
				row["DistributionName"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(row["DistributionName"].ToString());
			}
			GridFunctions.GetGridProperties(grd, this.Name);
			grd.Setup(d.dataSet, "IM_Bannk_Equalizations_GRID", GV.gv.UserData.HeadersMultiline);
			grd.InitialOrdering(grd.Columns["RealDateField"], TOrderType.asc);

			// OK is enabled only when the query returned rows.
			btnOK.Enabled = grd.Rows.Count > 0;
		}
				
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshData();
		}
		
		private void grd_SelectionChanged(object sender, EventArgs e)
		{
			decimal dTotal = 0;
			decimal dTotalLocal = 0;
			decimal dToEqualize = 0;
			decimal dToEqualizeLocal = 0;

			foreach (DataGridViewRow row in grd.Rows)
			{
				if (row.Selected)
				{
					// Rows are split on BankMovementID: extract rows (0) go to the first pair of
					// totals and movement rows to the second. A value that is missing or not an int
					// counts as -1 and goes to the second pair.
					if (FinFunc.GetObjValInt(row.Cells["BankMovementID"].Value, -1) == 0)
					{
						dTotal = dTotal + FinFunc.GetObjValDecimal(row.Cells["ValEq"].Value, 0, false);
						dTotalLocal = dTotalLocal + FinFunc.GetObjValDecimal(row.Cells["ValEqLocal"].Value, 0, false);
					}
					else
					{
						dToEqualize = dToEqualize + FinFunc.GetObjValDecimal(row.Cells["ValEq"].Value, 0, false);
						dToEqualizeLocal = dToEqualizeLocal + FinFunc.GetObjValDecimal(row.Cells["ValEqLocal"].Value, 0, false);
					}
				}
				// These assignments run inside the row loop, so the labels end with the full
				// totals. If the grid has no rows, they keep their previous text. For example,
				// selecting an extract with ValEq 100 and movements with 40 and 60 shows 100 in
				// eqIniValue and 100 in eqIniValueLocal.
				eqIniValue.Text = Functions.MakeDouble(dTotal);
				eqOtherValue.Text = Functions.MakeDouble(dTotalLocal);

				eqIniValueLocal.Text = Functions.MakeDouble(dToEqualize);
				eqFinalValueLocal.Text = Functions.MakeDouble(dToEqualizeLocal);
			}
		}
		
		/// <summary>
		/// Icons are drawn only in the row-header column (index -1). A movement row gets an arrow,
		/// and any row with a non-zero ID4 also gets the accounting icon. Exceptions, such as a
		/// null cell value, are swallowed so that painting continues.
		/// </summary>
		private void grd_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				if ( (e.ColumnIndex == -1) && (e.RowIndex > -1) )
				{
					if (grd.Rows[e.RowIndex].Cells["BankMovementID"].Value.ToString() != "0")
						gf.DrawUserImage(12, 12, TInternalImages.ArrowRight, e, 25);
					if (grd.Rows[e.RowIndex].Cells["ID4"].Value.ToString() != "0")
						gf.DrawUserImage(12, 12, TInternalImages.Accounting, e, 25);
				}
			}
			catch
			{
			}
		}
		
		private void btnOK_Click(object sender, EventArgs e)
		{
			// This dialog is hidden while the second dialog runs modally.
			Visible = false;

			dlgBankMultipleEqualizatioons_SetAmounts r = new dlgBankMultipleEqualizatioons_SetAmounts();
			
			string sWhereDoc = "";
			string sWhereExt = "";
			GetSelectedRowsIn(out sWhereDoc, out sWhereExt);
			// The totals are read back from the label text. dEqIni is the movement local total and
			// dEqFinal is the extract local total, and Setup takes them in the order final, then
			// initial.
			decimal dEqIni = FinFunc.GetObjValDecimal(eqFinalValueLocal.Text, decimal.MinValue, false);
			decimal dEqFinal = FinFunc.GetObjValDecimal(eqOtherValue.Text, decimal.MinValue, false);
			int ret = r.Setup(sWhereDoc, sWhereExt, dEqFinal, dEqIni, iAccID, iBankExtractID);
			DialogResult dr = r.ShowDialog();

			r.Dispose();

			// The second dialog's result is copied here after Dispose. When this dialog is shown
			// modally, any value other than None closes it.
			DialogResult = r.DialogResult;
		}
		
		/// <summary>
		/// Every selected row whose ID4 parses as an int goes into sWhereDoc, and every
		/// BankMovementID that parses goes into sWhereExt, including the 0 of extract rows. For
		/// example, selecting movement (ID4 7, BankMovementID 3) and extract (ID4 2, BankMovementID
		/// 0) gives "7,2" and "3,0".
		/// </summary>
		private void GetSelectedRowsIn(out string sWhereDoc, out string sWhereExt)
		{
			sWhereDoc = "";
			sWhereExt = "";
			foreach (DataGridViewRow row in grd.Rows)
			{
				if (row.Selected)
				{
					if (FinFunc.GetObjValInt(row.Cells["ID4"].Value, Int32.MinValue) != Int32.MinValue)
					{
						// IF EQUALIZING DOCUMENT
						if (sWhereDoc=="")
							sWhereDoc = row.Cells["ID4"].Value.ToString();
						else
							sWhereDoc += "," + row.Cells["ID4"].Value.ToString();
					}
					if (FinFunc.GetObjValInt(row.Cells["BankMovementID"].Value, Int32.MinValue) != Int32.MinValue)
					{
						if (sWhereExt=="")
							sWhereExt = row.Cells["BankMovementID"].Value.ToString();
						else
							sWhereExt += "," + row.Cells["BankMovementID"].Value.ToString();
					}

				}
			}
		}
		
		private void dlgBankMultipleEqualizations_Load(object sender, EventArgs e)
		{
			txtNumDoc.Focus();
			// Index 0 makes the default date filter use the ifnull fallback between payment and
			// receipt dates.
			cbtCostumer.SelectedIndex = 0;
        }

		private void dlgBankMultipleEqualizations_KeyDown(object sender, KeyEventArgs e)
		{
			// The handler ignores its arguments, so passing nulls is fine.
			if (e.KeyCode == Keys.F2)
				btnRefresh_Click(null, null);

		}

		#region Designer

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBankMultipleEqualizations));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pPanel2 = new pComponents.pPanel();
			this.panel1 = new pComponents.pPanel();
			this.grd = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel4 = new pComponents.pCollapsePanel();
			this.linesvalues3 = new pComponents.pLabel();
			this.linesvalues2 = new pComponents.pLabel();
			this.eqFinalValueLocal = new pComponents.pLabel();
			this.eqIniValueLocal = new pComponents.pLabel();
			this.eqOtherValue = new pComponents.pLabel();
			this.eqIniValue = new pComponents.pLabel();
			this.linesvalues = new pComponents.pLabel();
			this.pLabel1 = new pComponents.pLabel();
			this.eqOtherValueLocal = new pComponents.pLabel();
			this.tableLayoutPanel4 = new pComponents.pTableLayoutPanel();
			this.panel11 = new pComponents.pPanel();
			this.GENERAL_differencefull = new pComponents.pLabel();
			this.panel4 = new pComponents.pPanel();
			this.pLabel4 = new pComponents.pLabel();
			this.pPanel6 = new pComponents.pCollapsePanel();
			this.txtNumDoc = new pComponents.pTextBox();
			this.pLabel10 = new pComponents.pLabel();
			this.cbtCostumer = new pComponents.pComboBox();
			this.txtAmountTo = new pComponents.pTextBox();
			this.txtAmountFrom = new pComponents.pTextBox();
			this.txtAmount = new pComponents.pTextBox();
			this.rbAmountRange = new pComponents.pRadioButton();
			this.rbAmount = new pComponents.pRadioButton();
			this.pLabel5 = new pComponents.pLabel();
			this.chkOrderByDistrib = new pComponents.pCheckBox();
			this.dtpEqTo = new pComponents.pSpecialDateTimePicker();
			this.dtpEqFrom = new pComponents.pSpecialDateTimePicker();
			this.tsMenu = new pComponents.pToolStrip();
			this.tbtnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.panel5 = new pComponents.pPanel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pPanel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
			this.pPanel4.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.pPanel6.SuspendLayout();
			this.tsMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 615);
			this.pPanel1.Size = new System.Drawing.Size(1132, 36);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(932, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "GridBankMovementImported.ico");
			this.imlGridMenu.Images.SetKeyName(1, "icoSpecialBillsPayment.ico");
			this.imlGridMenu.Images.SetKeyName(2, "icoGenericAction.ico");
			this.imlGridMenu.Images.SetKeyName(3, "devTRAPP16.ico");
			this.imlGridMenu.Images.SetKeyName(4, "devtri16.ico");
			// 
			// pPanel2
			// 
			this.pPanel2.Controls.Add(this.panel1);
			this.pPanel2.Controls.Add(this.pPanel4);
			this.pPanel2.Controls.Add(this.pPanel6);
			this.pPanel2.Controls.Add(this.tsMenu);
			this.pPanel2.Controls.Add(this.panel5);
			this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel2.Location = new System.Drawing.Point(0, 0);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Size = new System.Drawing.Size(1132, 615);
			this.pPanel2.TabIndex = 2;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.grd);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.panel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.panel1.Location = new System.Drawing.Point(0, 138);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1132, 357);
			this.panel1.TabIndex = 2;
			// 
			// grd
			// 
			this.grd.AllowUserToAddRows = false;
			this.grd.AllowUserToDeleteRows = false;
			this.grd.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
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
			this.grd.Size = new System.Drawing.Size(1132, 357);
			this.grd.StandardTab = true;
			this.grd.TabIndex = 0;
			this.grd.WrapTitle = false;
			this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting);
			this.grd.SelectionChanged += new System.EventHandler(this.grd_SelectionChanged);
			// 
			// pPanel4
			// 
			this.pPanel4.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.pPanel4.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pPanel4.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pPanel4.Controls.Add(this.linesvalues3);
			this.pPanel4.Controls.Add(this.linesvalues2);
			this.pPanel4.Controls.Add(this.eqFinalValueLocal);
			this.pPanel4.Controls.Add(this.eqIniValueLocal);
			this.pPanel4.Controls.Add(this.eqOtherValue);
			this.pPanel4.Controls.Add(this.eqIniValue);
			this.pPanel4.Controls.Add(this.linesvalues);
			this.pPanel4.Controls.Add(this.pLabel1);
			this.pPanel4.Controls.Add(this.eqOtherValueLocal);
			this.pPanel4.Controls.Add(this.tableLayoutPanel4);
			this.pPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanel4.FullHeight = 120;
			this.pPanel4.FullWidth = 200;
			this.pPanel4.Int1 = 0;
			this.pPanel4.Int2 = 0;
			this.pPanel4.Int3 = 0;
			this.pPanel4.Int4 = 0;
			this.pPanel4.Location = new System.Drawing.Point(0, 495);
			this.pPanel4.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.pPanel4.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.pPanel4.Name = "pPanel4";
			this.pPanel4.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pPanel4.Size = new System.Drawing.Size(1132, 120);
			this.pPanel4.Str1 = null;
			this.pPanel4.Str2 = null;
			this.pPanel4.Str3 = null;
			this.pPanel4.Str4 = null;
			this.pPanel4.TabIndex = 12;
			this.pPanel4.Title = "GENERAL_Info";
			this.pPanel4.TitleAntiAlias = false;
			this.pPanel4.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pPanel4.TitleFontColor = System.Drawing.Color.SteelBlue;
			this.pPanel4.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.pPanel4.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// linesvalues3
			// 
			this.linesvalues3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.linesvalues3.ForeColor = System.Drawing.Color.Gray;
			this.linesvalues3.Int1 = 0;
			this.linesvalues3.Location = new System.Drawing.Point(313, 58);
			this.linesvalues3.Name = "linesvalues3";
			this.linesvalues3.pText1 = "";
			this.linesvalues3.pText2 = "";
			this.linesvalues3.pText3 = "";
			this.linesvalues3.Size = new System.Drawing.Size(147, 14);
			this.linesvalues3.TabIndex = 115;
			this.linesvalues3.Text = "EUR";
			this.linesvalues3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linesvalues3.UseCompatibleTextRendering = true;
			// 
			// linesvalues2
			// 
			this.linesvalues2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.linesvalues2.ForeColor = System.Drawing.Color.Gray;
			this.linesvalues2.Int1 = 0;
			this.linesvalues2.Location = new System.Drawing.Point(177, 58);
			this.linesvalues2.Name = "linesvalues2";
			this.linesvalues2.pText1 = "";
			this.linesvalues2.pText2 = "";
			this.linesvalues2.pText3 = "";
			this.linesvalues2.Size = new System.Drawing.Size(130, 14);
			this.linesvalues2.TabIndex = 114;
			this.linesvalues2.Text = "EUR";
			this.linesvalues2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linesvalues2.UseCompatibleTextRendering = true;
			// 
			// eqFinalValueLocal
			// 
			this.eqFinalValueLocal.Font = new System.Drawing.Font("Arial", 9F);
			this.eqFinalValueLocal.ForeColor = System.Drawing.Color.Gray;
			this.eqFinalValueLocal.Int1 = 0;
			this.eqFinalValueLocal.Location = new System.Drawing.Point(313, 92);
			this.eqFinalValueLocal.Name = "eqFinalValueLocal";
			this.eqFinalValueLocal.pText1 = "";
			this.eqFinalValueLocal.pText2 = "";
			this.eqFinalValueLocal.pText3 = "";
			this.eqFinalValueLocal.Size = new System.Drawing.Size(147, 14);
			this.eqFinalValueLocal.TabIndex = 113;
			this.eqFinalValueLocal.Text = "999.999.999,99";
			this.eqFinalValueLocal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.eqFinalValueLocal.UseCompatibleTextRendering = true;
			// 
			// eqIniValueLocal
			// 
			this.eqIniValueLocal.Font = new System.Drawing.Font("Arial", 9F);
			this.eqIniValueLocal.ForeColor = System.Drawing.Color.Gray;
			this.eqIniValueLocal.Int1 = 0;
			this.eqIniValueLocal.Location = new System.Drawing.Point(313, 75);
			this.eqIniValueLocal.Name = "eqIniValueLocal";
			this.eqIniValueLocal.pText1 = "";
			this.eqIniValueLocal.pText2 = "";
			this.eqIniValueLocal.pText3 = "";
			this.eqIniValueLocal.Size = new System.Drawing.Size(147, 14);
			this.eqIniValueLocal.TabIndex = 112;
			this.eqIniValueLocal.Text = "999.999.999,99";
			this.eqIniValueLocal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.eqIniValueLocal.UseCompatibleTextRendering = true;
			// 
			// eqOtherValue
			// 
			this.eqOtherValue.Font = new System.Drawing.Font("Arial", 9F);
			this.eqOtherValue.ForeColor = System.Drawing.Color.Gray;
			this.eqOtherValue.Int1 = 0;
			this.eqOtherValue.Location = new System.Drawing.Point(160, 92);
			this.eqOtherValue.Name = "eqOtherValue";
			this.eqOtherValue.pText1 = "";
			this.eqOtherValue.pText2 = "";
			this.eqOtherValue.pText3 = "";
			this.eqOtherValue.Size = new System.Drawing.Size(147, 14);
			this.eqOtherValue.TabIndex = 107;
			this.eqOtherValue.Text = "999.999.999,99";
			this.eqOtherValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.eqOtherValue.UseCompatibleTextRendering = true;
			// 
			// eqIniValue
			// 
			this.eqIniValue.Font = new System.Drawing.Font("Arial", 9F);
			this.eqIniValue.ForeColor = System.Drawing.Color.Gray;
			this.eqIniValue.Int1 = 0;
			this.eqIniValue.Location = new System.Drawing.Point(160, 75);
			this.eqIniValue.Name = "eqIniValue";
			this.eqIniValue.pText1 = "";
			this.eqIniValue.pText2 = "";
			this.eqIniValue.pText3 = "";
			this.eqIniValue.Size = new System.Drawing.Size(147, 14);
			this.eqIniValue.TabIndex = 106;
			this.eqIniValue.Text = "999.999.999,99";
			this.eqIniValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.eqIniValue.UseCompatibleTextRendering = true;
			// 
			// linesvalues
			// 
			this.linesvalues.Font = new System.Drawing.Font("Arial", 9F);
			this.linesvalues.ForeColor = System.Drawing.Color.Gray;
			this.linesvalues.Int1 = 0;
			this.linesvalues.Location = new System.Drawing.Point(7, 92);
			this.linesvalues.Name = "linesvalues";
			this.linesvalues.pText1 = "";
			this.linesvalues.pText2 = "";
			this.linesvalues.pText3 = "";
			this.linesvalues.Size = new System.Drawing.Size(147, 14);
			this.linesvalues.TabIndex = 105;
			this.linesvalues.Text = "EUR";
			this.linesvalues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linesvalues.UseCompatibleTextRendering = true;
			// 
			// pLabel1
			// 
			this.pLabel1.Font = new System.Drawing.Font("Arial", 9F);
			this.pLabel1.ForeColor = System.Drawing.Color.Gray;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(7, 75);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(147, 14);
			this.pLabel1.TabIndex = 103;
            this.pLabel1.Text = "EUR";
			this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// eqOtherValueLocal
			// 
			this.eqOtherValueLocal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.eqOtherValueLocal.ForeColor = System.Drawing.Color.Gray;
			this.eqOtherValueLocal.Int1 = 0;
			this.eqOtherValueLocal.Location = new System.Drawing.Point(7, 58);
			this.eqOtherValueLocal.Name = "eqOtherValueLocal";
			this.eqOtherValueLocal.pText1 = "";
			this.eqOtherValueLocal.pText2 = "";
			this.eqOtherValueLocal.pText3 = "";
			this.eqOtherValueLocal.Size = new System.Drawing.Size(182, 14);
			this.eqOtherValueLocal.TabIndex = 101;
			this.eqOtherValueLocal.Text = "GENERAL_OTHER_AMOUNT_LOCALCURRENCY";
			this.eqOtherValueLocal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.eqOtherValueLocal.UseCompatibleTextRendering = true;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel4.ColumnCount = 7;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 843F));
			this.tableLayoutPanel4.Controls.Add(this.panel11, 3, 0);
			this.tableLayoutPanel4.Controls.Add(this.GENERAL_differencefull, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.panel4, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.pLabel4, 2, 0);
			this.tableLayoutPanel4.Location = new System.Drawing.Point(7, 28);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(1118, 22);
			this.tableLayoutPanel4.TabIndex = 20;
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
			this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.panel11.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.panel11.Location = new System.Drawing.Point(229, 3);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(14, 16);
			this.panel11.TabIndex = 21;
			// 
			// GENERAL_differencefull
			// 
			this.GENERAL_differencefull.AutoSize = true;
			this.GENERAL_differencefull.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GENERAL_differencefull.Int1 = 0;
			this.GENERAL_differencefull.Location = new System.Drawing.Point(3, 0);
			this.GENERAL_differencefull.Name = "GENERAL_differencefull";
			this.GENERAL_differencefull.pText1 = "";
			this.GENERAL_differencefull.pText2 = "";
			this.GENERAL_differencefull.pText3 = "";
			this.GENERAL_differencefull.Size = new System.Drawing.Size(98, 22);
			this.GENERAL_differencefull.TabIndex = 17;
			this.GENERAL_differencefull.Text = "LANGUAGE_FIXED_DOC";
			this.GENERAL_differencefull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GENERAL_differencefull.UseCompatibleTextRendering = true;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.MistyRose;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.panel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.panel4.Location = new System.Drawing.Point(107, 3);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(14, 16);
			this.panel4.TabIndex = 16;
			// 
			// pLabel4
			// 
			this.pLabel4.AutoSize = true;
			this.pLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(127, 0);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(96, 22);
			this.pLabel4.TabIndex = 19;
			this.pLabel4.Text = "LANGUAGE_EXTRACTED";
			this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
			// 
			// pPanel6
			// 
			this.pPanel6.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.pPanel6.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pPanel6.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pPanel6.Controls.Add(this.txtNumDoc);
			this.pPanel6.Controls.Add(this.pLabel10);
			this.pPanel6.Controls.Add(this.cbtCostumer);
			this.pPanel6.Controls.Add(this.txtAmountTo);
			this.pPanel6.Controls.Add(this.txtAmountFrom);
			this.pPanel6.Controls.Add(this.txtAmount);
			this.pPanel6.Controls.Add(this.rbAmountRange);
			this.pPanel6.Controls.Add(this.rbAmount);
			this.pPanel6.Controls.Add(this.pLabel5);
			this.pPanel6.Controls.Add(this.chkOrderByDistrib);
			this.pPanel6.Controls.Add(this.dtpEqTo);
			this.pPanel6.Controls.Add(this.dtpEqFrom);
			this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel6.FullHeight = 107;
			this.pPanel6.FullWidth = 200;
			this.pPanel6.Int1 = 0;
			this.pPanel6.Int2 = 0;
			this.pPanel6.Int3 = 0;
			this.pPanel6.Int4 = 0;
			this.pPanel6.Location = new System.Drawing.Point(0, 31);
			this.pPanel6.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.pPanel6.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.pPanel6.Name = "pPanel6";
			this.pPanel6.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pPanel6.Size = new System.Drawing.Size(1132, 107);
			this.pPanel6.Str1 = null;
			this.pPanel6.Str2 = null;
			this.pPanel6.Str3 = null;
			this.pPanel6.Str4 = null;
			this.pPanel6.TabIndex = 7;
			this.pPanel6.Title = "GENERAL_FILTER_OPTIONS";
			this.pPanel6.TitleAntiAlias = false;
			this.pPanel6.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pPanel6.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pPanel6.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.pPanel6.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// txtNumDoc
			// 
			this.txtNumDoc.BackColor = System.Drawing.Color.White;
			this.txtNumDoc.DefaultValue = double.NaN;
			this.txtNumDoc.Font = new System.Drawing.Font("Arial", 9F);
			this.txtNumDoc.Location = new System.Drawing.Point(7, 55);
			this.txtNumDoc.Name = "txtNumDoc";
			this.txtNumDoc.pColor = System.Drawing.Color.White;
			this.txtNumDoc.pFont = new System.Drawing.Font("Arial", 9F);
			this.txtNumDoc.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtNumDoc.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.txtNumDoc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtNumDoc.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.txtNumDoc.pText1 = "";
			this.txtNumDoc.pText2 = "";
			this.txtNumDoc.pText3 = "";
			this.txtNumDoc.pType = TEditType.etText;
			this.txtNumDoc.Size = new System.Drawing.Size(277, 22);
			this.txtNumDoc.TabIndex = 0;
			this.txtNumDoc.Value = "";
			// 
			// pLabel10
			// 
			this.pLabel10.Font = new System.Drawing.Font("Arial", 9F);
			this.pLabel10.ForeColor = System.Drawing.Color.Gray;
			this.pLabel10.Int1 = 0;
			this.pLabel10.Location = new System.Drawing.Point(7, 36);
			this.pLabel10.Name = "pLabel10";
			this.pLabel10.pText1 = "";
			this.pLabel10.pText2 = "";
			this.pLabel10.pText3 = "";
			this.pLabel10.Size = new System.Drawing.Size(237, 14);
			this.pLabel10.TabIndex = 104;
			this.pLabel10.Text = "GENERAL_NUM_RELATED_DOCUMENT";
			this.pLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel10.UseCompatibleTextRendering = true;
			// 
			// cbtCostumer
			// 
			this.cbtCostumer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbtCostumer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbtCostumer.FormattingEnabled = true;
			this.cbtCostumer.Items.AddRange(new object[] {
            "Diari",
            "Mov. Bancari"});
			this.cbtCostumer.Location = new System.Drawing.Point(313, 53);
			this.cbtCostumer.Name = "cbtCostumer";
			this.cbtCostumer.SearchValueResetInterval = 2000D;
			this.cbtCostumer.Size = new System.Drawing.Size(223, 23);
			this.cbtCostumer.TabIndex = 1;
			this.cbtCostumer.TranslateIt = true;
			// 
			// txtAmountTo
			// 
			this.txtAmountTo.BackColor = System.Drawing.Color.White;
			this.txtAmountTo.DefaultValue = double.NaN;
			this.txtAmountTo.Font = new System.Drawing.Font("Arial", 9F);
			this.txtAmountTo.Location = new System.Drawing.Point(784, 78);
			this.txtAmountTo.Name = "txtAmountTo";
			this.txtAmountTo.pColor = System.Drawing.Color.White;
			this.txtAmountTo.pFont = new System.Drawing.Font("Arial", 9F);
			this.txtAmountTo.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtAmountTo.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.txtAmountTo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtAmountTo.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.txtAmountTo.pText1 = "";
			this.txtAmountTo.pText2 = "";
			this.txtAmountTo.pText3 = "";
			this.txtAmountTo.pType = TEditType.etFloat;
			this.txtAmountTo.Size = new System.Drawing.Size(91, 22);
			this.txtAmountTo.TabIndex = 8;
			this.txtAmountTo.Value = null;
			// 
			// txtAmountFrom
			// 
			this.txtAmountFrom.BackColor = System.Drawing.Color.White;
			this.txtAmountFrom.DefaultValue = double.NaN;
			this.txtAmountFrom.Font = new System.Drawing.Font("Arial", 9F);
			this.txtAmountFrom.Location = new System.Drawing.Point(689, 78);
			this.txtAmountFrom.Name = "txtAmountFrom";
			this.txtAmountFrom.pColor = System.Drawing.Color.White;
			this.txtAmountFrom.pFont = new System.Drawing.Font("Arial", 9F);
			this.txtAmountFrom.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtAmountFrom.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.txtAmountFrom.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtAmountFrom.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.txtAmountFrom.pText1 = "";
			this.txtAmountFrom.pText2 = "";
			this.txtAmountFrom.pText3 = "";
			this.txtAmountFrom.pType = TEditType.etFloat;
			this.txtAmountFrom.Size = new System.Drawing.Size(91, 22);
			this.txtAmountFrom.TabIndex = 7;
			this.txtAmountFrom.Value = null;
			// 
			// txtAmount
			// 
			this.txtAmount.BackColor = System.Drawing.Color.White;
			this.txtAmount.DefaultValue = double.NaN;
			this.txtAmount.Font = new System.Drawing.Font("Arial", 9F);
			this.txtAmount.Location = new System.Drawing.Point(588, 78);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.pColor = System.Drawing.Color.White;
			this.txtAmount.pFont = new System.Drawing.Font("Arial", 9F);
			this.txtAmount.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtAmount.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.txtAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtAmount.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.txtAmount.pText1 = "";
			this.txtAmount.pText2 = "";
			this.txtAmount.pText3 = "";
			this.txtAmount.pType = TEditType.etFloat;
			this.txtAmount.Size = new System.Drawing.Size(91, 22);
			this.txtAmount.TabIndex = 6;
			this.txtAmount.Value = null;
			// 
			// rbAmountRange
			// 
			this.rbAmountRange.ForeColor = System.Drawing.Color.Gray;
			this.rbAmountRange.Location = new System.Drawing.Point(689, 53);
			this.rbAmountRange.Name = "rbAmountRange";
			this.rbAmountRange.Size = new System.Drawing.Size(155, 24);
			this.rbAmountRange.TabIndex = 5;
			this.rbAmountRange.Text = "GENERAL_AMOUNT_RANGE";
			this.rbAmountRange.UseVisualStyleBackColor = true;
			// 
			// rbAmount
			// 
			this.rbAmount.Checked = true;
			this.rbAmount.ForeColor = System.Drawing.Color.Gray;
			this.rbAmount.Location = new System.Drawing.Point(587, 53);
			this.rbAmount.Name = "rbAmount";
			this.rbAmount.Size = new System.Drawing.Size(98, 24);
			this.rbAmount.TabIndex = 4;
			this.rbAmount.TabStop = true;
			this.rbAmount.Text = "GENERAL_EXACT_AMOUNT";
			this.rbAmount.UseVisualStyleBackColor = true;
			// 
			// pLabel5
			// 
			this.pLabel5.Font = new System.Drawing.Font("Arial", 9F);
			this.pLabel5.ForeColor = System.Drawing.Color.Gray;
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(587, 36);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(237, 14);
			this.pLabel5.TabIndex = 100;
			this.pLabel5.Text = "GENERAL_AMOUNT";
			this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel5.UseCompatibleTextRendering = true;
			// 
			// chkOrderByDistrib
			// 
			this.chkOrderByDistrib.Location = new System.Drawing.Point(313, 28);
			this.chkOrderByDistrib.Name = "chkOrderByDistrib";
			this.chkOrderByDistrib.Size = new System.Drawing.Size(209, 24);
			this.chkOrderByDistrib.TabIndex = 0;
			this.chkOrderByDistrib.Text = "LANGUAGE_ORDER_BY_DISTRIBUTION";
			this.chkOrderByDistrib.UseVisualStyleBackColor = true;
			// 
			// dtpEqTo
			// 
			this.dtpEqTo.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpEqTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpEqTo.Location = new System.Drawing.Point(430, 78);
			this.dtpEqTo.Name = "dtpEqTo";
			this.dtpEqTo.Size = new System.Drawing.Size(111, 22);
			this.dtpEqTo.TabIndex = 3;
			this.dtpEqTo.UseShortTimeFormat = false;
			this.dtpEqTo.Value = -1;
			// 
			// dtpEqFrom
			// 
			this.dtpEqFrom.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpEqFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpEqFrom.Location = new System.Drawing.Point(313, 78);
			this.dtpEqFrom.Name = "dtpEqFrom";
			this.dtpEqFrom.Size = new System.Drawing.Size(111, 22);
			this.dtpEqFrom.TabIndex = 2;
			this.dtpEqFrom.UseShortTimeFormat = false;
			this.dtpEqFrom.Value = -1;
			// 
			// tsMenu
			// 
			this.tsMenu.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tsMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tsMenu.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tsMenu.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnRefresh,
            this.toolStripSeparator1});
			this.tsMenu.Location = new System.Drawing.Point(0, 0);
			this.tsMenu.Name = "tsMenu";
			this.tsMenu.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tsMenu.Size = new System.Drawing.Size(1132, 31);
			this.tsMenu.TabIndex = 6;
			this.tsMenu.Text = "toolStrip1";
			// 
			// tbtnRefresh
			// 
			this.tbtnRefresh.Image = global::ima.Properties.Resources.Refresh;
			this.tbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnRefresh.Name = "tbtnRefresh";
			this.tbtnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbtnRefresh.Size = new System.Drawing.Size(109, 20);
			this.tbtnRefresh.Text = "EQUALIZATION_REFRESH_LIST";
			this.tbtnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// panel5
			// 
			this.panel5.Gradient = true;
			this.panel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.panel5.GradientStartColor = System.Drawing.Color.WhiteSmoke;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(1022, 39);
			this.panel5.TabIndex = 0;
			// 
			// dlgBankMultipleEqualizations
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1132, 651);
			this.ControlBox = true;
			this.Controls.Add(this.pPanel2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "DlgBankMultipleEqualizations";
			this.SaveSettings = true;
			this.Text = "LANGUAGE_ADVANCED_EQUALIZATIONSSTRING";
			this.Load += new System.EventHandler(this.dlgBankMultipleEqualizations_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgBankMultipleEqualizations_KeyDown);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pPanel2, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pPanel2.ResumeLayout(false);
			this.pPanel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			this.pPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.pPanel6.ResumeLayout(false);
			this.pPanel6.PerformLayout();
			this.tsMenu.ResumeLayout(false);
			this.tsMenu.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private pComponents.pPanel pPanel2;
		private pComponents.pPanel panel1;
		public pComponents.pDBGridViewSpecial_Ima2 grd;
		/// <summary>
		/// The totals from SelectionChanged land here: extract rows go to eqIniValue and
		/// eqOtherValue (local), and movement rows go to eqIniValueLocal and eqFinalValueLocal
		/// (local).
		/// </summary>
		private pComponents.pLabel eqIniValueLocal;
		private pComponents.pLabel eqOtherValue;
		private pComponents.pLabel eqIniValue;
		private pComponents.pLabel linesvalues;
		private pComponents.pLabel eqOtherValueLocal;
		private pComponents.pCollapsePanel pPanel4;
		private pComponents.pLabel pLabel1;
		private pComponents.pLabel linesvalues3;
		private pComponents.pLabel linesvalues2;
		private pComponents.pLabel eqFinalValueLocal;
		private pTableLayoutPanel tableLayoutPanel4;
		private pPanel panel11;
		private pLabel GENERAL_differencefull;
		private pPanel panel4;
		private pLabel pLabel4;
		private pCollapsePanel pPanel6;
		private pToolStrip tsMenu;
		private System.Windows.Forms.ToolStripButton tbtnRefresh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private pComboBox cbtCostumer;
		private pSpecialDateTimePicker dtpEqFrom;
		private pSpecialDateTimePicker dtpEqTo;
		private pTextBox txtAmountTo;
		private pTextBox txtAmountFrom;
		private pTextBox txtAmount;
		private pRadioButton rbAmountRange;
		private pRadioButton rbAmount;
		private pLabel pLabel5;
		private pCheckBox chkOrderByDistrib;
		private pPanel panel5;
		private pTextBox txtNumDoc;
		private pLabel pLabel10;
		#endregion
	}
}
