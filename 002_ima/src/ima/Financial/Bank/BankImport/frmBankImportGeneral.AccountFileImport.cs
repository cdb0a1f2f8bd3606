/*
 * Reads a semicolon-separated bank account file into an in-memory table and writes each row with a
 * usable credit amount into deimport, all inside one database transaction. After a successful
 * commit it calls LoadImportLines and resets the statement controls. A separate routine pairs rows
 * bound to grid c10477cdb3a5534b376dd469833a22afb with rows of grid
 * c4084a547c8da1769b9ee2768abf3e00b by bank reference, keeping only full or partial matches. Both
 * routines drive a progress dialog and pump the message loop once per row. The import also sets
 * the form fields selectedFileName and, when it is -1, bankImportID.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using MySql.Data;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;

namespace ima.Financial.Bank.BankImport
{
  public partial class frmBankImportGeneral : Repository.frmChildBase
  {
    // The account file import's insert and the characters its amounts are cleaned of (the line's
    // commas are turned into colons before it is split, so a colon is the decimal mark).
    private static class SysSentences
    {
      public const string DeimportTable = "INSERT INTO deimport (date, bank, nu, ref, sts, ccy, cy_import, cy_cash) " +
        "VALUES (@id, @b, @Nu, @ref, @sts, @_CCYCode, @cy_import_sign, @cy_cash)";
    }

    private static class SysNumbers
    {
      public const string NumberGroupSeparator = ".";
      public const string NumberCosOnly = ":";
      public const string NumberEr = "'";
      public const string NumberComa = " ";
    }

    /// <summary>
    /// Returns null unless both grids have rows; otherwise it returns a DataSet holding a copy of
    /// the first grid's bound table, so the bound data itself is not changed.
    /// </summary>
    private DataSet GetMatchedBankRows()
    {
      bool haveInitData = c10477cdb3a5534b376dd469833a22afb.Rows.Count > 0 && c4084a547c8da1769b9ee2768abf3e00b.Rows.Count > 0;
      if (!haveInitData)
        return null;

      DataTable aliasBanksTable = (((c10477cdb3a5534b376dd469833a22afb.DataSource as BindingSource).DataSource as DataTable)).Copy();
      // WE ADD THE SELECTED COL FIRST
      aliasBanksTable.Columns.Add("sel", typeof(bool)).SetOrdinal(0);
      // Each SetOrdinal shifts the columns after it, so later calls move the earlier ones. Ordinal
      // 13 needs at least 14 columns, so the source table must already have six or more.
      aliasBanksTable.Columns.Add("cy_import", typeof(decimal)).SetOrdinal(1);
      aliasBanksTable.Columns.Add("cy_cash", typeof(decimal)).SetOrdinal(2);
      aliasBanksTable.Columns.Add("line", typeof(int)).SetOrdinal(3);
      aliasBanksTable.Columns.Add("confirmed", typeof(string)).SetOrdinal(4);
      aliasBanksTable.Columns.Add("ccy", typeof(string)).SetOrdinal(5);
      aliasBanksTable.Columns.Add("linebank", typeof(int)).SetOrdinal(13);
      aliasBanksTable.Columns.Add("sf_matchtype", typeof(SysEnums.seBankImportMatchType)).SetOrdinal(11);
      aliasBanksTable.Columns.Add("rownum", typeof(int)).SetOrdinal(12);
      aliasBanksTable.Columns.Add("vv_codebank", typeof(string)).SetOrdinal(6);
      dlgProgressBar pb = new dlgProgressBar();
      pb.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("sq_match");
      pb.Text = pb.pLabel1.Text;
      pb.Show(this);
      pb.progBar.Maximum = aliasBanksTable.Rows.Count;
      pb.progBar.Value = 0;
      foreach (DataRow data in aliasBanksTable.Rows)
      {
        // References are trimmed and lower-cased on both sides, so case and surrounding spaces
        // never block a match.
        string refClientBank = data["refclient"].ToString().Trim().ToLower();
        string refBankBank = data["refbank"].ToString().Trim().ToLower();
        decimal amountBank = FinFunc.GetObjValDecimal(data["cy_import"], 0, false);
        decimal changeBank = FinFunc.GetObjValDecimal(data["cy_cash"], 0, false);
        SysEnums.seBankImportMatchType matchRes = SysEnums.seBankImportMatchType.nomatch;
        data["sel"] = false;
        data["rownum"] = -1;
        data["linebank"] = -1;
        // Only the first grid row whose confirmed value equals this row's bank reference is used;
        // the break stops the search there.
        foreach (DataGridViewRow grdRow in c4084a547c8da1769b9ee2768abf3e00b.Rows)
        {
          decimal amountGrd = FinFunc.GetObjValDecimal(grdRow.Cells["grd_cy_import"].Value, 0, false);
          decimal changeGrd = FinFunc.GetObjValDecimal(grdRow.Cells["grd_cy_cash"].Value, 0, false);
          string refClientGrd = grdRow.Cells["grd_refclient"].Value.ToString().Trim().ToLower();
          string refBankGrd = grdRow.Cells["confirmed"].Value.ToString().Trim().ToLower();

          if (refBankGrd == refBankBank)
          {
            // A full match also needs equal amount, cash and client reference. With only the bank
            // reference equal, the row is marked partial and left unselected.
            if (amountBank == amountGrd && changeBank == changeGrd && refClientGrd == refClientBank)
            {
              matchRes = SysEnums.seBankImportMatchType.match;
              data["sel"] = true;
            }
            else
            {
              matchRes = SysEnums.seBankImportMatchType.partial;
              data["sel"] = false;
            }
            // On either kind of match the grid's values overwrite the copied row, and rownum
            // records the grid row index.
            data["confirmed"] = refBankGrd;
            data["ccy"] = grdRow.Cells["ccy"].Value;
            data["line"] = grdRow.Cells["line"].Value;
            data["cy_import"] = amountGrd;
            data["cy_cash"] = changeGrd;
            data["rownum"] = grdRow.Index;
            data["linebank"] = grdRow.Cells["linebank"].Value;
            data["vv_codebank"] = grdRow.Cells["grd_refclient"].Value;
            break;
          }
        }
        // Rows no grid row claimed are deleted, so the returned table holds only match and partial
        // rows.
        if (matchRes == SysEnums.seBankImportMatchType.nomatch)
          data.Delete();
        else
          data["sf_matchtype"] = matchRes;
        pb.progBar.Value += 1;
        pb.Refresh();
        // DoEvents lets the progress dialog repaint during the long loop.
        Application.DoEvents();
      }
      DataSet res = new DataSet();
      res.Tables.Add(aliasBanksTable);
      pb.Dispose();
      return res;
    }

    /// <summary>
    /// Builds the rows from the file first and writes them afterwards. If the dialog is cancelled,
    /// the table stays empty and the transaction commits with no inserts.
    /// </summary>
    private void ImportBankFile()
    {
      DataSet ds = new DataSet();
      DataTable table = ds.Tables.Add();
      DataColumn colDate = table.Columns.Add("date", typeof(string));
      DataColumn colClientRef = table.Columns.Add("refclient", typeof(string));
      DataColumn colBankRef = table.Columns.Add("refbank", typeof(string));
      DataColumn colComment = table.Columns.Add("comment", typeof(string));
      DataColumn colOperation = table.Columns.Add("operation", typeof(string));
      DataColumn colAmount = table.Columns.Add("amount", typeof(string));
      DataColumn colCredit = table.Columns.Add("credit", typeof(string));
      DataColumn colDebit = table.Columns.Add("debit", typeof(string));
      DataColumn colCCY = table.Columns.Add("ccy", typeof(string));
      DataColumn colCodeBank = table.Columns.Add("vv_codebank", typeof(string));
      DataColumn colExtra = table.Columns.Add("extra", typeof(string));
      OpenFileDialog dlg = new OpenFileDialog();
      if (dlg.ShowDialog() == DialogResult.OK)
      {
        selectedFileName = dlg.FileName;
        // The file is read with code page 1252.
        StreamReader sr = new StreamReader(File.OpenRead(dlg.FileName), Encoding.GetEncoding(1252));
        while (!sr.EndOfStream)
        {
          string lineRes = sr.ReadLine();
          // Commas become colons before the split, so a decimal comma survives as a colon.
          // SysNumbers later turns the colon into the current culture's separator.
          lineRes = lineRes.Replace(",", ":");
          string[] sRow = lineRes.Split(';');
          string stDate = "";
          string stRefI = "";
          string stRefE = "";
          string stConcept = "";
          string stTypeMov = "";
          string stAmount = "";
          string stCredit = "";
          string stDebit = "";
          string stCCY = "";
          string stCodeBank = "";
          string stExtra = "";
          // Lines with fewer than eleven fields leave the missing fields as empty strings; the
          // failed index is swallowed.
          try { stDate = sRow[0]; } catch { }
          try { stRefI = sRow[1]; } catch { }
          try { stRefE = sRow[2]; } catch { }
          try { stConcept = sRow[3]; } catch { }
          try { stTypeMov = sRow[4]; } catch { }
          try { stAmount = sRow[5]; } catch { }
          try { stCredit = sRow[6]; } catch { }
          try { stDebit = sRow[7]; } catch { }
          try { stCCY = sRow[8]; } catch { }
          try { stCodeBank = sRow[9]; } catch { }
          try { stExtra = sRow[10]; } catch { }
          DataRow row = table.Rows.Add(new object[]{
            stDate, stRefI, stRefE, stConcept, stTypeMov, stAmount, stCredit, stDebit, stCCY, stCodeBank, stExtra});
        }
      }

      try
      {
        DBUtils.BeginTransaction();
        // The bank account is asked for only when none is chosen yet; if it is still -1 the
        // transaction is rolled back and the method returns.
        if (bankImportID == -1) bankImportID = A.BankImportHelpers.GetDefaultBankAccountID();
        // With no valid account, nothing is written and the method ends before LoadImportLines.
        if (bankImportID == -1)
        {
          DBUtils.Rollback();
          DialogResult resD = gf.pMessage("NoValidBankError", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
          return;
        }
        dlgProgressBar pb = new dlgProgressBar();
        pb.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("sq_save");
        pb.Text = pb.pLabel1.Text;
        pb.Show(this);
        pb.progBar.Maximum = table.Rows.Count;
        pb.progBar.Value = 0;
        MySqlCommand cmd = DBUtils.CommandInsert();
        cmd.CommandText = SysSentences.DeimportTable;
        foreach (DataRow row in table.Rows)
        {
          // Example: the file value "-1.234,56" becomes "-1.234:56". Removing "." gives
          // "-1234:56", and the colon becomes the culture's decimal separator, which with "."
          // yields -1234.56. Quotes and spaces are also dropped.
          decimal cy_cash = FinFunc.GetObjValDecimal(row["credit"].ToString().Replace(SysNumbers.NumberGroupSeparator, "").
            Replace(SysNumbers.NumberCosOnly, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).
            Replace(SysNumbers.NumberEr, "").
            Replace(SysNumbers.NumberComa, ""), decimal.MinValue, false);
          // Rows for which the conversion returns the decimal.MinValue default are skipped, though
          // they still advance the progress bar.
          if (cy_cash != decimal.MinValue)
          {
            cmd.Parameters.Clear();
            cmd.Parameters.Add(DBUtils.GetDBParamString("id", row["date"]));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("b", bankImportID));
            // The client reference is bound as a 32-bit integer parameter, so it has to hold a
            // whole number.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("Nu", row["refclient"].ToString().Replace("AltRefBankChar", "")));
            cmd.Parameters.Add(DBUtils.GetDBParamString("ref", row["debit"]));
            cmd.Parameters.Add(DBUtils.GetDBParamString("sts", row["vv_codebank"]));
            cmd.Parameters.Add(DBUtils.GetDBParamString("_CCYCode", row["ccy"]));
            // The signed amount is split into two columns. A positive value goes to cy_import with
            // cy_cash null, a negative one is stored negated in cy_cash with cy_import null, and
            // zero leaves both null. For -1234.56, cy_cash gets 1234.56.
            if (cy_cash > 0)
              cmd.Parameters.Add(DBUtils.GetDBParamDecimal("cy_import_sign", cy_cash));
            else
              cmd.Parameters.Add(DBUtils.GetDBParamDecimal("cy_import_sign", DBNull.Value));
            if (cy_cash < 0)
              cmd.Parameters.Add(DBUtils.GetDBParamDecimal("cy_cash", -cy_cash));
            else
              cmd.Parameters.Add(DBUtils.GetDBParamDecimal("cy_cash", DBNull.Value));
            // Every insert is bound to the open transaction, so one failure rolls back all rows
            // from this file.
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
          }
          pb.progBar.Value += 1;
          pb.Refresh();
          Application.DoEvents();
        }
        pb.Dispose();
        DBUtils.Commit();
      }
      catch (Exception ex)
      {
        // Any exception, including a failed insert, rolls back, logs the message and returns
        // before LoadImportLines.
        Definitions.TBaseStruct resExec = DBUtils.Rollback();
        FileUtils.WriteInLogIMA("ERROR -> Account Bank File Import:" + ex.Message);
        DialogResult resD = gf.pMessage("Cannotex", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        return;
      }
      // Reached only after Commit; the text and the two value controls are then reset, both values
      // to -1.
      LoadImportLines();
      c6a802f3ebaff2d120254dca9798226b5.Text = pLanguageClass.lngMain.TranslateOneValue("sq_initialdata");
      c80a000fd413e71e36a764f8adedcbdbd.Value = -1;
      dtpStatementDate.Value = -1;

    }
  }
}
