/*
 * Saves the charge dialog's edits to the database. The accept button runs SaveData, which checks a
 * few selections and can open its own transaction. It then updates the critical_charge header row
 * and calls SaveDeliveryToRecepients. Next it updates each grid row in critical_charge_details
 * through DoForOneProd and calls ChangeRadarStatus before committing. Every command attaches to
 * the shared DatabaseUtils.DBUtils.dbTransaction, so header and detail updates are kept or rolled
 * back together, and a failure is logged, shown as a generic message and returned as false; the
 * other handlers forward date-picker events and set the delete-column image.
 */
namespace ima
{
    using System;
    using System.Data.Common;
    using System.Drawing;
    using System.Windows.Forms;
    using pComponents;

    public partial class dlgChargeAsk : Repository.dlgBase
    {
        /// <summary>
        /// Updates one critical_charge_details row from the cells of one grid row and returns true
        /// on success, or false after logging and showing a message, so SaveData can roll back and
        /// stop. The casts to pMulticolumnComboCellValue and pTextBoxCellValue assume those columns
        /// hold values of those types; a cell that does not throws and ends in the false path.
        /// </summary>
        private bool DoForOneProd(DataGridViewRow r)
        {
            bool readerOut;
            try
            {
                DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
                // The WHERE clause matches on @detail_RecID, the detail row's own key read from
                // the grid, so each call touches at most the one row shown in that grid line.
                string commandText = "UPDATE critical_charge_details SET q_billing_services = @q_billing_services, q__barcode = @q__barcode," +
                    "     product_q_price_types = @product_q_price_types, product_qty = @product_qty, product_price = @product_price," +
                    "     discount_pc = @discount_pc, discount_price = @discount_price, q_vat_rates = @q_vat_rates," +
                    "     vat_price = @vat_price, total_price = @total_price, total_q_vat_rates = @total_q_vat_rates, total_vat_price = @total_vat_price, total_total_price = @total_total_price, is_ili=@is_ili" +
                    "     WHERE RecID = @detail_RecID";

                int num2 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("RecID", this.recID));
                command.CommandText = commandText;
                // Convert.ToInt32 throws on a RecID cell that cannot be converted, for example an
                // empty cell, and the catch below turns that into a false result.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("detail_RecID", Convert.ToInt32(r.Cells["RecID"].Value)));
                int num3 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("q_billing_services", (pMulticolumnComboCellValue) r.Cells["q_billing_services"].Value));
                int num4 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("q__barcode", (pMulticolumnComboCellValue) r.Cells["q__barcode"].Value));
                int num5 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("product_q_price_types", (pMulticolumnComboCellValue) r.Cells["product_q_price_types"].Value));
                int num6 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("product_qty", (pMulticolumnComboCellValue) r.Cells["product_qty"].Value));
                int num7 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("product_price", (pMulticolumnComboCellValue) r.Cells["product_price"].Value));
                int num9 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("MCC14", (pTextBoxCellValue) r.Cells["MCC14"].Value));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("MCC5", (pTextBoxCellValue) r.Cells["MCC5"].Value));
                // The SQL parameter is discount_pc but the value comes from the grid column
                // discount_percent, so renaming either side means changing this line.
                int num10 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("discount_pc", r.Cells["discount_percent"].Value));
                int num11 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("discount_price", (pTextBoxCellValue) r.Cells["discount_price"].Value));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("vat_price", (pTextBoxCellValue) r.Cells["vat_price"].Value));
                int num13 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("total_vat_price", r.Cells["total_vat_price"].Value));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("total_price", (pTextBoxCellValue) r.Cells["total_price"].Value));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("total_total_price", r.Cells["total_total_price"].Value));
                int num14 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("vat_amount", (pTextBoxCellValue) r.Cells["vat_amount"].Value));
                int num15 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("total_amount", r.Cells["total_amount"].Value));
                int num21 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("total_discount_price", (pTextBoxCellValue) r.Cells["total_discount_price"].Value));
                int num22 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("total_discount_amount", r.Cells["total_discount_amount"].Value));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("price", (pTextBoxCellValue) r.Cells["price"].Value));
                int num16 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("VAT", r.Cells["VAT"].Value));
                int num17 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("q_vat_rates", (pMulticolumnComboCellValue) r.Cells["q_vat_rates"].Value));
                // The raw cell value is passed for is_ili, the only boolean field written by this
                // update.
                int num18 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("is_ili", r.Cells["is_ili"].Value));
                int num19 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("total_q_vat_rates", (pMulticolumnComboCellValue) r.Cells["total_q_vat_rates"].Value));
                // Joins the transaction SaveData is working in, so this row update is part of the
                // same unit as the header update and is undone by the caller's rollback.
                command.Transaction = (DbTransaction) DatabaseUtils.DBUtils.dbTransaction;
                // The affected-row count is not checked, so an update that matches no row still
                // counts as success.
                int num20 = command.ExecuteNonQuery();
                readerOut = true;
            }
            catch (Exception exception)
            {
                // The exception is not rethrown: the message is logged and shown here, and the
                // caller learns of the failure only through the false return.
                FileUtils.WriteInLogIMA("Error in DataCommands.DoVehicleCharge: " + exception.Message);
                global::Utils.gf.pMessage("Fail to save data. Check Log.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                readerOut = false;
            }
            return readerOut;
        }

        /// <summary>
        /// Saves with detail checks and with its own commit; the dialog closes with OK only when
        /// that save returns true, otherwise it stays open for correction.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (this.SaveData(true, true))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// CheckDetail adds the carrier and transport-type checks. When bCanCommit is true,
        /// SaveData begins and commits its own transaction. Otherwise it runs inside a transaction
        /// the caller already opened and leaves the commit to that caller.
        /// </summary>
        private bool SaveData(bool CheckDetail, bool bCanCommit)
        {
            DbCommand command;
            Contact.ReturnedAddress billtoData;
            Contact.ReturnedAddress shiptoData;
            Contact.ReturnedAddress receivedby;
            string invoiceFooter;
            string num;
            // Every check returns false before any transaction is started and moves focus to the
            // control that needs input, so a failed check leaves the database untouched.
            if (this.cea1172378a7050b2bc02a5da8f9b1591.Value == -1)
            {
                global::Utils.gf.pMessage("Select Receipt Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                this.cea1172378a7050b2bc02a5da8f9b1591.Focus();
                return false;
            }
            if (CheckDetail)
            {
                // SelectedIndex below 1 treats both no selection (-1) and the first entry (0) as
                // no carrier chosen.
                if (this.cc816fbda9b4448bc4120b1d95ad47115.SelectedIndex < 1)
                {
                    global::Utils.gf.pMessage("Select carrier", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    this.cc816fbda9b4448bc4120b1d95ad47115.Focus();
                    return false;
                }
                // Transport type is required only when the flag cda4b36095d7bca7e3233aaf84ec832fe
                // is true; a ComboSelValue of -1 counts as nothing selected.
                if (this.cda4b36095d7bca7e3233aaf84ec832fe && (Functions.ComboSelValue(this.c054c755676f0ec5a8be23d80cffc8cd7) == -1))
                {
                    global::Utils.gf.pMessage("Select Type of Transport", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    this.c054c755676f0ec5a8be23d80cffc8cd7.Focus();
                    return false;
                }
            }
            if (bCanCommit)
            {
                // The transaction is opened before the command is built, so every later command
                // can attach to DatabaseUtils.DBUtils.dbTransaction.
                DatabaseUtils.DBUtils.BeginTransaction();
            }
            command = DatabaseUtils.DBUtils.CommandUpdate();
            // Bill-to, ship-to and receiver addresses are looked up from their combos' selected
            // ids and later written as formatted text into zib1, zib2 and zib3.
            billtoData = Contact.GetAddress(Functions.ComboSelValue(this.c697055cba67c8c4c0c46b78c36c43bb0));
            shiptoData = Contact.GetAddress(Functions.ComboSelValue(this.c8e4c7759597b57cc41aef720892ea2c7));
            receivedby = Contact.GetAddress(Functions.ComboSelValue(this.cbDeliveryAddress));
            invoiceFooter = "";
            num = "";
            // Footer text is fetched only for a positive footer id; otherwise invoice_footer_text
            // is stored as an empty string.
            if ((Functions.ComboSelValue(this.c0e6b5afc911192a05f99bdf527d14216) > 0))
            {
                invoiceFooter = FinFunc.GetInvoiceFooter(Functions.ComboSelValue(this.c0e6b5afc911192a05f99bdf527d14216));
            }
            // When the document-number box is enabled, this fragment fills placeholder {1} in the
            // SQL, and the matching parameter is added further down under the same Enabled test.
            // Example: enabled gives "update_date = @update_date, roc_ident_number =
            // @roc_ident_number, req_date = ..."; disabled leaves {1} empty and that column
            // unchanged.
            if (this.ucDocNumber.tb.Enabled)
            {
                num = "roc_ident_number = @roc_ident_number,";
            }
            // Only placeholder {1} appears in the text; the header row itself is located through
            // the @RecID parameter added below.
            command.CommandText = string.Format("UPDATE critical_charge" +
                "    SET client_payment_type_id = @client_payment_type_id, payment_days_id = @payment_days_id, invoice_footer = @invoice_footer, invoice_Footer_text = @invoice_footer_text," +
                    "      users_id = @users_id, Z_TS_MOD = current_timestamp, Z_W = @Z_W, zib1 = @zib1, zib2 = @zib2, zib3 = @zib3," +
                    "      users_id_recived_by = @users_id_recived_by, reciever_full_name = @reciever_full_name, bill_to = @bill_to, update_date = @update_date, {1} " +
                    "      req_date = @req_date, deliv_date = @deliv_date, clients_bill_to_id = @clients_bill_to_id, ship_to_client_id = @ship_to_client_id,waybill_billtype_id= @waybill_billtype_id," +
                    "     ship_to_client_text = @ship_to_client_text, invoice_document_series_id = @invoice_document_series_id, cash_order_id = @cash_order_id, waybill_transfer_type_id = @waybill_transfer_type_id" +
                    "     WHERE RecID = @RecID", this.recID, num);
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("client_payment_type_id", Functions.ComboSelValue(this.c1075e656c89b11bd5cb3dc379a0094b8)));
            int num2 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("payment_days_id", Functions.ComboSelValue(this.c766e4d2245d2b5aafd7026c732c24e9f)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("invoice_footer_text", invoiceFooter));
            int num3 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("invoice_footer", Functions.ComboSelValue(this.c0e6b5afc911192a05f99bdf527d14216)));
            int num5 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("users_id", GV.gv.UserData.ID));
            int num6 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("zib1", Contact.FormatAddress(billtoData, false)));
            int num7 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("zib2", Contact.FormatAddress(shiptoData, false)));
            int num8 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("zib3", Contact.FormatAddress(receivedby, false)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("clients_bill_to_id", Functions.ComboSelValue(this.c697055cba67c8c4c0c46b78c36c43bb0)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ship_to_client_id", Functions.ComboSelValue(this.c8e4c7759597b57cc41aef720892ea2c7)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("users_id_recived_by", Functions.ComboSelValue(this.cbDeliveryAddress)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("users_id_Transporter", Functions.ComboSelValue(this.c34294fcc17b6cc6d7680da5e7b5b2a6b)));
            // Must use the same condition as the fragment above, so the SQL never names
            // @roc_ident_number without a matching parameter.
            if (this.ucDocNumber.tb.Enabled)
            {
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("roc_ident_number", this.ucDocNumber.tb.Text));
            }
            int num9 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("doc_type", this.cc816fbda9b4448bc4120b1d95ad47115.SelectedValue));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("update_date", this.dtpDocDate.Value));
            int num10 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("req_date", this.cea1172378a7050b2bc02a5da8f9b1591.Value));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("deliv_date", this.cb3690421d2c531b5adc687b7fe286409.Value));
            int num11 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("waybill_const_type", this.ce7f23c7ddd66f93e549ceff4a7008281.SelectedValue));
            int num12 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("roc_note", this.cdf48c241ff5c2bec8d96f42da12078e6.Text));
            int num24 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("waybill_transfer_type_id", this.c054c755676f0ec5a8be23d80cffc8cd7.SelectedValue));
            int num13 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("sent_address", this.c374c98e176c77cc2bb8fa11123a58413));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("ship_to_client_text", this.c2aa22b59d1a900b98d38d21fa53daf9b.Text));
            int num14 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("rep_comments", this.c20c68629e601a86d222a6b326d60be5d.SelectedValue.ToString()));
            int num15 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("waybill_get_reciever_text", this.c6fcd887bda7da15570f0b33a6a28f8d0.Text));
            int num16 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("total_price", this.cb7dddce15bbe9a8fde7ad901a104872d.Text));
            // A ComboSelValue of -1 means no currency is selected, and DBNull.Value is passed
            // instead of an id.
            if (Functions.ComboSelValue(this.c894347cab7f911019bb9e4fd26e01874) != -1)
            {
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("currency_id", Functions.ComboSelValue(this.c894347cab7f911019bb9e4fd26e01874)));
            }
            else
            {
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThanMinusOne("currency_id", DBNull.Value));
            }
            // The header key comes from the dialog's recID field.
            int num25 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("RecID", this.recID));
            try
            {
                // The order is: header update, then recipients, then each detail row. All of them
                // run on the one shared transaction.
                command.Transaction = (DbTransaction) DatabaseUtils.DBUtils.dbTransaction;
                int num26 = command.ExecuteNonQuery();
                this.SaveDeliveryToRecepients();
                // Rows are processed in grid order. The first row that fails rolls back the
                // transaction and returns false, so rows after it are never sent and rows already
                // updated in this call are undone.
                foreach (DataGridViewRow row in this.c07df75b5ce23b41865afe72199fbc133.Rows)
                {
                    if (!this.DoForOneProd(row))
                    {
                        DatabaseUtils.DBUtils.Rollback();
                        return false;
                    }
                }
                // ChangeRadarStatus(true) runs only after every detail row succeeded, and before
                // the commit.
                this.ChangeRadarStatus(true);
                if (bCanCommit)
                {
                    DatabaseUtils.DBUtils.Commit();
                }
                // DelRecOnExit is cleared only on success; every failure path leaves it as it was.
                this.DelRecOnExit = false;
                return true;
            }
            catch (Exception exception2)
            {
                // The catch rolls back only a transaction that this call began; when the caller
                // owns the transaction, undoing it is left to the caller.
                if (bCanCommit)
                {
                    DatabaseUtils.DBUtils.Rollback();
                }
                // When Functions.IsDuplicate recognises the error message, focus moves to the
                // cc816fbda9b4448bc4120b1d95ad47115 combo before the generic message is shown.
                if (Functions.IsDuplicate(exception2.Message))
                {
                    this.cc816fbda9b4448bc4120b1d95ad47115.Focus();
                }
                FileUtils.WriteInLogIMA("Error in dlgVehicleCharge.SaveData: " + exception2.Message);
                global::Utils.gf.pMessage("Fail to save data. Check Log.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

        /// <summary>
        /// Leaving the return date picker runs the same path as changing its value.
        /// </summary>
        private void pDTPreturnDate_Validated(object sender, EventArgs e)
        {
            this.pDTPreturnDate_ValueChanged(null, null);
        }

        /// <summary>
        /// A return-date change is routed to pDTPchargeDate_ValueChanged, so both pickers share one
        /// handler.
        /// </summary>
        private void pDTPreturnDate_ValueChanged(object sender, EventArgs e)
        {
            this.pDTPchargeDate_ValueChanged(null);
        }

        /// <summary>
        /// Row index -1 is the header row, so only data cells in the btnDelete column get the
        /// image. A new Bitmap is created from Resources.formClose_reg on each call.
        /// </summary>
        private void dgv_CellPainting(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex != -1) && (e.ColumnIndex == this.c07df75b5ce23b41865afe72199fbc133.Columns["btnDelete"].Index))
            {
                ((DataGridViewImageCell) this.c07df75b5ce23b41865afe72199fbc133.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = (Image) new Bitmap(Resources.formClose_reg);
            }
        }
    }
}
