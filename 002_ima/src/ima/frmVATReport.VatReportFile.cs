/*
 * Writes a text VAT report file from the form's fields and grids, and handles the menu command
 * that checks the chosen period before saving. CreateVATReportFile writes fixed header lines,
 * company, bank and period data, and then per-row values from grid
 * c10477cdb3a5534b376dd469833a22afb. It follows these with totals and per-row details from grids
 * c48270e64d3e7d0638b9f322984b94cab and c64e1f361babeddda69300de29475010f, labelled through
 * l_vat_sales and l_vat_purchase. menuItem1_Click runs two queries for the period, may show up to
 * two dialogs, and saves only when both queries succeed and no shown dialog is cancelled.
 * grdVATList_SpecialFormatting sets highlight properties on c10477cdb3a5534b376dd469833a22afb for
 * rows holding a looked-up marker value.
 */
using DatabaseUtils;
using ima.Financial.GeneralLedger.VAT;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
  public partial class frmVATReport : Repository.frmChildBase
  {
    /// <summary>
    /// Builds the report file line by line and returns its full path; every label, format string
    /// and column name comes from Translator.GetTerm, so the file layout depends on those terms.
    /// </summary>
    private string CreateVATReportFile()
    {
      // The path is the application startup folder joined with a looked-up file name, and any file
      // already at that path is deleted before writing starts.
      string fileName = Application.StartupPath + Translator.GetTerm(1186762);
      if (File.Exists(fileName))
        File.Delete(fileName);
      TDataSetStruct comapnyGrid1Data = this.GetComapnyGrid1Data();
      new FileInfo(fileName);
      StreamWriter streamWriter = new StreamWriter(fileName, false, Encoding.Default);
      // Four fixed lines open the file, before any company, bank or period values.
      streamWriter.WriteLine(Translator.GetTerm(1188506));
      streamWriter.WriteLine(Translator.GetTerm(1188535));
      streamWriter.WriteLine(Translator.GetTerm(1186845));
      streamWriter.WriteLine(Translator.GetTerm(1186878));
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1186903), (object) GV.gv.Company.Name));
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1187421), (object) GV.gv.Company.Name));
      // The company's financial code is written with every occurrence of a looked-up substring
      // removed.
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1187914), (object) GV.gv.Company.FinancialCode.Replace(Translator.GetTerm(117298), "")));
      // This field is always written with an empty value.
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1187933), (object) ""));
      // The default bank supplies the bank name and the two account-number parts written on the
      // following lines.
      FinFunc.CompanyDefBankData defaultBank = FinFunc.GetDefaultBank();
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1187952), (object) defaultBank.BankName));
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1188247), (object) VBData.cMinistryName));
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1188266), (object) VBData.cMinistryUnitName));
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1187971), (object) defaultBank.AccNumber1_8));
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1187990), (object) defaultBank.AccNumber9_16));
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1188009), (object) GV.gv.Company.Locality));
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1188028), (object) GV.gv.ServerDate.date_int));
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1188047), (object) this.dtpPeriodStart.Value));
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1188066), (object) this.dtpEnd.Value));
      // The period kind depends on cbPeriod.SelectedIndex: up to 11 (including -1 for no
      // selection) gives term 1187297, 12 to 15 gives term 828090, and 16 or more gives term
      // 1187300; for example, index 13 selects term 828090.
      string str2 = this.cbPeriod.SelectedIndex > 11 ? (this.cbPeriod.SelectedIndex <= 11 || this.cbPeriod.SelectedIndex > 15 ? Translator.GetTerm(1187300) : Translator.GetTerm(828090)) : Translator.GetTerm(1187297);
      streamWriter.WriteLine(string.Format(Translator.GetTerm(1188085), (object) str2));
      TDataSetStruct dataSet = DBUtils.GetDataSet(Translator.GetTerm(1188570));
      // Any failure here, such as an empty result table or a missing column, is swallowed, so the
      // line is simply left out; it is written only when the value is above zero.
      try
      {
        if (FinFunc.GetObjValInt(dataSet.dataSet.Tables[0].Rows[0][Translator.GetTerm(1188667)], 0) > 0)
          streamWriter.WriteLine(string.Format(Translator.GetTerm(1188716), (object) FinFunc.GetObjValInt(dataSet.dataSet.Tables[0].Rows[0][Translator.GetTerm(1188667)], 0).ToString()));
      }
      catch
      {
      }
      // Each row holds two key/value column pairs, handled the same way: a null key writes
      // nothing, a null value writes the key alone with format 1187345, and a value equal to term
      // 52056 writes nothing.
      foreach (DataGridViewRow current in this.c10477cdb3a5534b376dd469833a22afb.Rows)
      {
        if (current.Cells[Translator.GetTerm(1187320)].Value != DBNull.Value)
        {
          if (current.Cells[Translator.GetTerm(1172041)].Value == DBNull.Value)
            streamWriter.WriteLine(string.Format(Translator.GetTerm(1187345), (object) current.Cells[Translator.GetTerm(1187320)].Value.ToString()));
          else if (current.Cells[Translator.GetTerm(1172041)].Value.ToString() != Translator.GetTerm(52056))
            streamWriter.WriteLine(string.Format(Translator.GetTerm(1187354), (object) current.Cells[Translator.GetTerm(1187320)].Value.ToString(), (object) Functions.MyRound(Convert.ToDouble(current.Cells[Translator.GetTerm(1172041)].Value) / 1000.0, true)));
        }
        if (current.Cells[Translator.GetTerm(1187369)].Value != DBNull.Value)
        {
          if (current.Cells[Translator.GetTerm(1172066)].Value == DBNull.Value)
            streamWriter.WriteLine(string.Format(Translator.GetTerm(1187345), (object) current.Cells[Translator.GetTerm(1187369)].Value.ToString()));
          else if (current.Cells[Translator.GetTerm(1172066)].Value.ToString() != Translator.GetTerm(52056))
            streamWriter.WriteLine(string.Format(Translator.GetTerm(1187354), (object) current.Cells[Translator.GetTerm(1187369)].Value.ToString(), (object) Functions.MyRound(Convert.ToDouble(current.Cells[Translator.GetTerm(1172066)].Value) / 1000.0, true)));
        }
      }
      // Totals the rows of c48270e64d3e7d0638b9f322984b94cab in two groups, split by whether
      // column 1188343's text starts with term 52059; empty cells count as 0.
      if (this.c48270e64d3e7d0638b9f322984b94cab.Rows.Count > 0)
      {
        int num1 = 0;
        int num2 = 0;
        foreach (DataGridViewRow current in this.c48270e64d3e7d0638b9f322984b94cab.Rows)
        {
          if (current.Cells[Translator.GetTerm(1188343)].Value.ToString().StartsWith(Translator.GetTerm(52059)))
            num1 += FinFunc.GetObjValInt(current.Cells[Translator.GetTerm(1172041)].Value, 0);
          else
            num2 += FinFunc.GetObjValInt(current.Cells[Translator.GetTerm(1172041)].Value, 0);
        }
        // A total that sums to zero is left out of the file altogether.
        if (num1 != 0)
          streamWriter.WriteLine(string.Format(Translator.GetTerm(1187354), (object) Translator.GetTerm(1188368), (object) num1));
        if (num2 != 0)
          streamWriter.WriteLine(string.Format(Translator.GetTerm(1187354), (object) Translator.GetTerm(1188379), (object) num2));
      }
      // The same prefix split as above, but each group also sums a second column (1188390), which
      // gives four totals. Each total is written only when it is non-zero.
      if (this.c64e1f361babeddda69300de29475010f.Rows.Count > 0)
      {
        int num1 = 0;
        int num2 = 0;
        int num3 = 0;
        int num4 = 0;
        foreach (DataGridViewRow current in this.c64e1f361babeddda69300de29475010f.Rows)
        {
          if (current.Cells[Translator.GetTerm(1188343)].Value.ToString().StartsWith(Translator.GetTerm(52059)))
          {
            num1 += FinFunc.GetObjValInt(current.Cells[Translator.GetTerm(1172041)].Value, 0);
            num3 += FinFunc.GetObjValInt(current.Cells[Translator.GetTerm(1188390)].Value, 0);
          }
          else
          {
            num2 += FinFunc.GetObjValInt(current.Cells[Translator.GetTerm(1172041)].Value, 0);
            num4 += FinFunc.GetObjValInt(current.Cells[Translator.GetTerm(1188390)].Value, 0);
          }
        }
        if (num1 != 0)
          streamWriter.WriteLine(string.Format(Translator.GetTerm(1187354), (object) Translator.GetTerm(1188397), (object) num1));
        if (num3 != 0)
          streamWriter.WriteLine(string.Format(Translator.GetTerm(1187354), (object) Translator.GetTerm(1188408), (object) num3));
        if (num2 != 0)
          streamWriter.WriteLine(string.Format(Translator.GetTerm(1187354), (object) Translator.GetTerm(1188419), (object) num2));
        if (num4 != 0)
          streamWriter.WriteLine(string.Format(Translator.GetTerm(1187354), (object) Translator.GetTerm(1188430), (object) num4));
      }
      // Each row of c48270e64d3e7d0638b9f322984b94cab uses the l_vat_sales entry at the same
      // position, split on commas into six labels. The list needs at least as many entries as the
      // grid has rows, each with six or more parts, or indexing throws and the file is left
      // unclosed.
      int index1 = 0;
      foreach (DataGridViewRow current in this.c48270e64d3e7d0638b9f322984b94cab.Rows)
      {
        string[] strArray = frmVATReport.l_vat_sales[index1].Split(',');
        streamWriter.WriteLine(strArray[0] + Translator.GetTerm(1188441) + current.Cells[Translator.GetTerm(711274)].Value.ToString());
        streamWriter.WriteLine(strArray[1] + Translator.GetTerm(1188441) + current.Cells[Translator.GetTerm(95746)].Value.ToString());
        streamWriter.WriteLine(strArray[2] + Translator.GetTerm(1188441) + current.Cells[Translator.GetTerm(1188450)].Value.ToString());
        streamWriter.WriteLine(strArray[3] + Translator.GetTerm(1188441) + current.Cells[Translator.GetTerm(1188343)].Value.ToString());
        // After MakeDoubleNoDecimal, the current culture's group separator is stripped; under a
        // culture using ',' a grouped "12,345" becomes "12345".
        streamWriter.WriteLine(strArray[4] + Translator.GetTerm(1188441) + Functions.MakeDoubleNoDecimal(current.Cells[Translator.GetTerm(1188479)].Value).Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ""));
        streamWriter.WriteLine(strArray[5] + Translator.GetTerm(1188441) + Functions.MakeDoubleNoDecimal(current.Cells[Translator.GetTerm(1172041)].Value).Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ""));
        ++index1;
      }
      // The same six-line block is written for each row of c64e1f361babeddda69300de29475010f using
      // l_vat_purchase, except that the fifth value comes from column 267737 instead of 1188479.
      int index2 = 0;
      foreach (DataGridViewRow current in this.c64e1f361babeddda69300de29475010f.Rows)
      {
        string[] strArray = frmVATReport.l_vat_purchase[index2].Split(',');
        streamWriter.WriteLine(strArray[0] + Translator.GetTerm(1188441) + current.Cells[Translator.GetTerm(711274)].Value.ToString());
        streamWriter.WriteLine(strArray[1] + Translator.GetTerm(1188441) + current.Cells[Translator.GetTerm(95746)].Value.ToString());
        streamWriter.WriteLine(strArray[2] + Translator.GetTerm(1188441) + current.Cells[Translator.GetTerm(1188450)].Value.ToString());
        streamWriter.WriteLine(strArray[3] + Translator.GetTerm(1188441) + current.Cells[Translator.GetTerm(1188343)].Value.ToString());
        streamWriter.WriteLine(strArray[4] + Translator.GetTerm(1188441) + Functions.MakeDoubleNoDecimal(current.Cells[Translator.GetTerm(267737)].Value).Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ""));
        streamWriter.WriteLine(strArray[5] + Translator.GetTerm(1188441) + Functions.MakeDoubleNoDecimal(current.Cells[Translator.GetTerm(1172041)].Value).Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ""));
        ++index2;
      }
      // Closing the writer flushes the buffered lines to disk before the path is returned.
      streamWriter.Close();
      return fileName;
    }

    /// <summary>
    /// Runs only when both period dates are set, where -1 means unset. Otherwise it warns the user
    /// and moves focus to the start date.
    /// </summary>
    private void menuItem1_Click(object sender, EventArgs e)
    {
      if (this.dtpPeriodStart.Value == -1 || this.dtpEnd.Value == -1)
      {
        gf.pMessage(Translator.GetTerm(209576), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
        this.dtpPeriodStart.Focus();
      }
      else
      {
        // The result of FinFunc.InverseVatLimit for the end date is stored in a field before any
        // query runs.
        this.c2e42b0161a780194449244ad49128e7f = FinFunc.InverseVatLimit(this.dtpEnd.Value);
        string s = string.Format(Translator.GetTerm(761777), (object) this.dtpPeriodStart.Value, (object) this.dtpEnd.Value);
        string str1 = string.Format(Translator.GetTerm(761923), (object) this.dtpPeriodStart.Value, (object) this.dtpEnd.Value);
        string str2 = string.Format(Translator.GetTerm(1188735), (object) s);
        string str3 = string.Format(Translator.GetTerm(1191503), (object) str1);
        // The two period-filtered fragments are each wrapped in their own template and then
        // combined into one query.
        string str4 = string.Format(Translator.GetTerm(640796), (object) str2, (object) str3);
        TDataSetStruct dataSet = DBUtils.GetDataSet(str4);
        // A non-zero Result means the query failed; the log message is recorded and the user is
        // warned, and nothing is saved.
        if (dataSet.BasePackage.Result != 0)
        {
          FileUtils.WriteInLogIMA(Translator.GetTerm(767599) + dataSet.BasePackage.LogMessage);
          gf.pMessage(Translator.GetTerm(108844), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
        }
        else
        {
          if (dataSet.dataSet.Tables[0].Rows.Count > 0)
          {
            foreach (DataRow row in dataSet.dataSet.Tables[0].Rows)
            {
              // GetObjValInt returns -1 for a missing or unreadable value, so such rows match
              // neither case and keep their column 173467 text.
              switch (FinFunc.GetObjValInt(row[Translator.GetTerm(641042)], -1))
              {
                case 1:
                  row[Translator.GetTerm(173467)] = (object) pLanguageClass.lngMain.TranslateOneValue(Translator.GetTerm(604830));
                  break;
                case 2:
                  row[Translator.GetTerm(173467)] = (object) pLanguageClass.lngMain.TranslateOneValue(Translator.GetTerm(202215));
                  break;
              }
              // Only a non-zero amount is rewritten. It is formatted by Functions.MakeDouble with
              // argument 4 and then joined by a looked-up separator to column 147841's text; a
              // zero amount leaves the column unchanged.
              if (FinFunc.GetObjValDecimal(row[Translator.GetTerm(641057)], new Decimal(0), false) != new Decimal(0))
                row[Translator.GetTerm(614957)] = (object) (Functions.MakeDouble((object) FinFunc.GetObjValDecimal(row[Translator.GetTerm(641057)], new Decimal(0), false), 4) + Translator.GetTerm(96732) + row[Translator.GetTerm(147841)].ToString());
              if (FinFunc.GetObjValDecimal(row[Translator.GetTerm(767650)], new Decimal(0), false) != new Decimal(0))
                row[Translator.GetTerm(641155)] = (object) (Functions.MakeDouble((object) FinFunc.GetObjValDecimal(row[Translator.GetTerm(767650)], new Decimal(0), false), 4) + Translator.GetTerm(96732) + row[Translator.GetTerm(147841)].ToString());
            }
            // Rows returned by the first query are shown for review, and closing the dialog with
            // anything but OK cancels the whole save.
            dlgInvoiceVatVjDifference vatReportGridChange = new dlgInvoiceVatVjDifference();
            vatReportGridChange.grdLinesNew.Setup(dataSet.dataSet, Translator.GetTerm(641142), GV.gv.UserData.HeadersMultiline);
            vatReportGridChange.grdLinesNew.Columns[Translator.GetTerm(614957)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            vatReportGridChange.grdLinesNew.Columns[Translator.GetTerm(641155)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            vatReportGridChange.ShowDialog();
            if (vatReportGridChange.DialogResult != DialogResult.OK)
              return;
          }
          // A second query for the same period must also succeed before the save can go on.
          string s_sql1 = string.Format(Translator.GetTerm(1194265), (object) this.dtpPeriodStart.Value, (object) this.dtpEnd.Value);
          TDataSetStruct dataSet1 = DBUtils.GetDataSet(s_sql1);
          if (dataSet1.BasePackage.Result != 0)
          {
            FileUtils.WriteInLogIMA(Translator.GetTerm(1194989) + dataSet1.BasePackage.LogMessage);
            gf.pMessage(Translator.GetTerm(108844), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
          }
          else
          {
            if (dataSet.dataSet.Tables[0].Rows.Count > 0)
            {
              // This dialog is set up for the same period with its OK button visible, and any
              // result other than OK stops the save.
              dlgAccountingWithoutVatLine accWithoutLine = new dlgAccountingWithoutVatLine();
              accWithoutLine.Setup(this.dtpPeriodStart.Value, this.dtpEnd.Value);
              accWithoutLine.btnOK.Visible = true;
              accWithoutLine.ShowDialog();
              if (accWithoutLine.DialogResult != DialogResult.OK)
                return;
            }
            // Saving happens only after every earlier check has passed, and it uses the grid's
            // current ID.
            this.DBSaveValue(this.c10477cdb3a5534b376dd469833a22afb.CurrentID);
          }
        }
      }
    }

    /// <summary>
    /// SpecialBackColor and SpecialCellBoldFont are single grid-level settings. They are reset for
    /// each data cell first, so a highlight set for an earlier row does not carry over to later
    /// rows.
    /// </summary>
    private void grdVATList_SpecialFormatting(object sender, int rowIndex, int columnIndex, DataGridViewRow row)
    {
      if (rowIndex > -1 && columnIndex > -1)
      {
        this.c10477cdb3a5534b376dd469833a22afb.SpecialBackColor = Color.Transparent;
        this.c10477cdb3a5534b376dd469833a22afb.SpecialCellBoldFont = false;
      }
      // Rows whose column 450520 text equals term 1195040 get a LemonChiffon background and bold
      // text; all other rows keep the reset values.
      if (!(row.Cells[Translator.GetTerm(450520)].Value.ToString() == Translator.GetTerm(1195040)))
        return;
      this.c10477cdb3a5534b376dd469833a22afb.SpecialBackColor = Color.LemonChiffon;
      this.c10477cdb3a5534b376dd469833a22afb.SpecialCellBoldFont = true;
    }
  }
}
