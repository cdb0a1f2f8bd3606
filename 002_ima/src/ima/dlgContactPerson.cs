/*
 * Edits one contact person row. Setup either inserts an empty row in a transaction to get its ID
 * or loads an existing row into the name fields. It then points the address, e-mail, messenger and
 * phone controls at that ID. OK checks both names, then in one transaction writes the names, the
 * main flag and the three owner IDs, and, when the main flag is set, clears it on the owner's
 * other rows. DelRecOnExit is set after an insert and cleared after a successful save, so closing
 * with it still set deletes the unsaved row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using pComponents; using FastReport;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgContactPerson : Repository.dlgLeftMenuBase
    {
        private pDlgSubPageLeftMenuItem mnuGeneral, mnuAccountingSaldo;
        
        private pCollapsePanel pnlContactAddress;
        private ucAddress ucAddress1;
        private pCollapsePanel pnlCommunications;
        private pTableLayoutPanel tlpCommunications;
        private ima.UserControls.ucEmail ucEmail1;
        private ima.UserControls.ucPhone ucPhone1;
        private ucMessengerAddress ucMessengerAddress1;
        private pCheckBox chkPerson;
        private pLabel pLabel1;
        private pTextBox txtLName;
        private pLabel pLabel2;
        private pTextBox txtFName;
        private pPanel tblColLine;
        private pTableLayoutPanel tlpRoot;
        
        /// <summary>
        /// -1 means no row yet; Setup replaces it with the real ID. copyID is read only by
        /// SetTitle.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Owner IDs, -1 meaning none. They must be set before OK is pressed: they are written by
        /// the update and choose the filter in updateContactPerson.
        /// </summary>
        public int SiteID = -1;
        public int BankTypeID = -1;
        public int BankAccID = -1;
        
        
        public dlgContactPerson()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Load fires when the form is first shown, so Setup must already have run for SetTitle to
        /// see the real recID.
        /// </summary>
        private void Form_Load(object sender, System.EventArgs e)
        {
            //init CollapsePanel
            pnlContactAddress.Collapsed = GV.gv.UserData.CollapsePanels;
            pnlCommunications.Collapsed = GV.gv.UserData.CollapsePanels;
            //set titile (name) of child
            SetTitle(recID, copyID);
            txtFName.Focus();
        }
        // vrne 0 - uspesno, sicer neuspesno
        public int Setup(int id)
        {
            // True only between BeginTransaction and Commit, so the catch rolls back only a
            // transaction this method left open.
            bool bInTransaction = false;
            try
            {
                recID = id;

                // Setup(-1) creates a row holding only InsertBy (empty) and the NOW() timestamp,
                // and recID becomes the value ReturnPK returns.
                if (recID == -1)
                {
                    // The switch has only a default branch, so every provider takes the same path.
                    switch(DBUtils.SQLProviderType)
                    {
                        default:
                        {
                            DbCommand dbCommand = null;
                            
                            DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                            dbCommand = DBUtils.dbDataAdapter.InsertCommand;
                            dbCommand.CommandText = "insert into " + Constants.Tables.Contacts_ContactPerson + ""
                                                      + " (InsertBy, InsertTime) Values (@InsertBy, NOW()); ";
                            dbCommand.Parameters.Add(DBUtils.GetDBParamString("@InsertBy", ""));
                            
                            TTransactionStruct tr = DBUtils.BeginTransaction();
                            bInTransaction = true;
                            dbCommand.Transaction = DBUtils.dbTransaction;
                            dbCommand.ExecuteNonQuery();
                            // ReturnPK is called before Commit, inside the transaction that made
                            // the insert.
                            recID = DBUtils.ReturnPK(Constants.Tables.Contacts_ContactPerson, Constants.ContactPersonColumns.ContactPersonID);
                           
                            TBaseStruct bs = DBUtils.Commit();
                            bInTransaction = false;
                            // The row is a placeholder until OK succeeds. This flag makes
                            // FormClosing delete it if the dialog is left any other way.
                            DelRecOnExit = true;
                            break;
                        }
                    }
                    
                }
                else
                {
                    // Reads with the lock timeout. A non-zero Result returns -1 before the
                    // sub-controls are set up. An ID with no row throws on Rows[0], which the
                    // catch also turns into -1.
                    TDataSetStruct v = DBUtils.GetDataSet("select * from " + Constants.Tables.Contacts_ContactPerson + " where ContactPersonID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (v.BasePackage.Result != 0)
                        return -1;
                    DataRow dr = v.dataSet.Tables[0].Rows[0];
                    
                    ActivateFields(dr);
                }
                
                // Runs for both new and existing rows, so every sub-control works against the same
                // ContactID. Each one loads with -1 after getting the form name and the ID.
                ucAddress1.ParentName = this.Name;
                ucAddress1.ContactID = recID;
                ucAddress1.GetAddress(-1);
                
                
                ucEmail1.ParentName = this.Name;        
                ucEmail1.ContactID = recID;
                ucEmail1.GetEmail(-1);
                
                ucMessengerAddress1.ParentName = this.Name;        
                ucMessengerAddress1.ContactID = recID;
                ucMessengerAddress1.GetMessengerAddress(-1);
                
                ucPhone1.ParentName = this.Name;      
                ucPhone1.ContactID = recID;
                ucPhone1.GetPhone(-1);
                
                return 0;
            }
            catch (Exception e)
            {
                // Any failure is logged and reported as -1. A rollback happens only if the
                // insert's transaction was still open.
                if (bInTransaction)
                    DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error:" + e.Message);
                return -1;
            }
        }
        
        // init datacontrols by datarow table
        private void ActivateFields(DataRow dr)
        {
            txtFName.Text  = dr["FName"].ToString();
            txtLName.Text = dr["LName"].ToString();
            // The cast requires IsMain to hold a boolean. A DBNull throws here, and Setup's catch
            // returns -1.
            chkPerson.Checked = (Boolean)dr["IsMain"];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // First name is checked before last name, and whitespace-only text counts as empty.
            // Each failure shows a warning, moves focus and leaves the dialog open.
            if (txtFName.Text.Trim() == "")
            {
                System.Windows.Forms.DialogResult dr1 = gf.pMessage("Morate vnesti ime kontaktne osebe.",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFName.Focus();
            }
            else
            {
                if (txtLName.Text.Trim() == "")
                {
                    System.Windows.Forms.DialogResult dr1 = gf.pMessage("Morate vnesti priimek kontaktne osebe.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtLName.Focus();
                }
                else
                {
                    

                    DbCommand dbCommand = null;
                    dbCommand = DBUtils.CommandUpdate();
                    
                    // An update rather than an insert, because Setup has already given recID a
                    // row. Only the row with this ContactPersonID changes.
                    dbCommand.CommandText = "update " + Constants.Tables.Contacts_ContactPerson + " set "
                                       + "LName=@LName,"
                                       + "FName=@FName,"
                                       + "IsMain=@IsMain,"
                                       + "SiteID=@SiteID,"
                                       + "BankTypeID=@BankTypeID,"
                                       + "BankAccID=@BankAccID "
                                       + "where ContactPersonID=" + recID.ToString();

                    dbCommand.Parameters.Add(DBUtils.GetDBParamString("@LName", txtLName.Text));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamString("@FName", txtFName.Text));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamBool("@IsMain", chkPerson.Checked));
                    // All three owner IDs pass through GetDBParamInt32BiggerThan0, with -1 when
                    // the caller set none.
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SiteID", SiteID));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BankTypeID", BankTypeID));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BankAccID", BankAccID));

                    
                    try
                    {
                        TTransactionStruct tr = DBUtils.BeginTransaction();
                        dbCommand.Transaction = DBUtils.dbTransaction;
                        dbCommand.ExecuteNonQuery();
                        if (recID == -1)
                        {
                            recID = DBUtils.ReturnPK(Constants.Tables.Contacts_ContactPerson, Constants.ContactPersonColumns.ContactPersonID);
                        }
                        // Called before Commit, so clearing the other main persons and this update
                        // either commit together or roll back together.
                        if (chkPerson.Checked)
                            updateContactPerson();
                            
                        TBaseStruct bs = DBUtils.Commit();
                        // Cleared only after a successful commit, so the FormClosing that follows
                        // keeps the row.
                        DelRecOnExit = false;
                    }
                    catch (Exception ex)
                    {
                        // On failure the change is rolled back and logged. The method returns
                        // without setting DialogResult, so the dialog stays open and DelRecOnExit
                        // keeps its value.
                        DBUtils.Rollback();
                        FileUtils.WriteInLogIMA("Error:" + ex.Message);
                        return;
                    }
                    // Setting DialogResult on a modal dialog closes it, which runs
                    // dlgClient_FormClosing.
                    DialogResult = DialogResult.OK;
                }
            }
        }
        
       /// <summary>
       /// Must run inside the transaction opened by btnOK_Click. It sets IsMain false on the
       /// other person rows of the same owner. Each later test overwrites
       /// CommandText, so when several owner IDs are set, BankAccID takes precedence over
       /// BankTypeID, and BankTypeID over SiteID.
       /// </summary>
       private void updateContactPerson()
        {
            DbCommand dc = DBUtils.CommandUpdate();
            // The command must join the caller's open transaction, or it would run outside the
            // update it belongs with.
            dc.Transaction = DBUtils.dbTransaction;
            // Example: with SiteID=5, BankTypeID=-1, BankAccID=9 and recID=12, the final text
            // clears IsMain where BankAccID=9 and contactpersonID <> 12, and rows of site 5 are
            // left as they are.
            if (SiteID != -1)
                dc.CommandText = "update " + Constants.Tables.Contacts_ContactPerson + " set IsMain = false where SiteID ="+ SiteID.ToString() +" and contactpersonID <> " + recID.ToString();
            if (BankTypeID != -1)            
                dc.CommandText = "update " + Constants.Tables.Contacts_ContactPerson + " set IsMain = false where BankTypeID ="+ BankTypeID.ToString() +" and contactpersonID <> " + recID.ToString();
            if (BankAccID != -1)
                dc.CommandText = "update " + Constants.Tables.Contacts_ContactPerson + " set IsMain = false where BankAccID ="+ BankAccID.ToString() +" and contactpersonID <> " + recID.ToString();
            // The returned count of changed rows is not used.
            int i = dc.ExecuteNonQuery(); 
        } 
        
        /// <summary>
        /// Runs on every close, whether by OK, cancel or the window button. It deletes the record
        /// only while DelRecOnExit is still set.
        /// </summary>
        private void dlgClient_FormClosing(object sender, FormClosingEventArgs e)
        {
            int ret = 0;
            try
            {
                if (DelRecOnExit == true)
                {
                    switch (DBUtils.SQLProviderType)
                    {
                        default:  
                            // Deletes by ContactPersonID = recID, so only the placeholder row made
                            // by Setup(-1) is removed.
                            ret = DBUtils.DeleteRecord(Constants.Tables.Contacts_ContactPerson, Constants.ContactPersonColumns.ContactPersonID, recID, false, false, true);
                            break;
                    } 
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so the close goes on and the four grid states
                // below are still saved.
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Izjema:" + ex.Message);
            }
            
            // shrani nastavitve contolov na datasetu
            ucAddress1.SaveGridState();
            ucPhone1.SaveGridState();
            ucEmail1.SaveGridState();
            ucMessengerAddress1.SaveGridState();
        }
        
        /// <summary>
        /// Expands the address panel and moves focus to the address control.
        /// </summary>
        private void mnuGeneral_Click(object sender, System.EventArgs e)
        {
            pnlContactAddress.Collapsed = false;
            ucAddress1.Focus();
        }
        
        /// <summary>
        /// Expands the communications panel and moves focus to the phone control, the first column
        /// of that panel.
        /// </summary>
        private void mnuAccountingSaldo_Click(object sender, System.EventArgs e)
        {
            pnlCommunications.Collapsed = false;
            ucPhone1.Focus();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Designer components are released only on an explicit Dispose. The base form then
        /// releases its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContactPerson));
            this.mnuGeneral = new pComponents.pDlgSubPageLeftMenuItem();
            this.mnuAccountingSaldo = new pComponents.pDlgSubPageLeftMenuItem();
            this.pnlContactAddress = new pComponents.pCollapsePanel();
            this.ucAddress1 = new ucAddress();
            this.pnlCommunications = new pComponents.pCollapsePanel();
            this.tlpCommunications = new pComponents.pTableLayoutPanel();
            this.ucEmail1 = new ima.UserControls.ucEmail();
            this.ucPhone1 = new ima.UserControls.ucPhone();
            this.ucMessengerAddress1 = new ucMessengerAddress();
            this.pLabel1 = new pComponents.pLabel();
            this.txtLName = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.txtFName = new pComponents.pTextBox();
            this.chkPerson = new pComponents.pCheckBox();
            this.tblColLine = new pComponents.pPanel();
            this.tlpRoot = new pComponents.pTableLayoutPanel();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlContactAddress.SuspendLayout();
            this.pnlCommunications.SuspendLayout();
            this.tlpCommunications.SuspendLayout();
            this.tlpRoot.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.mnuGeneral);
            this.pnlLeftMenu.Controls.Add(this.mnuAccountingSaldo);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 651);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.mnuAccountingSaldo, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.mnuGeneral, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.chkPerson);
            this.pnlTop.Controls.Add(this.pLabel1);
            this.pnlTop.Controls.Add(this.txtLName);
            this.pnlTop.Controls.Add(this.pLabel2);
            this.pnlTop.Controls.Add(this.txtFName);
            this.pnlTop.Size = new System.Drawing.Size(1250, 66);
            this.pnlTop.Controls.SetChildIndex(this.txtFName, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel2, 0);
            this.pnlTop.Controls.SetChildIndex(this.txtLName, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlTop.Controls.SetChildIndex(this.chkPerson, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.AutoScroll = true;
            this.pnlCenter.Controls.Add(this.tlpRoot);
            this.pnlCenter.Controls.Add(this.tblColLine);
            this.pnlCenter.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnlCenter.Size = new System.Drawing.Size(923, 584);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 517);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 651);
            this.pPanel1.Size = new System.Drawing.Size(1123, 36);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(913, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Property.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "Insert.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "Edit.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "Find.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "priceRatio.gif");
            // 
            // mnuGeneral
            //
            this.mnuGeneral.ForeColor = System.Drawing.Color.LightBlue;
            this.mnuGeneral.Location = new System.Drawing.Point(12, 75);
            this.mnuGeneral.Name = "mnuGeneral";
            this.mnuGeneral.Size = new System.Drawing.Size(168, 17);
            this.mnuGeneral.TabIndex = 10;
            this.mnuGeneral.Text = "Naslov";
            this.mnuGeneral.Click += new System.EventHandler(this.mnuGeneral_Click);
            // 
            // mnuAccountingSaldo
            // 
            this.mnuAccountingSaldo.ForeColor = System.Drawing.Color.LightBlue;
            this.mnuAccountingSaldo.Location = new System.Drawing.Point(12, 99);
            this.mnuAccountingSaldo.Name = "mnuAccountingSaldo";
            this.mnuAccountingSaldo.Size = new System.Drawing.Size(168, 17);
            this.mnuAccountingSaldo.TabIndex = 11;
            this.mnuAccountingSaldo.Text = "Komunikacije";
            this.mnuAccountingSaldo.Click += new System.EventHandler(this.mnuAccountingSaldo_Click);
            // 
            // pnlContactAddress
            // 
            this.pnlContactAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnlContactAddress.CanCollapse = false;
            this.pnlContactAddress.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pnlContactAddress.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pnlContactAddress.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlContactAddress.Controls.Add(this.ucAddress1);
            this.pnlContactAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContactAddress.FullHeight = 200;
            this.pnlContactAddress.FullWidth = 200;
            this.pnlContactAddress.Int1 = 0;
            this.pnlContactAddress.Int2 = 0;
            this.pnlContactAddress.Int3 = 0;
            this.pnlContactAddress.Int4 = 0;
            this.pnlContactAddress.Location = new System.Drawing.Point(3, 3);
            this.pnlContactAddress.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlContactAddress.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pnlContactAddress.Name = "pnlContactAddress";
            this.pnlContactAddress.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlContactAddress.Size = new System.Drawing.Size(911, 281);
            this.pnlContactAddress.Str1 = null;
            this.pnlContactAddress.Str2 = null;
            this.pnlContactAddress.Str3 = null;
            this.pnlContactAddress.Str4 = null;
            this.pnlContactAddress.TabIndex = 2;
            this.pnlContactAddress.Title = "";
            this.pnlContactAddress.TitleAntiAlias = false;
            this.pnlContactAddress.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlContactAddress.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pnlContactAddress.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlContactAddress.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // ucAddress1
            // 
            this.ucAddress1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucAddress1.Location = new System.Drawing.Point(4, 24);
            this.ucAddress1.Name = "ucAddress1";
            this.ucAddress1.Size = new System.Drawing.Size(902, 250);
            this.ucAddress1.TabIndex = 100;
            // 
            // pnlCommunications
            // 
            this.pnlCommunications.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnlCommunications.CanCollapse = false;
            this.pnlCommunications.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pnlCommunications.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pnlCommunications.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlCommunications.Controls.Add(this.tlpCommunications);
            this.pnlCommunications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCommunications.FullHeight = 200;
            this.pnlCommunications.FullWidth = 200;
            this.pnlCommunications.Int1 = 0;
            this.pnlCommunications.Int2 = 0;
            this.pnlCommunications.Int3 = 0;
            this.pnlCommunications.Int4 = 0;
            this.pnlCommunications.Location = new System.Drawing.Point(3, 295);
            this.pnlCommunications.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlCommunications.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pnlCommunications.Name = "pnlCommunications";
            this.pnlCommunications.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlCommunications.Size = new System.Drawing.Size(911, 281);
            this.pnlCommunications.Str1 = null;
            this.pnlCommunications.Str2 = null;
            this.pnlCommunications.Str3 = null;
            this.pnlCommunications.Str4 = null;
            this.pnlCommunications.TabIndex = 18;
            this.pnlCommunications.Title = "";
            this.pnlCommunications.TitleAntiAlias = false;
            this.pnlCommunications.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCommunications.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pnlCommunications.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlCommunications.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // tlpCommunications
            // 
            this.tlpCommunications.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCommunications.ColumnCount = 3;
            this.tlpCommunications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tlpCommunications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlpCommunications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlpCommunications.Controls.Add(this.ucEmail1, 1, 0);
            this.tlpCommunications.Controls.Add(this.ucPhone1, 0, 0);
            this.tlpCommunications.Controls.Add(this.ucMessengerAddress1, 2, 0);
            this.tlpCommunications.Location = new System.Drawing.Point(4, 26);
            this.tlpCommunications.Name = "tlpCommunications";
            this.tlpCommunications.RowCount = 1;
            this.tlpCommunications.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCommunications.Size = new System.Drawing.Size(902, 249);
            this.tlpCommunications.TabIndex = 0;
            // 
            // ucEmail1
            // 
            this.ucEmail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEmail1.Location = new System.Drawing.Point(399, 3);
            this.ucEmail1.Name = "ucEmail1";
            this.ucEmail1.Size = new System.Drawing.Size(246, 243);
            this.ucEmail1.TabIndex = 0;
            // 
            // ucPhone1
            // 
            this.ucPhone1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPhone1.Location = new System.Drawing.Point(3, 3);
            this.ucPhone1.Name = "ucPhone1";
            this.ucPhone1.Size = new System.Drawing.Size(390, 243);
            this.ucPhone1.TabIndex = 1;
            // 
            // ucMessengerAddress1
            // 
            this.ucMessengerAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMessengerAddress1.Location = new System.Drawing.Point(651, 3);
            this.ucMessengerAddress1.Name = "ucMessengerAddress1";
            this.ucMessengerAddress1.Size = new System.Drawing.Size(248, 243);
            this.ucMessengerAddress1.TabIndex = 2;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(9, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(130, 17);
            this.pLabel1.TabIndex = 8;
            this.pLabel1.Text = "Ime:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // txtLName
            // 
            this.txtLName.BackColor = System.Drawing.Color.White;
            this.txtLName.DefaultValue = double.NaN;
            this.txtLName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtLName.ForeColor = System.Drawing.Color.Black;
            this.txtLName.Location = new System.Drawing.Point(153, 29);
            this.txtLName.MaxLength = 50;
            this.txtLName.Name = "txtLName";
            this.txtLName.pColor = System.Drawing.Color.White;
            this.txtLName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtLName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtLName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtLName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtLName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtLName.pText1 = "";
            this.txtLName.pText2 = "";
            this.txtLName.pText3 = "";
            this.txtLName.pType = TEditType.etText;
            this.txtLName.Size = new System.Drawing.Size(270, 22);
            this.txtLName.TabIndex = 7;
            this.txtLName.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(154, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(269, 17);
            this.pLabel2.TabIndex = 9;
            this.pLabel2.Text = "Priimek:";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // txtFName
            // 
            this.txtFName.BackColor = System.Drawing.Color.White;
            this.txtFName.DefaultValue = double.NaN;
            this.txtFName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFName.ForeColor = System.Drawing.Color.OrangeRed;
            this.txtFName.Location = new System.Drawing.Point(9, 29);
            this.txtFName.MaxLength = 10;
            this.txtFName.Name = "txtFName";
            this.txtFName.pColor = System.Drawing.Color.White;
            this.txtFName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtFName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFName.pText1 = "";
            this.txtFName.pText2 = "";
            this.txtFName.pText3 = "";
            this.txtFName.pType = TEditType.etText;
            this.txtFName.Size = new System.Drawing.Size(130, 22);
            this.txtFName.TabIndex = 6;
            this.txtFName.Value = "";
            // 
            // chkPerson
            // 
            this.chkPerson.Location = new System.Drawing.Point(429, 27);
            this.chkPerson.Name = "chkPerson";
            this.chkPerson.Size = new System.Drawing.Size(190, 24);
            this.chkPerson.TabIndex = 10;
            this.chkPerson.Text = "Glavna kontaktna oseba";
            this.chkPerson.UseVisualStyleBackColor = true;
            // 
            // tblColLine
            // 
            this.tblColLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblColLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.tblColLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.tblColLine.Location = new System.Drawing.Point(3, 0);
            this.tblColLine.Name = "tblColLine";
            this.tblColLine.Size = new System.Drawing.Size(917, 5);
            this.tblColLine.TabIndex = 20;
            // 
            // tlpRoot
            // 
            this.tlpRoot.ColumnCount = 1;
            this.tlpRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRoot.Controls.Add(this.pnlContactAddress, 0, 0);
            this.tlpRoot.Controls.Add(this.pnlCommunications, 0, 2);
            this.tlpRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRoot.Location = new System.Drawing.Point(3, 5);
            this.tlpRoot.Name = "tlpRoot";
            this.tlpRoot.RowCount = 3;
            this.tlpRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRoot.Size = new System.Drawing.Size(917, 579);
            this.tlpRoot.TabIndex = 22;
            // 
            // dlgContactPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1123, 687);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgContactPerson";
            this.SaveSettings = true;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgClient_FormClosing);
            this.Load += new System.EventHandler(this.Form_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlContactAddress.ResumeLayout(false);
            this.pnlCommunications.ResumeLayout(false);
            this.tlpCommunications.ResumeLayout(false);
            this.tlpRoot.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
