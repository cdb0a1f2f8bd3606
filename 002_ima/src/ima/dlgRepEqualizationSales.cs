/*
 * A report dialog that reads sales rows from the entry table and shows them through a FastReport
 * template in the inherited preview. The rows are filtered by a creation-date window, a second
 * modification-date window, partner, store, spend place and a VAT flag. Setup fills the pickers
 * and combos and must run before printing. btnPrintRep_Click, also reached with F2, stores the
 * dates in GV.gv and calls PreparePrepareData, which builds and runs the query and adds computed
 * columns. It then loads one of two templates and hooks the report's InvoiceNumber object, whose
 * click reloads one entry and prints its invoice.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using System.Drawing;
using FastReport;
using System.Collections.Generic;
using System.ServiceModel;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Report dialog built on Repository.dlgRepPreview, whose reppreview, pnlLeftMenu,
    /// chbShowPrintedAtFromRepository and ExportDataList it uses.
    /// </summary>
    public class dlgRepEqualizationSales : Repository.dlgRepPreview
    {
        private pComponents.pPanel pPanel2;
        /// <summary>
        /// Dates are held as integers, and -1 means empty; InitializeComponent sets -1 and Setup
        /// replaces it.
        /// </summary>
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pButton btnPrintRep;
        private pComponents.pLabel pLabel3;
        private pComponents.pComboBox cbxTypeOfReport;
        private pComponents.pLabel pLabel6;
        private pComponents.pComboBox cbxPartners;
        private pComponents.pPanel pPanel4;
        private pComponents.pLabel pLabel9;
        /// <summary>
        /// This second pair of pickers bounds ModificationDate in the query, while dtpBegin and
        /// dtpEnd bound CreatedAt.
        /// </summary>
        public pComponents.pSpecialDateTimePicker dtpStartEq;
        public pComponents.pSpecialDateTimePicker dtpEndEq;
        private pComponents.pLabel pLabel7;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel8;
        private pComponents.pComboBox cbxStore;
        private pComponents.pMultiColumnCombo cbxUnit;
        private pComponents.pLabel pLabel10;
        private pComponents.pCheckBox chbUsePDV;
        private pComponents.pCheckBox chbWithTotalPerDay;
        private pComponents.pCheckBox chbWithTransactionName;
        private pComponents.pCheckBox chbShowReceiptNumAndQuantity;
        public ima.UserControls.ucGLRepFilter filterSpendPlace;
        private pComponents.pPanel pPanel5;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The constructor only builds controls; Setup must be called afterwards to load combos and
        /// default dates.
        /// </summary>
        public dlgRepEqualizationSales() 
        {
            InitializeComponent();
        }

        public void Setup()
        {
            // Restores the range that btnPrintRep_Click saved on the previous run.
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            // With nothing saved, the start falls back to 1 January of the server year and the end
            // to the server date itself.
            if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new System.DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1) dtpEnd.Value = GV.gv.ServerDate.date_int;
            // The modification-date window starts as a copy of the creation-date window.
            dtpStartEq.Value = dtpBegin.Value;
            dtpEndEq.Value = dtpEnd.Value;

            cbxTypeOfReport.SelectedIndex = 0 ;
            Functions.FillCombo(cbxPartners, "Name", "ID", Functions.GetPartnerList(false, true).dataSet, true, false);
            Functions.FillCombo(cbxStore, "Name", "ID", "SELECT * FROM medstore WHERE IsReportedStore <> -1 ORDER BY ConfigOrder", true, false);
            // While index 0 is selected, PreparePrepareData adds no partner clause, and a store
            // value of 0 or less adds no store clause.
            cbxPartners.SelectedIndex = 0;
            cbxStore.SelectedIndex = 0;


            // The unit combo and its label appear only when the database setting is on.
            cbxUnit.Visible = SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders;
            pLabel10.Visible = SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders;
            filterSpendPlace.Setup("Единица", UserControls.ucGLRepFilter.GLARepFilterType.spendplace);

            // A user bound to a spend place gets the combo fixed to it, and PreparePrepareData
            // also appends a SpendPlaceID clause for such a user.
            if (GV.gv.UserData.SpendPlaceID != -1)
            {                
                Functions.SetComboValue(cbxUnit, GV.gv.UserData.SpendPlaceID);
                cbxUnit.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the filtered SELECT, runs it through DBUtils.GetDataSet and, only when Result is
        /// 0, rewrites each row in place before returning the same struct.
        /// </summary>
        private TDataSetStruct PreparePrepareData()
        {
            string sValueColumn = "LgnAmountEntryTypeName";
           
            if (cbxTypeOfReport.SelectedIndex == 1 )
                sValueColumn = "TotalPriceSaleCur";

            string sPartner = "";
            // The partner filter compares SpendPlaceID with the partner combo's selected value.
            if (cbxPartners.SelectedIndex > 0) sPartner = " AND SpendPlaceID = " + Functions.ComboSelValue(cbxPartners).ToString() + " ";

            string sStore = "";
            if (Functions.ComboSelValue(cbxStore) > 0) {
                // A store whose StoreType column reads "2" is matched on StoreFromID; any other
                // type is matched on StoreToID.
                if (Functions.GetOneColFromCombo(cbxStore,"StoreType", "ID") == "2"){
                    sStore = " AND StoreFromID = " + Functions.ComboSelValue(cbxStore).ToString();
                }
                else sStore = " AND StoreToID = " + Functions.ComboSelValue(cbxStore).ToString();
            }

            string sSpendLocIDs = "";
            string sUsePDV = "";
            // Unchecked keeps only rows with nonzero UsePDV; checked adds no clause.
            if (!chbUsePDV.Checked) sUsePDV = " AND UsePDV<>0";

            // A single spend place applies only when its value is positive. If rbSel is checked
            // with a non-empty list, that later assignment wins and produces an IN list.
            if ((filterSpendPlace.rbOne.Checked) && (Functions.ComboSelValue(filterSpendPlace.cbx) > 0))
            { sSpendLocIDs = " AND SpendPlaceID = " + Functions.ComboSelValue(filterSpendPlace.cbx); }
            if (filterSpendPlace.rbSel.Checked && (filterSpendPlace.selectedIDs != "")) { sSpendLocIDs = String.Format(" AND SpendPlaceID IN({0})", filterSpendPlace.selectedIDs); }

            // {0}/{1} and {4}/{5} are inclusive bounds. {3}, {6}, {7} and {8} are optional clauses
            // that are either empty or begin with AND, so any mix of them yields valid SQL.
            string PreparePrepareQry = String.Format(@"SELECT * FROM entry WHERE IsFiscal = 3 AND IsValid = 1 AND CreatedAt>={0} AND CreatedAt<={1}" +
                                                " {3}" +
                                                " AND ModificationDate>={4}" +
                                                " AND ModificationDate<={5}  {6} {7} {8} ORDER BY CreatedAt;",
                                                dtpBegin.Value, dtpEnd.Value, sValueColumn, sPartner, 
                                                dtpStartEq.Value, dtpEndEq.Value, sStore, sSpendLocIDs, sUsePDV
                                                 );
            if (GV.gv.UserData.SpendPlaceID != -1)
            {
                // The clause is spliced in by replacing the exact suffix text, so the ORDER BY
                // ending above must keep this exact spelling for the replacement to match.
                PreparePrepareQry = PreparePrepareQry.Replace(" ORDER BY CreatedAt;", String.Format(" AND SpendPlaceID = {0} ORDER BY CreatedAt;", GV.gv.UserData.SpendPlaceID));
            }

            TDataSetStruct DSData = DatabaseUtils.DBUtils.GetDataSet(PreparePrepareQry);

          
            if (DSData.BasePackage.Result == 0)
            {
                // A ReceiptEntryID of 1 appends the translated reversal word to the entry type
                // name; every other value appends the translated operation word.
                foreach (DataRow drDoc in DSData.dataSet.Tables[0].Rows)
                {
                    if (FinFunc.GetObjValInt(drDoc["ReceiptEntryID"], 0) == 1)
                        drDoc["LgnAmountEntryTypeName"] = drDoc["LgnAmountEntryTypeName"].ToString() + String.Format(" {0}", global::Utils.pLanguageClass.lngMain.TranslateOneValue("Сторно"));
                    else
                        drDoc["LgnAmountEntryTypeName"] = drDoc["LgnAmountEntryTypeName"].ToString() + String.Format(" {0}", global::Utils.pLanguageClass.lngMain.TranslateOneValue("Операция"));
                    // Net total is the sale amount minus the discount, with missing values read as
                    // 0; for example, 100 − 15 gives 85.
                    drDoc["GrantTotal"] = FinFunc.GetObjValDouble(drDoc["TotalPriceSaleCur"], 0) - FinFunc.GetObjValDouble(drDoc["TotalSumDiscCur"], 0);
                    // Multiplies by CashierCount, defaulting to 1 when missing; a GrantTotal of 85
                    // with a count of 3 gives 255.
                    drDoc["DayGrantTotal"] = FinFunc.GetObjValDouble(drDoc["GrantTotal"], 0) * FinFunc.GetObjValDouble(drDoc["CashierCount"], 1);
                }
            }

            return DSData;
        }


      
        /// <summary>
        /// Validates, gathers data, configures the report and then shows it in the preview, or
        /// opens the designer when Ctrl is held.
        /// </summary>
        private void btnPrintRep_Click(object sender, EventArgs e)
        {
            // Only the end date is checked for emptiness here.
            if (dtpEnd.Value == -1)
            {
                DialogResult drmsg = gf.pMessage("«атрупванията не могат да бъдат празни!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dtpBegin.Focus();
                return;
            }
            
            // This progress window is disposed in the finally block on every exit path, including
            // the early return on data failure.
            dlgLoadDataMsg dlgLoadDataMsg1 = new dlgLoadDataMsg();
            dlgLoadDataMsg1.prb.Visible = true;
            try
            {
                dlgLoadDataMsg1.Show();
                // Refresh paints the window before the blocking query runs.
                dlgLoadDataMsg1.Refresh(); // Force paint 

                // The dates are saved before the query, so Setup restores them next time even if
                // preparation fails.
                GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

                // Get the data for report
                TDataSetStruct dataSetStruct = PreparePrepareData();
                
                // On failure the database message goes to the log, a warning is shown and no
                // report is built.
                if (dataSetStruct.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Функция 'изгради Справка за Продажби в стойностен X артикул' > при подготовка данни:\n" + dataSetStruct.BasePackage.LogMessage);
                    DialogResult drmsg = gf.pMessage("Функция 'Продажби в стойносте X артикул': Грешка при подготовка на данни!\nМоля, проверете файла за грешки в описанието на програмата.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                // Joins the row IDs, so IDs 1, 2 and 3 become "1 OR ID = 2 OR ID = 3".
                string sSelectedIDs = "";
                foreach (DataRow dr in dataSetStruct.dataSet.Tables[0].Rows)
                {                    
                    if (sSelectedIDs == "") sSelectedIDs = dr["ID"].ToString();
                    else sSelectedIDs = sSelectedIDs + " OR ID = " + dr["ID"].ToString();
                }

                Report Rep = new Report();
                Rep.Preview = reppreview;
                // The VAT checkbox chooses between the two template files.
                if (!chbUsePDV.Checked)
                    Rep.Load(Functions.ReportPath() + @"1268227407_SpravkaproOperacii.frx");
                else
                    Rep.Load(Functions.ReportPath() + @"BasePacket_1640703809_SpravkaproOperaciiV2.frx");

                // The templates bind to the data under the name "RepDataTable".
                Rep.RegisterData(dataSetStruct.dataSet, "RepDataTable");
                Rep.SetParameterValue("pShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);
                Rep.SetParameterValue("pWithTransName", chbWithTransactionName.Checked);
                Rep.SetParameterValue("pShowReceiptAndNomer", chbShowReceiptNumAndQuantity.Checked);
                
                // Column names and displayed names are paired by position, six each, so any
                // addition must be made to both lists in the same order.
                ExportDataList = new List<ExportData>();
                ExportDataList.Add(new ExportData());

                ExportDataList[0].DataTableName = "EntryLines";
                ExportDataList[0].ColumnNames.Add("ID");
                ExportDataList[0].ColumnNames.Add("PartNumber");
                ExportDataList[0].ColumnNames.Add("LgnAmountEntryTypeName");
                ExportDataList[0].ColumnNames.Add("TotalPriceSaleCur");
                ExportDataList[0].ColumnNames.Add("GrantTotal");
                ExportDataList[0].ColumnNames.Add("DayGrantTotal");
                ExportDataList[0].DisplayedNames.Add(global::Utils.pLanguageClass.lngMain.TranslateOneValue("ID"));
                ExportDataList[0].DisplayedNames.Add(global::Utils.pLanguageClass.lngMain.TranslateOneValue("Артикул"));
                ExportDataList[0].DisplayedNames.Add(global::Utils.pLanguageClass.lngMain.TranslateOneValue("Сума"));
                ExportDataList[0].DisplayedNames.Add(global::Utils.pLanguageClass.lngMain.TranslateOneValue("Oбщо"));
                ExportDataList[0].DisplayedNames.Add(global::Utils.pLanguageClass.lngMain.TranslateOneValue("Сред Дн."));
                ExportDataList[0].DisplayedNames.Add(global::Utils.pLanguageClass.lngMain.TranslateOneValue("Дн обороти"));

                // The period text is filled in only when the template contains txtPeriod.
                TextObject Header = Rep.FindObject("txtPeriod") as TextObject;
                if (Header != null) Header.Text =(gf.IntToDate(dtpBegin.Value)).ToShortDateString() + " - " + (gf.IntToDate(dtpEnd.Value)).ToShortDateString();
                TextObject InvoiceNumber = Rep.FindObject("InvoiceNumber") as TextObject;
                // Clicking an invoice number in the preview opens that entry through
                // BackOrInvoiceNumber_Click.
                InvoiceNumber.Click += new EventHandler(BackOrInvoiceNumber_Click);

                // The progress window closes before the report or designer takes over.
                dlgLoadDataMsg1.Close();
                // Holding Ctrl at click time opens the report designer, but only after the
                // password dialog returns OK.
                if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dlgRepP = new dlgReportPassword();
                    dlgRepP.ShowDialog();
                    if (dlgRepP.DialogResult == DialogResult.OK)
                    {
                        Rep.Design();
                    }
                }
                else
                {
                    
                    // Show renders into reppreview, which was assigned as the report's preview
                    // above.
                    Rep.Show();
                }
            }
            finally
            {
                dlgLoadDataMsg1.Dispose();
            }
        }

        /// <summary>
        /// Reads the clicked object's hyperlink value as an entry ID, loads that entry and prints
        /// its sales invoice. The entry's IsFiscal and ReceiptEntryID values are passed as
        /// booleans, along with the modifier keys held at click time.
        /// </summary>
        private void BackOrInvoiceNumber_Click(object sender, EventArgs e)
        {
            try
            {
                int InvoiceNumber = Convert.ToInt32(((sender as TextObject).Hyperlink).Value);

                TDataSetStruct DS = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM entry WHERE ID = " + InvoiceNumber);
                // Throwing here routes a query failure into the same log-and-warn path as any
                // other error in this handler.
                if (DS.BasePackage.Result != 0) throw new InvalidOperationException(DS.BasePackage.LogMessage);

                bool IsFiscal = gf.GetBoolVal(DS.dataSet.Tables[0].Rows[0]["IsFiscal"]);
                bool IsReceiptEntryID = gf.GetBoolVal(DS.dataSet.Tables[0].Rows[0]["ReceiptEntryID"]);

                PrintReports.PrintSalesInvoice(InvoiceNumber, true, IsFiscal, true, IsReceiptEntryID, System.Windows.Forms.Control.ModifierKeys, false, true, false);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Функция 'изгради Справка за Продажби в стойностен X артикул' > BackOrInvoiceNumber_Click:\n" + ex.Message);
                DialogResult drmsg = gf.pMessage("Функция 'Продажби в стойностен X артикул': При генериране на данни е възникнала грешка!\nМоля, проверете файла за грешки в описанието на програмата.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }

        }

        /// <summary>
        /// The VAT checkbox is usable only when a store with a positive value is selected.
        /// Disabling it also unchecks it, so with no store the query keeps the UsePDV filter and
        /// the first template is used.
        /// </summary>
        private void cbxStore_SelectedValueChanged(object sender, EventArgs e)
        {
            chbUsePDV.Enabled = Functions.ComboSelValue(cbxStore) > 0;
            if (!chbUsePDV.Enabled) chbUsePDV.Checked = false;
        }

        private void dlgRepEqualizationSales_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 runs the same path as the Print button; the handler does not read its arguments.
            if (e.KeyCode == Keys.F2) btnPrintRep_Click(null, null);
        }

        /// <summary>
        /// Disposes designer components before the base class cleanup.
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
        /// Designer layout; it starts all four date pickers at -1, which Setup treats as empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepEqualizationSales));
            this.pPanel2 = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.btnPrintRep = new pComponents.pButton();
            this.pLabel3 = new pComponents.pLabel();
            this.cbxTypeOfReport = new pComponents.pComboBox();
            this.pLabel6 = new pComponents.pLabel();
            this.cbxPartners = new pComponents.pComboBox();
            this.pPanel4 = new pComponents.pPanel();
            this.pLabel9 = new pComponents.pLabel();
            this.dtpStartEq = new pComponents.pSpecialDateTimePicker();
            this.dtpEndEq = new pComponents.pSpecialDateTimePicker();
            this.pLabel7 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.cbxStore = new pComponents.pComboBox();
            this.cbxUnit = new pComponents.pMultiColumnCombo();
            this.pLabel10 = new pComponents.pLabel();
            this.chbUsePDV = new pComponents.pCheckBox();
            this.chbWithTotalPerDay = new pComponents.pCheckBox();
            this.chbWithTransactionName = new pComponents.pCheckBox();
            this.chbShowReceiptNumAndQuantity = new pComponents.pCheckBox();
            this.filterSpendPlace = new ima.UserControls.ucGLRepFilter();
            this.pPanel5 = new pComponents.pPanel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(693, 672);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pPanel5);
            this.pnlLeftMenu.Controls.Add(this.chbShowReceiptNumAndQuantity);
            this.pnlLeftMenu.Controls.Add(this.chbWithTransactionName);
            this.pnlLeftMenu.Controls.Add(this.chbWithTotalPerDay);
            this.pnlLeftMenu.Controls.Add(this.chbUsePDV);
            this.pnlLeftMenu.Controls.Add(this.cbxUnit);
            this.pnlLeftMenu.Controls.Add(this.pLabel10);
            this.pnlLeftMenu.Controls.Add(this.pLabel8);
            this.pnlLeftMenu.Controls.Add(this.cbxStore);
            this.pnlLeftMenu.Controls.Add(this.pPanel4);
            this.pnlLeftMenu.Controls.Add(this.pLabel6);
            this.pnlLeftMenu.Controls.Add(this.cbxPartners);
            this.pnlLeftMenu.Controls.Add(this.pLabel3);
            this.pnlLeftMenu.Controls.Add(this.cbxTypeOfReport);
            this.pnlLeftMenu.Controls.Add(this.btnPrintRep);
            this.pnlLeftMenu.Controls.Add(this.pPanel2);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 672);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPrintRep, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxTypeOfReport, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel3, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxPartners, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel6, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel4, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxStore, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel8, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel10, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxUnit, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbUsePDV, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbWithTotalPerDay, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbWithTransactionName, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowReceiptNumAndQuantity, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel5, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 536);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(305, 136);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1029, 672);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1006, 0);
            this.as1.Size = new System.Drawing.Size(23, 672);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(15, 512);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 672);
            this.pPanel1.Size = new System.Drawing.Size(1029, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(403, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "plus.ico");
            this.imlGridMenu.Images.SetKeyName(1, "minus.ico");
            this.imlGridMenu.Images.SetKeyName(2, "lock.png");
            this.imlGridMenu.Images.SetKeyName(3, "change_pass.png");
            this.imlGridMenu.Images.SetKeyName(4, "vMenu_32x32_macAdd_cube.png");
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.dtpBegin);
            this.pPanel2.Controls.Add(this.dtpEnd);
            this.pPanel2.Controls.Add(this.pLabel1);
            this.pPanel2.Controls.Add(this.pLabel2);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(6, 51);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(296, 59);
            this.pPanel2.TabIndex = 1;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 29);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(115, 26);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(154, 29);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(115, 28);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(5, 6);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(122, 17);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Начало";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(154, 6);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(122, 17);
            this.pLabel2.TabIndex = 6;
            this.pLabel2.Text = "Край";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // btnPrintRep
            // 
            this.btnPrintRep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintRep.Location = new System.Drawing.Point(182, 507);
            this.btnPrintRep.Name = "btnPrintRep";
            this.btnPrintRep.Size = new System.Drawing.Size(100, 27);
            this.btnPrintRep.TabIndex = 6;
            this.btnPrintRep.Text = "Печат";
            this.btnPrintRep.UseVisualStyleBackColor = true;
            this.btnPrintRep.Click += new System.EventHandler(this.btnPrintRep_Click);
            // 
            // pLabel3
            // 
            this.pLabel3.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 7);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(122, 17);
            this.pLabel3.TabIndex = 46;
            this.pLabel3.Text = "Тип на справка";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // cbxTypeOfReport
            // 
            this.cbxTypeOfReport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxTypeOfReport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxTypeOfReport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxTypeOfReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTypeOfReport.FormattingEnabled = true;
            this.cbxTypeOfReport.Items.AddRange(new object[] {
            "Operaciia",
            "Броя по Операции"});
            this.cbxTypeOfReport.Location = new System.Drawing.Point(12, 26);
            this.cbxTypeOfReport.Name = "cbxTypeOfReport";
            this.cbxTypeOfReport.SearchValueResetInterval = 2000D;
            this.cbxTypeOfReport.Size = new System.Drawing.Size(263, 23);
            this.cbxTypeOfReport.TabIndex = 0;
            this.cbxTypeOfReport.TranslateIt = true;
            // 
            // pLabel6
            // 
            this.pLabel6.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(15, 252);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(122, 17);
            this.pLabel6.TabIndex = 48;
            this.pLabel6.Text = "Контрагент";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // cbxPartners
            // 
            this.cbxPartners.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartners.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartners.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPartners.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartners.FormattingEnabled = true;
            this.cbxPartners.Location = new System.Drawing.Point(15, 272);
            this.cbxPartners.Name = "cbxPartners";
            this.cbxPartners.SearchValueResetInterval = 2000D;
            this.cbxPartners.Size = new System.Drawing.Size(188, 23);
            this.cbxPartners.TabIndex = 3;
            this.cbxPartners.TranslateIt = false;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.pLabel9);
            this.pPanel4.Controls.Add(this.dtpStartEq);
            this.pPanel4.Controls.Add(this.dtpEndEq);
            this.pPanel4.Controls.Add(this.pLabel7);
            this.pPanel4.Controls.Add(this.pLabel4);
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(6, 113);
            this.pPanel4.Name = "pPanel1";
            this.pPanel4.Size = new System.Drawing.Size(296, 66);
            this.pPanel4.TabIndex = 2;
            // 
            // pLabel9
            // 
            this.pLabel9.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(9, 4);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(260, 17);
            this.pLabel9.TabIndex = 47;
            this.pLabel9.Text = "Забележка: всеки аналитичен разават се включва в отделен ред!";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // dtpStartEq
            // 
            this.dtpStartEq.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpStartEq.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpStartEq.Location = new System.Drawing.Point(9, 37);
            this.dtpStartEq.Name = "dtpStartEq";
            this.dtpStartEq.Size = new System.Drawing.Size(115, 26);
            this.dtpStartEq.TabIndex = 0;
            this.dtpStartEq.UseShortTimeFormat = false;
            this.dtpStartEq.Value = -1;
            // 
            // dtpEndEq
            // 
            this.dtpEndEq.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEndEq.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEndEq.Location = new System.Drawing.Point(154, 37);
            this.dtpEndEq.Name = "dtpEndEq";
            this.dtpEndEq.Size = new System.Drawing.Size(115, 28);
            this.dtpEndEq.TabIndex = 1;
            this.dtpEndEq.UseShortTimeFormat = false;
            this.dtpEndEq.Value = -1;
            // 
            // pLabel7
            // 
            this.pLabel7.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(9, 20);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(122, 17);
            this.pLabel7.TabIndex = 3;
            this.pLabel7.Text = "Начало";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(154, 20);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(122, 17);
            this.pLabel4.TabIndex = 6;
            this.pLabel4.Text = "Край";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(209, 252);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(73, 17);
            this.pLabel8.TabIndex = 52;
            this.pLabel8.Text = "Склад";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // cbxStore
            // 
            this.cbxStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxStore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStore.FormattingEnabled = true;
            this.cbxStore.Location = new System.Drawing.Point(209, 272);
            this.cbxStore.Name = "cbxStore";
            this.cbxStore.SearchValueResetInterval = 2000D;
            this.cbxStore.Size = new System.Drawing.Size(90, 23);
            this.cbxStore.TabIndex = 4;
            this.cbxStore.TranslateIt = false;
            this.cbxStore.SelectedValueChanged += new System.EventHandler(this.cbxStore_SelectedValueChanged);
            // 
            // cbxUnit
            // 
            this.cbxUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxUnit.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxUnit.columnNames")));
            this.cbxUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUnit.FormattingEnabled = true;
            this.cbxUnit.Location = new System.Drawing.Point(177, 210);
            this.cbxUnit.Name = "cbxUnit";
            this.cbxUnit.Size = new System.Drawing.Size(98, 23);
            this.cbxUnit.TabIndex = 171;
            // 
            // pLabel10
            // 
            this.pLabel10.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(201, 190);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(253, 17);
            this.pLabel10.TabIndex = 172;
            this.pLabel10.Text = "Структурно звено / Логистична позиция";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // chbUsePDV
            // 
            this.chbUsePDV.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbUsePDV.Location = new System.Drawing.Point(15, 299);
            this.chbUsePDV.Name = "chbUsePDV";
            this.chbUsePDV.Size = new System.Drawing.Size(267, 24);
            this.chbUsePDV.TabIndex = 173;
            this.chbUsePDV.Text = "Без ДДС";
            this.chbUsePDV.UseVisualStyleBackColor = true;
            // 
            // chbWithTotalPerDay
            // 
            this.chbWithTotalPerDay.Checked = true;
            this.chbWithTotalPerDay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbWithTotalPerDay.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbWithTotalPerDay.Location = new System.Drawing.Point(15, 205);
            this.chbWithTotalPerDay.Name = "chbWithTotalPerDay";
            this.chbWithTotalPerDay.Size = new System.Drawing.Size(119, 24);
            this.chbWithTotalPerDay.TabIndex = 174;
            this.chbWithTotalPerDay.Text = "Средно дневен";
            this.chbWithTotalPerDay.UseVisualStyleBackColor = true;
            // 
            // chbWithTransactionName
            // 
            this.chbWithTransactionName.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbWithTransactionName.Location = new System.Drawing.Point(15, 227);
            this.chbWithTransactionName.Name = "chbWithTransactionName";
            this.chbWithTransactionName.Size = new System.Drawing.Size(267, 24);
            this.chbWithTransactionName.TabIndex = 175;
            this.chbWithTransactionName.Text = "Печат доп. информация в колоните";
            this.chbWithTransactionName.UseVisualStyleBackColor = true;
            // 
            // chbShowReceiptNumAndQuantity
            // 
            this.chbShowReceiptNumAndQuantity.Checked = true;
            this.chbShowReceiptNumAndQuantity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowReceiptNumAndQuantity.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbShowReceiptNumAndQuantity.Location = new System.Drawing.Point(15, 180);
            this.chbShowReceiptNumAndQuantity.Name = "chbShowReceiptNumAndQuantity";
            this.chbShowReceiptNumAndQuantity.Size = new System.Drawing.Size(122, 24);
            this.chbShowReceiptNumAndQuantity.TabIndex = 176;
            this.chbShowReceiptNumAndQuantity.Text = "Печат №  и Договор";
            this.chbShowReceiptNumAndQuantity.UseVisualStyleBackColor = true;
            // 
            // filterSpendPlace
            // 
            this.filterSpendPlace.AutoSize = true;
            this.filterSpendPlace.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filterSpendPlace.BackColor = System.Drawing.Color.WhiteSmoke;
            this.filterSpendPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterSpendPlace.Location = new System.Drawing.Point(0, 0);
            this.filterSpendPlace.Name = "filterSpendPlace";
            this.filterSpendPlace.Size = new System.Drawing.Size(284, 170);
            this.filterSpendPlace.TabIndex = 177;
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.filterSpendPlace);
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(15, 329);
            this.pPanel5.Name = "pPanel3";
            this.pPanel5.Size = new System.Drawing.Size(284, 170);
            this.pPanel5.TabIndex = 178;
            // 
            // dlgRepEqualizationSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 708);
            this.Name = "dlgRepEqualizationSales";
            this.Text = "Продажби по аналитични разрези";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgRepEqualizationSales_KeyDown);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
