/*
 * Event handlers on the sales invoice dialog add lines, edit comments and adjust the grid. The
 * largest one turns events chosen for the selected interest profile into invoice lines. The user
 * picks events, then an item accounting group, and inside one DBUtils transaction each event row
 * becomes one inserted line, optionally followed by a single service-charge line, after which the
 * lines are reloaded. Other handlers save before opening contract selection and keep the returned
 * comment, edit the default sales-invoice comment of the profile's group, and open grid property
 * editing. Every inserted line is tied to this dialog's recID.
 */
namespace ima
{
    using ima.HotelEvents;
    using ima.Properties;
    using ima.SalesAndPurchase.SubscriptionInvoice;
    using DatabaseUtils;
    using global::Utils;
    using global::Utils.Definitions;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using MySql.Data.MySqlClient;
    using Repository;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using pComponents;

    public partial class dlgSalesInvoiceSimple : Repository.dlgBase
    {
        /// <summary>
        /// Cancelling the events dialog or the group dialog ends the handler with nothing written.
        /// Once inserting has begun, any exception rolls back every line written so far, logs the
        /// message and shows the insert error.
        /// </summary>
        private void c8b20feb2ce4fd66cdabfab26c42fa451(object sender, EventArgs e)
        {
            dlgSelectEventsForInvoiceing eventsDialog = new dlgSelectEventsForInvoiceing();
            // The events dialog is set up with the id chosen in the same profile combo that the
            // comment handler below reads.
            eventsDialog.Setup(Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115));
            eventsDialog.ShowDialog();
            dlgProgressBar progressDialog = new dlgProgressBar();
            if (eventsDialog.DialogResult == DialogResult.OK)
            {
                try
                {
                    dlgHotelEventsSelectItemAccGroup group = new dlgHotelEventsSelectItemAccGroup();
                    group.Setup();
                    group.ShowDialog();
                    if (group.DialogResult == DialogResult.Cancel)
                    {
                        group.Dispose();
                    }
                    else
                    {
                        // The group id is read before Dispose because the combo belongs to the
                        // group dialog.
                        int groupId = Functions.ComboSelValue(group.cbxIPGSales);
                        group.Dispose();
                        // The group id is appended to the query text, and only the first returned
                        // row is used.
                        TDataSetStruct groupData = DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1398291) + Conversions.ToString(groupId));
                        int turnoverAccountId = -1;
                        // If the group query returns no row or lacks the column, the exception is
                        // swallowed and turnoverAccountId stays -1; that value then goes unchanged
                        // onto every event line.
                        try
                        {
                            turnoverAccountId = FinFunc.GetObjValInt(groupData.dataSet.Tables[0].Rows[0]["IPG_TurnoverIncludesVATAccountID"], -1);
                        }
                        catch
                        {
                        }
                        // The transaction starts before the remaining reads. Every insert below
                        // sets command.Transaction to DBUtils.dbTransaction, so all lines of one
                        // import are committed together or rolled back together by the catch.
                        DBUtils.BeginTransaction();
                        MySqlCommand command = DBUtils.CommandInsert();
                        TDataSetStruct rateData = DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1398419));
                        // If the query returns no rows, Rows[0] throws, which reaches the catch
                        // and rolls back.
                        int rate = Convert.ToInt32(rateData.dataSet.Tables[0].Rows[0]["Rate"]);
                        // The selected event records are placed into the query with string.Format;
                        // the resulting rows drive both the line loop and the service-charge line.
                        TDataSetStruct eventData = DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4092821), eventsDialog.GetSelectedRecords()));
                        // With no event rows, nothing is inserted and neither Commit nor
                        // RefreshLines runs.
                        if (eventData.dataSet.Tables[0].Rows.Count > 0)
                        {
                            progressDialog.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1111213));
                            progressDialog.Text = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1111213));
                            progressDialog.Show();
                            DataRow row = eventData.dataSet.Tables[0].Rows[0];
                            // The exchange rate is taken from the first row only and applied to
                            // every line; a null value falls back to 1.
                            decimal exchangeRate = FinFunc.GetObjValDecimal(row["ExchangeRate"], 1M, false);
                            // The bar's maximum is the row count and the value rises once per row,
                            // so it reaches the maximum exactly when the loop ends.
                            progressDialog.progBar.Maximum = eventData.dataSet.Tables[0].Rows.Count;
                            progressDialog.progBar.Value = 0;
                            foreach (DataRow eventRow in eventData.dataSet.Tables[0].Rows)
                            {
                                command = DBUtils.CommandInsert();
                                command.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1402514);
                                decimal amount;
                                // Line amount is UnitPrice times Quantity times a third per-row
                                // factor. A null price counts as 0, and a null Quantity or factor
                                // counts as 1; for example, 50 × 3 × 2 gives 300.
                                amount = FinFunc.GetObjValDecimal(RuntimeHelpers.GetObjectValue(eventRow["UnitPrice"]), 0M, false) * FinFunc.GetObjValDecimal(RuntimeHelpers.GetObjectValue(eventRow["Quantity"]), 1M, false) * FinFunc.GetObjValDecimal(RuntimeHelpers.GetObjectValue(eventRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390432)]), 1M, false);
                                // The discount percent is then removed through late-bound multiply
                                // and divide, converted back to decimal. With DiscPct 10, 300 × 10
                                // / 100 = 30 leaves 270; a null DiscPct counts as 0 and leaves the
                                // amount unchanged.
                                amount -= Conversions.ToDecimal(Operators.DivideObject(Operators.MultiplyObject(amount, FinFunc.GetObjValDecimal(RuntimeHelpers.GetObjectValue(eventRow["DiscPct"]), 0M, false)), 100));
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1406876), RuntimeHelpers.GetObjectValue(recID)));
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1406901), RuntimeHelpers.GetObjectValue(eventRow["AccountID"])));
                                command.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1406922), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761662)));
                                command.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1406945), RuntimeHelpers.GetObjectValue(eventRow["Text"])));
                                command.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1406979), RuntimeHelpers.GetObjectValue(eventRow["Description"])));
                                // The constant 1 fills this slot, and again a few parameters
                                // later, for every event line.
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407035), RuntimeHelpers.GetObjectValue(1)));
                                // The discounted amount and amount × exchangeRate are passed here
                                // and once more further down. For example, 270 at a rate of 1.5
                                // gives 405.
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407060), amount));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407085), amount * exchangeRate));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407118), RuntimeHelpers.GetObjectValue(eventRow["MaxDreamUnitPriceExclVAT"])));
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407147), RuntimeHelpers.GetObjectValue(eventRow["VAT_ProdPostingGroupID"])));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407166), RuntimeHelpers.GetObjectValue(1)));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407195), amount));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407224), amount * exchangeRate));
                                // The group's turnover account id goes on every event line,
                                // including the -1 left when the group lookup failed.
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407261), RuntimeHelpers.GetObjectValue(turnoverAccountId)));
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407280), RuntimeHelpers.GetObjectValue(eventRow["MDIRN_ItemStatGroupID"])));
                                // AmountCalcUtil receives the row's MaxDreamUnitPriceExclVAT, 1,
                                // the discounted amount and exchangeRate. Its flag is true
                                // whenever PriceIncVAT holds any non-null value, because the boxed
                                // value is compared by reference with DBNull.Value. The calculated
                                // amounts fill the remaining eight parameters.
                                AmountCalcUtil amounts = new AmountCalcUtil(eventRow["MaxDreamUnitPriceExclVAT"], 1, amount, null, RuntimeHelpers.GetObjectValue(eventRow["PriceIncVAT"]) != RuntimeHelpers.GetObjectValue(DBNull.Value), exchangeRate, false, false);
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407344), amounts.Amount));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407365), amounts.Amount_LCY));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407394), amounts.VATAmount));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407421), amounts.VATAmount_LCY));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407456), amounts.AmountInVAT));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407487), RuntimeHelpers.GetObjectValue(amounts.AmountInVAT_LCY)));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407526), RuntimeHelpers.GetObjectValue(amounts.UnitCostInVAT)));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407561), RuntimeHelpers.GetObjectValue(amounts.UnitCostInVAT_LCY)));
                                command.Transaction = DBUtils.dbTransaction;
                                command.ExecuteNonQuery();
                                DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407604), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1174246));
                                // DoEvents lets the progress dialog repaint during the loop, which
                                // also keeps the form responsive to input while the transaction is
                                // open.
                                progressDialog.progBar.Value++;
                                progressDialog.Refresh();
                                Application.DoEvents();
                            }
                            // A service-charge line is added only when the first event row carries
                            // a non-zero serviceChargeAmount. Its amount, price, VAT group and
                            // stat group all come from that first row, so at most one charge line
                            // is written per import.
                            if (FinFunc.GetObjValDecimal(eventData.dataSet.Tables[0].Rows[0]["serviceChargeAmount"], 0M, false) != 0M)
                            {
                                command = DBUtils.CommandInsert();
                                command.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4095571);
                                decimal serviceChargeAmount = FinFunc.GetObjValDecimal(row["serviceChargeAmount"], decimal.Zero, false);
                                // The parameter layout mirrors the event insert, but fixed texts
                                // replace the row's Text and Description.
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1406876), this.recID));
                                command.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1406922), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1412017)));
                                command.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1406945), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1412038)));
                                command.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1406979), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1412057)));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407035), RuntimeHelpers.GetObjectValue(1)));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407060), serviceChargeAmount));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407085), serviceChargeAmount * exchangeRate));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407118), RuntimeHelpers.GetObjectValue(eventData.dataSet.Tables[0].Rows[0]["MaxDreamUnitPriceExclVAT"])));
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407147), RuntimeHelpers.GetObjectValue(eventData.dataSet.Tables[0].Rows[0]["VAT_ProdPostingGroupID"])));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407166), RuntimeHelpers.GetObjectValue(1)));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407195), serviceChargeAmount));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407224), serviceChargeAmount * exchangeRate));
                                // This slot gets -1, where event lines carry the group's turnover
                                // account id.
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407261), -1));
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407280), eventData.dataSet.Tables[0].Rows[0]["MDIRN_ItemStatGroupID"]));
                                // This is the same AmountCalcUtil call as for events, with the
                                // service-charge amount in place of the discounted line amount and
                                // first-row values elsewhere.
                                AmountCalcUtil serviceAmounts = new AmountCalcUtil(eventData.dataSet.Tables[0].Rows[0]["MaxDreamUnitPriceExclVAT"], 1, serviceChargeAmount, null, RuntimeHelpers.GetObjectValue(eventData.dataSet.Tables[0].Rows[0]["PriceIncVAT"]) != RuntimeHelpers.GetObjectValue(DBNull.Value), exchangeRate, false, false);
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407344), serviceAmounts.Amount));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407365), serviceAmounts.Amount_LCY));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407394), serviceAmounts.VATAmount));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407421), serviceAmounts.VATAmount_LCY));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407456), serviceAmounts.AmountInVAT));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407487), RuntimeHelpers.GetObjectValue(serviceAmounts.AmountInVAT_LCY)));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407526), RuntimeHelpers.GetObjectValue(serviceAmounts.UnitCostInVAT)));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407561), RuntimeHelpers.GetObjectValue(serviceAmounts.UnitCostInVAT_LCY)));
                                command.Transaction = DBUtils.dbTransaction;
                                command.ExecuteNonQuery();
                            }
                            // The commit happens once, after all event lines and the optional
                            // charge line. RefreshLines(-1) then reloads the lines so the new rows
                            // appear.
                            DBUtils.Commit();
                            this.RefreshLines(-1);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Rollback undoes every insert of this import, including lines written before
                    // the one that failed.
                    DBUtils.Rollback();
                    FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4099771) + ex.Message);
                    Functions.ShowInsertError();
                }
                finally
                {
                    // The progress dialog is disposed here whether inserting succeeded or failed.
                    // This finally is reached only on the OK path, because the try sits inside the
                    // OK branch.
                    progressDialog.Dispose();
                }
            }
        }

        private void cec616a36e94ffaba136c67eec4809a62(object sender, EventArgs e)
        {
        }

        private void SelectContract_Click(object sender, EventArgs e)
        {
            // Save is called before recID is passed to the contract dialog, so any id it assigns
            // is the one that Setup sees.
            this.Save(false, true);
            dlgSelectContractSalesInvoice invoice = new dlgSelectContractSalesInvoice();
            // The dialog is shown only when Setup returns non-zero; otherwise the handler does
            // nothing further.
            if (invoice.Setup(this.recID) != 0)
            {
                invoice.ShowDialog();
                if (invoice.DialogResult == DialogResult.OK)
                {
                    // The dialog's comment overwrites the stored field only when the user confirms
                    // with OK.
                    this.c374c98e176c77cc2bb8fa11123a58413 = invoice.comment;
                }
                invoice.Dispose();
            }
        }

        /// <summary>
        /// The comment edited here is stored on the interest perspective group joined to the
        /// selected interest profile. A change therefore applies to every profile linked to that
        /// same group.
        /// </summary>
        private void c066d2f4fcf7e9d7b2a8516a10d671019(object sender, EventArgs e)
        {
            // The combo's column value defaults to "", so a profile without a default comment
            // makes the handler do nothing.
            if (Functions.GetOneColFromCombo(this.cc816fbda9b4448bc4120b1d95ad47115, "IPG_Default_CommentSalesInvoices", "") != "")
            {
                pComponents.frmGridBlobViewer viewer = new pComponents.frmGridBlobViewer();
                // The selected profile id is appended to the query, and the first row's comment is
                // loaded into the editable viewer.
                TDataSetStruct dataSet = DBUtils.GetDataSet("SELECT IPG_Default_CommentSalesInvoices FROM tblInterestPerspectiveGroup LEFT JOIN tblInterestProfile on IPG_PK_ID=IP_InterestPerspectiveGroupID where IP_PK_ID=" + Conversions.ToString(Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115)));
                viewer.tb.Text = dataSet.dataSet.Tables[0].Rows[0]["IPG_Default_CommentSalesInvoices"].ToString();
                viewer.tb.Enabled = true;
                viewer.tb.ReadOnly = false;
                viewer.ShowDialog();
                if (viewer.DialogResult == DialogResult.OK)
                {
                    MySqlCommand command = DBUtils.CommandUpdate();
                    // The update uses the same join as the select, with the profile id appended
                    // and the edited text passed as the ?textcomment parameter.
                    command.CommandText = "UPDATE tblInterestPerspectiveGroup LEFT JOIN tblInterestProfile on IPG_PK_ID=IP_InterestPerspectiveGroupID SET IPG_Default_CommentSalesInvoices=?textcomment WHERE IP_PK_ID=" + Conversions.ToString(Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115));
                    command.Parameters.Add(DBUtils.GetDBParamString("?textcomment", viewer.tb.Text));
                    command.Transaction = DBUtils.dbTransaction;
                    command.ExecuteNonQuery();
                    // The update runs on DBUtils' current transaction and is committed immediately
                    // after.
                    DBUtils.Commit();
                }
                viewer.Dispose();
            }
        }

        private void GridProperties_Click(object sender, EventArgs e)
        {
            // The grid's property editor is opened for this grid, and the form's Name is passed
            // along with it.
            GridFunctions.EditGridProperties(this.c10477cdb3a5534b376dd469833a22afb, this.Name);
        }

        private void cfd0bc084fb5caa23d69df8264bbd7017(object sender, EventArgs e)
        {
        }

        private void SelectInvoiceEmployees_Click(object sender, EventArgs e)
        {
        }
    }
}
