/*
 * Builds a FastReport sales invoice preview from a date range, a partner selection and an
 * item-type filter. Setup stores the filter values that the Preview click handler reads. The
 * handler loads the invoice headers and collects their SH_ID values into a comma list. It then
 * loads the documents for those ids and binds both data sets to the SalesInvoice.frx template.
 * Before binding, rows are changed in memory: currency and document type names are translated, and
 * sales condition text is built from the indicator columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using System.Data.OleDb;

using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;

namespace ima
{
    public partial class dlgRepSalesInvoices : dlgRepPreview
    {
        /// <summary>
        /// Both bounds are ints, joined into the SQL text as plain numbers and compared
        /// inclusively.
        /// </summary>
        private int gDBegin;
        private int gDEnd;
        /// <summary>
        /// Goes into placeholder {0} of the invoice query text as it stands.
        /// </summary>
        private string gSelectedPartners;
        /// <summary>
        /// Values 1 to 3 append one nomenclature filter; any other value appends none.
        /// </summary>
        private int gInvType;
        /// <summary>
        /// Values 0 to 3 pick the date column to filter on; any other value leaves the column name
        /// empty.
        /// </summary>
        private int gFilterDateType = 0;
        private pCheckBox chbShowStoremansInSignaturesField;
        private pButton btnPreview;
        private System.ComponentModel.IContainer components = null;

        public dlgRepSalesInvoices()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only stores the values; nothing is checked here.
        /// </summary>
        public void Setup(int DBegin, int DEnd, string SelectedPartners, int InvType, int filterDateType)
        {
            gFilterDateType = filterDateType;
            gDBegin = DBegin;
            gDEnd = DEnd;
            gSelectedPartners = SelectedPartners;
            gInvType = InvType;
        }

        /// <summary>
        /// ids receives the SH_ID values as a comma list, for example "5,8" for two rows, or ""
        /// when the query fails or returns nothing.
        /// </summary>
        public TDataSetStruct GetDataSetInvoices(out string ids)
        {
            string filterWhere = "";            
            switch (gFilterDateType)
            {
                case 0:
                    filterWhere = "SH.SH_DATE";                    
                    break;
                case 1:
                    filterWhere = "SH.SH_TERMINAL";                    
                    break;
                case 2:
                    filterWhere = "SH.SH_INVOICE_DATE";                    
                    break;
                case 3:
                    filterWhere = "SH.SH_BANK_EXPIRE_DATE";
                    break;
            }
            // {0} is the partner selection, {1} the chosen date column and {2} the user's
            // language. For example, bounds 100 and 200 with type 0 give "where SH.SH_DATE  >= 100
            // and SH.SH_DATE <= 200".
            string ssql = string.Format(SQLQueriesLib.SelectQueries.SalesInvoiceQuery + "where {1} " +
                " >= " + gDBegin.ToString() + " and {1} <= " + gDEnd.ToString(), gSelectedPartners, filterWhere, GV.gv.UserData.LanguageID);
            switch (gInvType)
            {
                case 1:
                    ssql = ssql + SQLQueriesLib.SelectQueries.NomNomenclatureLEVI9Filter;
                    break;
                case 2:
                    ssql = ssql + SQLQueriesLib.SelectQueries.NomNomenclatureServicesFilter;
                    break;
                case 3:
                    ssql = ssql + SQLQueriesLib.SelectQueries.NomNomenclatureOtherFilter;
                    break;
            }
            // The closing parenthesis is appended in every case, after any item-type filter, so it
            // has to stay last.
            ssql = ssql + ")";
            ids = "";
            TDataSetStruct rdsSH = DBUtils.GetDataSet(ssql);
            // A failure is only logged here; the caller checks Result and ids stays empty.
            if (rdsSH.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepSalesInvoices.GetDataSetInvoices()." + rdsSH.BasePackage.LogMessage);
            }
            else
            {
                foreach (DataRow dr in rdsSH.dataSet.Tables[0].Rows)
                {
                    ids = ids + dr["SH_ID"].ToString() + ",";
                    // Overwrites CUR_NAME in the table so the report prints the translated name.
                    dr["CUR_NAME"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(dr["CUR_NAME"].ToString());

                    // SALES_COND is filled only when the indicator is not null, as "number, name";
                    // an empty name gives ""; a null indicator leaves the column untouched.
                    if (dr["SH_LEVEL_INDICATOR"] != System.DBNull.Value)
                    {
                        if (dr["SH_LEVEL_INDICATOR_NAME"].ToString() == "")
                            dr["SALES_COND"] = "";
                        else
                            dr["SALES_COND"] = Functions.MakeDoubleForGrid(Convert.ToDouble(dr["SH_LEVEL_INDICATOR"])) + ", " + dr["SH_LEVEL_INDICATOR_NAME"].ToString();
                    }

                    // Built like SALES_COND, but from the percent indicator and still paired with
                    // the level indicator name.
                    if (dr["SH_PERCENT_INDICATOR"] != System.DBNull.Value)
                    {
                        if (dr["SH_LEVEL_INDICATOR_NAME"].ToString() == "")
                            dr["SALES_COND_PARTNER"] = "";
                        else
                            dr["SALES_COND_PARTNER"] = Functions.MakeDoubleForGrid(Convert.ToDouble(dr["SH_PERCENT_INDICATOR"])) + ", " + dr["SH_LEVEL_INDICATOR_NAME"].ToString();
                    }
                }
            }
            // Drops the trailing comma, so "5,8," becomes "5,8".
            ids = ids.TrimEnd(',');
            return rdsSH;
        }

        public TDataSetStruct GetDataSetDocs(string SH_IDs)
        {
            // A blank list becomes "-1", so the query placeholder still gets a value when no
            // invoices were found.
            if (SH_IDs.Trim() == "") SH_IDs = "-1";
            string strSQL = string.Format(SQLQueriesLib.SalesInvoice.SalesInvoiceDocsQuery, SH_IDs);
            TDataSetStruct rdsDocs = DBUtils.GetDataSet(strSQL);
            if (rdsDocs.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepSalesInvoices.GetDataSetDocs()." + rdsDocs.BasePackage.LogMessage);
            }

            // The first non-null column in the order SHDOC_TYPE, DW_IDENT, DR_IDENT, IDENT picks
            // the translation key. The order decides which label wins when several are set, and a
            // row with none gets the last key.
            foreach (DataRow drDoc in rdsDocs.dataSet.Tables[0].Rows)
            {
                if (drDoc["SHDOC_TYPE"] != System.DBNull.Value)
                {
                    drDoc["SHDOC_TYPE_NAME"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("ФАКТУРА");
                }
                else if (drDoc["DW_IDENT"] != System.DBNull.Value)
                {
                    drDoc["SHDOC_TYPE_NAME"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("ПРИХОДЕН_ДОКУМЕНТ");
                }
                else if (drDoc["DR_IDENT"] != System.DBNull.Value)
                {
                    drDoc["SHDOC_TYPE_NAME"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("РАСХОДЕН_ДОКУМЕНТ");
                }
                else if (drDoc["IDENT"] != System.DBNull.Value)
                {
                    drDoc["SHDOC_TYPE_NAME"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("ПОЛУЧАВАНЕ");
                }
                else
                {
                    drDoc["SHDOC_TYPE_NAME"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("ИЗДАВАНЕ");
                }
            }
            return rdsDocs;
        }


        void btnPreview_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg dlgLoadMsg = new dlgLoadDataMsg();
            try
            {
                // Refresh paints the message before the blocking queries start.
                dlgLoadMsg.Show();
                dlgLoadMsg.Refresh();
                string ids;
                TDataSetStruct rdsSH = GetDataSetInvoices(out ids);
                // Returning here still runs the finally block, which disposes the message window.
                if (rdsSH.BasePackage.Result != 0)
                {
                    gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                TDataSetStruct rdsDoc;
                rdsDoc = GetDataSetDocs(ids);
                if (rdsDoc.BasePackage.Result != 0)
                {
                    gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                Report repSalesInv = new Report();
                // Shows the report inside this dialog's embedded preview control.
                repSalesInv.Preview = reppreview;
                repSalesInv.Load(Functions.ReportPath() + "SalesInvoice.frx");
                // Registers both data sets under the names SHValues and SHDocsValues.
                repSalesInv.RegisterData(rdsSH.dataSet, "SHValues");
                repSalesInv.RegisterData(rdsDoc.dataSet, "SHDocsValues");
                repSalesInv.SetParameterValue("ShowStoremansInSignatures", chbShowStoremansInSignaturesField.Checked);
                repSalesInv.SetParameterValue("PrintedAtShowed", chbShowPrintedAtFromRepository.Checked);
                // The message is closed before any modal dialog or report opens.
                dlgLoadMsg.Close();
                // The check is an exact comparison, so only Control held alone opens the designer
                // path; Ctrl+Shift shows the normal preview.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dlg = new dlgReportPassword();
                    dlg.ShowDialog();
                    // The designer opens only when the password dialog returns OK; otherwise
                    // nothing is shown.
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        repSalesInv.Design();
                    }
                }
                else
                    repSalesInv.Show();
            }                        
            finally
            {
                dlgLoadMsg.Dispose();
            }
        }

        private void chbShowStoremansInSignaturesField_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region --    Clean up any resources being used  --
        /// <summary>
        /// Disposes the designer container, then lets the base dialog release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region --    Component Designer generated code  --
        /// <summary>
        /// Resizes and repositions controls inherited from the preview dialog, and adds the check
        /// box and Preview button to its left menu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepSalesInvoices));
            this.chbShowStoremansInSignaturesField = new pComponents.pCheckBox();
            this.btnPreview = new pComponents.pButton();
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
            this.reppreview.Size = new System.Drawing.Size(627, 561);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.Controls.Add(this.chbShowStoremansInSignaturesField);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 561);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowStoremansInSignaturesField, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 315);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(305, 246);            
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(963, 561);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(940, 0);
            this.as1.Size = new System.Drawing.Size(23, 561);
            //
            // chbShowPrintedAtFromRepository
            //
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 49);
            //
            // pPanel1
            //
            this.pPanel1.Location = new System.Drawing.Point(0, 561);
            this.pPanel1.Size = new System.Drawing.Size(963, 36);
            //
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(337, 1);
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
            // chbShowStoremansInSignaturesField
            // 
            this.chbShowStoremansInSignaturesField.AutoSize = true;
            this.chbShowStoremansInSignaturesField.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbShowStoremansInSignaturesField.Location = new System.Drawing.Point(12, 25);
            this.chbShowStoremansInSignaturesField.Name = "chbShowStoremansInSignaturesField";
            this.chbShowStoremansInSignaturesField.Size = new System.Drawing.Size(118, 18);
            this.chbShowStoremansInSignaturesField.TabIndex = 1;
            this.chbShowStoremansInSignaturesField.Text = "Контрол на стоки";
            this.chbShowStoremansInSignaturesField.UseVisualStyleBackColor = true;
            this.chbShowStoremansInSignaturesField.CheckedChanged += new System.EventHandler(this.chbShowStoremansInSignaturesField_CheckedChanged);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(12, 83);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(100, 27);
            this.btnPreview.TabIndex = 106;
            this.btnPreview.Text = "Преглед";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // dlgRepSalesInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 597);
            this.Name = "dlgRepSalesInvoices";
            this.Text = "Принтиране на фактури";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
