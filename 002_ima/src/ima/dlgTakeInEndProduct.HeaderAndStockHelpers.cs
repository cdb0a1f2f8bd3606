using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The rest of the end product's take-in (dlgTakeInEndProduct): the header controls that dlgTakeInEndProduct.cs
    /// declares and the line controls the pieces name, created above the screen of .Layout.cs's InitializeComponent; the
    /// fields the pieces share; the load of the items grid and of the line, its totals, the stock links, the booking
    /// of the work-in-progress lines, and the handlers .Layout.cs wires that no piece holds.
    /// </summary>
    public partial class dlgTakeInEndProduct
    {
        // the stock item of the line (dlgLoadEndProduct's ItemID), -1: none
        private int stockItemID = -1;
        // the installed time of the line in days (DateOut = DateIn + these days)
        private int installedTime = 0;
        // a picker's or combo's value when it was entered, for its Leave
        private int intValueOnEnter = -1;
        // the line is being edited (its stock link is then not opened)
        private bool c7cfdb51f9b06f677da3a7b0afbade0b4 = false;
        // the line is invoiced (its value is then locked)
        private bool isInvoiced = false;
        // the line's linked line (doc_finaldocslinkedlines.ID), -1: none
        private int finalDocLineID = -1;
        // the revision of the stock rows (valmtuote.revision) the take-in books
        private int stockRevision = 0;
        // the lists of the grid's combo cells: the delivery letters, and the products
        private TDataSetStruct cf1c27890963dac3ac8bcf862ff4ed779;
        private TDataSetStruct cd81158b0164774faa2c0a1bd5161c4c5;
        // the quantity ratio of the line to its father line
        private decimal qtyRatio = 1;
        // a grid cell's text when its edit began, for its end
        private string cellValueOnEditBegin = "";
        // the quantity when the quantity box was entered
        private double quantityOnEnter = double.MinValue;
        // the date when the date picker was entered
        private string valueOnEnter = "";

        /// <summary>Adds a row of the document's items to the items grid: the columns the grid and the row share.</summary>
        private void AddItemRow(DataRow myRow)
        {
            int index = dbgridItems.Rows.Add();
            DataGridViewRow row = dbgridItems.Rows[index];
            foreach (DataGridViewColumn column in dbgridItems.Columns)
            {
                if (column is DataGridViewTextBoxColumn && myRow.Table.Columns.Contains(column.Name))
                    row.Cells[column.Index].Value = myRow[column.Name];
            }
        }

        /// <summary>The items grid starts empty, without the new-row line.</summary>
        private void PrepareGrid()
        {
            dbgridItems.AllowUserToAddRows = false;
            dbgridItems.Rows.Clear();
        }

        /// <summary>The total of the items (their prices after discount), shown beside "including tax".</summary>
        private void UpdateTotalSubject()
        {
            decimal total = 0;
            foreach (DataGridViewRow row in dbgridItems.Rows)
                total += FinFunc.GetObjValDecimal(row.Cells[colISItemPriceAfterDiscount.Index].Value, 0, false);
            pTextBox3.Text = Functions.MakeDouble((double)total);
        }

        /// <summary>Reloads the line's grid: cleared first when asked, and the line read again.</summary>
        private void FillGrid(bool clearRows, bool loadLine)
        {
            if (clearRows)
                pDBGridViewSimple1.Rows.Clear();
            if (loadLine)
                LoadLineData();
        }

        /// <summary>The totals of the line: the amount taken in of the chosen count.</summary>
        private void RecalcTotals()
        {
            UpdateCountLabel();
        }

        /// <summary>Delete needs a stored, open document; OK an open one.</summary>
        private void UpdateButtons()
        {
            btnDelete.Enabled = recID != -1 && !isLock;
            btnOK.Enabled = !isLock;
        }

        /// <summary>After the taking is deleted the dialog has nothing left to show: it closes.</summary>
        private void CloseAfterDelete()
        {
            DelRecOnExit = false;
            DialogResult = DialogResult.OK;
        }

        /// <summary>Links the line to the chosen stock item, in the caller's transaction.</summary>
        private bool SaveStockLinks(int itemID)
        {
            try
            {
                DbCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE doc_finaldocslinkedlines SET StockLink = @StockLink, IsValid = 1 WHERE FinalDocLineID = @ID";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@StockLink", itemID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", recID));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgTakeInEndProduct.SaveStockLinks: " + ex.Message);
                return false;
            }
        }

        /// <summary>The document is locked for the booking; false when another user holds it.</summary>
        private bool LockTables(bool lockHeader, bool lockLines)
        {
            if (lockHeader && Locking.IsRecordLocked("ewe_docmainendproduct", recID))
                return false;
            if (lockHeader)
                Locking.LockRecord("ewe_docmainendproduct", recID);
            return true;
        }

        /// <summary>Books a work-in-progress line before the header is updated: its stock transactions.</summary>
        private bool HandleWipLine(DataRow drWipLine)
        {
            return InsertStockTransactionRows(drWipLine);
        }

        /// <summary>Books a work-in-progress line after the header is updated: its stock flows.</summary>
        private bool HandleWipLineAfterUpdate(DataRow drWipLine)
        {
            return InsertStockFlowRows(drWipLine);
        }

        private void dlgTakeInEndProcuct_Load(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        // The checks and entries of the lot screen's buttons ("check the GTIN code", "check the SSCC code", "define the
        // attached data", "make part codes") and the third date's enter/leave: no piece holds what they do.
        private void btnPerusteet_Click(object sender, EventArgs e) { }
        private void btnLaikoodi_Click(object sender, EventArgs e) { }
        private void pToolButton1_Click(object sender, EventArgs e) { }
        private void pToolButton3_Click(object sender, EventArgs e) { }
        private void pDateTimePicker3_Enter(object sender, EventArgs e) { }
        private void pDateTimePicker3_Leave(object sender, EventArgs e) { }

        private pComponents.pTextBox tbValue;
        private pComponents.pCheckBox chkConfirmed;
        private pComponents.pLabel c7057b4d25226d4c4077796bf2a66e5ca;
        private pComponents.pLabel lblDescription;
        private pComponents.pTextBox txtRefExternal;
        private pComponents.pTextBox txtTestCard;
        private pComponents.pButton cfabd39c0b2d58aa4af43ba144c8f5dd4;
        private pComponents.pTextBox c01de8df329d4e7d50de4c7d7f5437f1a;

        /// <summary>
        /// Creates the document header controls that dlgTakeInEndProduct.cs declares and the line controls that the
        /// pieces name (the screen of .Layout.cs's InitializeComponent holds neither), in one panel above it.
        /// </summary>
        private void InitializeHeaderControls()
        {
            this.panel50 = new pComponents.pPanel();
            this.panel1 = new pComponents.pPanel();
            this.panel7 = new pComponents.pPanel();
            this.ucBarCode1 = new ucBarCode();
            this.panelBase = new pComponents.pPanel();
            this.panel3 = new pComponents.pPanel();
            this.tableLayoutMainMaster = new pComponents.pTableLayoutPanel();
            this.lbStatus = new pComponents.pLabel();
            this.lbStatusPrint = new pComponents.pLabel();
            this.lbUserAdd = new pComponents.pLabel();
            this.lbUserPrint = new pComponents.pLabel();
            this.panelInnerDoc = new pComponents.pPanel();
            this.label2 = new pComponents.pLabel();
            this.cbWareHouse = new pComponents.pMultiColumnCombo();
            this.dtDate = new pComponents.pSpecialDateTimePicker();
            this.label3 = new pComponents.pLabel();
            this.dbgridItems = new pComponents.pDBGridViewSimple();
            this.panel2 = new pComponents.pPanel();
            this.label5 = new pComponents.pLabel();
            this.label6 = new pComponents.pLabel();
            this.txtQuantity = new pComponents.pTextBox();
            this.label7 = new pComponents.pLabel();
            this.label9 = new pComponents.pLabel();
            this.pTextBox1 = new pComponents.pTextBox();
            this.label10 = new pComponents.pLabel();
            this.pToolButton2 = new pComponents.pToolButton();
            this.pTextBox2 = new pComponents.pTextBox();
            this.panelNumber = new pComponents.pPanel();
            this.label8 = new pComponents.pLabel();
            this.pLabel46 = new pComponents.pLabel();
            this.label4 = new pComponents.pLabel();
            this.dtPrice = new pComponents.pSpecialDateTimePicker();
            this.dtDateOfIssue = new pComponents.pSpecialDateTimePicker();
            this.cbSubjectType = new pComponents.pMultiColumnCombo();
            this.lbDueDate = new pComponents.pLabel();
            this.ucNoSeries1 = new UserControls.ucNoSeries();
            this.cbCopyLines = new pComponents.pCheckBox();
            this.lbIncludingTax = new pComponents.pLabel();
            this.pTextBox3 = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.lbMessage = new pComponents.pLabel();
            this.txtDepartment = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.pButton2 = new pComponents.pButton();
            this.tbValue = new pComponents.pTextBox();
            this.chkConfirmed = new pComponents.pCheckBox();
            this.c7057b4d25226d4c4077796bf2a66e5ca = new pComponents.pLabel();
            this.lblDescription = new pComponents.pLabel();
            this.txtRefExternal = new pComponents.pTextBox();
            this.txtTestCard = new pComponents.pTextBox();
            this.cfabd39c0b2d58aa4af43ba144c8f5dd4 = new pComponents.pButton();
            this.c01de8df329d4e7d50de4c7d7f5437f1a = new pComponents.pTextBox();
            this.colLinePic = new System.Windows.Forms.DataGridViewImageColumn();
            this.colISItemDeliveryFinished = new System.Windows.Forms.DataGridViewImageColumn();
            this.colItemLetterCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colISItemFound = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colISIsItemApproved = new System.Windows.Forms.DataGridViewImageColumn();
            this.pMultiColumnComboColumn2 = new pComponents.pMultiColumnComboColumn();
            this.pTextBoxColumn1 = new pComponents.pTextBoxColumn();
            this.colISItemQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colISItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colISItemDiscountPrecent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colISItemVATPrecent = new pComponents.pTextBoxColumn();
            this.colISItemPriceAfterDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pMultiColumnComboColumn1 = new pComponents.pMultiColumnComboColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dbgridItems)).BeginInit();
            this.panelBase.SuspendLayout();
            // 
            // panelBase
            // 
            this.panelBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBase.Name = "panelBase";
            this.panelBase.Size = new System.Drawing.Size(1000, 390);
            this.panelBase.Controls.Add(this.panel50);
            this.panelBase.Controls.Add(this.panel1);
            this.panelBase.Controls.Add(this.panel7);
            this.panelBase.Controls.Add(this.ucBarCode1);
            this.panelBase.Controls.Add(this.panel3);
            this.panelBase.Controls.Add(this.tableLayoutMainMaster);
            this.panelBase.Controls.Add(this.lbStatus);
            this.panelBase.Controls.Add(this.lbStatusPrint);
            this.panelBase.Controls.Add(this.lbUserAdd);
            this.panelBase.Controls.Add(this.lbUserPrint);
            this.panelBase.Controls.Add(this.panelInnerDoc);
            this.panelBase.Controls.Add(this.label2);
            this.panelBase.Controls.Add(this.cbWareHouse);
            this.panelBase.Controls.Add(this.dtDate);
            this.panelBase.Controls.Add(this.label3);
            this.panelBase.Controls.Add(this.dbgridItems);
            this.panelBase.Controls.Add(this.panel2);
            this.panelBase.Controls.Add(this.label5);
            this.panelBase.Controls.Add(this.label6);
            this.panelBase.Controls.Add(this.txtQuantity);
            this.panelBase.Controls.Add(this.label7);
            this.panelBase.Controls.Add(this.label9);
            this.panelBase.Controls.Add(this.pTextBox1);
            this.panelBase.Controls.Add(this.label10);
            this.panelBase.Controls.Add(this.pToolButton2);
            this.panelBase.Controls.Add(this.pTextBox2);
            this.panelBase.Controls.Add(this.panelNumber);
            this.panelBase.Controls.Add(this.label8);
            this.panelBase.Controls.Add(this.pLabel46);
            this.panelBase.Controls.Add(this.label4);
            this.panelBase.Controls.Add(this.dtPrice);
            this.panelBase.Controls.Add(this.dtDateOfIssue);
            this.panelBase.Controls.Add(this.cbSubjectType);
            this.panelBase.Controls.Add(this.lbDueDate);
            this.panelBase.Controls.Add(this.ucNoSeries1);
            this.panelBase.Controls.Add(this.cbCopyLines);
            this.panelBase.Controls.Add(this.lbIncludingTax);
            this.panelBase.Controls.Add(this.pTextBox3);
            this.panelBase.Controls.Add(this.pLabel1);
            this.panelBase.Controls.Add(this.lbMessage);
            this.panelBase.Controls.Add(this.txtDepartment);
            this.panelBase.Controls.Add(this.pLabel2);
            this.panelBase.Controls.Add(this.pButton2);
            this.panelBase.Controls.Add(this.tbValue);
            this.panelBase.Controls.Add(this.chkConfirmed);
            this.panelBase.Controls.Add(this.c7057b4d25226d4c4077796bf2a66e5ca);
            this.panelBase.Controls.Add(this.lblDescription);
            this.panelBase.Controls.Add(this.txtRefExternal);
            this.panelBase.Controls.Add(this.txtTestCard);
            this.panelBase.Controls.Add(this.cfabd39c0b2d58aa4af43ba144c8f5dd4);
            this.panelBase.Controls.Add(this.c01de8df329d4e7d50de4c7d7f5437f1a);
            // 
            // panel50
            // 
            this.panel50.Location = new System.Drawing.Point(4, 4);
            this.panel50.Size = new System.Drawing.Size(190, 22);
            this.panel50.Name = "panel50";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(202, 4);
            this.panel1.Size = new System.Drawing.Size(190, 22);
            this.panel1.Name = "panel1";
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(400, 4);
            this.panel7.Size = new System.Drawing.Size(190, 22);
            this.panel7.Name = "panel7";
            // 
            // ucBarCode1
            // 
            this.ucBarCode1.Location = new System.Drawing.Point(598, 4);
            this.ucBarCode1.Size = new System.Drawing.Size(190, 22);
            this.ucBarCode1.Name = "ucBarCode1";
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(796, 4);
            this.panel3.Size = new System.Drawing.Size(190, 22);
            this.panel3.Name = "panel3";
            // 
            // tableLayoutMainMaster
            // 
            this.tableLayoutMainMaster.Location = new System.Drawing.Point(4, 30);
            this.tableLayoutMainMaster.Size = new System.Drawing.Size(190, 22);
            this.tableLayoutMainMaster.Name = "tableLayoutMainMaster";
            // 
            // lbStatus
            // 
            this.lbStatus.Location = new System.Drawing.Point(202, 30);
            this.lbStatus.Size = new System.Drawing.Size(190, 22);
            this.lbStatus.Name = "lbStatus";
            // 
            // lbStatusPrint
            // 
            this.lbStatusPrint.Location = new System.Drawing.Point(400, 30);
            this.lbStatusPrint.Size = new System.Drawing.Size(190, 22);
            this.lbStatusPrint.Name = "lbStatusPrint";
            // 
            // lbUserAdd
            // 
            this.lbUserAdd.Location = new System.Drawing.Point(598, 30);
            this.lbUserAdd.Size = new System.Drawing.Size(190, 22);
            this.lbUserAdd.Name = "lbUserAdd";
            // 
            // lbUserPrint
            // 
            this.lbUserPrint.Location = new System.Drawing.Point(796, 30);
            this.lbUserPrint.Size = new System.Drawing.Size(190, 22);
            this.lbUserPrint.Name = "lbUserPrint";
            // 
            // panelInnerDoc
            // 
            this.panelInnerDoc.Location = new System.Drawing.Point(4, 56);
            this.panelInnerDoc.Size = new System.Drawing.Size(190, 22);
            this.panelInnerDoc.Name = "panelInnerDoc";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(202, 56);
            this.label2.Size = new System.Drawing.Size(190, 22);
            this.label2.Name = "label2";
            // 
            // cbWareHouse
            // 
            this.cbWareHouse.Location = new System.Drawing.Point(400, 56);
            this.cbWareHouse.Size = new System.Drawing.Size(190, 22);
            this.cbWareHouse.Name = "cbWareHouse";
            // 
            // dtDate
            // 
            this.dtDate.Location = new System.Drawing.Point(598, 56);
            this.dtDate.Size = new System.Drawing.Size(190, 22);
            this.dtDate.Name = "dtDate";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(796, 56);
            this.label3.Size = new System.Drawing.Size(190, 22);
            this.label3.Name = "label3";
            // 
            // dbgridItems
            // 
            this.dbgridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colLinePic, this.colISItemDeliveryFinished, this.colItemLetterCount, this.colISItemFound, this.colISIsItemApproved, this.pMultiColumnComboColumn2, this.pTextBoxColumn1, this.colISItemQty, this.colISItemPrice, this.colISItemDiscountPrecent, this.colISItemVATPrecent, this.colISItemPriceAfterDiscount, this.pMultiColumnComboColumn1 });
            this.dbgridItems.Location = new System.Drawing.Point(4, 270);
            this.dbgridItems.Size = new System.Drawing.Size(990, 116);
            this.dbgridItems.Name = "dbgridItems";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(4, 82);
            this.panel2.Size = new System.Drawing.Size(190, 22);
            this.panel2.Name = "panel2";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(202, 82);
            this.label5.Size = new System.Drawing.Size(190, 22);
            this.label5.Name = "label5";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(400, 82);
            this.label6.Size = new System.Drawing.Size(190, 22);
            this.label6.Name = "label6";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(598, 82);
            this.txtQuantity.Size = new System.Drawing.Size(190, 22);
            this.txtQuantity.Name = "txtQuantity";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(796, 82);
            this.label7.Size = new System.Drawing.Size(190, 22);
            this.label7.Name = "label7";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(4, 108);
            this.label9.Size = new System.Drawing.Size(190, 22);
            this.label9.Name = "label9";
            // 
            // pTextBox1
            // 
            this.pTextBox1.Location = new System.Drawing.Point(202, 108);
            this.pTextBox1.Size = new System.Drawing.Size(190, 22);
            this.pTextBox1.Name = "pTextBox1";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(400, 108);
            this.label10.Size = new System.Drawing.Size(190, 22);
            this.label10.Name = "label10";
            // 
            // pToolButton2
            // 
            this.pToolButton2.Location = new System.Drawing.Point(598, 108);
            this.pToolButton2.Size = new System.Drawing.Size(190, 22);
            this.pToolButton2.Name = "pToolButton2";
            // 
            // pTextBox2
            // 
            this.pTextBox2.Location = new System.Drawing.Point(796, 108);
            this.pTextBox2.Size = new System.Drawing.Size(190, 22);
            this.pTextBox2.Name = "pTextBox2";
            // 
            // panelNumber
            // 
            this.panelNumber.Location = new System.Drawing.Point(4, 134);
            this.panelNumber.Size = new System.Drawing.Size(190, 22);
            this.panelNumber.Name = "panelNumber";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(202, 134);
            this.label8.Size = new System.Drawing.Size(190, 22);
            this.label8.Name = "label8";
            // 
            // pLabel46
            // 
            this.pLabel46.Location = new System.Drawing.Point(400, 134);
            this.pLabel46.Size = new System.Drawing.Size(190, 22);
            this.pLabel46.Name = "pLabel46";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(598, 134);
            this.label4.Size = new System.Drawing.Size(190, 22);
            this.label4.Name = "label4";
            // 
            // dtPrice
            // 
            this.dtPrice.Location = new System.Drawing.Point(796, 134);
            this.dtPrice.Size = new System.Drawing.Size(190, 22);
            this.dtPrice.Name = "dtPrice";
            // 
            // dtDateOfIssue
            // 
            this.dtDateOfIssue.Location = new System.Drawing.Point(4, 160);
            this.dtDateOfIssue.Size = new System.Drawing.Size(190, 22);
            this.dtDateOfIssue.Name = "dtDateOfIssue";
            // 
            // cbSubjectType
            // 
            this.cbSubjectType.Location = new System.Drawing.Point(202, 160);
            this.cbSubjectType.Size = new System.Drawing.Size(190, 22);
            this.cbSubjectType.Name = "cbSubjectType";
            // 
            // lbDueDate
            // 
            this.lbDueDate.Location = new System.Drawing.Point(400, 160);
            this.lbDueDate.Size = new System.Drawing.Size(190, 22);
            this.lbDueDate.Name = "lbDueDate";
            // 
            // ucNoSeries1
            // 
            this.ucNoSeries1.Location = new System.Drawing.Point(598, 160);
            this.ucNoSeries1.Size = new System.Drawing.Size(190, 22);
            this.ucNoSeries1.Name = "ucNoSeries1";
            // 
            // cbCopyLines
            // 
            this.cbCopyLines.Location = new System.Drawing.Point(796, 160);
            this.cbCopyLines.Size = new System.Drawing.Size(190, 22);
            this.cbCopyLines.Name = "cbCopyLines";
            // 
            // lbIncludingTax
            // 
            this.lbIncludingTax.Location = new System.Drawing.Point(4, 186);
            this.lbIncludingTax.Size = new System.Drawing.Size(190, 22);
            this.lbIncludingTax.Name = "lbIncludingTax";
            // 
            // pTextBox3
            // 
            this.pTextBox3.Location = new System.Drawing.Point(202, 186);
            this.pTextBox3.Size = new System.Drawing.Size(190, 22);
            this.pTextBox3.Name = "pTextBox3";
            // 
            // pLabel1
            // 
            this.pLabel1.Location = new System.Drawing.Point(400, 186);
            this.pLabel1.Size = new System.Drawing.Size(190, 22);
            this.pLabel1.Name = "pLabel1";
            // 
            // lbMessage
            // 
            this.lbMessage.Location = new System.Drawing.Point(598, 186);
            this.lbMessage.Size = new System.Drawing.Size(190, 22);
            this.lbMessage.Name = "lbMessage";
            // 
            // txtDepartment
            // 
            this.txtDepartment.Location = new System.Drawing.Point(796, 186);
            this.txtDepartment.Size = new System.Drawing.Size(190, 22);
            this.txtDepartment.Name = "txtDepartment";
            // 
            // pLabel2
            // 
            this.pLabel2.Location = new System.Drawing.Point(4, 212);
            this.pLabel2.Size = new System.Drawing.Size(190, 22);
            this.pLabel2.Name = "pLabel2";
            // 
            // pButton2
            // 
            this.pButton2.Location = new System.Drawing.Point(202, 212);
            this.pButton2.Size = new System.Drawing.Size(190, 22);
            this.pButton2.Name = "pButton2";
            // 
            // tbValue
            // 
            this.tbValue.Location = new System.Drawing.Point(400, 212);
            this.tbValue.Size = new System.Drawing.Size(190, 22);
            this.tbValue.Name = "ccb1eff9fc0af66bc611dcca35ebf2a35";
            // 
            // chkConfirmed
            // 
            this.chkConfirmed.Location = new System.Drawing.Point(598, 212);
            this.chkConfirmed.Size = new System.Drawing.Size(190, 22);
            this.chkConfirmed.Name = "cc37536119fa5201fa1e9ae8a64581048";
            // 
            // c7057b4d25226d4c4077796bf2a66e5ca
            // 
            this.c7057b4d25226d4c4077796bf2a66e5ca.Location = new System.Drawing.Point(796, 212);
            this.c7057b4d25226d4c4077796bf2a66e5ca.Size = new System.Drawing.Size(190, 22);
            this.c7057b4d25226d4c4077796bf2a66e5ca.Name = "c7057b4d25226d4c4077796bf2a66e5ca";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(4, 238);
            this.lblDescription.Size = new System.Drawing.Size(190, 22);
            this.lblDescription.Name = "c7001461e947c1d926e3ce94881248a89";
            // 
            // txtRefExternal
            // 
            this.txtRefExternal.Location = new System.Drawing.Point(202, 238);
            this.txtRefExternal.Size = new System.Drawing.Size(190, 22);
            this.txtRefExternal.Name = "c19458e36ab956575a5c0166f5ddc1684";
            // 
            // txtTestCard
            // 
            this.txtTestCard.Location = new System.Drawing.Point(400, 238);
            this.txtTestCard.Size = new System.Drawing.Size(190, 22);
            this.txtTestCard.Name = "c392a65ec966177ef730cca1b88f0b3d1";
            // 
            // cfabd39c0b2d58aa4af43ba144c8f5dd4
            // 
            this.cfabd39c0b2d58aa4af43ba144c8f5dd4.Location = new System.Drawing.Point(598, 238);
            this.cfabd39c0b2d58aa4af43ba144c8f5dd4.Size = new System.Drawing.Size(190, 22);
            this.cfabd39c0b2d58aa4af43ba144c8f5dd4.Name = "cfabd39c0b2d58aa4af43ba144c8f5dd4";
            // 
            // c01de8df329d4e7d50de4c7d7f5437f1a
            // 
            this.c01de8df329d4e7d50de4c7d7f5437f1a.Location = new System.Drawing.Point(796, 238);
            this.c01de8df329d4e7d50de4c7d7f5437f1a.Size = new System.Drawing.Size(190, 22);
            this.c01de8df329d4e7d50de4c7d7f5437f1a.Name = "c01de8df329d4e7d50de4c7d7f5437f1a";
            this.colLinePic.Name = "colLinePic";
            this.colLinePic.HeaderText = "colLinePic";
            this.colISItemDeliveryFinished.Name = "colISItemDeliveryFinished";
            this.colISItemDeliveryFinished.HeaderText = "colISItemDeliveryFinished";
            this.colItemLetterCount.Name = "colItemLetterCount";
            this.colItemLetterCount.HeaderText = "colItemLetterCount";
            this.colISItemFound.Name = "colISItemFound";
            this.colISItemFound.HeaderText = "colISItemFound";
            this.colISIsItemApproved.Name = "colISIsItemApproved";
            this.colISIsItemApproved.HeaderText = "colISIsItemApproved";
            this.pMultiColumnComboColumn2.Name = "pMultiColumnComboColumn2";
            this.pMultiColumnComboColumn2.HeaderText = "pMultiColumnComboColumn2";
            this.pTextBoxColumn1.Name = "pTextBoxColumn1";
            this.pTextBoxColumn1.HeaderText = "pTextBoxColumn1";
            this.colISItemQty.Name = "colISItemQty";
            this.colISItemQty.HeaderText = "colISItemQty";
            this.colISItemPrice.Name = "colISItemPrice";
            this.colISItemPrice.HeaderText = "colISItemPrice";
            this.colISItemDiscountPrecent.Name = "colISItemDiscountPrecent";
            this.colISItemDiscountPrecent.HeaderText = "colISItemDiscountPrecent";
            this.colISItemVATPrecent.Name = "colISItemVATPrecent";
            this.colISItemVATPrecent.HeaderText = "colISItemVATPrecent";
            this.colISItemPriceAfterDiscount.Name = "colISItemPriceAfterDiscount";
            this.colISItemPriceAfterDiscount.HeaderText = "colISItemPriceAfterDiscount";
            this.pMultiColumnComboColumn1.Name = "pMultiColumnComboColumn1";
            this.pMultiColumnComboColumn1.HeaderText = "pMultiColumnComboColumn1";
            this.dtDate.Enter += new System.EventHandler(this.Date_Enter);
            this.dtDate.Leave += new System.EventHandler(this.Date_Leave);
            this.Controls.Add(this.panelBase);
            ((System.ComponentModel.ISupportInitialize)(this.dbgridItems)).EndInit();
            this.panelBase.ResumeLayout(false);
        }
    }

    /// <summary>The stock steps of the end product's take-in (dlgTakeInEndProduct): its transactions and flows.</summary>
    public static partial class StockFunctions
    {
        /// <summary>
        /// Stores a stock transaction of the product in the warehouse (amount, unit, link, dates); its key, -1 when it
        /// failed. Runs in the caller's transaction.
        /// </summary>
        public static int InsertStockTransaction(int warehouseID, int productID, object amount, object unitID, int linkID, object dateOut, object dateIn,
            int flowID, int date, bool undefinedState)
        {
            try
            {
                DbCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO stocktransaction (WarehouseID, ProductID, Amount, UnitID, LinkID, DateOut, DateIn, FlowID, Date, UndefinedState) " +
                    "VALUES (@WarehouseID, @ProductID, @Amount, @UnitID, @LinkID, @DateOut, @DateIn, @FlowID, @Date, @UndefinedState)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@WarehouseID", warehouseID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ProductID", productID));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount", amount));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UnitID", unitID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LinkID", linkID));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("@DateOut", dateOut));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("@DateIn", dateIn));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@FlowID", flowID));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("@Date", date));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("@UndefinedState", undefinedState));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return DBUtils.ReturnPK("stocktransaction", "ID");
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("StockFunctions.InsertStockTransaction: " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Stores a flow of a stock transaction into or out of the warehouse (its kind, direction, the row it books,
        /// the amount and the row's own references); its key, -1 when it failed. Runs in the caller's transaction.
        /// </summary>
        public static int InsertWarehouseStockFlow(int stockTransactionID, int linkID, int warehouseID, int flowType, int direction, int rowID, decimal amount,
            object ref1, object ref2, object ref3, object ref4, int parentFlowID, int sourceFlowID, int sourceRowID, int sourceID, int unitID, object lotNumber,
            int binID, int date, int userID, bool undefinedState)
        {
            try
            {
                DbCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO warehousestockflow (StockTransactionID, LinkID, WarehouseID, FlowType, Direction, RowID, Amount, Ref1, Ref2, Ref3, Ref4, " +
                    "ParentFlowID, SourceFlowID, SourceRowID, SourceID, UnitID, LotNumber, BinID, Date, UserID, UndefinedState) VALUES (@StockTransactionID, @LinkID, @WarehouseID, " +
                    "@FlowType, @Direction, @RowID, @Amount, @Ref1, @Ref2, @Ref3, @Ref4, @ParentFlowID, @SourceFlowID, @SourceRowID, @SourceID, @UnitID, @LotNumber, @BinID, @Date, @UserID, @UndefinedState)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@StockTransactionID", stockTransactionID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LinkID", linkID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@WarehouseID", warehouseID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@FlowType", flowType));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Direction", direction));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@RowID", rowID));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount", amount));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@Ref1", ref1));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@Ref2", ref2));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@Ref3", ref3));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@Ref4", ref4));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ParentFlowID", parentFlowID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SourceFlowID", sourceFlowID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SourceRowID", sourceRowID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SourceID", sourceID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UnitID", unitID));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@LotNumber", lotNumber));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BinID", binID));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("@Date", date));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UserID", userID));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("@UndefinedState", undefinedState));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return DBUtils.ReturnPK("warehousestockflow", "ID");
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("StockFunctions.InsertWarehouseStockFlow: " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Books the amount taken in on the warehouse's stock row rowID (its in-balance amount, product, warehouse and
        /// revision); false when it failed. Runs in the caller's transaction.
        /// </summary>
        public static bool UpdateStockTransaction(int rowID, int linkID, decimal amount, int productID, int warehouseID, int revision, bool undefinedState, int userID)
        {
            try
            {
                DbCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE warehousestock SET inbalanceamount = @Amount, productid = @ProductID, warehouseid = @WarehouseID, revision = @Revision WHERE _id = @ID";
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount", amount));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ProductID", productID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@WarehouseID", warehouseID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Revision", revision));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", rowID));
                cmd.Transaction = DBUtils.dbTransaction;
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("StockFunctions.UpdateStockTransaction: " + ex.Message);
                return false;
            }
        }
    }

    /// <summary>The texts of the values of a SysEnums enum, translated.</summary>
    public static class EnumTexts
    {
        /// <summary>The translated name of value of the enum SysEnums.enumName; the value itself when there is none.</summary>
        public static string GetText(string enumName, int value)
        {
            Type type = typeof(SysEnums).GetNestedType(enumName);
            if (type == null || !type.IsEnum || !Enum.IsDefined(type, value))
                return value.ToString();
            return pLanguageClass.lngMain.TranslateOneValue(Enum.GetName(type, value));
        }
    }

    /// <summary>The state text of a stock row that is not yet booked.</summary>
    public static class pMultiLanguage
    {
        public const string Undefined = "Undefined";
    }
}
