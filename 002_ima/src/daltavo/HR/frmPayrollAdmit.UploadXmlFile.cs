/*
 * Builds the payroll-admit upload file for the accepted rows of the
 * c0ed0b39ae99bd460001f76ae19787e77 grid and returns its path, or an empty string when any lookup
 * fails. It resets the string list c64c875048541c16d5665bbe040c75319, fills it through
 * addElementHeader and addElement with company details first and then one block per accepted
 * employee row, and looks up each employee's address and, where needed, the company's partners in
 * the database. After the loop it appends the totals to fixed entries of the list and writes every
 * entry as one line of the output file.
 */
using FastReport;
using FastReport.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using daltavo;
using daltavo.IMWebReference;
using Ionic.Zip;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using SysEnums;
using daltavo.HR;
using daltavo_HR.Properties;
using pComponents;
using Repository;


namespace daltavo.HR
{
    public partial class frmPayrollAdmit : frmChildBase
    {
        private string uploadXMLFile()
        {
            // The name is fixed under the startup folder's dataFiles directory, so each run
            // replaces the previous file.
            string fileName = System.Windows.Forms.Application.StartupPath + "\\dataFiles\\Corso" + ".xml";
            
            // Removing the old file first means an early return with "" leaves no file behind from
            // an earlier run.
            if (File.Exists(fileName)) File.Delete(fileName);

            TDataSetStruct dummy = loadSettingsData();
            
            // A new list is created on each call, so entries from an earlier call never carry over
            // into this file.
            c64c875048541c16d5665bbe040c75319 = new List<String>() ;

            int okNum = 0;
            int warnNum = 0;

            // Elements written before the row loop pass -1 as the third argument, while per-row
            // elements pass okNum or warnNum.
            addElement("ERROR", "ΥΥΥ", -1, 0, false);
            addElementHeader("EpaggelmatikeKoinwnies");
            addElementHeader("EpaggelmatikeKoinwnia");
            addElement("Version", "1", -1, 0, false);
            addElement("DocType", "A", -1, 0, false);
            addElement("Title", GV.gv.Company.Name + " ", -1, 0, false);
            // Spaces are stripped from the financial code before it is written.
            addElement("FinancialCode", GV.gv.Company.FinancialCode.Replace(" ", ""), -1, 0, false);

            addElement("Afm", GV.gv.Company.TaxID, -1, 0, false);
            addElement("Epwnymia", GV.gv.Company.Name, -1, 0, false);

            // A main address gives "Ο" and a site address gives "Π"; a company flagged as neither
            // also falls back to "Ο".
            if (GV.gv.Company.Addr_IsMain) addElement("Ypostatos", "Ο", -1, 0, false);
            else if (GV.gv.Company.Addr_IsSite) addElement("Ypostatos", "Π", -1, 0, false);
            else addElement("Ypostatos", "Ο", -1, 0, false);

            // Dashes are stripped from the postcode, so "123-45" is written as "12345".
            addElement("Taxkod", GV.gv.Company.Postcode.Replace("-", ""), -1, 0, false);
            addElement("Perioxh", GV.gv.Company.Locality, -1, 0, false);
            addElement("Odos", GV.gv.Company.Street, -1, 0, false);
            addElement("Arithos", GV.gv.Company.PublicDomain, -1, 0, false);
            addElement("Prefix", GV.gv.Company.HouseNo, -1, 0, false);
            addElement("Sos", GV.gv.Company.Building, -1, 0, false);
            addElement("Klimakostasi", GV.gv.Company.Staircase, -1, 0, false);
            addElement("Orofos", GV.gv.Company.FloorNo, -1, 0, false);
            addElement("Diamerisma", GV.gv.Company.DoorNo, -1, 0, false);

            addElement("Poli", GV.gv.Company.Locality, -1, 0, false);

            // The date comes from the server, not from the local machine clock.
            addElement("Hmer", GV.gv.ServerDate.date_int, -1, 0, false);
            addElement("Onomateponymo", GV.gv.Company.Name, -1, 0, false);
            addElement("Fax", SharedGlobalConstants.DefaultPayrollAdmitFax, -1, 0, false);
            addElement("Va", SharedGlobalConstants.DefaultPayrollAdmitVALocation, -1, 0, false);
            // Rows whose AcceptStatus cell does not convert to true are skipped and are not
            // counted in okNum.
            for (int i = 0; i < c0ed0b39ae99bd460001f76ae19787e77.Rows.Count; i++)
            {

                var cells = c0ed0b39ae99bd460001f76ae19787e77.Rows[i].Cells;
                if (!gf.ObjToBool(c0ed0b39ae99bd460001f76ae19787e77.Rows[i].Cells[ColumnNames.AcceptStatus].Value)) continue;

                // okNum is raised before the lookups, so for the first accepted row it is 1, and
                // it numbers that row's elements.
                okNum++;
                // company_id and person_id fall back to -1 when the cell does not hold a usable
                // integer.
                var dataAddress = DBUtils.GetDataSet(String.Format(MySQLCommands.GetAddressPersonBillNew_PayrollAdmit, FinFunc.GetObjValInt(cells[Cols.company_id].Value, -1), FinFunc.GetObjValInt(cells["person_id"].Value, -1)));
                // A null row from CheckCompanyPersonAddress aborts the whole file rather than
                // skipping the employee.
                var addressRow = CheckCompanyPersonAddress(FinFunc.GetObjValInt(cells["person_id"].Value, -1));
                if (addressRow == null)
                {
                    gf.pMessage("Σφάλμα κατά τη δημιουργία του αρχείου.");
                    return "";
                }
                DataRow addInfRow = null;
                DataRow dataAddressRow = null;

                // A non-zero Result marks a failed query; its log message is written out and the
                // method returns "" before anything is saved.
                if (dataAddress.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLoobsaVel(dataAddress.BasePackage.LogMessage);
                    DialogResult diagRes = gf.pMessage("Σφάλμα κατά τη δημιουργία του αρχείου.");
                    return "";
                }

                // An accepted row with no address record counts as a warning; with three such rows
                // warnNum ends at 3.
                if (dataAddress.dataSet.Tables[0].Rows.Count == 0) warnNum++;
                else
                {
                    dataAddressRow = dataAddress.dataSet.Tables[0].Rows[0];
                    // The second lookup uses the person_id from the query result, not the one from
                    // the grid cell.
                    addInfRow = CheckCompanyPersonAddress(FinFunc.GetObjValInt(dataAddressRow["person_id"], -1));

                    if (addInfRow == null)
                    {
                        gf.pMessage("Σφάλμα κατά τη δημιουργία του αρχείου.");
                        return "";
                    }

                }



                addElement("Epwnyia", cells[ColumnNames.LastName].Value, okNum, 0, false);
                addElement("Onoma", cells[ColumnNames.FirstName].Value, okNum, 0, false);
                
                addElement("Thesi", cells[ColumnNames.Job].Value, okNum, 0, false);
                addElement("Afm_ergazomenou", cells[ColumnNames.Afm].Value, okNum, 0, false);
                addElement("Amka", cells[Cols.amka].Value, okNum, 0, false);
                addElement("Din", cells[ColumnNames.DateBirth].Value, okNum, 0, false);

                addElement("Lp", cells[ColumnNames.DateStart].Value, okNum, 0, false);
                addElement("Dp", cells[ColumnNames.DateEnd].Value, okNum, 0, false);
                addElement("Dad", cells[ColumnNames.DateAccident].Value, okNum, 0, false);
                addElement("Dae", cells[ColumnNames.DateAccidentEnd].Value, okNum, 0, false);


                addElement("Lip", cells[ColumnNames.DateLeave].Value, okNum, 0, false);

                addElement("Diep", cells[ColumnNames.TypeLeave].Value, okNum, 0, false);
                addElement("Varos", cells[ColumnNames.TypeWeight].Value, okNum, 0, false);            

                

                addElement("Mikos_ergasias", cells[ColumnNames.hoursWorked].Value, okNum, 0, false);


                // This repeats the earlier test, so this branch runs exactly for the rows counted
                // in warnNum.
                if (dataAddress.dataSet.Tables[0].Rows.Count == 0)
                {
                    addElement("AddressStatus", "0", okNum, 0, false);
                    addElement("Address", cells["address"].Value, okNum, 0, false);
                    addElement("AddressId", cells["address_id"].Value, okNum, 0, false);
                    addElement("Taxkod_ergazomenou", addressRow["postcode"], okNum, 0, false);
                    addElement("Aitia_aneu", addressRow["value"], okNum, 0, false);
                    addElement("Org1", addressRow["address_name"], okNum, 0, false);
                    // Warning tags for AMKA, birth date, start date and the name tags are all
                    // numbered by warnNum.
                    addElement("WarnAmka", cells[Cols.amka].Value, warnNum, 0, false);
                    addElement("WarnDateBirth", cells[ColumnNames.DateBirth].Value, warnNum, 0, false);
                    addElement("WarnDateStart", cells[ColumnNames.DateStart].Value, warnNum, 0, false);
                    addElement("WarnLastName", cells[ColumnNames.LastName].Value, warnNum, 0, false);
                    addElement("WarnFirstName", cells[ColumnNames.FirstName].Value, warnNum, 0, false);

                    string[][] partnerTags = new string[][]
                    {
                        new string[] { "Partner1Name", "Partner1TaxId", "Partner1Share" },
                        new string[] { "Partner2Name", "Partner2TaxId", "Partner2Share" },
                        new string[] { "Partner3Name", "Partner3TaxId", "Partner3Share" },
                        new string[] { "Partner4Name", "Partner4TaxId", "Partner4Share" }
                    };

                    // Partners are read for the row's company_id, which falls back to -1 when the
                    // cell is not an integer.
                    var dataPartners = DBUtils.GetDataSet(String.Format("SELECT last_name, first_name, middle_name, tax_id, share FROM {0}.company_partners WHERE company_id = {1}", GV.gv.DALTAVO_MainDBName, FinFunc.GetObjValInt(cells[Cols.company_id].Value, -1)));

                    if (dataPartners.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLoobsaVel(dataPartners.BasePackage.LogMessage);
                        DialogResult partnersRes = gf.pMessage("Σφάλμα κατά τη δημιουργία του αρχείου.");
                        return "";
                    }

                    // Only the first four partners are written, because partnerTags has four rows
                    // and the loop stops when partnerIdx reaches 4.
                    if (dataPartners.dataSet.Tables[0].Rows.Count > 0)
                    {
                        int partnerIdx = 0;
                        foreach (DataRow partnerRow in dataPartners.dataSet.Tables[0].Rows)
                        {
                            if (partnerIdx == 4) break;

                            string partnerName = partnerRow["last_name"].ToString();
                            // A blank first or middle name is left out, so last "A", first "B" and
                            // an empty middle name give "A B".
                            if (partnerRow["first_name"].ToString().Trim() != "") partnerName = partnerName + " " + partnerRow["first_name"];
                            if (partnerRow["middle_name"].ToString().Trim() != "") partnerName = partnerName + " " + partnerRow["middle_name"];
                            partnerName = partnerName.Replace("  ", " ").Trim();

                            addElement(partnerTags[partnerIdx][0], partnerName, warnNum, 0, false);
                            addElement(partnerTags[partnerIdx][1], partnerRow["tax_id"].ToString(), warnNum, 0, false);
                            addElement(partnerTags[partnerIdx][2], partnerRow["share"].ToString(), warnNum, 0, false);
                            partnerIdx++;
                        }
                    }
                    else
                    {
                        // With no partners, only the first name tag is written, carrying the
                        // translated notice text.
                        addElement(partnerTags[0][0], gf.tr("Δεν βρέθηκαν εταίροι"), warnNum, 0, false);
                    }
                }
                else
                {
                    // addInfRow is non-null here, because the records-found path returned early
                    // when it was null.
                    addElement("AddressStatus", "1", okNum, 0, false);

                    // A usable address_id in the grid means a stored address is referenced by its
                    // id, together with the details from addressRow.
                    if (FinFunc.GetObjValInt(cells["address_id"].Value, -1) != -1)
                    {
                        addElement("NewAddress", cells["address"].Value, okNum, 0, false);
                        addElement("NewAddressId", cells["address_id"].Value, okNum, 0, false);
                        addElement("NewAddressName", addressRow["address_name"], okNum, 0, false);
                        addElement("NewPostcode", addressRow["postcode"], okNum, 0, false);
                        addElement("NewValue", addressRow["value"], okNum, 0, false);
                        addElement("AddressRef", cells["address_id"].Value, okNum, 0, false);
                    }
                    else
                    {
                        addElement("NewAddress", cells["address"].Value, okNum, 0, false);
                        addElement("NewAddressName", addressRow["address_name"], okNum, 0, false);

                        // Without an address_id, postcode and value are written only where
                        // addressRow and addInfRow differ, with addInfRow's value as the new one.
                        if (addressRow["postcode"].ToString() != addInfRow["postcode"].ToString())
                        {
                            addElement("NewPostcode", addInfRow["postcode"], okNum, 0, false);
                            addElement("Taxkod_ergazomenou", addressRow["postcode"], okNum, 0, false);
                        }

                        if (addressRow["value"].ToString() != addInfRow["value"].ToString())
                        {
                            addElement("NewValue", addInfRow["value"], okNum, 0, false);
                            addElement("Aitia_aneu", addressRow["value"], okNum, 0, false);
                        }

                        // In this branch AddressRef carries the address text, while the branch
                        // above writes the address id.
                        addElement("AddressRef", cells["address"].Value, okNum, 0, false);
                    }
                }

                bool admitTypeResult = PayrollAdmitUtils.CheckAdmitType(sePayrollAdmitType.pat_1041, c856ef8dcd0b2102b26b479aa10255538.Year, c856ef8dcd0b2102b26b479aa10255538.Month, c856ef8dcd0b2102b26b479aa10255538.Period);
            }
            
            // String += int appends the digits, so with okNum 5 the text "5" is added to the end
            // of entry 3.
            c64c875048541c16d5665bbe040c75319[3] += okNum;

            // When there are no warnings, entry 4 is removed entirely and later entries shift down
            // by one.
            if (warnNum != 0) 
                c64c875048541c16d5665bbe040c75319[4] += warnNum;
            else 
                c64c875048541c16d5665bbe040c75319.RemoveAt(4);

            // Count is read after the possible removal, so the number appended to entry 1 reflects
            // the final list size, for example 39 instead of 40.
            c64c875048541c16d5665bbe040c75319[1] += c64c875048541c16d5665bbe040c75319.Count;
           
            // Passing false opens the file for overwriting, and the text is written in the
            // system's default encoding.
            StreamWriter outfile = new StreamWriter(fileName, false, Encoding.Default);
            // Each list entry becomes one line, and a trailing newline follows the last entry.
            outfile.Write(String.Join(Environment.NewLine, c64c875048541c16d5665bbe040c75319) + Environment.NewLine);
            outfile.Close();

            // Callers get the full path on success and "" on every failure path above.
            return fileName;
        }
    }
}
