/*
 * Shows a dialog in which the user spreads a selected bank amount, held as a debit and a credit,
 * over rows loaded from the database, and accepts it only when the entered amounts net to that
 * bank amount. Setup stores the bank amounts and currency id, fills the header labels and calls
 * FillGrid, which runs one query and adds a grid row per result through AddGRow, each with empty
 * editable Debit and Credit cells. Editing a cell triggers RecalcDifference. btnCalc can fill
 * those cells from the rows' open amounts or share the bank amount out over them. btnSave_Click,
 * also reached by Ctrl+Enter, checks the net, may insert a row built from the partner account
 * label, and then sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using Utils;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;
using DatabaseUtils;

using pComponents;

using ImaRemoteObjects;

namespace ima.Financial.Bank.BankImport
{
  /// <summary>
  /// Setup must run before the dialog is used, because it fills the grid and the amount labels that
  /// every other handler reads back.
  /// </summary>
  public class dlgBankImportManualMatching_Currency : Repository.dlgBase
  {  
    /// <summary>
    /// Bank amounts exactly as passed to Setup. btnSave_Click rounds them to two places, while
    /// btnCalc_Click and RecalcDifference read the formatted labels instead.
    /// </summary>
    private decimal selectedBankAmount_Debit = 0;
    private decimal selectedBankAmount_Credit = 0;
    /// <summary>
    /// Stays -1 until Setup runs. It is passed to the insert in btnSave_Click through
    /// GetDBParamInt32BiggerThan0.
    /// </summary>
    private Int32 currencyID = -1;
    private pPanel pPanel2;
    private pPanel pPanel13;
    public pDBGridViewSimple grdLines;
    private pPanel pnlHeader;
    /// <summary>
    /// Hidden by the designer settings, but its Text still controls the save path: a non-empty text
    /// makes btnSave_Click run the extra queries and the possible insert.
    /// </summary>
    public pLabel lblPartnerBankAccount;
    private pButton btnCalc;
    private pTableLayoutPanel tableLayoutPanel1;
    private pLabel pLabel3;
    private pLabel pLabel12;
    private pLabel pLabel4;
    private pLabel lblSelectedAmount_Debit;
    private pLabel lblSelectedAmount_Credit;
    private pLabel lblSelectedOpenAmount;
    private pLabel pLabel13;
    private pLabel lblDifference;
    private DataGridViewTextBoxColumn ShId;
    private DataGridViewTextBoxColumn PhId;
    private DataGridViewTextBoxColumn Id_Invoice_Acc;
    private DataGridViewTextBoxColumn Invoice_Id_Invoice_Type;
    private DataGridViewTextBoxColumn Invoice_Number;
    private DataGridViewTextBoxColumn Account_Number;
    private DataGridViewTextBoxColumn Account_Description;
    private DataGridViewTextBoxColumn Invoice_Date;
    private DataGridViewTextBoxColumn Invoice_Debit;
    private DataGridViewTextBoxColumn Invoice_Credit;
    private DataGridViewTextBoxColumn Invoice_Open_Debit;
    private DataGridViewTextBoxColumn Invoice_Open_Credit;
    private pTextBoxColumn Debit;
    private pTextBoxColumn Credit;
    private DataGridViewTextBoxColumn Debit_Original;
    private pLabel lblTransactionCurrency;
    private System.ComponentModel.IContainer components = null;

    public dlgBankImportManualMatching_Currency()
    {
      InitializeComponent();
      // Needed after InitializeComponent, because the designer code sets grdLines.Language to
      // null.
      grdLines.Language = pLanguageClass.lngMain;
    }
    /// <summary>
    /// Returns 0 once the grid is filled, or -1 when FillGrid fails. The open amount label is debit
    /// minus credit, so a debit of 0 and a credit of 250 show -250. The labels hold formatted text
    /// that RecalcDifference and btnCalc_Click parse back into decimals.
    /// </summary>
    public Int32 Setup(string SelectedShId, 
                       string SelectedPhId, 
                       decimal selectedBankAmount_Debit,
                       decimal selectedBankAmount_Credit, 
                       Int32 CurrencyID)
    {
      currencyID = CurrencyID;
      this.selectedBankAmount_Credit = selectedBankAmount_Credit;
      this.selectedBankAmount_Debit = selectedBankAmount_Debit;

      // Stays empty until the first RecalcDifference, which runs after a cell edit or a btnCalc
      // fill.
      lblDifference.Text = "";
      lblSelectedAmount_Debit.Text = Functions.MakeDouble(selectedBankAmount_Debit);
      lblSelectedAmount_Credit.Text = Functions.MakeDouble(selectedBankAmount_Credit);
      lblSelectedOpenAmount.Text = Functions.MakeDouble(selectedBankAmount_Debit - selectedBankAmount_Credit);

      if (!FillGrid(SelectedShId, SelectedPhId)) return -1;
      return 0;
    }

    /// <summary>
    /// Each template takes one id string. An empty PhId selects the first query alone, an empty
    /// ShId selects the second alone, and otherwise a third template joins both. When both are
    /// empty, the PhId test comes first, so the first query runs with an empty id. Any exception is
    /// logged and returns false, and rows added before the failure stay in the grid.
    /// </summary>
    private bool FillGrid(string SelectedShId, string SelectedPhId)
    {
      try
      {
        string shSql = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(98220), SelectedShId);
        string phSql = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(99886), SelectedPhId); ;
        string sql = "";

        if (SelectedPhId == "") sql = shSql;
        else if (SelectedShId == "") sql = phSql;
        else sql = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95614), shSql, phSql);

        // Only the first table of the result is read, and each of its rows becomes one grid row.
        Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(sql);
        foreach (DataRow dr in dataSet.dataSet.Tables[0].Rows) 
          AddGRow(dr);

        return true;
      }
      catch (Exception e)
      {
        FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(101602) + e.Message);
        return false; 
      }
    }

    /// <summary>
    /// Copies one result row into a new grid row. Ids and text columns become strings, amounts are
    /// formatted for the grid, and the type value defaults to -1 when it cannot be read.
    /// </summary>
    private void AddGRow(DataRow dr)
    {
      DataGridViewRow dgr = null;
      this.grdLines.Rows.Add();
      // AllowUserToAddRows is false, so the last row is always the one just added.
      dgr = this.grdLines.Rows[this.grdLines.Rows.Count - 1];
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95724)].Value = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95724)].ToString();
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].ToString();
      // Convert.ToInt32 throws on a DBNull date. FillGrid catches that exception and returns
      // false.
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95746)].Value = global::Utils.gf.IntToDateS(Convert.ToInt32(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95746)]));
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95779)].Value = Functions.MakeDoubleForGrid(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95779)]);
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95814)].Value = Functions.MakeDoubleForGrid(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95814)]);
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95851)].Value = Functions.MakeDoubleForGrid(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95851)]);
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95894)].Value = Functions.MakeDoubleForGrid(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95894)]);
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95939)].Value = FinFunc.GetObjValInt(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95939)], -1);
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95958)].Value = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95958)].ToString();
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95969)].Value = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95969)].ToString();
      // Here the grid column and the result column have different names, so renaming either one
      // must keep this mapping.
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028)].Value = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95986)].ToString();
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96015)].Value = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96015)].ToString();
      dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(101703)].Value = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(101703)].ToString();

      // Every row needs a pTextBoxCellValue in both editable cells. btnSave_Click and
      // RecalcDifference cast the cell Value with "as" and read Text, so a row without one would
      // throw.
      Functions.AddTextColumnValue(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96030)], "", TEditType.etFloat, false, 50);
      Functions.AddTextColumnValue(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96069)], "", TEditType.etFloat, false, 50);
      this.grdLines.Focus();
      bool focused = this.grdLines.Focus();
    }

    /// <summary>
    /// Wired to btnOK.Click and called by grdLines_KeyDown with null arguments, which it never
    /// reads. Empty cells count as 0. A failed check shows a warning and returns without setting
    /// DialogResult, so the dialog stays open.
    /// </summary>
    void btnSave_Click(object sender, EventArgs e)
    {
      decimal totalDebit = 0;
      decimal totalCredit = 0;
      decimal rowDebit = 0;
      decimal rowCredit = 0;

      foreach (DataGridViewRow dgr in grdLines.Rows)
      {
        rowDebit = FinFunc.GetObjValDecimal((dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96030)].Value as pTextBoxCellValue).Text, 0, false);
        rowCredit = FinFunc.GetObjValDecimal((dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96069)].Value as pTextBoxCellValue).Text, 0, false);
        totalDebit = totalDebit + rowDebit;
        totalCredit = totalCredit + rowCredit;
      }
      // The save rule compares signed nets: entered debit - entered credit must equal bank
      // debit - bank credit, so the sign of the net is checked too. Only the bank amounts are
      // rounded to 2 places; the entered totals are compared as typed. Example: bank debit 100.004
      // and credit 0 give 100.00, so an entered debit of 100 passes.
      if ((totalDebit-totalCredit) != (Math.Round(selectedBankAmount_Debit,2)-Math.Round(selectedBankAmount_Credit,2)))
      {
        gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96110), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        return;
      }

      // This block runs only when the hidden partner account label has text.
      if (lblPartnerBankAccount.Text != "")
      {
        int invoType = -1;

        // Leaves invoType as the type value that all rows share, or -1 when any two differ. A
        // leading row whose type is -1 is passed over, so the types -1, 4, 4 give 4, while 2, 3
        // give -1. An empty grid also gives -1, and then nothing is queried.
        foreach (DataGridViewRow dgr in this.grdLines.Rows)
        {
          if (invoType == -1) invoType = FinFunc.GetObjValInt(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95939)].Value, -1);
          else
            if (invoType != FinFunc.GetObjValInt(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95939)].Value, -1))
            {
              invoType = -1;
              break;
            }
        }
        if (invoType != -1)
        {
          // The account text is escaped and has a fixed substring removed before it is formatted
          // into the query together with invoType.
          Definitions.TDataSetStruct dataSet1 = DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96282), MySqlHelper.EscapeString(lblPartnerBankAccount.Text.Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732), "")), invoType));
          // When rows are found, one column of each is listed in a Yes/No message. Yes runs the
          // follow-up statement. No returns before DialogResult is set.
          if (dataSet1.dataSet.Tables[0].Rows.Count > 0)
          {
            string msg = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96735))+"\r\n\r\n";

            foreach (DataRow dr in dataSet1.dataSet.Tables[0].Rows)
              msg += dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028)].ToString() + "\r\n";
            msg += "\r\n" + pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96879));

            if (gf.pMessage(msg, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "") == System.Windows.Forms.DialogResult.Yes)
            {
              DBUtils.RunOneSQLwException(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96944), MySqlHelper.EscapeString(lblPartnerBankAccount.Text.Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732), "")), invoType), true);
            }
            else
              return;
          }
          // Runs again after the optional statement, with the same arguments, so the insert below
          // depends on the state after that statement.
          dataSet1 = DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97102), MySqlHelper.EscapeString(lblPartnerBankAccount.Text.Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732), "")), invoType));
          // The insert uses parameters rather than string formatting. Its Transaction is read from
          // DBUtils.dbTransaction, so BeginTransaction must run before that assignment.
          if (dataSet1.dataSet.Tables[0].Rows.Count == 0)
          {
            MySqlCommand insertCommand = DBUtils.CommandInsert();
            insertCommand.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(101718); 
            insertCommand.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97554), lblPartnerBankAccount.Text.Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732), "")));
            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97569), invoType));
            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(101936), currencyID));
            Definitions.TTransactionStruct transaction = DBUtils.BeginTransaction();
            insertCommand.Transaction = DBUtils.dbTransaction;
            Int32 rowsAffected = insertCommand.ExecuteNonQuery();
            Definitions.TBaseStruct commitResult = DBUtils.Commit();
          }
        }
      }

      // Reached after the net check passes, whether or not the partner account block ran or
      // inserted anything.
      DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Keeps the difference label current after each committed cell edit.
    /// </summary>
    private void grdLines_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      RecalcDifference();
    }

    /// <summary>
    /// Difference is the open label value minus (entered debit total minus entered credit total).
    /// An open amount of 100 with entered debits of 60 and 30 gives 10. Any exception is swallowed,
    /// and the label then keeps its previous text.
    /// </summary>
    private void RecalcDifference()
    {
      try
      {
        decimal totalDebit = 0;
        decimal totalCredit = 0;
        foreach (DataGridViewRow dgr in this.grdLines.Rows)
        {
          decimal rowDebit = FinFunc.GetObjValDecimal((dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96030)].Value as pTextBoxCellValue).Text, 0, false);
          decimal rowCredit = FinFunc.GetObjValDecimal((dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96069)].Value as pTextBoxCellValue).Text, 0, false);
          totalDebit = totalDebit + rowDebit;
          totalCredit = totalCredit + rowCredit;
        }
        lblDifference.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(lblSelectedOpenAmount.Text, 0, false) - (totalDebit - totalCredit));
      }
      catch { }
    }
    
    /// <summary>
    /// Joins the ShId and PhId values of the selected rows with a fixed separator. A cell is
    /// skipped when it does not parse as an int, and int.MinValue serves as the marker for that.
    /// Both outputs stay empty when no row is selected.
    /// </summary>
    private void getSelectedRows(out string SHIds, out string PHIds)
    {
      SHIds = "";
      PHIds = "";
      foreach (DataGridViewRow dgr in this.grdLines.Rows)
      {
        if (dgr.Selected)
        {
          if (FinFunc.GetObjValInt(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95724)].Value, int.MinValue) != int.MinValue)
          {
            if (SHIds == "")
              SHIds = dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95724)].Value.ToString();
            else
              SHIds = SHIds + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202) + dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95724)].Value.ToString();
          }
          if (FinFunc.GetObjValInt(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value, int.MinValue) != int.MinValue)
          {
            if (PHIds == "")
              PHIds = dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value.ToString();
            else
              PHIds = PHIds + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202) + dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735)].Value.ToString();
          }
        }
      }
    }

    /// <summary>
    /// d2 and d3 sum the rows' open debit and open credit. When the bank net read from the labels
    /// equals d2 - d3, each row's non-zero open amounts are copied into its editable cells. A bank
    /// debit of 150 against open debits of 100 and 50 fills 100 and 50. Cells whose open amount is
    /// zero are left unchanged.
    /// </summary>
    private void btnCalc_Click(object sender, EventArgs e)
    {
      decimal d2 = 0;
      decimal d3 = 0;
      foreach (DataGridViewRow dgr in this.grdLines.Rows)
      {
        if (FinFunc.GetObjValDecimal(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95851)].Value, 0, false) != 0)
          d2 = d2 + FinFunc.GetObjValDecimal(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95851)].Value, 0, false);
        if (FinFunc.GetObjValDecimal(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95894)].Value, 0, false) != 0) 
          d3 = d3 + FinFunc.GetObjValDecimal(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95894)].Value, 0, false);
      }
      if (FinFunc.GetObjValDecimal(lblSelectedAmount_Debit.Text, 0, false) - FinFunc.GetObjValDecimal(lblSelectedAmount_Credit.Text, 0, false) == d2 - d3)
      {
        foreach (DataGridViewRow dgr in this.grdLines.Rows)
        {
          if (FinFunc.GetObjValDecimal(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95851)].Value, 0, false) != 0)
            Functions.AddTextColumnValue(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96030)], FinFunc.GetObjValDecimal(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95851)].Value, 0, false), TEditType.etFloat, false, 50);
          if (FinFunc.GetObjValDecimal(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95894)].Value, 0, false) != 0)
            Functions.AddTextColumnValue(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96069)], FinFunc.GetObjValDecimal(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95894)].Value, 0, false), TEditType.etFloat, false, 50);
        }
        RecalcDifference();
      }
      else if ((FinFunc.GetObjValDecimal(lblSelectedAmount_Debit.Text, 0, false) == 0 && d2 == 0) || (FinFunc.GetObjValDecimal(lblSelectedAmount_Credit.Text, 0, false) == 0 && d3 == 0))
      {
        decimal bankDebit = FinFunc.GetObjValDecimal(lblSelectedAmount_Debit.Text, 0, false);
        decimal bankCredit = FinFunc.GetObjValDecimal(lblSelectedAmount_Credit.Text, 0, false);
        decimal rest = 0;
        // Shares the bank credit over the rows in grid order. A row gets its full open credit
        // while that fits into the rest, and the first row that does not fit gets the remainder
        // before the loop stops. A credit of 120 over open credits of 50, 40 and 60 fills 50, 40
        // and 30. A row with an open credit of 0 gets 0 written.
        if (d3 >= bankCredit && d3 != 0)
        {
          if (bankDebit != 0 || d2 != 0)
          {
            DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97592), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            return;
          }
          rest = bankCredit;
          foreach (DataGridViewRow dgr in this.grdLines.Rows)
          {
            decimal open = FinFunc.GetObjValDecimal(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95894)].Value, 0, false);
            if (open <= rest)
            {
              Functions.AddTextColumnValue(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96069)], open, TEditType.etFloat, false, 50);
              rest = rest - open;
            }
            else
            {
              Functions.AddTextColumnValue(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96069)], rest, TEditType.etFloat, false, 50);
              break;
            }
          }
        }
        else if (d2 >= bankDebit && d2 != 0)
        {
          rest = bankDebit;
          foreach (DataGridViewRow dgr in this.grdLines.Rows)
          {
            decimal open = FinFunc.GetObjValDecimal(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95851)].Value, 0, false);
            if (open <= rest)
            {
              Functions.AddTextColumnValue(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96030)], open, TEditType.etFloat, false, 50);
              rest = rest - open;
            }
            else
            {
              Functions.AddTextColumnValue(dgr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96030)], rest, TEditType.etFloat, false, 50);
              break;
            }
          }
        }
        else
        {
          DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97592), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
          return;
        }
        RecalcDifference();
      }
      else
      {
        // Neither the net match nor a one-sided case applies, so no cell is changed and only a
        // warning is shown.
        DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97669), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
      }
    }
    /// <summary>
    /// Attached to the form's KeyDown rather than to the grid. ModifierKeys must equal Control
    /// exactly, so Ctrl+Shift+Enter does not save.
    /// </summary>
    private void grdLines_KeyDown(object sender, KeyEventArgs e)
    {
      if (ModifierKeys == Keys.Control && e.KeyCode == Keys.Return)
        btnSave_Click(null, null);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. It wires btnOK.Click to btnSave_Click, grid CellEndEdit to RecalcDifference
    /// through grdLines_CellEndEdit, btnCalc.Click and the form's KeyDown. It hides the id, type
    /// and original debit columns and leaves only Debit and Credit editable.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBankImportManualMatching_Currency));
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
      this.pPanel2 = new pPanel();
      this.pPanel13 = new pPanel();
      this.grdLines = new pDBGridViewSimple();
      this.ShId = new DataGridViewTextBoxColumn();
      this.PhId = new DataGridViewTextBoxColumn();
      this.Id_Invoice_Acc = new DataGridViewTextBoxColumn();
      this.Invoice_Id_Invoice_Type = new DataGridViewTextBoxColumn();
      this.Invoice_Number = new DataGridViewTextBoxColumn();
      this.Account_Number = new DataGridViewTextBoxColumn();
      this.Account_Description = new DataGridViewTextBoxColumn();
      this.Invoice_Date = new DataGridViewTextBoxColumn();
      this.Invoice_Debit = new DataGridViewTextBoxColumn();
      this.Invoice_Credit = new DataGridViewTextBoxColumn();
      this.Invoice_Open_Debit = new DataGridViewTextBoxColumn();
      this.Invoice_Open_Credit = new DataGridViewTextBoxColumn();
      this.Debit = new pTextBoxColumn();
      this.Credit = new pTextBoxColumn();
      this.Debit_Original = new DataGridViewTextBoxColumn();
      this.pnlHeader = new pPanel();
      this.lblPartnerBankAccount = new pLabel();
      this.btnCalc = new pButton();
      this.tableLayoutPanel1 = new pTableLayoutPanel();
      this.pLabel3 = new pLabel();
      this.pLabel12 = new pLabel();
      this.pLabel4 = new pLabel();
      this.lblSelectedAmount_Debit = new pLabel();
      this.lblSelectedAmount_Credit = new pLabel();
      this.lblSelectedOpenAmount = new pLabel();
      this.pLabel13 = new pLabel();
      this.lblDifference = new pLabel();
      this.lblTransactionCurrency = new pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.pPanel2.SuspendLayout();
      this.pPanel13.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdLines)).BeginInit();
      this.pnlHeader.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Controls.Add(this.lblTransactionCurrency);
      this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel1.Location = new Point(0, 632);
      this.pPanel1.Size = new Size(1146, 36);
      this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
      this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
      this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
      this.pPanel1.Controls.SetChildIndex(this.lblTransactionCurrency, 0);
      // 
      // btnOK
      // 
      this.btnOK.Click += new EventHandler(this.btnSave_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel3.Location = new Point(946, 1);
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
      this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
      this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
      this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
      this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
      this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
      // 
      // pPanel2
      // 
      this.pPanel2.Controls.Add(this.pPanel13);
      this.pPanel2.Controls.Add(this.pnlHeader);
      this.pPanel2.Dock = DockStyle.Fill;
      this.pPanel2.GradientEndColor = Color.FromArgb(176, 201, 255);
      this.pPanel2.GradientStartColor = Color.FromArgb(210, 230, 255);
      this.pPanel2.Location = new Point(0, 0);
      this.pPanel2.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29995);
      this.pPanel2.Size = new Size(1146, 632);
      this.pPanel2.TabIndex = 3;
      // 
      // pPanel13
      // 
      this.pPanel13.Controls.Add(this.grdLines);
      this.pPanel13.Dock = DockStyle.Fill;
      this.pPanel13.GradientEndColor = Color.FromArgb(176, 201, 255);
      this.pPanel13.GradientStartColor = Color.FromArgb(210, 230, 255);
      this.pPanel13.Location = new Point(0, 92);
      this.pPanel13.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51753);
      this.pPanel13.Size = new Size(1146, 540);
      this.pPanel13.TabIndex = 1;
      // 
      // grdLines
      // 
      this.grdLines.AllowUserToAddRows = false;
      this.grdLines.BackgroundColor = Color.WhiteSmoke;
      dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = SystemColors.Control;
      dataGridViewCellStyle1.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
      dataGridViewCellStyle1.ForeColor = Color.White;
      dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
      this.grdLines.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.grdLines.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grdLines.Columns.AddRange(new DataGridViewColumn[] {
            this.ShId,
            this.PhId,
            this.Id_Invoice_Acc,
            this.Invoice_Id_Invoice_Type,
            this.Invoice_Number,
            this.Account_Number,
            this.Account_Description,
            this.Invoice_Date,
            this.Invoice_Debit,
            this.Invoice_Credit,
            this.Invoice_Open_Debit,
            this.Invoice_Open_Credit,
            this.Debit,
            this.Credit,
            this.Debit_Original});
      dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = SystemColors.Window;
      dataGridViewCellStyle2.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
      dataGridViewCellStyle2.ForeColor = Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
      this.grdLines.DefaultCellStyle = dataGridViewCellStyle2;
      this.grdLines.Dock = DockStyle.Fill;
      this.grdLines.EditMode = DataGridViewEditMode.EditOnEnter;
      this.grdLines.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97756))));
      this.grdLines.Language = null;
      this.grdLines.Location = new Point(0, 0);
      this.grdLines.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97799);
      this.grdLines.NormalBackColor = Color.White;
      this.grdLines.NormalColor = Color.Black;
      this.grdLines.ReadOnlyBackColor = Color.FromArgb(230, 230, 230);
      this.grdLines.ReadOnlyColor = Color.Gray;
      dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = SystemColors.Control;
      dataGridViewCellStyle3.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
      dataGridViewCellStyle3.ForeColor = Color.Black;
      dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
      this.grdLines.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.grdLines.RowHeadersWidth = 25;
      this.grdLines.Size = new Size(1146, 540);
      this.grdLines.TabIndex = 1;
      this.grdLines.TitleGradientEnd = Color.CornflowerBlue;
      this.grdLines.TitleGradientStart = Color.LightBlue;
      this.grdLines.WrapTitle = true;
      this.grdLines.CellEndEdit += new DataGridViewCellEventHandler(this.grdLines_CellEndEdit);
      // 
      // ShId
      // 
      this.ShId.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95724);
      this.ShId.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95724);
      this.ShId.Visible = false;
      // 
      // PhId
      // 
      this.PhId.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735);
      this.PhId.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735);
      this.PhId.Visible = false;
      // 
      // Id_Invoice_Acc
      // 
      this.Id_Invoice_Acc.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96015);
      this.Id_Invoice_Acc.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96015);
      this.Id_Invoice_Acc.Visible = false;
      // 
      // Invoice_Id_Invoice_Type
      // 
      this.Invoice_Id_Invoice_Type.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95939);
      this.Invoice_Id_Invoice_Type.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95939);
      this.Invoice_Id_Invoice_Type.Visible = false;
      // 
      // Invoice_Number
      // 
      this.Invoice_Number.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95958);
      this.Invoice_Number.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95958);
      this.Invoice_Number.ReadOnly = true;
      // 
      // Account_Number
      // 
      this.Account_Number.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95969);
      this.Account_Number.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95969);
      this.Account_Number.ReadOnly = true;
      // 
      // Account_Description
      // 
      dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
      this.Account_Description.DefaultCellStyle = dataGridViewCellStyle4;
      this.Account_Description.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028);
      this.Account_Description.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028);
      this.Account_Description.ReadOnly = true;
      this.Account_Description.Width = 200;
      // 
      // Invoice_Date
      // 
      dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
      this.Invoice_Date.DefaultCellStyle = dataGridViewCellStyle5;
      this.Invoice_Date.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95746);
      this.Invoice_Date.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95746);
      this.Invoice_Date.ReadOnly = true;
      // 
      // Invoice_Debit
      // 
      dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.Invoice_Debit.DefaultCellStyle = dataGridViewCellStyle6;
      this.Invoice_Debit.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95779);
      this.Invoice_Debit.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95779);
      this.Invoice_Debit.ReadOnly = true;
      // 
      // Invoice_Credit
      // 
      this.Invoice_Credit.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95814);
      this.Invoice_Credit.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95814);
      this.Invoice_Credit.ReadOnly = true;
      // 
      // Invoice_Open_Debit
      // 
      dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.Invoice_Open_Debit.DefaultCellStyle = dataGridViewCellStyle7;
      this.Invoice_Open_Debit.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95851);
      this.Invoice_Open_Debit.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95851);
      this.Invoice_Open_Debit.ReadOnly = true;
      // 
      // Invoice_Open_Credit
      // 
      this.Invoice_Open_Credit.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95894);
      this.Invoice_Open_Credit.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95894);
      this.Invoice_Open_Credit.ReadOnly = true;
      // 
      // Debit
      // 
      dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle8.BackColor = Color.White;
      this.Debit.DefaultCellStyle = dataGridViewCellStyle8;
      this.Debit.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96030);
      this.Debit.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96030);
      this.Debit.Resizable = DataGridViewTriState.True;
      this.Debit.SortMode = DataGridViewColumnSortMode.Automatic;
      // 
      // Credit
      // 
      dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle9.BackColor = Color.White;
      this.Credit.DefaultCellStyle = dataGridViewCellStyle9;
      this.Credit.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96069);
      this.Credit.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96069);
      // 
      // Debit_Original
      // 
      this.Debit_Original.HeaderText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(101703);
      this.Debit_Original.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(101703);
      this.Debit_Original.Visible = false;
      // 
      // pnlHeader
      // 
      this.pnlHeader.Controls.Add(this.lblPartnerBankAccount);
      this.pnlHeader.Controls.Add(this.btnCalc);
      this.pnlHeader.Controls.Add(this.tableLayoutPanel1);
      this.pnlHeader.Dock = DockStyle.Top;
      this.pnlHeader.GradientEndColor = Color.FromArgb(176, 201, 255);
      this.pnlHeader.GradientStartColor = Color.FromArgb(210, 230, 255);
      this.pnlHeader.Location = new Point(0, 0);
      this.pnlHeader.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(30010);
      this.pnlHeader.Padding = new Padding(5);
      this.pnlHeader.Size = new Size(1146, 92);
      this.pnlHeader.TabIndex = 0;
      // 
      // lblPartnerBankAccount
      // 
      this.lblPartnerBankAccount.AutoSize = true;
      this.lblPartnerBankAccount.Int1 = 0;
      this.lblPartnerBankAccount.Location = new Point(328, 26);
      this.lblPartnerBankAccount.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97816);
      this.lblPartnerBankAccount.pText1 = "";
      this.lblPartnerBankAccount.pText2 = "";
      this.lblPartnerBankAccount.pText3 = "";
      this.lblPartnerBankAccount.Size = new Size(161, 19);
      this.lblPartnerBankAccount.TabIndex = 134;
      this.lblPartnerBankAccount.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97859);
      this.lblPartnerBankAccount.TextAlign = ContentAlignment.MiddleLeft;
      this.lblPartnerBankAccount.UseCompatibleTextRendering = true;
      this.lblPartnerBankAccount.Visible = false;
      // 
      // btnCalc
      // 
      this.btnCalc.Location = new Point(328, 61);
      this.btnCalc.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97910);
      this.btnCalc.Size = new Size(147, 23);
      this.btnCalc.TabIndex = 133;
      this.btnCalc.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97937);
      this.btnCalc.UseVisualStyleBackColor = true;
      this.btnCalc.Click += new EventHandler(this.btnCalc_Click);
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.pLabel3, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.pLabel12, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.pLabel4, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblSelectedAmount_Debit, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.lblSelectedAmount_Credit, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.lblSelectedOpenAmount, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.pLabel13, 0, 3);
      this.tableLayoutPanel1.Controls.Add(this.lblDifference, 1, 3);
      this.tableLayoutPanel1.Location = new Point(5, 5);
      this.tableLayoutPanel1.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21569);
      this.tableLayoutPanel1.RowCount = 4;
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tableLayoutPanel1.Size = new Size(317, 82);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // pLabel3
      // 
      this.pLabel3.AutoSize = true;
      this.pLabel3.Dock = DockStyle.Fill;
      this.pLabel3.ForeColor = Color.Gray;
      this.pLabel3.Int1 = 0;
      this.pLabel3.Location = new Point(3, 0);
      this.pLabel3.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
      this.pLabel3.pText1 = "";
      this.pLabel3.pText2 = "";
      this.pLabel3.pText3 = "";
      this.pLabel3.Size = new Size(161, 20);
      this.pLabel3.TabIndex = 0;
      this.pLabel3.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97962);
      this.pLabel3.TextAlign = ContentAlignment.MiddleLeft;
      this.pLabel3.UseCompatibleTextRendering = true;
      // 
      // pLabel12
      // 
      this.pLabel12.AutoSize = true;
      this.pLabel12.Dock = DockStyle.Fill;
      this.pLabel12.ForeColor = Color.Gray;
      this.pLabel12.Int1 = 0;
      this.pLabel12.Location = new Point(3, 20);
      this.pLabel12.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13403);
      this.pLabel12.pText1 = "";
      this.pLabel12.pText2 = "";
      this.pLabel12.pText3 = "";
      this.pLabel12.Size = new Size(161, 20);
      this.pLabel12.TabIndex = 1;
      this.pLabel12.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97975);
      this.pLabel12.TextAlign = ContentAlignment.MiddleLeft;
      this.pLabel12.UseCompatibleTextRendering = true;
      // 
      // pLabel4
      // 
      this.pLabel4.AutoSize = true;
      this.pLabel4.Dock = DockStyle.Fill;
      this.pLabel4.ForeColor = Color.Gray;
      this.pLabel4.Int1 = 0;
      this.pLabel4.Location = new Point(3, 40);
      this.pLabel4.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12707);
      this.pLabel4.pText1 = "";
      this.pLabel4.pText2 = "";
      this.pLabel4.pText3 = "";
      this.pLabel4.Size = new Size(161, 20);
      this.pLabel4.TabIndex = 2;
      this.pLabel4.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97990);
      this.pLabel4.TextAlign = ContentAlignment.MiddleLeft;
      this.pLabel4.UseCompatibleTextRendering = true;
      // 
      // lblSelectedAmount_Debit
      // 
      this.lblSelectedAmount_Debit.ForeColor = Color.OrangeRed;
      this.lblSelectedAmount_Debit.Int1 = 0;
      this.lblSelectedAmount_Debit.Location = new Point(170, 0);
      this.lblSelectedAmount_Debit.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(98007);
      this.lblSelectedAmount_Debit.pText1 = "";
      this.lblSelectedAmount_Debit.pText2 = "";
      this.lblSelectedAmount_Debit.pText3 = "";
      this.lblSelectedAmount_Debit.Size = new Size(133, 20);
      this.lblSelectedAmount_Debit.TabIndex = 3;
      this.lblSelectedAmount_Debit.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13655);
      this.lblSelectedAmount_Debit.TextAlign = ContentAlignment.MiddleRight;
      this.lblSelectedAmount_Debit.UseCompatibleTextRendering = true;
      // 
      // lblSelectedAmount_Credit
      // 
      this.lblSelectedAmount_Credit.Dock = DockStyle.Left;
      this.lblSelectedAmount_Credit.ForeColor = Color.OrangeRed;
      this.lblSelectedAmount_Credit.Int1 = 0;
      this.lblSelectedAmount_Credit.Location = new Point(170, 20);
      this.lblSelectedAmount_Credit.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(98024);
      this.lblSelectedAmount_Credit.pText1 = "";
      this.lblSelectedAmount_Credit.pText2 = "";
      this.lblSelectedAmount_Credit.pText3 = "";
      this.lblSelectedAmount_Credit.Size = new Size(133, 20);
      this.lblSelectedAmount_Credit.TabIndex = 4;
      this.lblSelectedAmount_Credit.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
      this.lblSelectedAmount_Credit.TextAlign = ContentAlignment.MiddleRight;
      this.lblSelectedAmount_Credit.UseCompatibleTextRendering = true;
      // 
      // lblSelectedOpenAmount
      // 
      this.lblSelectedOpenAmount.Dock = DockStyle.Left;
      this.lblSelectedOpenAmount.ForeColor = Color.OrangeRed;
      this.lblSelectedOpenAmount.Int1 = 0;
      this.lblSelectedOpenAmount.Location = new Point(170, 40);
      this.lblSelectedOpenAmount.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(98043);
      this.lblSelectedOpenAmount.pText1 = "";
      this.lblSelectedOpenAmount.pText2 = "";
      this.lblSelectedOpenAmount.pText3 = "";
      this.lblSelectedOpenAmount.Size = new Size(133, 20);
      this.lblSelectedOpenAmount.TabIndex = 5;
      this.lblSelectedOpenAmount.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13168);
      this.lblSelectedOpenAmount.TextAlign = ContentAlignment.MiddleRight;
      this.lblSelectedOpenAmount.UseCompatibleTextRendering = true;
      // 
      // pLabel13
      // 
      this.pLabel13.AutoSize = true;
      this.pLabel13.Dock = DockStyle.Fill;
      this.pLabel13.Int1 = 0;
      this.pLabel13.Location = new Point(3, 60);
      this.pLabel13.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13655);
      this.pLabel13.pText1 = "";
      this.pLabel13.pText2 = "";
      this.pLabel13.pText3 = "";
      this.pLabel13.Size = new Size(161, 22);
      this.pLabel13.TabIndex = 6;
      this.pLabel13.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(97859);
      this.pLabel13.TextAlign = ContentAlignment.MiddleLeft;
      this.pLabel13.UseCompatibleTextRendering = true;
      // 
      // lblDifference
      // 
      this.lblDifference.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F, FontStyle.Bold);
      this.lblDifference.ForeColor = Color.OrangeRed;
      this.lblDifference.Int1 = 0;
      this.lblDifference.Location = new Point(170, 60);
      this.lblDifference.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(98064);
      this.lblDifference.pText1 = "";
      this.lblDifference.pText2 = "";
      this.lblDifference.pText3 = "";
      this.lblDifference.Size = new Size(133, 22);
      this.lblDifference.TabIndex = 7;
      this.lblDifference.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
      this.lblDifference.TextAlign = ContentAlignment.MiddleRight;
      this.lblDifference.UseCompatibleTextRendering = true;
      // 
      // lblTransactionCurrency
      // 
      this.lblTransactionCurrency.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
      this.lblTransactionCurrency.BackColor = Color.Transparent;
      this.lblTransactionCurrency.Int1 = 0;
      this.lblTransactionCurrency.Location = new Point(626, 7);
      this.lblTransactionCurrency.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
      this.lblTransactionCurrency.pText1 = "";
      this.lblTransactionCurrency.pText2 = "";
      this.lblTransactionCurrency.pText3 = "";
      this.lblTransactionCurrency.Size = new Size(314, 23);
      this.lblTransactionCurrency.TabIndex = 8;
      this.lblTransactionCurrency.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(98091);
      this.lblTransactionCurrency.TextAlign = ContentAlignment.MiddleRight;
      this.lblTransactionCurrency.UseCompatibleTextRendering = true;
      // 
      // dlgBankImportManualMatching_Currency
      // 
      this.AutoScaleDimensions = new SizeF(7F, 14F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1146, 668);
      this.ControlBox = true;
      this.Controls.Add(this.pPanel2);
      this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(101967);
      this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(98171);
      this.KeyDown += new KeyEventHandler(this.grdLines_KeyDown);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.pPanel2, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.pPanel2.ResumeLayout(false);
      this.pPanel13.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdLines)).EndInit();
      this.pnlHeader.ResumeLayout(false);
      this.pnlHeader.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
