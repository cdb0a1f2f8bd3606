/*
 * Lets the user choose which of a partner's quotations belongs to a shipment group, and whether it
 * is marked selected. Setup stores the shipment group and partner ids, fills the combo and
 * preloads the group's current quotation. btnOK_Click then writes the choice back to one_quotation
 * inside a transaction. Setup has to run before OK is pressed, because the update uses the stored
 * shipment group id.
 */
using ima.Properties;
using System;
using System.Data.Common;
using System.Windows.Forms;
using Utils.Definitions;

namespace ima
{
    public partial class dlgSelectQuotation : Repository.dlgBase
    {
        /// <summary>
        /// Shipment group id saved by Setup and written as ShipmentGroupID when OK is pressed.
        /// </summary>
        int id = -1;
        int partnerId = -1;

        public dlgSelectQuotation()
        {
            InitializeComponent();
        }
        
        public int Setup(int shID, int partnerID)
        {
            id = shID;
            partnerId = partnerID;

            // Lists active quotations where the partner is on either side and that are unassigned
            // (ShipmentGroupID 0) or already on this group; each item shows the second partner's
            // number, or the quotation ID when that number is empty, followed by the name.
            string strSQL = string.Format(@"SELECT oq.ID,CONCAT(IF(p2.Number='' OR p2.Number IS NULL,oq.ID,p2.Number),': ',oq.Name)
                    FROM one_quotation oq
                    LEFT JOIN partner p ON p.ID=oq.Partner1ID
                    LEFT JOIN partner p2 ON p2.ID=oq.Partner2ID
                    WHERE oq.Active='true' AND (oq.Partner1ID={0} OR oq.Partner2ID={0}) AND (oq.ShipmentGroupID=0 OR oq.ShipmentGroupID={1}) ORDER BY oq.ID", partnerId, id);
            Functions.FillMultiColumnCombo(cmbQuotations, "##,Quotation", "I,T", strSQL, false, true);

            // Reads the group's linked quotation; IFNULL turns a missing link into Selected false
            // and ID -1, so the combo starts with no matching item.
            TDataSetStruct dsQuotation = DatabaseUtils.DBUtils.GetDataSet("SELECT IFNULL(oq.Selected,FALSE),IFNULL(oq2.ID,-1) FROM shipment_group sg " +
                    "LEFT JOIN one_quotation oq ON oq.ID=sg.OneQuotationID LEFT JOIN one_quotation oq2 ON oq2.ID=oq.ID " +
                    "WHERE sg.ID = " + shID);
            chbQuoSelected.Checked = (dsQuotation.dataSet.Tables[0].Rows[0][0].ToString() == GV.gv.TrueText);

            Functions.SetComboValue(cmbQuotations, FinFunc.GetObjValInt(dsQuotation.dataSet.Tables[0].Rows[0][1], -1));

            return 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When no quotation is chosen the flag is cleared, so true is not saved without a
            // quotation.
            if (Functions.ComboSelValue(cmbQuotations) < 1)
                chbQuoSelected.Checked = false;

            DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE one_quotation SET Selected=?Selected,ShipmentGroupID=?ShipmentGroupID WHERE ID=?ID";

            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("?Selected", chbQuoSelected.Checked));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?ID", Functions.ComboSelValue(cmbQuotations)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?ShipmentGroupID", id));

            try
            {
                TTransactionStruct tTS = DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                int r = cmd.ExecuteNonQuery();

                DatabaseUtils.DBUtils.Commit();

                // Setting DialogResult closes a modal dialog, and this only happens after the
                // commit succeeds.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Rollback undoes the update; the SQL text is logged with the error message and a
                // generic error is shown.
                DatabaseUtils.DBUtils.Rollback();

                FileUtils.WriteInLogIMA("UPDATE one_quotation SET Selected=?Selected,ShipmentGroupID=?ShipmentGroupID WHERE ID=?ID: " + ex.Message);

                DialogResult dRes = global::Utils.gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
            }
        }
    }
}
