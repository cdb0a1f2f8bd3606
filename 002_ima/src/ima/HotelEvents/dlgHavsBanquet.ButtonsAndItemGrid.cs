/*
 * Event handlers for a banquet dialog's buttons and its item grid. Button handlers open child
 * dialogs for template text, item groups, a new location, a new partner and item remarks, then
 * bring this dialog up to date: item-changing handlers call GetItems to reload the grid, and the
 * location and partner handlers refill their combos and select the new record. A grid edit starts
 * in CellBeginEdit, which keeps the cell's starting text in cellValueOnEditBegin; CellEndEdit
 * compares against that text and calls RecalculateRow and then UpdateTotals. SyncGrid is turned
 * off while a location or partner dialog runs and is restored in finally.
 */
namespace ima.HotelEvents
{
    using ima;
    using ima.MasterData.CompanySpecific;
    using Ionic.Zip;
    using pComponents;
    using Repository;
    using System;
    using System.Windows.Forms;
    using Utils;
    using Utils.Definitions;

    public partial class dlgHavsBanquet : dlgBase
    {
        private void EditTemplateText_Click(object sender, EventArgs e)
        {
            // changed is reset on every click and set only when recIDContract differs from
            // pMultiColumnCombo1's selection. When recIDContract is -1 the save happens without
            // asking. Otherwise the gf.pMessage call decides, and a No result returns before
            // anything is saved or the editor is opened.
            this.changed = false;
            if (this.recIDContract != Functions.ComboSelValue(this.pMultiColumnCombo1))
            {
                if (this.recIDContract == -1)
                {
                    this.changed = true;
                }
                else
                {
                    if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1391772), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                    {
                        return;
                    }
                    this.changed = true;
                }
            }
            if (this.changed)
            {
                // The template is saved and committed inside a transaction before the template
                // text editor is created and set up with recID.
                DatabaseUtils.DBUtils.BeginTransaction();
                this.SaveActualContactTemplate();
                DatabaseUtils.DBUtils.Commit();
            }
            dlgHotelEventTemplateTextEdit edit = new dlgHotelEventTemplateTextEdit();
            edit.Setup(this.recID);
            edit.ShowDialog();
            edit.Dispose();
        }

        private void SelectItemGroups_Click(object sender, EventArgs e)
        {
            dlgHAVSSelectItemGroups groups = new dlgHAVSSelectItemGroups {
                discount_percent = FinFunc.GetObjValDecimal(this.pTextBox4.Text, 0M, false)
            };
            // The hour difference is turned into days and rounded up. For example, 30 hours gives
            // 1.25, which becomes 2. Anything under one day, including 5 hours (about 0.21) or a
            // negative span, is clamped to 1 first, so Setup never gets less than 1.
            double days = gf.DateDifferenceInHours(this.dtpDateBegin.Value, this.dtpTimeBegin.Value, this.dtpDateEnd.Value, this.dtpTimeEnd.Value) / 24.0;
            if (days < 1.0)
            {
                days = 1.0;
            }
            groups.Setup(this.whDocID, this.cbxStatus.SelectedIndex, Functions.ComboSelValue(this.cbxCurrency), (int) Math.Ceiling(days));
            DialogResult result = groups.ShowDialog();
            groups.Dispose();
            // The grid is reloaded whatever the child dialog returned, so it shows any item
            // changes made there.
            this.GetItems();
        }

        private void DeleteItem_Click(object sender, EventArgs e)
        {
            // The row to delete is keyed by the current grid row's cell in the same column that is
            // passed as the key column. The grid is reloaded afterwards whatever count comes back.
            int deleted = DatabaseUtils.DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1412673), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390684), this.pDBGridViewSimple1.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390684)].Value, true, false, true);
            this.GetItems();
        }

        private void RefreshItems_Click(object sender, EventArgs e)
        {
            this.GetItems();
        }

        private void NewLocation_Click(object sender, EventArgs e)
        {
            dlgHotelEventsLocation location = new dlgHotelEventsLocation();
            try
            {
                // SyncGrid stays false while the child dialog is open, and the finally block sets
                // it back to true even when an exception is thrown.
                this.SyncGrid = false;
                // Setup(-1) prepares a new record. A result of 0 shows the dialog, -1 shows the
                // insert error, and any other value does nothing.
                int setupResult = location.Setup(-1);
                if (setupResult == 0)
                {
                    if (location.ShowDialog() == DialogResult.OK)
                    {
                        // The combo is refilled before SetComboValue so that the newly inserted
                        // location's recID is among its items and can be selected.
                        Functions.FillCombo(this.cbxContr_Location, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1388443), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1388456), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1388473), false, true);
                        Functions.SetComboValue(this.cbxContr_Location, location.recID);
                    }
                }
                else if (setupResult == -1)
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception exception)
            {
                // Any exception here is reported through the gf.pMessage call and written to the
                // log with its message. The dialog is still disposed in finally.
                DialogResult result = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1412720) + exception.Message);
            }
            finally
            {
                this.SyncGrid = true;
                location.Dispose();
            }
        }

        private void NewPartner_Click(object sender, EventArgs e)
        {
            dlgPartnerSimple simple = new dlgPartnerSimple();
            try
            {
                int setupResult;
                this.SyncGrid = false;
                if ((setupResult = simple.Setup(-1)) == 0)
                {
                    if (simple.ShowDialog() == DialogResult.OK)
                    {
                        // The partner list is fetched once and the same dataset fills both partner
                        // combos.
                        TDataSetStruct partners = Functions.GetPartnerListWithNumber(false, true, true);
                        // Refilling both combos replaces their items, so otherPartnerId is read
                        // from one combo before the refill. It is then set on whichever combo does
                        // not receive the new partner.
                        int otherPartnerId = -1;
                        if (sender == this.dlgHavsTransactionID)
                        {
                            otherPartnerId = Functions.ComboSelValue(this.dlgHavsTransactionID);
                        }
                        else
                        {
                            otherPartnerId = Functions.ComboSelValue(this.dlgHavsAccRecordsID);
                        }
                        Functions.FillMultiColumnCombo(this.dlgHavsTransactionID, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138), partners.dataSet, false, true);
                        Functions.FillMultiColumnCombo(this.dlgHavsAccRecordsID, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138), partners.dataSet, false, true);
                        // If sender is dlgHavsAccRecordsID, the new partner's recID goes there.
                        // For any other sender, including a button, it goes to
                        // dlgHavsTransactionID.
                        if (sender == this.dlgHavsAccRecordsID)
                        {
                            Functions.SetComboValue(this.dlgHavsAccRecordsID, simple.recID);
                            Functions.SetComboValue(this.dlgHavsTransactionID, otherPartnerId);
                        }
                        else
                        {
                            Functions.SetComboValue(this.dlgHavsTransactionID, simple.recID);
                            Functions.SetComboValue(this.dlgHavsAccRecordsID, otherPartnerId);
                        }
                    }
                }
                else if (setupResult == -1)
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception exception)
            {
                DialogResult result = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1412720) + exception.Message);
            }
            finally
            {
                this.SyncGrid = true;
                simple.Dispose();
            }
        }

        /// <summary>
        /// Sums three columns over every grid row. The first column holds pTextBoxCellValue
        /// objects, so their Text is parsed, while the other two cell values are parsed directly.
        /// Text that cannot be parsed counts as 0. For example, gross values of 100 and 50.5 put
        /// 150.5 into pLabel24.
        /// </summary>
        private void UpdateTotals()
        {
            decimal columnTotal = 0M;
            decimal grossTotal = 0M;
            decimal netTotal = 0M;
            foreach (DataGridViewRow row in this.pDBGridViewSimple1.Rows)
            {
                columnTotal += FinFunc.GetObjValDecimal(((pTextBoxCellValue) row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390718)].Value).Text, 0M, false);
                grossTotal += FinFunc.GetObjValDecimal(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390361)].Value, 0M, false);
                netTotal += FinFunc.GetObjValDecimal(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390453)].Value, 0M, false);
            }
            this.pLabel22.Text = Functions.MakeDouble(columnTotal);
            this.pLabel24.Text = Functions.MakeDouble(grossTotal);
            this.pLabel26.Text = Functions.MakeDouble(netTotal);
        }

        private void ItemsGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only the four columns that RecalculateRow reads store their starting text here.
            // Editing any other column leaves cellValueOnEditBegin holding the value from an
            // earlier edit.
            if (e.ColumnIndex == this.pDBGridViewSimple1.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390384)].Index)
            {
                this.cellValueOnEditBegin = (this.pDBGridViewSimple1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
            }
            else if (e.ColumnIndex == this.pDBGridViewSimple1.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390474)].Index)
            {
                this.cellValueOnEditBegin = (this.pDBGridViewSimple1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
            }
            else if (e.ColumnIndex == this.pDBGridViewSimple1.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390411)].Index)
            {
                this.cellValueOnEditBegin = (this.pDBGridViewSimple1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
            }
            else if (e.ColumnIndex == this.pDBGridViewSimple1.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390432)].Index)
            {
                this.cellValueOnEditBegin = (this.pDBGridViewSimple1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
            }
        }

        private void ItemsGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header cell, and those are skipped.
            if ((e.RowIndex != -1) && (e.ColumnIndex != -1))
            {
                DataGridViewRow row = this.pDBGridViewSimple1.Rows[e.RowIndex];
                // A row is recalculated only when one of the four input columns actually changed
                // its text. The totals are refreshed after any cell edit that ends.
                if (((e.ColumnIndex == this.pDBGridViewSimple1.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390384)].Index) || (e.ColumnIndex == this.pDBGridViewSimple1.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390411)].Index) || (e.ColumnIndex == this.pDBGridViewSimple1.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390474)].Index) || (e.ColumnIndex == this.pDBGridViewSimple1.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390432)].Index)) && ((row.Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString() != this.cellValueOnEditBegin))
                {
                    this.RecalculateRow(row, true);
                }
                this.UpdateTotals();
            }
        }

        /// <summary>
        /// Each input is parsed in its own try block, so a bad value falls back to its default
        /// without affecting the others. Quantity, discount and price default to 0, and the factor
        /// defaults to 1. The changed parameter is not read.
        /// </summary>
        private void RecalculateRow(DataGridViewRow row, bool changed)
        {
            decimal quantity = 0M;
            decimal price = 0M;
            decimal discount = 0M;
            decimal factor = 1M;
            try
            {
                quantity = Convert.ToDecimal((row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390384)].Value as pTextBoxCellValue).Text);
            }
            catch
            {
            }
            try
            {
                discount = Convert.ToDecimal((row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390474)].Value as pTextBoxCellValue).Text);
            }
            catch
            {
            }
            try
            {
                price = Convert.ToDecimal((row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390411)].Value as pTextBoxCellValue).Text);
            }
            catch
            {
            }
            try
            {
                factor = Convert.ToDecimal((row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390432)].Value as pTextBoxCellValue).Text);
            }
            catch
            {
            }
            // gross is quantity times price times factor, and net takes off discount as a
            // percentage of the already processed gross. For example, quantity 3, price 20, factor
            // 2 and discount 10 give a gross of 120 and a net of 120 - 12 = 108, before
            // MakeDecimalForInvoices processes each value.
            decimal gross = Functions.MakeDecimalForInvoices((object)((quantity * price) * factor), true, 1M);
            decimal net = Functions.MakeDecimalForInvoices((object)(gross - ((gross * discount) / 100M)), true, 1M);
            // Both results are written back through MakeDoubleForGrid with 4 as its second
            // argument, so UpdateTotals picks them up next.
            row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390361)].Value = Functions.MakeDoubleForGrid((object)gross, 4);
            row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1390453)].Value = Functions.MakeDoubleForGrid((object)net, 4);
        }

        private void ItemsGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView view = (DataGridView) sender;
            // This reacts only to clicks in an image column at index 1 on a data row (not the
            // header). The item id is taken from column 0 of the current row and passed to the
            // remarks dialog.
            if (((view.Columns[e.ColumnIndex] is DataGridViewImageColumn) && (e.RowIndex >= 0)) && (e.ColumnIndex == 1))
            {
                int itemId = Convert.ToInt32(view.CurrentRow.Cells[0].Value);
                dlgHavsJobItemRemarks remarks = new dlgHavsJobItemRemarks {
                    heji_id = itemId
                };
                remarks.Setup();
                DialogResult result = remarks.ShowDialog();
            }
        }

        private void DeleteBanquet_Click(object sender, EventArgs e)
        {
            // The query is formatted with recID, and the first column of the first row is read as
            // an int, defaulting to 0. A value above 0 shows a message and stops the deletion.
            if (FinFunc.GetObjValInt(DatabaseUtils.DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1412805), this.recID)).dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)], 0) > 0)
            {
                DialogResult result = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1413309), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
            else if (this.SaveRecord())
            {
                DatabaseUtils.DBUtils.RunOneSQLwException(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1397652) + this.recID, true);
                // The dialog result is set to OK, c16aaf4d6ae641d5717d1a1bf30a22ffc is set to 1,
                // and only then is ApplyReadOnlyProperties called.
                base.DialogResult = DialogResult.OK;
                this.c16aaf4d6ae641d5717d1a1bf30a22ffc = 1;
                this.ApplyReadOnlyProperties();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit dispose and only
            // when it was created. The base class is always called afterwards.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
