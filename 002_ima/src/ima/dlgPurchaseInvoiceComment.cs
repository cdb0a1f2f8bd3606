/*
 * Shows a resizable dialog where the user types a purchase invoice comment, and the caller reads
 * the text from the public tb field. OK only sets DialogResult to OK. On load the dialog focuses
 * the box and offers past comments from the database as autocomplete suggestions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Repository;

namespace ima
{
    public partial class dlgPurchaseInvoiceComment : Repository.dlgBase
    {
        public TextBox tb;
        public pComponents.pLabel lblComment;
        public dlgPurchaseInvoiceComment()
        {
            InitializeComponent();
        }
        public dlgPurchaseInvoiceComment(bool ReadOnly)
        {
            InitializeComponent();
            // Disabling the box makes the comment view-only, whatever value is passed in.
            tb.Enabled = false;
        }
        void BtnOKClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        void DlgPurchaseInvoiceCommentLoad(object sender, EventArgs e)
        {
            tb.Focus();
            PopulateAutoComplete();
        }
        private void PopulateAutoComplete()
        {
            // Any error is swallowed, so a failed query just leaves the box without suggestions.
            try
            {
                // Up to 20 distinct comments from invoice headers, taken in descending PIH_ID
                // order, become the suggestions.
                global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("select distinct PIH_Comment from " + GV.gv.IMA_MainDBName + ".PurchaseInvoiceHeader order by PIH_ID desc limit 20");

                this.tb.AutoCompleteCustomSource.Clear();

                System.Windows.Forms.AutoCompleteStringCollection allowedPayTypes =
                    new System.Windows.Forms.AutoCompleteStringCollection();

                foreach (System.Data.DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    allowedPayTypes.Add(row["PIH_Comment"].ToString());
                }

                tb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
                tb.AutoCompleteCustomSource = allowedPayTypes;
            }
            catch { }
        }
    }
}
