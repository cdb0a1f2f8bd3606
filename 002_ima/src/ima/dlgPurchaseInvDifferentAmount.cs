/*
 * Shows a purchase document's amounts in two currency blocks, one in document currency and one
 * with the _LCY figures, and lists related documents from the GetDocuments view for one PHID.
 * Setup stores the id and amounts, writes the original and current labels, then calls
 * ResfreshGrid. ResfreshGrid runs the query, sums Amount and AmountLCY, tags each row with a
 * translated document type, binds the grid and writes the sums and differences. The Print button
 * runs the same query again and copies label texts into a FastReport template, so it shows
 * whatever Setup and ResfreshGrid left in the labels. The Load handler appends invDocNo to the
 * caption.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using FastReport;
using Utils;
using Utils.Definitions;


namespace ima
{
	public class dlgPurchaseInvDifferentAmount : Repository.dlgBase
	{
		/// <summary>
		/// PHID used in the GetDocuments filter; stays -1 until Setup assigns it.
		/// </summary>
		private int docNumberNo = -1;

		/// <summary>
		/// double.MinValue marks an amount that Setup has not yet supplied; ResfreshGrid subtracts
		/// sums from these four fields.
		/// </summary>
		private double origAmount = double.MinValue;
		private double curAmount = double.MinValue;
		private double origAmount_LCY = double.MinValue;
		private double curAmount_LCY = double.MinValue;
		/// <summary>
		/// Appended to the window caption on Load and written to the report's TextHead object.
		/// </summary>
		private string invDocNo = "";


		#region Windows Form Designer generated code

		public dlgPurchaseInvDifferentAmount()
		{
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();

			// Runs after InitializeComponent because the designer code sets the grid's Language to
			// null.
			pDBGridViewSpecial_Ima21.Language = pLanguageClass.lngMain; 
		}

		/// <summary>
		/// Fields are assigned before any label is written or ResfreshGrid is called, since
		/// ResfreshGrid reads curAmount, origAmount and their _LCY pairs to compute differences.
		/// </summary>
		public void Setup(int PHID, double OrigAmount, double CurrentAmount, double OrigAmount_LCY, double CurrentAmount_LCY, string InvDocNo)
		{
			invDocNo = InvDocNo;

			docNumberNo = PHID;
			curAmount = CurrentAmount;
			origAmount = OrigAmount;

			curAmount_LCY = CurrentAmount_LCY;
			origAmount_LCY = OrigAmount_LCY;
			
			pLabel26.Text = Functions.MakeDouble(curAmount);
			pLabel25.Text = Functions.MakeDouble(origAmount);
			
			pLabel38.Text = Functions.MakeDouble(curAmount_LCY);
			pLabel37.Text = Functions.MakeDouble(origAmount_LCY);

			ResfreshGrid();
		}

		private void ResfreshGrid()
		{
			string cmdS = "";
			// The query is built only when docNumberNo is not int.MinValue; the -1 default passes
			// this test.
			if (docNumberNo != int.MinValue) cmdS = SQLCollection();

			TDataSetStruct tt;

			tt = DatabaseUtils.DBUtils.GetDataSet(cmdS);
			// On a nonzero Result the message is logged and the method returns, so the grid and
			// the sum and difference labels keep their earlier text.
			if (tt.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("cmdS:" + tt.BasePackage.LogMessage);
				return;
			}
			double CurrentAmountInvoices = 0;
			double CurrentAmountInvoices_LCY = 0;

			// Example: rows with Amount 100 and 250 give a sum of 350; with curAmount 400 and
			// origAmount 380, pLabel29 shows 50 and pLabel27 shows 30.
			foreach (DataRow dr in tt.dataSet.Tables[0].Rows)
			{
				CurrentAmountInvoices += FinFunc.GetObjValDouble(dr["Amount"], 0);
				CurrentAmountInvoices_LCY += FinFunc.GetObjValDouble(dr["AmountLCY"], 0);

				// The first non-null type column wins, so a row with both PDocType and DocType is
				// labelled Payment; a row with none of the five keeps its TableInfo value.
				if (dr["PDocType"] != System.DBNull.Value)
				{
					dr["TableInfo"] = pLanguageClass.lngMain.TranslateOneValue("Payment");
				} else if (dr["PPDocType"] != System.DBNull.Value)
				{
					dr["TableInfo"] = pLanguageClass.lngMain.TranslateOneValue("Payment_rev");
				} else if (dr["DocType"] != System.DBNull.Value)
				{
					dr["TableInfo"] = pLanguageClass.lngMain.TranslateOneValue("Invoice");
				} else if (dr["CrDocType"] != System.DBNull.Value)
				{
					dr["TableInfo"] = pLanguageClass.lngMain.TranslateOneValue("Credit_Memo");
				} else if (dr["JDocType"] != System.DBNull.Value)
				{
					dr["TableInfo"] = pLanguageClass.lngMain.TranslateOneValue("Journal");
				}
			}

			pDBGridViewSpecial_Ima21.Setup(tt.dataSet, "PartOfDocuments", GV.gv.UserData.HeadersMultiline);
			
			// Set after Setup because the grid's columns exist only once it has bound the dataset.
			pDBGridViewSpecial_Ima21.Columns["Text"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			pLabel28.Text = Functions.MakeDouble(CurrentAmountInvoices);
			pLabel40.Text = Functions.MakeDouble(CurrentAmountInvoices_LCY);

			pLabel29.Text = Functions.MakeDouble(curAmount - CurrentAmountInvoices);
			pLabel27.Text = Functions.MakeDouble(origAmount - CurrentAmountInvoices);
			
			pLabel41.Text = Functions.MakeDouble(curAmount_LCY - CurrentAmountInvoices_LCY);
			pLabel39.Text = Functions.MakeDouble(origAmount_LCY - CurrentAmountInvoices_LCY);
		}

		private string SQLCollection()
		{
			// PHID is an int, so it is concatenated into the statement as a number.
			string SQLs = "Select * from GetDocuments" +
				" where PHID = " + docNumberNo;

			return SQLs;
		}

		void pButton1_Click(object sender, System.EventArgs e)
		{
			// Attached to btnOK's Click in InitializeComponent; setting DialogResult closes the
			// modal dialog.
			DialogResult = DialogResult.OK;
		}

		void pButton3_Click(object sender, System.EventArgs e)
		{
			try
			{
				FastReport.Report fr = new FastReport.Report();

				fr.Load(Functions.ReportPath() + "PurchaseInvDifferentAmount.frx");
				string cmdS = SQLCollection();

				TDataSetStruct tt = DatabaseUtils.DBUtils.GetDataSet(cmdS);

				// Uses the same type priority as ResfreshGrid, so the printed TableInfo matches
				// the grid.
				foreach (DataRow dr in tt.dataSet.Tables[0].Rows)
				{
					if (dr["PDocType"] != System.DBNull.Value)
					{
						dr["TableInfo"] = pLanguageClass.lngMain.TranslateOneValue("Payment");
					} else if (dr["PPDocType"] != System.DBNull.Value)
					{
						dr["TableInfo"] = pLanguageClass.lngMain.TranslateOneValue("Payment_rev");
					} else if (dr["DocType"] != System.DBNull.Value)
					{
						dr["TableInfo"] = pLanguageClass.lngMain.TranslateOneValue("Invoice");
					} else if (dr["CrDocType"] != System.DBNull.Value)
					{
						dr["TableInfo"] = pLanguageClass.lngMain.TranslateOneValue("Credit_Memo");
					} else if (dr["JDocType"] != System.DBNull.Value)
					{
						dr["TableInfo"] = pLanguageClass.lngMain.TranslateOneValue("Journal");
					}
				}


				// The data is registered under the name Table_, which the report template must
				// use.
				fr.RegisterData(tt.dataSet, "Table_");

				TextObject o;

				// FindObject results are null-checked, so a template without an object is skipped;
				// an object of another type makes the cast throw, which the catch below handles.
				o = (TextObject)fr.FindObject("TextHead");
				if (o != null) o.Text = invDocNo;

				o = (TextObject)fr.FindObject("labelCurrentValue");
				if (o != null) o.Text = pLabel25.Text;

				o = (TextObject)fr.FindObject("labelOriginalDocValue");
				if (o != null) o.Text = pLabel26.Text;

				o = (TextObject)fr.FindObject("labelOriginalValue");
				if (o != null) o.Text = pLabel27.Text;

				o = (TextObject)fr.FindObject("OrderSum");
				if (o != null) o.Text = pLabel28.Text;

				o = (TextObject)fr.FindObject("OrderSumOriginal");
				if (o != null) o.Text = pLabel29.Text;

				o = (TextObject)fr.FindObject("labelCurrentValue_LCY");
				if (o != null) o.Text = pLabel37.Text;

				o = (TextObject)fr.FindObject("labelOriginalDocValue_LCY");
				if (o != null) o.Text = pLabel38.Text;

				o = (TextObject)fr.FindObject("labelOriginalValue_LCY");
				if (o != null) o.Text = pLabel39.Text;

				o = (TextObject)fr.FindObject("OrderSum_LCY");
				if (o != null) o.Text = pLabel40.Text;

				o = (TextObject)fr.FindObject("OrderSumOriginal_LCY");
				if (o != null) o.Text = pLabel41.Text;

				o = (TextObject)fr.FindObject("ValuesCurrency");
				if (o != null) o.Text = lblCurrency.Text;

				o = (TextObject)fr.FindObject("ValuesCurrency1");
				if (o != null) o.Text = lblSPN.Text;

				PrintReports.StartReportWithOption(fr, true, ModifierKeys);

			} catch (Exception ex)
			{
				// Any exception while loading, filling or starting the report is logged and shown
				// as a warning.
				FileUtils.WriteInLogIMA("legal_text_print: " + ex.Message);
				DialogResult dr = gf.pMessage("Cannot print",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning, "");
			}
		}

		void dlgDifferenceToCompare2_Load(object sender, System.EventArgs e)
		{
			// Runs on Load, after Setup when the caller has used it; otherwise only the separator
			// is added.
			Text = Text + " - " + invDocNo;
		}
		#region Vytvorene metodou "pDesignerHelper"

		private pComponents.pCollapsePanel pCollapsePanel1;
		private pComponents.pCollapsePanel pCollapsePanel2;
		private pComponents.pTableLayoutPanel pTableLayoutPanel1;
		private pComponents.pLabel pLabel17;
		private pComponents.pLabel pLabel18;
		private pComponents.pLabel pLabel19;
		private pComponents.pLabel pLabel20;
		private pComponents.pLabel pLabel21;
		private pComponents.pLabel pLabel25;
		private pComponents.pLabel pLabel26;
		private pComponents.pLabel pLabel27;
		private pComponents.pLabel pLabel28;
		private pComponents.pLabel pLabel29;
		private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima21;
		private pComponents.pPanel pPanel4;
		private pComponents.pPanel pPanel2;
		/// <summary>
		/// Public, so code outside the class can set it; the print handler copies its text to
		/// ValuesCurrency, and lblSPN goes to ValuesCurrency1.
		/// </summary>
		public pComponents.pLabel lblCurrency;
		private pComponents.pTableLayoutPanel pTableLayoutPanel3;
		private pComponents.pLabel pLabel5;
		private pComponents.pLabel pLabel6;
		private pComponents.pLabel pLabel7;
		private pComponents.pLabel pLabel10;
		private pComponents.pLabel pLabel11;
		private pComponents.pLabel pLabel37;
		private pComponents.pLabel pLabel38;
		private pComponents.pLabel pLabel39;
		private pComponents.pLabel pLabel40;
		private pComponents.pLabel pLabel41;
		private pComponents.pPanel pPanel7;
		public pComponents.pLabel lblSPN;
		private pComponents.pPanel pPanel6;
		private pComponents.pButton pButton3;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out two side-by-side tables: the left one holds pLabel25 to pLabel29 under the
		/// lblCurrency header, and the right one holds pLabel37 to pLabel41 under the lblSPN
		/// header, with the grid below both.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPurchaseInvDifferentAmount));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pCollapsePanel1 = new pComponents.pCollapsePanel();
			this.pTableLayoutPanel3 = new pComponents.pTableLayoutPanel();
			this.pLabel5 = new pComponents.pLabel();
			this.pLabel6 = new pComponents.pLabel();
			this.pLabel7 = new pComponents.pLabel();
			this.pLabel10 = new pComponents.pLabel();
			this.pLabel11 = new pComponents.pLabel();
			this.pLabel37 = new pComponents.pLabel();
			this.pLabel38 = new pComponents.pLabel();
			this.pLabel39 = new pComponents.pLabel();
			this.pLabel40 = new pComponents.pLabel();
			this.pLabel41 = new pComponents.pLabel();
			this.pPanel7 = new pComponents.pPanel();
			this.lblSPN = new pComponents.pLabel();
			this.pPanel6 = new pComponents.pPanel();
			this.pCollapsePanel2 = new pComponents.pCollapsePanel();
			this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
			this.pLabel17 = new pComponents.pLabel();
			this.pLabel18 = new pComponents.pLabel();
			this.pLabel19 = new pComponents.pLabel();
			this.pLabel20 = new pComponents.pLabel();
			this.pLabel21 = new pComponents.pLabel();
			this.pLabel25 = new pComponents.pLabel();
			this.pLabel26 = new pComponents.pLabel();
			this.pLabel27 = new pComponents.pLabel();
			this.pLabel28 = new pComponents.pLabel();
			this.pLabel29 = new pComponents.pLabel();
			this.pPanel4 = new pComponents.pPanel();
			this.lblCurrency = new pComponents.pLabel();
			this.pPanel2 = new pComponents.pPanel();
			this.pDBGridViewSpecial_Ima21 = new pComponents.pDBGridViewSpecial_Ima2();
			this.pButton3 = new pComponents.pButton();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pCollapsePanel1.SuspendLayout();
			this.pTableLayoutPanel3.SuspendLayout();
			this.pPanel7.SuspendLayout();
			this.pTableLayoutPanel1.SuspendLayout();
			this.pPanel4.SuspendLayout();
			this.pCollapsePanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).BeginInit();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.pButton3);
			this.pPanel1.Controls.SetChildIndex(this.pButton3, 0);
			this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
			this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
			this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.pButton1_Click);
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
			// pCollapsePanel1
			// 
			this.pCollapsePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pCollapsePanel1.CanCollapse = false;
			this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(192)));
			this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(243)), ((System.Byte)(250)));
			this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(209)), ((System.Byte)(222)));
			this.pCollapsePanel1.Controls.Add(this.pTableLayoutPanel3);
			this.pCollapsePanel1.Controls.Add(this.pTableLayoutPanel1);
			this.pCollapsePanel1.FullHeight = 100;
			this.pCollapsePanel1.FullWidth = 200;
			this.pCollapsePanel1.Int1 = 0;
			this.pCollapsePanel1.Int2 = 0;
			this.pCollapsePanel1.Int3 = 0;
			this.pCollapsePanel1.Int4 = 0;
			this.pCollapsePanel1.Location = new System.Drawing.Point(6, 12);
			this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(225)), ((System.Byte)(238)), ((System.Byte)(255)));
			this.pCollapsePanel1.Name = "pCollapsePanel1";
			this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(209)), ((System.Byte)(222)));
			this.pCollapsePanel1.Size = new System.Drawing.Size(654, 171);
			this.pCollapsePanel1.Str1 = null;
			this.pCollapsePanel1.Str2 = null;
			this.pCollapsePanel1.Str3 = null;
			this.pCollapsePanel1.Str4 = null;
			this.pCollapsePanel1.TabIndex = 1;
			this.pCollapsePanel1.Title = "Documents Amount";
			this.pCollapsePanel1.TitleAntiAlias = false;
			this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.SteelBlue;
			this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(176)), ((System.Byte)(210)), ((System.Byte)(255)));
			this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(230)), ((System.Byte)(255)));
			// 
			// pTableLayoutPanel3
			// 
			this.pTableLayoutPanel3.ColumnCount = 2;
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pTableLayoutPanel3.Controls.Add(this.pLabel5, 0, 1);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel6, 0, 2);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel7, 0, 3);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel10, 0, 4);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel11, 0, 5);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel37, 1, 1);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel38, 1, 2);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel39, 1, 3);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel40, 1, 4);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel41, 1, 5);
			this.pTableLayoutPanel3.Controls.Add(this.pPanel7, 0, 0);
			this.pTableLayoutPanel3.Location = new System.Drawing.Point(331, 29);
			this.pTableLayoutPanel3.Name = "pTableLayoutPanel3";
			this.pTableLayoutPanel3.RowCount = 6;
			this.pTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.pTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel3.Size = new System.Drawing.Size(316, 132);
			this.pTableLayoutPanel3.TabIndex = 1;
			// 
			// pLabel5
			// 
			this.pLabel5.AutoSize = true;
			this.pLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(3, 30);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(154, 20);
			this.pLabel5.TabIndex = 0;
			this.pLabel5.Text = "Original";
			this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel5.UseCompatibleTextRendering = true;
			// 
			// pLabel6
			// 
			this.pLabel6.AutoSize = true;
			this.pLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel6.Int1 = 0;
			this.pLabel6.Location = new System.Drawing.Point(3, 50);
			this.pLabel6.Name = "pLabel6";
			this.pLabel6.pText1 = "";
			this.pLabel6.pText2 = "";
			this.pLabel6.pText3 = "";
			this.pLabel6.Size = new System.Drawing.Size(154, 20);
			this.pLabel6.TabIndex = 1;
			this.pLabel6.Text = "Current";
			this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel6.UseCompatibleTextRendering = true;
			// 
			// pLabel7
			// 
			this.pLabel7.AutoSize = true;
			this.pLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel7.ForeColor = System.Drawing.Color.Green;
			this.pLabel7.Int1 = 0;
			this.pLabel7.Location = new System.Drawing.Point(3, 70);
			this.pLabel7.Name = "pLabel7";
			this.pLabel7.pText1 = "";
			this.pLabel7.pText2 = "";
			this.pLabel7.pText3 = "";
			this.pLabel7.Size = new System.Drawing.Size(154, 20);
			this.pLabel7.TabIndex = 2;
			this.pLabel7.Text = "Difference";
			this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel7.UseCompatibleTextRendering = true;
			// 
			// pLabel10
			// 
			this.pLabel10.AutoSize = true;
			this.pLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel10.ForeColor = System.Drawing.Color.OrangeRed;
			this.pLabel10.Int1 = 0;
			this.pLabel10.Location = new System.Drawing.Point(3, 90);
			this.pLabel10.Name = "pLabel10";
			this.pLabel10.pText1 = "";
			this.pLabel10.pText2 = "";
			this.pLabel10.pText3 = "";
			this.pLabel10.Size = new System.Drawing.Size(154, 20);
			this.pLabel10.TabIndex = 3;
			this.pLabel10.Text = "Rest to SPN";
			this.pLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel10.UseCompatibleTextRendering = true;
			// 
			// pLabel11
			// 
			this.pLabel11.AutoSize = true;
			this.pLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel11.ForeColor = System.Drawing.Color.Green;
			this.pLabel11.Int1 = 0;
			this.pLabel11.Location = new System.Drawing.Point(3, 110);
			this.pLabel11.Name = "pLabel11";
			this.pLabel11.pText1 = "";
			this.pLabel11.pText2 = "";
			this.pLabel11.pText3 = "";
			this.pLabel11.Size = new System.Drawing.Size(154, 22);
			this.pLabel11.TabIndex = 4;
			this.pLabel11.Text = "Rest to complete";
			this.pLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel11.UseCompatibleTextRendering = true;
			// 
			// pLabel37
			// 
			this.pLabel37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel37.Int1 = 0;
			this.pLabel37.Location = new System.Drawing.Point(163, 30);
			this.pLabel37.Name = "pLabel37";
			this.pLabel37.pText1 = "";
			this.pLabel37.pText2 = "";
			this.pLabel37.pText3 = "";
			this.pLabel37.Size = new System.Drawing.Size(142, 20);
			this.pLabel37.TabIndex = 5;
			this.pLabel37.Text = "pLabel5";
			this.pLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel37.UseCompatibleTextRendering = true;
			// 
			// pLabel38
			// 
			this.pLabel38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel38.Int1 = 0;
			this.pLabel38.Location = new System.Drawing.Point(163, 50);
			this.pLabel38.Name = "pLabel38";
			this.pLabel38.pText1 = "";
			this.pLabel38.pText2 = "";
			this.pLabel38.pText3 = "";
			this.pLabel38.Size = new System.Drawing.Size(142, 20);
			this.pLabel38.TabIndex = 6;
			this.pLabel38.Text = "pLabel6";
			this.pLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel38.UseCompatibleTextRendering = true;
			// 
			// pLabel39
			// 
			this.pLabel39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel39.ForeColor = System.Drawing.Color.LimeGreen;
			this.pLabel39.Int1 = 0;
			this.pLabel39.Location = new System.Drawing.Point(163, 70);
			this.pLabel39.Name = "pLabel39";
			this.pLabel39.pText1 = "";
			this.pLabel39.pText2 = "";
			this.pLabel39.pText3 = "";
			this.pLabel39.Size = new System.Drawing.Size(142, 20);
			this.pLabel39.TabIndex = 7;
			this.pLabel39.Text = "pLabel7";
			this.pLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel39.UseCompatibleTextRendering = true;
			// 
			// pLabel40
			// 
			this.pLabel40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel40.ForeColor = System.Drawing.Color.DarkOrange;
			this.pLabel40.Int1 = 0;
			this.pLabel40.Location = new System.Drawing.Point(163, 90);
			this.pLabel40.Name = "pLabel40";
			this.pLabel40.pText1 = "";
			this.pLabel40.pText2 = "";
			this.pLabel40.pText3 = "";
			this.pLabel40.Size = new System.Drawing.Size(142, 20);
			this.pLabel40.TabIndex = 8;
			this.pLabel40.Text = "pLabel10";
			this.pLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel40.UseCompatibleTextRendering = true;
			// 
			// pLabel41
			// 
			this.pLabel41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel41.ForeColor = System.Drawing.Color.LimeGreen;
			this.pLabel41.Int1 = 0;
			this.pLabel41.Location = new System.Drawing.Point(163, 110);
			this.pLabel41.Name = "pLabel41";
			this.pLabel41.pText1 = "";
			this.pLabel41.pText2 = "";
			this.pLabel41.pText3 = "";
			this.pLabel41.Size = new System.Drawing.Size(142, 20);
			this.pLabel41.TabIndex = 9;
			this.pLabel41.Text = "pLabel11";
			this.pLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel41.UseCompatibleTextRendering = true;
			// 
			// pPanel7
			// 
			this.pPanel7.BackColor = System.Drawing.Color.Gainsboro;
			this.pTableLayoutPanel3.SetColumnSpan(this.pPanel7, 2);
			this.pPanel7.Controls.Add(this.lblSPN);
			this.pPanel7.Controls.Add(this.pPanel6);
			this.pPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(176)), ((System.Byte)(201)), ((System.Byte)(255)));
			this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(230)), ((System.Byte)(255)));
			this.pPanel7.Location = new System.Drawing.Point(3, 3);
			this.pPanel7.Name = "pPanel7";
			this.pPanel7.Size = new System.Drawing.Size(310, 24);
			this.pPanel7.TabIndex = 10;
			// 
			// lblSPN
			// 
			this.lblSPN.BackColor = System.Drawing.Color.Silver;
			this.lblSPN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSPN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lblSPN.ForeColor = System.Drawing.Color.White;
			this.lblSPN.Int1 = 0;
			this.lblSPN.Location = new System.Drawing.Point(0, 0);
			this.lblSPN.Name = "lblSPN";
			this.lblSPN.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblSPN.pText1 = "";
			this.lblSPN.pText2 = "";
			this.lblSPN.pText3 = "";
			this.lblSPN.Size = new System.Drawing.Size(310, 23);
			this.lblSPN.TabIndex = 1;
			this.lblSPN.Text = "pLabel5";
			this.lblSPN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSPN.UseCompatibleTextRendering = true;
			// 
			// pPanel6
			// 
			this.pPanel6.BackColor = System.Drawing.Color.DimGray;
			this.pPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(176)), ((System.Byte)(201)), ((System.Byte)(255)));
			this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(230)), ((System.Byte)(255)));
			this.pPanel6.Location = new System.Drawing.Point(0, 23);
			this.pPanel6.Name = "pPanel6";
			this.pPanel6.Size = new System.Drawing.Size(310, 1);
			this.pPanel6.TabIndex = 0;
			// 
			// pCollapsePanel2
			// 
			this.pCollapsePanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pCollapsePanel2.CanCollapse = false;
			this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(192)));
			this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(243)), ((System.Byte)(250)));
			this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(209)), ((System.Byte)(222)));
			this.pCollapsePanel2.Controls.Add(this.pDBGridViewSpecial_Ima21);
			this.pCollapsePanel2.FullHeight = 100;
			this.pCollapsePanel2.FullWidth = 200;
			this.pCollapsePanel2.Int1 = 0;
			this.pCollapsePanel2.Int2 = 0;
			this.pCollapsePanel2.Int3 = 0;
			this.pCollapsePanel2.Int4 = 0;
			this.pCollapsePanel2.Location = new System.Drawing.Point(6, 189);
			this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(225)), ((System.Byte)(238)), ((System.Byte)(255)));
			this.pCollapsePanel2.Name = "pCollapsePanel2";
			this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(209)), ((System.Byte)(222)));
			this.pCollapsePanel2.Size = new System.Drawing.Size(654, 253);
			this.pCollapsePanel2.Str1 = null;
			this.pCollapsePanel2.Str2 = null;
			this.pCollapsePanel2.Str3 = null;
			this.pCollapsePanel2.Str4 = null;
			this.pCollapsePanel2.TabIndex = 2;
			this.pCollapsePanel2.Title = "Included Invoices";
			this.pCollapsePanel2.TitleAntiAlias = false;
			this.pCollapsePanel2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.Green;
			this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.PaleGreen;
			this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(254)), ((System.Byte)(216)));
			// 
			// pTableLayoutPanel1
			// 
			this.pTableLayoutPanel1.ColumnCount = 2;
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pTableLayoutPanel1.Controls.Add(this.pLabel17, 0, 1);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel18, 0, 2);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel19, 0, 3);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel20, 0, 4);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel21, 0, 5);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel25, 1, 1);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel26, 1, 2);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel27, 1, 3);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel28, 1, 4);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel29, 1, 5);
			this.pTableLayoutPanel1.Controls.Add(this.pPanel4, 0, 0);
			this.pTableLayoutPanel1.Location = new System.Drawing.Point(6, 29);
			this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
			this.pTableLayoutPanel1.RowCount = 6;
			this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.Size = new System.Drawing.Size(316, 132);
			this.pTableLayoutPanel1.TabIndex = 0;
			// 
			// pLabel17
			// 
			this.pLabel17.AutoSize = true;
			this.pLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel17.Int1 = 0;
			this.pLabel17.Location = new System.Drawing.Point(3, 30);
			this.pLabel17.Name = "pLabel17";
			this.pLabel17.pText1 = "";
			this.pLabel17.pText2 = "";
			this.pLabel17.pText3 = "";
			this.pLabel17.Size = new System.Drawing.Size(154, 20);
			this.pLabel17.TabIndex = 0;
			this.pLabel17.Text = "Original";
			this.pLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel17.UseCompatibleTextRendering = true;
			// 
			// pLabel18
			// 
			this.pLabel18.AutoSize = true;
			this.pLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel18.Int1 = 0;
			this.pLabel18.Location = new System.Drawing.Point(3, 50);
			this.pLabel18.Name = "pLabel18";
			this.pLabel18.pText1 = "";
			this.pLabel18.pText2 = "";
			this.pLabel18.pText3 = "";
			this.pLabel18.Size = new System.Drawing.Size(154, 20);
			this.pLabel18.TabIndex = 1;
			this.pLabel18.Text = "Current";
			this.pLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel18.UseCompatibleTextRendering = true;
			// 
			// pLabel19
			// 
			this.pLabel19.AutoSize = true;
			this.pLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel19.ForeColor = System.Drawing.Color.Green;
			this.pLabel19.Int1 = 0;
			this.pLabel19.Location = new System.Drawing.Point(3, 70);
			this.pLabel19.Name = "pLabel19";
			this.pLabel19.pText1 = "";
			this.pLabel19.pText2 = "";
			this.pLabel19.pText3 = "";
			this.pLabel19.Size = new System.Drawing.Size(154, 20);
			this.pLabel19.TabIndex = 2;
			this.pLabel19.Text = "Difference";
			this.pLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel19.UseCompatibleTextRendering = true;
			// 
			// pLabel20
			// 
			this.pLabel20.AutoSize = true;
			this.pLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel20.ForeColor = System.Drawing.Color.OrangeRed;
			this.pLabel20.Int1 = 0;
			this.pLabel20.Location = new System.Drawing.Point(3, 90);
			this.pLabel20.Name = "pLabel20";
			this.pLabel20.pText1 = "";
			this.pLabel20.pText2 = "";
			this.pLabel20.pText3 = "";
			this.pLabel20.Size = new System.Drawing.Size(154, 20);
			this.pLabel20.TabIndex = 3;
			this.pLabel20.Text = "Rest to SPN";
			this.pLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel20.UseCompatibleTextRendering = true;
			// 
			// pLabel21
			// 
			this.pLabel21.AutoSize = true;
			this.pLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel21.ForeColor = System.Drawing.Color.Green;
			this.pLabel21.Int1 = 0;
			this.pLabel21.Location = new System.Drawing.Point(3, 110);
			this.pLabel21.Name = "pLabel21";
			this.pLabel21.pText1 = "";
			this.pLabel21.pText2 = "";
			this.pLabel21.pText3 = "";
			this.pLabel21.Size = new System.Drawing.Size(154, 22);
			this.pLabel21.TabIndex = 4;
			this.pLabel21.Text = "Rest to complete";
			this.pLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel21.UseCompatibleTextRendering = true;
			// 
			// pLabel25
			// 
			this.pLabel25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel25.Int1 = 0;
			this.pLabel25.Location = new System.Drawing.Point(163, 30);
			this.pLabel25.Name = "pLabel25";
			this.pLabel25.pText1 = "";
			this.pLabel25.pText2 = "";
			this.pLabel25.pText3 = "";
			this.pLabel25.Size = new System.Drawing.Size(142, 20);
			this.pLabel25.TabIndex = 5;
			this.pLabel25.Text = "pLabel5";
			this.pLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel25.UseCompatibleTextRendering = true;
			// 
			// pLabel26
			// 
			this.pLabel26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel26.Int1 = 0;
			this.pLabel26.Location = new System.Drawing.Point(163, 50);
			this.pLabel26.Name = "pLabel26";
			this.pLabel26.pText1 = "";
			this.pLabel26.pText2 = "";
			this.pLabel26.pText3 = "";
			this.pLabel26.Size = new System.Drawing.Size(142, 20);
			this.pLabel26.TabIndex = 6;
			this.pLabel26.Text = "pLabel6";
			this.pLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel26.UseCompatibleTextRendering = true;
			// 
			// pLabel27
			// 
			this.pLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel27.ForeColor = System.Drawing.Color.LimeGreen;
			this.pLabel27.Int1 = 0;
			this.pLabel27.Location = new System.Drawing.Point(163, 70);
			this.pLabel27.Name = "pLabel27";
			this.pLabel27.pText1 = "";
			this.pLabel27.pText2 = "";
			this.pLabel27.pText3 = "";
			this.pLabel27.Size = new System.Drawing.Size(142, 20);
			this.pLabel27.TabIndex = 7;
			this.pLabel27.Text = "pLabel7";
			this.pLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel27.UseCompatibleTextRendering = true;
			// 
			// pLabel28
			// 
			this.pLabel28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel28.ForeColor = System.Drawing.Color.DarkOrange;
			this.pLabel28.Int1 = 0;
			this.pLabel28.Location = new System.Drawing.Point(163, 90);
			this.pLabel28.Name = "pLabel28";
			this.pLabel28.pText1 = "";
			this.pLabel28.pText2 = "";
			this.pLabel28.pText3 = "";
			this.pLabel28.Size = new System.Drawing.Size(142, 20);
			this.pLabel28.TabIndex = 8;
			this.pLabel28.Text = "pLabel10";
			this.pLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel28.UseCompatibleTextRendering = true;
			// 
			// pLabel29
			// 
			this.pLabel29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel29.ForeColor = System.Drawing.Color.LimeGreen;
			this.pLabel29.Int1 = 0;
			this.pLabel29.Location = new System.Drawing.Point(163, 110);
			this.pLabel29.Name = "pLabel29";
			this.pLabel29.pText1 = "";
			this.pLabel29.pText2 = "";
			this.pLabel29.pText3 = "";
			this.pLabel29.Size = new System.Drawing.Size(142, 20);
			this.pLabel29.TabIndex = 9;
			this.pLabel29.Text = "pLabel11";
			this.pLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel29.UseCompatibleTextRendering = true;
			// 
			// pPanel4
			// 
			this.pPanel4.BackColor = System.Drawing.Color.Gainsboro;
			this.pTableLayoutPanel1.SetColumnSpan(this.pPanel4, 2);
			this.pPanel4.Controls.Add(this.lblCurrency);
			this.pPanel4.Controls.Add(this.pPanel2);
			this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(176)), ((System.Byte)(201)), ((System.Byte)(255)));
			this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(230)), ((System.Byte)(255)));
			this.pPanel4.Location = new System.Drawing.Point(3, 3);
			this.pPanel4.Name = "pPanel3";
			this.pPanel4.Size = new System.Drawing.Size(310, 24);
			this.pPanel4.TabIndex = 10;
			// 
			// lblCurrency
			// 
			this.lblCurrency.BackColor = System.Drawing.Color.Silver;
			this.lblCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lblCurrency.ForeColor = System.Drawing.Color.White;
			this.lblCurrency.Int1 = 0;
			this.lblCurrency.Location = new System.Drawing.Point(0, 0);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblCurrency.pText1 = "";
			this.lblCurrency.pText2 = "";
			this.lblCurrency.pText3 = "";
			this.lblCurrency.Size = new System.Drawing.Size(310, 23);
			this.lblCurrency.TabIndex = 1;
			this.lblCurrency.Text = "pLabel5";
			this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCurrency.UseCompatibleTextRendering = true;
			// 
			// pPanel2
			// 
			this.pPanel2.BackColor = System.Drawing.Color.DimGray;
			this.pPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(176)), ((System.Byte)(201)), ((System.Byte)(255)));
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(230)), ((System.Byte)(255)));
			this.pPanel2.Location = new System.Drawing.Point(0, 23);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Size = new System.Drawing.Size(310, 1);
			this.pPanel2.TabIndex = 0;
			// 
			// pDBGridViewSpecial_Ima21
			// 
			this.pDBGridViewSpecial_Ima21.AllowUserToAddRows = false;
			this.pDBGridViewSpecial_Ima21.AllowUserToDeleteRows = false;
			this.pDBGridViewSpecial_Ima21.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pDBGridViewSpecial_Ima21.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDBGridViewSpecial_Ima21.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.pDBGridViewSpecial_Ima21.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDBGridViewSpecial_Ima21.DefaultCellStyle = dataGridViewCellStyle2;
			this.pDBGridViewSpecial_Ima21.DisplayBlobRectangle = true;
			this.pDBGridViewSpecial_Ima21.GridSettings = grs;
			this.pDBGridViewSpecial_Ima21.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima21.HiddenFields")));
			this.pDBGridViewSpecial_Ima21.HideFieldsSetAsHidden = true;
			this.pDBGridViewSpecial_Ima21.Language = null;
			this.pDBGridViewSpecial_Ima21.Location = new System.Drawing.Point(6, 28);
			this.pDBGridViewSpecial_Ima21.MenuImageList = null;
			this.pDBGridViewSpecial_Ima21.MultiSelect = false;
			this.pDBGridViewSpecial_Ima21.Name = "pDBGridViewSpecial_Ima21";
			this.pDBGridViewSpecial_Ima21.NoOrderFields = null;
			this.pDBGridViewSpecial_Ima21.OrderingColumnDiffColor = false;
			this.pDBGridViewSpecial_Ima21.ReadOnly = true;
			this.pDBGridViewSpecial_Ima21.RowHeadersWidth = 25;
			this.pDBGridViewSpecial_Ima21.RowTemplate.Height = 17;
			this.pDBGridViewSpecial_Ima21.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pDBGridViewSpecial_Ima21.ShowChecks = false;
			this.pDBGridViewSpecial_Ima21.ShowColProp = true;
			this.pDBGridViewSpecial_Ima21.ShowExport = true;
			this.pDBGridViewSpecial_Ima21.ShowZeros = true;
			this.pDBGridViewSpecial_Ima21.Size = new System.Drawing.Size(639, 219);
			this.pDBGridViewSpecial_Ima21.TabIndex = 8;
			this.pDBGridViewSpecial_Ima21.WrapTitle = false;
			// 
			// pButton3
			// 
			this.pButton3.Image = Properties.Resources.Printer;
			this.pButton3.Location = new System.Drawing.Point(318, 5);
			this.pButton3.Name = "pButton3";
			this.pButton3.Size = new System.Drawing.Size(134, 28);
			this.pButton3.TabIndex = 6;
			this.pButton3.Text = "Print";
			this.pButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.pButton3.UseVisualStyleBackColor = true;
			this.pButton3.Click += new System.EventHandler(this.pButton3_Click);
			// 
			// dlgPurchaseInvDifferentAmount
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(668, 483);
			this.ControlBox = true;
			this.Controls.Add(this.pCollapsePanel2);
			this.Controls.Add(this.pCollapsePanel1);
			this.Name = "dlgPurchaseInvDifferentAmount";
			this.Text = "Invoices with different currency";
			this.Load += new System.EventHandler(this.dlgDifferenceToCompare2_Load);
			this.Controls.SetChildIndex(this.pCollapsePanel1, 0);
			this.Controls.SetChildIndex(this.pCollapsePanel2, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pCollapsePanel1.ResumeLayout(false);
			this.pTableLayoutPanel3.ResumeLayout(false);
			this.pTableLayoutPanel3.PerformLayout();
			this.pPanel7.ResumeLayout(false);
			this.pTableLayoutPanel1.ResumeLayout(false);
			this.pTableLayoutPanel1.PerformLayout();
			this.pPanel4.ResumeLayout(false);
			this.pCollapsePanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
    }
}
