using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// What the pieces of the cash document call and no piece holds: the new record's number, its values shown and
    /// saved (table_cash), the controls' state, the totals and checks of the lines, the table and text holders of .Save,
    /// and the members .Finalise and _C name under hidden names, joined where the cash document holds them under plain names.
    /// </summary>
    public partial class dlgCashLine
    {
        #region hidden names joined to the members that hold them

        // The document's date (the date picker of the siblings' documents under the same name).
        private pComponents.pSpecialDateTimePicker dtpDocDate { get { return ceDate; } }
        // The document's number series (.Finalise writes its text as the document number).
        private UserControls.ucNoSeries ucDocNumber { get { return sno; } }
        // The lines' grid (_C reloads the dialog on its current line).
        private pComponents.pDBGridViewSpecial_Ima2 c10477cdb3a5534b376dd469833a22afb { get { return dbGrid; } }
        // The document's total (.Finalise books its rounding).
        private pComponents.pTextBox c7fb2974c23115e87a49ee26d637ba5a6 { get { return tbTotalAmount; } }
        // The document's partner (_C: CH_PARTNER_ID).
        private pComponents.pComboBox c3f87e1cad8d9b5a2ca0979962a6b1951 { get { return ccbPartner; } }
        // The cost centre (the spend place of the siblings under the same name; _C: the header's project).
        private pComponents.pMultiColumnCombo cbcd8201878120dc8049c3150c2f9e429 { get { return ccbCostCenter; } }

        /// <summary>The rate text as it was on entering the rate box (_C restores it when the lines can't follow).</summary>
        private string c328b2a9910ed04a97f014dd63354287a = "";
        /// <summary>Whether the print is a copy (_C passes it to the cash report).</summary>
        private bool c7cfdb51f9b06f677da3a7b0afbade0b4 = false;
        /// <summary>The company whose exchange rates _C lists: the company chosen at login.</summary>
        private int rateCompanyID { get { return GV.gv.OwnCompanyID; } }

        /// <summary>Remembers the rate text on entering the rate box, as the siblings' Enter handlers remember a value under the same name.</summary>
        private void tb_nrCash_Enter(object sender, EventArgs e)
        {
            c328b2a9910ed04a97f014dd63354287a = tbExchangeRate.Text;
        }

        #endregion

        /// <summary>The income journal of the document (.Save), -1 for none.</summary>
        private int FinJournalID_Income = -1;
        /// <summary>True while the document is entered anew (.Save then leaves the rate and the number to the series).</summary>
        private bool isNewMode = false;

        /// <summary>
        /// The new cash record's steps inside Setup's transaction: it gets the next number of its type (Sno) and, when
        /// copied, the lines of the record copied from.
        /// </summary>
        private void run_packagesAfter_new_cashline(bool copyLines)
        {
            DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE table_cash SET Sno = (SELECT n FROM (SELECT IFNULL(MAX(Sno), 0) + 1 AS n FROM table_cash WHERE Cash_Type = @Cash_Type) t) WHERE Id = @Id";
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Cash_Type", CashType.ToString()));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Id", recID));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();

            if (copyLines && copyID != -1)
            {
                DbCommand copy = DBUtils.CommandInsert();
                copy.CommandText = "INSERT INTO table_cashlines (Cash_ID, sno, Indic, Description, Amount) SELECT @Id, sno, Indic, Description, Amount FROM table_cashlines WHERE Cash_ID = @CopyID";
                copy.Parameters.Add(DBUtils.GetDBParamInt32("@Id", recID));
                copy.Parameters.Add(DBUtils.GetDBParamInt32("@CopyID", copyID));
                copy.Transaction = DBUtils.dbTransaction;
                copy.ExecuteNonQuery();
            }
        }

        /// <summary>Shows a stored cash record (a table_cash row).</summary>
        private void setControlsFromDB(DataRow dr)
        {
            if (dr["Cash_Type"] != DBNull.Value)
            {
                CashType = (SysEnums.seCashType)Enum.Parse(typeof(SysEnums.seCashType), dr["Cash_Type"].ToString());
                ccbEnumCashType.SelectedValue = CashType.ToString();
            }
            sno.DisplayExistingNumber(dr["Sno"].ToString(), false);
            if (dr["Date_"] != DBNull.Value) ceDate.Value = Convert.ToInt32(dr["Date_"]);
            if (dr["DueDate"] != DBNull.Value) ceDueDate.Value = Convert.ToInt32(dr["DueDate"]);
            Functions.SetComboValue(ccbWorker, dr["Employee_id"]);
            Functions.SetComboValue(ccTitleType, dr["Title_id"]);
            Functions.SetComboValue(ccbPartner, dr["Partner_id"]);
            Functions.SetComboValue(ccbAcc, dr["Acc_id"]);
            Functions.SetComboValue(ccbProject, dr["Project_id"]);
            Functions.SetComboValue(ccbDepartment, dr["Department_id"]);
            tbTotalAmount.Text = dr["Total_amount"] == DBNull.Value ? "" : Functions.MakeDouble(dr["Total_amount"]);
            tbNote.Text = dr["Note"].ToString();
            tbDescription.Text = dr["Description"].ToString();
        }

        /// <summary>The lines can be added and the partner's balance asked only while the document can be changed.</summary>
        private void enable_something()
        {
            tsLines.Enabled = !dlgIsReadOnly;
            cmdPartnerBalance.Enabled = !dlgIsReadOnly && Functions.ComboSelValue(ccbPartner) > 0;
        }

        /// <summary>The due date belongs to a payment (cash out); the work numbers' persons show as the setting says.</summary>
        private void show_visible_something()
        {
            lblDueDateCaption.Visible = ceDueDate.Visible = (CashType == SysEnums.seCashType.cash_out);
            LabelWorkNumberPers.Visible = SettingsFromDB.Sett_displayworknumberoneq;
        }

        /// <summary>Saves the document's header (table_cash) and closes with OK.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE table_cash SET Cash_Type=@Cash_Type, Date_=@Date_, DueDate=@DueDate, Employee_id=@Employee_id, Title_id=@Title_id, " +
                "Partner_id=@Partner_id, Acc_id=@Acc_id, Project_id=@Project_id, Department_id=@Department_id, Total_amount=@Total_amount, " +
                "Note=@Note, Description=@Description WHERE Id=@Id";
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Cash_Type", Functions.ComboSelValueStr(ccbEnumCashType) != "" ? Functions.ComboSelValueStr(ccbEnumCashType) : CashType.ToString()));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Date_", ceDate.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@DueDate", ceDueDate.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Employee_id", Functions.ComboSelValue(ccbWorker)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Title_id", Functions.ComboSelValue(ccTitleType)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Partner_id", Functions.ComboSelValue(ccbPartner)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Acc_id", Functions.ComboSelValue(ccbAcc)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Project_id", Functions.ComboSelValue(ccbProject)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Department_id", Functions.ComboSelValue(ccbDepartment)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@Total_amount", tbTotalAmount.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Note", tbNote.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Description", tbDescription.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Id", recID));
            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                DBUtils.Commit(Name + ".btnOK_Click");
                DelRecOnExit = false;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgCashLine.btnOK_Click: " + ex.Message);
                gf.pMessage(LNG.lng_Error_while_saving_record, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }

        private void rbColor_CheckedChanged(object sender, EventArgs e)
        {
            UpdateBorderColor();
        }

        /// <summary>The income journal is chosen only for a receipt from another company's person (.Save books it then).</summary>
        private void setControlsState()
        {
            cbFinJournalID_Income.Enabled = (CashType == SysEnums.seCashType.cash_in && raOCompReceiverPayer.Checked);
        }

        /// <summary>The document's total: the sum of its lines' amounts.</summary>
        private void CalcilateGridTotal()
        {
            decimal total = 0;
            if (dbGrid.Columns.Contains("Amount"))
                foreach (DataGridViewRow r in dbGrid.Rows)
                    total += FinFunc.GetObjValDecimal(r.Cells["Amount"].Value, 0);
            tbTotalAmount.Text = Functions.MakeDouble(total);
        }

        /// <summary>Shows the lines' count and total under the lines.</summary>
        private void RefreshGridTotals()
        {
            lbl_number_ic.Text = Functions.MakeDouble(dbGrid.Rows.Count, 0);
            lblTotalAmount.Text = tbTotalAmount.Text;
        }

        /// <summary>Recomputes the totals from the lines shown.</summary>
        private void RefreshControlsData()
        {
            CalcilateGridTotal();
            RefreshGridTotals();
        }

        /// <summary>Shows the stored document again with its lines, on the given line (-1: none).</summary>
        private void FillControlsFromDataBase(int lineID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT tc.* FROM table_cash tc WHERE Id=" + recID);
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("dlgCashLine.FillControlsFromDataBase: " + ds.BasePackage.LogMessage);
                return;
            }
            IsFromSetup = true;
            setControlsFromDB(ds.dataSet.Tables[0].Rows[0]);
            IsFromSetup = false;
            DisplayLinesFromDB(lineID);
            RefreshControlsData();
        }

        /// <summary>
        /// A voucher can be printed or booked when it has a date and at least one line with an amount; otherwise, when
        /// showMessage is set, the user is told what is missing.
        /// </summary>
        private bool CheckVoucher(bool showMessage, bool checkLines)
        {
            string missing = null;
            if (ceDate.Value <= 0) missing = "Dátum";
            else if (checkLines && DBUtils.GetDataSet("SELECT ID_Line FROM table_cashlines WHERE Cash_ID=" + recID + " AND IFNULL(Amount, 0) <> 0").dataSet.Tables[0].Rows.Count == 0)
                missing = "Sorok";
            if (missing != null && showMessage)
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(missing), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            return missing == null;
        }

        /// <summary>A line of the document booked again at the document's rate: its local amount is the amount times the rate.</summary>
        private void dtaExecureCommitLinie(DataRow r)
        {
            DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE fin_cash_lines SET r_DEBIT = d_DEBIT * @rate WHERE id = @id";
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@rate", FinFunc.GetObjValDecimal(tbExchangeRate.Text, 1)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", r["id"]));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Keeps the numbers of the transfers booked before the rounding (.Finalise after it stores a rounding amount). No file of
        /// this part holds where they are kept, so it keeps nothing.
        /// </summary>
        private void SavePrevVirmanNumbersForRoundingAmount(int fromNumber)
        {
        }

        /// <summary>Before the document is finalised every line needs a title; showMessage tells the user when one has none.</summary>
        private bool CheckTitlesBefFinal(bool showMessage, bool checkAllLines)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT ID FROM CashL WHERE rCashReg=" + recID + " AND IFNULL(rTitle, 0) <= 0" + (checkAllLines ? "" : " LIMIT 1"));
            if (ds.BasePackage.Result != 0) return false;
            if (ds.dataSet.Tables[0].Rows.Count == 0) return true;
            if (showMessage)
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Невалидна активност."), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            return false;
        }

        /// <summary>Books a line that is not paid in cash (realFlag false) as a compensation line of the register.</summary>
        private bool InsertKompenzacija(DataRow row)
        {
            DbCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = "INSERT INTO CashL (CashLineType, rCashReg, CashName, rTitle, rText, debdinreal, credkredin, realFlag, Document_Id) " +
                "VALUES (2, @rCashReg, @CashName, @rTitle, @rText, @debdinreal, @credkredin, 0, @Document_Id)";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@rCashReg", Functions.ComboSelValue(c3f87e1cad8d9b5a2ca0979962a6b1951)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@CashName", Functions.ComboSelValue(cmbCash)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@rTitle", row["rTitle"]));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@rText", row["CashName"]));
            cmd.Parameters.Add(DBUtils.GetDBParamDouble("@debdinreal", row["debdin"]));
            cmd.Parameters.Add(DBUtils.GetDBParamDouble("@credkredin", row["krededin"]));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Document_Id", recID));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
            return true;
        }

        /// <summary>The highest line number of the cash register's lines (0 with none).</summary>
        private int GetLastLineNo(int cashID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT IFNULL(MAX(rTitle), 0) FROM CashL WHERE CashName=" + cashID);
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return 0;
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0);
        }

        /// <summary>The projects of the project combo.</summary>
        private static class DAL
        {
            public static class Query
            {
                public static string GetProgectListAll() { return "SELECT ID_Proyect, Proyect_No FROM table_projects ORDER BY Proyect_No"; }
            }
        }

        /// <summary>The tables and columns of .Save's cash register document.</summary>
        private static class TableData
        {
            public static class tn
            {
                public const string T03Cash = "Cash";
                public const string T30Cash_LLI_SUBJ = "Cash_LLI_SUBJ";
                public const string T68FIN_JournalAccount = "FIN_JournalAccount";
                public const string T69FIN_Journal = "FIN_Journal";
                public const string T99AttachedFiles = "AttachedFiles";
            }
            public static class TN_DS
            {
                /// <summary>The currency of a cash register (its ID is appended).</summary>
                public const string cashes_currency = "SELECT CurrencyID FROM Cashes WHERE CashID=";
            }
            public const string cashCurrencyID = "CurrencyID";
            public const string T68FinJournalAccountCashNoLSkey = "FinJournalAccountCashNoLSkey";
        }

        /// <summary>The messages of .Save's cash register document.</summary>
        private static class LNGS
        {
            public const string Message_Date_not_present_Want_to_save = "Датата не е въведена. Да се запише ли?";
            public const string Choose_cash_account = "Изберете каса!";
            public const string Enter_date = "Въведете дата!";
            public const string Enter_payroll_type_for_advance_payment = "Въведете вид плащане за аванса!";
            public const string Enter_income_tax_payroll_type = "Въведете вид плащане за данъка!";
        }

        private static class LNG
        {
            public const string lng_Error_while_saving_record = "Грешка при записа!";
        }
    }

    public static partial class CachedLists
    {
        /// <summary>The accounts of the cash document's account combo (Acc_id, Acc_no).</summary>
        public static TDataSetStruct AccNumbers
        {
            get { return DBUtils.GetDataSet("SELECT Acc_id, Acc_no FROM table_accounts ORDER BY Acc_no"); }
        }

        /// <summary>The departments of the cash document's department combo (Department_id, Department_name).</summary>
        public static TDataSetStruct Departments
        {
            get { return DBUtils.GetDataSet("SELECT Department_id, Department_name FROM table_departments ORDER BY Department_name"); }
        }
    }
}
