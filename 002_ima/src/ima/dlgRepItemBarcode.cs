/*
 * Shows a barcode report for the rows returned by the SQL text in sqlStr. Loading the form runs
 * the same routine as the Show button, so sqlStr has to be set before the form is shown. GetData
 * runs the query and fills each row's barcode_number from its receipt_row_id. btnOk_Click then
 * registers the result as "items" for ItemBarcode.frx. It shows that report in the embedded
 * preview, or opens the report designer if Ctrl is held and the password dialog returns OK.
 */
using System;
using System.Windows.Forms;
using FastReport;
using System.Data;
using Utils;
using DatabaseUtils;
using Utils.Definitions;
using pComponents;

namespace ima
{
    public partial class dlgRepItemBarcode : Repository.dlgRepPreview
    {
        /// <summary>
        /// The result set must already contain both barcode_number and receipt_row_id columns,
        /// because GetData writes the first from the second in place.
        /// </summary>
        public string sqlStr = "";

        public dlgRepItemBarcode()
        {
            InitializeComponent();
        }

        private TDataSetStruct GetData()
        {
            TDataSetStruct dsStruct = DBUtils.GetDataSet(sqlStr);
            // Barcodes are filled only on success, and the same struct is returned either way, so
            // the caller checks Result again.
            if (dsStruct.BasePackage.Result == 0)
            {
                foreach (DataRow r in dsStruct.dataSet.Tables[0].Rows)
                {
                    r["barcode_number"] = gf.EAN13StringShortToLong("21", Convert.ToInt32(r["receipt_row_id"]));
                }
            }

            return dsStruct;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg form = new dlgLoadDataMsg();
            
            try
            {
                form.Show();
                form.Refresh();
                TDataSetStruct dsStruct = GetData();

                if (dsStruct.BasePackage.Result != 0)
                {
                    gf.pMessage("databaseerror", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                Report r = new Report();
                r.Preview = reppreview;
                r.Load(Functions.ReportPath() + "\\ItemBarcode.frx");
                r.RegisterData(dsStruct.dataSet, "items");
                r.SetParameterValue("pShowPrintedAt", chbShowPrintedAtFromRepository.Checked);
                r.SetParameterValue("pBarcodeType", SettingsFromDB.BarcodeType);
                // The loading message is closed before the preview or the modal password dialog
                // takes over.
                form.Close();
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword pass = new dlgReportPassword();
                    DialogResult result = pass.ShowDialog();
                    if (pass.DialogResult == DialogResult.OK)
                        r.Design();
                }
                else
                {
                    r.Show();
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        private void dlgRepItemBarcode_Load(object sender, EventArgs e)
        {
            // The click handler is called directly on load, so the report appears without pressing
            // Show.
            btnOk_Click(null, null);
        }
    }
}
