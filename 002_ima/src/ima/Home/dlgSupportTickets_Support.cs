/*
 * A dialog for creating or editing one row of tbl_hp_support_ticket, covering partner, contact
 * person, phone, mail, ERP flag, rate and note. Setup must run before the dialog is shown.
 * Setup(-1) prepares a new ticket. Any other id loads the matching row with history = 0 into the
 * controls and fills the read-only error-log box. The partner combo drives the contact combo
 * through GetContact, and four partner menu items open partner dialogs, then refill and reselect
 * the partner list. OK inserts or updates inside a transaction and keeps the resulting key in
 * recID.
 */
using DatabaseUtils;
using FastReport;
using FastReport.Data;
using ima.HotelEvents;
using ima.MasterData.CompanySpecific;
using MySql.Data.MySqlClient;
using pComponents;
using Repository;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima.Home
{
    /// <summary>
    /// Derives from dlgBase, which supplies btnOK, pPanel1, pPanel3, imlGridMenu and SyncGrid,
    /// since these are used here without being declared.
    /// </summary>
    public class dlgSupportTickets_Support : dlgBase
    {
        private pTextBox txtRate;
        private pLabel labRate;
        private pCheckBox chkIsErpSupport;
        private pTextBox txtPartner_Mail;
        private pLabel labPartner_Mail;
        private pTextBox txtPartner_Tel;
        private pLabel labPartner_Tel;
        private pToolButton btnADD_Contacts;
        private pLabel labContactNumber_Svr;
        private pMultiColumnCombo cbxContactPerson_Svr;
        private pMultiColumnCombo cbxPartner_Svr;
        private pLabel labPartner_Svr;
        private pTextBox txtNoteHead;
        private pLabel labNoteHead;
        private pToolStrip pToolStrip1;
        private ToolStripDropDownButton btnGridMenuActions;
        private ToolStripMenuItem btnInsertPartner;
        private ToolStripMenuItem btnEditPartner;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem btnInsertPartner_Quick;
        private ToolStripMenuItem btnEditPartner_Quick;
        private pSplitContainer pSplitContainer1;
        private pPanel pPanel5;
        private pPanel pPanel6;
        private pPanel pPanel8;
        private pPanel pPanel9;
        private pLabel labServiceHeader;
        private pTextBox txtNoteError;

        /// <summary>
        /// Ticket key: -1 means a new ticket. Setup sets it, and btnOK_Click replaces -1 with the
        /// key of the inserted row.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Partner value captured when the partner combo gains focus, as text. It stays empty until
        /// the first Enter event.
        /// </summary>
        private string cmbxPartner_Svr_SelValue = "";
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public dlgSupportTickets_Support()
        {
            InitializeComponent();
        }
        #endregion

        #region Funkcie
        /// <summary>
        /// Returns 0 on success and -1 on any failure, after logging it. Contacts and the partner
        /// list are loaded before the row values, so the combos have items to select.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                GetContact();
                Functions.FillMultiColumnCombo(cbxPartner_Svr, "partner_number", "partner_name",
                Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);

                // datasource
                if (recID != -1)
                {
                    // Only the non-historical row (history = 0) with this id is read.
                    TDataSetStruct dsData = DBUtils.GetDataSet("SELECT * FROM tbl_hp_support_ticket AS t WHERE " +
                        "t.history = 0 AND t.id = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero Result means the query failed, and its LogMessage is logged.
                    if (dsData.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(Name + ".Setup() : " + dsData.BasePackage.LogMessage);
                        return -1;
                    }
                    // An empty result throws here, and the catch below logs it and returns -1.
                    DataRow r = dsData.dataSet.Tables[0].Rows[0];
                    SetReadedValue(r);
                    // Runs after the values are shown, because the error-log box is filled by a
                    // second query for the same recID.
                    GetPartner_Svr_Note();
                }
                return 0;
            }
            catch (Exception exp)
            {
                FileUtils.WriteInLogIMA(Name + ".Setup() : " + exp.Message);
                return -1;
            }
        }

        /// <summary>
        /// Copies one ticket row into the controls. Partner is set before contact, because a
        /// partner change reloads the contact list through GetContact and would otherwise replace
        /// the contact choice.
        /// </summary>
        private void SetReadedValue(System.Data.DataRow row)
        {
            Functions.SetComboValue(cbxPartner_Svr, row["partner_id"]);
            Functions.SetComboValue(cbxContactPerson_Svr, row["contact_id"]);
            txtNoteHead.Text = row["notehead"].ToString();
            txtPartner_Tel.Text = row["partner_tel"].ToString();
            txtPartner_Mail.Text = row["partner_mail"].ToString();
            // gf.GetBoolVal converts the stored isERPSupport value to the checkbox state.
            chkIsErpSupport.Checked = gf.GetBoolVal(row["isERPSupport"]);
            // The rate goes through Functions.MakeDouble and is shown as its number text, e.g. a
            // stored 3 shows as "3".
            txtRate.Text = (Functions.MakeDouble(row["rate"])).ToString();
        }

        #endregion Funkcie

        #region Events Handling
        /// <summary>
        /// Saves the form: an INSERT when recID is -1, otherwise an UPDATE of that id. Both
        /// branches share the parameters added after the if/else.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            MySqlCommand cmd = DBUtils.CommandInsert();
            if (recID == -1)
            {
                // Both date_insert and date_update are set to NOW() on the server, and the current
                // user is stored as creator and updater.
                cmd.CommandText = "INSERT INTO  tbl_hp_support_ticket (    " +
                   "      date_insert,  createdBy,        date_update,  updatedBy " +
                   "      ,rate,isERPSupport,partner_mail,partner_tel,contact_id,partner_id,tickettype_id,notehead) VALUES ( " +
                   "    NOW(), @createdBy,NOW(), @updatedBy, @rate, @isERPSupport, @partner_mail, @partner_tel, @contact_id,@partner_id,@tickettype_id,@notehead)";
                // tickettype_id for a new ticket is taken from id_user_type of the first row this
                // query returns.
                TDataSetStruct employeePersonalUser = DBUtils.GetDataSet("SELECT * FROM tb_employeepersonaluser " +
               " where history = 0");
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@createdBy", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@updatedBy", GV.gv.UserData.ID));

                // This query and its first-row read run before the try block, so an error here is
                // not caught by the rollback handler below.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@tickettype_id", employeePersonalUser.dataSet.Tables[0].Rows[0]["id_user_type"]));
            }
            else
            {
                // The update leaves createdBy, date_insert, date_update, updatedBy and
                // tickettype_id unchanged and writes only the edited fields.
                cmd.CommandText = "UPDATE tbl_hp_support_ticket SET    " +
                    "    rate = @rate,     isERPSupport = @isERPSupport, " +
                    "  partner_mail = @partner_mail,   partner_tel = @partner_tel, " +
                    "  contact_id = @contact_id ,  partner_id = @partner_id ,  notehead = @notehead" +
                    "  where id= " + recID;
            }

            // The rate is passed as the raw text of txtRate, and DBUtils.GetDBParamDecimal does
            // the conversion.
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@rate", txtRate.Text));
            MySqlParameter aIsERPSupport = cmd.Parameters.Add(DBUtils.GetDBParamBool("@isERPSupport", chkIsErpSupport.Checked));

            MySqlParameter aPartnerMail = cmd.Parameters.Add(DBUtils.GetDBParamString("@partner_mail", txtPartner_Mail.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@partner_tel", txtPartner_Tel.Text));
            // Contact and partner come from the combos' SelectedValue.
            MySqlParameter aContactID = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@contact_id", cbxContactPerson_Svr.SelectedValue));
            MySqlParameter aPartnerID = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@partner_id", cbxPartner_Svr.SelectedValue));
           
            MySqlParameter aNoteHead = cmd.Parameters.Add(DBUtils.GetDBParamString("@notehead", txtNoteHead.Text));

            try
            {
                TTransactionStruct trsSupportOperationsID;
                trsSupportOperationsID = DBUtils.BeginTransaction();
                // The command joins the shared transaction that BeginTransaction opened, so Commit
                // and Rollback below apply to it.
                cmd.Transaction = DBUtils.dbTransaction;

                int noRowsAffected = cmd.ExecuteNonQuery();
                if (recID == -1)
                {
                    // The new key is read before Commit, while still inside the transaction, so
                    // callers can read recID after OK.
                    recID = DBUtils.ReturnPK("tbl_hp_support_ticket", "id");
                }
                TBaseStruct bsCommit = DBUtils.Commit();
                // A failed commit is thrown so the catch block rolls back and reports it.
                if (bsCommit.Result != 0)
                    throw new Exception(bsCommit.LogMessage);
                // Setting DialogResult closes the modal dialog with OK. The catch path leaves it
                // unset, so the form stays open for correction.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exp)
            {
                // Rolls back, logs the message and shows it in a warning box.
                TBaseStruct bsRollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(".btnOK_Click() : " + exp.Message);
                DialogResult dlgResult = gf.pMessage(GV.gv.ErrorMsg,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, exp.Message);

            }
        }

        /// <summary>
        /// Handler of the "insert" menu item (F10). It opens dlgPartnerSimple for a new partner,
        /// preset to customer type. On OK it reloads the partner list and selects the new partner's
        /// recID.
        /// </summary>
        private void cbxPartner_Svr_Click(object sender, EventArgs e)
        {
            dlgPartnerSimple dlg = new dlgPartnerSimple();
            try
            {
                // SyncGrid is switched off while the child dialog is open and restored in finally
                // on every path.
                SyncGrid = false;
                int res = dlg.Setup(-1);
                if (res == 0)
                {
                    dlg.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.customer.ToString();
                    DialogResult dlgRes = dlg.ShowDialog();
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbxPartner_Svr, "partner_number", "partner_name",
                            Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
                        cbxPartner_Svr.SelectedValue = dlg.recID;
                    }
                }
                else if (res == -1) Functions.ShowInsertError();
            }
            catch (Exception exp)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(".btnInsertPartner_Click() : " + exp.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Handler of the "edit" menu item (F11). It edits the selected partner in dlgPartnerSimple
        /// and does nothing when no partner above 0 is selected.
        /// </summary>
        private void cbxPartner_Svr_Svr_Click(object sender, EventArgs e)
        {
            int partner_id = Functions.ComboSelValue(cbxPartner_Svr);
            if (partner_id <= 0) return;
            //
            dlgPartnerSimple dlg = new dlgPartnerSimple();
            try
            {
                // If another session holds the lock, the method returns quietly without opening
                // the editor.
                if (Locking.IsRecordLocked("tb_firmypartneri", partner_id))
                {
                    return;
                }
                Locking.LockRecord("tb_firmypartneri", partner_id);
                int res = dlg.Setup(partner_id);
                if (res == 0)
                {
                    DialogResult dlgRes = dlg.ShowDialog();
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbxPartner_Svr, "partner_number", "partner_name",
                            Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
                        cbxPartner_Svr.SelectedValue = dlg.recID;
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception exp)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(".btnEditPartner_Click() : " + exp.Message);
            }
            finally
            {
                // finally releases the partner lock and restores SyncGrid on every exit, including
                // the early return above.
                Locking.UnlockOwnRecord("tb_firmypartneri", partner_id);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Handler of "insert – quick" (Ctrl+F10). It follows the same flow as the insert item, but
        /// with the full dlgPartner dialog.
        /// </summary>
        private void btnInsertPartner_Click(object sender, EventArgs e)
        {
            dlgPartner dlg = new dlgPartner();
            try
            {
                SyncGrid = false;
                int res = dlg.Setup(-1);
                if (res == 0)
                {
                    dlg.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.customer.ToString();
                    DialogResult dlgRes = dlg.ShowDialog();
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbxPartner_Svr, "partner_number", "partner_name",
                            Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
                        cbxPartner_Svr.SelectedValue = dlg.recID;
                    }
                }
                else if (res == -1) Functions.ShowInsertError();
            }
            catch (Exception exp)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(".btnInsertPartner_Click() : " + exp.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Handler of "edit – quick" (Ctrl+F11). It follows the same lock, edit and reselect flow
        /// as the edit item, but with dlgPartner.
        /// </summary>
        private void btnEditPartner_Click(object sender, EventArgs e)
        {
            int partner_id = Functions.ComboSelValue(cbxPartner_Svr);
            if (partner_id <= 0) return;
            //
            dlgPartner dlg = new dlgPartner();
            try
            {
                if (Locking.IsRecordLocked("tb_firmypartneri", partner_id))
                {
                    return;
                }
                Locking.LockRecord("tb_firmypartneri", partner_id);
                int res = dlg.Setup(partner_id);
                if (res == 0)
                {
                    DialogResult dlgRes = dlg.ShowDialog();
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbxPartner_Svr, "partner_number", "partner_name",
                            Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
                        cbxPartner_Svr.SelectedValue = dlg.recID;
                    }
                }
                else
                {
                    // Any non-zero Setup result reaches this branch, unlike the insert handlers.
                    Functions.ShowInsertError();
                }
            }
            catch (Exception exp)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(".btnEditPartner_Click() : " + exp.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("tb_firmypartneri", partner_id);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Reloads the contact combo with non-historical contacts of the currently selected
        /// partner, sorted by display text. The display text is built from
        /// Functions.EmployeeNameSQL("cp") followed by the last name in brackets.
        /// </summary>
        public void GetContact()
        {
            string strSQL = string.Format("SELECT cp.id, cp.id_partner, CONCAT({0}, ' [', cp.lastname, ']' ) AS contactperson FROM tb_firmypartneri_contacts AS cp WHERE " +
                "cp.history=0 AND cp.id_partner={1} ORDER BY contactperson",
                Functions.EmployeeNameSQL("cp"), Functions.ComboSelValue(cbxPartner_Svr));
            //
            TDataSetStruct dsList = DBUtils.GetDataSet(strSQL);
            // On a failed query the combo keeps its previous items and the error is only logged.
            if (dsList.BasePackage.Result == 0)
                Functions.FillMultiColumnCombo(cbxContactPerson_Svr, "contactperson", "", dsList.dataSet, false, true);
            else
                FileUtils.WriteInLogIMA(".GetContact() : " +
                    dsList.BasePackage.LogMessage);
        }

        /// <summary>
        /// Adds a contact for the selected partner and does nothing when none is chosen, i.e. a
        /// value below 1.
        /// </summary>
        private void btnADD_Contacts_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cbxPartner_Svr) < 1) return;
            dlgContactPersonSimple dlg = new dlgContactPersonSimple();
            try
            {
                SyncGrid = false;
                if (dlg.Setup(-1) == 0)
                {
                    // The partner id is passed after Setup(-1), so the new contact is tied to the
                    // partner currently shown.
                    dlg.partner_id = Functions.ComboSelValue(cbxPartner_Svr);
                    System.Windows.Forms.DialogResult dlgRes = dlg.ShowDialog();
                    // The contacts are refreshed on OK or whenever the child dialog reports
                    // changed data, and then the new contact's recID is selected.
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK || dlg.DataHasBeenChanged)
                    {
                        GetContact();
                        Functions.SetComboValue(cbxContactPerson_Svr, dlg.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception exp)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(".btnADD_Contacts_Click() : " + exp.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Reloads contacts on every partner change. The phone box is overwritten with the combo
        /// text only after a focused change to a different positive value. Example: Enter stores
        /// "12", picking 15 gives "12" != "15" and 15 &gt; 0, so the phone box takes the combo text
        /// and "15" is remembered.
        /// </summary>
        private void cbxPartner_Svr_SelectedValueChanged(object sender, EventArgs e)
        {
            if ((cmbxPartner_Svr_SelValue != "" && cmbxPartner_Svr_SelValue != Functions.ComboSelValue(cbxPartner_Svr).ToString())
                && Functions.ComboSelValue(cbxPartner_Svr) > 0)
            {
                txtPartner_Tel.Text = cbxPartner_Svr.Text;
                cmbxPartner_Svr_SelValue = Functions.ComboSelValue(cbxPartner_Svr).ToString();
            }
            GetContact();
        }

        /// <summary>
        /// Captures the value before the user edits, and the change handler compares against it.
        /// </summary>
        private void cbxPartner_Svr_Enter(object sender, EventArgs e)
        {
            cmbxPartner_Svr_SelValue = Functions.ComboSelValue(cbxPartner_Svr).ToString();
        }

        /// <summary>
        /// Fills the read-only error box from the ticket row(s) with this id and history = 0, and
        /// does nothing for a new ticket. Each row adds translated "ErrorLogMessage" and
        /// "LogMessage" lines plus a blank line and Contect_LogMessage. Rows after the first are
        /// preceded by a "----------" line.
        /// </summary>
        private void GetPartner_Svr_Note()
        {
            if (recID == -1) return;
            string strSQL = string.Format(@"SELECT
	                                rmlog.* 
                                FROM
	                                tbl_hp_support_ticket AS rmlog
                                WHERE
	                                history = 0
	                                AND id = {0}", recID);
            //
            TDataSetStruct dsList = DBUtils.GetDataSet(strSQL);
            if (dsList.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(".GetPartner_Svr_Note() : " +
                    dsList.BasePackage.LogMessage);
                return;
            }
            string sLog = "";
            foreach (DataRow dr in dsList.dataSet.Tables[0].Rows)
            {
                // The first row gets no separator, and later rows start with a newline, the dashes
                // and another newline.
                if (sLog.Length==0)
               	    sLog = global::Utils.pLanguageClass.lngMain.TranslateOneValue("ErrorLogMessage") + " : " + dr["ErrorLogMessage"].ToString();
                else
                	sLog += Environment.NewLine + "----------" + Environment.NewLine + global::Utils.pLanguageClass.lngMain.TranslateOneValue("ErrorLogMessage") + " : " + dr["ErrorLogMessage"].ToString() + " ";
                	
                sLog += Environment.NewLine + global::Utils.pLanguageClass.lngMain.TranslateOneValue("LogMessage") + " : " + dr["LogMessage"].ToString() + " - " + dr["LogMessageDetail"].ToString();
                sLog += Environment.NewLine + Environment.NewLine + dr["Contect_LogMessage"];
            }
            txtNoteError.Text = sLog;
        }
        #endregion Events Handling

        #region Dispose

        /// <summary>
        /// Standard WinForms dispose: the components container is disposed only when called with
        /// disposing true, then the base cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSupportTickets_Support));
            this.txtRate = new pComponents.pTextBox();
            this.labRate = new pComponents.pLabel();
            this.chkIsErpSupport = new pComponents.pCheckBox();
            this.txtPartner_Mail = new pComponents.pTextBox();
            this.labPartner_Mail = new pComponents.pLabel();
            this.txtPartner_Tel = new pComponents.pTextBox();
            this.labPartner_Tel = new pComponents.pLabel();
            this.btnADD_Contacts = new pComponents.pToolButton();
            this.labContactNumber_Svr = new pComponents.pLabel();
            this.cbxContactPerson_Svr = new pComponents.pMultiColumnCombo();
            this.cbxPartner_Svr = new pComponents.pMultiColumnCombo();
            this.labPartner_Svr = new pComponents.pLabel();
            this.txtNoteHead = new pComponents.pTextBox();
            this.labNoteHead = new pComponents.pLabel();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.btnGridMenuActions = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnInsertPartner = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditPartner = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnInsertPartner_Quick = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditPartner_Quick = new System.Windows.Forms.ToolStripMenuItem();
            this.pSplitContainer1 = new pComponents.pSplitContainer();
            this.pPanel5 = new pComponents.pPanel();
            this.txtNoteError = new pComponents.pTextBox();
            this.pPanel6 = new pComponents.pPanel();
            this.labServiceHeader = new pComponents.pLabel();
            this.pPanel8 = new pComponents.pPanel();
            this.pPanel9 = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).BeginInit();
            this.pSplitContainer1.Panel1.SuspendLayout();
            this.pSplitContainer1.Panel2.SuspendLayout();
            this.pSplitContainer1.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.pPanel8.SuspendLayout();
            this.pPanel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 568);
            this.pPanel1.Size = new System.Drawing.Size(1019, 36);
            this.pPanel1.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(819, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "accept.png");
            this.imlGridMenu.Images.SetKeyName(1, "arrow_down_2.png");
            this.imlGridMenu.Images.SetKeyName(2, "arrow_up_2.png");
            this.imlGridMenu.Images.SetKeyName(3, "arrow_redo.png");
            this.imlGridMenu.Images.SetKeyName(4, "arrow_undo.png");
            // 
            // txtRate
            // 
            this.txtRate.BackColor = System.Drawing.Color.White;
            this.txtRate.DefaultValue = double.NaN;
            this.txtRate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtRate.Location = new System.Drawing.Point(240, 136);
            this.txtRate.Name = "txtRate";
            this.txtRate.pColor = System.Drawing.Color.White;
            this.txtRate.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtRate.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtRate.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtRate.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtRate.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtRate.pText1 = "";
            this.txtRate.pText2 = "";
            this.txtRate.pText3 = "";
            this.txtRate.pType = TEditType.etText;
            this.txtRate.Size = new System.Drawing.Size(133, 22);
            this.txtRate.TabIndex = 5;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.Value = "";
            // 
            // labRate
            // 
            this.labRate.Int1 = 0;
            this.labRate.Location = new System.Drawing.Point(240, 116);
            this.labRate.Name = "labRate";
            this.labRate.pText1 = "";
            this.labRate.pText2 = "";
            this.labRate.pText3 = "";
            this.labRate.Size = new System.Drawing.Size(157, 17);
            this.labRate.TabIndex = 213;
            this.labRate.Text = "rate (0 – ready, 5 – very urgent)";
            this.labRate.UseCompatibleTextRendering = true;
            // 
            // chkIsErpSupport
            // 
            this.chkIsErpSupport.Location = new System.Drawing.Point(12, 112);
            this.chkIsErpSupport.Name = "chkIsErpSupport";
            this.chkIsErpSupport.Size = new System.Drawing.Size(222, 24);
            this.chkIsErpSupport.TabIndex = 4;
            this.chkIsErpSupport.Text = "isERPSupport";
            this.chkIsErpSupport.UseVisualStyleBackColor = true;
            // 
            // txtPartner_Mail
            // 
            this.txtPartner_Mail.BackColor = System.Drawing.Color.White;
            this.txtPartner_Mail.DefaultValue = double.NaN;
            this.txtPartner_Mail.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartner_Mail.Location = new System.Drawing.Point(320, 84);
            this.txtPartner_Mail.Name = "txtPartner_Mail";
            this.txtPartner_Mail.pColor = System.Drawing.Color.White;
            this.txtPartner_Mail.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartner_Mail.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPartner_Mail.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartner_Mail.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtPartner_Mail.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartner_Mail.pText1 = "";
            this.txtPartner_Mail.pText2 = "";
            this.txtPartner_Mail.pText3 = "";
            this.txtPartner_Mail.pType = TEditType.etText;
            this.txtPartner_Mail.Size = new System.Drawing.Size(302, 22);
            this.txtPartner_Mail.TabIndex = 3;
            this.txtPartner_Mail.Value = "";
            // 
            // labPartner_Mail
            // 
            this.labPartner_Mail.Int1 = 0;
            this.labPartner_Mail.Location = new System.Drawing.Point(320, 64);
            this.labPartner_Mail.Name = "labPartner_Mail";
            this.labPartner_Mail.pText1 = "";
            this.labPartner_Mail.pText2 = "";
            this.labPartner_Mail.pText3 = "";
            this.labPartner_Mail.Size = new System.Drawing.Size(157, 17);
            this.labPartner_Mail.TabIndex = 209;
            this.labPartner_Mail.Text = "Partner_mail";
            this.labPartner_Mail.UseCompatibleTextRendering = true;
            // 
            // txtPartner_Tel
            // 
            this.txtPartner_Tel.BackColor = System.Drawing.Color.White;
            this.txtPartner_Tel.DefaultValue = double.NaN;
            this.txtPartner_Tel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartner_Tel.Location = new System.Drawing.Point(12, 84);
            this.txtPartner_Tel.Name = "txtPartner_Tel";
            this.txtPartner_Tel.pColor = System.Drawing.Color.White;
            this.txtPartner_Tel.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartner_Tel.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPartner_Tel.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartner_Tel.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtPartner_Tel.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartner_Tel.pText1 = "";
            this.txtPartner_Tel.pText2 = "";
            this.txtPartner_Tel.pText3 = "";
            this.txtPartner_Tel.pType = TEditType.etText;
            this.txtPartner_Tel.Size = new System.Drawing.Size(302, 22);
            this.txtPartner_Tel.TabIndex = 2;
            this.txtPartner_Tel.Value = "";
            // 
            // labPartner_Tel
            // 
            this.labPartner_Tel.Int1 = 0;
            this.labPartner_Tel.Location = new System.Drawing.Point(12, 64);
            this.labPartner_Tel.Name = "labPartner_Tel";
            this.labPartner_Tel.pText1 = "";
            this.labPartner_Tel.pText2 = "";
            this.labPartner_Tel.pText3 = "";
            this.labPartner_Tel.Size = new System.Drawing.Size(157, 17);
            this.labPartner_Tel.TabIndex = 207;
            this.labPartner_Tel.Text = "partner_tel";
            this.labPartner_Tel.UseCompatibleTextRendering = true;
            // 
            // btnADD_Contacts
            // 
            this.btnADD_Contacts.BackColor = System.Drawing.Color.Transparent;
            this.btnADD_Contacts.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnADD_Contacts.Checked = false;
            this.btnADD_Contacts.Down = false;
            this.btnADD_Contacts.FlatAppearance.BorderSize = 0;
            this.btnADD_Contacts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnADD_Contacts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnADD_Contacts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnADD_Contacts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnADD_Contacts.FormNameToStart = "";
            this.btnADD_Contacts.Image = global::ima.Properties.Resources.document_add;
            this.btnADD_Contacts.Location = new System.Drawing.Point(536, 33);
            this.btnADD_Contacts.Name = "btnADD_Contacts";
            this.btnADD_Contacts.RightName = "";
            this.btnADD_Contacts.Size = new System.Drawing.Size(22, 22);
            this.btnADD_Contacts.TabIndex = 206;
            this.btnADD_Contacts.UseVisualStyleBackColor = false;
            this.btnADD_Contacts.Click += new System.EventHandler(this.btnADD_Contacts_Click);
            // 
            // labContactNumber_Svr
            // 
            this.labContactNumber_Svr.Int1 = 0;
            this.labContactNumber_Svr.Location = new System.Drawing.Point(283, 16);
            this.labContactNumber_Svr.Name = "labContactNumber_Svr";
            this.labContactNumber_Svr.pText1 = "";
            this.labContactNumber_Svr.pText2 = "";
            this.labContactNumber_Svr.pText3 = "";
            this.labContactNumber_Svr.Size = new System.Drawing.Size(247, 16);
            this.labContactNumber_Svr.TabIndex = 205;
            this.labContactNumber_Svr.Text = "partner contact person";
            this.labContactNumber_Svr.UseCompatibleTextRendering = true;
            // 
            // cbxContactPerson_Svr
            // 
            this.cbxContactPerson_Svr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxContactPerson_Svr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxContactPerson_Svr.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxContactPerson_Svr.columnNames")));
            this.cbxContactPerson_Svr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxContactPerson_Svr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxContactPerson_Svr.FormattingEnabled = true;
            this.cbxContactPerson_Svr.Location = new System.Drawing.Point(283, 33);
            this.cbxContactPerson_Svr.Name = "cbxContactPerson_Svr";
            this.cbxContactPerson_Svr.Size = new System.Drawing.Size(247, 23);
            this.cbxContactPerson_Svr.TabIndex = 1;
            // 
            // cbxPartner_Svr
            // 
            this.cbxPartner_Svr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner_Svr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner_Svr.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxPartner_Svr.columnNames")));
            this.cbxPartner_Svr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPartner_Svr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner_Svr.FormattingEnabled = true;
            this.cbxPartner_Svr.Location = new System.Drawing.Point(12, 32);
            this.cbxPartner_Svr.Name = "cbxPartner_Svr";
            this.cbxPartner_Svr.Size = new System.Drawing.Size(222, 23);
            this.cbxPartner_Svr.TabIndex = 0;
            this.cbxPartner_Svr.SelectedValueChanged += new System.EventHandler(this.cbxPartner_Svr_SelectedValueChanged);
            this.cbxPartner_Svr.Enter += new System.EventHandler(this.cbxPartner_Svr_Enter);
            // 
            // labPartner_Svr
            // 
            this.labPartner_Svr.Int1 = 0;
            this.labPartner_Svr.Location = new System.Drawing.Point(12, 13);
            this.labPartner_Svr.Name = "labPartner_Svr";
            this.labPartner_Svr.pText1 = "";
            this.labPartner_Svr.pText2 = "";
            this.labPartner_Svr.pText3 = "";
            this.labPartner_Svr.Size = new System.Drawing.Size(222, 17);
            this.labPartner_Svr.TabIndex = 204;
            this.labPartner_Svr.Text = "tb_firmypartneri";
            this.labPartner_Svr.UseCompatibleTextRendering = true;
            // 
            // txtNoteHead
            // 
            this.txtNoteHead.AcceptsReturn = true;
            this.txtNoteHead.BackColor = System.Drawing.Color.White;
            this.txtNoteHead.DefaultValue = double.NaN;
            this.txtNoteHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNoteHead.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNoteHead.Location = new System.Drawing.Point(0, 0);
            this.txtNoteHead.Multiline = true;
            this.txtNoteHead.Name = "txtNoteHead";
            this.txtNoteHead.pColor = System.Drawing.Color.White;
            this.txtNoteHead.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNoteHead.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNoteHead.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNoteHead.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtNoteHead.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNoteHead.pText1 = "";
            this.txtNoteHead.pText2 = "";
            this.txtNoteHead.pText3 = "";
            this.txtNoteHead.pType = TEditType.etText;
            this.txtNoteHead.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNoteHead.Size = new System.Drawing.Size(995, 200);
            this.txtNoteHead.TabIndex = 6;
            this.txtNoteHead.Value = "";
            // 
            // labNoteHead
            // 
            this.labNoteHead.Int1 = 0;
            this.labNoteHead.Location = new System.Drawing.Point(12, 6);
            this.labNoteHead.Name = "labNoteHead";
            this.labNoteHead.pText1 = "";
            this.labNoteHead.pText2 = "";
            this.labNoteHead.pText3 = "";
            this.labNoteHead.Size = new System.Drawing.Size(157, 17);
            this.labNoteHead.TabIndex = 203;
            this.labNoteHead.Text = "Note";
            this.labNoteHead.UseCompatibleTextRendering = true;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGridMenuActions});
            this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip1.Location = new System.Drawing.Point(237, 32);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip1.TabIndex = 214;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // btnGridMenuActions
            // 
            this.btnGridMenuActions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGridMenuActions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInsertPartner,
            this.btnEditPartner,
            this.toolStripSeparator1,
            this.btnInsertPartner_Quick,
            this.btnEditPartner_Quick});
            this.btnGridMenuActions.Image = ((System.Drawing.Image)(resources.GetObject("btnGridMenuActions.Image")));
            this.btnGridMenuActions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGridMenuActions.Name = "btnGridMenuActions";
            this.btnGridMenuActions.ShowDropDownArrow = false;
            this.btnGridMenuActions.Size = new System.Drawing.Size(19, 20);
            // 
            // btnInsertPartner
            // 
            this.btnInsertPartner.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertPartner.Image")));
            this.btnInsertPartner.Name = "btnInsertPartner";
            this.btnInsertPartner.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.btnInsertPartner.Size = new System.Drawing.Size(182, 22);
            this.btnInsertPartner.Text = "insert";
            this.btnInsertPartner.Click += new System.EventHandler(this.cbxPartner_Svr_Click);
            // 
            // btnEditPartner
            // 
            this.btnEditPartner.Image = ((System.Drawing.Image)(resources.GetObject("btnEditPartner.Image")));
            this.btnEditPartner.Name = "btnEditPartner";
            this.btnEditPartner.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.btnEditPartner.Size = new System.Drawing.Size(182, 22);
            this.btnEditPartner.Text = "edit";
            this.btnEditPartner.Click += new System.EventHandler(this.cbxPartner_Svr_Svr_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(179, 6);
            // 
            // btnInsertPartner_Quick
            // 
            this.btnInsertPartner_Quick.Image = global::ima.Properties.Resources.document_add;
            this.btnInsertPartner_Quick.Name = "btnInsertPartner_Quick";
            this.btnInsertPartner_Quick.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Control)));
            this.btnInsertPartner_Quick.Size = new System.Drawing.Size(182, 22);
            this.btnInsertPartner_Quick.Text = "insert – quick";
            this.btnInsertPartner_Quick.Click += new System.EventHandler(this.btnInsertPartner_Click);
            // 
            // btnEditPartner_Quick
            // 
            this.btnEditPartner_Quick.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEditPartner_Quick.Name = "btnEditPartner_Quick";
            this.btnEditPartner_Quick.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Control)));
            this.btnEditPartner_Quick.Size = new System.Drawing.Size(182, 22);
            this.btnEditPartner_Quick.Text = "edit – quick";
            this.btnEditPartner_Quick.Click += new System.EventHandler(this.btnEditPartner_Click);
            // 
            // pSplitContainer1
            // 
            this.pSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSplitContainer1.Location = new System.Drawing.Point(12, 167);
            this.pSplitContainer1.Name = "pSplitContainer1";
            this.pSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pSplitContainer1.Panel1
            // 
            this.pSplitContainer1.Panel1.Controls.Add(this.pPanel5);
            // 
            // pSplitContainer1.Panel2
            // 
            this.pSplitContainer1.Panel2.Controls.Add(this.pPanel8);
            this.pSplitContainer1.Size = new System.Drawing.Size(995, 390);
            this.pSplitContainer1.SplitterDistance = 200;
            this.pSplitContainer1.TabIndex = 215;
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.txtNoteHead);
            this.pPanel5.Controls.Add(this.pPanel6);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 0);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(995, 200);
            this.pPanel5.TabIndex = 0;
            // 
            // txtNoteError
            // 
            this.txtNoteError.AcceptsReturn = true;
            this.txtNoteError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtNoteError.DefaultValue = double.NaN;
            this.txtNoteError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNoteError.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNoteError.Location = new System.Drawing.Point(0, 0);
            this.txtNoteError.Multiline = true;
            this.txtNoteError.Name = "txtNoteError";
            this.txtNoteError.pColor = System.Drawing.Color.White;
            this.txtNoteError.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNoteError.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNoteError.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNoteError.pReadOnly = true;
            this.txtNoteError.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtNoteError.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNoteError.pText1 = "";
            this.txtNoteError.pText2 = "";
            this.txtNoteError.pText3 = "";
            this.txtNoteError.pType = TEditType.etText;
            this.txtNoteError.ReadOnly = true;
            this.txtNoteError.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNoteError.Size = new System.Drawing.Size(995, 186);
            this.txtNoteError.TabIndex = 6;
            this.txtNoteError.TabStop = false;
            this.txtNoteError.Value = "";
            // 
            // pPanel6
            // 
            this.pPanel6.Controls.Add(this.labNoteHead);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(0, 0);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(995, 26);
            this.pPanel6.TabIndex = 0;
            // 
            // labServiceHeader
            // 
            this.labServiceHeader.Int1 = 0;
            this.labServiceHeader.Location = new System.Drawing.Point(12, 6);
            this.labServiceHeader.Name = "labServiceHeader";
            this.labServiceHeader.pText1 = "";
            this.labServiceHeader.pText2 = "";
            this.labServiceHeader.pText3 = "";
            this.labServiceHeader.Size = new System.Drawing.Size(157, 17);
            this.labServiceHeader.TabIndex = 203;
            this.labServiceHeader.Text = "Error_TextBox";
            this.labServiceHeader.UseCompatibleTextRendering = true;
            // 
            // pPanel8
            // 
            this.pPanel8.Controls.Add(this.txtNoteError);
            this.pPanel8.Controls.Add(this.pPanel9);
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(0, 0);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(995, 186);
            this.pPanel8.TabIndex = 1;
            // 
            // pPanel9
            // 
            this.pPanel9.Controls.Add(this.labServiceHeader);
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel9.Location = new System.Drawing.Point(0, 0);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(995, 26);
            this.pPanel9.TabIndex = 0;
            // 
            // dlgSupportTickets_Support
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 604);
            this.ControlBox = true;
            this.Controls.Add(this.pSplitContainer1);
            this.Controls.Add(this.pToolStrip1);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.labRate);
            this.Controls.Add(this.chkIsErpSupport);
            this.Controls.Add(this.txtPartner_Mail);
            this.Controls.Add(this.labPartner_Mail);
            this.Controls.Add(this.txtPartner_Tel);
            this.Controls.Add(this.labPartner_Tel);
            this.Controls.Add(this.btnADD_Contacts);
            this.Controls.Add(this.labContactNumber_Svr);
            this.Controls.Add(this.cbxContactPerson_Svr);
            this.Controls.Add(this.cbxPartner_Svr);
            this.Controls.Add(this.labPartner_Svr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSupportTickets_Support";
            this.SaveSettings = true;
            this.Text = "Support Ticket";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.labPartner_Svr, 0);
            this.Controls.SetChildIndex(this.cbxPartner_Svr, 0);
            this.Controls.SetChildIndex(this.cbxContactPerson_Svr, 0);
            this.Controls.SetChildIndex(this.labContactNumber_Svr, 0);
            this.Controls.SetChildIndex(this.btnADD_Contacts, 0);
            this.Controls.SetChildIndex(this.labPartner_Tel, 0);
            this.Controls.SetChildIndex(this.txtPartner_Tel, 0);
            this.Controls.SetChildIndex(this.labPartner_Mail, 0);
            this.Controls.SetChildIndex(this.txtPartner_Mail, 0);
            this.Controls.SetChildIndex(this.chkIsErpSupport, 0);
            this.Controls.SetChildIndex(this.labRate, 0);
            this.Controls.SetChildIndex(this.txtRate, 0);
            this.Controls.SetChildIndex(this.pToolStrip1, 0);
            this.Controls.SetChildIndex(this.pSplitContainer1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pSplitContainer1.Panel1.ResumeLayout(false);
            this.pSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).EndInit();
            this.pSplitContainer1.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            this.pPanel6.ResumeLayout(false);
            this.pPanel8.ResumeLayout(false);
            this.pPanel8.PerformLayout();
            this.pPanel9.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
