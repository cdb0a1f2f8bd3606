/*
 * Builds a purchase-invoice report for a date range and a list of partners, and shows it in the
 * preview pane inherited from the base dialog. Setup stores the filters, and nothing is queried
 * until the print button is clicked. The click handler calls GetDataSetInvoices, which returns the
 * matching header IDs as a comma-separated string. It passes that string to GetDataSetDocs and
 * hands both result sets to a FastReport template. Setup must run before the click, because both
 * queries are built from the fields it fills.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Utils;

using DatabaseUtils;
using pCommon;
using pComponents;

using static Utils.pLanguageClass;
using Utils.Definitions;

namespace ima
{
    public class dlgRepPurchaseInvoices : Repository.dlgRepPreview
    {

        //Параметри за филтриране
        int DB;
        /// <summary>
        /// DE is the upper bound and DB, above, is the lower bound. Both bounds are inclusive and
        /// are compared as integers against the date column chosen by FilterDateType.
        /// </summary>
        int DE;
        /// <summary>
        /// Values 0 to 3 select one of four date columns in GetDataSetInvoices.
        /// </summary>
        int FilterDateType = 0;
        /// <summary>
        /// Comma-separated client IDs, inserted as text inside the SQL IN list.
        /// </summary>
        string SelectedPartners;
        /// <summary>
        /// A value of 1, 2 or 3 keeps only rows with that InvType; any other value adds no type
        /// condition.
        /// </summary>
        int InvoiceFilterType;

        pButton Btn_Email;
        pCheckBox chbShowDiscountApparatus;

        private System.ComponentModel.IContainer components = null;
        #region Constructors

        public dlgRepPurchaseInvoices()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the values; no query runs here.
        /// </summary>
        public void Setup(int DBegin, int DEnd, string SelectedPartners, int InvType, int filterDateType)
        {
            //Инициализиране на начални параметри, короти определят фирмата за която ще се печата справката
            FilterDateType = filterDateType;
            this.DB = DBegin;
            this.DE = DEnd;
            this.SelectedPartners = SelectedPartners;
            InvoiceFilterType = InvType;
        }

        #endregion Constructors

        #region Public Methods

        public TDataSetStruct GetDataSetInvoices(out string ids)
        {
            string fdt = "";
            switch (FilterDateType)
            {
                case 0:
                    fdt = "DateField0";
                    break;
                case 1:
                    fdt = "DateField1";
                    break;
                case 2:
                    fdt = "DateField2";
                    break;
                case 3:
                    fdt = "DateField3";
                    break;
                default:
                    break;
            }
            //Подготвяне и изпълнение на SQL заявка
            string SQLStr = string.Format("select * from PurchaseHeader PH where PH.Cancel = 0 " +
                "and {1} >= " + DB.ToString() + " and {1} <= " + DE.ToString() + " and PH.idSClient in ({0}) and " +
                "PH.IDBulgarianFiscalDevice in (Select BulgarianFiscalDevice.IDBulgarianFiscalDevice from BulgarianFiscalDevice where Warranty = 0)",
                SelectedPartners, fdt, GV.gv.UserData.LanguageID);
            // Each case appends the number it matched, so a value of 2 adds "and InvType = 2".
            switch (InvoiceFilterType)
            {
                case 1:
                    SQLStr += " and InvType = 1";
                    break;
                case 2:
                    SQLStr += " and InvType = 2";
                    break;
                case 3:
                    SQLStr += " and InvType = 3";
                    break;
            }
            SQLStr += " ORDER BY NoInv;";

            // The out parameter is set before the query, so callers still get "" when the query
            // fails.
            ids = "";

            TDataSetStruct InvoicesData = DBUtils.GetDataSet(SQLStr);

            if (InvoicesData.BasePackage.Result == 0)
            {
                // Each row appends its ID and a comma. For headers 5 and 9 this builds "5,9,",
                // which is trimmed below.
                foreach (DataRow row in InvoicesData.dataSet.Tables[0].Rows)
                {
                    ids += row["IDPurchaseHeader"].ToString() + ",";
                    row["Contragent"] = lngMain.TranslateOneValue(row["Contragent"].ToString());
                    if (row["RegNo"] != DBNull.Value)
                    {
                        if (row["RegNo"].ToString() == "")
                            row["RegNo1"] = "";
                        else
                            row["RegNo1"] = (Functions.MakeDoubleForGrid(Convert.ToDouble(row["RegNo"]))) + "-" + row["RegNo"].ToString();
                    }
                    // TaxNo3 is blank when RegNo is blank. Otherwise it is the grid-formatted
                    // TaxNo1 joined to RegNo with a dash.
                    if (row["TaxNo1"] != DBNull.Value)
                    {
                        if (row["RegNo"].ToString() == "")
                            row["TaxNo3"] = "";
                        else
                            row["TaxNo3"] = (Functions.MakeDoubleForGrid(Convert.ToDouble(row["TaxNo1"]))) + "-" + row["RegNo"].ToString();
                    }
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("DATABASE GetDataSetDocs" + InvoicesData.BasePackage.LogMessage);
            }
            // Turns "5,9," into "5,9". With no rows, the result stays "".
            ids = ids.TrimEnd(',');
            return InvoicesData;
        }

        #endregion Public Methods

        #region Private Methods
        public TDataSetStruct GetDataSetDocs(string PH_IDs)
        {
            // An empty ID list becomes "0", so the IN clause stays valid SQL when no invoice
            // matched.
            if (PH_IDs.Trim() == "")
                PH_IDs = "0";

            //Подготвяне и изпълнение на SQL заявка
            string SQLStr = string.Format("select  DocumentType, IDParent from PurchaseDocument " +
            " where IDParent in ({0})" +
            " ORDER BY NumDoc", PH_IDs);

            TDataSetStruct InvoicesDocsData = DBUtils.GetDataSet(SQLStr);

            if (InvoicesDocsData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("DATABASE GetDataSetDocs" + InvoicesDocsData.BasePackage.LogMessage);
            }
            // The columns are tested in a fixed order, and the first non-null one wins. The label
            // written is the translated column name, not the cell value.
            foreach (DataRow row in InvoicesDocsData.dataSet.Tables[0].Rows)
            {
                if (row["DocumentType"] != DBNull.Value)
                { row["DocTypeFromPurchase"] = lngMain.TranslateOneValue("DocumentType"); }
                else if (row["ReceiveProtocol"] != DBNull.Value)
                { row["DocTypeFromPurchase"] = lngMain.TranslateOneValue("ReceiveProtocol"); }
                else if (row["Inventory"] != DBNull.Value)
                { row["DocTypeFromPurchase"] = lngMain.TranslateOneValue("Inventory"); }
                else if (row["CheckList"] != DBNull.Value)
                { row["DocTypeFromPurchase"] = lngMain.TranslateOneValue("CheckList"); }
                else if (row["PurchaseOrder"] != DBNull.Value)
                { row["DocTypeFromPurchase"] = lngMain.TranslateOneValue("PurchaseOrder"); }
            }
            return InvoicesDocsData;
        }
        #endregion Private Methods

        #region Controls Events Handlers

        private void Btn_Email_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg LoadFrm = new dlgLoadDataMsg();
            try
            {
                // Refresh paints the loading form before the blocking queries start.
                LoadFrm.Show();
                LoadFrm.Refresh();

                string IDPurchaseHeaders = "";
                TDataSetStruct InvoicesData = GetDataSetInvoices(out IDPurchaseHeaders);
                // Returning here still runs the finally block, which disposes the loading form.
                if (InvoicesData.BasePackage.Result != 0)
                {
                    DialogResult res = gf.pMessage(lngMain.TranslateOneValue("Възникна неочаквано изключение!"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
                TDataSetStruct InvoicesDocsData = GetDataSetDocs(IDPurchaseHeaders);
                if (InvoicesDocsData.BasePackage.Result != 0)
                {
                    gf.pMessage(lngMain.TranslateOneValue("Възникна неочаквано изключение!"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                FastReport.Report Report = new FastReport.Report();
                // Binds the report to the inherited preview control, so Show renders inside this
                // dialog.
                Report.Preview = reppreview;
                Report.Load(Functions.ReportPath() + @"\InvoiceWarrantyDetails.frx");
                // The names "Main" and "RowsInfo" must match the data source names used in the
                // template.
                Report.RegisterData(InvoicesData.dataSet, "Main");
                Report.RegisterData(InvoicesDocsData.dataSet, "RowsInfo");
                Report.SetParameterValue("ShowWarrantyQuantity", chbShowDiscountApparatus.Checked);
                Report.SetParameterValue("ShowPrintedAt",chbShowPrintedAtFromRepository.Checked);
                // The loading form closes before the preview or the designer opens, so it does not
                // cover them.
                LoadFrm.Close();
                // Holding Ctrl while clicking opens the template designer instead of the preview,
                // but only after the password dialog returns OK.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword Psw = new dlgReportPassword();
                    DialogResult dr = Psw.ShowDialog();
                    bool RepDesigned;
                    if (Psw.DialogResult == DialogResult.OK)
                    {
                        RepDesigned = Report.Design();
                    }
                }
                else
                {
                    Report.Show();
                }

            }
            finally
            {
                // Runs on every path out of the try block, including the early returns and any
                // exception.
                LoadFrm.Dispose();
            }
        }
        private void chbFilterInvoicesStatus_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion Controls Events Handlers

        /// <summary>
        /// Releases designer components, then lets the base dialog dispose its own controls.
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
        /// Adds the print button and the checkbox to the base dialog's left menu. It sets their
        /// child index to 0 so they sit in front, and moves several inherited controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepPurchaseInvoices));
            this.Btn_Email = new pComponents.pButton();
            this.chbShowDiscountApparatus = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(526, 498);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.Btn_Email);
            this.pnlLeftMenu.Controls.Add(this.chbShowDiscountApparatus);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 498);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowDiscountApparatus, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.Btn_Email, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 270);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlRepPrevMain.Size = new System.Drawing.Size(862, 498);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(839, 0);
            this.as1.Size = new System.Drawing.Size(23, 498);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(-132, 5);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 40);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 498);
            this.pPanel1.Size = new System.Drawing.Size(862, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(236, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "0");
            this.imlGridMenu.Images.SetKeyName(1, "1");
            this.imlGridMenu.Images.SetKeyName(2, "2");
            this.imlGridMenu.Images.SetKeyName(3, "3");
            this.imlGridMenu.Images.SetKeyName(4, "4");
            // 
            // Btn_Email
            // 
            this.Btn_Email.Location = new System.Drawing.Point(12, 73);
            this.Btn_Email.Name = "Btn_Email";
            this.Btn_Email.Size = new System.Drawing.Size(100, 27);
            this.Btn_Email.TabIndex = 108;
            this.Btn_Email.Text = "ПЕЧАТАЙ";
            this.Btn_Email.UseVisualStyleBackColor = true;
            this.Btn_Email.Click += new System.EventHandler(this.Btn_Email_Click);
            // 
            // chbShowDiscountApparatus
            // 
            this.chbShowDiscountApparatus.AutoSize = true;
            this.chbShowDiscountApparatus.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbShowDiscountApparatus.Location = new System.Drawing.Point(12, 16);
            this.chbShowDiscountApparatus.Name = "chbShowDiscountApparatus";
            this.chbShowDiscountApparatus.Size = new System.Drawing.Size(118, 18);
            this.chbShowDiscountApparatus.TabIndex = 107;
            this.chbShowDiscountApparatus.Text = "Покажи ЕН заявка - 20%  (ТЕСТ)";
            this.chbShowDiscountApparatus.UseVisualStyleBackColor = true;
            this.chbShowDiscountApparatus.CheckedChanged += new System.EventHandler(this.chbFilterInvoicesStatus_CheckedChanged);
            // 
            // dlgRepPurchaseInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 534);
            this.Name = "dlgRepPurchaseInvoices";
            this.Text = "Входящи фактури";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
