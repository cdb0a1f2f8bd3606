/*
 * Builds a plain-text declaration file under the application's startup folder and returns its
 * path, in three variants. Each variant deletes any earlier copy and writes header lines, company
 * identity, default bank data, the date range, a period label chosen from comboBox1, and then
 * lines built from code and amount cells of every row in dataGridView_Ima. All three write to the
 * same file name, so each call replaces whatever the previous call left there.
 * defineVATDeclarationCeska and defineVATDeclarationMAIL add tax ID and registration code lines
 * after the bank name, and the three differ in their first header line.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;



using FastReport;


namespace ima
{
    public partial class frmVATReport : Repository.frmChildBase
    {

        // Definition of VAT Declaration
        string defineVATDeclaration()
        {
            // The file name comes from one resource string shared by all three methods, so every
            // variant produces the same path and overwrites the others' output.
            string strFileName = Application.StartupPath + R.c2ffa20392bfbc255209d83eb184fcfcb;
            // Any file left by an earlier run is removed first, so the result holds only the lines
            // written in this call.
            if (System.IO.File.Exists(strFileName))
            {
                System.IO.File.Delete(strFileName);
            }
            TDataSetStruct myDataSetStruct = getDataSetStruct();

            System.IO.FileInfo t = new System.IO.FileInfo(strFileName);
            // Encoding.Default ties the bytes written for names and other text to the machine's
            // default encoding, not to a fixed one.
            System.IO.StreamWriter Writer = new System.IO.StreamWriter(strFileName, false, System.Text.Encoding.Default);

            // These four fixed header lines are written with no substitution. Only the first line
            // differs between the three variants.
            Writer.WriteLine(R.c4b830c1a391997b7129587bda1f7035a);
            Writer.WriteLine(R.c446dde64fc1843e01e6b584c314a61c6);
            Writer.WriteLine(R.cf37b4d99a3fdc02e3b7b3159075f1fce);
            Writer.WriteLine(R.c1f22a47ecfb5f560f3936726f708ed5f);

            // The company name is written twice, through two different format strings.
            Writer.WriteLine(string.Format(R.c9fa317950ab2aa84e1e03695f595cf0c, GV.gv.Company.Name));

            Writer.WriteLine(string.Format(R.c4a78dc6b10635e1e4a3e02aaef9e5997, GV.gv.Company.Name));
            // All occurrences of a resource substring are removed from the financial code before
            // it is formatted.
            Writer.WriteLine(string.Format(R.c273f42d8b3f8289b64a031e5d0f8aa91, GV.gv.Company.FinancialCode.Replace(R.cf2377f4d9d515895e53cf43fb0d6d9d6, "")));
            // This field is always written, with an empty string as its value.
            Writer.WriteLine(string.Format(R.cc9b5c5414249f5d10c9709914c0927f4, ""));

            // The default bank record is fetched once and supplies the bank name and both halves
            // of the account number below.
            FinFunc.CompanyDefBankData BankData = FinFunc.GetDefaultBank();
            Writer.WriteLine(string.Format(R.c044a2f06f7cc50a0f60f7cf249d7e361, BankData.BankName));
            // The account number goes out as two separate lines, one for each part that BankData
            // holds.
            Writer.WriteLine(string.Format(R.c5638e4928497cf551233f3479c62f7f6, BankData.AccNumber1_8));
            Writer.WriteLine(string.Format(R.c704d01824683d929861215d81b8002db, BankData.AccNumber9_16));

            Writer.WriteLine(string.Format(R.c2ea2bcb080d5aff6ea8ca012aafc38a1, GV.gv.Company.Locality));
            // The date comes from the server date held in GV.gv, in its integer form, not from the
            // local clock.
            Writer.WriteLine(string.Format(R.c9ab690f491d072008649bbced2f83665, GV.gv.ServerDate.date_int));
            // The start and end of the range are the raw DateTime values of the two pickers, so
            // their text depends on the resource format strings.
            Writer.WriteLine(string.Format(R.c4b8b99e7ecf9e1e9074210e2abcac42e, dateTimePicker_DK1_1.Value));
            Writer.WriteLine(string.Format(R.c23b040c199ef2d68d67a924b251d5392, dateTimePicker_DK1_2.Value));

            // The label depends only on comboBox1.SelectedIndex: indexes up to 11 give the first
            // label, 12 to 15 the second, and 16 or more the third. For example, index 13 gives
            // the second label. An index of -1, meaning nothing is selected, also falls into the
            // first branch.
            string strQuarter = "";
            if (comboBox1.SelectedIndex <= 11)
                strQuarter = R.c961d69719bef68871112975f2a4e0c1c;
            else if (comboBox1.SelectedIndex > 11 && comboBox1.SelectedIndex <= 15)
                strQuarter = R.c05069f58f758ec48b322268c32760468;
            else
                strQuarter = R.cd9b95d98a106f3ef4d984a75d2503ab4;
            Writer.WriteLine(string.Format(R.c32922d6d601781a6215ad4eb90eb4859, strQuarter));

            // Each row holds two independent code and amount pairs, and each pair writes at most
            // one line. When the grid has no rows, the file ends after the period line.
            for(int i=0;i<dataGridView_Ima.Rows.Count;i++)
            {
                DataGridViewRow row = dataGridView_Ima.Rows[i];
                // A pair whose code cell is DBNull writes nothing. When the amount is DBNull, only
                // the code is written, through its own format. When the amount's text equals a
                // resource string, the pair is skipped. Otherwise the amount is divided by 1000
                // and passed to Functions.MyRound. For example, 12500 becomes 12.5 before
                // rounding.
                if(row.Cells[R.c16af6ae13c32dabdba8304412a3c5e9e].Value != DBNull.Value)
                    {
                    //If VAT amount is DBNull
                    if(row.Cells[R.cc94c9b8064aeb49d6fd4b5693626d3cc].Value == DBNull.Value)
                            Writer.WriteLine( string.Format(R.c380e78d9e34faa271087ffaf4dec8178, row.Cells[R.c16af6ae13c32dabdba8304412a3c5e9e].Value.ToString()));
                        else
                        //VAT amount is not DBNull
                        {
                        //Test if VAT amount is different from empty string
                        if (row.Cells[R.cc94c9b8064aeb49d6fd4b5693626d3cc].Value.ToString() != R.c47d96e34d38b77a28162dfe018fbed41)
                            Writer.WriteLine(string.Format(R.c4b80c51af7b9e591f2bbad6b80194e34, row.Cells[R.c16af6ae13c32dabdba8304412a3c5e9e].Value.ToString(),
                                Functions.MyRound(Convert.ToDouble(row.Cells[R.cc94c9b8064aeb49d6fd4b5693626d3cc].Value) / 1000, true)));
                        }
                }
                // The second pair in the row follows exactly the same rules, using its own code
                // and amount columns. It writes the same two line formats as the first pair.
                if(row.Cells[R.c311b7a69003fa031199bc0113d32d054].Value != DBNull.Value)
                {
                    //If VAT amount is DBNull
                    if(row.Cells[R.cd3dc7c3b37328fe1f786f2e23b039dc9].Value == DBNull.Value)
                        Writer.WriteLine( string.Format(R.c380e78d9e34faa271087ffaf4dec8178, row.Cells[R.c311b7a69003fa031199bc0113d32d054].Value.ToString()));
                    else
                    //VAT amount is not DBNull
                    {
                        //Test if VAT amount is different from empty string
                        if (row.Cells[R.cd3dc7c3b37328fe1f786f2e23b039dc9].Value.ToString() != R.c47d96e34d38b77a28162dfe018fbed41)
                            Writer.WriteLine(string.Format(R.c4b80c51af7b9e591f2bbad6b80194e34, row.Cells[R.c311b7a69003fa031199bc0113d32d054].Value.ToString(),
                                Functions.MyRound(Convert.ToDouble(row.Cells[R.cd3dc7c3b37328fe1f786f2e23b039dc9].Value) / 1000, true)));
                    }
                }
            }
            // Closing the writer flushes buffered lines to disk. The caller receives the path only
            // after the file is complete.
            Writer.Close();
            // The full path is returned so the caller can open or send the file that was just
            // written.
            return strFileName;

        }

        /// <summary>
        /// Produces the same file as defineVATDeclaration except for its first header line and two
        /// added lines carrying the tax ID and registration code.
        /// </summary>
        string defineVATDeclarationCeska()
        {
            // This is the same path as the other two variants, so calling this method replaces
            // their output.
            string strFileName = Application.StartupPath + R.c2ffa20392bfbc255209d83eb184fcfcb;
            if (System.IO.File.Exists(strFileName))
            {
                System.IO.File.Delete(strFileName);
            }
            TDataSetStruct myDataSetStruct = getDataSetStruct();

            System.IO.FileInfo t = new System.IO.FileInfo(strFileName);
            System.IO.StreamWriter Writer = new System.IO.StreamWriter(strFileName, false, System.Text.Encoding.Default);

            // Only this first header line differs from defineVATDeclaration. The next three header
            // lines are the same ones the other variants write.
            Writer.WriteLine(R.c6e98a5cbf7c576bf7e161126ad6280da);
            Writer.WriteLine(R.c446dde64fc1843e01e6b584c314a61c6);
            Writer.WriteLine(R.cf37b4d99a3fdc02e3b7b3159075f1fce);
            Writer.WriteLine(R.c1f22a47ecfb5f560f3936726f708ed5f);

            Writer.WriteLine(string.Format(R.c9fa317950ab2aa84e1e03695f595cf0c, GV.gv.Company.Name));

            Writer.WriteLine(string.Format(R.c4a78dc6b10635e1e4a3e02aaef9e5997, GV.gv.Company.Name));
            // The financial code is stripped of the same resource substring as in the first
            // variant.
            Writer.WriteLine(string.Format(R.c273f42d8b3f8289b64a031e5d0f8aa91, GV.gv.Company.FinancialCode.Replace(R.cf2377f4d9d515895e53cf43fb0d6d9d6, "")));
            Writer.WriteLine(string.Format(R.cc9b5c5414249f5d10c9709914c0927f4, ""));

            FinFunc.CompanyDefBankData BankData = FinFunc.GetDefaultBank();
            Writer.WriteLine(string.Format(R.c044a2f06f7cc50a0f60f7cf249d7e361, BankData.BankName));
            // The tax ID and registration code come from A.CompanyCommonData. They sit between the
            // bank name and the account number lines, so the order of the lines that follow shifts
            // by two compared with defineVATDeclaration.
            Writer.WriteLine(string.Format(R.c4be7f298d6d2d0df4868eddf0ff72045, A.CompanyCommonData.TaxID));
            Writer.WriteLine(string.Format(R.cc8f0f9bda049004bd747f7e59507f0d6, A.CompanyCommonData.RegCode));
            Writer.WriteLine(string.Format(R.c5638e4928497cf551233f3479c62f7f6, BankData.AccNumber1_8));
            Writer.WriteLine(string.Format(R.c704d01824683d929861215d81b8002db, BankData.AccNumber9_16));

            Writer.WriteLine(string.Format(R.c2ea2bcb080d5aff6ea8ca012aafc38a1, GV.gv.Company.Locality));
            // The date lines and the period label below use the same sources and format strings as
            // in defineVATDeclaration.
            Writer.WriteLine(string.Format(R.c9ab690f491d072008649bbced2f83665, GV.gv.ServerDate.date_int));
            Writer.WriteLine(string.Format(R.c4b8b99e7ecf9e1e9074210e2abcac42e, dateTimePicker_DK1_1.Value));
            Writer.WriteLine(string.Format(R.c23b040c199ef2d68d67a924b251d5392, dateTimePicker_DK1_2.Value));

            string strQuarter = "";
            // The index thresholds 11 and 15 match the first variant. Changing them here alone
            // would make the variants label the same selection differently.
            if (comboBox1.SelectedIndex <= 11)
                strQuarter = R.c961d69719bef68871112975f2a4e0c1c;
            else if (comboBox1.SelectedIndex > 11 && comboBox1.SelectedIndex <= 15)
                strQuarter = R.c05069f58f758ec48b322268c32760468;
            else
                strQuarter = R.cd9b95d98a106f3ef4d984a75d2503ab4;
            Writer.WriteLine(string.Format(R.c32922d6d601781a6215ad4eb90eb4859, strQuarter));

            for (int i = 0; i < dataGridView_Ima.Rows.Count; i++)
            {
                DataGridViewRow row = dataGridView_Ima.Rows[i];
                if (row.Cells[R.c16af6ae13c32dabdba8304412a3c5e9e].Value != DBNull.Value)
                {
                    //If VAT amount is DBNull
                    if (row.Cells[R.cc94c9b8064aeb49d6fd4b5693626d3cc].Value == DBNull.Value)
                        Writer.WriteLine(string.Format(R.c380e78d9e34faa271087ffaf4dec8178, row.Cells[R.c16af6ae13c32dabdba8304412a3c5e9e].Value.ToString()));
                    else
                    //VAT amount is not DBNull
                    {
                        //Test if VAT amount is different from empty string
                        if (row.Cells[R.cc94c9b8064aeb49d6fd4b5693626d3cc].Value.ToString() != R.c47d96e34d38b77a28162dfe018fbed41)
                            Writer.WriteLine(string.Format(R.c4b80c51af7b9e591f2bbad6b80194e34, row.Cells[R.c16af6ae13c32dabdba8304412a3c5e9e].Value.ToString(),
                                Functions.MyRound(Convert.ToDouble(row.Cells[R.cc94c9b8064aeb49d6fd4b5693626d3cc].Value) / 1000, true)));
                    }
                }
                // The second code and amount pair of each row is handled independently of the
                // first.
                if (row.Cells[R.c311b7a69003fa031199bc0113d32d054].Value != DBNull.Value)
                {
                    //If VAT amount is DBNull
                    if (row.Cells[R.cd3dc7c3b37328fe1f786f2e23b039dc9].Value == DBNull.Value)
                        Writer.WriteLine(string.Format(R.c380e78d9e34faa271087ffaf4dec8178, row.Cells[R.c311b7a69003fa031199bc0113d32d054].Value.ToString()));
                    else
                    //VAT amount is not DBNull
                    {
                        //Test if VAT amount is different from empty string
                        if (row.Cells[R.cd3dc7c3b37328fe1f786f2e23b039dc9].Value.ToString() != R.c47d96e34d38b77a28162dfe018fbed41)
                            Writer.WriteLine(string.Format(R.c4b80c51af7b9e591f2bbad6b80194e34, row.Cells[R.c311b7a69003fa031199bc0113d32d054].Value.ToString(),
                                Functions.MyRound(Convert.ToDouble(row.Cells[R.cd3dc7c3b37328fe1f786f2e23b039dc9].Value) / 1000, true)));
                    }
                }
            }
            // The file is flushed and closed before its path is returned.
            Writer.Close();
            return strFileName;

        }

        /// <summary>
        /// Writes the same lines as defineVATDeclarationCeska, including tax ID and registration
        /// code, and differs only in its first header line.
        /// </summary>
        string defineVATDeclarationMAIL()
        {
            // The shared file name means the mail variant also overwrites output from the other
            // two methods.
            string strFileName = Application.StartupPath + R.c2ffa20392bfbc255209d83eb184fcfcb;
            if (System.IO.File.Exists(strFileName))
            {
                System.IO.File.Delete(strFileName);
            }
            TDataSetStruct myDataSetStruct = getDataSetStruct();

            System.IO.FileInfo t = new System.IO.FileInfo(strFileName);
            System.IO.StreamWriter Writer = new System.IO.StreamWriter(strFileName, false, System.Text.Encoding.Default);

            // This first header line is the only line that separates this variant's output from
            // defineVATDeclarationCeska.
            Writer.WriteLine(R.c240c97f9ee8b2d133599cc37c0cb2a9e);
            Writer.WriteLine(R.c446dde64fc1843e01e6b584c314a61c6);
            Writer.WriteLine(R.cf37b4d99a3fdc02e3b7b3159075f1fce);
            Writer.WriteLine(R.c1f22a47ecfb5f560f3936726f708ed5f);

            Writer.WriteLine(string.Format(R.c9fa317950ab2aa84e1e03695f595cf0c, GV.gv.Company.Name));

            Writer.WriteLine(string.Format(R.c4a78dc6b10635e1e4a3e02aaef9e5997, GV.gv.Company.Name));
            Writer.WriteLine(string.Format(R.c273f42d8b3f8289b64a031e5d0f8aa91, GV.gv.Company.FinancialCode.Replace(R.cf2377f4d9d515895e53cf43fb0d6d9d6, "")));
            Writer.WriteLine(string.Format(R.cc9b5c5414249f5d10c9709914c0927f4, ""));

            FinFunc.CompanyDefBankData BankData = FinFunc.GetDefaultBank();
            Writer.WriteLine(string.Format(R.c044a2f06f7cc50a0f60f7cf249d7e361, BankData.BankName));

            // The tax ID and registration code sit in the same position as in
            // defineVATDeclarationCeska.
            Writer.WriteLine(string.Format(R.c4be7f298d6d2d0df4868eddf0ff72045, A.CompanyCommonData.TaxID));
            Writer.WriteLine(string.Format(R.cc8f0f9bda049004bd747f7e59507f0d6, A.CompanyCommonData.RegCode));
            Writer.WriteLine(string.Format(R.c5638e4928497cf551233f3479c62f7f6, BankData.AccNumber1_8));
            Writer.WriteLine(string.Format(R.c704d01824683d929861215d81b8002db, BankData.AccNumber9_16));

            Writer.WriteLine(string.Format(R.c2ea2bcb080d5aff6ea8ca012aafc38a1, GV.gv.Company.Locality));
            Writer.WriteLine(string.Format(R.c9ab690f491d072008649bbced2f83665, GV.gv.ServerDate.date_int));
            Writer.WriteLine(string.Format(R.c4b8b99e7ecf9e1e9074210e2abcac42e, dateTimePicker_DK1_1.Value));
            Writer.WriteLine(string.Format(R.c23b040c199ef2d68d67a924b251d5392, dateTimePicker_DK1_2.Value));

            string strQuarter = "";
            // SelectedIndex is mapped with the same thresholds as in the other variants: up to 11,
            // then 12 to 15, then everything above.
            if (comboBox1.SelectedIndex <= 11)
                strQuarter = R.c961d69719bef68871112975f2a4e0c1c;
            else if (comboBox1.SelectedIndex > 11 && comboBox1.SelectedIndex <= 15)
                strQuarter = R.c05069f58f758ec48b322268c32760468;
            else
                strQuarter = R.cd9b95d98a106f3ef4d984a75d2503ab4;
            Writer.WriteLine(string.Format(R.c32922d6d601781a6215ad4eb90eb4859, strQuarter));

            // Amounts are divided by 1000 and rounded by Functions.MyRound, exactly as in the
            // other two methods, so an amount of 12500 again becomes 12.5 before rounding.
            for (int i = 0; i < dataGridView_Ima.Rows.Count; i++)
            {
                DataGridViewRow row = dataGridView_Ima.Rows[i];
                if (row.Cells[R.c16af6ae13c32dabdba8304412a3c5e9e].Value != DBNull.Value)
                {
                    //If VAT amount is DBNull
                    if (row.Cells[R.cc94c9b8064aeb49d6fd4b5693626d3cc].Value == DBNull.Value)
                        Writer.WriteLine(string.Format(R.c380e78d9e34faa271087ffaf4dec8178, row.Cells[R.c16af6ae13c32dabdba8304412a3c5e9e].Value.ToString()));
                    else
                    //VAT amount is not DBNull
                    {
                        //Test if VAT amount is different from empty string
                        if (row.Cells[R.cc94c9b8064aeb49d6fd4b5693626d3cc].Value.ToString() != R.c47d96e34d38b77a28162dfe018fbed41)
                            Writer.WriteLine(string.Format(R.c4b80c51af7b9e591f2bbad6b80194e34, row.Cells[R.c16af6ae13c32dabdba8304412a3c5e9e].Value.ToString(),
                                Functions.MyRound(Convert.ToDouble(row.Cells[R.cc94c9b8064aeb49d6fd4b5693626d3cc].Value) / 1000, true)));
                    }
                }
                // Same rules as the first pair, applied to the second code and amount columns.
                if (row.Cells[R.c311b7a69003fa031199bc0113d32d054].Value != DBNull.Value)
                {
                    //If VAT amount is DBNull
                    if (row.Cells[R.cd3dc7c3b37328fe1f786f2e23b039dc9].Value == DBNull.Value)
                        Writer.WriteLine(string.Format(R.c380e78d9e34faa271087ffaf4dec8178, row.Cells[R.c311b7a69003fa031199bc0113d32d054].Value.ToString()));
                    else
                    //VAT amount is not DBNull
                    {
                        //Test if VAT amount is different from empty string
                        if (row.Cells[R.cd3dc7c3b37328fe1f786f2e23b039dc9].Value.ToString() != R.c47d96e34d38b77a28162dfe018fbed41)
                            Writer.WriteLine(string.Format(R.c4b80c51af7b9e591f2bbad6b80194e34, row.Cells[R.c311b7a69003fa031199bc0113d32d054].Value.ToString(),
                                Functions.MyRound(Convert.ToDouble(row.Cells[R.cd3dc7c3b37328fe1f786f2e23b039dc9].Value) / 1000, true)));
                    }
                }
            }
            // Closing flushes the last row lines before the caller uses the file.
            Writer.Close();
            return strFileName;

        }
    }
}
