/*
 * Lists unposted items for a date range in a grid where header rows, which have a TDate value, are
 * followed by their item rows. It also prints the same data as a report and opens a purchase or
 * sales invoice dialog for the selected row. On load the range defaults to the server's current
 * year and FillData runs. FillData and btnPrint_Click both go through GetDataSet, which calls the
 * stored procedure, removes empty headers and fills captions. The paint handler styles header rows
 * apart from item rows with the two fonts built in the constructor. The edit methods lock a record
 * and clear SyncGrid, then unlock it and restore SyncGrid in finally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Utils;


namespace ima
{
	public class frmUnPostedItems : Repository.frmChildBase
	{
		/// <summary>
		/// Both fonts derive from the grid's default cell font, so headers differ from items only
		/// in weight; the paint handler swaps them per row.
		/// </summary>
		private Font gridRegularFont;
		private Font gridBoldFont;

		private pComponents.pPanel pnlBody;
		private pComponents.pDBGridViewSpecial_Ima2 gridMain;
		private pComponents.pPanel pnlGridLineDown;
		private pComponents.pCollapsePanel collapsRange;
		private pComponents.pLabel lblRangeDateTo;
		private pComponents.pLabel lblRangeDateFrom;
		private pComponents.pSpecialDateTimePicker picDateTo;
		private pComponents.pSpecialDateTimePicker picDateFrom;
		private pComponents.pToolStrip pToolStrip1;
		private ToolStripButton btnEdit;
		private ToolStripButton btnRefresh;
		ToolStripSeparator toolStripSeparator2;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnPrint;
		private System.ComponentModel.IContainer components = null;

		public frmUnPostedItems()
		{
			InitializeComponent();
			this.gridMain.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(this.pToolStrip1);
			// This must run after InitializeComponent, which sets DefaultCellStyle.Font.
			this.gridRegularFont = new Font( gridMain.DefaultCellStyle.Font, FontStyle.Regular );
			// The paint handler applies this alignment only to header rows, where it sets
			// UseSpecialCellAlign.
			this.gridMain.SpecialCellAlignment = DataGridViewContentAlignment.BottomLeft;
			this.gridBoldFont = new Font( gridMain.DefaultCellStyle.Font, FontStyle.Bold );
		}

		private void frmUnPostedItems_Load(object sender, System.EventArgs e)
		{
			// For server year Y the range runs from the first of January of Y to the first of
			// January of Y+1 minus one day, which is the last day of Y.
			this.picDateFrom.Value = gf.DateToInt(new DateTime ( GV.gv.ServerDate.date.Year, 1, 1 ));
			this.picDateTo.Value = gf.DateToInt(new DateTime ( GV.gv.ServerDate.date.Year + 1, 1, 1 ).AddDays(-1) );
			this.FillData();
		}

		private void FillData()
		{
			// Passing false makes header captions use the main-language translation rather than
			// the report one.
			Definitions.TDataSetStruct dataSet = this.GetDataSet(false);
			if (dataSet.BasePackage.Result == 0)
			{
                // Saved grid layout is restored before Setup binds the new data.
                GridFunctions.GetGridProperties(gridMain, this.Name);
				this.gridMain.Setup(dataSet.dataSet, "", GV.gv.UserData.HeadersMultiline);
			}
		}

        private Definitions.TDataSetStruct GetDataSet(bool IsForReport)
        {
			// The pickers' integer date values go straight into the procedure call as its two
			// arguments.
			Definitions.TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet("exec _PrUnPostedItems " + picDateFrom.Value + ", " + picDateTo.Value);

			if (dataSet.BasePackage.Result == 0)
			{
                // delete header rows that have no item rows below them
                for (int i = 0; i < dataSet.dataSet.Tables[0].Rows.Count; i++)
                {
                    bool weWillDelete = false;

                    DataRow dataRow = dataSet.dataSet.Tables[0].Rows[i];
                    
                    // A non-null TDate marks a header row. It is dropped when it is the last row
                    // or when the next row is also a header. For example, with H1, item, H2, H3,
                    // H1 stays while H2 and H3 are deleted.
                    if (dataRow["TDate"] != System.DBNull.Value)
                    {
                        if (i == dataSet.dataSet.Tables[0].Rows.Count - 1)
                            weWillDelete = true;
                        else
                        {
                            if (dataSet.dataSet.Tables[0].Rows[i + 1]["TDate"] != System.DBNull.Value)
                                weWillDelete = true;
                        }
                    }


                    if (weWillDelete)
                    {
                        dataRow.Delete();
                    }
                    else
                    {
                        if (dataRow["TDate"] != System.DBNull.Value)
                        {
                            // The report uses the lngReps translation and the grid uses the
                            // lngMain one; either way the raw TDate text is the lookup key.
                            if (IsForReport)
                                dataRow["StatusCaption"] = pLanguageClass.lngReps.TranslateOneValue(dataRow["TDate"].ToString());
                            else
                                dataRow["StatusCaption"] = pLanguageClass.lngMain.TranslateOneValue(dataRow["TDate"].ToString());
                        }
                        else
                            dataRow["TDescription"] = dataRow["RefDate"].ToString();

                    }
                }


			}
			else
			{
				// On a failed query the unchanged struct is still returned; callers check
				// BasePackage.Result themselves.
				FileUtils.WriteInLogIMA("GetDataSet() " + dataSet.BasePackage.LogMessage);
			}

			return dataSet;
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			// A Value of -1 means no date is chosen, which is how the designer leaves both
			// pickers.
			if ( (this.picDateFrom.Value == -1) || (this.picDateTo.Value == -1) )
			{
				DialogResult dres = gf.pMessage("Iltimo intervalul de Data", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				this.picDateFrom.Focus();
			}
			else
				FillData();
		}

		private void gridMain_pBeforeCellPainting(object sender, int RowIndex, int ColumnIndex, DataGridViewRow dataGridViewRow)
		{
			// Header rows get a WhiteSmoke background, a bold font, special alignment and a height
			// of 35 against the template's 17. The flags live on the grid, so each row must set
			// all of them, or the previous row's style would carry over.
			if (dataGridViewRow.Cells["TDate"].Value.ToString() != "")
			{
				this.gridMain.UseSpecialCellAlign = true;
				this.gridMain.SpecialBackColor = System.Drawing.Color.WhiteSmoke;
				this.gridMain.cellFont = gridBoldFont;

				dataGridViewRow.Height = 35;
			}
			else
			{
				this.gridMain.UseSpecialCellAlign = false;
				this.gridMain.SpecialBackColor = System.Drawing.Color.White;
				this.gridMain.cellFont = gridRegularFont;
			}
			
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			if ( (this.picDateFrom.Value == -1) || (this.picDateTo.Value == -1) )
			{
				DialogResult dres = gf.pMessage("Iltimo intervalul de Data", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				this.picDateFrom.Focus();
			}
            else
            {
                // Passing true builds captions from the report language.
                Definitions.TDataSetStruct dataSet = GetDataSet(true);
                if (dataSet.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Unposted Invoices " + dataSet.BasePackage.LogMessage);

                    DialogResult dres = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }
                else
                {
                    FastReport.Report reports = new FastReport.Report();

					reports.Load(Functions.ReportPath() + Rep.UnPostedItems);
    				// The report must name its data source DataSet1 to find this data.
    				reports.RegisterData(dataSet.dataSet, "DataSet1");


                    PrintReports.StartReportWithOption(reports, true, Control.ModifierKeys);
                }
            }
		}


		private void frmUnPostedItems_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// This saves the layout that FillData restores on the next fill.
			GridFunctions.SaveGridProperties(gridMain, this.Name);
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			// Rows without a RefID are skipped. Otherwise StatusCaption must equal one of the two
			// Constants keys for a dialog to open.
			if (gridMain.MyCurrentRow.Cells["RefID"].Value != System.DBNull.Value)
			{
                if (gridMain.MyCurrentRow.Cells["StatusCaption"].Value.ToString() == Constants.HeaderText_Invoice_Purchase)
					Edit_Invoice_Purchase();

                if (gridMain.MyCurrentRow.Cells["StatusCaption"].Value.ToString() == Constants.HeaderText_Invoice_Sale)
					Edit_Invoice_Sales();
			}
		}

		private void Edit_Invoice_Purchase()
		{
			dlgPurchaseInvoiceSimple dlg = new dlgPurchaseInvoiceSimple();

			bool lockCreated = false;
			try 
			{
				// SyncGrid stays off while the dialog is open and is set back in finally.
				SyncGrid = false;

				int ID = -1;
				bool IsForStock = false;
				ID = System.Convert.ToInt32(gridMain.MyCurrentRow.Cells["RefID"].Value);
				// If the record is already locked the method returns; finally still runs the
				// unlock with dlg.recID.
				if (Locking.IsRecordLocked( Tables.bllPurchase, ID ))
					return;
				else
					lockCreated = Locking.LockRecord( Tables.bllPurchase, ID );

				// If the cell can't be cast to bool, IsForStock keeps false.
				try
				{
					IsForStock = (bool)gridMain.MyCurrentRow.Cells["IsForStock"].Value;
				}
				catch
				{
				}

				// Setup returns 0 to show the dialog, -2 for no results, and anything else is
				// reported as an insert error.
				int result = dlg.Setup( ID, IsForStock );
				if (result == 0)
				{
					DialogResult dres = dlg.ShowDialog();
					// On OK the list refills through the refresh handler, which checks the date
					// range again.
					if ( dlg.DialogResult == DialogResult.OK )
						btnRefresh_Click(null, null);
				}
				else if (result == -2)
					gf.pMessage(GV.gv.Rep_No_Results, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				else
					Functions.ShowInsertError();
			}
			catch ( Exception E )
			{
				gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA("Edit_Invoice_Purchase() " + E.Message);
			}
			finally
			{
				bool lockDeleted = Locking.UnlockOwnRecord( Tables.bllPurchase, dlg.recID );
				SyncGrid = true;

				dlg.Dispose();
			}
		}

		private void Edit_Invoice_Sales()
		{
            dlgSalesInvoiceSimple dlg = new dlgSalesInvoiceSimple();

			bool lockCreated = false;
			try 
			{
		        // The header record supplies the VAT, Intrastat, virtual and retrospective flags
		        // that Setup needs; Rows[0] throws into the catch when no row matches.
		        Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM bllHeaders WHERE ID=" + Convert.ToInt32(gridMain.MyCurrentRow.Cells["RefID"].Value));

				SyncGrid = false;

				int ID = -1;
                // IsForStock holds when the cell holds true.
                bool IsForStock = gf.GetBoolVal(gridMain.MyCurrentRow.Cells["IsForStock"].Value);

				bool RetailWindow = false;
				string RetailClient = "";

				ID = Convert.ToInt32(gridMain.MyCurrentRow.Cells["RefID"].Value);

				if (Locking.IsRecordLocked( Tables.bllHeaders, ID ))
					return;
				else
					lockCreated = Locking.LockRecord( Tables.bllHeaders, ID );

                bool isVatExempted = gf.GetBoolVal(ds.dataSet.Tables[0].Rows[0][DatabaseUtils.Settings.IsWithoutVAT]);
                bool isIntrastat = false;
                // Intrastat counts as set whenever the column is non-null, whatever its value.
                if (!(ds.dataSet.Tables[0].Rows[0][DatabaseUtils.Settings.Intrastat] == System.DBNull.Value))
                    isIntrastat = true;
                bool isProformaInvoice = gf.GetBoolVal(ds.dataSet.Tables[0].Rows[0][DatabaseUtils.Settings.IsVirtual]);
                bool isRetrospective = gf.GetBoolVal(ds.dataSet.Tables[0].Rows[0][DatabaseUtils.Settings.IsRetrospective]);


                // IsForStock is set on the dialog before Setup runs.
                dlg.IsForStock = IsForStock;


                int result = dlg.Setup(ID, isVatExempted, isProformaInvoice, isIntrastat, isRetrospective, RetailClient);
                if (result == 0)
                {
                    dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        btnRefresh_Click(null, null);
                    }
                }
                else if (result == -2)
                    gf.pMessage(GV.gv.Rep_No_Results, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                else
                    Functions.ShowInsertError();
			}
			catch ( Exception E )
			{
				gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA("Edit_Invoice_Sales() " + E.Message);
			}
			finally
			{
				// The unlock uses the dialog's recID, not the local ID.
				bool lockDeleted = Locking.UnlockOwnRecord( Tables.bllHeaders, dlg.recID );
				SyncGrid = true;

				dlg.Dispose();
			}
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

		/// <summary>
		/// Builds the toolbar with Edit, Refresh and Print, the collapsible range panel with both
		/// date pickers, and the read-only full-row grid, and wires its paint, click, load and
		/// closing events.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnPostedItems));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pnlBody = new pComponents.pPanel();
			this.gridMain = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlGridLineDown = new pComponents.pPanel();
			this.collapsRange = new pComponents.pCollapsePanel();
			this.lblRangeDateTo = new pComponents.pLabel();
			this.lblRangeDateFrom = new pComponents.pLabel();
			this.picDateTo = new pComponents.pSpecialDateTimePicker();
			this.picDateFrom = new pComponents.pSpecialDateTimePicker();
			this.pToolStrip1 = new pComponents.pToolStrip();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			this.pnlBody.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
			this.collapsRange.SuspendLayout();
			this.pToolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// grs
			// 
			this.grs.BackColor = System.Drawing.Color.WhiteSmoke;
			this.grs.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grs.GridColor = System.Drawing.Color.WhiteSmoke;
			// 
			// grsWhite
			// 
			this.grsWhite.RowColorEvenOrder = System.Drawing.Color.Honeydew;
			this.grsWhite.RowColorOddOrder = System.Drawing.Color.FromArgb(234, 251, 230);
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
			// grsWhiteWhite
			// 
			this.grsWhiteWhite.BackColor = System.Drawing.Color.WhiteSmoke;
			this.grsWhiteWhite.GridColor = System.Drawing.Color.WhiteSmoke;
			this.grsWhiteWhite.RowColorEvenOrder = System.Drawing.Color.Honeydew;
			this.grsWhiteWhite.RowColorOdd = System.Drawing.Color.FromArgb(243, 243, 243);
			this.grsWhiteWhite.RowColorOddOrder = System.Drawing.Color.FromArgb(234, 251, 230);
			this.grsWhiteWhite.TitleGradientStartColor = System.Drawing.Color.WhiteSmoke;
			// 
			// pnlBody
			// 
			this.pnlBody.Controls.Add(this.gridMain);
			this.pnlBody.Controls.Add(this.pnlGridLineDown);
			this.pnlBody.Controls.Add(this.collapsRange);
			this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBody.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlBody.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlBody.Location = new System.Drawing.Point(0, 31);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Padding = new System.Windows.Forms.Padding(5);
			this.pnlBody.Size = new System.Drawing.Size(893, 503);
			this.pnlBody.TabIndex = 27;
			// 
			// gridMain
			// 
			this.gridMain.AllowUserToAddRows = false;
			this.gridMain.AllowUserToDeleteRows = false;
			this.gridMain.AllowUserToResizeRows = false;
			this.gridMain.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.gridMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Honeydew;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridMain.DefaultCellStyle = dataGridViewCellStyle2;
			this.gridMain.DisplayBlobRectangle = true;
			this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridMain.GridColor = System.Drawing.Color.WhiteSmoke;
			this.gridMain.GridSettings = this.grs;
			this.gridMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridMain.HiddenFields")));
			this.gridMain.HideFieldsSetAsHidden = true;
			this.gridMain.Language = null;
			this.gridMain.Location = new System.Drawing.Point(5, 89);
			this.gridMain.MenuImageList = null;
			this.gridMain.MultiSelect = false;
			this.gridMain.Name = "gridMain";
			this.gridMain.NoOrderFields = "";
			this.gridMain.OrderingColumnDiffColor = false;
			this.gridMain.ReadOnly = true;
			this.gridMain.RowTemplate.Height = 17;
			this.gridMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridMain.ShowChecks = false;
			this.gridMain.ShowColProp = true;
			this.gridMain.ShowExport = true;
			this.gridMain.ShowZeros = true;
			this.gridMain.Size = new System.Drawing.Size(883, 409);
			this.gridMain.TabIndex = 6;
			this.gridMain.WrapTitle = false;
			this.gridMain.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.gridMain_pBeforeCellPainting);
			// 
			// pnlGridLineDown
			// 
			this.pnlGridLineDown.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlGridLineDown.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlGridLineDown.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlGridLineDown.Location = new System.Drawing.Point(5, 84);
			this.pnlGridLineDown.Name = "pnlGridLineDown";
			this.pnlGridLineDown.Size = new System.Drawing.Size(883, 5);
			this.pnlGridLineDown.TabIndex = 5;
			// 
			// collapsRange
			// 
			this.collapsRange.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
			this.collapsRange.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
			this.collapsRange.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
			this.collapsRange.Controls.Add(this.lblRangeDateTo);
			this.collapsRange.Controls.Add(this.lblRangeDateFrom);
			this.collapsRange.Controls.Add(this.picDateTo);
			this.collapsRange.Controls.Add(this.picDateFrom);
			this.collapsRange.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsRange.FullHeight = 79;
			this.collapsRange.FullWidth = 200;
			this.collapsRange.Int1 = 0;
			this.collapsRange.Int2 = 0;
			this.collapsRange.Int3 = 0;
			this.collapsRange.Int4 = 0;
			this.collapsRange.Location = new System.Drawing.Point(5, 5);
			this.collapsRange.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.collapsRange.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
			this.collapsRange.Name = "collapsRange";
			this.collapsRange.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
			this.collapsRange.Size = new System.Drawing.Size(883, 79);
			this.collapsRange.Str1 = null;
			this.collapsRange.Str2 = null;
			this.collapsRange.Str3 = null;
			this.collapsRange.Str4 = null;
			this.collapsRange.TabIndex = 2;
			this.collapsRange.Title = "Range";
			this.collapsRange.TitleAntiAlias = false;
			this.collapsRange.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.collapsRange.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.collapsRange.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
			this.collapsRange.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			// 
			// lblRangeDateTo
			// 
			this.lblRangeDateTo.AutoSize = true;
			this.lblRangeDateTo.Int1 = 0;
			this.lblRangeDateTo.Location = new System.Drawing.Point(122, 29);
			this.lblRangeDateTo.Name = "lblRangeDateTo";
			this.lblRangeDateTo.pText1 = "";
			this.lblRangeDateTo.pText2 = "";
			this.lblRangeDateTo.pText3 = "";
			this.lblRangeDateTo.Size = new System.Drawing.Size(53, 18);
			this.lblRangeDateTo.TabIndex = 12;
			this.lblRangeDateTo.Text = "Date to";
			this.lblRangeDateTo.UseCompatibleTextRendering = true;
			// 
			// lblRangeDateFrom
			// 
			this.lblRangeDateFrom.AutoSize = true;
			this.lblRangeDateFrom.Int1 = 0;
			this.lblRangeDateFrom.Location = new System.Drawing.Point(7, 29);
			this.lblRangeDateFrom.Name = "lblRangeDateFrom";
			this.lblRangeDateFrom.pText1 = "";
			this.lblRangeDateFrom.pText2 = "";
			this.lblRangeDateFrom.pText3 = "";
			this.lblRangeDateFrom.Size = new System.Drawing.Size(62, 18);
			this.lblRangeDateFrom.TabIndex = 10;
			this.lblRangeDateFrom.Text = "Date from";
			this.lblRangeDateFrom.UseCompatibleTextRendering = true;
			// 
			// picDateTo
			// 
			this.picDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
			this.picDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.picDateTo.Location = new System.Drawing.Point(122, 50);
			this.picDateTo.Name = "picDateTo";
			this.picDateTo.Size = new System.Drawing.Size(107, 21);
			this.picDateTo.TabIndex = 11;
			this.picDateTo.UseShortTimeFormat = false;
			this.picDateTo.Value = -1;
			// 
			// picDateFrom
			// 
			this.picDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
			this.picDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.picDateFrom.Location = new System.Drawing.Point(7, 50);
			this.picDateFrom.Name = "picDateFrom";
			this.picDateFrom.Size = new System.Drawing.Size(107, 21);
			this.picDateFrom.TabIndex = 9;
			this.picDateFrom.UseShortTimeFormat = false;
			this.picDateFrom.Value = -1;
			// 
			// pToolStrip1
			// 
			this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
			this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
			this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnEdit,
			this.toolStripSeparator1,
			this.btnRefresh,
			this.toolStripSeparator2,
			this.btnPrint});
			this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.pToolStrip1.Name = "pToolStrip1";
			this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.pToolStrip1.Size = new System.Drawing.Size(893, 31);
			this.pToolStrip1.TabIndex = 25;
			this.pToolStrip1.Text = "toolStrip1";
			// 
			// btnEdit
			// 
			this.btnEdit.Image = Properties.Resources.Edit_new;
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnEdit.Size = new System.Drawing.Size(85, 20);
			this.btnEdit.Text = "Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = Properties.Resources.Refresh;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnRefresh.Size = new System.Drawing.Size(86, 20);
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// btnPrint
			// 
			this.btnPrint.Image = Properties.Resources.Printer;
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnPrint.Size = new System.Drawing.Size(82, 20);
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// frmUnPostedItems
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(893, 534);
			this.Controls.Add(this.pnlBody);
			this.Controls.Add(this.pToolStrip1);
			this.Name = "frmUnPostedItems";
			this.Text = "Unposted items";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUnPostedItems_FormClosing);
			this.Load += new System.EventHandler(this.frmUnPostedItems_Load);
			this.pnlBody.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
			this.collapsRange.ResumeLayout(false);
			this.collapsRange.PerformLayout();
			this.pToolStrip1.ResumeLayout(false);
			this.pToolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		// The report file and the captions of the purchase and sales invoice rows that this list reads.
		private static class Rep
		{
			/// <summary>
			/// The file name is appended to Functions.ReportPath() when printing.
			/// </summary>
			public const string UnPostedItems = "UnPostedItems.frx";
		}

		private static class Constants
		{
			/// <summary>
			/// btnEdit_Click compares these keys with a row's StatusCaption to choose the purchase
			/// or sales dialog.
			/// </summary>
			public const string HeaderText_Invoice_Purchase = "HeaderText_Invoice_Purchase";
			public const string HeaderText_Invoice_Sale = "HeaderText_Invoice_Sale";
		}
	}
}
