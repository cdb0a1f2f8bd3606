/*
 * Fills rows of a product-line grid from data rows, saves the record through two update commands,
 * and routes clicks on each row's image cells to serial-number or stock dialogs. AddProductLineRow
 * appends a row to pDBGridViewSimple1 and sets its image cells, the quantity read-only flag and a
 * Tag from the row's combo value and its status field. dgvEndProductLineCellContentClick later
 * reads the same combo value and Tag to decide what a click opens. SaveData first rejects a
 * duplicate series number, then runs two update commands keyed by recID that share
 * DBUtils.dbTransaction, committing or rolling back when asked. p_btnOK_Click closes the dialog
 * with OK only when SaveData returns true.
 */
using System;
using System.Windows.Forms;

using System.Data.Common;

using Utils;
using pComponents;
using Utils.Definitions;

using DatabaseUtils;
using GV;
using ima.UserControls;
using System.Drawing;

using System.Data;
namespace ima {
	public partial class dlgTakeInEndProduct : Repository.dlgBase {

        #region Functions
        #region DataEntryGrid
        #region AddRows
        /// <summary>
        /// Appends one grid row and fills it from rInput. Each cell is addressed with the same key
        /// expression used to read rInput, so grid column names and input column names must match.
        /// </summary>
        private void AddProductLineRow(DataRow rInput) {
            // The id is read first and reused for the row-id cell. Convert.ToInt32 throws on
            // DBNull, so rInput must carry an id.
            int nrowid = Convert.ToInt32(rInput[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669572)]);
            DataGridViewRow row = null;

            #region Add product
            pDBGridViewSimple1.Rows.Add();
            // The freshly added row is read back as the last row so the cells below can be set on
            // it.
            row = pDBGridViewSimple1.Rows[(pDBGridViewSimple1.Rows.Count - 1)];

            #region Fill fields
            row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669572)].Value = nrowid;
            #region Delivery letter
            // These column keys are hidden in the drop-down of the combo built next. The same
            // array variable is reassigned later for the second combo.
            string[] strHideColumns = new string[] { A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283112), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3472180) };
            // The combo cell wraps the first table of cd81158b0164774faa2c0a1bd5161c4c5's data
            // set. It gets rInput's value as the selection, two column keys, the hidden-column
            // list and the code display mode.
            row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669614)].Value =
                  new pMulticolumnComboCellValue(cd81158b0164774faa2c0a1bd5161c4c5.dataSet.Tables[0],
                                                  rInput[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669614)],
                                                  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825),
                                                  A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283112),
                                                  strHideColumns,
                                                  pMulticolumnComboCellValue.enDisplayTextType.code);
            // The combo's selected row is queried for one column and compared with a fixed value.
            // When they differ, the serial button gets the disabled image and the second button
            // depends on the status field. Otherwise serials are enabled and the second button is
            // disabled. The click handler repeats this comparison, so it ignores clicks on a
            // disabled serial image.
            if (Functions.GetOneColFromMultiColumnComboGridColumn((pMulticolumnComboCellValue)row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669614)].Value, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246497),
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)) != A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099)
            ) {
                ((DataGridViewImageCell) row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2349615)]).Value = new Bitmap(ima.Properties.Resources.serials_disabled);
                // Only a status equal to this value gives the second button its enabled image.
                if (rInput[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502116)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502139))
                    ((DataGridViewImageCell) row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2349590)]).Value = new Bitmap(ima.Properties.Resources.Table_Entry_Move_Up);
                else ((DataGridViewImageCell) row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2349590)]).Value = new Bitmap(ima.Properties.Resources.TableEntryMuveUpDis);
            } else {
                ((DataGridViewImageCell) row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2349615)]).Value = new Bitmap(ima.Properties.Resources.serials_enabled);
                ((DataGridViewImageCell) row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2349590)]).Value = new Bitmap(ima.Properties.Resources.TableEntryMuveUpDis);
            }

            // Quantity starts read-only. For the status tested next, it becomes editable only when
            // the combo query differs from the fixed value, which is exactly when the serial
            // button got the disabled image. Any other status keeps it read-only.
            row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359567)].ReadOnly = true;
            if (rInput[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502116)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3497943)) row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359567)].ReadOnly = Functions.GetOneColFromMultiColumnComboGridColumn((pMulticolumnComboCellValue)row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669614)].Value, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246497), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)) == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099);
            // Rows with this status get one Tag and the red image. All others get the Tag that the
            // click handler sends to dlgDeliveryLineSerials_Out, so rows with this status fall
            // through to dlgDeliveryLineSerials_In.
            if (rInput[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502116)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3497943)) {
                row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502152)].Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502173);
                ((DataGridViewImageCell) row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502152)]).Value = new Bitmap(ima.Properties.Resources.Refresh_red);
            } else {
                row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502152)].Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502188);
                ((DataGridViewImageCell) row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502152)]).Value = new Bitmap(ima.Properties.Resources.Refresh_gray);
            }
            // The status cell gets the translated text only after every comparison above has used
            // the raw value. SaveDataToLines compares against the translated form for this reason.
            row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502116)].Value = pLanguageClass.lngMain.TranslateOneValue(rInput[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502116)].ToString());
            #endregion
            #region Dtails / Quantity
            if (rInput == null) Functions.AddTextColumnValue(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3432150)], A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3423141), TEditType.etText, false, 255);
            else {
                string strSerials = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41054);
                // The call that builds the serial text runs only when the combo field is not
                // DBNull, because Convert.ToInt32 would throw on DBNull.
                if (rInput[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669614)] != DBNull.Value) strSerials = A.c19f9a670253689c1322c163ccc890892.c3441bb8baf9330746d446fe5e410344f(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244680), Convert.ToInt32(rInput[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669614)]));
                // The serial text is stored in its own cell and also appended to the input's
                // details text, so the details cell shows both.
                row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983569)].Value = strSerials;
                Functions.AddTextColumnValue(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3432150)], rInput[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3432150)].ToString() + strSerials, TEditType.etText, false, 255);
            }
            // The quantity cell must end up holding a pTextBoxCellValue. SaveDataToLines and the
            // click handler cast it back to that type.
            if (rInput == null) Functions.AddTextColumnValue(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359567)], A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3423141), TEditType.etFloat, false, 50);
            else Functions.AddTextColumnValue(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359567)], rInput[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359567)], TEditType.etFloat, false, 50);
            row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502205)].Value = Functions.MakeDoubleForGrid(rInput[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502205)]);
            #endregion
            #region Delivery letter input
            //מס' תעודת אספקה
            strHideColumns = new string[] { A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2048226), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283933) };
            if (rInput == null) {
                row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359592)].Value =
                      new pMulticolumnComboCellValue(cf1c27890963dac3ac8bcf862ff4ed779.dataSet.Tables[0],
                                                      -1,
                                                      A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283922),
                                                      A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2048226),
                                                      strHideColumns,
                                                      pMulticolumnComboCellValue.enDisplayTextType.code);
            } else {
                // The second combo wraps the first table of cf1c27890963dac3ac8bcf862ff4ed779's
                // data set, reuses the reassigned strHideColumns, and is preselected to rInput's
                // value for that column.
                row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359592)].Value =
                      new pMulticolumnComboCellValue(cf1c27890963dac3ac8bcf862ff4ed779.dataSet.Tables[0],
                                                      rInput[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359592)],
                                                      A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283922),
                                                      A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2048226),
                                                      strHideColumns,
                                                      pMulticolumnComboCellValue.enDisplayTextType.code);
            }
            #endregion
            #endregion
            #endregion
        }
        #endregion
        #endregion
        #region CommitData
        /// <summary>
        /// Returns false on a duplicate series number or when the final update throws. Otherwise it
        /// returns true after both updates run. With bUseTransaction false, no begin, commit or
        /// rollback happens here, and the commands are bound to whatever DBUtils.dbTransaction
        /// holds.
        /// </summary>
        private bool SaveData(bool bIsCloseSaveCurrent, bool bUseTransaction) {
            #region Delivery letter should be without duplications
            // The duplicate check runs only when the series box is enabled and its trimmed text
            // differs from the compared value. It passes recID together with the text.
            if (ucNoSeries1.tb.Enabled && ucNoSeries1.tb.Text.Trim() != A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41054)) {
                if (Functions.CheckDuplicateRecords(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1862004), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2666100), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1859793)
                    , ucNoSeries1.tb.Text, recID, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(649319))) {
                    // Focus returns to the series box and nothing has been written yet.
                    ucNoSeries1.tb.Focus();
                    return false;
                }
            }
            #endregion
            if (bUseTransaction) {
                // The transaction begins before any command is built. The commands below pick it
                // up through DBUtils.dbTransaction, not from ts.
                TTransactionStruct ts = DBUtils.BeginTransaction();
            }
            DbCommand commUpdate = DBUtils.CommandUpdate();

            // temp picks one of two fragments that is formatted into the update text together with
            // recID. The enabled-series fragment pairs with the extra string parameter added next,
            // so both tb.Enabled checks must stay in step.
            string temp = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3422559);
            if (ucNoSeries1.tb.Enabled == true) temp = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502252);

            commUpdate.CommandText = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502287), recID.ToString(), temp);
            if (ucNoSeries1.tb.Enabled == true)
                commUpdate.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3050418), ucNoSeries1.tb.Text));

            // The remaining parameters carry the ID from GV.gv.UserData, the chosen date, the
            // selected warehouse and the text of c01de8df329d4e7d50de4c7d7f5437f1a. The two ids go
            // through the BiggerThan0 helper.
            commUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2665865), GV.gv.UserData.ID));
            commUpdate.Parameters.Add(DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2665836), dtDate.Value));
            commUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2666005), Functions.ComboSelValue(cbWareHouse)));
            commUpdate.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502751), c01de8df329d4e7d50de4c7d7f5437f1a.Text));

            // The second update's text is a fixed string with recID concatenated onto it. All four
            // decimal parameters take tbValue.Text, and one boolean takes chkConfirmed.Checked.
            DbCommand comm2 = DBUtils.CommandUpdate();
            comm2.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502784) + recID;

            comm2.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2668649), tbValue.Text));
            comm2.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2668676), tbValue.Text));
            comm2.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2668794), tbValue.Text));
            comm2.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2668825), tbValue.Text));
            comm2.Parameters.Add(DBUtils.GetDBParamBool(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3363923), chkConfirmed.Checked));

            comm2.Transaction = DBUtils.dbTransaction;
            // comm2 runs before commUpdate, and both use the same transaction.
            int tempNumAffected = comm2.ExecuteNonQuery();

            try {
                commUpdate.Transaction = DBUtils.dbTransaction;
                // The commit runs only after the final update succeeds. DelRecOnExit is cleared
                // only on this success path, so a failed save leaves it as it was.
                int numAffected = commUpdate.ExecuteNonQuery();
                if (bUseTransaction) {
                    TBaseStruct bs = DBUtils.Commit();
                }
                DelRecOnExit = false;
                return true;
            }
            catch (Exception ex) {
                // On failure the transaction is rolled back only when this call began it. The
                // exception message is then logged with a prefix and a message box is shown before
                // returning false.
                if (bUseTransaction) DBUtils.Rollback();
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3503476) + ex.Message);
                DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Issues one update per grid row, keyed by the row id, with the quantity as a double
        /// parameter. Rows whose status cell equals the translated form of the tested status are
        /// skipped, because AddProductLineRow stores translated text. No commit happens here, as
        /// the commands only join DBUtils.dbTransaction.
        /// </summary>
        private void SaveDataToLines() {
            foreach (DataGridViewRow row in pDBGridViewSimple1.Rows) {
                if (!(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502116)].Value.ToString() == pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3497943)))) {
                    DbCommand commUpdate = DBUtils.CommandUpdate();
                    commUpdate.CommandText = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3503537), Convert.ToInt32(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669572)].Value));

                    // The cast throws unless the quantity cell holds a pTextBoxCellValue.
                    commUpdate.Parameters.Add(DBUtils.GetDBParamDouble(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2668622), (pTextBoxCellValue)row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359567)].Value));
                    commUpdate.Transaction = DBUtils.dbTransaction;
                    int numAffected = commUpdate.ExecuteNonQuery();
                }
            }
        }
        #endregion
        #endregion
        #region Events
        #region grid events
        /// <summary>
        /// Only two image columns react. The serial column opens one of three serial dialogs, and
        /// the second image column may open a stock link. Header clicks (row index -1) are ignored,
        /// and every dialog is shown modally, disposed, and its result discarded.
        /// </summary>
        private void dgvEndProductLineCellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex == -1) return;
            DataGridViewRow row = pDBGridViewSimple1.Rows[e.RowIndex];

            #region Edit - delivery letter input
            if (e.ColumnIndex == pDBGridViewSimple1.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2349615)].Index) {
                // This mirrors the image choice in AddProductLineRow, so a click on the disabled
                // serial image does nothing.
                if (Functions.GetOneColFromMultiColumnComboGridColumn((pMulticolumnComboCellValue)row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669614)].Value, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246497), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)) != A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099)) return;

                // When this flag is set, only the history dialog opens, with -1 for the two middle
                // ids.
                if (c7cfdb51f9b06f677da3a7b0afbade0b4) {
                    #region Opening History Window
                    dlgDeliveryLineSerials_History frmDLSerials = new dlgDeliveryLineSerials_History();
                    frmDLSerials.Setup(Convert.ToInt32(pDBGridViewSimple1.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669572)].Value.ToString()), -1, -1, SysEnums.seDeliveryLetterType.dlt_tiep);
                    DialogResult dr = frmDLSerials.ShowDialog();
                    frmDLSerials.Dispose();
                    #endregion
                } else if (row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502152)].Tag.ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3502188)) {
                    // A warehouse must be chosen first. A ComboSelValue result of -1 stops here
                    // with a warning and moves focus to the warehouse combo.
                    if (Functions.ComboSelValue(cbWareHouse) == -1) {
                        DialogResult drMessage = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2362147), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cbWareHouse.Focus(); return;
                    }

                    dlgDeliveryLineSerials_Out frmDLSerials = new dlgDeliveryLineSerials_Out();
                    frmDLSerials.IsForPersonalUse = false;
                    // The out dialog gets the details text, the quantity parsed as a double with 0
                    // as fallback, the row id, the combo's selected value converted to int, and
                    // the warehouse.
                    frmDLSerials.Setup((pDBGridViewSimple1.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3432150)].Value as pTextBoxCellValue).Text.ToString(),
                          FinFunc.GetObjValDouble((pDBGridViewSimple1.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359567)].Value as pTextBoxCellValue).Text, 0d),
                          Convert.ToInt32(pDBGridViewSimple1.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669572)].Value.ToString()), -1,
                          Convert.ToInt32((row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669614)].Value as pMulticolumnComboCellValue).SelectedValue), Functions.ComboSelValue(cbWareHouse), -1);
                    frmDLSerials.InOutType = SysEnums.seDeliveryLetterType.dlt_tiep;
                    DialogResult dr = frmDLSerials.ShowDialog();
                    frmDLSerials.Dispose();
                } else {
                    #region Opening Entry Window
                    dlgDeliveryLineSerials_In frmDLSerials = new dlgDeliveryLineSerials_In();
                    if (c7cfdb51f9b06f677da3a7b0afbade0b4) {
                        frmDLSerials.btnNew.Enabled = false; frmDLSerials.btnEdit.Enabled = false; frmDLSerials.btnDelete.Enabled = false;
                    }
                    // Unlike the out dialog, the selected combo value is read with GetObjValInt
                    // falling back to -1, and no warehouse is required.
                    frmDLSerials.Setup((pDBGridViewSimple1.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3432150)].Value as pTextBoxCellValue).Text.ToString(),
                        FinFunc.GetObjValDouble((pDBGridViewSimple1.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3359567)].Value as pTextBoxCellValue).Text, 0d),
                        Convert.ToInt32(pDBGridViewSimple1.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669572)].Value.ToString()),
                        FinFunc.GetObjValInt((pDBGridViewSimple1.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669614)].Value as pMulticolumnComboCellValue).SelectedValue, -1), -1, -1);
                    DialogResult dr = frmDLSerials.ShowDialog();
                    frmDLSerials.Dispose();
                    #endregion
                }
                // Returning here keeps a serial-column click from falling through to the second
                // column's check.
                return;
            }
            #endregion
            #region Edit
            if (e.ColumnIndex == pDBGridViewSimple1.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2349590)].Index) {
                // Only rows whose combo query equals this other fixed value open the stock link
                // for that row.
                if (Functions.GetOneColFromMultiColumnComboGridColumn((pMulticolumnComboCellValue)row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2669614)].Value, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246497), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)) == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(455716))
                {
                    OpenStockLink(row);
                }
            }
            #endregion
        }
        #endregion
        #region Buttons
        private void p_btnOK_Click(object sender, EventArgs e) {
            // The transaction is requested, and the dialog closes with OK only on success.
            // Otherwise it stays open for correction.
            if (SaveData(false, true)) DialogResult = DialogResult.OK;
        }
        #endregion
        #endregion
    }
}
