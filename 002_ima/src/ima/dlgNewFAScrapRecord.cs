/*
 * A dialog for picking one line, with remaining quantity, from a database-backed grid and
 * recording an amount against it as a row in FAScrapDet. The caller sets the record and header
 * through Setup before showing the form. Setup fills the grid through setupItemGrid and, when
 * editing, loads the stored amount. The filter combo and text box narrow the grid. btnOK checks
 * the selection and the amount against the row's remaining quantity, then inserts or updates
 * inside a transaction and closes with OK.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace ima
{
	/// <summary>
	/// Summary description for dlgNewFAScrapRecord.
	/// </summary>
	public class dlgNewFAScrapRecord : Repository.dlgBase
	{
		private pComponents.pLabel pLabel1;
		private pComponents.pTextBox efScrapedAmount;
		private pComponents.pTextBox ifHeaderID;
		private pComponents.pLabel pLabel4;
		private pComponents.pDBGridViewSpecial_Ima2 grdItem;
		private pComponents.pLabel pLabel2;
		private pComponents.pLabel pLabel3;
		private pComponents.pTextBox pTextBox1;
		private pComponents.pComboBox pComboBox1;

        /// <summary>
        /// -1 marks a new record; after a successful insert it holds the new primary key.
        /// </summary>
        public int recID;
        public int copyID;

        /// <summary>
        /// Used only as the HEADERID value when a new row is inserted.
        /// </summary>
        public int headerID; 

        // \///////////////////////////////////////////////////////////////////
        
        private System.ComponentModel.IContainer components = null;

        // \///////////////////////////////////////////////////////////////////

        public dlgNewFAScrapRecord()
		{
            // Must come first: grdItem is created inside InitializeComponent, so setting its
            // Language earlier would fail.
            InitializeComponent();

            this.recID = -1;
            this.copyID = -1;
            
            grdItem.Language = Utils.pLanguageClass.lngMain;
            this.headerID = -1; 
        }


        /// <summary>
        /// The title depends on recID, so Setup must run before the form is shown if the title is
        /// to reflect edit mode.
        /// </summary>
        private void dlgNewFAScrapRecord_Load(object sender, System.EventArgs e)
        {
            SetTitle(recID, copyID);
        }

        // \///////////////////////////////////////////////////////////////////

        public int Setup(int id,int HeaderID)
        {
            try
            {
                // nastavim zaznam
                this.recID = id;
                this.headerID = HeaderID;

                string SQL = "";

                if (this.recID != -1)
                {
                    Utils.Definitions.TDataSetStruct ds;

                    ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM FAScrapDet WHERE ID = " + this.recID.ToString(),DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero Result aborts with -1 before any grid is built.
                    if (ds.BasePackage.Result != 0) return -1;

                    // If no row has this ID, Rows[0] throws and the catch below returns -1.
                    DataRow row = ds.dataSet.Tables[0].Rows[0];

                    // Edit mode lists only lines of the stored row's material; a missing
                    // WPMATERIALID becomes -1 in the filter. Only lines with remaining quantity
                    // above zero appear, oldest posting date first.
                    SQL = string.Format("SELECT DOC.ID AS WPDOCID,  MAT.ID AS WPMATERIALID, MAT.MATERIALTEXT AS `Material Text`, DOC.POINVOICENUMBER AS `Doc. No.`,DOC.POINVOICEPROPOSEDDATE AS `Posting Date`, FORMAT(DET.REMAININGQUANTITY ,2) AS `Remaining Qty.`  FROM PVWPREQOUTDOCDET DET LEFT JOIN PVWPREQOUTDOCHEADER DOC ON DET.PVWREQOUTDOCHEADERID = DOC.ID LEFT JOIN PWPMATERIALS MAT ON DET.WPMATERIALID = MAT.ID WHERE DET.ORGGROUPID = {0} AND DET.REMAININGQUANTITY > 0 AND MAT.ID = {1} ORDER BY DOC.POINVOICEPROPOSEDDATE", this.recID, FinFunc.GetObjValInt(row["WPMATERIALID"], -1));

                    this.setupItemGrid(SQL);

                    this.setData(row);
                }
                else
                {
                    // New-record mode shows every material's open lines without the material
                    // filter.
                    SQL = string.Format("SELECT DOC.ID AS WPDOCID,  MAT.ID AS WPMATERIALID, MAT.MATERIALTEXT AS `Material Text`, DOC.POINVOICENUMBER AS `Doc. No.`,DOC.POINVOICEPROPOSEDDATE AS `Posting Date`, FORMAT(DET.REMAININGQUANTITY ,2) AS `Remaining Qty.`  FROM PVWPREQOUTDOCDET DET LEFT JOIN PVWPREQOUTDOCHEADER DOC ON DET.PVWREQOUTDOCHEADERID = DOC.ID LEFT JOIN PWPMATERIALS MAT ON DET.WPMATERIALID = MAT.ID WHERE DET.ORGGROUPID = {0} AND DET.REMAININGQUANTITY > 0", this.recID);
                    
                    this.setupItemGrid(SQL);

                    // The "0" default is rejected by btnOK until the user enters an amount.
                    this.efScrapedAmount.Text = "0";

                }
                return 0;
            }
            catch (Exception e)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("# Error: dlgNewFAScrapRecord::Setup(int id): > " + e.Message);
                return -1;
            }
  
        }
        
        // \///////////////////////////////////////////////////////////////////

        private void setupItemGrid(string SQL)
        {
            Utils.Definitions.TDataSetStruct query;

            query = DatabaseUtils.DBUtils.GetDataSet(SQL);
            if (query.BasePackage.Result == 0)
            {
                // Saved grid settings are keyed by the form's Name and applied before the data is
                // bound.
                GridFunctions.GetGridProperties(this.grdItem, this.Name);
                // WPDOCID is the key column, so grdItem.CurrentID returns that value for the
                // selected row.
                this.grdItem.Setup(query.dataSet, "WPDOCID", GV.gv.UserData.HeadersMultiline);

                // Reapplies whatever filter text is already typed to the freshly loaded data.
                pTextBox1_TextChanged(null, null);
                GridFunctions.PopulateFilterCombo(this.grdItem,pComboBox1);
            }
            else
            {
                // On a failed query the grid keeps its earlier contents; only a log entry is
                // written.
                FileUtils.WriteInLogIMA("# Error: dlgNewFAScrapRecord::setupItemGrid(): > " + query.BasePackage.LogMessage);
            }

            this.grdItem.Focus();
        }

        private void setData(System.Data.DataRow row)
        {
            // A NULL amount leaves the text box unchanged.
            if (row["SCRAPEDAMOUNT"] != DBNull.Value) this.efScrapedAmount.Text = row["SCRAPEDAMOUNT"].ToString();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // A CurrentID below 1 means no grid row is selected.
            if (grdItem.CurrentID < 1)
            {
                DialogResult dr = Utils.gf.pMessage("Nie je vybraný materiál", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                this.grdItem.Focus();
                return;
            }

            // Text that does not parse falls back to 0 and is rejected the same as an explicit
            // zero.
            if (FinFunc.GetObjValInt(this.efScrapedAmount.Text, 0) == 0)
            {
                DialogResult dr = Utils.gf.pMessage("Nie je zadané prebachované množstvo!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                this.efScrapedAmount.Focus();
                return;
            }

            // Example: with 5 remaining, entering 7 shows the warning and keeps the dialog open;
            // entering 5 passes.
            if (FinFunc.GetObjValInt(this.efScrapedAmount.Text, 0) >  FinFunc.GetObjValInt(grdItem.MyCurrentRow.Cells["Remaining Qty."].Value, 0))
            {
                Utils.gf.pMessage("Zadané prebachované množstvo je vacčie ako zostatok objednávkového listu!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                this.efScrapedAmount.Focus();
                return;
            }

            DbCommand comm = null;

            // Editing changes only the amount; the header and line links stay as stored.
            if (this.recID != - 1) 
            {
                comm = DatabaseUtils.DBUtils.CommandUpdate();
                comm.CommandText = "UPDATE FAScrapDet SET SCRAPEDAMOUNT = @SCRAPEDAMOUNT WHERE ID = " + this.recID.ToString();
            }
            else
            {
                comm = DatabaseUtils.DBUtils.CommandInsert();
                // rozbalím väzbu na Header
                comm.CommandText = "INSERT INTO FAScrapDet (HEADERID,PVWREQOUTDOCDETID,SCRAPEDAMOUNT) VALUES (@HEADERID,@PVWREQOUTDOCDETID,@SCRAPEDAMOUNT)";
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@HEADERID",headerID));
                // The line reference is taken from the grid key of the selected row.
                comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@PVWREQOUTDOCDETID", grdItem.CurrentID));
            
            }

            // The amount parameter is added after the branch because both statements use it.
            comm.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@SCRAPEDAMOUNT", this.efScrapedAmount.Text));
            
            try
            {
                // The command must be bound to the shared transaction opened here, or it would run
                // outside the commit and rollback below.
                Utils.Definitions.TTransactionStruct TS = DatabaseUtils.DBUtils.BeginTransaction();
                comm.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                
                int numMod = comm.ExecuteNonQuery();
                
                // The new key is read before Commit, inside the same transaction, so recID holds
                // the inserted row's ID.
                if (this.recID == -1) this.recID = DatabaseUtils.DBUtils.ReturnPK("FAScrapDet", "ID");

                Utils.Definitions.TBaseStruct BS = DatabaseUtils.DBUtils.Commit();

                // Cleared only after the commit succeeds.
                DelRecOnExit = false;

            }
            catch (Exception ex)
            {                
                Utils.Definitions.TBaseStruct BS = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("# DlgNewFADocFld:btnOK_Click: * " + ex.Message); 
                return;
            }
            
            // Reached only after the commit path; the rollback path returns above and the
            // dialog stays open.
            DialogResult = DialogResult.OK;

        }

        private void grdItem_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void pTextBox1_TextChanged(object sender, EventArgs e)
        {
            // The combo supplies the column and the text box supplies the value; setupItemGrid
            // also calls this with null arguments to reapply the filter.
            grdItem.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(this.grdItem, pComboBox1.Text), pTextBox1.Text), true);


        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgNewFAScrapRecord));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pLabel1 = new pComponents.pLabel();
            this.efScrapedAmount = new pComponents.pTextBox();
            this.ifHeaderID = new pComponents.pTextBox();
            this.pLabel4 = new pComponents.pLabel();
            this.grdItem = new pComponents.pDBGridViewSpecial_Ima2();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pTextBox1 = new pComponents.pTextBox();
            this.pComboBox1 = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 538);
            this.pPanel1.Size = new System.Drawing.Size(740, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(540, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 478);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(100, 29);
            this.pLabel1.TabIndex = 19;
            this.pLabel1.Text = "Nakupovaný materiál";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // efScrapedAmount
            // 
            this.efScrapedAmount.BackColor = System.Drawing.Color.White;
            this.efScrapedAmount.DefaultValue = double.NaN;
            this.efScrapedAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.efScrapedAmount.Location = new System.Drawing.Point(12, 511);
            this.efScrapedAmount.Name = "efScrapedAmount";
            this.efScrapedAmount.pAllowNegative = false;
            this.efScrapedAmount.pColor = System.Drawing.Color.White;
            this.efScrapedAmount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.efScrapedAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.efScrapedAmount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.efScrapedAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.efScrapedAmount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.efScrapedAmount.pText1 = "";
            this.efScrapedAmount.pText2 = "";
            this.efScrapedAmount.pText3 = "";
            this.efScrapedAmount.pType = TEditType.etInteger;
            this.efScrapedAmount.Size = new System.Drawing.Size(100, 22);
            this.efScrapedAmount.TabIndex = 1;
            this.efScrapedAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.efScrapedAmount.Value = null;
            // 
            // ifHeaderID
            // 
            this.ifHeaderID.BackColor = System.Drawing.Color.White;
            this.ifHeaderID.DefaultValue = double.NaN;
            this.ifHeaderID.Enabled = false;
            this.ifHeaderID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ifHeaderID.Location = new System.Drawing.Point(333, 511);
            this.ifHeaderID.Name = "ifHeaderID";
            this.ifHeaderID.pAllowNegative = false;
            this.ifHeaderID.pColor = System.Drawing.Color.White;
            this.ifHeaderID.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ifHeaderID.pNegativeColor = System.Drawing.Color.MistyRose;
            this.ifHeaderID.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ifHeaderID.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ifHeaderID.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ifHeaderID.pText1 = "";
            this.ifHeaderID.pText2 = "";
            this.ifHeaderID.pText3 = "";
            this.ifHeaderID.pType = TEditType.etInteger;
            this.ifHeaderID.Size = new System.Drawing.Size(142, 22);
            this.ifHeaderID.TabIndex = 20;
            this.ifHeaderID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ifHeaderID.Value = null;
            this.ifHeaderID.Visible = false;
            // 
            // pLabel4
            // 
            this.pLabel4.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(333, 478);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(142, 29);
            this.pLabel4.TabIndex = 21;
            this.pLabel4.Text = "Header ID";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
            this.pLabel4.Visible = false;
            // 
            // grdItem
            // 
            this.grdItem.AllowUserToAddRows = false;
            this.grdItem.AllowUserToDeleteRows = false;
            this.grdItem.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdItem.DisplayBlobRectangle = true;
            this.grdItem.GridSettings = this.grs;
            this.grdItem.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdItem.HiddenFields")));
            this.grdItem.HideFieldsSetAsHidden = true;
            this.grdItem.Language = null;
            this.grdItem.Location = new System.Drawing.Point(12, 58);
            this.grdItem.MenuImageList = null;
            this.grdItem.Name = "grdItem";
            this.grdItem.NoOrderFields = null;
            this.grdItem.OrderingColumnDiffColor = true;
            this.grdItem.ReadOnly = true;
            this.grdItem.RowTemplate.Height = 17;
            this.grdItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItem.ShowChecks = false;
            this.grdItem.ShowColProp = true;
            this.grdItem.ShowExport = true;
            this.grdItem.ShowZeros = true;
            this.grdItem.Size = new System.Drawing.Size(716, 416);
            this.grdItem.StandardTab = true;
            this.grdItem.TabIndex = 22;
            this.grdItem.WrapTitle = false;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(283, 6);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(223, 17);
            this.pLabel2.TabIndex = 26;
            this.pLabel2.Text = ">= Množstvo";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 6);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(223, 17);
            this.pLabel3.TabIndex = 25;
            this.pLabel3.Text = "Filtrovať podľa";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pTextBox1
            // 
            this.pTextBox1.BackColor = System.Drawing.Color.White;
            this.pTextBox1.DefaultValue = double.NaN;
            this.pTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.Location = new System.Drawing.Point(283, 26);
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.Size = new System.Drawing.Size(445, 22);
            this.pTextBox1.TabIndex = 24;
            this.pTextBox1.Value = "";
            this.pTextBox1.TextChanged += new System.EventHandler(this.pTextBox1_TextChanged);
            // 
            // pComboBox1
            // 
            this.pComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboBox1.FormattingEnabled = true;
            this.pComboBox1.Location = new System.Drawing.Point(12, 26);
            this.pComboBox1.Name = "pComboBox1";
            this.pComboBox1.SearchValueResetInterval = 2000;
            this.pComboBox1.Size = new System.Drawing.Size(266, 23);
            this.pComboBox1.TabIndex = 23;
            this.pComboBox1.TranslateIt = true;
            // 
            // dlgNewFAScrapRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 574);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pTextBox1);
            this.Controls.Add(this.pComboBox1);
            this.Controls.Add(this.grdItem);
            this.Controls.Add(this.ifHeaderID);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.efScrapedAmount);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgNewFAScrapRecord";
            this.Text = "Zaznam o prebačovaní";
            this.Load += new System.EventHandler(this.dlgNewFAScrapRecord_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.efScrapedAmount, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.ifHeaderID, 0);
            this.Controls.SetChildIndex(this.grdItem, 0);
            this.Controls.SetChildIndex(this.pComboBox1, 0);
            this.Controls.SetChildIndex(this.pTextBox1, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
