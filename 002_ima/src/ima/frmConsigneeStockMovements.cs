/*
 * Shows two lists for a consignee filter: stock still held and stock movements. Both are fetched
 * from the remote SQL object using the consignee code, stamp code, item text and date range, and
 * the movements query also takes a checkbox. Each list goes into its own grid, and summary labels
 * show its distinct count and a total. The two totals are shared fields reset to decimal.MinValue
 * before each fetch, and CalculateBalance reads them, so it must run after both fills. Grid
 * layouts are saved when the form closes, and printing passes the same filters to a report dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Specialized;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using System.Web;
using System.Data.Common;
using System.Windows.Forms.DataVisualization.Charting;

using Repository;


using pComponents;
using pCommon;

using Utils;

using ImaRemoteObjects;



namespace ima {
	public class frmConsigneeStockMovements : frmChildBase {

		/// <summary>The two lists' texts: log prefixes, the unit's separator and the column names they read.</summary>
		private static class lang_ConsigneeStockMovements {
			public const string lang_frmConsigneeStockMovements_grdError = "frmConsigneeStockMovements, user stocks: ";
			public const string lang_frmConsigneeStockMovements_grdMoveError = "frmConsigneeStockMovements, stock movements: ";
			/// <summary>
			/// Put between a formatted total and the first row's B_N_contigut text in the summary
			/// labels.
			/// </summary>
			public const string Main_MU_Name = " ";
			public const string lang_frmConsigneeStockMovements_B_Contigut = "B_Contigut";
			public const string lang_frmConsigneeStockMovements_B_N_contigut = "B_N_contigut";
			public const string lang_frmConsigneeStockMovements_B_NoImatges = "B_NoImatges";
		}

		/// <summary>The lists' quantity columns.</summary>
		private static class TDbFields {
			public const string FInStock = "FInStock";
			public const string FSalIdep_Voutrans = "FSalIdep_Voutrans";
		}

		private System.ComponentModel.IContainer components = null;
		private pToolStrip tbsMain;
		private ToolStripButton btnRefresh;
		private pPanel pPanel1;
		private pPanel pPanel2;
		private pTableLayoutPanel pTableLayoutPanel1;
		private pPanel pPanel3;
		private pPanel pPanel7;
		private pCollapsePanel pCollapsePanel1;
		private pPanel pPanel5;
		private pCollapseSplitter pCollapseSplitter1;
		private pPanel pPanel6;
		private pPanel pPanel11;
		private pDBGridViewSpecial_Ima2 gridStockMov;
		private pPanel pPanel13;
		private pLabel pLabel15;
		private pDBGridViewSpecial_Ima2 gridUserStocks;
		private pPanel pPanel14;
		private pLabel pLabel1;
		private pSpecialDateTimePicker MinDatePicker;
		private pSpecialDateTimePicker MaxDatePicker;
		private pLabel pLabel7;
		private pLabel pLabel4;
		private pComponents.pTextBox tbConsigneeCode;
		private pComponents.pTextBox tbStampCode;
		private pLabel pLabel5;
		private pLabel pLabel8;
		public pComponents.pTextBox tbItem;
		private pTableLayoutPanel tlSummaryGridStockMovements;
		private pLabel pLabel3;
		private pLabel label3;
		private pLabel label1;
		private pLabel label4;
		private pLabel label2;
		private pLabel label5;
		private pLabel label7;
		private pLabel label9;
		private pLabel label11;
		private System.Windows.Forms.ToolStripButton btnPrint;
		private pLabel label8;
		private pCheckBox cbNotTakenInAccount;

		/// <summary>
		/// decimal.MinValue marks "no total"; CalculateBalance writes the balance only when both
		/// fields have moved off it.
		/// </summary>
		private decimal UserStocksBalance = decimal.MinValue;
		private decimal StockMovementsTotal = decimal.MinValue;

		/// <summary>
		/// Translates the toolbar and gives both grids the shared language object so their own
		/// texts are translated too.
		/// </summary>
		public frmConsigneeStockMovements() {
			InitializeComponent();

			pLanguageClass.lngMain.TranslateOneToolStripNew( tbsMain );

			gridUserStocks.Language = pLanguageClass.lngMain;
			gridStockMov.Language = pLanguageClass.lngMain;

		}

		/// <summary>
		/// Resets the stock total first, so a failed or mixed result leaves the balance blank.
		/// </summary>
		private void FillDataGridUserStocks() {

			UserStocksBalance = decimal.MinValue;

			global::Utils.Definitions.TDataSetStruct dtStruct = ima.Instances.RemoteImaObj.cSql.GetUserStocks(
				tbConsigneeCode.Text,
				tbStampCode.Text,
				tbItem.Text,
				MinDatePicker.Value,
				MaxDatePicker.Value);

			// A non-zero Result is written to the IMA log with this list's prefix.
			if( dtStruct.BasePackage.Result != 0 ) {
				FileUtils.WriteInLogIMA( lang_ConsigneeStockMovements.lang_frmConsigneeStockMovements_grdError + dtStruct.BasePackage.LogMessage );
			}

			// ToTable(true, column) keeps one row per distinct B_Contigut value, so label3 shows
			// how many different values occur.
			DataTable dtAux = dtStruct.dataSet.Tables[0].DefaultView.ToTable( true, lang_ConsigneeStockMovements.lang_frmConsigneeStockMovements_B_Contigut );
			label3.Text = dtAux.Rows.Count.ToString();

			// Quantities are summed only when every row shares one B_Contigut value; for example
			// rows of 5 and 3 give 8, followed by the first row's B_N_contigut.
			if( dtAux.Rows.Count == 1 ) {

				decimal total = 0;

				foreach( DataRow row in dtStruct.dataSet.Tables[0].Rows ) {
					total += FinFunc.GetObjValDecimal( row[TDbFields.FInStock], 0, false );
				}

				UserStocksBalance = total;
				label4.Text = Functions.MakeDouble( total ) + lang_ConsigneeStockMovements.Main_MU_Name + dtStruct.dataSet.Tables[0].Rows[ 0 ][lang_ConsigneeStockMovements.lang_frmConsigneeStockMovements_B_N_contigut].ToString();

			}

			// Restores the stored column layout, keyed by the form name, before the grid is bound.
			GridFunctions.GetGridProperties( gridUserStocks, this.Name );
			gridUserStocks.Setup( dtStruct.dataSet, lang_ConsigneeStockMovements.lang_frmConsigneeStockMovements_B_NoImatges, GV.gv.UserData.HeadersMultiline );

		}



		/// <summary>
		/// Same steps as the stock list, but the grid and totals are filled only when the query
		/// succeeds.
		/// </summary>
		private void FillDataGridStockMovements() {

			StockMovementsTotal = decimal.MinValue;

			global::Utils.Definitions.TDataSetStruct dtStruct = ima.Instances.RemoteImaObj.cSql.GetStockMovements(
				tbConsigneeCode.Text,
				tbStampCode.Text,
				tbItem.Text,
				MinDatePicker.Value,
				MaxDatePicker.Value,
				cbNotTakenInAccount.Checked );

			if( dtStruct.BasePackage.Result != 0 ) {
				FileUtils.WriteInLogIMA( lang_ConsigneeStockMovements.lang_frmConsigneeStockMovements_grdMoveError + dtStruct.BasePackage.LogMessage );
			} else {

				DataTable dtAux = dtStruct.dataSet.Tables[0].DefaultView.ToTable( true, lang_ConsigneeStockMovements.lang_frmConsigneeStockMovements_B_Contigut );
				label8.Text = dtAux.Rows.Count.ToString();

				decimal total = 0;

				foreach( DataRow row in dtStruct.dataSet.Tables[0].Rows ) {

					// Any row with FInStock or FSalIdep_Voutrans set gets FInStock = 1, so the
					// total counts those rows rather than adding their quantities; three such rows
					// give 3.
					if( !( row[TDbFields.FInStock] == DBNull.Value && row[TDbFields.FSalIdep_Voutrans] == DBNull.Value ) )
						row[TDbFields.FInStock] = 1;

					if( dtAux.Rows.Count == 1 ) {

						total += FinFunc.GetObjValDecimal( row[TDbFields.FInStock], 0, false );

					}

				}

				if( dtAux.Rows.Count == 1 ) {

					StockMovementsTotal = total;

					label5.Text = Functions.MakeDouble( total ) + lang_ConsigneeStockMovements.Main_MU_Name + dtStruct.dataSet.Tables[0].Rows[ 0 ][lang_ConsigneeStockMovements.lang_frmConsigneeStockMovements_B_N_contigut].ToString();

				}

				GridFunctions.GetGridProperties( gridStockMov, this.Name );
				gridStockMov.Setup( dtStruct.dataSet, lang_ConsigneeStockMovements.lang_frmConsigneeStockMovements_B_NoImatges, GV.gv.UserData.HeadersMultiline );

			}

		}


		/// <summary>
		/// Stores each grid's layout under the form name, which the fill methods read back.
		/// </summary>
		void frmConsigneeStockMovements_FormClosing( object sender, FormClosingEventArgs e ) {
			GridFunctions.SaveGridProperties( gridUserStocks, this.Name );
			GridFunctions.SaveGridProperties( gridStockMov, this.Name );
		}

		void frmConsigneeStockMovements_Load( object sender, EventArgs e ) {

			// The year times 10000 gives a yyyymmdd number, so +101 is January 1 and +1231 is
			// December 31 of the server year.
			MinDatePicker.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
			MaxDatePicker.Value = GV.gv.ServerDate.date.Year * 10000 + 1200 + 31;

			InitializeLabels();

		}

		private void InitializeLabels() {
			label8.Text = "";
			label3.Text = "";
			label9.Text = "";
			label4.Text = "";
			label5.Text = "";
		}

		/// <summary>
		/// Subtracts the movement total from the stock total, for example 8 − 3 = 5. It takes the
		/// B_N_contigut text from the first stock grid row, which exists because a stock total is
		/// set only when rows were counted.
		/// </summary>
		private void CalculateBalance() {

			if( UserStocksBalance != decimal.MinValue && StockMovementsTotal != decimal.MinValue ) {
				label9.Text = Functions.MakeDouble( UserStocksBalance - StockMovementsTotal ) + lang_ConsigneeStockMovements.Main_MU_Name + gridUserStocks.Rows[ 0 ].Cells[lang_ConsigneeStockMovements.lang_frmConsigneeStockMovements_B_N_contigut].Value.ToString();
			}

		}

		/// <summary>
		/// The order matters: clear labels, fill stocks, fill movements, then compute the balance
		/// from both totals.
		/// </summary>
		private void btnRefresh_Click( object sender, EventArgs e ) {
			InitializeLabels();
			FillDataGridUserStocks();
			FillDataGridStockMovements();
			CalculateBalance();
		}

		/// <summary>
		/// F2 runs the same refresh; the handler does not use its sender or args, so nulls are
		/// fine.
		/// </summary>
		void frmConsigneeStockMovements_KeyDown( object sender, KeyEventArgs e ) {
			if( e.KeyCode == Keys.F2 )
				btnRefresh_Click( null, null );
		}

		private void btnPrint_Click( object sender, EventArgs e ) {

			// The dialog gets the text and date filters only, and it is disposed after the modal
			// ShowDialog returns.
			dlgRepConsigneeStockMovements dlg = new dlgRepConsigneeStockMovements();
			dlg.Setup(
				tbConsigneeCode.Text,
				tbStampCode.Text,
				tbItem.Text,
				MinDatePicker.Value,
				MaxDatePicker.Value );
			DialogResult res = dlg.ShowDialog();
			dlg.Dispose();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Lays out the filter panel at the top and the stock grid to the left of the movement
		/// grid, with a collapsible splitter hiding the stock side. The summary table sits at the
		/// bottom, and the form's load, closing and key handlers are wired here.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmConsigneeStockMovements ) );
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tbsMain = new pComponents.pToolStrip();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			this.pPanel1 = new pComponents.pPanel();
			this.pPanel2 = new pComponents.pPanel();
			this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
			this.pPanel3 = new pComponents.pPanel();
			this.pPanel7 = new pComponents.pPanel();
			this.gridStockMov = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel13 = new pComponents.pPanel();
			this.pLabel15 = new pComponents.pLabel();
			this.pCollapseSplitter1 = new pComponents.pCollapseSplitter();
			this.pPanel5 = new pComponents.pPanel();
			this.gridUserStocks = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel6 = new pComponents.pPanel();
			this.pLabel7 = new pComponents.pLabel();
			this.pPanel11 = new pComponents.pPanel();
			this.tlSummaryGridStockMovements = new pComponents.pTableLayoutPanel();
			this.pLabel3 = new pComponents.pLabel();
			this.label3 = new pComponents.pLabel();
			this.label1 = new pComponents.pLabel();
			this.label4 = new pComponents.pLabel();
			this.label2 = new pComponents.pLabel();
			this.label5 = new pComponents.pLabel();
			this.label7 = new pComponents.pLabel();
			this.label9 = new pComponents.pLabel();
			this.label11 = new pComponents.pLabel();
			this.label8 = new pComponents.pLabel();
			this.pPanel14 = new pComponents.pPanel();
			this.pCollapsePanel1 = new pComponents.pCollapsePanel();
			this.cbNotTakenInAccount = new pComponents.pCheckBox();
			this.pLabel8 = new pComponents.pLabel();
			this.tbItem = new pComponents.pTextBox();
			this.tbStampCode = new pComponents.pTextBox();
			this.pLabel5 = new pComponents.pLabel();
			this.tbConsigneeCode = new pComponents.pTextBox();
			this.pLabel1 = new pComponents.pLabel();
			this.MaxDatePicker = new pComponents.pSpecialDateTimePicker();
			this.MinDatePicker = new pComponents.pSpecialDateTimePicker();
			this.pLabel4 = new pComponents.pLabel();
			this.tbsMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel2.SuspendLayout();
			this.pTableLayoutPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pPanel7.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.gridStockMov ) ).BeginInit();
			this.pPanel13.SuspendLayout();
			this.pPanel5.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.gridUserStocks ) ).BeginInit();
			this.pPanel6.SuspendLayout();
			this.pPanel11.SuspendLayout();
			this.tlSummaryGridStockMovements.SuspendLayout();
			this.pCollapsePanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imlGridMenu.ImageStream" ) ) );
			this.imlGridMenu.Images.SetKeyName( 0, "" );
			this.imlGridMenu.Images.SetKeyName( 1, "" );
			this.imlGridMenu.Images.SetKeyName( 2, "" );
			this.imlGridMenu.Images.SetKeyName( 3, "" );
			this.imlGridMenu.Images.SetKeyName( 4, "" );
			// 
			// tbsMain
			// 
			this.tbsMain.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tbsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tbsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tbsMain.GripMargin = new System.Windows.Forms.Padding( 0 );
			this.tbsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tbsMain.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.btnPrint} );
			this.tbsMain.Location = new System.Drawing.Point( 0, 0 );
			this.tbsMain.Name = "tbsMain";
			this.tbsMain.Padding = new System.Windows.Forms.Padding( 2, 4, 2, 4 );
			this.tbsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tbsMain.Size = new System.Drawing.Size( 1147, 31 );
			this.tbsMain.TabIndex = 27;
			this.tbsMain.Text = "pToolStrip1";
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Padding = new System.Windows.Forms.Padding( 20, 0, 0, 0 );
			this.btnRefresh.Size = new System.Drawing.Size( 109, 20 );
			this.btnRefresh.Text = "Actualitzar";
			this.btnRefresh.Click += new System.EventHandler( this.btnRefresh_Click );
			// 
			// btnPrint
			// 
			this.btnPrint.Image = global::ima.Properties.Resources.Printer;
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Padding = new System.Windows.Forms.Padding( 20, 0, 0, 0 );
			this.btnPrint.Size = new System.Drawing.Size( 82, 20 );
			this.btnPrint.Text = "Imprimir";
			this.btnPrint.Click += new System.EventHandler( this.btnPrint_Click );
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add( this.pPanel2 );
			this.pPanel1.Controls.Add( this.pPanel14 );
			this.pPanel1.Controls.Add( this.pCollapsePanel1 );
			this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel1.Location = new System.Drawing.Point( 0, 31 );
			this.pPanel1.Name = "pPanel1";
			this.pPanel1.Padding = new System.Windows.Forms.Padding( 5 );
			this.pPanel1.Size = new System.Drawing.Size( 1147, 642 );
			this.pPanel1.TabIndex = 29;
			// 
			// pPanel2
			// 
			this.pPanel2.Controls.Add( this.pTableLayoutPanel1 );
			this.pPanel2.Controls.Add( this.pPanel11 );
			this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel2.Location = new System.Drawing.Point( 5, 130 );
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Size = new System.Drawing.Size( 1137, 507 );
			this.pPanel2.TabIndex = 7;
			// 
			// pTableLayoutPanel1
			// 
			this.pTableLayoutPanel1.ColumnCount = 1;
			this.pTableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.pTableLayoutPanel1.Controls.Add( this.pPanel3, 0, 0 );
			this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pTableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
			this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
			this.pTableLayoutPanel1.RowCount = 1;
			this.pTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.pTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 435F ) );
			this.pTableLayoutPanel1.Size = new System.Drawing.Size( 1137, 435 );
			this.pTableLayoutPanel1.TabIndex = 0;
			// 
			// pPanel3
			// 
			this.pPanel3.Controls.Add( this.pPanel7 );
			this.pPanel3.Controls.Add( this.pCollapseSplitter1 );
			this.pPanel3.Controls.Add( this.pPanel5 );
			this.pPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel3.Location = new System.Drawing.Point( 0, 0 );
			this.pPanel3.Margin = new System.Windows.Forms.Padding( 0 );
			this.pPanel3.Name = "pPanel3";
			this.pPanel3.Size = new System.Drawing.Size( 1137, 435 );
			this.pPanel3.TabIndex = 1;
			// 
			// pPanel7
			// 
			this.pPanel7.Controls.Add( this.gridStockMov );
			this.pPanel7.Controls.Add( this.pPanel13 );
			this.pPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel7.Location = new System.Drawing.Point( 452, 0 );
			this.pPanel7.Name = "pPanel7";
			this.pPanel7.Size = new System.Drawing.Size( 685, 435 );
			this.pPanel7.TabIndex = 2;
			// 
			// gridStockMov
			// 
			this.gridStockMov.AllowUserToAddRows = false;
			this.gridStockMov.AllowUserToDeleteRows = false;
			this.gridStockMov.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridStockMov.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.gridStockMov.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8F );
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridStockMov.DefaultCellStyle = dataGridViewCellStyle2;
			this.gridStockMov.DisplayBlobRectangle = true;
			this.gridStockMov.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridStockMov.GridSettings = grs;
			this.gridStockMov.HiddenFields = ( (System.Collections.Specialized.StringCollection)( resources.GetObject( "gridStockMov.HiddenFields" ) ) );
			this.gridStockMov.HideFieldsSetAsHidden = true;
			this.gridStockMov.Language = null;
			this.gridStockMov.Location = new System.Drawing.Point( 0, 21 );
			this.gridStockMov.MenuImageList = null;
			this.gridStockMov.MultiSelect = false;
			this.gridStockMov.Name = "gridStockMov";
			this.gridStockMov.NoOrderFields = null;
			this.gridStockMov.OrderingColumnDiffColor = true;
			this.gridStockMov.ReadOnly = true;
			this.gridStockMov.RowTemplate.Height = 17;
			this.gridStockMov.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridStockMov.ShowChecks = false;
			this.gridStockMov.ShowColProp = false;
			this.gridStockMov.ShowExport = true;
			this.gridStockMov.ShowZeros = true;
			this.gridStockMov.Size = new System.Drawing.Size( 685, 414 );
			this.gridStockMov.StandardTab = true;
			this.gridStockMov.TabIndex = 0;
			this.gridStockMov.WrapTitle = false;
			// 
			// pPanel13
			// 
			this.pPanel13.Controls.Add( this.pLabel15 );
			this.pPanel13.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel13.GradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel13.GradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel13.Location = new System.Drawing.Point( 0, 0 );
			this.pPanel13.Name = "pPanel13";
			this.pPanel13.Size = new System.Drawing.Size( 685, 21 );
			this.pPanel13.TabIndex = 0;
			// 
			// pLabel15
			// 
			this.pLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel15.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.pLabel15.Int1 = 0;
			this.pLabel15.Location = new System.Drawing.Point( 0, 0 );
			this.pLabel15.Name = "pLabel15";
			this.pLabel15.pText1 = "";
			this.pLabel15.pText2 = "";
			this.pLabel15.pText3 = "";
			this.pLabel15.Size = new System.Drawing.Size( 685, 21 );
			this.pLabel15.TabIndex = 0;
			this.pLabel15.Text = "Moviments d\'estoc disponibles";
			this.pLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel15.UseCompatibleTextRendering = true;
			// 
			// pCollapseSplitter1
			// 
			this.pCollapseSplitter1.AnimationDelay = 20;
			this.pCollapseSplitter1.AnimationStep = 20;
			this.pCollapseSplitter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Etched;
			this.pCollapseSplitter1.ControlToHide = this.pPanel5;
			this.pCollapseSplitter1.ExpandParentForm = false;
			this.pCollapseSplitter1.Location = new System.Drawing.Point( 444, 0 );
			this.pCollapseSplitter1.Name = "pCollapseSplitter1";
			this.pCollapseSplitter1.TabIndex = 1;
			this.pCollapseSplitter1.TabStop = false;
			this.pCollapseSplitter1.UseAnimations = false;
			this.pCollapseSplitter1.VisualStyle = pComponents.VisualStyles.Mozilla;
			// 
			// pPanel5
			// 
			this.pPanel5.Controls.Add( this.gridUserStocks );
			this.pPanel5.Controls.Add( this.pPanel6 );
			this.pPanel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel5.Location = new System.Drawing.Point( 0, 0 );
			this.pPanel5.Name = "pPanel5";
			this.pPanel5.Size = new System.Drawing.Size( 444, 435 );
			this.pPanel5.TabIndex = 0;
			// 
			// gridUserStocks
			// 
			this.gridUserStocks.AllowUserToAddRows = false;
			this.gridUserStocks.AllowUserToDeleteRows = false;
			this.gridUserStocks.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridUserStocks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.gridUserStocks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8F );
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridUserStocks.DefaultCellStyle = dataGridViewCellStyle4;
			this.gridUserStocks.DisplayBlobRectangle = true;
			this.gridUserStocks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridUserStocks.GridSettings = grs;
			this.gridUserStocks.HiddenFields = ( (System.Collections.Specialized.StringCollection)( resources.GetObject( "gridUserStocks.HiddenFields" ) ) );
			this.gridUserStocks.HideFieldsSetAsHidden = true;
			this.gridUserStocks.Language = null;
			this.gridUserStocks.Location = new System.Drawing.Point( 0, 21 );
			this.gridUserStocks.MenuImageList = null;
			this.gridUserStocks.MultiSelect = false;
			this.gridUserStocks.Name = "gridUserStocks";
			this.gridUserStocks.NoOrderFields = null;
			this.gridUserStocks.OrderingColumnDiffColor = true;
			this.gridUserStocks.ReadOnly = true;
			this.gridUserStocks.RowTemplate.Height = 17;
			this.gridUserStocks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridUserStocks.ShowChecks = false;
			this.gridUserStocks.ShowColProp = false;
			this.gridUserStocks.ShowExport = true;
			this.gridUserStocks.ShowZeros = true;
			this.gridUserStocks.Size = new System.Drawing.Size( 444, 414 );
			this.gridUserStocks.StandardTab = true;
			this.gridUserStocks.TabIndex = 0;
			this.gridUserStocks.WrapTitle = false;
			// 
			// pPanel6
			// 
			this.pPanel6.Controls.Add( this.pLabel7 );
			this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel6.Location = new System.Drawing.Point( 0, 0 );
			this.pPanel6.Name = "pPanel6";
			this.pPanel6.Size = new System.Drawing.Size( 444, 21 );
			this.pPanel6.TabIndex = 0;
			// 
			// pLabel7
			// 
			this.pLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel7.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.pLabel7.Int1 = 0;
			this.pLabel7.Location = new System.Drawing.Point( 0, 0 );
			this.pLabel7.Name = "pLabel7";
			this.pLabel7.pText1 = "";
			this.pLabel7.pText2 = "";
			this.pLabel7.pText3 = "";
			this.pLabel7.Size = new System.Drawing.Size( 444, 21 );
			this.pLabel7.TabIndex = 0;
			this.pLabel7.Text = "Estoc encara en custodia";
			this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel7.UseCompatibleTextRendering = true;
			// 
			// pPanel11
			// 
			this.pPanel11.Controls.Add( this.tlSummaryGridStockMovements );
			this.pPanel11.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel11.Location = new System.Drawing.Point( 0, 435 );
			this.pPanel11.Name = "pPanel11";
			this.pPanel11.Size = new System.Drawing.Size( 1137, 72 );
			this.pPanel11.TabIndex = 0;
			// 
			// tlSummaryGridStockMovements
			// 
			this.tlSummaryGridStockMovements.ColumnCount = 6;
			this.tlSummaryGridStockMovements.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
			this.tlSummaryGridStockMovements.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
			this.tlSummaryGridStockMovements.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
			this.tlSummaryGridStockMovements.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
			this.tlSummaryGridStockMovements.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
			this.tlSummaryGridStockMovements.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tlSummaryGridStockMovements.Controls.Add( this.pLabel3, 0, 0 );
			this.tlSummaryGridStockMovements.Controls.Add( this.label3, 1, 0 );
			this.tlSummaryGridStockMovements.Controls.Add( this.label1, 3, 0 );
			this.tlSummaryGridStockMovements.Controls.Add( this.label4, 4, 0 );
			this.tlSummaryGridStockMovements.Controls.Add( this.label2, 3, 1 );
			this.tlSummaryGridStockMovements.Controls.Add( this.label5, 4, 1 );
			this.tlSummaryGridStockMovements.Controls.Add( this.label7, 3, 2 );
			this.tlSummaryGridStockMovements.Controls.Add( this.label9, 4, 2 );
			this.tlSummaryGridStockMovements.Controls.Add( this.label11, 0, 1 );
			this.tlSummaryGridStockMovements.Controls.Add( this.label8, 1, 1 );
			this.tlSummaryGridStockMovements.Location = new System.Drawing.Point( 7, 6 );
			this.tlSummaryGridStockMovements.Name = "tlSummaryGridStockMovements";
			this.tlSummaryGridStockMovements.RowCount = 4;
			this.tlSummaryGridStockMovements.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tlSummaryGridStockMovements.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tlSummaryGridStockMovements.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tlSummaryGridStockMovements.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tlSummaryGridStockMovements.Size = new System.Drawing.Size( 909, 66 );
			this.tlSummaryGridStockMovements.TabIndex = 0;
			// 
			// pLabel3
			// 
			this.pLabel3.AutoSize = true;
			this.pLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point( 3, 0 );
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size( 143, 18 );
			this.pLabel3.TabIndex = 0;
			this.pLabel3.Text = "Total moviments mostrats";
			this.pLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel3.UseCompatibleTextRendering = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label3.Int1 = 0;
			this.label3.Location = new System.Drawing.Point( 152, 0 );
			this.label3.Name = "label3";
			this.label3.pText1 = "";
			this.label3.pText2 = "";
			this.label3.pText3 = "";
			this.label3.Size = new System.Drawing.Size( 51, 18 );
			this.label3.TabIndex = 1;
			this.label3.Text = "agrupats";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label3.UseCompatibleTextRendering = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Int1 = 0;
			this.label1.Location = new System.Drawing.Point( 229, 0 );
			this.label1.Name = "label1";
			this.label1.pText1 = "";
			this.label1.pText2 = "";
			this.label1.pText3 = "";
			this.label1.Size = new System.Drawing.Size( 133, 18 );
			this.label1.TabIndex = 2;
			this.label1.Text = "Entrades sense desades";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.UseCompatibleTextRendering = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label4.Int1 = 0;
			this.label4.Location = new System.Drawing.Point( 368, 0 );
			this.label4.Name = "label4";
			this.label4.pText1 = "";
			this.label4.pText2 = "";
			this.label4.pText3 = "";
			this.label4.Size = new System.Drawing.Size( 58, 18 );
			this.label4.TabIndex = 3;
			this.label4.Text = "no visib.";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label4.UseCompatibleTextRendering = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Int1 = 0;
			this.label2.Location = new System.Drawing.Point( 229, 18 );
			this.label2.Name = "label2";
			this.label2.pText1 = "";
			this.label2.pText2 = "";
			this.label2.pText3 = "";
			this.label2.Size = new System.Drawing.Size( 133, 18 );
			this.label2.TabIndex = 4;
			this.label2.Text = "Entrades desades";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.UseCompatibleTextRendering = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label5.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label5.Int1 = 0;
			this.label5.Location = new System.Drawing.Point( 368, 18 );
			this.label5.Name = "label5";
			this.label5.pText1 = "";
			this.label5.pText2 = "";
			this.label5.pText3 = "";
			this.label5.Size = new System.Drawing.Size( 58, 18 );
			this.label5.TabIndex = 5;
			this.label5.Text = "no desat";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label5.UseCompatibleTextRendering = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label7.Int1 = 0;
			this.label7.Location = new System.Drawing.Point( 229, 36 );
			this.label7.Name = "label7";
			this.label7.pText1 = "";
			this.label7.pText2 = "";
			this.label7.pText3 = "";
			this.label7.Size = new System.Drawing.Size( 133, 18 );
			this.label7.TabIndex = 6;
			this.label7.Text = "Sortides no desades";
			this.label7.UseCompatibleTextRendering = true;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label9.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label9.Int1 = 0;
			this.label9.Location = new System.Drawing.Point( 368, 36 );
			this.label9.Name = "label9";
			this.label9.pText1 = "";
			this.label9.pText2 = "";
			this.label9.pText3 = "";
			this.label9.Size = new System.Drawing.Size( 58, 18 );
			this.label9.TabIndex = 7;
			this.label9.Text = "no visib.";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label9.UseCompatibleTextRendering = true;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label11.Int1 = 0;
			this.label11.Location = new System.Drawing.Point( 3, 18 );
			this.label11.Name = "label11";
			this.label11.pText1 = "";
			this.label11.pText2 = "";
			this.label11.pText3 = "";
			this.label11.Size = new System.Drawing.Size( 143, 18 );
			this.label11.TabIndex = 8;
			this.label11.Text = "Total moviments";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label11.UseCompatibleTextRendering = true;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label8.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label8.Int1 = 0;
			this.label8.Location = new System.Drawing.Point( 152, 18 );
			this.label8.Name = "label8";
			this.label8.pText1 = "";
			this.label8.pText2 = "";
			this.label8.pText3 = "";
			this.label8.Size = new System.Drawing.Size( 51, 18 );
			this.label8.TabIndex = 9;
			this.label8.Text = "agrupats";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label8.UseCompatibleTextRendering = true;
			// 
			// pPanel14
			// 
			this.pPanel14.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel14.GradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel14.GradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pPanel14.Location = new System.Drawing.Point( 5, 125 );
			this.pPanel14.Name = "pPanel14";
			this.pPanel14.Size = new System.Drawing.Size( 1137, 5 );
			this.pPanel14.TabIndex = 5;
			// 
			// pCollapsePanel1
			// 
			this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
			this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 238 ) ) ) ), ( (int)( ( (byte)( 243 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ) );
			this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 196 ) ) ) ), ( (int)( ( (byte)( 209 ) ) ) ), ( (int)( ( (byte)( 222 ) ) ) ) );
			this.pCollapsePanel1.Controls.Add( this.cbNotTakenInAccount );
			this.pCollapsePanel1.Controls.Add( this.pLabel8 );
			this.pCollapsePanel1.Controls.Add( this.tbItem );
			this.pCollapsePanel1.Controls.Add( this.tbStampCode );
			this.pCollapsePanel1.Controls.Add( this.pLabel5 );
			this.pCollapsePanel1.Controls.Add( this.tbConsigneeCode );
			this.pCollapsePanel1.Controls.Add( this.pLabel1 );
			this.pCollapsePanel1.Controls.Add( this.MaxDatePicker );
			this.pCollapsePanel1.Controls.Add( this.MinDatePicker );
			this.pCollapsePanel1.Controls.Add( this.pLabel4 );
			this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pCollapsePanel1.FullHeight = 130;
			this.pCollapsePanel1.FullWidth = 200;
			this.pCollapsePanel1.Int1 = 0;
			this.pCollapsePanel1.Int2 = 0;
			this.pCollapsePanel1.Int3 = 0;
			this.pCollapsePanel1.Int4 = 0;
			this.pCollapsePanel1.Location = new System.Drawing.Point( 5, 5 );
			this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 191 ) ) ) ), ( (int)( ( (byte)( 219 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 225 ) ) ) ), ( (int)( ( (byte)( 238 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pCollapsePanel1.Name = "pCollapsePanel1";
			this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 196 ) ) ) ), ( (int)( ( (byte)( 209 ) ) ) ), ( (int)( ( (byte)( 222 ) ) ) ) );
			this.pCollapsePanel1.Size = new System.Drawing.Size( 1137, 120 );
			this.pCollapsePanel1.Str1 = null;
			this.pCollapsePanel1.Str2 = null;
			this.pCollapsePanel1.Str3 = null;
			this.pCollapsePanel1.Str4 = null;
			this.pCollapsePanel1.TabIndex = 0;
			this.pCollapsePanel1.Title = "Filtre";
			this.pCollapsePanel1.TitleAntiAlias = false;
			this.pCollapsePanel1.TitleFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 93 ) ) ) ), ( (int)( ( (byte)( 65 ) ) ) ), ( (int)( ( (byte)( 160 ) ) ) ) );
			this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			// 
			// cbNotTakenInAccount
			// 
			this.cbNotTakenInAccount.ForeColor = System.Drawing.Color.DimGray;
			this.cbNotTakenInAccount.Location = new System.Drawing.Point( 624, 91 );
			this.cbNotTakenInAccount.Name = "cbNotTakenInAccount";
			this.cbNotTakenInAccount.Size = new System.Drawing.Size( 400, 24 );
			this.cbNotTakenInAccount.TabIndex = 126;
			this.cbNotTakenInAccount.Text = "Mostrar només moviments que no s\'han tingut en compte pels extractes d\'estoc";
			this.cbNotTakenInAccount.UseVisualStyleBackColor = true;
			// 
			// pLabel8
			// 
			this.pLabel8.Int1 = 0;
			this.pLabel8.Location = new System.Drawing.Point( 258, 74 );
			this.pLabel8.Name = "pLabel8";
			this.pLabel8.pText1 = "";
			this.pLabel8.pText2 = "";
			this.pLabel8.pText3 = "";
			this.pLabel8.Size = new System.Drawing.Size( 223, 17 );
			this.pLabel8.TabIndex = 121;
			this.pLabel8.Text = "Producte";
			this.pLabel8.UseCompatibleTextRendering = true;
			// 
			// tbItem
			// 
			this.tbItem.BackColor = System.Drawing.Color.White;
			this.tbItem.DefaultValue = double.NaN;
			this.tbItem.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.tbItem.Location = new System.Drawing.Point( 258, 91 );
			this.tbItem.Name = "tbItem";
			this.tbItem.pColor = System.Drawing.Color.White;
			this.tbItem.pFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.tbItem.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbItem.pNegativeFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.tbItem.pReadOnlyColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 233 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
			this.tbItem.pReadOnlyFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.tbItem.pText1 = "";
			this.tbItem.pText2 = "";
			this.tbItem.pText3 = "";
			this.tbItem.pType = TEditType.etText;
			this.tbItem.Size = new System.Drawing.Size( 345, 22 );
			this.tbItem.TabIndex = 4;
			this.tbItem.Value = "";
			// 
			// tbStampCode
			// 
			this.tbStampCode.BackColor = System.Drawing.Color.White;
			this.tbStampCode.DefaultValue = double.NaN;
			this.tbStampCode.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.tbStampCode.Location = new System.Drawing.Point( 4, 91 );
			this.tbStampCode.Name = "tbStampCode";
			this.tbStampCode.pColor = System.Drawing.Color.White;
			this.tbStampCode.pFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.tbStampCode.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbStampCode.pNegativeFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.tbStampCode.pReadOnlyColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 233 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
			this.tbStampCode.pReadOnlyFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.tbStampCode.pText1 = "";
			this.tbStampCode.pText2 = "";
			this.tbStampCode.pText3 = "";
			this.tbStampCode.pType = TEditType.etText;
			this.tbStampCode.Size = new System.Drawing.Size( 228, 22 );
			this.tbStampCode.TabIndex = 3;
			this.tbStampCode.Value = "";
			// 
			// pLabel5
			// 
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point( 4, 74 );
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size( 174, 16 );
			this.pLabel5.TabIndex = 115;
			this.pLabel5.Text = "Codi estampa";
			this.pLabel5.UseCompatibleTextRendering = true;
			// 
			// tbConsigneeCode
			// 
			this.tbConsigneeCode.BackColor = System.Drawing.Color.White;
			this.tbConsigneeCode.DefaultValue = double.NaN;
			this.tbConsigneeCode.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.tbConsigneeCode.Location = new System.Drawing.Point( 258, 47 );
			this.tbConsigneeCode.Name = "tbConsigneeCode";
			this.tbConsigneeCode.pColor = System.Drawing.Color.White;
			this.tbConsigneeCode.pFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.tbConsigneeCode.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbConsigneeCode.pNegativeFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.tbConsigneeCode.pReadOnlyColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 233 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
			this.tbConsigneeCode.pReadOnlyFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.tbConsigneeCode.pText1 = "";
			this.tbConsigneeCode.pText2 = "";
			this.tbConsigneeCode.pText3 = "";
			this.tbConsigneeCode.pType = TEditType.etText;
			this.tbConsigneeCode.Size = new System.Drawing.Size( 345, 22 );
			this.tbConsigneeCode.TabIndex = 2;
			this.tbConsigneeCode.Value = "";
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point( 258, 28 );
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size( 174, 16 );
			this.pLabel1.TabIndex = 113;
			this.pLabel1.Text = "Codi consignatari";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// MaxDatePicker
			// 
			this.MaxDatePicker.EditorBackColor = System.Drawing.SystemColors.Window;
			this.MaxDatePicker.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.MaxDatePicker.Location = new System.Drawing.Point( 121, 47 );
			this.MaxDatePicker.Name = "MaxDatePicker";
			this.MaxDatePicker.Size = new System.Drawing.Size( 111, 25 );
			this.MaxDatePicker.TabIndex = 1;
			this.MaxDatePicker.UseShortTimeFormat = false;
			this.MaxDatePicker.Value = -1;
			// 
			// MinDatePicker
			// 
			this.MinDatePicker.EditorBackColor = System.Drawing.SystemColors.Window;
			this.MinDatePicker.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.MinDatePicker.Location = new System.Drawing.Point( 4, 47 );
			this.MinDatePicker.Name = "MinDatePicker";
			this.MinDatePicker.Size = new System.Drawing.Size( 111, 25 );
			this.MinDatePicker.TabIndex = 0;
			this.MinDatePicker.UseShortTimeFormat = false;
			this.MinDatePicker.Value = -1;
			// 
			// pLabel4
			// 
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point( 4, 27 );
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size( 228, 17 );
			this.pLabel4.TabIndex = 109;
			this.pLabel4.Text = "Interval de dates";
			this.pLabel4.UseCompatibleTextRendering = true;
			// 
			// frmConsigneeStockMovements
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 1147, 673 );
			this.Controls.Add( this.pPanel1 );
			this.Controls.Add( this.tbsMain );
			this.Name = "frmConsigneeStockMovements";
			this.Text = "Històric moviments";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.frmConsigneeStockMovements_FormClosing );
			this.Load += new System.EventHandler( this.frmConsigneeStockMovements_Load );
			this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.frmConsigneeStockMovements_KeyDown );
			this.tbsMain.ResumeLayout( false );
			this.tbsMain.PerformLayout();
			this.pPanel1.ResumeLayout( false );
			this.pPanel2.ResumeLayout( false );
			this.pTableLayoutPanel1.ResumeLayout( false );
			this.pPanel3.ResumeLayout( false );
			this.pPanel7.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.gridStockMov ) ).EndInit();
			this.pPanel13.ResumeLayout( false );
			this.pPanel5.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.gridUserStocks ) ).EndInit();
			this.pPanel6.ResumeLayout( false );
			this.pPanel11.ResumeLayout( false );
			this.tlSummaryGridStockMovements.ResumeLayout( false );
			this.tlSummaryGridStockMovements.PerformLayout();
			this.pCollapsePanel1.ResumeLayout( false );
			this.pCollapsePanel1.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion
	}
}
