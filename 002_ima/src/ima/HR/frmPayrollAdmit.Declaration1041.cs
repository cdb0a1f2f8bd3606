/*
 * Builds the 1041 export file in the application folder from the selected rows of the payroll grid
 * and returns its path. Lines collect in a form-level string list through AddStaticLine and
 * AddEmptyLine: company header lines first, then one block of employee lines for each selected
 * row. The content of each block depends on whether the row has a Reference and whether a salaries
 * row exists for its year and document. After the loop, counts are appended to fixed header
 * entries by index, so the header calls must stay first and in their current order. A failed query
 * or a failed staff-row check returns an empty string, and no file is written.
 */
namespace ima.HR
{
    using Repository;
    using pComponents;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Utils;
    using Utils.Definitions;

    public partial class frmPayrollAdmit : frmChildBase
    {
        private string doWrite_1041()
        {
            // The old file is deleted before anything is built, so a run that aborts leaves no
            // earlier 1041.txt behind.
            string path = Application.StartupPath + @"\1041.txt";
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            TDataSetStruct indStaffData = GetIndStaffData();
            // A new list is made on each call; the code after the loop edits entries 1, 3 and 4 of
            // it by position, which relies on the header calls below filling those positions.
            this.c64c875048541c16d5665bbe040c75319 = new List<string>();
            // num counts selected rows and indexes each employee block; num2 counts only rows with
            // no salaries row and no Reference, and it indexes the EMAZIKI lines.
            int num = 0;
            int num2 = 0;
            AddStaticLine("3", "EMPLST", -1, 0, false);
            AddEmptyLine("F1");
            AddEmptyLine("F2");
            AddStaticLine("DECLNO", "DECLARNT.NO", -1, 0, false);
            AddStaticLine("FILNUM", "1", -1, 0, false);
            AddStaticLine("EMPOTAX", GV.gv.Company.Name + "", -1, 0, false);
            // "GR" is stripped from the financial code here and from the postcode below, leaving
            // only the rest of each value.
            AddStaticLine("EMPLTAX", GV.gv.Company.FinancialCode.Replace("GR", ""), -1, 0, false);
            AddStaticLine("EMPLAFM", GV.gv.Company.TaxID, -1, 0, false);
            AddStaticLine("EMPLNAM", GV.gv.Company.Name, -1, 0, false);
            // EMPHEAD is "2" only when the address is not main but is a site; a main address, or
            // neither flag, gives "1" (main and site both true still gives "1").
            if (GV.gv.Company.Addr_IsMain)
            {
                AddStaticLine("EMPHEAD", "1", -1, 0, false);
            }
            else if (GV.gv.Company.Addr_IsSite)
            {
                AddStaticLine("EMPHEAD", "2", -1, 0, false);
            }
            else
            {
                AddStaticLine("EMPHEAD", "1", -1, 0, false);
            }
            AddStaticLine("EMPLPST", GV.gv.Company.Postcode.Replace("GR", ""), -1, 0, false);
            AddStaticLine("EMPLLO", GV.gv.Company.Locality, -1, 0, false);
            AddStaticLine("EMPLST1", GV.gv.Company.Street, -1, 0, false);
            AddStaticLine("EMPLAR", GV.gv.Company.PublicDomain, -1, 0, false);
            AddStaticLine("EMPLAR1", GV.gv.Company.HouseNo, -1, 0, false);
            AddStaticLine("EMPLAR2", GV.gv.Company.Building, -1, 0, false);
            AddStaticLine("EMPLAR3", GV.gv.Company.Staircase, -1, 0, false);
            AddStaticLine("EMPLFL", GV.gv.Company.FloorNo, -1, 0, false);
            AddStaticLine("EMPLDNO", GV.gv.Company.DoorNo, -1, 0, false);
            AddStaticLine("EMPLN_LO", GV.gv.Company.Locality, -1, 0, false);
            AddStaticLine("FILLING", GV.gv.ServerDate.date_int, -1, 0, false);
            AddStaticLine("SIGNAT", GV.gv.Company.Name, -1, 0, false);
            AddStaticLine("DECL_QUAL", clsConst.UseVersionSettings.DeclQual, -1, 0, false);
            AddStaticLine("DECL_QUAL1", clsConst.UseVersionSettings.DeclQual1, -1, 0, false);
            for (int i = 0; i < this.c0ed0b39ae99bd460001f76ae19787e77.Rows.Count; i++)
            {
                DataGridViewCellCollection cells = this.c0ed0b39ae99bd460001f76ae19787e77.Rows[i].Cells;
                // Only rows whose GC_FLD_SEL cell passes gf.DrVal are exported; other rows add no
                // lines and are not counted.
                if (gf.DrVal(this.c0ed0b39ae99bd460001f76ae19787e77.Rows[i].Cells["GC_FLD_SEL"].Value))
                {
                    num++;
                    // Gets the salaries rows for this grid row's year and document id, with -1
                    // passed as the fallback value for each cell.
                    TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Format("Select * FROM salaries WHERE year = {0} and doc_id = {1}", FinFunc.GetObjValInt(cells["ANAL_HRYEAR"].Value, -1), FinFunc.GetObjValInt(cells["GC_FLD_DOCENTRYIMA"].Value, -1)));
                    DataRow row = StaffDetailsRow(FinFunc.GetObjValInt(cells["GC_FLD_DOCENTRYIMA"].Value, -1));
                    DataRow oldsalrow = null;
                    DataRow salrow = null;
                    // A nonzero Result is treated as a failed query: the log message is written,
                    // the user is told, and the export stops without writing the file.
                    if (dataSet.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(dataSet.BasePackage.LogMessage);
                        gf.pMessage("Πρόβλημα κατά την εξαγωγή των Μ.Υ.Α. Παρακαλούμε προσπαθήστε να κλείσετε το λογισμικό πριν τη χρήση!");
                        return "";
                    }
                    // flag is true when the Reference cell reads as anything other than -1. flag2
                    // holds only with no salaries rows and no Reference; for example, Reference -1
                    // and zero salaries rows give flag2 true and raise num2.
                    bool flag = FinFunc.GetObjValInt(cells["Reference"].Value, -1) != -1;
                    bool flag2 = (dataSet.dataSet.Tables[0].Rows.Count == 0) && !flag;
                    if (flag2)
                    {
                        num2++;
                    }
                    else
                    {
                        // Without a Reference, the earlier staff row is looked up through the
                        // document id stored on the first salaries row. With a Reference, the grid
                        // row's own document id is used.
                        if (!flag)
                        {
                            salrow = dataSet.dataSet.Tables[0].Rows[0];
                            oldsalrow = StaffDetailsRow(FinFunc.GetObjValInt(salrow["GC_FLD_DOCENTRYIMA"], -1));
                        }
                        else
                        {
                            oldsalrow = StaffDetailsRow(FinFunc.GetObjValInt(cells["GC_FLD_DOCENTRYIMA"].Value, -1));
                        }
                        if (oldsalrow == null)
                        {
                            gf.pMessage("Πρόβλημα κατά την εξαγωγή των Μ.Υ.Α. Παρακαλούμε προσπαθήστε να κλείσετε το λογισμικό πριν τη χρήση!");
                            return "";
                        }
                    }
                    // These identity and amount lines are written for every selected row before
                    // the branch-specific lines, and all use num as their index.
                    AddStaticLine("EMPLAMKA", cells["ALT_FLD_AMKAIMA"].Value, num, 0, false);
                    AddStaticLine("ANAM", cells["GC_FLD_ONOM"].Value, num, 0, false);
                    AddStaticLine("EPWNYMO", cells["Anal_Lastname"].Value, num, 0, false);
                    AddStaticLine("EMPLID", cells["GC_FLD_AFM"].Value, num, 0, false);
                    AddStaticLine("EMPLAM", cells["GC_FLD_ESDOCAMTANAL"].Value, num, 0, false);
                    AddStaticLine("GcFirmaEIl", cells["GC_FLD_ESDOCAMTANAK"].Value, num, 0, false);
                    AddStaticLine("NULL", cells["GC_FLD_ESDOCAYXSIANAL"].Value, num, 0, false);
                    AddStaticLine("NULL", cells["GC_FLD_EMPLOY"].Value, num, 0, false);
                    AddStaticLine("NULL", cells["GC_FLD_PERIODS"].Value, num, 0, false);
                    AddStaticLine("NULL", cells["GC_FLD_SCALE"].Value, num, 0, false);
                    AddStaticLine("EMPLID1", cells["ALT_FLD_KODAPASX"].Value, num, 0, false);
                    AddStaticLine("ANSTATUS", cells["ALT_FLD_ANSTATUS"].Value, num, 0, false);
                    AddStaticLine("ANKAT", cells["GC_FLD_CATEGORY"].Value, num, 0, false);
                    AddStaticLine("NULL", cells["GC_FLD_ESDEATH"].Value, num, 0, false);
                    // This branch covers rows with no salaries row and no Reference; it is the
                    // only place where the staff row is checked for null.
                    if (flag2)
                    {
                        if (row == null)
                        {
                            gf.pMessage("Πρόβλημα κατά την εξαγωγή των Μ.Υ.Α. Παρακαλούμε προσπαθήστε να κλείσετε το λογισμικό πριν τη χρήση!");
                            return "";
                        }
                        AddStaticLine("ESNYMOK", "", num, 0, false);
                        AddStaticLine("ESEPWNYMO", cells["Anal_LastName"].Value, num, 0, false);
                        AddStaticLine("ESREF", cells["Reference"].Value, num, 0, false);
                        AddStaticLine("ESAREND", row["GC_FLD_SARA"], num, 0, false);
                        AddStaticLine("ESNYM", row["GC_FLD_ONOM"], num, 0, false);
                        AddStaticLine("ESAMKA", row["ALT_FLD_AMKAIMA"], num, 0, false);
                        // The EMAZIKI lines use num2 rather than num. For example, with selected
                        // rows A (has salaries) and B (has none), B's employee lines get index 2
                        // but its EMAZIKI lines get index 1.
                        AddStaticLine("EMAZIKI", cells["GC_FLD_ESDOCAMTANAL"].Value, num2, 0, false);
                        AddStaticLine("EMAZIKI1", cells["GC_FLD_ESDOCAMTANAK"].Value, num2, 0, false);
                        AddStaticLine("EMAZIKI2", cells["GC_FLD_ESDOCAYXSIANAL"].Value, num2, 0, false);
                        AddStaticLine("ESEMPLAMKA", cells["ALT_FLD_AMKAIMA"].Value, num, 0, false);
                        AddStaticLine("ESANAM", cells["GC_FLD_ONOM"].Value, num, 0, false);
                        // Four key triples (label, amount, original amount). The n-th 1042pin row
                        // fills the n-th triple.
                        string[][] strArray = new string[][] { new string[] { "EMAZIKI4", "GC_FLD_ESDOCKRATANAL", "GC_FLD_ESDOCKRATANAK" }, new string[] { "EMAZIKI5", "GC_FLD_ESDOCMEIOSANAL", "GC_FLD_ESDOCMEIOSANAK" }, new string[] { "EMAZIKI6", "GC_FLD_ESDOCYPERANAL", "GC_FLD_ESDOCYPERANAK" }, new string[] { "EMAZIKI7", "ALT_1042_KYRIO", "ALT_1042_KYRIOANAK" } };
                        // Only this query is prefixed with the main database name, and it filters
                        // doc_id by the grid's document id.
                        TDataSetStruct set = DatabaseUtils.DBUtils.GetDataSet(string.Format("select * from {0}.1042pin where doc_id={1}", GV.gv.IMA_MainDBName, FinFunc.GetObjValInt(cells["GC_FLD_DOCENTRYIMA"].Value, -1)));
                        if (set.BasePackage.Result != 0)
                        {
                            FileUtils.WriteInLogIMA(set.BasePackage.LogMessage);
                            gf.pMessage("Πρόβλημα κατά την εξαγωγή των Μ.Υ.Α. Παρακαλούμε προσπαθήστε να κλείσετε το λογισμικό πριν τη χρήση!");
                            return "";
                        }
                        if (set.dataSet.Tables[0].Rows.Count > 0)
                        {
                            int num5 = 0;
                            foreach (DataRow row3 in set.dataSet.Tables[0].Rows)
                            {
                                // The loop stops after four rows because there are only four
                                // triples; a fifth row would index past strArray, so extra rows
                                // are dropped.
                                if (num5 == 4)
                                {
                                    break;
                                }
                                string str = row3["descr"].ToString();
                                if (row3["descr2"].ToString().Trim() != "")
                                {
                                    str = str + " " + row3["descr2"];
                                }
                                if (row3["descr3"].ToString().Trim() != "")
                                {
                                    str = str + " " + row3["descr3"];
                                }
                                // The parts are joined with single spaces and then one pass of
                                // double-space collapsing is applied; for example, "Rent " plus
                                // "Office" becomes "Rent  Office" and then "Rent Office".
                                str = str.Replace("  ", " ").Trim();
                                AddStaticLine(strArray[num5][0], str, num2, 0, false);
                                AddStaticLine(strArray[num5][1], row3["amount"].ToString(), num2, 0, false);
                                AddStaticLine(strArray[num5][2], row3["amount_orig"].ToString(), num2, 0, false);
                                num5++;
                            }
                        }
                        else
                        {
                            // With no 1042pin rows, only the first label key is written, holding a
                            // placeholder text, and no amount lines follow.
                            AddStaticLine(strArray[0][0], gf.tr("δεν υπάρχει καταχώρηση"), num2, 0, false);
                        }
                    }
                    else
                    {
                        // This branch covers rows that either have a Reference or have an existing
                        // salaries row, so oldsalrow has already been checked for null.
                        AddStaticLine("ESNYMOK", "", num, 0, false);
                        // With a Reference, the Reference value is written twice, as ESREF1 and as
                        // ESNYMOK1, along with the current staff details.
                        if (FinFunc.GetObjValInt(cells["Reference"].Value, -1) != -1)
                        {
                            AddStaticLine("ESEPWNYMO1", cells["Anal_LastName"].Value, num, 0, false);
                            AddStaticLine("ESREF1", cells["Reference"].Value, num, 0, false);
                            AddStaticLine("ESAMKA1", row["ALT_FLD_AMKAIMA"], num, 0, false);
                            AddStaticLine("ESAREND1", row["GC_FLD_SARA"], num, 0, false);
                            AddStaticLine("ESNYM1", row["GC_FLD_ONOM"], num, 0, false);
                            AddStaticLine("ESNYMOK1", cells["Reference"].Value, num, 0, false);
                        }
                        else
                        {
                            AddStaticLine("ESEPWNYMO1", cells["Anal_LastName"].Value, num, 0, false);
                            AddStaticLine("ESAMKA1", row["ALT_FLD_AMKAIMA"], num, 0, false);
                            // Old and new values are written only when they differ. For example,
                            // an old SARA of "1" and a new one of "2" give ESAREND1=1 and
                            // ESAREND=2; equal values add no lines.
                            if (row["GC_FLD_SARA"].ToString() != oldsalrow["GC_FLD_SARA"].ToString())
                            {
                                AddStaticLine("ESAREND1", oldsalrow["GC_FLD_SARA"], num, 0, false);
                                AddStaticLine("ESAREND", row["GC_FLD_SARA"], num, 0, false);
                            }
                            if (row["GC_FLD_ONOM"].ToString() != oldsalrow["GC_FLD_ONOM"].ToString())
                            {
                                AddStaticLine("ESNYM1", oldsalrow["GC_FLD_ONOM"], num, 0, false);
                                AddStaticLine("ESNYM", row["GC_FLD_ONOM"], num, 0, false);
                            }
                            // Here ESNYMOK1 gets the last name, whereas the Reference branch puts
                            // the Reference value in it.
                            AddStaticLine("ESNYMOK1", cells["Anal_LastName"].Value, num, 0, false);
                        }
                    }
                    // Called once per selected row, with the same year, period and print version
                    // each time; none of the arguments come from the grid row.
                    CR_User.Create1041(SysEnums.sePayrollAdmitType.pat_1041, this.c856ef8dcd0b2102b26b479aa10255538.Year, this.c856ef8dcd0b2102b26b479aa10255538.Period, this.c856ef8dcd0b2102b26b479aa10255538.Print_version);
                }
            }
            // The selected-row count is appended to the fourth entry. For example, three selected
            // rows append "3".
            this.c64c875048541c16d5665bbe040c75319[3] = this.c64c875048541c16d5665bbe040c75319[3] + num.ToString();
            // When no row took the no-salary branch, the fifth entry is removed instead of being
            // given a count, and every later entry shifts down by one.
            if (num2 != 0)
            {
                this.c64c875048541c16d5665bbe040c75319[4] = this.c64c875048541c16d5665bbe040c75319[4] + num2.ToString();
            }
            else
            {
                this.c64c875048541c16d5665bbe040c75319.RemoveAt(4);
            }
            // The total entry count is taken after the possible removal, so it matches the lines
            // actually written. For example, if 40 entries remain, "40" is appended to the second
            // entry.
            this.c64c875048541c16d5665bbe040c75319[1] = this.c64c875048541c16d5665bbe040c75319[1] + this.c64c875048541c16d5665bbe040c75319.Count.ToString();
            // Encoding.Default means the bytes of the Greek text depend on the machine's default
            // encoding; false overwrites rather than appends.
            StreamWriter writer = new StreamWriter(path, false, Encoding.Default);
            // The extra NewLine after the join ensures that the last line also ends with a line
            // break.
            writer.Write(string.Join(Environment.NewLine, this.c64c875048541c16d5665bbe040c75319.ToArray()) + Environment.NewLine);
            writer.Close();
            return path;
        }
    }
}
