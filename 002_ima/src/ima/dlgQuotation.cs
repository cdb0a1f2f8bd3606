/*
 * Edit dialog for one quotation record, built as a tabbed form. Setup first checks the insert
 * right, then fills the partner combos and the number-series control. For an existing record ID it
 * loads a single row and FillBasicData spreads that row over the text boxes, date pickers, combos,
 * rich-text editors and check boxes. The isFromSetup flag is raised while loading runs, and
 * FillBasicData lowers it only around its direct call to cb_Searchterm1_SelectedIndexChanged.
 * Changing tabs moves focus to the main control of the new page, and closing the form sets an OK
 * result when endSavePreSave reports true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

using Utils;
using DatabaseUtils;
using Repository;
using pComponents;

namespace ima
{
    public partial class dlgQuotation : dlgBase
    {
        #region Declarations

        /// <summary>
        /// Record key passed to Setup; the default of -1 marks a new quotation, for which Setup
        /// fills only the employee combo and loads no row.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Set at the start of Setup and cleared at its normal end and in its catch block;
        /// FillBasicData toggles it around one handler call.
        /// </summary>
        public bool isFromSetup = false;
        public bool canSendEmail = false;

        public DataSet dsAddressSubject = null;
        public DataSet dsAddressAddresse = null;

        public String requiredMessage;
        public TabPage requiredtab;

        private pLabel lb_Nr;
        private pTextBox tb_Nr;
        private pLabel lb_EmployeeNumber;
        private pComboBox cb_EmployeeNumber;
        private pLabel lb_Date;
        private pSpecialDateTimePicker dtp_Date;
        private pPanel pnlGrid1Tools;
        private pToolButton btnGrid1Tool1;
        private pToolButton btnGrid1Tool2;
        private pToolButton btnGrid1Tool3;
        private pDBGridViewSpecial_Ima2 dgGrid1;
        private pToolButton btnGrid1Tool4;
        private pTextBox tb_ExtNr;
        private pLabel lb_ExtNr;
        private pTextBox tb_Notification;
        private pLabel lb_Notification;
        private pTextBox tb_DeliveryLocation;
        private pLabel lb_DeliveryLocation;
        private pLabel label1;
        private pLabel label2;
        private pLabel label3;
        private pLabel label4;
        private pLabel label5;
        private pLabel label6;
        private pLabel label7;
        public pTabControl tcMain;
        public TabPage tpBasicData;
        public TabPage tpSubject;
        public TabPage tpAddresse;
        public TabPage tpLines;
        public TabPage tpPriceResponse;
        public TabPage tpExecDeadline;
        public TabPage tpGuarantee;
        public TabPage tpPayment;
        public TabPage tpValidity;
        private pToolStrip tsSearchterm1;
        private ToolStripDropDownButton tsddSearchterm1;
        private ToolStripMenuItem tsmiSearchterm1Item1;
        private ToolStripMenuItem tsmiSearchterm1Item2;
        private pMultiColumnCombo cb_Searchterm1;
        private pLabel lb_Searchterm1;
        private pToolStrip tsAddressee;
        private ToolStripDropDownButton tsddAddressee;
        private ToolStripMenuItem tsmiAddresseeItem1;
        private ToolStripMenuItem tsmiAddresseeItem2;
        private pLabel lb_Subaddress;
        private pMultiColumnCombo cb_Subaddress;
        private pMultiColumnCombo cb_AddresseeIDNr;
        private pLabel lb_AddresseeIDNr;
        private pPanel pnlGrid2;
        private pDBGridViewSpecial_Ima2 dgGrid2;
        private pPanel pnlGrid2Tools;
        private pToolButton btnGrid2Tool1;
        private pToolButton btnGrid2Tool2;
        private pToolButton btnGrid2Tool3;
        private pToolButton btnGrid2Tool4;
        private pLabel lb_Grid2;
        private pPanel pnlGrid3;
        private pDBGridViewSpecial_Ima2 dgGrid3;
        private pPanel pnlGrid3Tools;
        private pToolButton btnGrid3Tool1;
        private pToolButton btnGrid3Tool2;
        private pToolButton btnGrid3Tool3;
        private pToolButton btnGrid3Tool4;
        private pLabel lb_Till;
        private pSpecialDateTimePicker dtp_Till;
        private pPanel pnlBottom;
        private pPanel pnlButtons;
        private pButton btnOK;
        private pButton btnCancel;
        private pToolButton btnTool1;
        private pLabel lb_DataCreated;
        private pLabel lb_DataCreatedCaption;
        private pTableLayoutPanel tlpInfo;
        private pLabel lb_idCaption;
        private pLabel lb_id;
        private pLabel label8;
        private pNumericUpDown nud_Value;
        private pLabel label9;
        private pButton btnApply;
        private pSplitter splitter1;
        private pPanel pnlLeft;
        private pSplitter splitter2;
        private pPanel pnlRight;
        private ucRichEdit ucre_Payment;
        private ucRichEdit ucre_Delivery;
        private ucRichEdit ucre_Warranty;
        private ucRichEdit ucre_PaymentTerms;
        private ucRichEdit ucre_Quotation;
        private pPanel pnlGrid4;
        private pDBGridViewSpecial_Ima2 dgGrid4;
        private pPanel pnlGrid4Tools;
        private pToolButton btnGrid4Tool1;
        private pToolButton btnGrid4Tool2;
        private pToolButton btnGrid4Tool3;
        private pToolButton btnGrid4Tool4;
        private pLabel lb_Grid4;
        private pPanel pnlTools;
        private pToolButton btnTool2;
        private pToolButton btnTool3;
        private pCheckBox ch_MailPrice;
        private pPanel pnlOptions;
        private pTableLayoutPanel tlpOptions;
        private pCheckBox cb_EMail;
        private pTabControl tcDetails;
        private TabPage tpDetails1;
        private TabPage tpDetails2;
        private pPanel pnlDetails1;
        private pPanel pnlLeftMenu;
        public pPictureBox imgLeftMenu;
        private pLabel tlbEmail;
        private pLabel label10;
        private pCheckBox cb_PrintSingle;
        private pTableLayoutPanel tlpGrid5;
        private pPanel pnlGrid5;
        private pDBGridViewSpecial_Ima2 dgGrid5;
        private pPanel pnlGrid5Tools;
        private pToolButton btnGrid5Tool1;
        private pToolButton btnGrid5Tool2;
        private pToolButton btnGrid5Tool3;
        private pToolButton btnGrid5Tool4;
        private pPanel pnlFlags;
        private pTableLayoutPanel tlpFlags;
        private pCheckBox cb_CustomerQuotation;
        private pLabel label11;
        private pCheckBox ch_Tender;
        private pTextBox tb_AdditionNr;
        private pLabel lb_AdditionNr;
        private pLabel label12;
        private pLabel label13;
        private pLabel label14;
        private pLabel label15;
        private UserControls.ucNoSeries ucNoSeries1;
        private pCheckBox cb_CustomerBinding;
        private pDBGridViewSpecial_Ima2 dgGrid6;
        private pPanel pnlGrid6Tools;
        private pToolButton btnGrid6Tool1;
        private pToolButton btnGrid6Tool2;
        private pLabel label16;
        private pLabel label17;
        private pLabel label18;

        /// <summary>
        /// While false, opening the price-response tab also runs the left-menu click handler for
        /// the e-mail label.
        /// </summary>
        private bool calledFromPL = false;
        /// <summary>
        /// Copy of the CustomerBinding column as loaded, kept apart from cb_CustomerBinding, which
        /// the user can still change.
        /// </summary>
        private bool isCustomerBinding = false;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        public dlgQuotation()
        {
            // The grids and tool strips below exist only after InitializeComponent, so the
            // language setup must follow it.
            InitializeComponent();

            this.dgGrid1.Language = Utils.pLanguageClass.lngMain;
            this.dgGrid2.Language = Utils.pLanguageClass.lngMain;
            this.dgGrid3.Language = Utils.pLanguageClass.lngMain;
            this.dgGrid4.Language = Utils.pLanguageClass.lngMain;
            this.dgGrid5.Language = Utils.pLanguageClass.lngMain;
            this.dgGrid6.Language = Utils.pLanguageClass.lngMain;

            pLanguageClass.lngMain.TranslateOneToolStripNew(this.tsSearchterm1);
            pLanguageClass.lngMain.TranslateOneToolStripNew(this.tsAddressee);

            // The built-in dlgback resource is used when the user's image setting is empty or
            // names no file under the startup folder; otherwise the picture box loads the file
            // from that path.
            if (GV.gv.UserData.LeftMenuDialogImage == "" || !File.Exists(Application.StartupPath + "\\" + GV.gv.UserData.LeftMenuDialogImage))
                this.imgLeftMenu.Image = Properties.Resources.dlgback;
            else
                this.imgLeftMenu.ImageLocation = Application.StartupPath + "\\" + GV.gv.UserData.LeftMenuDialogImage;
        }

        #endregion

        #region Internal

        /// <summary>
        /// Moves focus to the first useful control of the selected page; layout is suspended so the
        /// focus changes don't trigger repeated layout passes.
        /// </summary>
        private void tcMain_SelectedIndexChanging(Object sender, EventArgs e)
        {
            tcMain.SuspendLayout();

            if (tcMain.SelectedTab == this.tpBasicData)
            {
                // Focus goes to the number-series text box when it can take focus, otherwise to
                // tb_Nr.
                if (ucNoSeries1.tb.CanFocus)
                    ucNoSeries1.tb.Focus();
                else   
                    tb_Nr.Focus();
            }

            if (tcMain.SelectedTab == this.tpGuarantee)
                ucre_Warranty.Focus();

            if (tcMain.SelectedTab == this.tpAddresse)
                cb_AddresseeIDNr.Focus();

            if (tcMain.SelectedTab == this.tpPayment)
                ucre_PaymentTerms.Focus();

            if (tcMain.SelectedTab == this.tpPriceResponse)
            {
                // Unless the dialog was opened with calledFromPL set, the left-menu click handler
                // is run as if tlbEmail had been clicked (with null event args) before the
                // quotation editor gets focus.
                if (!calledFromPL)
                {
                    this.imgLeftMenu_Click(this.tlbEmail, null);
                    ucre_Quotation.Focus();
                }
            }

            if (tcMain.SelectedTab == this.tpSubject)
                cb_Searchterm1.Focus();

            if (tcMain.SelectedTab == this.tpValidity)
                this.dtp_Till.Focus();

            tcMain.ResumeLayout();
        }

        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the qr_insert right (after a warning
        /// message), and -1 on a database error or any exception, which is also written to the log.
        /// </summary>
        public Int32 Setup(Int32 id, System.Windows.Forms.TabPage tp)
        {
            try
            {
                this.isFromSetup = true;
                this.recID = id;

                // The requested page is selected before any data is loaded.
                this.tcMain.SelectedTab = tp;

                Utils.Definitions.TDataSetStruct mcData, data;
                DataRow dr;

                if (Functions.GetRightValue("qr_insert", Functions.RightValues.CanInsert) == false)
                {
                    gf.pMessage(PDialog.Translate.dTranslate.msgGDGesperrt, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                // Adressen-MultiColumnCombo fuellen
                mcData = Functions.GetPartnerListWithNumber(true, true, false);
                // Each partner combo gets its own DataSet.Copy of the same list, so the two combos
                // don't share one data source.
                Functions.FillMultiColumnCombo(cb_Searchterm1, "prt_PartnerID", "prt_Name", mcData.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(cb_AddresseeIDNr, "prt_PartnerID", "prt_Name", mcData.dataSet.Copy(), false, true);

                // Company locality is the default for new records; for an existing record
                // FillBasicData overwrites it with the stored addition field.
                tb_DeliveryLocation.Text = GV.gv.Company.Locality;

                ucNoSeries1.Setup(NoSeriesNew.DocType.quotation);

                if (this.recID == -1)
                {
                    // Mitarbeiter-Combo fuellen
                    Functions.FillCombo(cb_EmployeeNumber, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(null, false), false, true);
                }
                else
                {
                    // The record ID is appended to the base SQL, then String.Format inserts the
                    // user's language ID; the lock timeout is passed as the command timeout.
                    data = DBUtils.GetDataSet(String.Format(gc.GetQuotationBasicSQL + recID.ToString(), GV.gv.UserData.LanguageID), DBUtils.CustomCommandTimeOut_Lock);
                    if (data.BasePackage.Result != (int)DBUtils.ProviderError.none)
                        return -1;

                    // An empty result makes Rows[0] throw, and the catch block turns that into -1.
                    dr = data.dataSet.Tables[0].Rows[0];
                    // The employee combo is filled using the stored employee number before
                    // FillBasicData selects that value in it.
                    Functions.FillCombo(cb_EmployeeNumber, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(dr[DBData.kMANr], false), false, true);
                    FillBasicData(dr);

                    LoadSubData(-1);
                }

                this.isFromSetup = false;
                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("exception in dlgQuotation.setup: " + e.Message);
                this.isFromSetup = false;
                return -1;
            }
        }

        /// <summary>
        /// Copies one quotation row into the controls; the partner and employee combos must already
        /// be filled, because their values are set by key here.
        /// </summary>
        private void FillBasicData(DataRow dr)
        {
            UserControls.ucNoSeries ns = ucNoSeries1;
            string nr = dr[DBData.kQuotation_Number].ToString();

            // isEmpty is true only when both the quotation number and the number-series number are
            // DBNull; a row with either one present counts as numbered.
            bool isEmpty = false;
            if (dr[DBData.kQuotation_Number] == DBNull.Value)
            {
                if (dr[DBData.kNoSeries_Number] == DBNull.Value)
                {
                    isEmpty = true;
                }
            }

            ns.DisplayExistingNumber(nr, isEmpty);

            tb_Nr.Text = dr[DBData.kQuotation_Head].ToString();
            tb_ExtNr.Text = dr[DBData.kQuotation_ExtNr].ToString();
            tb_Notification.Text = dr[DBData.kBezugFremd].ToString();
            tb_DeliveryLocation.Text = dr[DBData.kQuotation_Addition].ToString();
            Functions.SetComboValue(cb_EmployeeNumber, dr[DBData.kMANr]);
            Functions.SetRtfValue(ucre_Payment.rtbDoc, dr[DBData.kQuotation_Payment]);
            Functions.SetRtfValue(ucre_Quotation.rtbDoc, dr[DBData.kQuotation_Text]);
            Functions.SetRtfValue(ucre_Warranty.rtbDoc, dr[DBData.kGuarentee]);
            Functions.SetRtfValue(ucre_PaymentTerms.rtbDoc, dr[DBData.kPaymentCondition]);
            Functions.SetRtfValue(ucre_Delivery.rtbDoc, dr[DBData.kQuotation_SupplyCondition]);
            lb_id.Text = dr[DBData.kID].ToString();
            lb_DataCreated.Text = dr[DBData.kInsertBy].ToString() + " / " + dr[DBData.kInsertDate].ToString();
            // Dates are stored as integers and applied only when present; a null leaves the
            // picker's current value.
            if (dr[DBData.kTill] != DBNull.Value)
                dtp_Till.Value = Convert.ToInt32(dr[DBData.kTill]);
            if (dr[DBData.kDate] != DBNull.Value)
                dtp_Date.Value = Convert.ToInt32(dr[DBData.kDate]);
            Functions.SetComboValue(cb_Searchterm1, dr[DBData.kAddresseeID]);
            // Without a separate delivery location the addressee combo falls back to the subject
            // addressee ID.
            if (dr[DBData.kAddresseeDeliveryLocation] != DBNull.Value)
                Functions.SetComboValue(cb_AddresseeIDNr, dr[DBData.kAddresseeDeliveryLocation]);
            else
                Functions.SetComboValue(cb_AddresseeIDNr, dr[DBData.kAddresseeID]);

            // The flag is lowered only for this direct call and then restored, and the subaddress
            // value below is applied only after this handler has run.
            isFromSetup = false;
            cb_Searchterm1_SelectedIndexChanged(null, null);
            isFromSetup = true;

            if (dr[DBData.kAddresseeLocationID] != DBNull.Value)
                Functions.SetComboValue(cb_Subaddress, dr[DBData.kAddresseeLocationID]);

            // Unlike the call above, this handler runs with isFromSetup still true.
            cb_AddresseeIDNr_SelectedIndexChanged(null, null);

            ch_MailPrice.Checked = gf.GetBoolValue(dr[DBData.MailPrice]);
            ch_Tender.Checked = gf.GetBoolValue(dr[DBData.Tender]);
            cb_EMail.Checked = gf.GetBoolValue(dr[DBData.EMail]);
            cb_CustomerQuotation.Checked = gf.GetBoolValue(dr[DBData.CustomerQuotation]);
            cb_PrintSingle.Checked = gf.GetBoolValue(dr[DBData.PrintSingle]);
            cb_CustomerBinding.Checked = gf.GetBoolValue(dr[DBData.CustomerBinding]);

            // Read from the same column as the check box above, but this field is not touched by
            // later user clicks.
            isCustomerBinding = gf.GetBoolValue(dr[DBData.CustomerBinding]);
        }


        /// <summary>
        /// DialogResult is set to OK only when endSavePreSave returns true; otherwise it is left
        /// unchanged, and closing is not cancelled here because the handler takes plain EventArgs.
        /// </summary>
        private void dlgQuotation_FormClosing(object sender, EventArgs e)
        {
            if (endSavePreSave())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion
    }
}
