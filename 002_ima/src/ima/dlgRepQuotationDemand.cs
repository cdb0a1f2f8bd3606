/*
 * Shows a print preview of one quotation demand record and, on request, turns that demand into a
 * new quotation. Setup must run before the form is shown: it fixes the record id, inserting an
 * empty demand row when given -1. The Load handler starts a timer whose first tick builds the
 * FastReport preview from the demand, its lines and two settings rows. The left-menu labels open
 * the edit dialog at a chosen tab, and a confirmed edit rebuilds the preview. The OK button copies
 * the demand, its lines and a link row into the quotation tables inside one transaction, then
 * previews the new quotation.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using pComponents;

using DatabaseUtils;
using Utils.Definitions;
using global::Utils;

namespace ima
{
    /// <summary>
    /// Preview dialog built on the shared report-preview base; it uses the base's reppreview
    /// control, DelRecOnExit and ReportFileName, along with the buttons laid out in the designer.
    /// </summary>
    public class dlgRepQuotationDemand : Repository.dlgRepPreview
    {
        #region Variables

        /// <summary>
        /// Id of the demand shown; -1 means no record yet. Setup sets it, and a confirmed edit in
        /// btnRefresh_Click replaces it with the edit dialog's id.
        /// </summary>
        public int recID = -1;

        /// <summary>
        /// Modifier keys passed to Setup; Control alone makes dlgOnLoad open the report designer
        /// instead of the preview.
        /// </summary>
        private Keys ModifyKeys;
        private bool IsPreview;

        /// <summary>
        /// Attachment list on the first tab page; Setup binds it to the demand table and recID.
        /// </summary>
        private ucUploadedFiles UploadedFiles;
        /// <summary>
        /// Photo list on the second tab page; Setup binds it the same way.
        /// </summary>
        private ucUploadedPhotos UploadedPhotos;

        private pLabel btnBasicData;
        private pLabel btnSubject;
        private pLabel btnInternalAddress;
        private pLabel btnExternalAddress;
        private pLabel btnLines;
        private pLabel btnAddInfo;
        private pButton btnRefresh;
        private pTabControl tcMain;
        private TabPage tpLinesMain;
        private TabPage tpAddInfoMain;
        private pPanel pnlFilesHeader;
        private pLabel lblFilesHeader;
        private pPanel pnlPhotosHeader;
        private pLabel lblPhotosHeader;

        /// <summary>
        /// Edit dialog reused by every left-menu click; Setup creates it and btnRefresh_Click
        /// recreates it if it is null.
        /// </summary>
        dlgQuotationDemand QD = null;
        /// <summary>
        /// One-shot timer: started on Load, it calls dlgOnLoad on its first tick and then stops.
        /// </summary>
        private pTimer pTimer1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The report most recently built by dlgOnLoad.
        /// </summary>
        private FastReport.Report frp = null;
        #endregion

        #region Public variables

        /// <summary>
        /// Status text for the caller: set to a fixed message when Setup inserts a new demand, then
        /// to the edit dialog's requiredMessage after each confirmed edit.
        /// </summary>
        public string EmailErrorMessage = "";

        #endregion

        #region Functions

        #region dlgRepQuotationDemand
        public dlgRepQuotationDemand()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Prepares the dialog for record id, or creates a new demand when id is -1, then binds the
        /// file and photo lists to the final recID. Returns 0 on every path the code shows.
        /// </summary>
        public int Setup(int id, bool IsPreview, Keys ModifyKeys)
        {
            recID = id;
            this.IsPreview = IsPreview;
            this.ModifyKeys = ModifyKeys;

            // Created here so the left-menu buttons can open it without building it on each click.
            QD = new dlgQuotationDemand();

            // For a new demand a bare row holding only the creation date and user is stored first,
            // so that attachments, photos and the report all have a real key to use.
            if (id == -1)
            {
                EmailErrorMessage = "Επιτυχής εισαγωγή νέου αιτήματος προσφοράς";

                DbCommand com = DBUtils.CommandInsert();
                com.CommandText = string.Format("INSERT INTO DTQD_QuotationDemand (DateAdded, UserAdded) VALUES (getdate(), @userid)");
                com.Parameters.Add(DBUtils.GetDBParamInt32("userid", GV.gv.UserData.ID));

                // The primary key is read back inside the same transaction as the insert, before
                // the commit.
                DBUtils.BeginTransaction();
                com.Transaction = DBUtils.dbTransaction;
                int Result = com.ExecuteNonQuery();
                recID = DBUtils.ReturnPK("DTQD_QuotationDemand", "PK_QuotationDemand");
                DBUtils.Commit();

                // Tells the base dialog that this row was created here, so it can remove the row
                // on exit.
                DelRecOnExit = true;
            }

            // Must come after the insert, because recID is final only at this point.
            UploadedFiles.Setup("DTQD_QuotationDemand", recID, true, false, false, -1, false);
            UploadedPhotos.Setup("DTQD_QuotationDemand", recID);

            
            return 0;
        }
        #region dlgOnLoad
        /// <summary>
        /// Builds and shows the report for recID. It runs from the timer, from the hidden refresh
        /// button and after each confirmed edit, so every call reloads the data from scratch. Any
        /// failed query is logged and shown to the user, and no report is built.
        /// </summary>
        private void dlgOnLoad(object sender, EventArgs e)
        {
            // Three of the edit buttons work only once a record exists.
            btnInternalAddress.Enabled = recID != -1;
            btnSubject.Enabled = recID != -1;
            btnExternalAddress.Enabled = recID != -1;

            // Reads the demand together with its customer, official, flow reasons and voucher
            // type, turning nulls into empty strings for the text fields. {0} is an SQL expression
            // for the adding user's name, and {1} is recID.
            string strSQL = String.Format(
                "SELECT ISNULL(QD.QD_Number, '') AS QD_Number, ISNULL(QD.QD_Date, '') AS QD_Date, " +
                "ISNULL(OFC.OFC_SimpleName, '') AS OFC_SimpleName, ISNULL(QD.C_Name, '') AS C_Name, " +
                "ISNULL(QD.QD_OfficialNumber, '') AS QD_OfficialNumber, ISNULL(QD.QD_OfficialDate, '') AS QD_OfficialDate, " +
                "ISNULL(VouFlowReasons.VFR_Reason, '') AS VFR_Reason, ISNULL(QD.QD_ShortDescription, '') AS QD_ShortDescription, " +
                "ISNULL(QD.QD_LongDescription, '') AS QD_LongDescription, ISNULL(QD.QD_CClassList, '') AS QD_CClassList, " +
                "ISNULL(QD.QD_ExternalDocNumber, '') AS QD_ExternalDocNumber, ISNULL(QD.QD_ExternalDocDate, '') AS QD_ExternalDocDate, " +
                "ISNULL(VouFlowReasonsExternal.VFR_Reason, '') AS VFR_ReasonExternal, QD.C_ID AS QD_C_ID, QD.OFC_ID AS QD_OFC_ID, " +
                "QD.VFR_ID AS QD_VFR_ID, QD.US_ID AS QD_US_ID, QD.QD_DateAdded AS QD_DateAdded, " +
                " {0} AS QD_UserAdded, QD.QD_UserModified AS QD_UserModified, QD.QD_DateModified AS QD_DateModified, " +
                " {0} AS QD_UserModified, " +
                "QD.US_ID2 AS QD_US_ID2, QD.US_ID3 AS QD_US_ID3, QD.US_ID4 AS QD_US_ID4, QD.US_ID5 AS QD_US_ID5, " +
                "QD.PK_QuotationDemand AS QD_PK_QuotationDemand, QD.QD_InternalUse AS QD_InternalUse, QD.QD_CustomFields AS QD_CustomFields, " +
                "DTCU_Customer.C_NoInEdi3, QD.C_CountryCode AS QD_C_CountryCode, QD.QD_AbsBelongTo AS QD_QD_AbsBelongTo, " +
                "QD.QD_NoticeDeadline, QD.QD_Request, QD.QD_OfferInternalNumber, QD.QD_Description2, QD.QD_Field1, QD.QD_Person1, QD.QD_Tel1, " +
                "QD.QD_Field2, QD.QD_Person2, QD.QD_Tel2, QD.QD_Field3, QD.QD_Person3, QD.QD_Tel3, QD.QD_Field4, QD.QD_Person4, QD.QD_Tel4, " +
                "QD.QD_Field5, QD.QD_Person5, QD.QD_Tel5, QD.QD_Notes, ISNULL(DTVoucherType.VT_SimpleName, '') AS VT_SimpleName " +
                "FROM DTCU_Customer RIGHT OUTER JOIN " +
                "DTPO_OfficialsEdi RIGHT OUTER JOIN " +
                "DTMD_VCCentralDocFlow AS VouFlowReasonsExternal INNER JOIN " +
                "DTMD_VCCentralDocFlow AS VouFlowReasons INNER JOIN " +
                "DTQD_QuotationDemand AS QD ON VouFlowReasons.PK_VCCentralDocFlow = QD.VFR_ID " +
                "ON VouFlowReasonsExternal.PK_VCCentralDocFlow = QD.VFR_IDExternal LEFT OUTER JOIN " +
                "DTVoucherType ON QD.VT_ID = DTVoucherType.PK_VoucherType ON DTPO_OfficialsEdi.PK_OfficialsEDI = QD.OFC_ID ON " +
                "DTCU_Customer.PK_Customer = QD.C_ID WHERE (QD.PK_QuotationDemand = {1})",
                Functions.EmployeeNameSQL("", "", "QD.QD_UserAdded"),
                recID
                );

            // Lists the quotations already made from this demand; only the {1} placeholder is
            // used, and it gets recID.
            string strSQLQuo = String.Format(
                "SELECT PK_Quotation AS Q_ID FROM DTQO_Quotation AS Q WHERE Q.QD_ID = {1}",
                Functions.EmployeeNameSQL("", "", "QD.QD_UserAdded"),
                recID
                );

            TDataSetStruct dsData = DBUtils.GetDataSet(strSQL);
            TDataSetStruct dsDataQuo = DBUtils.GetDataSet(strSQLQuo);

            if (dsData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepQuotationDemand: GetData: dsData: " + dsData.BasePackage.LogMessage);
                gf.pMessage("Σφάλμα στην λήψη δεδομένων!");
                return;
            }

            if (dsDataQuo.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepQuotationDemand: GetData: dsDataQuo: " + dsDataQuo.BasePackage.LogMessage);
                gf.pMessage("Σφάλμα στην λήψη δεδομένων!");
                return;
            }

            // Takes the first row, so the demand is expected to exist. The edits below change only
            // this in-memory row, which the report reads; nothing is written back.
            DataRow dr = dsData.dataSet.Tables[0].Rows[0];

            // Notes, if present, replace the request text, and the formatted address of contact
            // US_ID is then added on a new line.
            if (dr["QD_Notes"] != DBNull.Value)
                dr["QD_Request"] = dr["QD_Notes"].ToString();

            string strAddress;
            if (dr["QD_US_ID"] != DBNull.Value)
            {
                strAddress = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(dr["QD_US_ID"])), true, false);
                if (strAddress != "")
                    dr["QD_Request"] = dr["QD_Request"].ToString() + Environment.NewLine + strAddress;
            }

            // Description2, if present, replaces the long description, and the address of contact
            // US_ID2 is added below it in the same way.
            if (dr["QD_Description2"] != DBNull.Value)
                dr["QD_LongDescription"] = dr["QD_Description2"].ToString();

            if (dr["QD_US_ID2"] != DBNull.Value)
            {
                strAddress = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(dr["QD_US_ID2"])), true, false);
                if (strAddress != "")
                    dr["QD_LongDescription"] = dr["QD_LongDescription"].ToString() + Environment.NewLine + strAddress;
            }

            // Joins the quotation ids into a list; for example, ids 12 and 15 give "12, 15, ",
            // which the trim below cuts to "12, 15".
            string strVendors = "";

            foreach (DataRow dr2 in dsDataQuo.dataSet.Tables[0].Rows)
                strVendors += dr2["Q_ID"] + ", ";

            strVendors = strVendors.TrimEnd(new char[2] { ' ', ',' });

            // The offer-number field now shows the linked quotation ids, and a non-empty list is
            // also added on its own line to the long description.
            dr["QD_OfferInternalNumber"] = strVendors;

            if (dr["QD_OfferInternalNumber"].ToString().Trim() != "")
                dr["QD_LongDescription"] = dr["QD_LongDescription"].ToString() + Environment.NewLine + dr["QD_OfferInternalNumber"].ToString().Trim();

            // The export file name is the demand number with invalid path characters removed.
            if (dsData.dataSet.Tables[0].Rows.Count > 0)
                ReportFileName = Functions.RemoveInvalidPathChars(dsData.dataSet.Tables[0].Rows[0]["QD_Number"].ToString());

            string strSQLLines = string.Format(
                "SELECT * FROM DTQL_QuotationLines WHERE QD_ID = {0}", recID.ToString()
                );

            TDataSetStruct dsLines = DBUtils.GetDataSet(strSQLLines);

            if (dsLines.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepQuotationDemand: GetData: dsLines: " + dsLines.BasePackage.LogMessage);
                DialogResult result = gf.pMessage("Σφάλμα στην λήψη δεδομένων!");
                return;
            }

            // Company details for the report header come from the settings row with key 1.
            string strSQLSettings = "SELECT SET_CompanyName_EN,SET_CompanyAddress_EN,SET_CompanyPostArea_EN, SET_CompanyPostCode_EN, SET_CompanyCountry_EN, " +
                "SET_CompanyPhone, SET_CompanyFax, SET_CompanyEmail, SET_CompanyVATNumber, SET_CompanyAddress_EN, SET_CompanyPostArea_EN, " +
                "SET_CompanyPostCode_EN, SET_CompanyCountry_EN, SET_LogoFile, SET_LogoPath, SET_CompanyCoinCurr_EN, SET_CompanyCoinFract_EN, " +
                "SET_BankNames, SET_BankIBANs, SET_SwiftCodes FROM DTSET_Settings WHERE PK_Settings = 1";

            TDataSetStruct dsSettings = DBUtils.GetDataSet(strSQLSettings);

            if (dsSettings.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepQuotationDemand: GetData: dsSettings: " + dsSettings.BasePackage.LogMessage);
                DialogResult result = gf.pMessage("Σφάλμα στην λήψη δεδομένων!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // Report layout options come from the report-settings row with key 1.
            TDataSetStruct dsReportSettings = DBUtils.GetDataSet("SELECT * FROM DTSET_ReportSettings WHERE PK_ReportSettings = 1");

            if (dsReportSettings.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepQuotationDemand: GetData: dsReportSettings: " + dsReportSettings.BasePackage.LogMessage);
                DialogResult result = gf.pMessage("Σφάλμα στην λήψη δεδομένων!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // The template file lives in the application's report folder, and the names given to
            // RegisterData are the data source names the template uses.
            FastReport.Report frep = new FastReport.Report();
            frep.Load(Functions.ReportPath() + "\\Quotation_Request.frx");

            frep.RegisterData(dsData.dataSet, "Data_QD");
            frep.RegisterData(dsLines.dataSet, "Data_QDLines");
            frep.RegisterData(dsSettings.dataSet, "Data_Settings");
            frep.RegisterData(dsReportSettings.dataSet, "Data_ReportSettings");
            // Draws into the preview control inherited from the base dialog.
            frep.Preview = reppreview;
            frp = frep;

            // Only an exact Control modifier opens the designer, and only after the password
            // dialog returns OK. With any other keys the report is prepared and shown in the
            // preview control.
            if (ModifyKeys == Keys.Control)
            {
                dlgReportPassword pass = new dlgReportPassword();
                DialogResult res = pass.ShowDialog();

                if (pass.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    frep.Design();
                }
            }
            else
            {
                frep.Show();
            }
        }
        #endregion
        #region pTimer1_Tick
        /// <summary>
        /// Load handler: it starts the timer so the slow report build runs after the form is on
        /// screen, and it hides the tab pages so the preview is visible.
        /// </summary>
        private void pTimer1_Tick(object sender, EventArgs e)
        {
            pTimer1.Enabled = true;
            tcMain.HideTabs = true;
            tcMain.Visible = false;
        }
        #endregion
        #region pTimer1_Tick2
        /// <summary>
        /// Timer tick: it stops the timer first, so the report is built only once.
        /// </summary>
        private void pTimer1_Tick2(object sender, EventArgs e)
        {
            pTimer1.Enabled = false;
            dlgOnLoad(null, null);
        }
        #endregion

        #region btnRefresh_Click
        /// <summary>
        /// Opens the edit dialog at the tab chosen by the clicked label's Name. The Name-to-tab
        /// pairs below are the ones the code uses, so renaming a label breaks its case. When no
        /// case matches, the dialog opens without a Setup call.
        /// </summary>
        private void btnRefresh_Click(object sender)
        {
            tcMain.Visible = false;

            if (QD == null)
                QD = new dlgQuotationDemand();

            pLabel but = (pLabel)sender;

            int rel = -1;
            switch (but.Name)
            {
                case "btnBasicData":
                    rel = QD.Setup(recID, QD.tpBasicData);
                    break;
                case "btnInternalAddress":
                    rel = QD.Setup(recID, QD.tpSubject);
                    break;
                case "btnSubject":
                    rel = QD.Setup(recID, QD.tpAddresse);
                    break;
                case "btnExternalAddress":
                    rel = QD.Setup(recID, QD.tpLines);
                    break;
            }

            // Only a confirmed edit takes the message and the possibly new recID, then rebuilds
            // the report.
            if (QD.ShowDialog() == DialogResult.OK)
            {
                EmailErrorMessage = QD.requiredMessage;
                recID = QD.recID;
                dlgOnLoad(null, null);
            }
        }
        #endregion
        #region btnRefresh_Click2
        /// <summary>
        /// Click handler shared by the four edit labels; it passes the sender on so the dispatch
        /// above can read its Name.
        /// </summary>
        private void btnRefresh_Click2(object sender, EventArgs e)
        {
            btnRefresh_Click(sender);
        }
        #endregion
        #region btnChangeColor_Enter
        /// <summary>
        /// Hover effect: the external label turns yellow, and the other labels take the shared
        /// hover color unless they already show the pressed color, which stays.
        /// </summary>
        private void btnChangeColor_Enter(object sender, EventArgs e)
        {
            if (sender is pLabel && sender as pLabel == btnExternalAddress)
            {
                if ((sender as pLabel).ForeColor != Color.Yellow)
                {
                    (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                    (sender as pLabel).ForeColor = Color.Yellow;
                }
            }
            else
            {
                if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
                {
                    (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                    (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
                }
            }
        }
        #endregion
        #region btnChangeColor_Leave
        /// <summary>
        /// Undoes the hover: the external label goes back to khaki and the others to the default
        /// color, again leaving pressed labels as they are.
        /// </summary>
        private void btnChangeColor_Leave(object sender, EventArgs e)
        {
            if (sender is pLabel && sender as pLabel == btnExternalAddress)
            {
                if ((sender as pLabel).ForeColor != Color.Khaki)
                {
                    (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
                    (sender as pLabel).ForeColor = Color.Khaki;
                }
            }
            else
            {
                if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
                {
                    (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
                    (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
                }
            }
        }
        #endregion
        #region btnCancel_Click
        /// <summary>
        /// Closes the dialog with an OK result.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion
        #region btnOK_Click
        /// <summary>
        /// Closes the dialog only when the quotation was created and previewed without an
        /// exception.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckDemandToQuotation())
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion
        #region CheckDemandToQuotation
        /// <summary>
        /// Creates a quotation from the demand and previews it. Returns false when the user cancels
        /// or a step throws; the transaction is then rolled back and the error is logged.
        /// </summary>
        private bool CheckDemandToQuotation()
        {
            // Only whether this query succeeds is checked below; the rows it returns are not
            // examined.
            TDataSetStruct dsDataExists = DBUtils.GetDataSet("SELECT TOP 1 * FROM DTQO_Quotation WHERE DTQO_Quotation.QD_ID = " + recID);

            if (dsDataExists.BasePackage.Result == 0)
            {

                try
                {
                    // The transaction is opened before the date and number prompts, so each cancel
                    // path below must roll it back.
                    DBUtils.BeginTransaction();

                    dlgGetOneDate gDate = new dlgGetOneDate();
                    gDate.lbl.Text = pLanguageClass.lngMain.TranslateOneValue("Επιλέξτε ημερομηνία προσφοράς");
                    gDate.dtp.Value = GV.gv.ServerDate.date_int;

                    DialogResult res1 = gDate.ShowDialog();

                    if (gDate.DialogResult != System.Windows.Forms.DialogResult.OK)
                    {
                        DBUtils.Rollback();
                        return false;
                    }

                    // Takes the next number of the quotation series for the year of the chosen
                    // date; with manual numbering the user is not asked to confirm.
                    NoSeriesNew.StructNoSeries NextNrStruct = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.quotation, gf.IntToDate(gDate.dtp.Value).Year, false, -2);
                    if (!NextNrStruct.isManual)
                    {
                        if (gf.pMessage(
                            pLanguageClass.lngMain.TranslateOneValue("Αν προχωρήσετε, θα λάβει αυτόματη αρίθμηση στην προσφορά ο αριθμός:") +
                            Environment.NewLine + Environment.NewLine + NextNrStruct.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                        {
                            DBUtils.Rollback();
                            return false;
                        }
                    }

                    // Rereads the stored demand, not the display row from dlgOnLoad, and aliases
                    // the contact ids to the names the parameters below read.
                    DataRow drQDemand = DBUtils.GetDataSet("SELECT *, US_ID AS QD_US_ID, US_ID2 AS QD_US_ID2 FROM DTQD_QuotationDemand WHERE PK_QuotationDemand = ?id",
                        new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamInt32("?id", recID) }).dataSet.Tables[0].Rows[0];

                    // Copies the demand's subject, descriptions, official data, class list,
                    // office, customer, contacts and voucher type into a new quotation dated on
                    // the chosen day.
                    DbCommand com = DBUtils.CommandInsert();
                    com.CommandText = string.Format("INSERT INTO DTQO_Quotation "
                                                    + "(Q_Number, NSY_ID, Q_Subject, Q_LongDescription, Q_OfficialNumber, Q_OfficialDate, "
                                                    + "Q_CClassList, Q_Date, OFC_ID, C_ID, Q_US_ID, Q_US_ID2, "
                                                    + "VT_ID, QD_ID, DateAdded, UserAdded) "
                                                    + "VALUES "
                                                    + "(@qnr, @nsyid, @qsubject, @qlongdesc, @qofname, @qofdate, "
                                                    + "@qcclist, @qdate, @qofid, @qcid, @qusid, @qusid2, "
                                                    + "@qvtid, @qdrecid, getdate(), @userid)");

                    com.Parameters.Add(DBUtils.GetDBParamString("qnr", NextNrStruct.NextNrStr));
                    com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("nsyid", NextNrStruct.NSY_ID));
                    com.Parameters.Add(DBUtils.GetDBParamString("qsubject", drQDemand["QD_ShortDescription"]));
                    com.Parameters.Add(DBUtils.GetDBParamString("qlongdesc", drQDemand["QD_LongDescription"]));
                    com.Parameters.Add(DBUtils.GetDBParamString("qofname", drQDemand["QD_OfficialNumber"]));
                    com.Parameters.Add(DBUtils.GetDBParamString("qofdate", drQDemand["QD_OfficialDate"]));
                    com.Parameters.Add(DBUtils.GetDBParamString("qcclist", drQDemand["QD_CClassList"]));
                    com.Parameters.Add(DBUtils.GetDBParamDate("qdate", gDate.dtp.Value));
                    com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("qofid", drQDemand["OFC_ID"]));
                    com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("qusid", drQDemand["QD_US_ID"]));
                    com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("qcid", drQDemand["C_ID"]));
                    com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("qvtid", drQDemand["VT_ID"]));
                    com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("qusid2", drQDemand["QD_US_ID2"]));
                    com.Parameters.Add(DBUtils.GetDBParamInt32("userid", GV.gv.UserData.ID));
                    com.Parameters.Add(DBUtils.GetDBParamInt32("qdrecid", recID));

                    com.Transaction = DBUtils.dbTransaction;
                    int Result = com.ExecuteNonQuery();

                    // The new quotation key, read in the same transaction; the update, the line
                    // copy and the link below all depend on it.
                    int quoid = DBUtils.ReturnPK("DTQO_Quotation", "PK_Quotation");

                    // Sets the quotation's offer number to its own key as text; for example, key
                    // 57 gets '57'.
                    com = DBUtils.CommandUpdate();
                    com.CommandText = "UPDATE DTQO_Quotation SET "
                                    + "Q_OfferInternalNumber = '" + quoid + "' WHERE PK_Quotation = " + quoid;

                    com.Transaction = DBUtils.dbTransaction;
                    int Result2 = com.ExecuteNonQuery();

                    // Copies every demand line to the new quotation through QO_ID; the copies keep
                    // the original lines' added date and user.
                    com = DBUtils.CommandInsert();
                    com.CommandText = string.Format("INSERT INTO DTQL_QuotationLines "
                                                    + "(QL_LineCode, PO_ID, QL_QCat_ID, QL_QCat_DMObj_ID, QL_Quantity, QL_MU_ID, QO_ID, DateAdded, UserAdded) "
                                                    + "SELECT QL_LineCode, PO_ID, QL_QCat_ID, QL_QCat_DMObj_ID, QL_Quantity, QL_MU_ID, {0}, DateAdded, UserAdded "
                                                    + "FROM DTQL_QuotationLines WHERE QD_ID = {1}", quoid, recID);
                    com.Transaction = DBUtils.dbTransaction;
                    int Result3 = com.ExecuteNonQuery();

                    com = DBUtils.CommandInsert();
                    // Records the link between the demand and the quotation.
                    com.CommandText = string.Format("INSERT INTO DTQO_QuotationDemandLink (Q_ID, QD_ID) VALUES ({0}, {1})", quoid, recID);
                    com.Transaction = DBUtils.dbTransaction;
                    int Result4 = com.ExecuteNonQuery();

                    // The number series advances only when the number came from a real series row.
                    if (NextNrStruct.NSY_ID > 0)
                    {
                        NoSeriesNew.UpdateOneNoSeriesYear(NextNrStruct.NSY_ID, NextNrStruct.NextNr);
                    }

                    TBaseStruct basePackageCommit = DBUtils.Commit();

                    dlgRepQuotation dr = new dlgRepQuotation();

                    // The quotation is locked while its preview is open and unlocked after that
                    // dialog closes.
                    Locking.LockRecord("DTQO_Quotation", quoid);
                    // A nonzero Setup result shows the insert error instead of the preview.
                    if (dr.Setup(quoid, true, Control.ModifierKeys) == 0)
                    {
                        DialogResult result = dr.ShowDialog();
                    }
                    else
                        Functions.ShowInsertError();

                    bool unlocked = Locking.UnlockOwnRecord("DTQO_Quotation", quoid);

                    dr.Dispose();

                }
                catch (Exception er)
                {
                    // Also runs for exceptions thrown after the commit, for example while the
                    // preview is shown.
                    DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("CheckDemandToQuotation -> " + er.Message);
                    return false;
                }

                return true;
            }
            else
            {
                // Reached when the existence query itself fails; its log message is written and no
                // quotation is made.
                FileUtils.WriteInLogIMA("CheckDemandToQuotation -> " + dsDataExists.BasePackage.LogMessage);
                return false;
            }
        }
        #endregion
        #region btnLines_Click
        /// <summary>
        /// Shows the attachments tab over the preview; btnRefresh_Click and the Load handler hide
        /// it again.
        /// </summary>
        private void btnLines_Click(object sender, EventArgs e)
        {
            tcMain.BringToFront();
            tcMain.Visible = true;
            tcMain.SelectedIndex = 0;
        }
        #endregion
        #region btnAddInfo_Click
        /// <summary>
        /// Shows the photos tab over the preview in the same way.
        /// </summary>
        private void btnAddInfo_Click(object sender, EventArgs e)
        {
            tcMain.BringToFront();
            tcMain.Visible = true;
            tcMain.SelectedIndex = 1;
        }
        #endregion

        #endregion

        #region Designer
        /// <summary>
        /// Besides the layout, this wires the behaviour: Load starts the timer, its Tick builds the
        /// report, the hidden refresh button calls dlgOnLoad, the four edit labels share
        /// btnRefresh_Click2, OK calls btnOK_Click, and every menu label gets the hover handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepQuotationDemand));
            this.pTimer1 = new pTimer(this.components);
            this.btnRefresh = new pButton();
            this.btnExternalAddress = new pLabel();
            this.btnSubject = new pLabel();
            this.btnInternalAddress = new pLabel();
            this.btnBasicData = new pLabel();
            this.btnLines = new pLabel();
            this.btnAddInfo = new pLabel();
            this.tcMain = new pTabControl();
            this.tpLinesMain = new System.Windows.Forms.TabPage();
            this.UploadedFiles = new ucUploadedFiles();
            this.pnlFilesHeader = new pPanel();
            this.lblFilesHeader = new pLabel();
            this.tpAddInfoMain = new System.Windows.Forms.TabPage();
            this.UploadedPhotos = new ucUploadedPhotos();
            this.pnlPhotosHeader = new pPanel();
            this.lblPhotosHeader = new pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tpLinesMain.SuspendLayout();
            this.pnlFilesHeader.SuspendLayout();
            this.tpAddInfoMain.SuspendLayout();
            this.pnlPhotosHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(890, 604);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.btnLines);
            this.pnlLeftMenu.Controls.Add(this.btnAddInfo);
            this.pnlLeftMenu.Controls.Add(this.btnExternalAddress);
            this.pnlLeftMenu.Controls.Add(this.btnSubject);
            this.pnlLeftMenu.Controls.Add(this.btnInternalAddress);
            this.pnlLeftMenu.Controls.Add(this.btnBasicData);
            this.pnlLeftMenu.Controls.Add(this.btnRefresh);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 604);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnRefresh, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnBasicData, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnInternalAddress, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnSubject, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnExternalAddress, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnAddInfo, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnLines, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 376);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Controls.Add(this.tcMain);
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1226, 604);
            this.pnlRepPrevMain.Controls.SetChildIndex(this.pnlLeftMenu, 0);
            this.pnlRepPrevMain.Controls.SetChildIndex(this.pCollapseSplitter1, 0);
            this.pnlRepPrevMain.Controls.SetChildIndex(this.as1, 0);
            this.pnlRepPrevMain.Controls.SetChildIndex(this.reppreview, 0);
            this.pnlRepPrevMain.Controls.SetChildIndex(this.tcMain, 0);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1203, 0);
            this.as1.Size = new System.Drawing.Size(23, 604);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(211, 6);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(767, 5);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 604);
            this.pPanel1.Size = new System.Drawing.Size(1226, 36);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::ima.Properties.Resources.Text_Document_Move_Left;
            this.btnOK.Location = new System.Drawing.Point(317, 5);
            this.btnOK.Size = new System.Drawing.Size(168, 28);
            this.btnOK.Text = "Δημιουργία προσφοράς";
            this.btnOK.Visible = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::ima.Properties.Resources.check2;
            this.btnCancel.Location = new System.Drawing.Point(491, 5);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(626, 1);
            this.pPanel3.Size = new System.Drawing.Size(600, 35);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Print_64px.png");
            this.imlGridMenu.Images.SetKeyName(1, "Create_Email_64px.png");
            this.imlGridMenu.Images.SetKeyName(2, "ExportGridTo_64x64.png");
            this.imlGridMenu.Images.SetKeyName(3, "Refresh_64px.png");
            this.imlGridMenu.Images.SetKeyName(4, "Add_Document_64px.png");
            // 
            // pTimer1
            // 
            this.pTimer1.Tick += new System.EventHandler(this.pTimer1_Tick2);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Location = new System.Drawing.Point(163, 571);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(136, 28);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "Επαναφόρτωση";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.dlgOnLoad);
            // 
            // btnExternalAddress
            // 
            this.btnExternalAddress.AutoSize = true;
            this.btnExternalAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExternalAddress.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnExternalAddress.ForeColor = System.Drawing.Color.Khaki;
            this.btnExternalAddress.Int1 = 0;
            this.btnExternalAddress.Location = new System.Drawing.Point(12, 93);
            this.btnExternalAddress.Name = "btnExternalAddress";
            this.btnExternalAddress.pText1 = "";
            this.btnExternalAddress.pText2 = "";
            this.btnExternalAddress.pText3 = "";
            this.btnExternalAddress.Size = new System.Drawing.Size(53, 19);
            this.btnExternalAddress.TabIndex = 44;
            this.btnExternalAddress.Tag = "020";
            this.btnExternalAddress.Text = "Εξωτερικά";
            this.btnExternalAddress.UseCompatibleTextRendering = true;
            this.btnExternalAddress.Click += new System.EventHandler(this.btnRefresh_Click2);
            this.btnExternalAddress.MouseEnter += new System.EventHandler(this.btnChangeColor_Enter);
            this.btnExternalAddress.MouseLeave += new System.EventHandler(this.btnChangeColor_Leave);
            // 
            // btnSubject
            // 
            this.btnSubject.AutoSize = true;
            this.btnSubject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubject.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnSubject.Int1 = 0;
            this.btnSubject.Location = new System.Drawing.Point(12, 68);
            this.btnSubject.Name = "btnSubject";
            this.btnSubject.pText1 = "";
            this.btnSubject.pText2 = "";
            this.btnSubject.pText3 = "";
            this.btnSubject.Size = new System.Drawing.Size(61, 19);
            this.btnSubject.TabIndex = 43;
            this.btnSubject.Tag = "010";
            this.btnSubject.Text = "Θέμα";
            this.btnSubject.UseCompatibleTextRendering = true;
            this.btnSubject.Click += new System.EventHandler(this.btnRefresh_Click2);
            this.btnSubject.MouseEnter += new System.EventHandler(this.btnChangeColor_Enter);
            this.btnSubject.MouseLeave += new System.EventHandler(this.btnChangeColor_Leave);
            // 
            // btnInternalAddress
            // 
            this.btnInternalAddress.AutoSize = true;
            this.btnInternalAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInternalAddress.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnInternalAddress.Int1 = 0;
            this.btnInternalAddress.Location = new System.Drawing.Point(12, 43);
            this.btnInternalAddress.Name = "btnInternalAddress";
            this.btnInternalAddress.pText1 = "";
            this.btnInternalAddress.pText2 = "";
            this.btnInternalAddress.pText3 = "";
            this.btnInternalAddress.Size = new System.Drawing.Size(78, 19);
            this.btnInternalAddress.TabIndex = 41;
            this.btnInternalAddress.Tag = "000";
            this.btnInternalAddress.Text = "Εσωτερικά";
            this.btnInternalAddress.UseCompatibleTextRendering = true;
            this.btnInternalAddress.Click += new System.EventHandler(this.btnRefresh_Click2);
            this.btnInternalAddress.MouseEnter += new System.EventHandler(this.btnChangeColor_Enter);
            this.btnInternalAddress.MouseLeave += new System.EventHandler(this.btnChangeColor_Leave);
            // 
            // btnBasicData
            // 
            this.btnBasicData.AutoSize = true;
            this.btnBasicData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBasicData.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnBasicData.Int1 = 0;
            this.btnBasicData.Location = new System.Drawing.Point(12, 18);
            this.btnBasicData.Name = "btnBasicData";
            this.btnBasicData.pText1 = "";
            this.btnBasicData.pText2 = "";
            this.btnBasicData.pText3 = "";
            this.btnBasicData.Size = new System.Drawing.Size(60, 19);
            this.btnBasicData.TabIndex = 42;
            this.btnBasicData.Tag = "1";
            this.btnBasicData.Text = "Βασικά";
            this.btnBasicData.UseCompatibleTextRendering = true;
            this.btnBasicData.Click += new System.EventHandler(this.btnRefresh_Click2);
            this.btnBasicData.MouseEnter += new System.EventHandler(this.btnChangeColor_Enter);
            this.btnBasicData.MouseLeave += new System.EventHandler(this.btnChangeColor_Leave);
            // 
            // btnLines
            // 
            this.btnLines.AutoSize = true;
            this.btnLines.BackColor = System.Drawing.Color.Transparent;
            this.btnLines.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLines.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnLines.Int1 = 0;
            this.btnLines.Location = new System.Drawing.Point(12, 118);
            this.btnLines.Name = "btnLines";
            this.btnLines.pText1 = "";
            this.btnLines.pText2 = "";
            this.btnLines.pText3 = "";
            this.btnLines.Size = new System.Drawing.Size(80, 19);
            this.btnLines.TabIndex = 46;
            this.btnLines.Tag = "040";
            this.btnLines.Text = "Γραμμές";
            this.btnLines.UseCompatibleTextRendering = true;
            this.btnLines.Click += new System.EventHandler(this.btnLines_Click);
            this.btnLines.MouseEnter += new System.EventHandler(this.btnChangeColor_Enter);
            this.btnLines.MouseLeave += new System.EventHandler(this.btnChangeColor_Leave);
            // 
            // btnAddInfo
            // 
            this.btnAddInfo.AutoSize = true;
            this.btnAddInfo.BackColor = System.Drawing.Color.Transparent;
            this.btnAddInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddInfo.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnAddInfo.Int1 = 0;
            this.btnAddInfo.Location = new System.Drawing.Point(12, 143);
            this.btnAddInfo.Name = "btnAddInfo";
            this.btnAddInfo.pText1 = "";
            this.btnAddInfo.pText2 = "";
            this.btnAddInfo.pText3 = "";
            this.btnAddInfo.Size = new System.Drawing.Size(96, 19);
            this.btnAddInfo.TabIndex = 45;
            this.btnAddInfo.Tag = "whatever";
            this.btnAddInfo.Text = "Πρόσθετα";
            this.btnAddInfo.UseCompatibleTextRendering = true;
            this.btnAddInfo.Click += new System.EventHandler(this.btnAddInfo_Click);
            this.btnAddInfo.MouseEnter += new System.EventHandler(this.btnChangeColor_Enter);
            this.btnAddInfo.MouseLeave += new System.EventHandler(this.btnChangeColor_Leave);
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpLinesMain);
            this.tcMain.Controls.Add(this.tpAddInfoMain);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(313, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(890, 604);
            this.tcMain.TabIndex = 23;
            // 
            // tpLinesMain
            // 
            this.tpLinesMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpLinesMain.Controls.Add(this.UploadedFiles);
            this.tpLinesMain.Controls.Add(this.pnlFilesHeader);
            this.tpLinesMain.Location = new System.Drawing.Point(4, 24);
            this.tpLinesMain.Name = "tpLinesMain";
            this.tpLinesMain.Size = new System.Drawing.Size(882, 576);
            this.tpLinesMain.TabIndex = 0;
            this.tpLinesMain.Text = "pTabPage1";
            // 
            // UploadedFiles
            // 
            this.UploadedFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UploadedFiles.Location = new System.Drawing.Point(0, 30);
            this.UploadedFiles.Name = "UploadedFiles";
            this.UploadedFiles.Size = new System.Drawing.Size(882, 546);
            this.UploadedFiles.TabIndex = 1;
            // 
            // pnlFilesHeader
            // 
            this.pnlFilesHeader.Controls.Add(this.lblFilesHeader);
            this.pnlFilesHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilesHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlFilesHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlFilesHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlFilesHeader.Name = "pPanel1";
            this.pnlFilesHeader.Size = new System.Drawing.Size(882, 30);
            this.pnlFilesHeader.TabIndex = 2;
            // 
            // lblFilesHeader
            // 
            this.lblFilesHeader.AutoSize = true;
            this.lblFilesHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblFilesHeader.Int1 = 0;
            this.lblFilesHeader.Location = new System.Drawing.Point(5, 5);
            this.lblFilesHeader.Name = "pLabel1";
            this.lblFilesHeader.pText1 = "";
            this.lblFilesHeader.pText2 = "";
            this.lblFilesHeader.pText3 = "";
            this.lblFilesHeader.Size = new System.Drawing.Size(91, 19);
            this.lblFilesHeader.TabIndex = 0;
            this.lblFilesHeader.Text = "Συνημμένα";
            this.lblFilesHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFilesHeader.UseCompatibleTextRendering = true;
            // 
            // tpAddInfoMain
            // 
            this.tpAddInfoMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpAddInfoMain.Controls.Add(this.UploadedPhotos);
            this.tpAddInfoMain.Controls.Add(this.pnlPhotosHeader);
            this.tpAddInfoMain.Location = new System.Drawing.Point(4, 24);
            this.tpAddInfoMain.Name = "tpAddInfoMain";
            this.tpAddInfoMain.Size = new System.Drawing.Size(594, 566);
            this.tpAddInfoMain.TabIndex = 1;
            this.tpAddInfoMain.Text = "pTabPage2";
            // 
            // UploadedPhotos
            // 
            this.UploadedPhotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UploadedPhotos.Location = new System.Drawing.Point(0, 30);
            this.UploadedPhotos.Name = "UploadedPhotos";
            this.UploadedPhotos.Size = new System.Drawing.Size(594, 536);
            this.UploadedPhotos.TabIndex = 1;
            // 
            // pnlPhotosHeader
            // 
            this.pnlPhotosHeader.Controls.Add(this.lblPhotosHeader);
            this.pnlPhotosHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPhotosHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPhotosHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPhotosHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlPhotosHeader.Name = "pPanel2";
            this.pnlPhotosHeader.Size = new System.Drawing.Size(594, 30);
            this.pnlPhotosHeader.TabIndex = 3;
            // 
            // lblPhotosHeader
            // 
            this.lblPhotosHeader.AutoSize = true;
            this.lblPhotosHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblPhotosHeader.Int1 = 0;
            this.lblPhotosHeader.Location = new System.Drawing.Point(5, 5);
            this.lblPhotosHeader.Name = "pLabel2";
            this.lblPhotosHeader.pText1 = "";
            this.lblPhotosHeader.pText2 = "";
            this.lblPhotosHeader.pText3 = "";
            this.lblPhotosHeader.Size = new System.Drawing.Size(110, 19);
            this.lblPhotosHeader.TabIndex = 1;
            this.lblPhotosHeader.Text = "Φωτογραφίες";
            this.lblPhotosHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPhotosHeader.UseCompatibleTextRendering = true;
            // 
            // dlgRepQuotationDemand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1226, 640);
            this.Name = "dlgRepQuotationDemand";
            this.Text = "Αιτήματα Προσφοράς";
            this.Load += new System.EventHandler(this.pTimer1_Tick);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tcMain.ResumeLayout(false);
            this.tpLinesMain.ResumeLayout(false);
            this.pnlFilesHeader.ResumeLayout(false);
            this.pnlFilesHeader.PerformLayout();
            this.tpAddInfoMain.ResumeLayout(false);
            this.pnlPhotosHeader.ResumeLayout(false);
            this.pnlPhotosHeader.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion





    }
}
