/*
 * Shows, for the partners selected in a grid, sums of fiscal-receipt documents of one chosen type:
 * once for a date range and once for everything dated before it, plus a pie chart built from the
 * two. On load and on each refresh, two queries read the selected partner IDs and the combo's
 * document type, write their own labels, and leave four shared double fields. The balance labels
 * and the chart are then computed from those fields. The grid has to be loaded before any refresh,
 * because the queries take their IN list from its selected rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using System.Drawing;
using DatabaseUtils;
using pComponents;
using Utils;
using System.Windows.Forms;
using System.ComponentModel;
using Utils.Definitions;

namespace ima
{
    public class frmInvoiceStatisticsBalance : Repository.frmChildBase
    {
        // The tables and columns of the partners and fiscal receipts this balance reads.
        private static class TableNames
        {
            public const string SubjectsTable = "Subjects";
            public const string FiscalReceiptsTable = "FiscalReceipts";
        }
        private static class FieldNames
        {
            public const string PartnerID = "PartnerID";
            public const string Name = "Name";
            public const string NameMK = "NameMK";
            public const string Date = "Date";
            public const string DocTypeDescription = "DocTypeDescription";
            public const string TotalPrice = "TotalPrice";
            public const string TotalPriceVat = "TotalPriceVat";
            public const string TotalPriceBeforeVAT = "TotalPriceBeforeVAT";
            public const string TotalRabatValue = "TotalRabatValue";
        }
        /// <summary>
        /// Joined between Application.StartupPath and the user's image file name, so the image is
        /// looked up directly inside the startup folder.
        /// </summary>
        private const string LeftMenuImagePath = "\\";

        public frmInvoiceStatisticsBalance()
        {
            InitializeComponent();

            // The image path must be non-empty and the file must exist; otherwise the built-in
            // resource image is shown, so a missing file never leaves the panel empty.
            gridFoundPartners.Language = pLanguageClass.lngMain;

            //setup panel
            if (GV.gv.UserData.LeftMenuDialogImage != "" &&
                System.IO.File.Exists(Application.StartupPath + LeftMenuImagePath + GV.gv.UserData.LeftMenuDialogImage) == true)
            {
                imgLeftMenu.ImageLocation = Application.StartupPath + LeftMenuImagePath + GV.gv.UserData.LeftMenuDialogImage;
            }
            else
                imgLeftMenu.Image = global::ima.Properties.Resources.dlgback;
        }

        private void Form8_Load(object sender, EventArgs e)
        {
            // The range defaults to the first and last day of the server's current year. The end
            // is the next January 1 minus one day, which gives December 31 in any year without
            // month arithmetic. The values are int dates that the queries insert into SQL
            // unquoted.
            this.dtpFrom.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            this.dtpTo.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year + 1, 1, 1).AddDays(-1));

            //setup combobox
            cmbIzvestajTip.SelectedIndex = 0;

            // This has to run before the two refreshes: GetSelectedRows reads the grid's rows, and
            // before setup there are none.
            SetupSubjectGrid();
            RefreshResultsInvoice();
            RefreshResultsRevert();

            // The same figures are computed in btnRefresh_Click. For example, with year sums 1000
            // net and 180 VAT and earlier sums 400 and 72, the labels read 600, 108 and
            // (1000-180)-(400-72)=492.
            totalInvoicesLeft.Text = Functions.MakeDouble(TotalInvoicesYear - TotalInvoicesOld) + " " + GV.gv.MainCurrency;
            totalRevertsLeft.Text = Functions.MakeDouble(TotalRevertsYear - TotalRevertsOld) + " " + GV.gv.MainCurrency;
            totalBalance.Text = Functions.MakeDouble(((TotalInvoicesYear - TotalRevertsYear) - (TotalInvoicesOld - TotalRevertsOld))) + " " + GV.gv.MainCurrency;
            setupchart(TotalRevertsYear - TotalRevertsOld, (TotalInvoicesYear - TotalRevertsYear) - (TotalInvoicesOld - TotalRevertsOld));
        }


        /// <summary>
        /// Loads every subject with no filter; PartnerID is the key column that Locate and
        /// GetSelectedRows use later.
        /// </summary>
        private void SetupSubjectGrid()
        {
            TDataSetStruct ds = DBUtils.GetDataSet(
                 "SELECT " +
                 FieldNames.PartnerID + "," +
                 FieldNames.Name + "," +
                 FieldNames.NameMK +
                  " FROM " + TableNames.SubjectsTable
                  );


            gridFoundPartners.Setup(ds.dataSet, FieldNames.PartnerID, GV.gv.UserData.HeadersMultiline);
            gridFoundPartners.Columns[FieldNames.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// A value of -1 means no partner, and nothing happens. Otherwise the matching row is
        /// located and the full refresh runs. The handler is called with null arguments, which it
        /// does not read.
        /// </summary>
        public void Setup(int PartrnerID)
        {
            if (PartrnerID != -1)
            {
                gridFoundPartners.Locate(FieldNames.PartnerID, PartrnerID);
                btnRefresh_Click(null, null);
            }

        }

        /// <summary>
        /// Returns the partner IDs of the selected grid rows, separated by commas
        /// </summary>
        private string GetSelectedRows()
        {
            var selectedIDs = "";

            // Rows are visited in grid order, so the IDs are listed in display order. With no row
            // selected the result is empty, and the queries' IN list then has nothing in it.
            foreach (DataGridViewRow row in gridFoundPartners.Rows)
            {
                if (!row.Selected) continue;

                if (selectedIDs == "")
                    selectedIDs = row.Cells[FieldNames.PartnerID].Value.ToString();
                else
                    selectedIDs += "," + row.Cells[FieldNames.PartnerID].Value.ToString();
            }

            return selectedIDs;
        }

        /// <summary>
        /// All four start at -1 and are overwritten only when a query succeeds. After a failed
        /// query they keep their earlier values, or -1 on the first load, and the balance labels
        /// and chart are computed from whatever they hold.
        /// </summary>
        double TotalInvoicesYear = -1;
        double TotalRevertsYear = -1;
        double TotalInvoicesOld = -1;
        double TotalRevertsOld = -1;

        void RefreshResultsInvoice()
        {
            lblTotalPriceBeforeVAT.Text = "";
            lblTotalPriceVAT.Text = "";
            lblTotalPrice.Text = "";

            string docDescription = "";

            // Each index maps to the exact text stored in DocTypeDescription. Any other index
            // leaves the text empty, so the filter compares against an empty string.
            switch (cmbIzvestajTip.SelectedIndex)
            {
                case 0:
                    docDescription = "Фактури";
                    break;
                case 1:
                    docDescription = "Касови фискални сметки";
                    break;
                case 2:
                    docDescription = "Ручни налози образец 7";
                    break;
                case 3:
                    docDescription = "Маложелно револирање";
                    break;
            }

            // Sums the net value (total minus VAT) and the VAT over the chosen type. BETWEEN
            // includes documents dated on both the start and the end value.
            string query =
                    "SELECT " +
                    "SUM(" + FieldNames.TotalPrice + "-" + FieldNames.TotalPriceVat + ") " +
                    FieldNames.TotalPriceBeforeVAT + ", " +
                    "SUM(" + FieldNames.TotalPriceVat + ") " + FieldNames.TotalPriceVat + ", " +
                    "SUM(" + FieldNames.TotalPrice + "-" + FieldNames.TotalRabatValue + ") " + FieldNames.TotalPrice +
                    " FROM " + TableNames.FiscalReceiptsTable +
                    " WHERE " + FieldNames.PartnerID + " IN ({0})" +
                    " AND " + FieldNames.Date + " BETWEEN {1} AND {2}" +
                    " AND " + FieldNames.DocTypeDescription + "='{3}'";

            // {0} gets the comma-separated partner IDs, {1} and {2} the int dates, and {3} the
            // type text inside quotes.
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format(query, GetSelectedRows(), dtpFrom.Value, dtpTo.Value, docDescription));

            // A nonzero result means the read failed. The labels stay blank and the shared fields
            // keep their previous values.
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("frmIzvestaj:MakeReport " + ds.BasePackage.LogMessage);
                return;
            }

            try
            {
                lblTotalPriceBeforeVAT.Text = Functions.MakeDouble(ds.dataSet.Tables[0].Rows[0]["TotalPriceBeforeVAT"]) + " " + GV.gv.MainCurrency;
                lblTotalPriceVAT.Text = Functions.MakeDouble(ds.dataSet.Tables[0].Rows[0]["TotalPriceVAT"]) + " " + GV.gv.MainCurrency;
                // This inner catch means a conversion failure here leaves the label blank instead
                // of skipping the totals assignments below. Those assignments treat DBNull values
                // as zero.
                try
                {
                    lblTotalPrice.Text = Functions.MakeDouble(Convert.ToDouble(ds.dataSet.Tables[0].Rows[0]["TotalPriceBeforeVAT"]) - Convert.ToDouble(ds.dataSet.Tables[0].Rows[0]["TotalPriceVAT"])) + " " + GV.gv.MainCurrency;
                }
                catch
                {
                }
                // The year's invoice figure is the net sum, and its revert figure is the VAT sum.
                // Both feed the balance formulas in Load and btnRefresh_Click.
                TotalInvoicesYear = FinFunc.GetObjValDouble(ds.dataSet.Tables[0].Rows[0]["TotalPriceBeforeVAT"]);
                TotalRevertsYear = FinFunc.GetObjValDouble(ds.dataSet.Tables[0].Rows[0]["TotalPriceVAT"]);
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA("RefresResultsTotalPrice" + exc.Message);
            };
        }

        /// <summary>
        /// Produces the same sums as RefreshResultsInvoice, but for documents dated before the
        /// start of the range, with no lower bound. It fills the second panel's labels and the two
        /// Old fields.
        /// </summary>
        void RefreshResultsRevert()
        {
            lblTotalPriceBeforeVATold.Text = "";
            lblTotalPriceVATold.Text = "";
            lblTotalPriceold.Text = "";

            string docDescription = "";

            // The texts here match those in RefreshResultsInvoice, so both periods filter on the
            // same description value for a combo index.
            switch (cmbIzvestajTip.SelectedIndex)
            {
                case 0:
                    docDescription = "Фактури";
                    break;
                case 1:
                    docDescription = "Касови фискални сметки";
                    break;
                case 2:
                    docDescription = "Ручни налози образец 7";
                    break;
                case 3:
                    docDescription = "Маложелно револирање";
                    break;
            }

            string query =
                    "SELECT " +
                    "SUM(" + FieldNames.TotalPrice + "-" + FieldNames.TotalPriceVat + ") " +
                    FieldNames.TotalPriceBeforeVAT + ", " +
                    "SUM(" + FieldNames.TotalPriceVat + ") " + FieldNames.TotalPriceVat + ", " +
                    "SUM(" + FieldNames.TotalPrice + "-" + FieldNames.TotalRabatValue + ") " + FieldNames.TotalPrice +
                    " FROM " + TableNames.FiscalReceiptsTable +
                    " WHERE " + FieldNames.PartnerID + " IN ({0})" +
                    " AND " + FieldNames.Date + "<{1}" +
                    " AND " + FieldNames.DocTypeDescription + "='{3}'";

            TDataSetStruct ds = DBUtils.GetDataSet(string.Format(query, GetSelectedRows(), dtpFrom.Value, dtpTo.Value, docDescription));

            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("frmIzvestaj:MakeReport " + ds.BasePackage.LogMessage);
                return;
            }

            try
            {
                lblTotalPriceBeforeVATold.Text = Functions.MakeDouble(ds.dataSet.Tables[0].Rows[0]["TotalPriceBeforeVAT"]) + " " + GV.gv.MainCurrency;
                lblTotalPriceVATold.Text = Functions.MakeDouble(ds.dataSet.Tables[0].Rows[0]["TotalPriceVAT"]) + " " + GV.gv.MainCurrency;
                try
                {
                    lblTotalPriceold.Text = Functions.MakeDouble((Convert.ToDouble(ds.dataSet.Tables[0].Rows[0]["TotalPriceBeforeVAT"]) - Convert.ToDouble(ds.dataSet.Tables[0].Rows[0]["TotalPriceVAT"]))) + " " + GV.gv.MainCurrency;
                }
                catch
                {
                }
                // The same rule applies here: with no earlier documents the totals fields are set
                // to zero.
                TotalInvoicesOld = FinFunc.GetObjValDouble(ds.dataSet.Tables[0].Rows[0]["TotalPriceBeforeVAT"]);
                TotalRevertsOld = FinFunc.GetObjValDouble(ds.dataSet.Tables[0].Rows[0]["TotalPriceVAT"]);
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA("RefresResultsTotalPrice" + exc.Message);
            };
        }

        /// <summary>
        /// Builds a two-row table for a one-series pie. The first row holds the net balance and the
        /// second holds the VAT difference between the range and the earlier period, each labelled
        /// with a translated caption.
        /// </summary>
        void setupchart(double invoicesdiference, double total)
        {
            DataTable dt = new DataTable();
            string[] mk = {
                pLanguageClass.lngMain.TranslateOneValue("Подгодовка"),
                pLanguageClass.lngMain.TranslateOneValue("Продадени"),
                pLanguageClass.lngMain.TranslateOneValue("Неизмирена состојба") };
            string[] names = { "Подгодовка" };

            var col1 = dt.Columns.Add("model", typeof(string));
            // The series column is declared as int, but the rows store doubles converted into it.
            var col2 = dt.Columns.Add(names[0], typeof(int));

            DataRow row;

            row = dt.NewRow();
            row["model"] = mk[1];
            row[names[0]] = Convert.ToDouble(total);
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["model"] = mk[2];
            row[names[0]] = Convert.ToDouble(invoicesdiference);
            dt.Rows.Add(row);

            // Colors are applied in row order, so the first color goes to the balance slice and
            // the second to the difference slice.
            UserControls1.Palette = new Color[]  {
                                          Color.FromArgb(105, 239, 105),
                                          Color.FromArgb(255, 142, 136)};
            UserControls1.Setup("model", names, dt, SeriesChartType.Pie, pLanguageClass.lngMain.TranslateOneValue("Однос на состојби"), true, false);
            UserControls1.Chart1.Series[0].LegendText = "Продадени";
            foreach (DataPoint point in UserControls1.Chart1.Series[0].Points)
            {
                // This chart keyword makes each slice show its share of the whole as a percent
                // with two decimals. With the example values 492 and 108, the slices read 82.00%
                // and 18.00%.
                point.Label = "#PERCENT{P2}";
            }
            UserControls1.Chart1.Legends[0].IsDockedInsideChartArea = false;
            UserControls1.Chart1.ChartAreas[0].ShadowOffset = 0;
            UserControls1.Chart1.ChartAreas[0].ShadowColor = Color.White;
            UserControls1.Chart1.BackColor = Color.White;
            // Removes every title from the chart after Setup, so the collapse panel's caption is
            // the only heading.
            UserControls1.Chart1.Titles.Clear();

        }

        /// <summary>
        /// Both refreshes must finish before the labels and chart are computed, because those read
        /// the four fields the refreshes set.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshResultsInvoice();
            RefreshResultsRevert();
            totalInvoicesLeft.Text = Functions.MakeDouble(TotalInvoicesYear - TotalInvoicesOld) + " " + GV.gv.MainCurrency;
            totalRevertsLeft.Text = Functions.MakeDouble(TotalRevertsYear - TotalRevertsOld) + " " + GV.gv.MainCurrency;
            totalBalance.Text = Functions.MakeDouble(((TotalInvoicesYear - TotalRevertsYear) - (TotalInvoicesOld - TotalRevertsOld))) + " " + GV.gv.MainCurrency;
            setupchart(TotalRevertsYear - TotalRevertsOld, (TotalInvoicesYear - TotalRevertsYear) - (TotalInvoicesOld - TotalRevertsOld));
        }

        private void tbCustomerCode_TextChanged(object sender, EventArgs e)
        {
            // Filters the partner grid on the Name column as the user types. Rows hidden by the
            // filter can no longer be selected for the queries.
            gridFoundPartners.SetFilter(GridFunctions.SetGridFilterString(FieldNames.Name, tbCustomerCode.Text), true);
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form's
        /// own disposal.
        /// </summary>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceStatisticsBalance));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.plabel1 = new pComponents.pLabel();
            this.gridFoundPartners = new pComponents.pDBGridViewSpecial();
            this.plabel3 = new pComponents.pLabel();
            this.plabel4 = new pComponents.pLabel();
            this.lblTotalPriceBeforeVAT = new pComponents.pLabel();
            this.lblTotalPriceVAT = new pComponents.pLabel();
            this.lblTotalPrice = new pComponents.pLabel();
            this.plabel5 = new pComponents.pLabel();
            this.cpSubjects = new pComponents.pCollapsePanel();
            this.cpSums = new pComponents.pCollapsePanel();
            this.plabel12 = new pComponents.pLabel();
            this.lblTotalPriceold = new pComponents.pLabel();
            this.plabel9 = new pComponents.pLabel();
            this.plabel14 = new pComponents.pLabel();
            this.lblTotalPriceBeforeVATold = new pComponents.pLabel();
            this.lblTotalPriceVATold = new pComponents.pLabel();
            this.pnlLeftMenu = new pComponents.pPanel();
            this.imgLeftMenu = new pComponents.pPictureBox();
            this.pnlTop = new pComponents.pPanel();
            this.lblDocType = new pComponents.pLabel();
            this.cmbIzvestajTip = new pComponents.pComboBox();
            this.btnRefresh = new pComponents.pButton();
            this.plabel7 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.dtpTo = new pComponents.pSpecialDateTimePicker();
            this.dtpFrom = new pComponents.pSpecialDateTimePicker();
            this.Panel1 = new pComponents.pPanel();
            this.cpTotalBalance = new pComponents.pCollapsePanel();
            this.UserControls1 = new ima.UserControls.ucChart();
            this.plabel11 = new pComponents.pLabel();
            this.totalBalance = new pComponents.pLabel();
            this.plabel26 = new pComponents.pLabel();
            this.plabel29 = new pComponents.pLabel();
            this.totalInvoicesLeft = new pComponents.pLabel();
            this.totalRevertsLeft = new pComponents.pLabel();
            this.tbCustomerCode = new pComponents.pTextBox();
            this.pLabel23 = new pComponents.pLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridFoundPartners)).BeginInit();
            this.cpSubjects.SuspendLayout();
            this.cpSums.SuspendLayout();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.cpTotalBalance.SuspendLayout();
            this.SuspendLayout();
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
            // plabel1
            // 
            this.plabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plabel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.plabel1.Int1 = 0;
            this.plabel1.Location = new System.Drawing.Point(8, 9);
            this.plabel1.Name = "plabel1";
            this.plabel1.pText1 = "";
            this.plabel1.pText2 = "";
            this.plabel1.pText3 = "";
            this.plabel1.Size = new System.Drawing.Size(206, 17);
            this.plabel1.TabIndex = 0;
            this.plabel1.Text = "Избери документи";
            this.plabel1.UseCompatibleTextRendering = true;
            // 
            // gridFoundPartners
            // 
            this.gridFoundPartners.AllowUserToAddRows = false;
            this.gridFoundPartners.AllowUserToDeleteRows = false;
            this.gridFoundPartners.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gridFoundPartners.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFoundPartners.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFoundPartners.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFoundPartners.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridFoundPartners.GridSettings = grs;
            this.gridFoundPartners.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridFoundPartners.HiddenFields")));
            this.gridFoundPartners.Language = null;
            this.gridFoundPartners.Location = new System.Drawing.Point(8, 86);
            this.gridFoundPartners.MenuImageList = null;
            this.gridFoundPartners.Name = "gridFoundPartners";
            this.gridFoundPartners.NoOrderFields = null;
            this.gridFoundPartners.OrderingColumnDiffColor = true;
            this.gridFoundPartners.ReadOnly = true;
            this.gridFoundPartners.RowHeadersWidth = 25;
            this.gridFoundPartners.RowTemplate.Height = 17;
            this.gridFoundPartners.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFoundPartners.ShowChecks = false;
            this.gridFoundPartners.ShowColProp = false;
            this.gridFoundPartners.Size = new System.Drawing.Size(287, 539);
            this.gridFoundPartners.StandardTab = true;
            this.gridFoundPartners.TabIndex = 6;
            this.gridFoundPartners.WrapTitle = false;
            // 
            // plabel3
            // 
            this.plabel3.AutoSize = true;
            this.plabel3.Int1 = 0;
            this.plabel3.Location = new System.Drawing.Point(12, 28);
            this.plabel3.Name = "plabel3";
            this.plabel3.pText1 = "";
            this.plabel3.pText2 = "";
            this.plabel3.pText3 = "";
            this.plabel3.Size = new System.Drawing.Size(84, 18);
            this.plabel3.TabIndex = 7;
            this.plabel3.Text = "Нето вредност:";
            this.plabel3.UseCompatibleTextRendering = true;
            // 
            // plabel4
            // 
            this.plabel4.AutoSize = true;
            this.plabel4.Int1 = 0;
            this.plabel4.Location = new System.Drawing.Point(12, 64);
            this.plabel4.Name = "plabel4";
            this.plabel4.pText1 = "";
            this.plabel4.pText2 = "";
            this.plabel4.pText3 = "";
            this.plabel4.Size = new System.Drawing.Size(112, 18);
            this.plabel4.TabIndex = 8;
            this.plabel4.Text = "Бруто вредност:";
            this.plabel4.UseCompatibleTextRendering = true;
            // 
            // lblTotalPriceBeforeVAT
            // 
            this.lblTotalPriceBeforeVAT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPriceBeforeVAT.Int1 = 0;
            this.lblTotalPriceBeforeVAT.Location = new System.Drawing.Point(144, 28);
            this.lblTotalPriceBeforeVAT.Name = "lblTotalPriceBeforeVAT";
            this.lblTotalPriceBeforeVAT.pText1 = "";
            this.lblTotalPriceBeforeVAT.pText2 = "";
            this.lblTotalPriceBeforeVAT.pText3 = "";
            this.lblTotalPriceBeforeVAT.Size = new System.Drawing.Size(155, 17);
            this.lblTotalPriceBeforeVAT.TabIndex = 9;
            this.lblTotalPriceBeforeVAT.Text = "0.00";
            this.lblTotalPriceBeforeVAT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalPriceBeforeVAT.UseCompatibleTextRendering = true;
            // 
            // lblTotalPriceVAT
            // 
            this.lblTotalPriceVAT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPriceVAT.Int1 = 0;
            this.lblTotalPriceVAT.Location = new System.Drawing.Point(144, 64);
            this.lblTotalPriceVAT.Name = "lblTotalPriceVAT";
            this.lblTotalPriceVAT.pText1 = "";
            this.lblTotalPriceVAT.pText2 = "";
            this.lblTotalPriceVAT.pText3 = "";
            this.lblTotalPriceVAT.Size = new System.Drawing.Size(155, 17);
            this.lblTotalPriceVAT.TabIndex = 10;
            this.lblTotalPriceVAT.Text = "0.00";
            this.lblTotalPriceVAT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalPriceVAT.UseCompatibleTextRendering = true;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPrice.Int1 = 0;
            this.lblTotalPrice.Location = new System.Drawing.Point(144, 46);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.pText1 = "";
            this.lblTotalPrice.pText2 = "";
            this.lblTotalPrice.pText3 = "";
            this.lblTotalPrice.Size = new System.Drawing.Size(155, 17);
            this.lblTotalPrice.TabIndex = 12;
            this.lblTotalPrice.Text = "0.00";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalPrice.UseCompatibleTextRendering = true;
            // 
            // plabel5
            // 
            this.plabel5.AutoSize = true;
            this.plabel5.Int1 = 0;
            this.plabel5.Location = new System.Drawing.Point(12, 46);
            this.plabel5.Name = "plabel5";
            this.plabel5.pText1 = "";
            this.plabel5.pText2 = "";
            this.plabel5.pText3 = "";
            this.plabel5.Size = new System.Drawing.Size(88, 18);
            this.plabel5.TabIndex = 11;
            this.plabel5.Text = "ДДВ (повратен):";
            this.plabel5.UseCompatibleTextRendering = true;
            // 
            // cpSubjects
            // 
            this.cpSubjects.CanCollapse = false;
            this.cpSubjects.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpSubjects.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpSubjects.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpSubjects.Controls.Add(this.plabel3);
            this.cpSubjects.Controls.Add(this.lblTotalPrice);
            this.cpSubjects.Controls.Add(this.plabel4);
            this.cpSubjects.Controls.Add(this.plabel5);
            this.cpSubjects.Controls.Add(this.lblTotalPriceBeforeVAT);
            this.cpSubjects.Controls.Add(this.lblTotalPriceVAT);
            this.cpSubjects.FullHeight = 100;
            this.cpSubjects.FullWidth = 200;
            this.cpSubjects.Int1 = 0;
            this.cpSubjects.Int2 = 0;
            this.cpSubjects.Int3 = 0;
            this.cpSubjects.Int4 = 0;
            this.cpSubjects.Location = new System.Drawing.Point(311, 72);
            this.cpSubjects.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpSubjects.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpSubjects.Name = "cpSubjects";
            this.cpSubjects.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpSubjects.Size = new System.Drawing.Size(739, 86);
            this.cpSubjects.Str1 = null;
            this.cpSubjects.Str2 = null;
            this.cpSubjects.Str3 = null;
            this.cpSubjects.Str4 = null;
            this.cpSubjects.TabIndex = 13;
            this.cpSubjects.Title = "Фактури од 1 Јануари до назначениот датум";
            this.cpSubjects.TitleAntiAlias = false;
            this.cpSubjects.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpSubjects.TitleFontColor = System.Drawing.Color.DimGray;
            this.cpSubjects.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpSubjects.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // cpSums
            // 
            this.cpSums.CanCollapse = false;
            this.cpSums.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpSums.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpSums.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpSums.Controls.Add(this.plabel12);
            this.cpSums.Controls.Add(this.lblTotalPriceold);
            this.cpSums.Controls.Add(this.plabel9);
            this.cpSums.Controls.Add(this.plabel14);
            this.cpSums.Controls.Add(this.lblTotalPriceBeforeVATold);
            this.cpSums.Controls.Add(this.lblTotalPriceVATold);
            this.cpSums.FullHeight = 100;
            this.cpSums.FullWidth = 200;
            this.cpSums.Int1 = 0;
            this.cpSums.Int2 = 0;
            this.cpSums.Int3 = 0;
            this.cpSums.Int4 = 0;
            this.cpSums.Location = new System.Drawing.Point(311, 164);
            this.cpSums.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpSums.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpSums.Name = "cpSums";
            this.cpSums.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpSums.Size = new System.Drawing.Size(739, 86);
            this.cpSums.Str1 = null;
            this.cpSums.Str2 = null;
            this.cpSums.Str3 = null;
            this.cpSums.Str4 = null;
            this.cpSums.TabIndex = 14;
            this.cpSums.Title = "Фактури од претходна година";
            this.cpSums.TitleAntiAlias = false;
            this.cpSums.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpSums.TitleFontColor = System.Drawing.Color.DimGray;
            this.cpSums.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpSums.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // plabel12
            // 
            this.plabel12.AutoSize = true;
            this.plabel12.Int1 = 0;
            this.plabel12.Location = new System.Drawing.Point(12, 28);
            this.plabel12.Name = "plabel12";
            this.plabel12.pText1 = "";
            this.plabel12.pText2 = "";
            this.plabel12.pText3 = "";
            this.plabel12.Size = new System.Drawing.Size(84, 18);
            this.plabel12.TabIndex = 7;
            this.plabel12.Text = "Нето вредност:";
            this.plabel12.UseCompatibleTextRendering = true;
            // 
            // lblTotalPriceold
            // 
            this.lblTotalPriceold.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPriceold.Int1 = 0;
            this.lblTotalPriceold.Location = new System.Drawing.Point(144, 46);
            this.lblTotalPriceold.Name = "lblTotalPriceold";
            this.lblTotalPriceold.pText1 = "";
            this.lblTotalPriceold.pText2 = "";
            this.lblTotalPriceold.pText3 = "";
            this.lblTotalPriceold.Size = new System.Drawing.Size(155, 17);
            this.lblTotalPriceold.TabIndex = 12;
            this.lblTotalPriceold.Text = "0.00";
            this.lblTotalPriceold.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalPriceold.UseCompatibleTextRendering = true;
            // 
            // plabel9
            // 
            this.plabel9.AutoSize = true;
            this.plabel9.Int1 = 0;
            this.plabel9.Location = new System.Drawing.Point(12, 64);
            this.plabel9.Name = "plabel9";
            this.plabel9.pText1 = "";
            this.plabel9.pText2 = "";
            this.plabel9.pText3 = "";
            this.plabel9.Size = new System.Drawing.Size(112, 18);
            this.plabel9.TabIndex = 8;
            this.plabel9.Text = "Бруто вредност:";
            this.plabel9.UseCompatibleTextRendering = true;
            // 
            // plabel14
            // 
            this.plabel14.AutoSize = true;
            this.plabel14.Int1 = 0;
            this.plabel14.Location = new System.Drawing.Point(12, 46);
            this.plabel14.Name = "plabel14";
            this.plabel14.pText1 = "";
            this.plabel14.pText2 = "";
            this.plabel14.pText3 = "";
            this.plabel14.Size = new System.Drawing.Size(88, 18);
            this.plabel14.TabIndex = 11;
            this.plabel14.Text = "ДДВ (повратен):";
            this.plabel14.UseCompatibleTextRendering = true;
            // 
            // lblTotalPriceBeforeVATold
            // 
            this.lblTotalPriceBeforeVATold.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPriceBeforeVATold.Int1 = 0;
            this.lblTotalPriceBeforeVATold.Location = new System.Drawing.Point(144, 28);
            this.lblTotalPriceBeforeVATold.Name = "lblTotalPriceBeforeVATold";
            this.lblTotalPriceBeforeVATold.pText1 = "";
            this.lblTotalPriceBeforeVATold.pText2 = "";
            this.lblTotalPriceBeforeVATold.pText3 = "";
            this.lblTotalPriceBeforeVATold.Size = new System.Drawing.Size(155, 17);
            this.lblTotalPriceBeforeVATold.TabIndex = 9;
            this.lblTotalPriceBeforeVATold.Text = "0.00";
            this.lblTotalPriceBeforeVATold.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalPriceBeforeVATold.UseCompatibleTextRendering = true;
            // 
            // lblTotalPriceVATold
            // 
            this.lblTotalPriceVATold.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPriceVATold.Int1 = 0;
            this.lblTotalPriceVATold.Location = new System.Drawing.Point(144, 64);
            this.lblTotalPriceVATold.Name = "lblTotalPriceVATold";
            this.lblTotalPriceVATold.pText1 = "";
            this.lblTotalPriceVATold.pText2 = "";
            this.lblTotalPriceVATold.pText3 = "";
            this.lblTotalPriceVATold.Size = new System.Drawing.Size(155, 17);
            this.lblTotalPriceVATold.TabIndex = 10;
            this.lblTotalPriceVATold.Text = "0.00";
            this.lblTotalPriceVATold.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalPriceVATold.UseCompatibleTextRendering = true;
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pnlLeftMenu.Controls.Add(this.tbCustomerCode);
            this.pnlLeftMenu.Controls.Add(this.pLabel23);
            this.pnlLeftMenu.Controls.Add(this.gridFoundPartners);
            this.pnlLeftMenu.Controls.Add(this.plabel1);
            this.pnlLeftMenu.Controls.Add(this.imgLeftMenu);
            this.pnlLeftMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftMenu.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLeftMenu.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLeftMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftMenu.Name = "pnlLeftMenu";
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 637);
            this.pnlLeftMenu.TabIndex = 16;
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 431);
            this.imgLeftMenu.Name = "imgLeftMenu";
            this.imgLeftMenu.Size = new System.Drawing.Size(305, 206);
            this.imgLeftMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLeftMenu.TabIndex = 0;
            this.imgLeftMenu.TabStop = false;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.OldLace;
            this.pnlTop.Controls.Add(this.lblDocType);
            this.pnlTop.Controls.Add(this.cmbIzvestajTip);
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Controls.Add(this.plabel7);
            this.pnlTop.Controls.Add(this.pLabel2);
            this.pnlTop.Controls.Add(this.dtpTo);
            this.pnlTop.Controls.Add(this.dtpFrom);
            this.pnlTop.Controls.Add(this.Panel1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTop.Location = new System.Drawing.Point(305, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(926, 63);
            this.pnlTop.TabIndex = 17;
            // 
            // lblDocType
            // 
            this.lblDocType.ForeColor = System.Drawing.Color.Gray;
            this.lblDocType.Int1 = 0;
            this.lblDocType.Location = new System.Drawing.Point(6, 9);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.pText1 = "";
            this.lblDocType.pText2 = "";
            this.lblDocType.pText3 = "";
            this.lblDocType.Size = new System.Drawing.Size(122, 17);
            this.lblDocType.TabIndex = 44;
            this.lblDocType.Text = "";
            this.lblDocType.UseCompatibleTextRendering = true;
            // 
            // cmbIzvestajTip
            // 
            this.cmbIzvestajTip.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbIzvestajTip.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbIzvestajTip.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbIzvestajTip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIzvestajTip.FormattingEnabled = true;
            this.cmbIzvestajTip.Items.AddRange(new object[] {
            "Фактури",
            "Касови фискални сметки",
            "Ручни налози образец 7",
            "Маложелно револирање"});
            this.cmbIzvestajTip.Location = new System.Drawing.Point(6, 28);
            this.cmbIzvestajTip.Name = "cmbIzvestajTip";
            this.cmbIzvestajTip.SearchValueResetInterval = 2000D;
            this.cmbIzvestajTip.Size = new System.Drawing.Size(172, 22);
            this.cmbIzvestajTip.TabIndex = 43;
            this.cmbIzvestajTip.TranslateIt = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(437, 27);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnRefresh.Size = new System.Drawing.Size(102, 24);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "Освежи";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // plabel7
            // 
            this.plabel7.AutoSize = true;
            this.plabel7.Int1 = 0;
            this.plabel7.Location = new System.Drawing.Point(303, 8);
            this.plabel7.Name = "plabel7";
            this.plabel7.pText1 = "";
            this.plabel7.pText2 = "";
            this.plabel7.pText3 = "";
            this.plabel7.Size = new System.Drawing.Size(53, 18);
            this.plabel7.TabIndex = 3;
            this.plabel7.Text = "Поврати:";
            this.plabel7.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(188, 8);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(62, 18);
            this.pLabel2.TabIndex = 5;
            this.pLabel2.Text = "Презентан";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dtpTo
            // 
            this.dtpTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpTo.Location = new System.Drawing.Point(303, 29);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(107, 21);
            this.dtpTo.TabIndex = 4;
            this.dtpTo.UseShortTimeFormat = false;
            this.dtpTo.Value = -1;
            // 
            // dtpFrom
            // 
            this.dtpFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpFrom.Location = new System.Drawing.Point(188, 29);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(107, 21);
            this.dtpFrom.TabIndex = 2;
            this.dtpFrom.UseShortTimeFormat = false;
            this.dtpFrom.Value = -1;
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.Silver;
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.Panel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.Panel1.Location = new System.Drawing.Point(0, 62);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(926, 1);
            this.Panel1.TabIndex = 0;
            // 
            // cpTotalBalance
            // 
            this.cpTotalBalance.CanCollapse = false;
            this.cpTotalBalance.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpTotalBalance.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpTotalBalance.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpTotalBalance.Controls.Add(this.UserControls1);
            this.cpTotalBalance.Controls.Add(this.plabel11);
            this.cpTotalBalance.Controls.Add(this.totalBalance);
            this.cpTotalBalance.Controls.Add(this.plabel26);
            this.cpTotalBalance.Controls.Add(this.plabel29);
            this.cpTotalBalance.Controls.Add(this.totalInvoicesLeft);
            this.cpTotalBalance.Controls.Add(this.totalRevertsLeft);
            this.cpTotalBalance.FullHeight = 100;
            this.cpTotalBalance.FullWidth = 200;
            this.cpTotalBalance.Int1 = 0;
            this.cpTotalBalance.Int2 = 0;
            this.cpTotalBalance.Int3 = 0;
            this.cpTotalBalance.Int4 = 0;
            this.cpTotalBalance.Location = new System.Drawing.Point(311, 256);
            this.cpTotalBalance.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpTotalBalance.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpTotalBalance.Name = "cpTotalBalance";
            this.cpTotalBalance.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpTotalBalance.Size = new System.Drawing.Size(739, 288);
            this.cpTotalBalance.Str1 = null;
            this.cpTotalBalance.Str2 = null;
            this.cpTotalBalance.Str3 = null;
            this.cpTotalBalance.Str4 = null;
            this.cpTotalBalance.TabIndex = 14;
            this.cpTotalBalance.Title = "Однос на состојби";
            this.cpTotalBalance.TitleAntiAlias = false;
            this.cpTotalBalance.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpTotalBalance.TitleFontColor = System.Drawing.Color.DimGray;
            this.cpTotalBalance.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpTotalBalance.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // UserControls1
            // 
            this.UserControls1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.UserControls1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            this.UserControls1.Location = new System.Drawing.Point(328, 26);
            this.UserControls1.Name = "UserControls1";
            this.UserControls1.Padding = new System.Windows.Forms.Padding(3);
            this.UserControls1.Palette = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(134)))), ((int)(((byte)(48))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(228)))), ((int)(((byte)(204))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(219)))), ((int)(((byte)(216))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(210)))), ((int)(((byte)(231))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(105)))), ((int)(((byte)(0)))))};
            this.UserControls1.Size = new System.Drawing.Size(405, 254);
            this.UserControls1.TabIndex = 14;
            // 
            // plabel11
            // 
            this.plabel11.AutoSize = true;
            this.plabel11.Int1 = 0;
            this.plabel11.Location = new System.Drawing.Point(12, 32);
            this.plabel11.Name = "plabel11";
            this.plabel11.pText1 = "";
            this.plabel11.pText2 = "";
            this.plabel11.pText3 = "";
            this.plabel11.Size = new System.Drawing.Size(84, 18);
            this.plabel11.TabIndex = 7;
            this.plabel11.Text = "Нето вредност:";
            this.plabel11.UseCompatibleTextRendering = true;
            // 
            // totalBalance
            // 
            this.totalBalance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalBalance.Int1 = 0;
            this.totalBalance.Location = new System.Drawing.Point(144, 50);
            this.totalBalance.Name = "totalBalance";
            this.totalBalance.pText1 = "";
            this.totalBalance.pText2 = "";
            this.totalBalance.pText3 = "";
            this.totalBalance.Size = new System.Drawing.Size(155, 17);
            this.totalBalance.TabIndex = 12;
            this.totalBalance.Text = "0.00";
            this.totalBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.totalBalance.UseCompatibleTextRendering = true;
            // 
            // plabel26
            // 
            this.plabel26.AutoSize = true;
            this.plabel26.Int1 = 0;
            this.plabel26.Location = new System.Drawing.Point(12, 68);
            this.plabel26.Name = "plabel26";
            this.plabel26.pText1 = "";
            this.plabel26.pText2 = "";
            this.plabel26.pText3 = "";
            this.plabel26.Size = new System.Drawing.Size(112, 18);
            this.plabel26.TabIndex = 8;
            this.plabel26.Text = "Бруто вредност:";
            this.plabel26.UseCompatibleTextRendering = true;
            // 
            // plabel29
            // 
            this.plabel29.AutoSize = true;
            this.plabel29.Int1 = 0;
            this.plabel29.Location = new System.Drawing.Point(12, 50);
            this.plabel29.Name = "plabel29";
            this.plabel29.pText1 = "";
            this.plabel29.pText2 = "";
            this.plabel29.pText3 = "";
            this.plabel29.Size = new System.Drawing.Size(88, 18);
            this.plabel29.TabIndex = 11;
            this.plabel29.Text = "ДДВ (повратен):";
            this.plabel29.UseCompatibleTextRendering = true;
            // 
            // totalInvoicesLeft
            // 
            this.totalInvoicesLeft.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalInvoicesLeft.Int1 = 0;
            this.totalInvoicesLeft.Location = new System.Drawing.Point(144, 32);
            this.totalInvoicesLeft.Name = "totalInvoicesLeft";
            this.totalInvoicesLeft.pText1 = "";
            this.totalInvoicesLeft.pText2 = "";
            this.totalInvoicesLeft.pText3 = "";
            this.totalInvoicesLeft.Size = new System.Drawing.Size(155, 17);
            this.totalInvoicesLeft.TabIndex = 9;
            this.totalInvoicesLeft.Text = "0.00";
            this.totalInvoicesLeft.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.totalInvoicesLeft.UseCompatibleTextRendering = true;
            // 
            // totalRevertsLeft
            // 
            this.totalRevertsLeft.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalRevertsLeft.Int1 = 0;
            this.totalRevertsLeft.Location = new System.Drawing.Point(144, 68);
            this.totalRevertsLeft.Name = "totalRevertsLeft";
            this.totalRevertsLeft.pText1 = "";
            this.totalRevertsLeft.pText2 = "";
            this.totalRevertsLeft.pText3 = "";
            this.totalRevertsLeft.Size = new System.Drawing.Size(155, 17);
            this.totalRevertsLeft.TabIndex = 10;
            this.totalRevertsLeft.Text = "0.00";
            this.totalRevertsLeft.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.totalRevertsLeft.UseCompatibleTextRendering = true;
            // 
            // tbCustomerCode
            // 
            this.tbCustomerCode.DefaultValue = double.NaN;
            this.tbCustomerCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbCustomerCode.Location = new System.Drawing.Point(8, 58);
            this.tbCustomerCode.Name = "tbCustomerCode";
            this.tbCustomerCode.pColor = System.Drawing.Color.White;
            this.tbCustomerCode.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCustomerCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCustomerCode.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCustomerCode.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCustomerCode.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCustomerCode.pText1 = "";
            this.tbCustomerCode.pText2 = "";
            this.tbCustomerCode.pText3 = "";
            this.tbCustomerCode.pType = TEditType.etText;
            this.tbCustomerCode.Size = new System.Drawing.Size(287, 22);
            this.tbCustomerCode.TabIndex = 10;
            this.tbCustomerCode.Value = "";
            this.tbCustomerCode.TextChanged += new System.EventHandler(this.tbCustomerCode_TextChanged);
            // 
            // pLabel23
            // 
            this.pLabel23.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel23.Int1 = 0;
            this.pLabel23.Location = new System.Drawing.Point(8, 32);
            this.pLabel23.Name = "pLabel23";
            this.pLabel23.pText1 = "";
            this.pLabel23.pText2 = "";
            this.pLabel23.pText3 = "";
            this.pLabel23.Size = new System.Drawing.Size(246, 23);
            this.pLabel23.TabIndex = 9;
            this.pLabel23.Text = "Филтер";
            this.pLabel23.UseCompatibleTextRendering = true;
            // 
            // frmInvoiceStatisticsBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1231, 637);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlLeftMenu);
            this.Controls.Add(this.cpTotalBalance);
            this.Controls.Add(this.cpSums);
            this.Controls.Add(this.cpSubjects);
            this.Name = "frmInvoiceStatisticsBalance";
            this.Text = "Maloprodajna revert receipt";
            this.Load += new System.EventHandler(this.Form8_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFoundPartners)).EndInit();
            this.cpSubjects.ResumeLayout(false);
            this.cpSubjects.PerformLayout();
            this.cpSums.ResumeLayout(false);
            this.cpSums.PerformLayout();
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.cpTotalBalance.ResumeLayout(false);
            this.cpTotalBalance.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private pLabel plabel1;
        private pDBGridViewSpecial gridFoundPartners;
        private pLabel plabel3;
        private pLabel plabel4;
        private pLabel lblTotalPriceBeforeVAT;
        private pLabel lblTotalPriceVAT;
        private pLabel lblTotalPrice;
        private pLabel plabel5;
        private pCollapsePanel cpSubjects;
        private pCollapsePanel cpSums;
        private pLabel plabel12;
        private pLabel lblTotalPriceold;
        private pLabel plabel9;
        private pLabel plabel14;
        private pLabel lblTotalPriceBeforeVATold;
        private pLabel lblTotalPriceVATold;
        public pPanel pnlLeftMenu;
        public pPictureBox imgLeftMenu;
        public pPanel pnlTop;
        private pPanel Panel1;
        private pLabel plabel7;
        private pLabel pLabel2;
        /// <summary>
        /// Both pickers hold int dates that are formatted straight into the SQL text.
        /// </summary>
        private pSpecialDateTimePicker dtpTo;
        private pSpecialDateTimePicker dtpFrom;
        private pButton btnRefresh;
        private pLabel lblDocType;
        private pComboBox cmbIzvestajTip;
        private pCollapsePanel cpTotalBalance;
        /// <summary>
        /// The chart control that setupchart refills on every load and refresh.
        /// </summary>
        private ima.UserControls.ucChart UserControls1;
        private pLabel plabel11;
        private pLabel totalBalance;
        private pLabel plabel26;
        private pLabel plabel29;
        private pLabel totalInvoicesLeft;
        private pLabel totalRevertsLeft;
        private pTextBox tbCustomerCode;
        private pLabel pLabel23;

        /// <summary>
        /// Stays null unless the designer adds components to it. Dispose checks for that.
        /// </summary>
        private IContainer components = null;
    }
}
