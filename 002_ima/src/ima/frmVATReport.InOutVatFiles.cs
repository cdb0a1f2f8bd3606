/*
 * Writes the tab-separated VAT declaration text file that frmVATReport produces from its grid and
 * period. Each method deletes and recreates IM.Invdat in the startup folder. It then writes a
 * fixed header, company fields from GV.gv.Company, operator fields from the first row of
 * LoadRepInvOFInputTaxData, bank fields from FinFunc.GetDefaultBank, the period and declaration
 * kind from the form's controls, and then the amount lines from dgView. Both methods return the
 * full path after closing the file. Because they share that path, whichever ran last leaves its
 * file there. They differ in their first header line and are otherwise the same.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class frmVATReport : Repository.frmChildBase
    {
        #region Methods

        /// <summary>
        /// Reads dgView, startDate, endDate and tagId as they stand at call time, so the form must
        /// already show the data to report.
        /// </summary>
        private string CreateInVATFile()
        {
            // One fixed name in the startup folder, so each run replaces the previous file,
            // including one written by CreateOutVATFile.
            string myFileName = Application.StartupPath + "\\IM.Invdat";
            if (System.IO.File.Exists(myFileName)) System.IO.File.Delete(myFileName);
            // Only the first row of the first table is used, and only for the operator fields
            // A13–A20.
            TDataSetStruct ds = LoadRepInvOFInputTaxData();
            System.IO.FileInfo myFile = new System.IO.FileInfo(myFileName);
            // The Greek labels are encoded with Encoding.Default, so the bytes written depend on
            // the runtime's default encoding.
            System.IO.StreamWriter myWriter = new System.IO.StreamWriter(myFileName, false, System.Text.Encoding.Default);

            // Two fixed header lines and two blank lines come first; most lines after them are a
            // label, a tab, then the value.
            myWriter.WriteLine("Β0500\tΕπίσημο αρχείο στοιχείων της επιχείρησης μέσω ιντερνετ\tΕΚ. [εκτύπωση]\t\t3\t\t");
            myWriter.WriteLine("δελτίο αποστολής στοιχείων επιχείρησης (Εισερχόμενα παραστατικά)\t\t\t\t\tVer 3.3\t\t");
            myWriter.WriteLine("");
            myWriter.WriteLine("");

            // A1 and A2 both carry the company name, while A3 is written with an empty value.
            myWriter.WriteLine(string.Format("A1.Επωνυμία (Όπως προκύπτει από το ΜΗΤΡΩΟ / ΓΕΜΗ)	{0}", GV.gv.Company.Name));
            myWriter.WriteLine(string.Format("A2.Επωνυμία (Όπως αποστέλεται στο ΚΕΠΥΟ)	{0}", GV.gv.Company.Name));
            myWriter.WriteLine(string.Format("A3.ΑΦΜ (Ο ΑΦΜ της επιχείρησης αποστολής)	{0}", ""));
            // Spaces are stripped from the postcode, so "123 45" is written as "12345".
            myWriter.WriteLine(string.Format("A4.Ταχ.κωδικός έδρας	{0}", GV.gv.Company.Postcode.Replace(" ", "")));
            myWriter.WriteLine(string.Format("A5.Περιοχή	{0}", GV.gv.Company.Locality));
            myWriter.WriteLine(string.Format("A6.Οδός	{0}", GV.gv.Company.Street));
            // PublicDomain gets its own unlabelled line between A6 and A7.
            myWriter.WriteLine(string.Format("{0}", GV.gv.Company.PublicDomain));
            myWriter.WriteLine(string.Format("A7.Αριθμός	{0}", GV.gv.Company.HouseNo));
            myWriter.WriteLine(string.Format("A8.Ο.Τ.Α.	{0}", ""));
            myWriter.WriteLine(string.Format("A9.Διεύθ.αλληλογρ.	{0}", ""));
            myWriter.WriteLine(string.Format("A10.Κωδ.ΚΑΔ	{0}", GV.gv.Company.FloorNo));
            myWriter.WriteLine(string.Format("A11.Αρ.Τμήματος Οικον.Εφορίας	{0}", GV.gv.Company.DoorNo));
            try
            {
                // Rows[0] throws when the data set has no table or no row. In that case the catch
                // block writes the A12–A20 lines empty instead.
                DataRow dr = ds.dataSet.Tables[0].Rows[0];

                // A12 stays empty even when a row exists; A13 is the row's VATnumber with spaces
                // removed.
                myWriter.WriteLine(string.Format("A12.Ονοματεπώνυμο χειριστή	{0}", ""));
                myWriter.WriteLine(string.Format("A13.ΑΦΜ χειριστή	{0}", dr["VATnumber"].ToString().Replace(" ", "")));
                myWriter.WriteLine(string.Format("A14.Τηλέφωνο	{0}", dr["phone01"].ToString()));
                myWriter.WriteLine(string.Format("A15.Τηλέφωνο	{0}", dr["phone02"].ToString()));
                myWriter.WriteLine(string.Format("A16.Email	{0}", dr["email"].ToString()));
                myWriter.WriteLine(string.Format("A17.Διεύθυνση	{0}", dr["address"].ToString()));
                myWriter.WriteLine(string.Format("A18.Σχόλια	{0}", dr["comment"].ToString()));
                myWriter.WriteLine(string.Format("A19.Ταχυδρομική διεύθυνση (αποστολής τέλους αρχείου)	{0}", dr["Caddress"].ToString()));
                // Cpostcode sits on an unlabelled line between A19 and A20, and A20 carries Ccity.
                myWriter.WriteLine(string.Format("{0}", dr["Cpostcode"].ToString()));
                myWriter.WriteLine(string.Format("Α20.ΤΚ	{0}", dr["Ccity"].ToString()));
            }
            catch
            {
                // Writes the same ten lines as the try block, the unlabelled one included. The
                // fields after A20 therefore keep their position whether or not a row was found.
                myWriter.WriteLine(string.Format("A12.Ονοματεπώνυμο χειριστή	{0}", ""));
                myWriter.WriteLine(string.Format("A13.ΑΦΜ χειριστή	{0}", ""));
                myWriter.WriteLine(string.Format("A14.Τηλέφωνο	{0}", ""));
                myWriter.WriteLine(string.Format("A15.Τηλέφωνο	{0}", ""));
                myWriter.WriteLine(string.Format("A16.Email	{0}", ""));
                myWriter.WriteLine(string.Format("A17.Διεύθυνση	{0}", ""));
                myWriter.WriteLine(string.Format("A18.Σχόλια	{0}", ""));
                myWriter.WriteLine(string.Format("A19.Ταχυδρομική διεύθυνση (αποστολής τέλους αρχείου)	{0}", ""));
                myWriter.WriteLine(string.Format("{0}", ""));
                myWriter.WriteLine(string.Format("Α20.ΤΚ	{0}", ""));
            }
            // Dashes are removed from the tax office code, so "12-34" is written as "1234".
            myWriter.WriteLine(string.Format("Α21.Κωδικός ΔΟΥ έδρας	{0}", GV.gv.Company.FinancialCode.Replace("-", "")));
            myWriter.WriteLine(string.Format("Α22.Κωδικός οικον. περιφέρειας	{0}", ""));
            // A23–A25 take the bank name and the two account-number parts from the company's
            // default bank as returned by FinFunc.
            FinFunc.CompanyDefBankData df = FinFunc.GetDefaultBank();

            myWriter.WriteLine(string.Format("Α23.Όνομα Τράπεζας Πληρωμών	{0}", df.BankName));
            myWriter.WriteLine(string.Format("Α24.Αριθμός Λογαριασμού1-8	{0}", df.AccNumber1_8));
            myWriter.WriteLine(string.Format("Α25.Αριθμός Λογαριασμού9-16	{0}", df.AccNumber9_16));
            myWriter.WriteLine(string.Format("Α26.Υπόχρεος (Πόλη)	{0}", GV.gv.Company.Locality));

            // The custom format d/M/yyyy writes day and month without leading zeros and a
            // four-digit year. Each / is replaced by the current culture's date separator.
            myWriter.WriteLine(string.Format("Α27.Ημερομηνία συγκέντρωσης στοιχείων	{0:d/M/yyyy}", GV.gv.ServerDate.date));

            // The period bounds have no format string, so they are written in the default text
            // form of whatever the two Value properties hold.
            myWriter.WriteLine(string.Format("A29.Από	{0}", startDate.Value));
            myWriter.WriteLine(string.Format("A30.Μέχρι	{0}", endDate.Value));

            string type = "";
            // Maps the tagId selection to the declaration kind. Indexes up to 11, including -1 for
            // no selection, give "1"; 12 to 15 give "2"; 16 and above give "3". For example, index
            // 13 fails the first test and passes the second, giving "2".
            if (tagId.SelectedIndex <= 11) type = "1";
            else if (tagId.SelectedIndex > 11 && tagId.SelectedIndex <= 15) type = "2";
            else type = "3";
            myWriter.WriteLine(string.Format("A31.Είδος δήλωσης	{0}", type));

            //just writind data
            foreach (DataGridViewRow dgr in dgView.Rows)
            {
                // A row whose code cell is DBNull adds no net-value line at all.
                if (dgr.Cells["Invd_VATnumColumn"].Value != DBNull.Value)
                {
                    // A DBNull amount still lists the code, as a Γ5 line with fixed bracket text
                    // in place of a number. Otherwise the amount's text is compared with "0", so
                    // only text exactly "0" is skipped. Any other amount is divided by 1000 and
                    // passed to Functions.MyRound, so 12345 becomes 12.345 before rounding, and is
                    // written as a Γ1 line.
                    if (dgr.Cells["Invd_NetValueColumn"].Value == DBNull.Value)
                        myWriter.WriteLine(string.Format("Γ5.Γ.Φ.Π.Α	{0}	[Γ4 <= 0 ]", dgr.Cells["Invd_VATnumColumn"].Value.ToString()));
                    else if (dgr.Cells["Invd_NetValueColumn"].Value.ToString() != "0")
                        myWriter.WriteLine(string.Format("Γ1.Γ.Φ.Π.Α	{0}	{1}", dgr.Cells["Invd_VATnumColumn"].Value.ToString(), Functions.MyRound(Convert.ToDouble(dgr.Cells["Invd_NetValueColumn"].Value) / 1000, true)));
                }
                // Same rules for the VAT pair: the account cell supplies the code and the VAT
                // value cell supplies the amount.
                if (dgr.Cells["Invd_VATAccountColumn"].Value != DBNull.Value)
                {
                    if (dgr.Cells["Invd_VATvalueColumn"].Value == DBNull.Value)
                        myWriter.WriteLine(string.Format("Γ5.Γ.Φ.Π.Α	{0}	[Γ4 <= 0 ]", dgr.Cells["Invd_VATAccountColumn"].Value.ToString()));
                    else if (dgr.Cells["Invd_VATvalueColumn"].Value.ToString() != "0")
                        myWriter.WriteLine(string.Format("Γ1.Γ.Φ.Π.Α	{0}	{1}", dgr.Cells["Invd_VATAccountColumn"].Value.ToString(), Functions.MyRound(Convert.ToDouble(dgr.Cells["Invd_VATvalueColumn"].Value) / 1000, true)));
                }
            }
            // Closing flushes the buffered text, so the file at the returned path is complete only
            // after this.
            myWriter.Close();
            return myFileName;
        }
        /// <summary>
        /// Builds the same layout as CreateInVATFile at the same path, so any change to fields or
        /// row rules has to be made in both methods.
        /// </summary>
        private string CreateOutVATFile()
        {
            string myFileName = Application.StartupPath + "\\IM.Invdat";
            if (System.IO.File.Exists(myFileName)) System.IO.File.Delete(myFileName);
            // Reads the operator row from the same loader that CreateInVATFile uses.
            TDataSetStruct ds = LoadRepInvOFInputTaxData();
            System.IO.FileInfo myFile = new System.IO.FileInfo(myFileName);
            System.IO.StreamWriter myWriter = new System.IO.StreamWriter(myFileName, false, System.Text.Encoding.Default);

            // This header line starts with a different letter before 0500 than CreateInVATFile's
            // and uses literal tab characters instead of \t escapes.
            myWriter.WriteLine("Α0500	Επίσημο αρχείο στοιχείων της επιχείρησης μέσω ιντερνετ	ΕΚ. [εκτύπωση]			3		");
            myWriter.WriteLine("δελτίο αποστολής στοιχείων επιχείρησης (Εισερχόμενα παραστατικά)\t\t\t\t\tVer 3.3\t\t");
            myWriter.WriteLine("");
            myWriter.WriteLine("");

            myWriter.WriteLine(string.Format("A1.Επωνυμία (Όπως προκύπτει από το ΜΗΤΡΩΟ / ΓΕΜΗ)	{0}", GV.gv.Company.Name));
            myWriter.WriteLine(string.Format("A2.Επωνυμία (Όπως αποστέλεται στο ΚΕΠΥΟ)	{0}", GV.gv.Company.Name));
            myWriter.WriteLine(string.Format("A3.ΑΦΜ (Ο ΑΦΜ της επιχείρησης αποστολής)	{0}", ""));
            myWriter.WriteLine(string.Format("A4.Ταχ.κωδικός έδρας	{0}", GV.gv.Company.Postcode.Replace(" ", "")));
            myWriter.WriteLine(string.Format("A5.Περιοχή	{0}", GV.gv.Company.Locality));
            myWriter.WriteLine(string.Format("A6.Οδός	{0}", GV.gv.Company.Street));
            myWriter.WriteLine(string.Format("{0}", GV.gv.Company.PublicDomain));
            myWriter.WriteLine(string.Format("A7.Αριθμός	{0}", GV.gv.Company.HouseNo));
            myWriter.WriteLine(string.Format("A8.Ο.Τ.Α.	{0}", ""));
            myWriter.WriteLine(string.Format("A9.Διεύθ.αλληλογρ.	{0}", ""));
            myWriter.WriteLine(string.Format("A10.Κωδ.ΚΑΔ	{0}", GV.gv.Company.FloorNo));
            myWriter.WriteLine(string.Format("A11.Αρ.Τμήματος Οικον.Εφορίας	{0}", GV.gv.Company.DoorNo));
            try
            {
                // When the data set has no table or no row, this throws and the catch block fills
                // A12–A20 empty.
                DataRow dr = ds.dataSet.Tables[0].Rows[0];

                myWriter.WriteLine(string.Format("A12.Ονοματεπώνυμο χειριστή	{0}", ""));
                myWriter.WriteLine(string.Format("A13.ΑΦΜ χειριστή	{0}", dr["VATnumber"].ToString().Replace(" ", "")));
                myWriter.WriteLine(string.Format("A14.Τηλέφωνο	{0}", dr["phone01"].ToString()));
                myWriter.WriteLine(string.Format("A15.Τηλέφωνο	{0}", dr["phone02"].ToString()));
                myWriter.WriteLine(string.Format("A16.Email	{0}", dr["email"].ToString()));
                myWriter.WriteLine(string.Format("A17.Διεύθυνση	{0}", dr["address"].ToString()));
                myWriter.WriteLine(string.Format("A18.Σχόλια	{0}", dr["comment"].ToString()));
                myWriter.WriteLine(string.Format("A19.Ταχυδρομική διεύθυνση (αποστολής τέλους αρχείου)	{0}", dr["Caddress"].ToString()));
                myWriter.WriteLine(string.Format("{0}", dr["Cpostcode"].ToString()));
                myWriter.WriteLine(string.Format("Α20.ΤΚ	{0}", dr["Ccity"].ToString()));
            }
            catch
            {
                myWriter.WriteLine(string.Format("A12.Ονοματεπώνυμο χειριστή	{0}", ""));
                myWriter.WriteLine(string.Format("A13.ΑΦΜ χειριστή	{0}", ""));
                myWriter.WriteLine(string.Format("A14.Τηλέφωνο	{0}", ""));
                myWriter.WriteLine(string.Format("A15.Τηλέφωνο	{0}", ""));
                myWriter.WriteLine(string.Format("A16.Email	{0}", ""));
                myWriter.WriteLine(string.Format("A17.Διεύθυνση	{0}", ""));
                myWriter.WriteLine(string.Format("A18.Σχόλια	{0}", ""));
                myWriter.WriteLine(string.Format("A19.Ταχυδρομική διεύθυνση (αποστολής τέλους αρχείου)	{0}", ""));
                myWriter.WriteLine(string.Format("{0}", ""));
                myWriter.WriteLine(string.Format("Α20.ΤΚ	{0}", ""));
            }
            myWriter.WriteLine(string.Format("Α21.Κωδικός ΔΟΥ έδρας	{0}", GV.gv.Company.FinancialCode.Replace("-", "")));
            myWriter.WriteLine(string.Format("Α22.Κωδικός οικον. περιφέρειας	{0}", ""));
            FinFunc.CompanyDefBankData df = FinFunc.GetDefaultBank();

            myWriter.WriteLine(string.Format("Α23.Όνομα Τράπεζας Πληρωμών	{0}", df.BankName));
            myWriter.WriteLine(string.Format("Α24.Αριθμός Λογαριασμού1-8	{0}", df.AccNumber1_8));
            myWriter.WriteLine(string.Format("Α25.Αριθμός Λογαριασμού9-16	{0}", df.AccNumber9_16));
            myWriter.WriteLine(string.Format("Α26.Υπόχρεος (Πόλη)	{0}", GV.gv.Company.Locality));

            myWriter.WriteLine(string.Format("Α27.Ημερομηνία συγκέντρωσης στοιχείων	{0:d/M/yyyy}", GV.gv.ServerDate.date));

            myWriter.WriteLine(string.Format("A29.Από	{0}", startDate.Value));
            myWriter.WriteLine(string.Format("A30.Μέχρι	{0}", endDate.Value));

            string type = "";
            // Uses the same thresholds as CreateInVATFile: up to 11 gives "1", 12–15 gives "2",
            // and anything higher gives "3".
            if (tagId.SelectedIndex <= 11) type = "1";
            else if (tagId.SelectedIndex > 11 && tagId.SelectedIndex <= 15) type = "2";
            else type = "3";
            myWriter.WriteLine(string.Format("A31.Είδος δήλωσης	{0}", type));

            //just writind data
            foreach (DataGridViewRow dgr in dgView.Rows)
            {
                // Values come straight from the dgView cells, so the rows are written in the
                // grid's current order.
                if (dgr.Cells["Invd_VATnumColumn"].Value != DBNull.Value)
                {
                    if (dgr.Cells["Invd_NetValueColumn"].Value == DBNull.Value)
                        myWriter.WriteLine(string.Format("Γ5.Γ.Φ.Π.Α	{0}	[Γ4 <= 0 ]", dgr.Cells["Invd_VATnumColumn"].Value.ToString()));
                    else if (dgr.Cells["Invd_NetValueColumn"].Value.ToString() != "0")
                        myWriter.WriteLine(string.Format("Γ1.Γ.Φ.Π.Α	{0}	{1}", dgr.Cells["Invd_VATnumColumn"].Value.ToString(), Functions.MyRound(Convert.ToDouble(dgr.Cells["Invd_NetValueColumn"].Value) / 1000, true)));
                }
                if (dgr.Cells["Invd_VATAccountColumn"].Value != DBNull.Value)
                {
                    // A VAT amount whose text is exactly "0" writes nothing, while a DBNull amount
                    // writes the Γ5 line.
                    if (dgr.Cells["Invd_VATvalueColumn"].Value == DBNull.Value)
                        myWriter.WriteLine(string.Format("Γ5.Γ.Φ.Π.Α	{0}	[Γ4 <= 0 ]", dgr.Cells["Invd_VATAccountColumn"].Value.ToString()));
                    else if (dgr.Cells["Invd_VATvalueColumn"].Value.ToString() != "0")
                        myWriter.WriteLine(string.Format("Γ1.Γ.Φ.Π.Α	{0}	{1}", dgr.Cells["Invd_VATAccountColumn"].Value.ToString(), Functions.MyRound(Convert.ToDouble(dgr.Cells["Invd_VATvalueColumn"].Value) / 1000, true)));
                }
            }
            myWriter.Close();
            return myFileName;
        }
        #endregion
    }
}
