/*
 * Creates fixed-asset records through a prefilled dialog and rebuilds the journal postings of one
 * record. RepostAssetBookings reads a header row and its lines, opens a transaction and runs one
 * statement for the ID. It then calls InsertCapitalJLForInvoices once per line, or once with the
 * header's own amounts when there are no lines. The insert methods take their command from
 * DBUtils.CommandInsert and attach the shared DBUtils.dbTransaction, so BeginTransaction must run
 * first, and the caller's Commit or Rollback decides whether their rows stay. Failures are logged
 * and reported as -1 or false instead of being thrown.
 */
namespace A {
internal partial class c9ea5b7aeb3410af5d3d024e734bf26a1 {
/// <summary>
/// Opens the fixed-asset dialog prefilled from sourceRow and returns the ID of the record the
/// dialog saves. The result is -1 when Setup does not return 0, when the user leaves without OK, or
/// when any step throws. The finally block disposes the dialog in each of these cases.
/// </summary>
private static int CreateFixedAssetFromRow(System.Data.DataRow sourceRow) {
var dialog = new ima.dlgFixedAssets();
try {
// Convert.ToInt32 throws on a DBNull value here, which lands in the catch and yields -1. The other
// fields instead fall back to defaults through GetObjValInt and GetObjValDouble.
if (dialog.Setup(-1, System.Convert.ToInt32(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1176284)]), false) == 0) {
dialog.tbName.Text = sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415656)].ToString();
dialog.tbDocNo.Text = sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(133245)].ToString();
ima.Functions.SetComboValue(dialog.cbxPartner, ima.FinFunc.GetObjValInt(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3691999)], -1));
// Purchase date and use-start date are read from the same column, so both pickers get the same
// integer date, with -1 as the fallback.
dialog.dtpPurchaseDate.Value = ima.FinFunc.GetObjValInt(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95746)], -1);
dialog.dtpUseStartDate.Value = ima.FinFunc.GetObjValInt(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95746)], -1);
// These column keys are the same ones RepostAssetBookings reads for the header's amount pair when
// a record has no lines.
dialog.tbAmountInVAT.Text = ima.Functions.MakeDouble(ima.FinFunc.GetObjValDouble(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415967)], 0));
dialog.tbAmountInVATLCY.Text = ima.Functions.MakeDouble(ima.FinFunc.GetObjValDouble(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(416040)], 0));
// When the row's flag is true, the purchase amounts repeat the pair above; otherwise they come
// from two other columns. Example: flag true with 1200 and 1200 LCY fills both purchase boxes with
// 1200, while flag false takes whatever the other two columns hold.
if (Utils.gf.ToBool(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5000728)])) {
dialog.tbPurchaseAmount.Text = ima.Functions.MakeDouble(ima.FinFunc.GetObjValDouble(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415967)], 0));
dialog.tbPurchaseAmountLCY.Text = ima.Functions.MakeDouble(ima.FinFunc.GetObjValDouble(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(416040)], 0));
}else {
dialog.tbPurchaseAmount.Text = ima.Functions.MakeDouble(ima.FinFunc.GetObjValDouble(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2504229)], 0));
dialog.tbPurchaseAmountLCY.Text = ima.Functions.MakeDouble(ima.FinFunc.GetObjValDouble(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2504252)], 0));
}
// Quantity falls back to 1, not -1, when the row has no readable value.
dialog.tbQuantity.Text = ima.FinFunc.GetObjValInt(sourceRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(267737)], 1).ToString();
// The type combo is set to its second entry and all three panels are expanded before the modal
// ShowDialog call.
dialog.cbxType.SelectedIndex = 1;
dialog.pnlAccountingLaw.Collapsed = false;
dialog.pnlBasicData.Collapsed = false;
dialog.pnlTaxLaw.Collapsed = false;
dialog.ShowDialog();
// recID is read only after OK; Cancel or closing the window returns -1.
if (dialog.DialogResult == System.Windows.Forms.DialogResult.OK) {
return dialog.recID;
}
return -1;
}
ima.Functions.ShowInsertError();
return -1;
}
catch (System.Exception ex) {
// The user sees a fixed message while the exception text goes only to the log.
Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5026764) + ex.Message);
return -1;
}
finally {
// Dispose runs on every path, including the returns inside try, after recID has already been read.
dialog.Dispose();
}
}

// Books one line of the asset's booking (the twin of ima.Utility's InsertCapitalJLForInvoices, with the line's
// spend place and work number given): the amounts on the debit or the credit side (the other side is DBNull), in the
// document's currency and in local currency, on account with balAccount as its counter account and linkedAccount the
// account it belongs to, inside the shared transaction. Returns false when the account is missing or the insert fails.
private static bool InsertCapitalJLForInvoices(System.Data.DataRow row, object account, object balAccount, object debit, object credit, object debitLCY, object creditLCY, Defs.LocalDef.BookLineType lineType, object linkedAccount, int bookDate, bool extraLine, int vatJournalID, bool cashFlowVat, object spendPlace, object workNumber) {
// GetObjValInt turns an unreadable account into -1, so a missing, zero or negative account stops
// here before any command is built, and the caller's posting then fails.
if (ima.FinFunc.GetObjValInt(account, -1) <= 0) {
ima.FileUtils.WriteInLogIMA("InsertCapitalJLForInvoices: no account for the booking line");
return false;
}
try {
var command = DatabaseUtils.DBUtils.CommandInsert();
command.CommandText = "INSERT INTO journal (accounting_date, payment_date, ID_accounting, ID_accounting_bal, ID_accounting_linked, debit, credit, " +
                      "debit_currency, credit_currency, Journal_category, line_type, ID_spend_place, ID_work_number, ID_vat_journal, cashflow_vat) VALUES " +
                      "(@accounting_date, @payment_date, @ID_accounting, @ID_accounting_bal, @ID_accounting_linked, @debit, @credit, @debit_currency, " +
                      "@credit_currency, @Journal_category, @line_type, @ID_spend_place, @ID_work_number, @ID_vat_journal, @cashflow_vat)";
// The booking date fills both accounting_date and payment_date.
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@accounting_date", bookDate));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@payment_date", bookDate));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ID_accounting", account));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ID_accounting_bal", balAccount));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ID_accounting_linked", linkedAccount));
// The arguments cross over: debitLCY and creditLCY go to debit and credit, while debit and credit,
// in document currency, go to debit_currency and credit_currency. For a credit line
// RepostAssetBookings passes DBNull for debit and debitLCY, so those parameters are built with 0
// as the fallback.
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@debit", ima.FinFunc.GetObjValDecimal(debitLCY, 0)));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@credit", ima.FinFunc.GetObjValDecimal(creditLCY, 0)));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@debit_currency", ima.FinFunc.GetObjValDecimal(debit, 0)));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@credit_currency", ima.FinFunc.GetObjValDecimal(credit, 0)));
// The journal category is fixed; only line_type varies, following the lineType argument.
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@Journal_category", ima.Utility.JournalCategoryInvoicePosting));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@line_type", (int)lineType));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ID_spend_place", spendPlace));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ID_work_number", workNumber));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ID_vat_journal", vatJournalID));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@cashflow_vat", cashFlowVat));
// Attaching the shared transaction lets the caller's Rollback remove this row together with the
// rest of the posting.
command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
command.ExecuteNonQuery();
return true;
}
catch (System.Exception ex) {
// The error is logged and turned into false, and nothing is rethrown, so the caller decides
// whether to roll back.
ima.FileUtils.WriteInLogIMA("InsertCapitalJLForInvoices: " + ex.Message);
return false;
}
}

/// <summary>
/// Inserts one record with the command text from the string table, inside the shared transaction.
/// It binds the caller's references, two texts, three amounts and the current user's ID. When the
/// insert throws, it logs the error and returns false.
/// </summary>
private static bool cde83e7f4768ad41be74aa3347dad561e(int recordId, object refId1, object refId2, object date, object refId3, object refId4, string text1, object refId5, object amount1, decimal amount2, decimal amount3, object refId6, object refId7, string text2) {
try {
var command = DatabaseUtils.DBUtils.CommandInsert();
command.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5469351);
// Parameters are not added in argument order: refId4 follows the three amounts, then come the user
// ID, refId6, refId7 and text2, and recordId is bound last.
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011421), refId1));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011452), refId2));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963659), date));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963690), refId3));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963713), text1));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011489), refId5));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011368), amount1));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963777), amount2));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963800), amount3));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963831), refId4));
// The user ID comes from GV.gv.UserData at call time, not from the arguments.
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963860), GV.gv.UserData.ID));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(963885), refId6));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761465), refId7));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1011674), text2));
command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1133988), recordId));
command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
command.ExecuteNonQuery();
return true;
}
catch (System.Exception ex) {
ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5390559) + ex.Message);
return false;
}
}

/// <summary>
/// Rebuilds the journal postings of record id as one unit: either every new line is committed or
/// the transaction is rolled back. An id of -1 counts as nothing to repost and returns true.
/// </summary>
public static bool RepostAssetBookings(int id) {
if (id == -1) {
return true;
}
// Header and lines are loaded before the transaction opens, so a non-zero Result logs the package
// message and returns false with nothing changed.
var headerData = DatabaseUtils.DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3627980) + id);
if (headerData.BasePackage.Result != 0) {
ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631114) + headerData.BasePackage.LogMessage);
return false;
}
// Only the first header row is used.
var header = headerData.dataSet.Tables[0].Rows[0];
var lineData = DatabaseUtils.DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631223) + id);
if (lineData.BasePackage.Result != 0) {
ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631318) + lineData.BasePackage.LogMessage);
return false;
}
try {
DatabaseUtils.DBUtils.BeginTransaction();
// This statement for the id runs inside the transaction, so a later failure undoes it together
// with any new lines.
DatabaseUtils.DBUtils.RunOneSQLwException(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631423) + id, false);
// In every call below, the second header value is the booked account, the first is its counter
// account and the third is the linked account. The header date is the booking date for every line.
var firstRefId = ima.FinFunc.GetObjValInt(header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631565)], -1);
var secondRefId = ima.FinFunc.GetObjValInt(header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2367761)], -1);
var thirdRefId = ima.FinFunc.GetObjValInt(header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631600)], -1);
var dateValue = ima.FinFunc.GetObjValInt(header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95746)], -1);
if (!(lineData.dataSet.Tables[0].Rows.Count == 0)) {
foreach (System.Data.DataRow line in lineData.dataSet.Tables[0].Rows) {
// The header's kind string picks the side: when it equals either of the two values, the line's
// amounts go on the credit side, otherwise on the debit side. Example: lines of 300 and 700 with a
// matching kind give two credit lines of 300 and 700; with any other kind they become two debit
// lines, each keeping its own spend place and work number.
if (header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415635)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(677284) || header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415635)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1412017)) {
if (!InsertCapitalJLForInvoices(header, secondRefId, firstRefId, System.DBNull.Value, line[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303843)], System.DBNull.Value, line[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631635)], Defs.LocalDef.BookLineType.blt_netto, thirdRefId, dateValue, false, -1, false, line[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303800)], line[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303757)])) {
// Returning false skips Commit; the Rollback in the finally block then discards the lines already
// inserted and the earlier statement.
return false;
}
}else {
if (!InsertCapitalJLForInvoices(header, secondRefId, firstRefId, line[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303843)], System.DBNull.Value, line[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631635)], System.DBNull.Value, Defs.LocalDef.BookLineType.blt_netto, thirdRefId, dateValue, false, -1, false, line[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303800)], line[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2303757)])) {
return false;
}
}
}
}else if (header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415635)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(677284) || header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415635)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1412017)) {
// With no lines, a single booking uses the header's amount pair and the header's spend place and
// work number. The same two kinds pick the credit side; any other kind books on the debit side.
if (!InsertCapitalJLForInvoices(header, secondRefId, firstRefId, System.DBNull.Value, header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415967)], System.DBNull.Value, header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(416040)], Defs.LocalDef.BookLineType.blt_netto, thirdRefId, dateValue, false, -1, false, header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3302507)], header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3302538)])) {
return false;
}
}else {
if (!InsertCapitalJLForInvoices(header, secondRefId, firstRefId, header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415967)], System.DBNull.Value, header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(416040)], System.DBNull.Value, Defs.LocalDef.BookLineType.blt_netto, thirdRefId, dateValue, false, -1, false, header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3302507)], header[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3302538)])) {
return false;
}
}
// Commit is reached only when every insert returned true.
DatabaseUtils.DBUtils.Commit();
return true;
}
catch (System.Exception ex) {
// Any exception inside the try is rolled back, logged and reported as false.
DatabaseUtils.DBUtils.Rollback();
ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631672) + ex.Message);
return false;
}
finally {
// This Rollback runs on every exit from the try, including after Commit, and it is what undoes the
// work when an insert returns false.
DatabaseUtils.DBUtils.Rollback();
}
}
}
}
