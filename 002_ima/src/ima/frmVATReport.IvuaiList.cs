using DatabaseUtils;
using Repository;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima {
    public partial class frmVATReport : frmChildBase {

        private void FillGridIvuaiList() {
            int dtTo = dtPeriodTo.Value;
            // The counterparty list is capped at the end of June 2018 whatever later end date is
            // chosen. Dates are compared as yyyyMMdd integers, so 20181231 becomes 20180630.
            if (dtTo >= 20180701) {
                dtTo = 20180630;
            }

            String strSQL = string.Format(StringRes.Xml.query1, dtPeriodFrom.Value, dtTo, GV.gv.IMA_MainDBName);
            TDataSetStruct data = DBUtils.GetDataSet(strSQL);
            if (data.BasePackage.Result == 0) {
                this.grdIvuaiList.Setup(data.dataSet, "Ivuant", true);
                this.grdIvuaiList.Columns["denomination"].Width = 100;
                this.grdIvuaiList.Columns["shopname"].Width = 250;
            } else {
                FileUtils.WriteInLogIMA(StringRes.XmlGenerator.messFillGridIvuaiList + data.BasePackage.LogMessage);
            }
        }

        private void FillGridIvuaiTable() {
            // The table query uses the full selected period, with none of the mid-2018 cap applied
            // to the counterparty list.
            string strSQL = String.Format(StringRes.Xml.query2, dtPeriodFrom.Value, dtPeriodTo.Value, GV.gv.IMA_MainDBName);
            TDataSetStruct data = DBUtils.GetDataSet(strSQL);
            if (data.BasePackage.Result == 0) {
                grdIvuaiTable.Setup(data.dataSet, "Ivuant2", true);
                grdIvuaiTable.Columns["denomination"].Width = 100;
                grdIvuaiTable.Columns["shopname"].Width = 250;
            } else {
                FileUtils.WriteInLogIMA(StringRes.XmlGenerator.messFillGridIvuaiTable + data.BasePackage.LogMessage);
            }
        }

        private void FillGridMiii() {
            string strSQL = String.Format(StringRes.Xml.query3, dtPeriodFrom.Value, dtPeriodTo.Value, GV.gv.IMA_MainDBName);
            TDataSetStruct data = DBUtils.GetDataSet(strSQL);
            if (data.BasePackage.Result == 0) {
                grdMIII.Setup(data.dataSet, "Mii", true);
                grdMIII.Columns["shopname"].Width = 450;
            } else {
                FileUtils.WriteInLogIMA(StringRes.XmlGenerator.messFillMiii + data.BasePackage.LogMessage);
            }
        }

        private string CreateFile() {
            // Only report years 2010 to 2019 produce a file. Any other year returns an empty
            // string, so callers should treat an empty string as meaning no file was written.
            switch (Convert.ToInt32(nudYear.Value)) {
                case 2010: {
                        return Create2010();
                    }
                case 2011: {
                        return Create2011();
                    }
                case 2012: {
                        return Create2012();
                    }
                case 2013: {
                        return Create2013();
                    }
                case 2014: {
                        return Create2014();
                    }
                case 2015: {
                        return Create2015();
                    }
                case 2016: {
                        return Create2016();
                    }
                case 2017: {
                        return Create2017();
                    }
                case 2018: {
                        return Create2018();
                    }
                case 2019: {
                        return Create2019();
                    }
                default:
                    break;
            }
            return "";
        }

        private string GenerateFilePath() {
            // The period start date, end date and year are inserted into the format placeholders
            // of the combined resource template.
            string path = String.Format(StringRes.XmlGenerator.comment1 + GV.gv.IMA_MainDBName + StringRes.XmlGenerator.comment2, dtPeriodFrom.Value, dtPeriodTo.Value, Convert.ToInt32(nudYear.Value));
            return path;
        }

        private TDataSetStruct GetDefaultBank() {
            return DBUtils.GetDataSet(StringRes.SQL.QueryGetDefaultBank);
        }

        /// <summary>
        /// VAT report 2010
        /// </summary>
        private string Create2010() {

            // This path is fixed regardless of year or period, so each run overwrites the previous
            // report.
            String path = Application.StartupPath + @"/dataold/Teldadex Report.txt";
            // The existing file is removed before the writer opens it. The writer below is also
            // opened with append set to false, so the file always starts empty.
            if (File.Exists(path)) {
                File.Delete(path);
            }

            FileInfo fileInfo = new FileInfo(path);
            // Encoding.Default is the machine's ANSI code page, so the Greek text in the file
            // depends on the system locale.
            StreamWriter sw = new StreamWriter(path, false, Encoding.Default);

            // The fields that follow are one per line and left-aligned to a fixed width. Their
            // order and widths make up the file layout, so neither should be changed
            // independently.
            sw.WriteLine("000000000");
            sw.WriteLine("01990049");
            sw.WriteLine("10702010");
            sw.WriteLine("010");
            // Padding only sets a minimum width. A value longer than its width is written in full,
            // not truncated.
            sw.WriteLine(string.Format("{0, -60}", GV.gv.Company.Name)); // Συμπληρώνει το επώνυμο ή την επωνυμία της επιχείρησης  
            sw.WriteLine(string.Format("{0, -30}", GV.gv.Company.Name)); // Συμπληρώνει το πρώτο σημαντικό γράμμα της επωνυμίας
            // The "GR-" prefix is removed so that the postcode fits the 5-character field.
            sw.WriteLine(string.Format("{0, -5}", GV.gv.Company.Postcode.Replace("GR-", ""))); // Συμπληρώνει τον ΤΚ της επιχείρησης
            sw.WriteLine(string.Format("{0, -40}", GV.gv.Company.Locality)); // Συμπληρώνει τη Δ.Ο.Υ. όπου υποβάλλονται τα δηλούμενα έντυπα
            sw.WriteLine(string.Format("{0, -32}", GV.gv.Company.Street)); // Συμπληρώνει την οδό της εμπορικής έδρας της επιχείρησης
            sw.WriteLine(string.Format("{0, -26}", GV.gv.Company.PublicDomain)); // Συμπληρώνει την ονομασία της περιοχής του δήμου ή της Κοινότητας στα οποία βρίσκεται η εμπορική έδρα της επιχείρησης«
            sw.WriteLine(string.Format("{0, -6}", GV.gv.Company.HouseNo)); // συμπληρώνει τον αριθμό της εμπορικής έδρας της επιχείρησης
            sw.WriteLine(string.Format("{0, -26}", "")); // Κατασκευαστικό στοιχείο
            sw.WriteLine(string.Format("{0, -26}", "")); // Τηλέφωνο
            sw.WriteLine(string.Format("{0, -3}", GV.gv.Company.FloorNo)); // Συμπληρώνει το όροφο της έδρας της επιχείρησης
            sw.WriteLine(string.Format("{0, -5}", GV.gv.Company.DoorNo)); // Συμπληρώνει την πόρτα της έδρας της επιχείρησης   
            // The "EL" country prefix is removed from the tax number so that the 9-digit number
            // fits its field. Replace removes every occurrence of "EL", not only a leading one.
            sw.WriteLine(string.Format("{0, -9}", GV.gv.Company.FinancialCode.Replace("EL", "")));
            sw.WriteLine(string.Format("{0, -33}", "")); // Συμπληρώνει τον αριθμό καρτελών για τις υποχρεωτικά απογραφόμενες επαγγελματικές κατηγορίες 
            sw.WriteLine(string.Format("{0, -27}", "")); // Συμπληρώνει τον αριθμό απογραφείου για τις υποχρεωτικά απογραφόμενες επαγγελματικές κατηγορίες

            // The bank data comes from FinFunc.GetDefaultBank, not from the form's own
            // GetDefaultBank query method.
            FinFunc.CompanyDefBankData bankData = FinFunc.GetDefaultBank();
            sw.WriteLine(string.Format("{0, -20}", bankData.BankName));
            sw.WriteLine(string.Format("{0, -8}", bankData.AccNumber1_8)); // Συμπληρώνει τα 8 πρώτα ψηφία του οικείου λογαριασμού της επιχείρησης
            sw.WriteLine(string.Format("{0, -17}", bankData.AccNumber9_16)); // Συμπληρώνει τα 8 τελευταία ψηφία του οικείου λογαριασμού της επιχείρησης

            sw.WriteLine(string.Format("{0, -19}", GV.gv.Company.Locality)); // Συμπληρώνει τον Τόπο της Δήλωσης 

            // The declaration date is the server date, not the local clock.
            sw.WriteLine(string.Format("{0, -8}", GV.gv.ServerDate.date_int)); // Συμπληρώνει τη Ημερομηνία της Δήλωσης
            sw.WriteLine(string.Format("{0, -6}", dtPeriodFrom.Value)); // Συμπληρώνει τον αριθμό περιόδου της ημερομηνίας της Στην πρώτη θέση του πεδίου συμπληρώνεται ένα από τα 1,2,3,4 για την Α,Β,Γ,Δ εξαμηνιαία περίοδο δήλωσης αντίστοιχα. Στις θέσεις 2,3 συμπληρώνονται τα 2 τελευταία ψηφία του έτους και στις θέσεις 5,6 ο μήνας της λήξης της περιόδου δήλωσης
            sw.WriteLine(string.Format("{0, -8}", dtPeriodTo.Value)); // Συμπληρώνει την ημερομηνία "από " που λήγει η περίοδος υποβολής
            string line = "";
            // Selected indices 0 to 11 give type "0", indices 12 to 15 give "9", and any index
            // above 15 gives "1". An index of -1, meaning no selection, also falls into the first
            // branch and gives "0".
            if (cbxMonths.SelectedIndex <= 11) {
                line = "0";
            } else if (cbxMonths.SelectedIndex > 11 & cbxMonths.SelectedIndex <= 15) {
                line = "9";
            } else {
                line = "1";
            }

            sw.WriteLine(string.Format("{0, -1}", line)); // Συμπληρώνει τον κωδικό τύπου δήλωσης Φ.Π.Α. ως εξής: "0" για τυποποιημένο έντυπο "1" κατόπιν διόρθώσεως από την υπηρεσία του προηγουμένως καταχωρηθέντος τυποποιημένου εντύπου. "9" για εξαμηνιαιο ενημερωτικό εντυπο
            // Each grid row can emit two lines, one for the "af"/"base" pair and one for the
            // "af2"/"vat" pair. A code with a null amount is written alone, padded to 9
            // characters. A code whose amount text is exactly "0.00" writes nothing, and a null
            // code skips its pair entirely.
            foreach (DataGridViewRow row in grdVatData.Rows) {
                if (row.Cells["af"].Value != DBNull.Value) {
                    if (row.Cells["base"].Value == DBNull.Value)
                        sw.WriteLine(string.Format("{0, -9}", row.Cells["af"].Value.ToString()));
                    else if (row.Cells["base"].Value.ToString() != "0.00")
                        sw.WriteLine(string.Format("{0, -6}{1, 10}", row.Cells["af"].Value.ToString(), Functions.MyRound((Convert.ToDouble(row.Cells["base"].Value) / 1000), true)));
                }
                if (row.Cells["af2"].Value != DBNull.Value) {
                    if (row.Cells["vat"].Value == DBNull.Value)
                        sw.WriteLine(string.Format("{0, -9}", row.Cells["af2"].Value.ToString()));
                    else if (row.Cells["vat"].Value.ToString() != "0.00")
                        sw.WriteLine(string.Format("{0, -6}{1, 10}", row.Cells["af2"].Value.ToString(), Functions.MyRound((Convert.ToDouble(row.Cells["vat"].Value) / 1000), true)));
                }
            }

            // The writer is closed only on this path. An exception thrown while writing leaves the
            // file handle open.
            sw.Close();
            return path;
        }
    }
}
