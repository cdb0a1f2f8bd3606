using pComponents;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;
using System;
using System.Drawing;
using pCommon;
using Utils;
using Repository;
namespace ima.Workflow.ServiceDocs
{
    public class frmIncompleteServiceDocs : frmChildBase
    {
        private const string DocumentsTable = "cmn_documents";

        public frmIncompleteServiceDocs()
        {            
            InitializeComponent();
            MyGrid.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(tsMain);
            
            Functions.FillCombo(cmbPlace, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(null, false), true, false);

            DataSet ds = Functions.GetPartnerListWithNumber(true, true, false).dataSet;
            Functions.FillMultiColumnCombo(cmbCompany, "prt_PartnerID", "prt_Name", ds.Copy(), true, false);
            Functions.FillMultiColumnCombo(cmbPartner, "prt_PartnerID", "prt_Name", ds.Copy(), true, false);
        }
        void Locate(int pID)
        {
            string sWhere = (rbFilter1.Checked ? "eFormStatus != 2" : "eFormStatus != 3");

            string myWhereCompRes = "";
            string myWhereByPlace = "";
            string myWhereByPartner = "";
            string myWhereBySearch = "";

            myWhereCompRes = "" + (Functions.ComboSelValue(cmbCompany) > 0 ? (" AND m_EmployeeCompanyReservation = " + Functions.ComboSelValue(cmbCompany)) : "") + "";
            myWhereByPlace = "" + (Functions.ComboSelValue(cmbPlace) > 0 ? (" AND m_EmployeeID = " + Functions.ComboSelValue(cmbPlace) + " AND m_EmployeeID != m_EmployeeCustomerOrderID ") : "") + "";
            myWhereByPartner = "" + (Functions.ComboSelValue(cmbPartner) > 0 ? (" AND m_EmployeePartnerID = " + Functions.ComboSelValue(cmbPartner)) : "") + "";
            myWhereBySearch = "" + (txtSearch.Text != "" ? ("AND CONCAT(m_ConnectedRecord,' ', m_EmployeeCustomerOrderID, m_ConnectedRecordsAdditional) LIKE " + "'" + MySql.Data.MySqlClient.MySqlHelper.EscapeString("%" + txtSearch.Text + "%") + "'" + "") : "");

            string sSQL = "SELECT cdDocumentRecordID AS m_Id "
            + ", cdBasisRecordID "
            + ", cdDocumentRecordID "
            + ", cdEquipmentID "
            + ", cdCustomerOrderID "
            + ", cdPartnerID "
            + ", cdPartnerAddressID "
            + ", cdServiceDocType2 AS [m_ServiceDocType2] "
            + ", CASE WHEN cdServiceDocType2 = 0 THEN 1 ELSE 0 END AS [cdCreationFromTechnology1] "
            + ", CASE WHEN cdServiceDocType2 = 1 THEN 2 ELSE 0 END AS [cdCreationFromTechnology2] "
            + ", CASE WHEN eFormStatus = 0 THEN 0 WHEN eFormStatus = 1 THEN 1 ELSE 2 END AS [m_eFormStatus] "
            + ", cdConnectedRecord AS [m_ConnectedRecord] "
            + ", cdEmployeeCustomerOrderID AS [m_EmployeeCustomerOrderID] "
            + ", cdOrderDescription AS [m_OrderDescription] "
            + ", cdLocationArchiveID AS [m_LocationArchiveID] "
            + ", cdName AS [m_Name] "
            + ", cdEmail AS [m_Email] "
            + ", cdPhone AS [m_Phone] "
            + ", cdPartnerBrief AS [m_PartnerBrief] "
            + ", cdPartnerFullName AS [m_PartnerFullName] "
            + ", cdPartnerAcronym AS [m_PartnerAcronym] "
            + ", cdPartnerAddress AS [m_PartnerAddress] "
            + ", cdClientName AS [m_ClientName] "
            + ", cdEmailArchive AS [m_EmailArchive] "
            + ", cdPhoneArchive AS [m_PhoneArchive] "
            + ", cdClientBrief AS [m_ClientBrief] "
            + ", cdClientFullName AS [m_ClientFullName] "
            + ", cdClientAcronym AS [m_ClientAcronym] "
            + ", cdClientAddress AS [m_ClientAddress] "
            + ", cdEquipmentDescriptionCustomer AS [m_EquipmentDescriptionCustomer] "
            + ", cdEquipmentSN AS [m_EquipmentSN] "
            + ", cdEquipmentConnectType AS [m_EquipmentConnectType] "
            + ", cdEquipmentProfileName AS [m_EquipmentProfileName] "
            + ", cdEquipmentRemarks AS [m_EquipmentRemarks] "
            + ", cdEmployeeID AS [m_EmployeeID] "
            + ", cdEmployeeServiceFullName AS [m_EmployeeServiceFullName] "
            + ", cdEmployeeStatusName AS [m_EmployeeStatusName] "
            + ", cdEmployeeEmail AS [m_EmployeeEmail] "
            + ", cdEmployeePhone AS [m_EmployeePhone] "
            + ", cdEmployeePartnerID AS [m_EmployeePartnerID] "
            + ", cdEmployeePartnerBrief AS [m_EmployeePartnerBrief] "
            + ", cdEmployeeCompanyReservation AS [m_EmployeeCompanyReservation] "
            + ", cdEmployeeCustomerOrderID AS [m_EmployeeCustomerOrderID] "
            + ", cdCreatedCustomerOrder AS [m_CreatedCustomerOrder] "
            + ", cdDateOfAddingOrder AS [m_DateOfAddingOrder] "
            + ", cdCreatedServiceDoc AS [m_CreatedServiceDoc] "
            + ", cdTechnologyDocumentDescription AS [m_TechnologyDocumentDescription] "
            + ", cdConversion AS [m_Conversion] "
            + ", cdPriceRecCalcRecord AS [m_PriceRecCalcRecord] "
            + ", cdCustomer AS [m_Customer] "
            + ", cdUnit AS [m_Unit] "
            + ", cdPartnerImaCode AS [m_PartnerImaCode] "
            + ", cdImaOrderNo AS [m_ImaOrderNo] "
            + ", cdContractNumber AS [m_ContractNumber] "
            + ", cdContract AS [m_Contract] "
            + ", cdStockSerialNumbEvidence AS [m_StockSerialNumbEvidence] "
            + ", cdStockSerialNumbEvidenceText AS [m_StockSerialNumbEvidenceText] "
            + ", cdStockSerialNumbEvidenceFeature AS [m_StockSerialNumbEvidenceFeature] "
            + ", cdLastCalibrationCorrectionDate AS [m_LastCalibrationCorrectionDate] "
            + ", cdGoodsName AS [m_GoodsName] "
            + ", cdIDNumber AS [m_IDNumber] "
            + ", cdMainSN AS [m_MainSN] "
            + ", cdManufactureYear AS [m_ManufactureYear] "
            + ", cdFlowSystemCode AS [m_FlowSystemCode] "
            + ", cdEquipmentClassificationCode AS [m_EquipmentClassificationCode] "
            + ", cdEquipmentConnectTypeCode AS [m_EquipmentConnectTypeCode] "
            + ", cdProtectionClassCode AS [m_ProtectionClassCode] "
            + ", cdEquipmentModificationStatusCode AS [m_EquipmentModificationStatusCode] "
            + ", cdEquipmentModificationStatus AS [m_EquipmentModificationStatus] "
            + ", cdOrderDescriptionShort AS [m_OrderDescriptionShort] "
            + ", cdDescription AS [m_Description] "
            + ", cdTechnologyDescription AS [m_TechnologyDescription] "
            + ", cdTransportTime AS [m_TransportTime] "
            + ", cdTechnologyPlace AS [m_TechnologyPlace] "
            + ", cdTechDescByEmployee AS [m_TechDescByEmployee] "
            + ", cdTechDescByEmployeeDays AS [m_TechDescByEmployeeDays] "
            + ", cdTechDescByEmployeeStatus AS [m_TechDescByEmployeeStatus] "
            + ", cdServicesTimeIDs AS [m_ServicesTimeIDs] "
            + ", cdCertificateIDs AS [m_CertificateIDs] "
            + ", cdFormStatusByEmployee AS [m_FormStatusByEmployee] "
            + ", cdEFormStatusByEmployee AS [m_EFormStatusByEmployee] "
            + ", '' AS FormData "
            + ", '' AS FormDataArray "
            + ", cdSerialNumbersForGraph AS [m_SerialNumbersForGraph] "
            + ", cdPartnerCertificateIDsShort AS [m_CertificateIDsShort]"
            + ", cdCustomerOrderID AS [m_ID] "
            + "FROM cmn_documents "
            + "WHERE cdServiceDocType2 IN (0,1) AND cdDeleted = 0 {0} {1} {2} {3} AND ({4}) GROUP BY cdCustomerOrderID ";

            Utils.Definitions.TDataSetStruct myData = DatabaseUtils.DBUtils.GetDataSet(string.Format(sSQL, myWhereCompRes, myWhereByPlace, myWhereByPartner, myWhereBySearch, sWhere));

            if (myData.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(MyGrid, this.Name);
                MyGrid.Setup(myData.dataSet, "m_Id", GV.gv.UserData.HeadersMultiline);
                if (pID != -1) MyGrid.Locate("m_Id", pID);
            }
            else FileUtils.WriteInLogIMA("Locate - ERROR: " + myData.BasePackage.LogMessage);
        }

        private void MyGrid_pBeforeCellPainting(object sender, int rowIndex, int colIndex, DataGridViewRow row)
        {
            MyGrid.SpecialBackColor = Color.White;
            if (FinFunc.GetObjValInt(row.Cells["m_eFormStatus"].Value, 0) == 1) MyGrid.SpecialBackColor = Color.FromArgb(255, 238, 236);
            if (FinFunc.GetObjValInt(row.Cells["m_eFormStatus"].Value, 0) == 2) MyGrid.SpecialBackColor = Color.LightYellow;
        }

        private void tsbRefresh_Click(object sender, System.EventArgs e)
        {
             Locate(MyGrid.CurrentID);
        }


        private void tsmiDocuments_Click(object sender, System.EventArgs e)
        {
            if (MyGrid.CurrentID == -1) return;

            dlgUploadedDocs mFrm = new dlgUploadedDocs();
            mFrm.Setup(DocumentsTable, MyGrid.CurrentID);
            DialogResult MyRes = mFrm.ShowDialog();
            mFrm.Dispose();
        }

        private void tsmiImages_Click(object sender, System.EventArgs e)
        {
            if (MyGrid.CurrentID == -1) return;

            dlgUploadedImages mFrm = new dlgUploadedImages();
            mFrm.Setup(DocumentsTable, MyGrid.CurrentID);
            DialogResult MyRes = mFrm.ShowDialog();
            mFrm.Dispose();
        }

        private void tsbEdit_Click(object sender, System.EventArgs e)
        {
            if (FinFunc.GetObjValInt(MyGrid.MyCurrentRow.Cells["m_eFormStatus"].Value, 0) == 0) _Edit();
            else if (FinFunc.GetObjValInt(MyGrid.MyCurrentRow.Cells["m_eFormStatus"].Value, 0) == 1) _EditSimplified();
            else _EditAdditional();
        }

        private void _EditAdditional() {

            dlgServiceDocAdditional mFrm = new dlgServiceDocAdditional();
            try
            {
                this.SyncGrid = false;

                if (Locking.IsRecordLocked(DocumentsTable, MyGrid.CurrentID)) return;

                bool bLock = Locking.LockRecord(DocumentsTable, MyGrid.CurrentID);
                mFrm.showEmployees = true;

                if (mFrm.Setup(MyGrid.CurrentID) == 0)
                {
                    DialogResult MyRes = mFrm.ShowDialog();

                    if (mFrm.DialogResult == DialogResult.OK)
                    {
                        Locate(mFrm.recID);

                        (this.ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult MyRes = gf.pMessage("Error", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(Name + " - ERROR: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(DocumentsTable, MyGrid.CurrentID);
                this.SyncGrid = true;
                mFrm.Dispose();
            }
        }


        private void _EditSimplified()
        {
            dlgServiceDocSimplified mFrm = new dlgServiceDocSimplified();
            try
            {
                this.SyncGrid = false;
                if (Locking.IsRecordLocked(DocumentsTable, MyGrid.CurrentID))
                {
                    return;
                }

                bool bLock = Locking.LockRecord(DocumentsTable, MyGrid.CurrentID);

                if (mFrm.Setup(MyGrid.CurrentID) == 0)
                {
                    mFrm.ShowDialog();

                    if (mFrm.DialogResult == DialogResult.OK)
                    {
                        Locate(mFrm.recID);
                        (this.ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult MyRes = gf.pMessage("Error", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("_EditSimplified - ERROR: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(DocumentsTable, MyGrid.CurrentID);
                this.SyncGrid = true;
                mFrm.Dispose();
            }
        }

        private void _Edit() {

            dlgServiceDocument mFrm = new dlgServiceDocument();
            try
            {
                this.SyncGrid = false;

                 if (Locking.IsRecordLocked(DocumentsTable, MyGrid.CurrentID)) return;

                    bool bLock = Locking.LockRecord(DocumentsTable, MyGrid.CurrentID);

                 if (mFrm.Setup(MyGrid.CurrentID) == 0)
                 {
                    mFrm.ShowDialog();

                    if (mFrm.DialogResult == DialogResult.OK)
                    {
                        Locate(mFrm.recID);

                        (this.ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                 }
                 else Functions.ShowInsertError();
            }
            catch (System.Exception ex)
            {
                DialogResult MyRes = gf.pMessage("Error", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("_Edit - ERROR: " + ex.Message);                
            }
            finally
            {                
                bool bLock = Locking.UnlockOwnRecord(DocumentsTable, MyGrid.CurrentID);
                this.SyncGrid = true;
                mFrm.Dispose();
            }        
        }
        private void frmIncompleteServiceDocs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2 && tsbRefresh.Enabled) tsbRefresh_Click(null, null);
            if (e.KeyCode == System.Windows.Forms.Keys.F6 && tsbEdit.Enabled) tsbEdit_Click(tsbEdit, null);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIncompleteServiceDocs));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new pComponents.pPanel();
            this.MyGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.cpLegend = new pComponents.pCollapsePanel();
            this.tlpLegend = new pComponents.pTableLayoutPanel();
            this.pnlLegendRed = new pComponents.pPanel();
            this.lblLegendRed = new pComponents.pLabel();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.pnlLine = new pComponents.pPanel();
            this.lblStatus = new pComponents.pLabel();
            this.rbFilter2 = new pComponents.pRadioButton();
            this.rbFilter1 = new pComponents.pRadioButton();
            this.txtSearch = new pComponents.pTextBox();
            this.lblSearch = new pComponents.pLabel();
            this.cmbPartner = new pComponents.pMultiColumnCombo();
            this.lblPartner = new pComponents.pLabel();
            this.cmbCompany = new pComponents.pMultiColumnCombo();
            this.cmbPlace = new pComponents.pComboBox();
            this.lblCompany = new pComponents.pLabel();
            this.lblPlace = new pComponents.pLabel();
            this.tsMain = new pComponents.pToolStrip();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddDocuments = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiDocuments = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImages = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.pnlLegendYellow = new pComponents.pPanel();
            this.lblLegendYellow = new pComponents.pLabel();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).BeginInit();
            this.cpLegend.SuspendLayout();
            this.tlpLegend.SuspendLayout();
            this.cpFilter.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_NO__LOC___ImlGridMenu_T01.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "_#NO_LOC#_18");
            this.imlGridMenu.Images.SetKeyName(1, "_#NO_LOC#_19");
            this.imlGridMenu.Images.SetKeyName(2, "_#NO_LOC#_20");
            this.imlGridMenu.Images.SetKeyName(3, "_#NO_LOC#_17");
            this.imlGridMenu.Images.SetKeyName(4, "_#NO_LOC#_21");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.MyGrid);
            this.pnlMain.Controls.Add(this.cpLegend);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 30);
            this.pnlMain.Name = "_#NO_LOC#_53";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(6, 6, 0, 6);
            this.pnlMain.Size = new System.Drawing.Size(1061, 523);
            this.pnlMain.TabIndex = 29;
            // 
            // MyGrid
            // 
            this.MyGrid.AllowUserToAddRows = false;
            this.MyGrid.AllowUserToDeleteRows = false;
            this.MyGrid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MyGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MyGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MyGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.MyGrid.DisplayBlobRectangle = true;
            this.MyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyGrid.GridSettings = this.grs;
            this.MyGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("_NO__LOC___MyGrid.HiddenFields")));
            this.MyGrid.HideFieldsSetAsHidden = true;
            this.MyGrid.Language = null;
            this.MyGrid.Location = new System.Drawing.Point(6, 184);
            this.MyGrid.MenuImageList = null;
            this.MyGrid.MultiSelect = false;
            this.MyGrid.Name = "_#NO_LOC#_78";
            this.MyGrid.NoOrderFields = null;
            this.MyGrid.OrderingColumnDiffColor = false;
            this.MyGrid.ReadOnly = true;
            this.MyGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.MyGrid.RowTemplate.Height = 17;
            this.MyGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MyGrid.ShowChecks = false;
            this.MyGrid.ShowColProp = true;
            this.MyGrid.ShowExport = true;
            this.MyGrid.ShowZeros = true;
            this.MyGrid.Size = new System.Drawing.Size(1055, 277);
            this.MyGrid.TabIndex = 1;
            this.MyGrid.WrapTitle = false;
            this.MyGrid.pBeforeCellPainting += new TBeforeCellPaintingEvent(this.MyGrid_pBeforeCellPainting);
            // 
            // cpLegend
            // 
            this.cpLegend.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpLegend.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpLegend.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpLegend.Controls.Add(this.tlpLegend);
            this.cpLegend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cpLegend.FullHeight = 56;
            this.cpLegend.FullWidth = 200;
            this.cpLegend.Int1 = 0;
            this.cpLegend.Int2 = 0;
            this.cpLegend.Int3 = 0;
            this.cpLegend.Int4 = 0;
            this.cpLegend.Location = new System.Drawing.Point(6, 461);
            this.cpLegend.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpLegend.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpLegend.Name = "_#NO_LOC#_79";
            this.cpLegend.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpLegend.Size = new System.Drawing.Size(1055, 56);
            this.cpLegend.Str1 = null;
            this.cpLegend.Str2 = null;
            this.cpLegend.Str3 = null;
            this.cpLegend.Str4 = null;
            this.cpLegend.TabIndex = 31;
            this.cpLegend.Title = "_#NO_LOC#_29";
            this.cpLegend.TitleAntiAlias = false;
            this.cpLegend.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpLegend.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.cpLegend.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpLegend.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // tlpLegend
            // 
            this.tlpLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLegend.ColumnCount = 13;
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.Controls.Add(this.pnlLegendRed, 0, 0);
            this.tlpLegend.Controls.Add(this.lblLegendRed, 0, 0);
            this.tlpLegend.Controls.Add(this.pnlLegendYellow, 8, 0);
            this.tlpLegend.Controls.Add(this.lblLegendYellow, 12, 0);
            this.tlpLegend.Location = new System.Drawing.Point(7, 28);
            this.tlpLegend.Name = "_#NO_LOC#_120";
            this.tlpLegend.RowCount = 1;
            this.tlpLegend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLegend.Size = new System.Drawing.Size(1041, 22);
            this.tlpLegend.TabIndex = 20;
            // 
            // pnlLegendRed
            // 
            this.pnlLegendRed.BackColor = System.Drawing.Color.MistyRose;
            this.pnlLegendRed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLegendRed.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLegendRed.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLegendRed.Location = new System.Drawing.Point(3, 3);
            this.pnlLegendRed.Name = "_#NO_LOC#_22";
            this.pnlLegendRed.Size = new System.Drawing.Size(14, 16);
            this.pnlLegendRed.TabIndex = 22;
            // 
            // lblLegendRed
            // 
            this.lblLegendRed.AutoSize = true;
            this.lblLegendRed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLegendRed.Int1 = 0;
            this.lblLegendRed.Location = new System.Drawing.Point(23, 0);
            this.lblLegendRed.Name = "_#NO_LOC#_121";
            this.lblLegendRed.pText1 = "";
            this.lblLegendRed.pText2 = "";
            this.lblLegendRed.pText3 = "";
            this.lblLegendRed.Size = new System.Drawing.Size(121, 22);
            this.lblLegendRed.TabIndex = 17;
            this.lblLegendRed.Text = "_#NO_LOC#_93";
            this.lblLegendRed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLegendRed.UseCompatibleTextRendering = true;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSpacer.Location = new System.Drawing.Point(6, 181);
            this.pnlSpacer.Name = "_#NO_LOC#_74";
            this.pnlSpacer.Size = new System.Drawing.Size(1055, 3);
            this.pnlSpacer.TabIndex = 30;
            // 
            // cpFilter
            // 
            this.cpFilter.CanCollapse = false;
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Controls.Add(this.pnlLine);
            this.cpFilter.Controls.Add(this.lblStatus);
            this.cpFilter.Controls.Add(this.rbFilter2);
            this.cpFilter.Controls.Add(this.rbFilter1);
            this.cpFilter.Controls.Add(this.txtSearch);
            this.cpFilter.Controls.Add(this.lblSearch);
            this.cpFilter.Controls.Add(this.cmbPartner);
            this.cpFilter.Controls.Add(this.lblPartner);
            this.cpFilter.Controls.Add(this.cmbCompany);
            this.cpFilter.Controls.Add(this.cmbPlace);
            this.cpFilter.Controls.Add(this.lblCompany);
            this.cpFilter.Controls.Add(this.lblPlace);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 167;
            this.cpFilter.FullWidth = 134;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new System.Drawing.Point(6, 6);
            this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpFilter.Name = "_#NO_LOC#_23";
            this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Size = new System.Drawing.Size(1055, 175);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 0;
            this.cpFilter.Title = "_#NO_LOC#_24";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pnlLine
            // 
            this.pnlLine.BackColor = System.Drawing.Color.Silver;
            this.pnlLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLine.Location = new System.Drawing.Point(10, 73);
            this.pnlLine.Name = "_#NO_LOC#_106";
            this.pnlLine.Size = new System.Drawing.Size(742, 1);
            this.pnlLine.TabIndex = 151;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Int1 = 0;
            this.lblStatus.Location = new System.Drawing.Point(7, 30);
            this.lblStatus.Name = "_#NO_LOC#_105";
            this.lblStatus.pText1 = "";
            this.lblStatus.pText2 = "";
            this.lblStatus.pText3 = "";
            this.lblStatus.Size = new System.Drawing.Size(77, 18);
            this.lblStatus.TabIndex = 150;
            this.lblStatus.Text = "_#NO_LOC#_81";
            this.lblStatus.UseCompatibleTextRendering = true;
            // 
            // rbFilter2
            // 
            this.rbFilter2.ForeColor = System.Drawing.Color.OrangeRed;
            this.rbFilter2.Location = new System.Drawing.Point(169, 49);
            this.rbFilter2.Name = "_#NO_LOC#_104";
            this.rbFilter2.Size = new System.Drawing.Size(157, 20);
            this.rbFilter2.TabIndex = 149;
            this.rbFilter2.TabStop = true;
            this.rbFilter2.Tag = "_#NO_LOC#_2262";
            this.rbFilter2.Text = "_#NO_LOC#_2262";
            this.rbFilter2.UseVisualStyleBackColor = true;
            // 
            // rbFilter1
            // 
            this.rbFilter1.Checked = true;
            this.rbFilter1.ForeColor = System.Drawing.Color.OrangeRed;
            this.rbFilter1.Location = new System.Drawing.Point(6, 49);
            this.rbFilter1.Name = "_#NO_LOC#_103";
            this.rbFilter1.Size = new System.Drawing.Size(157, 20);
            this.rbFilter1.TabIndex = 148;
            this.rbFilter1.TabStop = true;
            this.rbFilter1.Text = "_#NO_LOC#_2242";
            this.rbFilter1.UseVisualStyleBackColor = true;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.DefaultValue = Double.NaN;
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtSearch.Location = new System.Drawing.Point(295, 147);
            this.txtSearch.Name = "_#NO_LOC#_95";
            this.txtSearch.pColor = System.Drawing.Color.White;
            this.txtSearch.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtSearch.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSearch.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtSearch.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtSearch.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtSearch.pText1 = "";
            this.txtSearch.pText2 = "";
            this.txtSearch.pText3 = "";
            this.txtSearch.pType = TEditType.etText;
            this.txtSearch.Size = new System.Drawing.Size(457, 22);
            this.txtSearch.TabIndex = 9;
            this.txtSearch.Value = "";
            // 
            // lblSearch
            // 
            this.lblSearch.Int1 = 0;
            this.lblSearch.Location = new System.Drawing.Point(295, 130);
            this.lblSearch.Name = "_#NO_LOC#_117";
            this.lblSearch.pText1 = "";
            this.lblSearch.pText2 = "";
            this.lblSearch.pText3 = "";
            this.lblSearch.Size = new System.Drawing.Size(348, 16);
            this.lblSearch.TabIndex = 147;
            this.lblSearch.Text = "_#NO_LOC#_110";
            this.lblSearch.UseCompatibleTextRendering = true;
            // 
            // cmbPartner
            // 
            this.cmbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("_NO__LOC___MaCustomer.columnNames")));
            this.cmbPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartner.FormattingEnabled = true;
            this.cmbPartner.Location = new System.Drawing.Point(6, 147);
            this.cmbPartner.Name = "_#NO_LOC#_84";
            this.cmbPartner.Size = new System.Drawing.Size(283, 22);
            this.cmbPartner.TabIndex = 8;
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(6, 130);
            this.lblPartner.Name = "_#NO_LOC#_116";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(274, 16);
            this.lblPartner.TabIndex = 38;
            this.lblPartner.Text = "_#NO_LOC#_108";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cmbCompany
            // 
            this.cmbCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCompany.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("_NO__LOC___MaCompany.columnNames")));
            this.cmbCompany.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(211, 103);
            this.cmbCompany.Name = "_#NO_LOC#_115";
            this.cmbCompany.Size = new System.Drawing.Size(302, 22);
            this.cmbCompany.TabIndex = 3;
            // 
            // cmbPlace
            // 
            this.cmbPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlace.Location = new System.Drawing.Point(7, 102);
            this.cmbPlace.Name = "_#NO_LOC#_85";
            this.cmbPlace.SearchValueResetInterval = 2000;
            this.cmbPlace.Size = new System.Drawing.Size(198, 23);
            this.cmbPlace.TabIndex = 2;
            this.cmbPlace.TranslateIt = false;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Int1 = 0;
            this.lblCompany.Location = new System.Drawing.Point(211, 83);
            this.lblCompany.Name = "_#NO_LOC#_87";
            this.lblCompany.pText1 = "";
            this.lblCompany.pText2 = "";
            this.lblCompany.pText3 = "";
            this.lblCompany.Size = new System.Drawing.Size(160, 18);
            this.lblCompany.TabIndex = 36;
            this.lblCompany.Text = "_#NO_LOC#_89";
            this.lblCompany.UseCompatibleTextRendering = true;
            // 
            // lblPlace
            // 
            this.lblPlace.AutoSize = true;
            this.lblPlace.Int1 = 0;
            this.lblPlace.Location = new System.Drawing.Point(7, 82);
            this.lblPlace.Name = "_#NO_LOC#_86";
            this.lblPlace.pText1 = "";
            this.lblPlace.pText2 = "";
            this.lblPlace.pText3 = "";
            this.lblPlace.Size = new System.Drawing.Size(109, 18);
            this.lblPlace.TabIndex = 34;
            this.lblPlace.Text = "_#NO_LOC#_91";
            this.lblPlace.UseCompatibleTextRendering = true;
            // 
            // tsMain
            // 
            this.tsMain.CanOverflow = false;
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEdit,
            this.tssSeparator2,
            this.tsddDocuments,
            this.tssSeparator1,
            this.tsbRefresh});
            this.tsMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "_#NO_LOC#_50";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(1061, 30);
            this.tsMain.TabIndex = 28;
            this.tsMain.Text = "_#NO_LOC#_25";
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbEdit.Name = "_#NO_LOC#_9";
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tsbEdit.Size = new System.Drawing.Size(70, 23);
            this.tsbEdit.Text = "_#NO_LOC#_10";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tssSeparator2
            // 
            this.tssSeparator2.Name = "_#NO_LOC#_51";
            this.tssSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsddDocuments
            // 
            this.tsddDocuments.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDocuments,
            this.tsmiImages});
            this.tsddDocuments.Image = global::ima.Properties.Resources.Document_Web;
            this.tsddDocuments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddDocuments.Name = "_#NO_LOC#_52";
            this.tsddDocuments.Size = new System.Drawing.Size(110, 20);
            this.tsddDocuments.Text = "_#NO_LOC#_75";
            // 
            // tsmiDocuments
            // 
            this.tsmiDocuments.Image = global::ima.Properties.Resources.Document_Web;
            this.tsmiDocuments.Name = "_#NO_LOC#_12";
            this.tsmiDocuments.Size = new System.Drawing.Size(163, 22);
            this.tsmiDocuments.Text = "_#NO_LOC#_80";
            this.tsmiDocuments.Click += new System.EventHandler(this.tsmiDocuments_Click);
            // 
            // tsmiImages
            // 
            this.tsmiImages.Image = global::ima.Properties.Resources.photo_scenery;
            this.tsmiImages.Name = "_#NO_LOC#_68";
            this.tsmiImages.Size = new System.Drawing.Size(163, 22);
            this.tsmiImages.Text = "_#NO_LOC#_1965";
            this.tsmiImages.Click += new System.EventHandler(this.tsmiImages_Click);
            // 
            // tssSeparator1
            // 
            this.tssSeparator1.Name = "_#NO_LOC#_60";
            this.tssSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbRefresh.Name = "_#NO_LOC#_26";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tsbRefresh.Size = new System.Drawing.Size(89, 23);
            this.tsbRefresh.Text = "_#NO_LOC#_27";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // pnlLegendYellow
            // 
            this.pnlLegendYellow.BackColor = System.Drawing.Color.LemonChiffon;
            this.pnlLegendYellow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLegendYellow.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLegendYellow.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLegendYellow.Location = new System.Drawing.Point(170, 3);
            this.pnlLegendYellow.Name = "_#NO_LOC#_32";
            this.pnlLegendYellow.Size = new System.Drawing.Size(14, 16);
            this.pnlLegendYellow.TabIndex = 23;
            // 
            // lblLegendYellow
            // 
            this.lblLegendYellow.AutoSize = true;
            this.lblLegendYellow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLegendYellow.Int1 = 0;
            this.lblLegendYellow.Location = new System.Drawing.Point(190, 0);
            this.lblLegendYellow.Name = "_#NO_LOC#_119";
            this.lblLegendYellow.pText1 = "";
            this.lblLegendYellow.pText2 = "";
            this.lblLegendYellow.pText3 = "";
            this.lblLegendYellow.Size = new System.Drawing.Size(848, 22);
            this.lblLegendYellow.TabIndex = 24;
            this.lblLegendYellow.Text = "_#Uncompleted4_#";
            this.lblLegendYellow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLegendYellow.UseCompatibleTextRendering = true;
            // 
            // frmIncompleteServiceDocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 553);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMain);
            this.Name = "_#NO_LOC#_2";
            this.Text = "_#NO_LOC#_31";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIncompleteServiceDocs_KeyDown);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).EndInit();
            this.cpLegend.ResumeLayout(false);
            this.tlpLegend.ResumeLayout(false);
            this.tlpLegend.PerformLayout();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripDropDownButton tsddDocuments;
        private System.Windows.Forms.ToolStripMenuItem tsmiDocuments;
        private System.Windows.Forms.ToolStripMenuItem tsmiImages;
        private System.Windows.Forms.ToolStripSeparator tssSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 MyGrid;
        private pComponents.pCollapsePanel cpLegend;
        private pComponents.pTableLayoutPanel tlpLegend;
        private pComponents.pPanel pnlLegendRed;
        private pComponents.pLabel lblLegendRed;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pTextBox txtSearch;
        private pComponents.pLabel lblSearch;
        private pComponents.pMultiColumnCombo cmbPartner;
        private pComponents.pLabel lblPartner;
        private pComponents.pMultiColumnCombo cmbCompany;
        private pComponents.pComboBox cmbPlace;
        private pComponents.pLabel lblCompany;
        private pComponents.pLabel lblPlace;
        private pComponents.pRadioButton rbFilter2;
        private pComponents.pRadioButton rbFilter1;
        private pComponents.pPanel pnlLine;
        private pComponents.pLabel lblStatus;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripSeparator tssSeparator2;
        private pComponents.pPanel pnlLegendYellow;
        private pComponents.pLabel lblLegendYellow;
        private System.ComponentModel.IContainer components = null;
    }
}
