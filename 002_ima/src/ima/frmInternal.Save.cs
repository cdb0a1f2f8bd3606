/*
 * Saves every row of the dgvSaving grid to the database inside one transaction that DBUtils
 * starts, and moves pbSaveProgress forward by one per row. For each row, one shared MySqlCommand
 * is reused: its text and parameters are reset for a stock-move insert, then for a move insert
 * keyed by an id that ReturnPK looks up. After that comes one forwarding insert each for the
 * Jacket and Grease cells, but only when that cell holds a nonzero number. Cell text is turned
 * into fixed integer codes by switch statements on form document names and VIADescription
 * constants. Any exception rolls the transaction back and shows its message; otherwise Commit runs
 * after the last row.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using MySql.Data;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
namespace ima {
public partial class frmInternal : Repository.frmChildBase {

        /// <summary>
        /// Handles the save button click on the UI thread and runs all database work from here. The
        /// grid, the progress bar and the DBUtils transaction are used in strict order, so each
        /// row's inserts go out before the next row starts.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            try {
                // The bar's range equals the grid's row count, so one step per finished row
                // reaches Maximum when every row is done. With zero rows the loop body never runs
                // and Commit is reached with no inserts.
                pbSaveProgress.Maximum = dgvSaving.RowCount;
                pbSaveProgress.Value = 0;
                // One command object serves every insert below. Each insert sets CommandText and
                // clears Parameters before adding its own, so no parameter from an earlier
                // statement is carried into the next one.
                MySqlCommand Command = DatabaseUtils.DBUtils.CommandInsert();
    
                // Every ExecuteNonQuery below is bound to this transaction through
                // DBUtils.dbTransaction, so the inserts of all rows are committed or rolled back
                // together.
                TTransactionStruct tr = DatabaseUtils.DBUtils.BeginTransaction();
                // Rows are handled in grid order. An exception in any row jumps to the catch
                // block, so inserts already made for earlier rows are not kept either.
                foreach (DataGridViewRow row in dgvSaving.Rows) {
                    // The text has to be reset here because the previous row left the command
                    // holding a move or forwarding insert.
                    Command.CommandText = CMDText.InsertStockMove;
                    Command.Parameters.Clear();
    
                    // Turns the row's document-name cell into the idinternalmove code; for
                    // example, a cell equal to frmCollection.DocumentName gives 10. A name that
                    // matches no case adds no idinternalmove parameter. A null cell makes ToString
                    // throw, which leads to the catch block.
                    switch (row.Cells[ColumnName.opiDokumentu].Value.ToString()) {
                        case frmReceive.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idinternalmove, 175));  
                                break;
                            }
                        case frmCollection.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idinternalmove, 10)); 
                                break;
                            }
                        case frmSpending.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idinternalmove, 176)); 
                                break;
                            }
                        case frmCreateDelivery.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idinternalmove, 124)); 
                                break;
                            }
                        case frmInventory.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idinternalmove, 177)); 
                                break;
                            }
                        case frmPCBalance.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idinternalmove, 178)); 
                                break;
                            }
                        case frmConsumable.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idinternalmove, 45)); 
                                break;
                            }
                        case frmPAD.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idinternalmove, 179)); 
                                break;
                            }
                        case frmMove.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idinternalmove, 180)); 
                                break;
                            }
                        case frmTransforming.DocumentName: {
                                // Here the break sits after the block instead of inside it, which
                                // behaves the same as the other cases.
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idinternalmove, 181));
                            }
                            break;
                    }

                    // TypeMove and Sign are fixed at 1 and 2 for every row, whatever the document
                    // type.
                    Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.TypeMove, 1));
                    Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.Sign, 2));
                    // The synthetic account id is passed as the cell's text, not as a number.
                    Command.Parameters.Add(DBUtils.GetDBParamString(ParamName.IDSD, row.Cells[ColumnName.IDSynteticAcct].Value.ToString()));
                    // Turns the additionalInfo cell into a PlusADS code from 1 to 14, in the order
                    // the cases are listed; for example, VIADescription.PROJECT gives 5 and
                    // VIADescription.WAREHOUSE gives 14. Text that matches none of the constants
                    // leaves PlusADS out of the parameter list.
                    switch (row.Cells[ColumnName.additionalInfo].Value.ToString()) {
                        case VIADescription.LACKINFO: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS,1));
                                break;
                            }
                        case VIADescription.TOLACK: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 2));
                                break;
                            }
                        case VIADescription.MANUFACTURER: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 3));
                                break;
                            }
                        case VIADescription.CONSIGNMENTNOTE: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 4));
                                break;
                            }
                        case VIADescription.PROJECT: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 5));
                                break;
                            }
                        case VIADescription.OTHER: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 6));
                                break;
                            }
                        case VIADescription.PD: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 7));
                                break;
                            }
                        case VIADescription.VIA: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 8));
                                break;
                            }
                        case VIADescription.SALESPERSON: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 9));
                                break;
                            }
                        case VIADescription.SEGMENT: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 10));
                                break;
                            }
                        case VIADescription.CUSTOMER: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 11));
                                break;
                            }
                        case VIADescription.SUPPLIER: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 12));
                                break;
                            }
                        case VIADescription.EMPLOYEE: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 13));
                                break;
                            }
                        case VIADescription.WAREHOUSE: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.PlusADS, 14));
                                break;
                            }
                    }
                    // cislozak and PopisOrder both get the IDOrder cell's text.
                    Command.Parameters.Add(DBUtils.GetDBParamString(ParamName.cislozak, row.Cells[ColumnName.IDOrder].Value.ToString()));
                    Command.Parameters.Add(DBUtils.GetDBParamString(ParamName.PopisOrder, row.Cells[ColumnName.IDOrder].Value.ToString()));
                    // Reads the PD cell and compares it with four form document names only.
                    // Receive gives idtypdokladu 36, collection 20, spending 40 and
                    // create-delivery 18. Any other value adds no idtypdokladu parameter.
                    switch (row.Cells[ColumnName.PD].Value.ToString()) {
                        case frmReceive.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idtypdokladu, 36));
                                break;
                                }
                        case frmCollection.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idtypdokladu, 20));
                                break;
                            }
                        case frmSpending.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idtypdokladu, 40));
                                break;
                            }
                        case frmCreateDelivery.DocumentName: {
                                Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idtypdokladu, 18));
                                break;
                            }
                    }
                    // popis carries the part name shown in the row.
                    Command.Parameters.Add(DBUtils.GetDBParamString(ParamName.popis, row.Cells[ColumnName.PartName].Value.ToString()));
                    Command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    // Runs the stock-move insert within the transaction. If it fails, the rest of
                    // this row and all later rows are skipped and control goes to the catch block.
                    Command.ExecuteNonQuery();
    
                    // id comes from two CMDText command texts. It is passed as idpol, through
                    // GetDBParamInt32BiggerThan0, to the move insert and to both forwarding
                    // inserts of this row.
                    int id = DatabaseUtils.DBUtils.ReturnPK(CMDText.GetIDPartByIDOrder, CMDText.PartByIDOrderFind);
                    // Second statement of the row: the command text switches to the move insert,
                    // and the stock-move parameters are cleared before idpol and mnozstvi are
                    // added.
                    Command.CommandText = CMDText.InsertMove;
                    Command.Parameters.Clear();
                    Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ParamName.idpol, id));
                    // The Quantity cell value goes to GetDBParamDecimal as an object, with no
                    // rounding, unlike the four-decimal mnozstvimj of the forwarding inserts.
                    Command.Parameters.Add(DBUtils.GetDBParamDecimal(ParamName.mnozstvi, row.Cells[ColumnName.Quantity].Value));
    
                    Command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
    
                    int rowsInvolved = Command.ExecuteNonQuery();
                    // The null check comes first, so the decimal conversion only runs on a cell
                    // that holds a value. A value that converts to 0 skips the forwarding insert
                    // altogether.
                    if (row.Cells[ColumnName.Jacket].Value != null) {
                        if (FinFunc.GetObjValDecimal(row.Cells[ColumnName.Jacket].Value
                            ,0,false) != 0) {
                            // Third statement for a row with a Jacket amount: the command is reset
                            // to the forwarding insert, and the move-insert parameters are
                            // cleared.
                            Command.CommandText = CMDText.InsertIntoForwarding;
                            Command.Parameters.Clear();
                            // Unit quantity is rounded to four decimals before it is sent as
                            // mnozstvimj; for example, 2.123456 becomes 2.1235. Math.Round with no
                            // mode rounds a midpoint to even, so 1.00005 becomes 1.0000.
                            decimal qty = Math.Round(FinFunc.GetObjValDecimal(row.Cells[ColumnName.UnitQuantity].Value,0,false),4);
                            Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ParamName.idpol, id));
                            Command.Parameters.Add(DBUtils.GetDBParamString(ParamName.cislomat, row.Cells[ColumnName.IDOrder].Value.ToString()));
                            // mnozstvi here is the Jacket amount, not the row's Quantity cell that
                            // the move insert used.
                            Command.Parameters.Add(DBUtils.GetDBParamDecimal(ParamName.mnozstvi, row.Cells[ColumnName.Jacket].Value));
                            Command.Parameters.Add(DBUtils.GetDBParamDecimal(ParamName.mnozstvimj, qty)); 
                            // idkoeficient 40, iddefreceipt 27 and idrowp 1 are the same fixed
                            // values in both forwarding inserts.
                            Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idkoeficient, 40)); 
                            Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.iddefreceipt, 27)); 
                            Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idrowp, 1)); 



                            // Same name-to-code table as the idinternalmove switch above, this
                            // time bound to IDpohyb. The three copies of this table must be
                            // changed together, or the move and its forwarding rows would carry
                            // different codes.
                            switch (row.Cells[ColumnName.opiDokumentu].Value.ToString()) {
                                case frmReceive.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 175));
                                        break;
                                    }
                                case frmCollection.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 10));
                                        break;
                                    }
                                case frmSpending.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 176));
                                        break;
                                    }
                                case frmCreateDelivery.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 124));
                                        break;
                                    }
                                case frmInventory.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 177));
                                        break;
                                    }
                                case frmPCBalance.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 178));
                                        break;
                                    }
                                case frmConsumable.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 45));
                                        break;
                                    }
                                case frmPAD.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 179));
                                        break;
                                    }
                                case frmMove.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 180));
                                        break;
                                    }
                                case frmTransforming.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 181));
                                        break;
                                    }
                            }

                            Command.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                            // Runs inside the same transaction, so a failure here also undoes this
                            // row's stock-move and move inserts.
                            int rowsInvolved2 = Command.ExecuteNonQuery();
                        }
                    }

                    // Grease follows the same path as Jacket but uses InsertIntoForwardingGrease
                    // and the Grease amount. A row with both values nonzero gets two forwarding
                    // inserts, Jacket first, both with the same id.
                    if (row.Cells[ColumnName.Grease].Value != null) {
                        if (FinFunc.GetObjValDecimal(row.Cells[ColumnName.Grease].Value, 0, false) != 0) {
                            Command.CommandText = CMDText.InsertIntoForwardingGrease;
                            Command.Parameters.Clear();
                            // qty is worked out from UnitQuantity exactly as for the Jacket
                            // insert, with the same four-decimal rounding.
                            decimal qty = Math.Round(FinFunc.GetObjValDecimal(row.Cells[ColumnName.UnitQuantity].Value, 0, false), 4);
                            Command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ParamName.idpol, id));
                            Command.Parameters.Add(DBUtils.GetDBParamString(ParamName.cislomat, row.Cells[ColumnName.IDOrder].Value.ToString()));
                            // mnozstvi carries the Grease amount; the other fixed parameters match
                            // the Jacket insert.
                            Command.Parameters.Add(DBUtils.GetDBParamDecimal(ParamName.mnozstvi, row.Cells[ColumnName.Grease].Value));
                            Command.Parameters.Add(DBUtils.GetDBParamDecimal(ParamName.mnozstvimj, qty));
                            Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idkoeficient, 40));
                            Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.iddefreceipt, 27));
                            Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.idrowp, 1));



                            // Third copy of the document-name to IDpohyb table; a name with no
                            // case adds no IDpohyb parameter.
                            switch (row.Cells[ColumnName.opiDokumentu].Value.ToString()) {
                                case frmReceive.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 175));
                                        break;
                                    }
                                case frmCollection.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 10));
                                        break;
                                    }
                                case frmSpending.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 176));
                                        break;
                                    }
                                case frmCreateDelivery.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 124));
                                        break;
                                    }
                                case frmInventory.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 177));
                                        break;
                                    }
                                case frmPCBalance.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 178));
                                        break;
                                    }
                                case frmConsumable.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 45));
                                        break;
                                    }
                                case frmPAD.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 179));
                                        break;
                                    }
                                case frmMove.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 180));
                                        break;
                                    }
                                case frmTransforming.DocumentName: {
                                        Command.Parameters.Add(DBUtils.GetDBParamInt32(ParamName.IDpohyb, 181));
                                        break;
                                    }
                            }

                            Command.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                            int rowsInvolved3 = Command.ExecuteNonQuery();
                        }
                    }
                    // Moves forward only after all of this row's inserts succeed. On an error, the
                    // bar shows how many rows finished before the failing one, until the finally
                    // block resets it.
                    pbSaveProgress.Value += 1;
                }
                // Reached only when every row went through without an exception, so all inserts
                // are committed at once.
                DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception ex) {
                // Undoes the inserts of every row, not just the failing one, and then shows the
                // exception text to the user.
                DatabaseUtils.DBUtils.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally {
                // Resets the bar whether the save succeeded or failed.
                pbSaveProgress.Value = 0;
                // Runs on every path, including after Commit and after the catch block's own
                // Rollback. What it does when the transaction is already finished is up to
                // DBUtils.
                DatabaseUtils.DBUtils.Rollback();
            }
        }
    }
}
