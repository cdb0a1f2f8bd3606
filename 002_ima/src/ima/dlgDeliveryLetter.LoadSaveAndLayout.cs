using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The delivery letter's layout (the controls that dlgDeliveryLetter.cs declares; dlgDeliveryLetter.Designer.cs
    /// builds another screen that no piece uses), the load of the letter (DLH) and its lines (dl_lines), and its save.
    /// </summary>
    public partial class dlgDeliveryLetter
    {
        private MySqlParameter[] LetterParameter()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamInt32("@ID", recID) };
        }

        /// <summary>The seals (plombs) linked to the letter; null when they can't be read.</summary>
        private DataSet GetPlombsConnect()
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT IDDLH, PLOMBUUID FROM DLHPLOMB WHERE IDDLH = @ID", LetterParameter());
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgDeliveryLetter.GetPlombsConnect: " + ds.BasePackage.LogMessage);
                return null;
            }
            return ds.dataSet;
        }

        /// <summary>
        /// The header's combos (payment conditions, contacts) and the warehouses the letter stores (ZabaleneForECS:
        /// IDWAR, IDWARTARGET; no row for a new letter), which FillWarehouseCombos keeps in its lists.
        /// </summary>
        private void FillHeaderCombos()
        {
            Functions.FillMultiColumnCombo(multiColumnComboPayCond, "IDPCO", "NAMPCO", "SELECT IDPCO,NAMPCO FROM PCO", false, true);
            Functions.FillMultiColumnCombo(multiColumnComboContact, "ID", "FullName", "SELECT ID, FullName FROM partner_contacts WHERE IFNULL(DelDate, 0) = 0 ORDER BY FullName", false, true);
            ZabaleneForECS = DBUtils.GetDataSet("SELECT IDWAR, IDWARTARGET FROM DLH WHERE IDDLH = @ID", LetterParameter());
            if (ZabaleneForECS.BasePackage.Result != 0)
                throw new Exception(ZabaleneForECS.BasePackage.LogMessage);
        }

        /// <summary>Shows the stored letter recID in the header's controls.</summary>
        private void FillControlsFromDB()
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM DLH WHERE IDDLH = @ID", LetterParameter());
            if (ds.BasePackage.Result != 0)
                throw new Exception(ds.BasePackage.LogMessage);
            DataRow row = ds.dataSet.Tables[0].Rows[0];

            numDate.Value = FinFunc.GetObjValInt(row["DAT"], GV.gv.ServerDate.date_int);
            Functions.SetComboValue(multiColumnComboPartner, row["IDPAR"]);
            Functions.SetComboValue(multiColumnComboContact, row["IDCONTACT"]);
            Functions.SetComboValue(cmbPayCond, row["IDPCO"]);
            Functions.SetComboValue(multiColumnComboPayCond, row["IDPCO"]);
            Functions.SetComboValue(cmbTypeForIn, row["IDTFI"]);
            Functions.SetComboValue(multiColumnComboWarehouse, row["IDWAR"]);
            Functions.SetComboValue(cmbWarehouse, row["IDWAR"]);
            Functions.SetComboValue(multiColumnComboWarehouseTarget, row["IDWARTARGET"]);
            oldNumber = row["NUMBER"].ToString();
            ucNoSeriesControl1.DisplayExistingNumber(oldNumber, false);
            tbLetterNumber.Text = row["LETTERNUMBER"].ToString();
            tbOutgoingNumber.Text = row["OUTGOINGNUMBER"].ToString();
            tbOrderNumber.Text = row["ORDERNUMBER"].ToString();
            tbPlace.Text = row["PLACE"].ToString();
            tbNote.Text = row["NOTE"].ToString();
            tbRemarks.Text = row["REMARKS"].ToString();
            tbPartnerInfo.Text = row["PARTNERINFO"].ToString();
            cchkPrintWithPrice.Checked = gf.GetBoolVal(row["PRINTWITHPRICE"]);
            chkInOnly.Checked = gf.GetBoolVal(row["INONLY"]);
            chkOption.Checked = gf.GetBoolVal(row["OPTIONFLAG"]);
            IsForPersonalUse = gf.GetBoolVal(row["POVOLITDOSLEDOVATDOBU"]);
            lblChangedByValue.Text = row["CHANGEDBY"].ToString();
            lblChangedDateValue.Text = row["CHANGEDDATE"].ToString();
        }

        /// <summary>
        /// Loads the letter's lines into the grid, puts the row of line selectID (-1: none) current, and shows the
        /// lines' total; false when they can't be read.
        /// </summary>
        private bool LoadLines(int selectID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT ID, ItemID, Text, UnitID, Quantity, NetPrice, Discount, NetTotal FROM dl_lines WHERE DLH_ID = @ID ORDER BY ID", LetterParameter());
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgDeliveryLetter.LoadLines: " + ds.BasePackage.LogMessage);
                return false;
            }
            DataTable lines = ds.dataSet.Tables[0];
            dataGridViewItems.DataSource = lines;
            decimal total = 0;
            foreach (DataRow line in lines.Rows)
            {
                if (line["NetTotal"] != DBNull.Value) total += Convert.ToDecimal(line["NetTotal"]);
            }
            lblTotal.Text = total.ToString("N2");
            foreach (DataGridViewRow gridRow in dataGridViewItems.Rows)
            {
                if (FinFunc.GetObjValInt(gridRow.Cells["ID"].Value, -1) == selectID && selectID != -1)
                    dataGridViewItems.CurrentCell = gridRow.Cells["Text"];
            }
            return true;
        }

        /// <summary>The boxes that only some kinds of letter offer: "in only" on incoming letters.</summary>
        private void CheckBoxesSetup()
        {
            chkInOnly.Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_in;
        }

        /// <summary>
        /// Copies, letters of a shipping order, transfers and outgoing letters take their warehouses from the
        /// documents they stem from: the warehouses are locked.
        /// </summary>
        private void RestrictEditingControls()
        {
            multiColumnComboWarehouse.Enabled = InOutType == SysEnums.seDeliveryLetterType.dlt_transfer && WareHouseID == -1 && !isfromCopy && !isFromSetStorforShippingRequirementOrder;
            btnWarehouse.Enabled = false;
            cmbWarehouse.Enabled = false;
            multiColumnComboWarehouseTarget.Enabled = InOutType == SysEnums.seDeliveryLetterType.dlt_transfer && !isfromCopy && !isFromSetStorforShippingRequirementOrder;
        }

        /// <summary>The line buttons that need a current line are enabled only when the letter has lines.</summary>
        private void SetButtonState()
        {
            bool hasLines = dataGridViewItems.Rows.Count > 0;
            toolButtonEditLine.Enabled = hasLines;
            toolButtonDeleteLine.Enabled = hasLines;
            toolButtonMoveUp.Enabled = hasLines;
            toolButtonMoveDown.Enabled = hasLines;
        }

        private NoSeriesNew.DocType LetterDocType()
        {
            switch (InOutType)
            {
                case SysEnums.seDeliveryLetterType.dlt_out: return NoSeriesNew.DocType.takeoutdeliveryletter;
                case SysEnums.seDeliveryLetterType.dlt_transfer: return NoSeriesNew.DocType.transferdeliveryletter;
                case SysEnums.seDeliveryLetterType.dlt_tpp: return NoSeriesNew.DocType.consigneedlh;
                case SysEnums.seDeliveryLetterType.dlt_out_material: return NoSeriesNew.DocType.takeoutmaterialdeliveryletter;
                default: return NoSeriesNew.DocType.takeindeliveryletter;
            }
        }

        /// <summary>
        /// Saves the header: a new letter takes the next number of its series (a manual series the typed one), the
        /// outgoing ones their payment condition from the combo they show.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string number = ucNoSeriesControl1.tb.Text.Trim();
            if (number == "" && (isNew || ucNoSeriesControl1.tb.Enabled))
            {
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("The number must be filled in."), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            bool outgoing = InOutType == SysEnums.seDeliveryLetterType.dlt_out || InOutType == SysEnums.seDeliveryLetterType.dlt_out_material;
            try
            {
                DBUtils.BeginTransaction();
                if (isNew && !ucNoSeriesControl1.tb.Enabled)
                {
                    NoSeriesNew.StructNoSeries ns = NoSeriesNew.GetNextNr(LetterDocType(), GV.gv.ServerDate.date.Year, false);
                    if (ns.ErrorCode != 0 || !NoSeriesNew.UpdateOneNoSeriesYear(ns.NSY_ID, ns.NextNr))
                        throw new Exception("number series " + ns.ErrorCode);
                    number = ns.NextNrStr;
                }
                else if (!isNew && !ucNoSeriesControl1.tb.Enabled)
                    number = oldNumber;

                DbCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE DLH SET DAT = @DAT, IDPAR = @IDPAR, IDCONTACT = @IDCONTACT, IDPCO = @IDPCO, IDTFI = @IDTFI, IDWAR = @IDWAR, IDWARTARGET = @IDWARTARGET, " +
                    "NUMBER = @NUMBER, LETTERNUMBER = @LETTERNUMBER, OUTGOINGNUMBER = @OUTGOINGNUMBER, ORDERNUMBER = @ORDERNUMBER, PLACE = @PLACE, NOTE = @NOTE, REMARKS = @REMARKS, " +
                    "PARTNERINFO = @PARTNERINFO, PRINTWITHPRICE = @PRINTWITHPRICE, INONLY = @INONLY, OPTIONFLAG = @OPTIONFLAG, CHANGEDBY = @CHANGEDBY, CHANGEDDATE = @CHANGEDDATE WHERE IDDLH = @ID";
                cmd.Parameters.Add(DBUtils.GetDBParamDate("@DAT", numDate.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDPAR", Functions.ComboSelValue(multiColumnComboPartner)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDCONTACT", Functions.ComboSelValue(multiColumnComboContact)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDPCO", outgoing ? Functions.ComboSelValue(multiColumnComboPayCond) : Functions.ComboSelValue(cmbPayCond)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDTFI", Functions.ComboSelValue(cmbTypeForIn)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDWAR", Functions.ComboSelValue(multiColumnComboWarehouse)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDWARTARGET", Functions.ComboSelValue(multiColumnComboWarehouseTarget)));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@NUMBER", number));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@LETTERNUMBER", tbLetterNumber.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@OUTGOINGNUMBER", tbOutgoingNumber.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@ORDERNUMBER", tbOrderNumber.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@PLACE", tbPlace.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@NOTE", tbNote.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@REMARKS", tbRemarks.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@PARTNERINFO", tbPartnerInfo.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("@PRINTWITHPRICE", cchkPrintWithPrice.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("@INONLY", chkInOnly.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("@OPTIONFLAG", chkOption.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@CHANGEDBY", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("@CHANGEDDATE", GV.gv.ServerDate.date_int));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", recID));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgDeliveryLetter.btnOK_Click: " + ex.Message);
                Functions.ShowInsertError();
                return;
            }
            DelRecOnExit = false;
            DialogResult = DialogResult.OK;
        }

        /// <summary>A new letter that was not saved is removed again (Setup inserted its header at once).</summary>
        private void dlgDeliveryLetter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!DelRecOnExit || recID == -1) return;
            DbCommand cmd = DBUtils.CommandDelete();
            cmd.CommandText = "DELETE FROM DLH WHERE IDDLH = @ID";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", recID));
            cmd.ExecuteNonQuery();
            DelRecOnExit = false;
        }

        private void InitializeComponent()
        {
            this.pPanelMain = new pComponents.pPanel();
            this.pPanelTop = new pComponents.pPanel();
            this.pPanelHeader = new pComponents.pPanel();
            this.toolButtonPrintTTP = new pComponents.pToolButton();
            this.lblTypeForIn = new pComponents.pLabel();
            this.tbNote = new pComponents.pTextBox();
            this.lblNote = new pComponents.pLabel();
            this.pPanelPayCond = new pComponents.pPanel();
            this.cmbPayCond = new pComponents.pComboBox();
            this.lblPayCondition = new pComponents.pLabel();
            this.pPanelDate = new pComponents.pPanel();
            this.tbPlace = new pComponents.pTextBox();
            this.numDate = new pComponents.pSpecialDateTimePicker();
            this.lblDate = new pComponents.pLabel();
            this.pPanelLetter = new pComponents.pPanel();
            this.lblPartner = new pComponents.pLabel();
            this.multiColumnComboContact = new pComponents.pMultiColumnCombo();
            this.tbPartnerInfo = new pComponents.pTextBox();
            this.lblContact = new pComponents.pLabel();
            this.toolStripNavigation = new pComponents.pToolStrip();
            this.toolDropDownNavigation = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolButtonBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolButtonNext = new System.Windows.Forms.ToolStripMenuItem();
            this.multiColumnComboPartner = new pComponents.pMultiColumnCombo();
            this.lblPartnerCombo = new pComponents.pLabel();
            this.pPanelPartner = new pComponents.pPanel();
            this.pPanelBody = new pComponents.pPanel();
            this.pPanelBarCode = new pComponents.pPanel();
            this.tbBarCodeControlLEft = new ucBarCode();
            this.toolButtonBarCode = new pComponents.pToolButton();
            this.pPanelFooter = new pComponents.pPanel();
            this.pHeaderStipe = new pComponents.pPanel();
            this.tableLayoutChanged = new pComponents.pTableLayoutPanel();
            this.lblChangedBy = new pComponents.pLabel();
            this.lblChangedDate = new pComponents.pLabel();
            this.lblChangedByValue = new pComponents.pLabel();
            this.lblChangedDateValue = new pComponents.pLabel();
            this.pPanelLetterNumbers = new pComponents.pPanel();
            this.label13 = new pComponents.pLabel();
            this.tbOutgoingNumber = new pComponents.pTextBox();
            this.label12 = new pComponents.pLabel();
            this.tbLetterNumber = new pComponents.pTextBox();
            this.btnLetterNumber = new pComponents.pButton();
            this.toolButtonSave = new pComponents.pToolButton();
            this.tbRemarks = new pComponents.pTextBox();
            this.menuStripMain = new pComponents.pMenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMovedDocumentNumber = new pComponents.pLabel();
            this.multiColumnComboWarehouse = new pComponents.pMultiColumnCombo();
            this.btnWarehouse = new pComponents.pButton();
            this.lblWarehouseTarget = new pComponents.pLabel();
            this.multiColumnComboWarehouseTarget = new pComponents.pMultiColumnCombo();
            this.toolButtonPrint = new pComponents.pToolButton();
            this.lblRemarks = new pComponents.pLabel();
            this.lbl_proce = new pComponents.pLabel();
            this.pPanelTypeForIn = new pComponents.pPanel();
            this.toolButtonTypeForIn = new pComponents.pToolButton();
            this.cmbTypeForIn = new pComponents.pComboBox();
            this.tbOrderNumber = new pComponents.pTextBox();
            this.lblOrderNum = new pComponents.pLabel();
            this.toolButtonOrder = new pComponents.pToolButton();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanelGrid = new pComponents.pPanel();
            this.dataGridViewItems = new pComponents.pDBGridViewSpecial_Ima2();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.toolButtonAddLine = new System.Windows.Forms.ToolStripButton();
            this.toolButtonEditLine = new System.Windows.Forms.ToolStripButton();
            this.toolButtonDeleteLine = new System.Windows.Forms.ToolStripButton();
            this.pPanel_header_prices = new pComponents.pPanel();
            this.tableLayoutPrices = new pComponents.pTableLayoutPanel();
            this.lblPriceTxt = new pComponents.pLabel();
            this.lblPrice = new pComponents.pLabel();
            this.pPanelButtons = new pComponents.pPanel();
            this.ucNoSeriesControl1 = new ima.UserControls.ucNoSeries();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButtonMoveUp = new System.Windows.Forms.ToolStripButton();
            this.toolButtonMoveDown = new System.Windows.Forms.ToolStripButton();
            this.toolButtonHistory = new pComponents.pToolButton();
            this.lblWarehouse = new pComponents.pLabel();
            this.cmbWarehouse = new pComponents.pComboBox();
            this.chkOption = new pComponents.pCheckBox();
            this.cchkPrintWithPrice = new pComponents.pCheckBox();
            this.btnFromCopy = new pComponents.pButton();
            this.tableLayoutTotal = new pComponents.pTableLayoutPanel();
            this.lblTotalTxt = new pComponents.pLabel();
            this.lblTotal = new pComponents.pLabel();
            this.tableLayoutWeight = new pComponents.pTableLayoutPanel();
            this.lblWeightTxt = new pComponents.pLabel();
            this.lblWeight = new pComponents.pLabel();
            this.chkInOnly = new pComponents.pCheckBox();
            this.lblPayCond = new pComponents.pLabel();
            this.multiColumnComboPayCond = new pComponents.pMultiColumnCombo();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanelMain.SuspendLayout();
            this.pPanelButtons.SuspendLayout();
            this.pPanelFooter.SuspendLayout();
            this.pPanelBody.SuspendLayout();
            this.pPanelTop.SuspendLayout();
            this.pHeaderStipe.SuspendLayout();
            this.pPanelHeader.SuspendLayout();
            this.pPanelLetterNumbers.SuspendLayout();
            this.pPanelDate.SuspendLayout();
            this.pPanelPartner.SuspendLayout();
            this.pPanelLetter.SuspendLayout();
            this.pPanelPayCond.SuspendLayout();
            this.pPanelTypeForIn.SuspendLayout();
            this.tableLayoutChanged.SuspendLayout();
            this.pPanelGrid.SuspendLayout();
            this.pPanelBarCode.SuspendLayout();
            this.tableLayoutWeight.SuspendLayout();
            this.tableLayoutTotal.SuspendLayout();
            this.pPanel_header_prices.SuspendLayout();
            this.tableLayoutPrices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem, this.reportToolStripMenuItem, this.actionsToolStripMenuItem });
            this.menuStripMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuStripMain.Name = "menuStripMain";
            // 
            // pPanelMain
            // 
            this.pPanelMain.Controls.Add(this.pPanelBody);
            this.pPanelMain.Controls.Add(this.pPanelButtons);
            this.pPanelMain.Controls.Add(this.pPanelFooter);
            this.pPanelMain.Controls.Add(this.pPanelTop);
            this.pPanelMain.Controls.Add(this.pHeaderStipe);
            this.pPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelMain.Name = "pPanelMain";
            // 
            // pPanelButtons
            // 
            this.pPanelButtons.Controls.Add(this.ucNoSeriesControl1);
            this.pPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanelButtons.Size = new System.Drawing.Size(1098, 36);
            this.pPanelButtons.Name = "pPanelButtons";
            // 
            // pPanelFooter
            // 
            this.pPanelFooter.Controls.Add(this.tableLayoutWeight);
            this.pPanelFooter.Controls.Add(this.tableLayoutTotal);
            this.pPanelFooter.Controls.Add(this.pPanel_header_prices);
            this.pPanelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanelFooter.Size = new System.Drawing.Size(1098, 30);
            this.pPanelFooter.Name = "pPanelFooter";
            // 
            // pPanelBody
            // 
            this.pPanelBody.Controls.Add(this.pPanelGrid);
            this.pPanelBody.Controls.Add(this.pPanelBarCode);
            this.pPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelBody.Name = "pPanelBody";
            // 
            // pPanelTop
            // 
            this.pPanelTop.Controls.Add(this.pPanelHeader);
            this.pPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanelTop.Size = new System.Drawing.Size(1098, 262);
            this.pPanelTop.Name = "pPanelTop";
            // 
            // pHeaderStipe
            // 
            this.pHeaderStipe.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHeaderStipe.Size = new System.Drawing.Size(1098, 6);
            this.pHeaderStipe.Name = "pHeaderStipe";
            // 
            // pPanelHeader
            // 
            this.pPanelHeader.Controls.Add(this.toolStripNavigation);
            this.pPanelHeader.Controls.Add(this.pPanelLetterNumbers);
            this.pPanelHeader.Controls.Add(this.pPanelDate);
            this.pPanelHeader.Controls.Add(this.pPanelPartner);
            this.pPanelHeader.Controls.Add(this.pPanelLetter);
            this.pPanelHeader.Controls.Add(this.pPanelPayCond);
            this.pPanelHeader.Controls.Add(this.lblPayCond);
            this.pPanelHeader.Controls.Add(this.multiColumnComboPayCond);
            this.pPanelHeader.Controls.Add(this.pPanelTypeForIn);
            this.pPanelHeader.Controls.Add(this.lblMovedDocumentNumber);
            this.pPanelHeader.Controls.Add(this.multiColumnComboWarehouse);
            this.pPanelHeader.Controls.Add(this.btnWarehouse);
            this.pPanelHeader.Controls.Add(this.lblWarehouseTarget);
            this.pPanelHeader.Controls.Add(this.multiColumnComboWarehouseTarget);
            this.pPanelHeader.Controls.Add(this.lblWarehouse);
            this.pPanelHeader.Controls.Add(this.cmbWarehouse);
            this.pPanelHeader.Controls.Add(this.lblOrderNum);
            this.pPanelHeader.Controls.Add(this.tbOrderNumber);
            this.pPanelHeader.Controls.Add(this.toolButtonOrder);
            this.pPanelHeader.Controls.Add(this.lblNote);
            this.pPanelHeader.Controls.Add(this.tbNote);
            this.pPanelHeader.Controls.Add(this.lblRemarks);
            this.pPanelHeader.Controls.Add(this.tbRemarks);
            this.pPanelHeader.Controls.Add(this.chkOption);
            this.pPanelHeader.Controls.Add(this.cchkPrintWithPrice);
            this.pPanelHeader.Controls.Add(this.chkInOnly);
            this.pPanelHeader.Controls.Add(this.btnFromCopy);
            this.pPanelHeader.Controls.Add(this.toolButtonSave);
            this.pPanelHeader.Controls.Add(this.toolButtonPrint);
            this.pPanelHeader.Controls.Add(this.toolButtonPrintTTP);
            this.pPanelHeader.Controls.Add(this.toolButtonHistory);
            this.pPanelHeader.Controls.Add(this.lbl_proce);
            this.pPanelHeader.Controls.Add(this.tableLayoutChanged);
            this.pPanelHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelHeader.Name = "pPanelHeader";
            // 
            // toolStripNavigation
            // 
            this.toolStripNavigation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolDropDownNavigation });
            this.toolStripNavigation.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripNavigation.Name = "toolStripNavigation";
            // 
            // pPanelLetterNumbers
            // 
            this.pPanelLetterNumbers.Controls.Add(this.label12);
            this.pPanelLetterNumbers.Controls.Add(this.tbLetterNumber);
            this.pPanelLetterNumbers.Controls.Add(this.btnLetterNumber);
            this.pPanelLetterNumbers.Controls.Add(this.label13);
            this.pPanelLetterNumbers.Controls.Add(this.tbOutgoingNumber);
            this.pPanelLetterNumbers.Location = new System.Drawing.Point(8, 28);
            this.pPanelLetterNumbers.Size = new System.Drawing.Size(520, 52);
            this.pPanelLetterNumbers.Name = "pPanelLetterNumbers";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(0, 4);
            this.label12.Size = new System.Drawing.Size(150, 18);
            this.label12.Name = "label12";
            this.label12.Text = "Letter number";
            // 
            // tbLetterNumber
            // 
            this.tbLetterNumber.Location = new System.Drawing.Point(150, 2);
            this.tbLetterNumber.Size = new System.Drawing.Size(170, 22);
            this.tbLetterNumber.Name = "tbLetterNumber";
            // 
            // btnLetterNumber
            // 
            this.btnLetterNumber.Location = new System.Drawing.Point(324, 1);
            this.btnLetterNumber.Size = new System.Drawing.Size(26, 24);
            this.btnLetterNumber.Name = "btnLetterNumber";
            this.btnLetterNumber.Text = "...";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(0, 30);
            this.label13.Size = new System.Drawing.Size(150, 18);
            this.label13.Name = "label13";
            this.label13.Text = "Outgoing number";
            // 
            // tbOutgoingNumber
            // 
            this.tbOutgoingNumber.Location = new System.Drawing.Point(150, 28);
            this.tbOutgoingNumber.Size = new System.Drawing.Size(170, 22);
            this.tbOutgoingNumber.Name = "tbOutgoingNumber";
            // 
            // pPanelDate
            // 
            this.pPanelDate.Controls.Add(this.lblDate);
            this.pPanelDate.Controls.Add(this.numDate);
            this.pPanelDate.Controls.Add(this.tbPlace);
            this.pPanelDate.Location = new System.Drawing.Point(8, 82);
            this.pPanelDate.Size = new System.Drawing.Size(520, 28);
            this.pPanelDate.Name = "pPanelDate";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(0, 4);
            this.lblDate.Size = new System.Drawing.Size(150, 18);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date";
            // 
            // numDate
            // 
            this.numDate.Location = new System.Drawing.Point(150, 2);
            this.numDate.Size = new System.Drawing.Size(120, 22);
            this.numDate.Name = "numDate";
            // 
            // tbPlace
            // 
            this.tbPlace.Location = new System.Drawing.Point(276, 2);
            this.tbPlace.Size = new System.Drawing.Size(200, 22);
            this.tbPlace.Name = "tbPlace";
            // 
            // pPanelPartner
            // 
            this.pPanelPartner.Controls.Add(this.lblPartnerCombo);
            this.pPanelPartner.Controls.Add(this.multiColumnComboPartner);
            this.pPanelPartner.Location = new System.Drawing.Point(8, 112);
            this.pPanelPartner.Size = new System.Drawing.Size(520, 28);
            this.pPanelPartner.Name = "pPanelPartner";
            // 
            // lblPartnerCombo
            // 
            this.lblPartnerCombo.Location = new System.Drawing.Point(0, 4);
            this.lblPartnerCombo.Size = new System.Drawing.Size(150, 18);
            this.lblPartnerCombo.Name = "lblPartnerCombo";
            this.lblPartnerCombo.Text = "Partner";
            // 
            // multiColumnComboPartner
            // 
            this.multiColumnComboPartner.Location = new System.Drawing.Point(150, 2);
            this.multiColumnComboPartner.Size = new System.Drawing.Size(330, 22);
            this.multiColumnComboPartner.Name = "multiColumnComboPartner";
            // 
            // pPanelLetter
            // 
            this.pPanelLetter.Controls.Add(this.lblPartner);
            this.pPanelLetter.Controls.Add(this.tbPartnerInfo);
            this.pPanelLetter.Controls.Add(this.lblContact);
            this.pPanelLetter.Controls.Add(this.multiColumnComboContact);
            this.pPanelLetter.Location = new System.Drawing.Point(8, 142);
            this.pPanelLetter.Size = new System.Drawing.Size(520, 56);
            this.pPanelLetter.Name = "pPanelLetter";
            // 
            // lblPartner
            // 
            this.lblPartner.Location = new System.Drawing.Point(0, 4);
            this.lblPartner.Size = new System.Drawing.Size(150, 18);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Text = "Partner info";
            // 
            // tbPartnerInfo
            // 
            this.tbPartnerInfo.Location = new System.Drawing.Point(150, 2);
            this.tbPartnerInfo.Size = new System.Drawing.Size(330, 22);
            this.tbPartnerInfo.Name = "tbPartnerInfo";
            // 
            // lblContact
            // 
            this.lblContact.Location = new System.Drawing.Point(0, 30);
            this.lblContact.Size = new System.Drawing.Size(150, 18);
            this.lblContact.Name = "lblContact";
            this.lblContact.Text = "Contact";
            // 
            // multiColumnComboContact
            // 
            this.multiColumnComboContact.Location = new System.Drawing.Point(150, 28);
            this.multiColumnComboContact.Size = new System.Drawing.Size(330, 22);
            this.multiColumnComboContact.Name = "multiColumnComboContact";
            // 
            // pPanelPayCond
            // 
            this.pPanelPayCond.Controls.Add(this.lblPayCondition);
            this.pPanelPayCond.Controls.Add(this.cmbPayCond);
            this.pPanelPayCond.Location = new System.Drawing.Point(8, 200);
            this.pPanelPayCond.Size = new System.Drawing.Size(520, 28);
            this.pPanelPayCond.Name = "pPanelPayCond";
            // 
            // lblPayCondition
            // 
            this.lblPayCondition.Location = new System.Drawing.Point(0, 4);
            this.lblPayCondition.Size = new System.Drawing.Size(150, 18);
            this.lblPayCondition.Name = "lblPayCondition";
            this.lblPayCondition.Text = "Payment condition";
            // 
            // cmbPayCond
            // 
            this.cmbPayCond.Location = new System.Drawing.Point(150, 2);
            this.cmbPayCond.Size = new System.Drawing.Size(200, 22);
            this.cmbPayCond.Name = "cmbPayCond";
            // 
            // lblPayCond
            // 
            this.lblPayCond.Location = new System.Drawing.Point(8, 234);
            this.lblPayCond.Size = new System.Drawing.Size(150, 18);
            this.lblPayCond.Name = "lblPayCond";
            this.lblPayCond.Text = "Payment condition";
            // 
            // multiColumnComboPayCond
            // 
            this.multiColumnComboPayCond.Location = new System.Drawing.Point(158, 232);
            this.multiColumnComboPayCond.Size = new System.Drawing.Size(200, 22);
            this.multiColumnComboPayCond.Name = "multiColumnComboPayCond";
            // 
            // pPanelTypeForIn
            // 
            this.pPanelTypeForIn.Controls.Add(this.lblTypeForIn);
            this.pPanelTypeForIn.Controls.Add(this.cmbTypeForIn);
            this.pPanelTypeForIn.Controls.Add(this.toolButtonTypeForIn);
            this.pPanelTypeForIn.Location = new System.Drawing.Point(540, 28);
            this.pPanelTypeForIn.Size = new System.Drawing.Size(520, 28);
            this.pPanelTypeForIn.Name = "pPanelTypeForIn";
            // 
            // lblTypeForIn
            // 
            this.lblTypeForIn.Location = new System.Drawing.Point(0, 4);
            this.lblTypeForIn.Size = new System.Drawing.Size(150, 18);
            this.lblTypeForIn.Name = "lblTypeForIn";
            this.lblTypeForIn.Text = "Type";
            // 
            // cmbTypeForIn
            // 
            this.cmbTypeForIn.Location = new System.Drawing.Point(150, 2);
            this.cmbTypeForIn.Size = new System.Drawing.Size(200, 22);
            this.cmbTypeForIn.Name = "cmbTypeForIn";
            // 
            // toolButtonTypeForIn
            // 
            this.toolButtonTypeForIn.Location = new System.Drawing.Point(354, 1);
            this.toolButtonTypeForIn.Size = new System.Drawing.Size(26, 24);
            this.toolButtonTypeForIn.Name = "toolButtonTypeForIn";
            // 
            // lblMovedDocumentNumber
            // 
            this.lblMovedDocumentNumber.Location = new System.Drawing.Point(540, 62);
            this.lblMovedDocumentNumber.Size = new System.Drawing.Size(150, 18);
            this.lblMovedDocumentNumber.Name = "lblMovedDocumentNumber";
            this.lblMovedDocumentNumber.Text = "Warehouse";
            // 
            // multiColumnComboWarehouse
            // 
            this.multiColumnComboWarehouse.Location = new System.Drawing.Point(690, 60);
            this.multiColumnComboWarehouse.Size = new System.Drawing.Size(200, 22);
            this.multiColumnComboWarehouse.Name = "multiColumnComboWarehouse";
            // 
            // btnWarehouse
            // 
            this.btnWarehouse.Location = new System.Drawing.Point(894, 59);
            this.btnWarehouse.Size = new System.Drawing.Size(26, 24);
            this.btnWarehouse.Name = "btnWarehouse";
            this.btnWarehouse.Text = "...";
            // 
            // lblWarehouseTarget
            // 
            this.lblWarehouseTarget.Location = new System.Drawing.Point(540, 88);
            this.lblWarehouseTarget.Size = new System.Drawing.Size(150, 18);
            this.lblWarehouseTarget.Name = "lblWarehouseTarget";
            this.lblWarehouseTarget.Text = "Target warehouse";
            // 
            // multiColumnComboWarehouseTarget
            // 
            this.multiColumnComboWarehouseTarget.Location = new System.Drawing.Point(690, 86);
            this.multiColumnComboWarehouseTarget.Size = new System.Drawing.Size(200, 22);
            this.multiColumnComboWarehouseTarget.Name = "multiColumnComboWarehouseTarget";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(540, 114);
            this.lblWarehouse.Size = new System.Drawing.Size(150, 18);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Text = "Warehouse";
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.Location = new System.Drawing.Point(690, 112);
            this.cmbWarehouse.Size = new System.Drawing.Size(200, 22);
            this.cmbWarehouse.Name = "cmbWarehouse";
            // 
            // lblOrderNum
            // 
            this.lblOrderNum.Location = new System.Drawing.Point(540, 140);
            this.lblOrderNum.Size = new System.Drawing.Size(150, 18);
            this.lblOrderNum.Name = "lblOrderNum";
            this.lblOrderNum.Text = "Order number";
            // 
            // tbOrderNumber
            // 
            this.tbOrderNumber.Location = new System.Drawing.Point(690, 138);
            this.tbOrderNumber.Size = new System.Drawing.Size(170, 22);
            this.tbOrderNumber.Name = "tbOrderNumber";
            // 
            // toolButtonOrder
            // 
            this.toolButtonOrder.Location = new System.Drawing.Point(864, 137);
            this.toolButtonOrder.Size = new System.Drawing.Size(26, 24);
            this.toolButtonOrder.Name = "toolButtonOrder";
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(540, 166);
            this.lblNote.Size = new System.Drawing.Size(150, 18);
            this.lblNote.Name = "lblNote";
            this.lblNote.Text = "Note";
            // 
            // tbNote
            // 
            this.tbNote.Location = new System.Drawing.Point(690, 164);
            this.tbNote.Size = new System.Drawing.Size(330, 22);
            this.tbNote.Name = "tbNote";
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(540, 192);
            this.lblRemarks.Size = new System.Drawing.Size(150, 18);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // tbRemarks
            // 
            this.tbRemarks.Location = new System.Drawing.Point(690, 190);
            this.tbRemarks.Size = new System.Drawing.Size(330, 40);
            this.tbRemarks.Name = "tbRemarks";
            // 
            // chkOption
            // 
            this.chkOption.Location = new System.Drawing.Point(540, 236);
            this.chkOption.Size = new System.Drawing.Size(120, 20);
            this.chkOption.Name = "chkOption";
            this.chkOption.Text = "Option";
            // 
            // cchkPrintWithPrice
            // 
            this.cchkPrintWithPrice.Location = new System.Drawing.Point(664, 236);
            this.cchkPrintWithPrice.Size = new System.Drawing.Size(140, 20);
            this.cchkPrintWithPrice.Name = "cchkPrintWithPrice";
            this.cchkPrintWithPrice.Text = "Print with prices";
            // 
            // chkInOnly
            // 
            this.chkInOnly.Location = new System.Drawing.Point(808, 236);
            this.chkInOnly.Size = new System.Drawing.Size(100, 20);
            this.chkInOnly.Name = "chkInOnly";
            this.chkInOnly.Text = "In only";
            // 
            // btnFromCopy
            // 
            this.btnFromCopy.Location = new System.Drawing.Point(912, 233);
            this.btnFromCopy.Size = new System.Drawing.Size(108, 26);
            this.btnFromCopy.Name = "btnFromCopy";
            this.btnFromCopy.Text = "From copy";
            // 
            // toolButtonSave
            // 
            this.toolButtonSave.Location = new System.Drawing.Point(1030, 28);
            this.toolButtonSave.Size = new System.Drawing.Size(26, 24);
            this.toolButtonSave.Name = "toolButtonSave";
            // 
            // toolButtonPrint
            // 
            this.toolButtonPrint.Location = new System.Drawing.Point(1030, 56);
            this.toolButtonPrint.Size = new System.Drawing.Size(26, 24);
            this.toolButtonPrint.Name = "toolButtonPrint";
            // 
            // toolButtonPrintTTP
            // 
            this.toolButtonPrintTTP.Location = new System.Drawing.Point(1030, 84);
            this.toolButtonPrintTTP.Size = new System.Drawing.Size(26, 24);
            this.toolButtonPrintTTP.Name = "toolButtonPrintTTP";
            // 
            // toolButtonHistory
            // 
            this.toolButtonHistory.Location = new System.Drawing.Point(1030, 112);
            this.toolButtonHistory.Size = new System.Drawing.Size(26, 24);
            this.toolButtonHistory.Name = "toolButtonHistory";
            // 
            // lbl_proce
            // 
            this.lbl_proce.Location = new System.Drawing.Point(370, 234);
            this.lbl_proce.Size = new System.Drawing.Size(150, 18);
            this.lbl_proce.Name = "lbl_proce";
            // 
            // tableLayoutChanged
            // 
            this.tableLayoutChanged.ColumnCount = 4;
            this.tableLayoutChanged.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutChanged.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutChanged.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutChanged.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutChanged.RowCount = 1;
            this.tableLayoutChanged.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutChanged.Controls.Add(this.lblChangedBy, 0, 0);
            this.tableLayoutChanged.Controls.Add(this.lblChangedByValue, 1, 0);
            this.tableLayoutChanged.Controls.Add(this.lblChangedDate, 2, 0);
            this.tableLayoutChanged.Controls.Add(this.lblChangedDateValue, 3, 0);
            this.tableLayoutChanged.Location = new System.Drawing.Point(700, 2);
            this.tableLayoutChanged.Size = new System.Drawing.Size(360, 22);
            this.tableLayoutChanged.Name = "tableLayoutChanged";
            // 
            // lblChangedBy
            // 
            this.lblChangedBy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChangedBy.Name = "lblChangedBy";
            this.lblChangedBy.Text = "Changed by";
            // 
            // lblChangedByValue
            // 
            this.lblChangedByValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChangedByValue.Name = "lblChangedByValue";
            this.lblChangedByValue.Text = "";
            // 
            // lblChangedDate
            // 
            this.lblChangedDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChangedDate.Name = "lblChangedDate";
            this.lblChangedDate.Text = "Changed";
            // 
            // lblChangedDateValue
            // 
            this.lblChangedDateValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChangedDateValue.Name = "lblChangedDateValue";
            this.lblChangedDateValue.Text = "";
            // 
            // pPanelGrid
            // 
            this.pPanelGrid.Controls.Add(this.dataGridViewItems);
            this.pPanelGrid.Controls.Add(this.toolStrip1);
            this.pPanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelGrid.Name = "pPanelGrid";
            // 
            // pPanelBarCode
            // 
            this.pPanelBarCode.Controls.Add(this.tbBarCodeControlLEft);
            this.pPanelBarCode.Controls.Add(this.toolButtonBarCode);
            this.pPanelBarCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanelBarCode.Size = new System.Drawing.Size(1098, 30);
            this.pPanelBarCode.Name = "pPanelBarCode";
            // 
            // tbBarCodeControlLEft
            // 
            this.tbBarCodeControlLEft.Location = new System.Drawing.Point(8, 2);
            this.tbBarCodeControlLEft.Size = new System.Drawing.Size(300, 26);
            this.tbBarCodeControlLEft.Name = "tbBarCodeControlLEft";
            // 
            // toolButtonBarCode
            // 
            this.toolButtonBarCode.Location = new System.Drawing.Point(312, 2);
            this.toolButtonBarCode.Size = new System.Drawing.Size(26, 24);
            this.toolButtonBarCode.Name = "toolButtonBarCode";
            // 
            // dataGridViewItems
            // 
            this.dataGridViewItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewItems.Name = "dataGridViewItems";
            this.dataGridViewItems.GridSettings = this.grs;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolButtonAddLine, this.toolButtonEditLine, this.toolButtonDeleteLine, this.toolStripSeparator1, this.toolButtonMoveUp, this.toolButtonMoveDown });
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tableLayoutWeight
            // 
            this.tableLayoutWeight.ColumnCount = 2;
            this.tableLayoutWeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutWeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutWeight.RowCount = 1;
            this.tableLayoutWeight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutWeight.Controls.Add(this.lblWeightTxt, 0, 0);
            this.tableLayoutWeight.Controls.Add(this.lblWeight, 1, 0);
            this.tableLayoutWeight.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutWeight.Size = new System.Drawing.Size(220, 30);
            this.tableLayoutWeight.Name = "tableLayoutWeight";
            // 
            // lblWeightTxt
            // 
            this.lblWeightTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWeightTxt.Name = "lblWeightTxt";
            this.lblWeightTxt.Text = "Weight";
            // 
            // lblWeight
            // 
            this.lblWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Text = "";
            // 
            // tableLayoutTotal
            // 
            this.tableLayoutTotal.ColumnCount = 2;
            this.tableLayoutTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutTotal.RowCount = 1;
            this.tableLayoutTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutTotal.Controls.Add(this.lblTotalTxt, 0, 0);
            this.tableLayoutTotal.Controls.Add(this.lblTotal, 1, 0);
            this.tableLayoutTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutTotal.Size = new System.Drawing.Size(220, 30);
            this.tableLayoutTotal.Name = "tableLayoutTotal";
            // 
            // lblTotalTxt
            // 
            this.lblTotalTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalTxt.Name = "lblTotalTxt";
            this.lblTotalTxt.Text = "Total";
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "";
            // 
            // pPanel_header_prices
            // 
            this.pPanel_header_prices.Controls.Add(this.tableLayoutPrices);
            this.pPanel_header_prices.Dock = System.Windows.Forms.DockStyle.Right;
            this.pPanel_header_prices.Size = new System.Drawing.Size(220, 30);
            this.pPanel_header_prices.Name = "pPanel_header_prices";
            // 
            // tableLayoutPrices
            // 
            this.tableLayoutPrices.ColumnCount = 2;
            this.tableLayoutPrices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPrices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPrices.RowCount = 1;
            this.tableLayoutPrices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPrices.Controls.Add(this.lblPriceTxt, 0, 0);
            this.tableLayoutPrices.Controls.Add(this.lblPrice, 1, 0);
            this.tableLayoutPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPrices.Name = "tableLayoutPrices";
            // 
            // lblPriceTxt
            // 
            this.lblPriceTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceTxt.Name = "lblPriceTxt";
            this.lblPriceTxt.Text = "Price";
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "";
            // 
            // ucNoSeriesControl1
            // 
            this.ucNoSeriesControl1.Location = new System.Drawing.Point(8, 2);
            this.ucNoSeriesControl1.Size = new System.Drawing.Size(300, 32);
            this.ucNoSeriesControl1.Name = "ucNoSeriesControl1";
            // 
            // toolDropDownNavigation
            // 
            this.toolDropDownNavigation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolButtonBack, this.toolButtonNext });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Text = "Report";
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Text = "Actions";
            this.toolDropDownNavigation.Name = "toolDropDownNavigation";
            this.toolDropDownNavigation.Text = "Navigation";
            this.toolButtonBack.Name = "toolButtonBack";
            this.toolButtonBack.Text = "Back";
            this.toolButtonNext.Name = "toolButtonNext";
            this.toolButtonNext.Text = "Next";
            this.toolButtonAddLine.Name = "toolButtonAddLine";
            this.toolButtonAddLine.Text = "Add";
            this.toolButtonEditLine.Name = "toolButtonEditLine";
            this.toolButtonEditLine.Text = "Edit";
            this.toolButtonDeleteLine.Name = "toolButtonDeleteLine";
            this.toolButtonDeleteLine.Text = "Delete";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolButtonMoveUp.Name = "toolButtonMoveUp";
            this.toolButtonMoveUp.Text = "Up";
            this.toolButtonMoveDown.Name = "toolButtonMoveDown";
            this.toolButtonMoveDown.Text = "Down";
            // 
            // dlgDeliveryLetter
            // 
            this.ClientSize = new System.Drawing.Size(1098, 666);
            this.Controls.Add(this.pPanelMain);
            this.Controls.Add(this.menuStripMain);
            this.Controls.SetChildIndex(this.pPanelMain, 0);
            this.MainMenuStrip = this.menuStripMain;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgDeliveryLetter";
            this.Text = "Delivery letter";
            this.Load += new System.EventHandler(this.Frm_OnDisplayLanguageChanged);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgDeliveryLetter_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).EndInit();
            this.tableLayoutPrices.ResumeLayout(false);
            this.pPanel_header_prices.ResumeLayout(false);
            this.tableLayoutTotal.ResumeLayout(false);
            this.tableLayoutWeight.ResumeLayout(false);
            this.pPanelBarCode.ResumeLayout(false);
            this.pPanelGrid.ResumeLayout(false);
            this.tableLayoutChanged.ResumeLayout(false);
            this.pPanelTypeForIn.ResumeLayout(false);
            this.pPanelPayCond.ResumeLayout(false);
            this.pPanelLetter.ResumeLayout(false);
            this.pPanelPartner.ResumeLayout(false);
            this.pPanelDate.ResumeLayout(false);
            this.pPanelLetterNumbers.ResumeLayout(false);
            this.pPanelHeader.ResumeLayout(false);
            this.pHeaderStipe.ResumeLayout(false);
            this.pPanelTop.ResumeLayout(false);
            this.pPanelBody.ResumeLayout(false);
            this.pPanelFooter.ResumeLayout(false);
            this.pPanelButtons.ResumeLayout(false);
            this.pPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
