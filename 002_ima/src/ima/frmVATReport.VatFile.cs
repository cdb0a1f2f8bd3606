/*
 * Builds a plain-text VAT return file named VATdata1.txt in the application's startup folder and
 * returns its full path. Each line is written as KEY:value|value, with the same value repeated
 * after the bar. Values come in a fixed order: company fields from GV.gv.Company, the first row of
 * GetCompanyDefRecord (or company fields again if that row cannot be read), the default bank from
 * FinFunc.GetDefaultBank, the form's date pickers and period combo, and then one line per non-zero
 * amount in the grid. CreateVATFile1 and CreateVATFile write the same keys to the same path, so a
 * call to either one replaces the other's output. The two differ only in the script of the first
 * header line.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace ima
{
    public partial class frmVATReport : Repository.frmChildBase
    {
        /// <summary>
        /// Δημιουργία του VAT Report από το πρόγραμμα
        /// </summary>
        /// <returns>Όνομα του VAT report αρχείου</returns>
        private string CreateVATFile1()
        {
            // The path is fixed, so every call replaces the previous file, including one written
            // by CreateVATFile.
            string filename = Application.StartupPath + "\\VATdata1.txt";
            if (File.Exists(filename))
                File.Delete(filename);

            Utils.Definitions.TDataSetStruct ds = GetCompanyDefRecord();

            FileInfo fi = new FileInfo(filename);
            // Opened with append set to false and the system default encoding. Any Greek text in
            // company or address fields is therefore written in that code page.
            StreamWriter sw = new StreamWriter(filename, false, System.Text.Encoding.Default);
            // This header is written in Latin letters. CreateVATFile writes the same header in
            // Greek letters.
            sw.WriteLine("TAYTOTHTA:B.10|B.10");
            sw.WriteLine("VERSION:2.0|2.0");
            sw.WriteLine("SOFTONE:Ima|Ima");
            sw.WriteLine("SERIES:481-077|481-077");
            // Replace drops every "EL" in the code, not only a leading one. For example,
            // "EL123456789" becomes "123456789".
            sw.WriteLine(string.Format("AFM:{0}|{0}", GV.gv.Company.FinancialCode.Replace("EL", "")));

            sw.WriteLine(string.Format("EPWNYMIA:{0}|{0}", GV.gv.Company.Name));
            sw.WriteLine(string.Format("PRN:{0}|{0}", ""));
            // Spaces are removed, so a postcode of "104 31" is written as 10431.
            sw.WriteLine(string.Format("TK:{0}|{0}", GV.gv.Company.Postcode.Replace(" ", "")));
            sw.WriteLine(string.Format("POLH:{0}|{0}", GV.gv.Company.Locality));
            sw.WriteLine(string.Format("ODOS:{0}|{0}", GV.gv.Company.Street));
            sw.WriteLine(string.Format("ARIT:{0}|{0}", GV.gv.Company.PublicDomain));
            sw.WriteLine(string.Format("DIEY:{0}|{0}", GV.gv.Company.HouseNo));
            sw.WriteLine(string.Format("TOMEAS:{0}|{0}", ""));
            sw.WriteLine(string.Format("KODTACHDROM:{0}|{0}", ""));
            sw.WriteLine(string.Format("ORO:{0}|{0}", GV.gv.Company.FloorNo));
            sw.WriteLine(string.Format("ARKAMP:{0}|{0}", GV.gv.Company.DoorNo));
            // Any exception in this block switches to the catch branch. Examples are a missing
            // table, no first row, or a missing column. Lines already written before the failure
            // stay in the file, and the full fallback set is written after them.
            try
            {
                DataRow row = ds.dataSet.Tables[0].Rows[0];
                sw.WriteLine(string.Format("AFMPWL:{0}|{0}", ""));
                // Spaces are stripped from the name here, while the fallback branch writes the
                // company name unchanged.
                sw.WriteLine(string.Format("EPWNYMIAPL:{0}|{0}", row["taxnmp"].ToString().Replace(" ", "")));
                sw.WriteLine(string.Format("TKPL:{0}|{0}", row["taxrga"].ToString()));
                sw.WriteLine(string.Format("POLHPL:{0}|{0}", row["taxpol"].ToString()));
                sw.WriteLine(string.Format("ODOSPL:{0}|{0}", row["taxstr"].ToString()));
                sw.WriteLine(string.Format("ARITPL:{0}|{0}", row["taxnum"].ToString()));
                sw.WriteLine(string.Format("DIEYPL:{0}|{0}", row["taxaera15"].ToString()));
                sw.WriteLine(string.Format("TOMEASPL:{0}|{0}", row["taxaera16"].ToString()));
                sw.WriteLine(string.Format("KODTACHDROMPL:{0}|{0}", row["taxaera17"].ToString()));
                sw.WriteLine(string.Format("OROPL:{0}|{0}", row["taxaera18"].ToString()));
            }
            catch
            {
                // The fallback reuses the company's own address for the KEYPL fields and leaves
                // the sector and route fields empty.
                sw.WriteLine(string.Format("AFMPWL:{0}|{0}", ""));
                sw.WriteLine(string.Format("EPWNYMIAPL:{0}|{0}", GV.gv.Company.Name));
                sw.WriteLine(string.Format("TKPL:{0}|{0}", GV.gv.Company.Postcode.Replace(" ", "")));
                sw.WriteLine(string.Format("POLHPL:{0}|{0}", GV.gv.Company.Locality));
                sw.WriteLine(string.Format("ODOSPL:{0}|{0}", GV.gv.Company.Street));
                sw.WriteLine(string.Format("ARITPL:{0}|{0}", GV.gv.Company.PublicDomain));
                sw.WriteLine(string.Format("DIEYPL:{0}|{0}", GV.gv.Company.HouseNo));
                sw.WriteLine(string.Format("TOMEASPL:{0}|{0}", ""));
                sw.WriteLine(string.Format("KODTACHDROMPL:{0}|{0}", ""));
                sw.WriteLine(string.Format("OROPL:{0}|{0}", GV.gv.Company.FloorNo));
            }
            // Uses the same financial code and the same "EL" removal as the AFM line.
            sw.WriteLine(string.Format("AFMSYNERGATH:{0}|{0}", GV.gv.Company.FinancialCode.Replace("EL", "")));
            sw.WriteLine(string.Format("IDOSYNDTH:{0}|{0}", ""));

            // The default bank supplies the bank name and the account number, which is split into
            // two fields. They are written in the BANKPL, BANKPLH and BANKSYN order below.
            FinFunc.CompanyDefBankData bankData = FinFunc.GetDefaultBank();

            sw.WriteLine(string.Format("BANKPL:{0}|{0}", bankData.BankName));
            sw.WriteLine(string.Format("BANKPLH:{0}|{0}", bankData.AccNumber1_8));
            sw.WriteLine(string.Format("BANKSYN:{0}|{0}", bankData.AccNumber9_16));
            sw.WriteLine(string.Format("PW:{0}|{0}", GV.gv.Company.Locality));

            sw.WriteLine(string.Format("DATAAPO:{0}|{0}", GV.gv.ServerDate.date_int));
            // string.Format turns the DateTime values into text with the current culture's default
            // format, so this line and the next depend on regional settings.
            sw.WriteLine(string.Format("DATAEW:{0}|{0}", this.dtpPeriodStart.Value));
            sw.WriteLine(string.Format("DATEXP:{0}|{0}", this.dtpEnd.Value));
            string period = "";
            // Maps the combo index to a period code: indexes up to 11 give "1", 12 to 15 give "2",
            // and anything above 15 gives "3". For example, index 13 gives "2". An index of -1 (no
            // selection) also gives "1".
            if (this.cbPeriod.SelectedIndex <= 11)
                period = "1";
            else if ((this.cbPeriod.SelectedIndex > 11) && (this.cbPeriod.SelectedIndex <= 15))
                period = "2";
            else
                period = "3";
            sw.WriteLine(string.Format("PERIODOS:{0}|{0}", period));
            // Each grid row can produce up to two KIN lines, one per VAT code column. Rows are
            // written in grid order.
            foreach (DataGridViewRow row in c10477cdb3a5534b376dd469833a22afb.Rows)
            {
                if (row.Cells["TVCVATCODE"].Value != System.DBNull.Value)
                {

                    // A null amount still writes the key with an empty value. A value whose text
                    // is exactly "0" writes nothing, while a zero formatted differently, such as
                    // "0.00", is still written. Other values are divided by 1000 before MyRound.
                    // For example, 12500 becomes 12.5 before rounding.
                    if (row.Cells["VPRICE"].Value == System.DBNull.Value)
                        sw.WriteLine(string.Format("KIN{0}_20:|", row.Cells["TVCVATCODE"].Value.ToString()));
                    else if (row.Cells["VPRICE"].Value.ToString() != "0")
                        sw.WriteLine(string.Format("KIN{0}_20:{1}|{1}", row.Cells["TVCVATCODE"].Value.ToString(), Functions.MyRound(Convert.ToDouble(row.Cells["VPRICE"].Value) / 1000, true)));
                }
                // This check does not depend on the first pair: TVCVATCODE2 and VAMOUNT follow the
                // same null, "0" and divide-by-1000 rules as TVCVATCODE and VPRICE.
                if (row.Cells["TVCVATCODE2"].Value != System.DBNull.Value)
                {
                    if (row.Cells["VAMOUNT"].Value == System.DBNull.Value)
                        sw.WriteLine(string.Format("KIN{0}_20:|", row.Cells["TVCVATCODE2"].Value.ToString()));
                    else if (row.Cells["VAMOUNT"].Value.ToString() != "0")
                        sw.WriteLine(string.Format("KIN{0}_20:{1}|{1}", row.Cells["TVCVATCODE2"].Value.ToString(), Functions.MyRound(Convert.ToDouble(row.Cells["VAMOUNT"].Value) / 1000, true)));

                }
            }
            // Closing flushes the buffered lines to disk; the file is incomplete until this runs.
            sw.Close();

            // Callers receive the full path, not only the file name.
            return filename;


        }

        /// <summary>
        /// Δημιουργία του VAT Report από το πρόγραμμα
        /// </summary>
        /// <returns>Όνομα του VAT report αρχείου</returns>
        private string CreateVATFile()
        {
            // This is the same fixed path as in CreateVATFile1, so the two methods overwrite each
            // other's file.
            string filename = Application.StartupPath + "\\VATdata1.txt";
            if (File.Exists(filename))
                File.Delete(filename);

            Utils.Definitions.TDataSetStruct ds = GetCompanyDefRecord();

            FileInfo fi = new FileInfo(filename);
            StreamWriter sw = new StreamWriter(filename, false, System.Text.Encoding.Default);
            // The only difference from CreateVATFile1 is here: the header key and values use Greek
            // letters. Their bytes on disk depend on the default encoding passed to the writer.
            sw.WriteLine("ΤΑΥΤΟΤΗΤΑ:Β.10|Β.10");
            sw.WriteLine("VERSION:2.0|2.0");
            sw.WriteLine("SOFTONE:Ima|Ima");
            sw.WriteLine("SERIES:481-077|481-077");
            sw.WriteLine(string.Format("AFM:{0}|{0}", GV.gv.Company.FinancialCode.Replace("EL", "")));

            sw.WriteLine(string.Format("EPWNYMIA:{0}|{0}", GV.gv.Company.Name));
            sw.WriteLine(string.Format("PRN:{0}|{0}", ""));
            sw.WriteLine(string.Format("TK:{0}|{0}", GV.gv.Company.Postcode.Replace(" ", "")));
            sw.WriteLine(string.Format("POLH:{0}|{0}", GV.gv.Company.Locality));
            sw.WriteLine(string.Format("ODOS:{0}|{0}", GV.gv.Company.Street));
            sw.WriteLine(string.Format("ARIT:{0}|{0}", GV.gv.Company.PublicDomain));
            sw.WriteLine(string.Format("DIEY:{0}|{0}", GV.gv.Company.HouseNo));
            sw.WriteLine(string.Format("TOMEAS:{0}|{0}", ""));
            sw.WriteLine(string.Format("KODTACHDROM:{0}|{0}", ""));
            sw.WriteLine(string.Format("ORO:{0}|{0}", GV.gv.Company.FloorNo));
            sw.WriteLine(string.Format("ARKAMP:{0}|{0}", GV.gv.Company.DoorNo));
            // As in CreateVATFile1, a failure part-way through leaves the lines already written,
            // and the fallback block then writes the whole set again from company data.
            try
            {
                DataRow row = ds.dataSet.Tables[0].Rows[0];
                sw.WriteLine(string.Format("AFMPWL:{0}|{0}", ""));
                sw.WriteLine(string.Format("EPWNYMIAPL:{0}|{0}", row["taxnmp"].ToString().Replace(" ", "")));
                sw.WriteLine(string.Format("TKPL:{0}|{0}", row["taxrga"].ToString()));
                sw.WriteLine(string.Format("POLHPL:{0}|{0}", row["taxpol"].ToString()));
                sw.WriteLine(string.Format("ODOSPL:{0}|{0}", row["taxstr"].ToString()));
                sw.WriteLine(string.Format("ARITPL:{0}|{0}", row["taxnum"].ToString()));
                sw.WriteLine(string.Format("DIEYPL:{0}|{0}", row["taxaera15"].ToString()));
                sw.WriteLine(string.Format("TOMEASPL:{0}|{0}", row["taxaera16"].ToString()));
                sw.WriteLine(string.Format("KODTACHDROMPL:{0}|{0}", row["taxaera17"].ToString()));
                sw.WriteLine(string.Format("OROPL:{0}|{0}", row["taxaera18"].ToString()));
            }
            catch
            {
                sw.WriteLine(string.Format("AFMPWL:{0}|{0}", ""));
                sw.WriteLine(string.Format("EPWNYMIAPL:{0}|{0}", GV.gv.Company.Name));
                sw.WriteLine(string.Format("TKPL:{0}|{0}", GV.gv.Company.Postcode.Replace(" ", "")));
                sw.WriteLine(string.Format("POLHPL:{0}|{0}", GV.gv.Company.Locality));
                sw.WriteLine(string.Format("ODOSPL:{0}|{0}", GV.gv.Company.Street));
                sw.WriteLine(string.Format("ARITPL:{0}|{0}", GV.gv.Company.PublicDomain));
                sw.WriteLine(string.Format("DIEYPL:{0}|{0}", GV.gv.Company.HouseNo));
                sw.WriteLine(string.Format("TOMEASPL:{0}|{0}", ""));
                sw.WriteLine(string.Format("KODTACHDROMPL:{0}|{0}", ""));
                sw.WriteLine(string.Format("OROPL:{0}|{0}", GV.gv.Company.FloorNo));
            }
            sw.WriteLine(string.Format("AFMSYNERGATH:{0}|{0}", GV.gv.Company.FinancialCode.Replace("EL", "")));
            sw.WriteLine(string.Format("IDOSYNDTH:{0}|{0}", ""));

            FinFunc.CompanyDefBankData bankData = FinFunc.GetDefaultBank();

            sw.WriteLine(string.Format("BANKPL:{0}|{0}", bankData.BankName));
            sw.WriteLine(string.Format("BANKPLH:{0}|{0}", bankData.AccNumber1_8));
            sw.WriteLine(string.Format("BANKSYN:{0}|{0}", bankData.AccNumber9_16));
            sw.WriteLine(string.Format("PW:{0}|{0}", GV.gv.Company.Locality));

            sw.WriteLine(string.Format("DATAAPO:{0}|{0}", GV.gv.ServerDate.date_int));
            sw.WriteLine(string.Format("DATAEW:{0}|{0}", this.dtpPeriodStart.Value));
            sw.WriteLine(string.Format("DATEXP:{0}|{0}", this.dtpEnd.Value));
            string period = "";
            // Index ranges map to the same period codes as in CreateVATFile1: up to 11 gives "1",
            // 12 to 15 gives "2", and above 15 gives "3".
            if (this.cbPeriod.SelectedIndex <= 11)
                period = "1";
            else if ((this.cbPeriod.SelectedIndex > 11) && (this.cbPeriod.SelectedIndex <= 15))
                period = "2";
            else
                period = "3";
            sw.WriteLine(string.Format("PERIODOS:{0}|{0}", period));
            // Grid rows are turned into KIN lines with the same rules as in CreateVATFile1. Rows
            // with both VAT code cells null add nothing.
            foreach (DataGridViewRow row in c10477cdb3a5534b376dd469833a22afb.Rows)
            {
                if (row.Cells["TVCVATCODE"].Value != System.DBNull.Value)
                {

                    if (row.Cells["VPRICE"].Value == System.DBNull.Value)
                        sw.WriteLine(string.Format("KIN{0}_20:|", row.Cells["TVCVATCODE"].Value.ToString()));
                    else if (row.Cells["VPRICE"].Value.ToString() != "0")
                        sw.WriteLine(string.Format("KIN{0}_20:{1}|{1}", row.Cells["TVCVATCODE"].Value.ToString(), Functions.MyRound(Convert.ToDouble(row.Cells["VPRICE"].Value) / 1000, true)));
                }
                if (row.Cells["TVCVATCODE2"].Value != System.DBNull.Value)
                {
                    if (row.Cells["VAMOUNT"].Value == System.DBNull.Value)
                        sw.WriteLine(string.Format("KIN{0}_20:|", row.Cells["TVCVATCODE2"].Value.ToString()));
                    else if (row.Cells["VAMOUNT"].Value.ToString() != "0")
                        sw.WriteLine(string.Format("KIN{0}_20:{1}|{1}", row.Cells["TVCVATCODE2"].Value.ToString(), Functions.MyRound(Convert.ToDouble(row.Cells["VAMOUNT"].Value) / 1000, true)));

                }
            }
            // The writer is closed here only after the whole file has been written.
            sw.Close();

            return filename;


        }

    }
}
