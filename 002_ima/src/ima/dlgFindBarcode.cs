using System;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Tells which record a barcode printed on a document names. The barcode is built by
    /// BarcodeUtils.GetBarcodeText: the first 8 characters of the company's financial code, the
    /// display text of the record's table (BarcodeStrings of the IMA main database) and the record id.
    /// OK looks the typed or scanned barcode up and shows the result; the dialog stays open for the next one.
    /// </summary>
    public class dlgFindBarcode : Repository.dlgBase
    {
        private pComponents.pLabel lblBarcode;
        private pComponents.pTextBox edBarcode;
        private pComponents.pLabel lblResult;

        public dlgFindBarcode()
        {
            InitializeComponent();
        }

        private void dlgFindBarcode_Load(object sender, EventArgs e)
        {
            edBarcode.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            lblResult.Text = FindBarcode(edBarcode.Text.Trim());
            edBarcode.SelectAll();
            edBarcode.Focus();
        }

        /// <summary>
        /// The text shown for one barcode: its table and record id, or why it names none.
        /// </summary>
        private string FindBarcode(string barcode)
        {
            int last = barcode.LastIndexOf('-');
            int id;
            if (barcode.Length < 10 || barcode[8] != '-' || last <= 8 || !int.TryParse(barcode.Substring(last + 1), out id))
                return "Not a document barcode.";

            string financialCode = GV.gv.Company.FinancialCode;
            if (financialCode == null || financialCode.Length < 8 || barcode.Substring(0, 8) != financialCode.Substring(0, 8))
                return "The barcode belongs to another company.";

            TDataSetStruct codes = DBUtils.GetDataSet("select BCode_Code, BCode_TableName from " + GV.gv.IMA_MainDBName + ".BarcodeStrings where BCode_DisplayString = @text",
                new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamString("@text", barcode.Substring(9, last - 9)) });
            if (codes.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgFindBarcode.FindBarcode: " + codes.BasePackage.LogMessage);
                return GV.gv.ErrorMsg;
            }
            if (codes.dataSet.Tables[0].Rows.Count == 0)
                return "Unknown document type.";
            return codes.dataSet.Tables[0].Rows[0]["BCode_TableName"] + " (" + codes.dataSet.Tables[0].Rows[0]["BCode_Code"] + "), ID " + id;
        }

        private void InitializeComponent()
        {
            this.lblBarcode = new pComponents.pLabel();
            this.edBarcode = new pComponents.pTextBox();
            this.lblResult = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 84);
            this.pPanel1.Size = new System.Drawing.Size(354, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(12, 9);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(330, 15);
            this.lblBarcode.TabIndex = 1;
            this.lblBarcode.Text = "Barcode";
            // 
            // edBarcode
            // 
            this.edBarcode.Location = new System.Drawing.Point(12, 27);
            this.edBarcode.Name = "edBarcode";
            this.edBarcode.Size = new System.Drawing.Size(330, 21);
            this.edBarcode.TabIndex = 0;
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(12, 56);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(330, 15);
            this.lblResult.TabIndex = 2;
            // 
            // dlgFindBarcode
            // 
            this.ClientSize = new System.Drawing.Size(354, 120);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.edBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Name = "dlgFindBarcode";
            this.Text = "Find barcode";
            this.Load += new System.EventHandler(this.dlgFindBarcode_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
