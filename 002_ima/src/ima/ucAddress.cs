/*
 * Lists the non-deleted rows of the Addresses table in a grid and lets the user add, edit or
 * soft-delete them. The host sets ParentName, the owner ID filters and IsForPartner, then calls
 * GetAddress to fill the grid. SaveGridState stores the grid layout under ParentName. Editing
 * locks the record before opening dlgAddress and unlocks it afterwards. After an OK or a delete,
 * GetAddress reloads the grid, locating the saved row when one is given.
 */
using System;
using System.ComponentModel;

using System.Windows.Forms;

using Utils;

namespace ima
{
    public class ucAddress : UserControl
    {
        #region form
        private pComponents.pPanel pPanel2;
        private pComponents.pToolButton pToolButton2;
        private pComponents.pToolButton pToolButton1;
        private pComponents.pToolButton pToolButton3;
        private pComponents.pLabel pLabel1;
        public pComponents.pDBGridSettings grs;
        public pComponents.pDBGridViewSpecial_Ima2 grdUcAddress;
        public pComponents.pDBGridSettings grsWhite;
        private pComponents.pPanel pPanel4;
        private pComponents.pPanel pPanel3;
        private pComponents.pPanel pPanel1;

        /// <summary>
        /// Key under which the grid's column layout is loaded, edited and saved.
        /// </summary>
        public string ParentName = "";
        /// <summary>
        /// A value of -1 means "no filter"; each ID that is not -1 adds an AND condition, so with
        /// all four at -1 every non-deleted address is listed.
        /// </summary>
        public int PartnerID = -1;
        public int EmployeeID = -1;
        public int BankTypeID = -1;
        public int ContactID = -1;
        /// <summary>
        /// Passed to the dialog's Setup; when false, GetAddress hides the NotForSales,
        /// NotForPurchase and NotForContacts columns.
        /// </summary>
        public bool IsForPartner = false;

        #endregion form

        private IContainer components = null;

        public ucAddress()
        {
            InitializeComponent();

            grdUcAddress.Language = pLanguageClass.lngMain;
        }
        private void ucAddress_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared handler for the new and edit buttons; only pToolButton1 opens the current row,
        /// any other sender opens the dialog with ID -1 for a new address.
        /// </summary>
        private void pToolButton_Click(object sender, EventArgs e)
        {
            dlgAddress dlg = new dlgAddress();

            try
            {
                int ID = -1;

                if (sender == pToolButton1)
                {
                    // A row locked elsewhere is left untouched; the early return still runs the
                    // finally block.
                    if (Locking.IsRecordLocked("Addresses", grdUcAddress.CurrentID))
                        return;
                    bool lr = Locking.LockRecord("Addresses", grdUcAddress.CurrentID);

                    ID = grdUcAddress.CurrentID;
                }

                // Setup returning 0 means the dialog is ready, and only then are the current
                // filter IDs handed to it; any other result shows the insert error.
                if (dlg.Setup(ID, IsForPartner, false) == 0)
                {
                    dlg.PartnerID = PartnerID;
                    dlg.EmployeeID = EmployeeID;
                    dlg.BankTypeID = BankTypeID;
                    dlg.ContactID = ContactID;

                    DialogResult rez = dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Reloads the grid and moves the cursor to the record ID the dialog
                        // reports.
                        GetAddress(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();

            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("ucAddress.pToolButton_Click:" + ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return and the new-record case, and
                // releases this user's lock on whatever row is current in the grid.
                bool lr = Locking.UnlockOwnRecord("Addresses", grdUcAddress.CurrentID);

                dlg.Dispose();
            }
        }

        /// <summary>
        /// Wired to pToolButton2's Click. After a Yes, marks the current row deleted, stamps the
        /// user ID as last editor, then reloads without locating a row.
        /// </summary>
        private void pToolButton3_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DatabaseUtils.DBUtils.SetRecordAsDeleted(
                    "Addresses"             // table
                    , "adr.ID"
                    , "adr.Deleted"       // fieldName
                    , "adr.LastEditUserID"    // lastEditUserIDfieldName
                    , GV.gv.UserData.ID.ToString() //lastEditUserID
                    , grdUcAddress.CurrentID
                );

                GetAddress(-1);
            }
        }

        /// <summary>
        /// Rebuilds the query from the filter IDs; for example, PartnerID 5 with the rest at -1
        /// gives "... where adr.deleted = 0 and adr.PartnerID = 5".
        /// </summary>
        public void GetAddress(int LocateID)
        {
            string lcSQL = "select adr.*  from Addresses as adr where adr.deleted = 0 ";

            if (PartnerID != -1)
                lcSQL += " and adr.PartnerID = " + PartnerID.ToString();

            if (EmployeeID != -1)
                lcSQL += " and adr.EmployeeID = " + EmployeeID.ToString();

            if (BankTypeID != -1)
                lcSQL += " and adr.BankTypeID = " + BankTypeID.ToString();

            if (ContactID != -1)
                lcSQL += " and adr.ContactID = ?ContactID";

            // The ContactID parameter is always supplied but is only referenced when the ContactID
            // condition was appended.
            Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(lcSQL, new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("ContactID", ContactID) });

            // Result 0 means success; on failure the grid keeps its earlier rows and the error is
            // only logged.
            if (dataSetStruct.BasePackage.Result == 0)
            {
                // The saved column layout is applied before Setup binds the data with adr.ID as
                // the key field.
                GridFunctions.GetGridProperties(grdUcAddress, ParentName);

                grdUcAddress.Setup(dataSetStruct.dataSet, "adr.ID", GV.gv.UserData.HeadersMultiline);

                if (!IsForPartner)
                {
                    grdUcAddress.Columns["NotForSales"].Visible = false;
                    grdUcAddress.Columns["NotForPurchase"].Visible = false;
                    grdUcAddress.Columns["NotForContacts"].Visible = false;
                }

                if (LocateID != -1)
                    grdUcAddress.Locate("adr.ID", LocateID);
            }
            else
            {
                FileUtils.WriteInLogIMA(Languages.ErrorReadingData+dataSetStruct.BasePackage.LogMessage);
            }

            // Edit and delete need a current row, so both are disabled on an empty grid; the new
            // button is left as it is.
            pToolButton1.Enabled = pToolButton2.Enabled = grdUcAddress.Rows.Count > 0;
        }



        /// <summary>
        /// Header cells have index -1, so only a double-click on a data cell opens the edit dialog.
        /// </summary>
        private void grdUcAddress_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                pToolButton_Click(pToolButton1, null);
        }

        private void grdUcAddress_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdUcAddress, ParentName);
        }

        /// <summary>
        /// The host calls this to persist the current column layout under ParentName.
        /// </summary>
        public void SaveGridState()
        {
            GridFunctions.SaveGridProperties(grdUcAddress, ParentName);
        }

        private void grdUcAddress_Paint(object sender, PaintEventArgs e)
        {
            // Forces a white background on every paint.
            grdUcAddress.BackgroundColor = System.Drawing.Color.White;
        }

        #region general

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAddress));
            this.grdUcAddress = new pComponents.pDBGridViewSpecial_Ima2();
            this.grsWhite = new pComponents.pDBGridSettings(this.components);
            this.grs = new pComponents.pDBGridSettings(this.components);
            this.pPanel2 = new pComponents.pPanel();
            this.pToolButton2 = new pComponents.pToolButton();
            this.pToolButton1 = new pComponents.pToolButton();
            this.pToolButton3 = new pComponents.pToolButton();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanel3 = new pComponents.pPanel();
            this.pPanel4 = new pComponents.pPanel();
            this.pPanel1 = new pComponents.pPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grdUcAddress)).BeginInit();
            this.pPanel2.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdUcAddress
            // 
            this.grdUcAddress.AllowUserToAddRows = false;
            this.grdUcAddress.AllowUserToDeleteRows = false;
            this.grdUcAddress.BackgroundColor = System.Drawing.Color.White;
            this.grdUcAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdUcAddress.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdUcAddress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdUcAddress.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdUcAddress.DisplayBlobRectangle = true;
            this.grdUcAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUcAddress.GridSettings = this.grsWhite;
            this.grdUcAddress.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdUcAddress.HiddenFields")));
            this.grdUcAddress.HideFieldsSetAsHidden = true;
            this.grdUcAddress.Language = null;
            this.grdUcAddress.Location = new System.Drawing.Point(1, 1);
            this.grdUcAddress.MenuImageList = null;
            this.grdUcAddress.MultiSelect = false;
            this.grdUcAddress.Name = "grdUcAddress";
            this.grdUcAddress.NoOrderFields = "ID, NameOfp,VariableSymbol,Clerk,InvoicePrefix,ExportCash,PrintInvoiceOnIssueCash" +
    ",LowerPriceByRecycleFeePercentage,cash,NumberInt,IOSSNumberNotFilled";
            this.grdUcAddress.OrderingColumnDiffColor = true;
            this.grdUcAddress.ReadOnly = true;
            this.grdUcAddress.RowHeadersWidth = 25;
            this.grdUcAddress.RowTemplate.Height = 17;
            this.grdUcAddress.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdUcAddress.ShowChecks = false;
            this.grdUcAddress.ShowColProp = true;
            this.grdUcAddress.ShowExport = true;
            this.grdUcAddress.ShowZeros = true;
            this.grdUcAddress.Size = new System.Drawing.Size(689, 365);
            this.grdUcAddress.TabIndex = 104;
            this.grdUcAddress.WrapTitle = false;
            this.grdUcAddress.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdUcAddress_pOnPropChangeClick);
            this.grdUcAddress.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUcAddress_CellDoubleClick);
            this.grdUcAddress.Paint += new System.Windows.Forms.PaintEventHandler(this.grdUcAddress_Paint);
            // 
            // grsWhite
            // 
            this.grsWhite.BackColor = System.Drawing.Color.White;
            this.grsWhite.CellFont = new System.Drawing.Font("Verdana", 8F);
            this.grsWhite.CellForeColor = System.Drawing.Color.Black;
            this.grsWhite.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grsWhite.DecimalPlaces = 2;
            this.grsWhite.GridColor = System.Drawing.Color.White;
            this.grsWhite.RowColorEven = System.Drawing.Color.White;
            this.grsWhite.RowColorEvenOrder = System.Drawing.Color.White;
            this.grsWhite.RowColorOdd = System.Drawing.Color.White;
            this.grsWhite.RowColorOddOrder = System.Drawing.Color.White;
            this.grsWhite.TitleFont = new System.Drawing.Font("Verdana", 8F);
            this.grsWhite.TitleForeColor = System.Drawing.Color.SteelBlue;
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
            this.grsWhite.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.grsWhite.TitleGradientStartColor = System.Drawing.Color.White;
            // 
            // grs
            // 
            this.grs.BackColor = System.Drawing.Color.Silver;
            this.grs.CellFont = new System.Drawing.Font("Verdana", 8F);
            this.grs.CellForeColor = System.Drawing.Color.Black;
            this.grs.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grs.DecimalPlaces = 2;
            this.grs.GridColor = System.Drawing.Color.Silver;
            this.grs.RowColorEven = System.Drawing.Color.White;
            this.grs.RowColorEvenOrder = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.grs.RowColorOdd = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.grs.RowColorOddOrder = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(228)))), ((int)(((byte)(255)))));
            this.grs.TitleFont = new System.Drawing.Font("Verdana", 8F);
            this.grs.TitleForeColor = System.Drawing.Color.Black;
            this.grs.TitleGradientEndColor = System.Drawing.Color.LightGray;
            this.grs.TitleGradientStartColor = System.Drawing.Color.WhiteSmoke;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pToolButton2);
            this.pPanel2.Controls.Add(this.pToolButton1);
            this.pPanel2.Controls.Add(this.pToolButton3);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.Gradient = true;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel2.Location = new System.Drawing.Point(1, 1);
            this.pPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(689, 29);
            this.pPanel2.TabIndex = 103;
            // 
            // pToolButton2
            // 
            this.pToolButton2.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton2.Checked = false;
            this.pToolButton2.Down = false;
            this.pToolButton2.FlatAppearance.BorderSize = 0;
            this.pToolButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton2.FormNameToStart = "";
            this.pToolButton2.Image = global::ima.Properties.Resources.document_delete;
            this.pToolButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton2.Location = new System.Drawing.Point(175, 0);
            this.pToolButton2.Name = "pToolButton2";
            this.pToolButton2.RightName = "";
            this.pToolButton2.Size = new System.Drawing.Size(85, 28);
            this.pToolButton2.TabIndex = 2;
            this.pToolButton2.TabStop = false;
            this.pToolButton2.Text = "Smazat";
            this.pToolButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton2.UseVisualStyleBackColor = true;
            this.pToolButton2.Click += new System.EventHandler(this.pToolButton3_Click);
            // 
            // pToolButton1
            // 
            this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton1.Checked = false;
            this.pToolButton1.Down = false;
            this.pToolButton1.FlatAppearance.BorderSize = 0;
            this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton1.FormNameToStart = "";
            this.pToolButton1.Image = global::ima.Properties.Resources.Edit_new;
            this.pToolButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton1.Location = new System.Drawing.Point(84, 0);
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.RightName = "";
            this.pToolButton1.Size = new System.Drawing.Size(85, 28);
            this.pToolButton1.TabIndex = 1;
            this.pToolButton1.TabStop = false;
            this.pToolButton1.Text = "Upravit";
            this.pToolButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton1.UseVisualStyleBackColor = true;
            this.pToolButton1.Click += new System.EventHandler(this.pToolButton_Click);
            // 
            // pToolButton3
            // 
            this.pToolButton3.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton3.Checked = false;
            this.pToolButton3.Down = false;
            this.pToolButton3.FlatAppearance.BorderSize = 0;
            this.pToolButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton3.FormNameToStart = "";
            this.pToolButton3.Image = global::ima.Properties.Resources.document_add;
            this.pToolButton3.Location = new System.Drawing.Point(3, 0);
            this.pToolButton3.Name = "pToolButton3";
            this.pToolButton3.RightName = "";
            this.pToolButton3.Size = new System.Drawing.Size(75, 28);
            this.pToolButton3.TabIndex = 0;
            this.pToolButton3.TabStop = false;
            this.pToolButton3.Text = "Nový";
            this.pToolButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton3.UseVisualStyleBackColor = true;
            this.pToolButton3.Click += new System.EventHandler(this.pToolButton_Click);
            // 
            // pLabel1
            // 
            this.pLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLabel1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(0, 0);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(691, 20);
            this.pLabel1.TabIndex = 102;
            this.pLabel1.Text = "Adresy";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pPanel3
            // 
            this.pPanel3.Controls.Add(this.pLabel1);
            this.pPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3.Location = new System.Drawing.Point(0, 0);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(691, 29);
            this.pPanel3.TabIndex = 105;
            // 
            // pPanel4
            // 
            this.pPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pPanel4.Controls.Add(this.pPanel2);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 29);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.pPanel4.Size = new System.Drawing.Size(691, 30);
            this.pPanel4.TabIndex = 106;
            // 
            // pPanel1
            // 
            this.pPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pPanel1.Controls.Add(this.grdUcAddress);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 59);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel1.Size = new System.Drawing.Size(691, 367);
            this.pPanel1.TabIndex = 107;
            // 
            // ucAddress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.pPanel4);
            this.Controls.Add(this.pPanel3);
            this.Name = "ucAddress";
            this.Size = new System.Drawing.Size(691, 426);
            this.Load += new System.EventHandler(this.ucAddress_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdUcAddress)).EndInit();
            this.pPanel2.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        #endregion
    }
}
