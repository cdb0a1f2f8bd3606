using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgSalesInvoiceStockQuick
    {
        /// <summary>
        /// Loads the invoice's item lines (SalesInvoiceItemGroup) into the grid; locateID (-1: none) is the line
        /// selected afterwards, focusGrid puts the cursor into the grid.
        /// </summary>
        private bool ReadItems(int locateID, bool focusGrid)
        {
            TDataSetStruct lines = DBUtils.GetDataSet("SELECT * FROM " + DBSalesInvoiceItemGroup.groupTableName + " WHERE " + DBSalesInvoiceItemGroup.fiSalesInvoiceID + " = @id ORDER BY " + DBSalesInvoiceItemGroup.fiID,
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", recID) });
            if (lines.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgSalesInvoiceStockQuick.ReadItems " + lines.BasePackage.LogMessage);
                return false;
            }
            dbg.Setup(lines.dataSet, DBSalesInvoiceItemGroup.fiID, GV.gv.UserData.HeadersMultiline);
            if (locateID != -1)
                dbg.Locate(DBSalesInvoiceItemGroup.fiID, locateID);
            if (focusGrid)
                dbg.Focus();
            btnDelRow.Enabled = btnEditRow.Enabled = lines.dataSet.Tables[0].Rows.Count > 0 && !isConfirmed;
            return true;
        }

        /// <summary>
        /// Adds one piece of the item whose code, name or bar code the text is; false (with the info line) when no
        /// item has it.
        /// </summary>
        private bool AddItem(string text)
        {
            if (text.Trim() == "") return false;
            TDataSetStruct items = DBItem.GetItemBySkuOrNameOrBarcode(text.Trim(), SysEnums.seDeliveryLetterType.dlt_out, WarehouseID.ToString(), true);
            if (items.BasePackage.Result != 0 || items.dataSet.Tables[0].Rows.Count == 0)
            {
                txtInfo.Text = pLanguageClass.lngMain.TranslateOneValue("Item not found") + ": " + text;
                return false;
            }
            DataRow item = items.dataSet.Tables[0].Rows[0];
            System.Data.Common.DbCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = "INSERT INTO " + DBSalesInvoiceItemGroup.groupTableName + " (SalesInvoiceID, SystemUserID, PartnerID, ProductID, ProductName, Quantity, VAT, UnitPrice, Amount) " +
                "VALUES (@inv, @user, @partner, @item, @name, 1, @vat, @price, @price)";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@inv", recID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@user", GV.gv.UserData.ID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@partner", Functions.ComboSelValue(cbxPartner)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@item", item[DBItem.fiID]));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@name", item["Name"]));
            cmd.Parameters.Add(DBUtils.GetDBParamDouble("@vat", item[DBItem.fiVAT]));
            cmd.Parameters.Add(DBUtils.GetDBParamDouble("@price", item["UnitPrice"]));
            cmd.ExecuteNonQuery();
            txtInfo.Text = "";
            return ReadItems(DBUtils.ReturnPK(DBSalesInvoiceItemGroup.groupTableName, DBSalesInvoiceItemGroup.fiID), false);
        }

        /// <summary>The scanned code (F2, the scan button) adds its item; the scan box is emptied for the next one.</summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            if (AddItem(tbxScanInput.Text)) tbxScanInput.Text = "";
            tbxScanInput.Focus();
        }

        /// <summary>The goods box (Ctrl+F, the goods and add buttons) adds the item its text names.</summary>
        private void btnFindGoods_Click(object sender, EventArgs e)
        {
            if (AddItem(tbxGoods.Text)) tbxGoods.Text = "";
            tbxGoods.Focus();
        }

        /// <summary>Removes the grid's current line (F9).</summary>
        private void btnDelRow_Click(object sender, EventArgs e)
        {
            if (dbg.CurrentRow == null) return;
            System.Data.Common.DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "DELETE FROM " + DBSalesInvoiceItemGroup.groupTableName + " WHERE " + DBSalesInvoiceItemGroup.fiID + " = @id";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", dbg.CurrentID));
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgSalesInvoiceStockQuick.btnDelRow_Click " + ex.Message);
                return;
            }
            ReadItems(-1, true);
        }

        /// <summary>
        /// Saves the header (Ctrl+Enter, OK): the customer or the docket's cash partner, the dates, the payment,
        /// currency, addresses and order number; a docket keeps its number. Without a customer it is refused.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!tbxUseAsDocket.Checked && Functions.ComboSelValue(cbxPartner) <= 0)
            {
                gf.pMessage(ssLib.C_MISSING_CUSTOMER, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            System.Data.Common.DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE m_cashdesk_invoices SET iPartnerID = @partner, CashPartner = @cashPartner, isDocket = @docket, DocketNuber = @docketNo, " +
                "dDocDate = @doc, dTaxDate = @tax, dDueDate = @due, dIssueDate = @issue, iPayMethodID = @pay, iCurrencyID = @curr, sMoreInfo = @info, " +
                "ShippingAddress = @ship, OrderNumber = @order, iWarehouseID = @wh, CashdeskID = @desk WHERE ID = @id";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@partner", Functions.ComboSelValue(cbxPartner)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@cashPartner", tbxCashPartner.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("@docket", tbxUseAsDocket.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@docketNo", tbxUseAsDocket.Checked ? noSeries.tb.Text : ""));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("@doc", dtDocumentDate.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("@tax", dtDateDUZP.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("@due", dtDateMaturity.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("@issue", dtDateOfIssuance.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@pay", Functions.ComboSelValue(cbxPayType)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@curr", Functions.ComboSelValue(curr)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@info", Functions.ComboSelValueStr(cbxMoreInfo)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@ship", tbxShippingAddress.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@order", tbxOrderNumber.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@wh", WarehouseID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@desk", CompanyBankID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgSalesInvoiceStockQuick.btnOK_Click " + ex.Message);
                gf.pMessage(ssLib.C_050_313_WriteFailed, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }
            DelRecOnExit = false;
            DialogResult = DialogResult.OK;
        }
    }
}
