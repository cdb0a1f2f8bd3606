// The layout piece of the version that dlgItemNew.cs (constructor, left menu) and dlgItemNew.Setup, .LinkedGrids and .Pricing make: no piece holds
// its InitializeComponent (the constructor calls CreateMyControls), so this one creates the controls those pieces use,
// in the plainest layout: the pages in tabItem (its tabs hidden, as Setup sets), a label for each page in pnlLeftMenu
// (its Tag is the page's index; the extra units' page is the seventh, as TabControl_SelectedIndexChanged reads it), and
// the handlers the pieces hold. dlgItemNew.designer.cs' fields (another version's item data) are on the last page.
// It also holds the members the pieces use and no piece holds.
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
    partial class dlgItemNew
    {
        private pTextBox c8e0c29b6500b69e773babf00cb3785f5;
        private pTextBox c6a54a92e5d151c11ea95bf00980f7a1a;
        private pPanel cad502747bad6b62ad505998635d1a2c8;
        private pCheckBox c966dd782a73b957506288c6199e04681;
        private pLabel c34d2fae8172c9c10be16e2ade7f81cea;
        private pLinkLabel lnkItemGroup;
        private pComboBox cbd5b878272464912d1dafff7e0e9671b;
        private pComboBox cf4e71d386d6be02acdaf986df569f5f9;
        private pComboBox cda16ea862eee06ac08d78abcac7d661f;
        private pComboBox c5d017016b13c5bfc1c89e004b4c659c6;
        private pMultiColumnCombo cbdb1b5141b99fd47d967e9d07c07c50c;
        private pComboBox cmbSupplier;
        private pMultiColumnCombo cd7ab7fcda3958ed1553df9b02a659a02;
        private pMultiColumnCombo cc816fbda9b4448bc4120b1d95ad47115;
        private pTextBox tbExchangeRate;
        private pTextBox c68ca394996304bda8e62c316486eb310;
        private pButton btnTemplate;
        private pContextMenuStrip cmsHistory;
        private ToolStripMenuItem mnuHistory;
        private pDBGridViewSpecial_Ima2 grdPartnerLinks;
        private ToolStripButton c02762bc347c943986fd973c4092036c0;
        private ToolStripButton btnDeleteRow;
        private pDBGridViewSpecial_Ima2 grdRawMaterials;
        private ToolStripButton btnRawMaterialNew;
        private ToolStripButton btnRawMaterialEdit;
        private ToolStripButton btnRawMaterialDelete;
        private pDBGridViewSpecial_Ima2 c562af13c4d3ae1169d60df1d1bc2ca3f;
        private ToolStripButton btnNewPartnerPricing;
        private ToolStripButton btnModifyPartnerPricing;
        private pDBGridViewSpecial_Ima2 c6f6c0a80c17512d8a9ee05cbaf93eb7b;
        private ToolStripButton btnExtraUnitNew;
        private ToolStripButton btnExtraUnitEdit;
        private ToolStripButton btnExtraUnitDelete;
        private TabPage tabPageToolsAndOperations;
        private pDBGridViewSpecial_Ima2 c10477cdb3a5534b376dd469833a22afb;
        private pDBGridViewSpecial_Ima2 grdPartnerPricingGr;
        private ToolStripButton btnNewPartnerPricingGr;
        private ToolStripButton btnModifyPartnerPricingGr;
        private pLabel lblItemName;
        private pLabel lblLinkedName;
        private pLabel lblWarranty;
        private pLabel lblPlace;
        private pLabel lblShelf;
        private pLabel lblShelf2;
        private pLabel lblItemCurrency;
        private pLabel lblItemSupplier;
        private pLabel lblPartnerLink;
        private pLabel lblExchangeRate;
        private pLabel lblPartnerLinks;
        private pLabel lblRawMaterials;
        private pLabel lblExtraUnits;
        private pLabel lblTools;
        private pLabel lblDetails;
        private pLabel lblFields;
        private TabPage tabPagePartnerLinks;
        private TabPage tabPageRawMaterials;
        private TabPage tabPageExtraUnits;
        private TabPage page0fields;
        private pToolStrip toolPartnerLinks;
        private ToolStripButton btnPartnerLinkNew;
        private ToolStripButton btnPartnerLinkGridProperties;
        private pToolStrip toolRawMaterials;
        private ToolStripButton btnRawMaterialRefresh;
        private pToolStrip toolPartnerPricing;
        private ToolStripButton btnDelPartnerPricing;
        private ToolStripButton btnEditPartnerPricing;
        private ToolStripButton btnPricingForm;
        private ToolStripButton btnPartnerCatalogo_Pricing;
        private pToolStrip toolExtraUnits;
        private pToolStrip toolPartnerPricingGr;
        private ToolStripButton btnDelPartnerPricingGr;
        private ToolStripButton btnEditPartnerPricingGr;
        private FlowLayoutPanel flowFields;
        private pCheckBox cheFinished;
        private PictureBox ItemPic;
        private pTextBox txtItemName;
        private pTextBox txtItemNameFull;
        private pTextBox txtItemTag;
        private pTextBox txtItemTagAll;
        private pTextBox txtHasTransientCost;
        private pTextBox txtSalesAccount;
        private pTextBox txtCostAccount;
        private pTextBox txtNontrackablePriceComponent;
        private pTextBox txtOEPCPriceChange;
        private pTextBox txtInclusivePriceItem;
        private pTextBox txtInclusivePrice;
        private pTextBox txtCheckTaxable;
        private pTextBox txtS1;
        private pTextBox txtS2;
        private pTextBox txtItemPrice;
        private pTextBox txtPOSItemPrice;
        private pComboBox cmbGroups;
        private pComboBox cmbCountries;
        private pComboBox cmbMenuMod;
        private pComboBox cmbMemberGroup;
        private pComboBox cmbUM;
        private pComboBox cmbTaxpackage;
        private pComboBox cmbPriceSchemeID;
        private pComboBox cmbShortNames;
        private pComboBox cmbCategory;
        private pComboBox cmbAccount;
        private pCheckBox cheNontracknablePriceComponent;
        private pCheckBox cheIsPriceItem;
        private pCheckBox cheCorrectTax;
        private pCheckBox cheNODiscount;
        private pCheckBox cheSlideShow;
        private pCheckBox cheHideItemOption;
        private pCheckBox cbPriceChange;
        private pPanel ucFields;

        // The loading flag (while it is set, the partner link's exchange rate is left alone), the item's
        // groups switch, whether the item's group and key data are fixed, and whether stock moved on it.
        private bool suppressEvents = false;
        private bool useGroups = false;
        private bool c55f56153970d213879c65382baf17fde = false;
        private bool isItemLocked = false;
        // The selected extra unit's conversion value (ConvertValue), as text.
        private string cd1bfa82d74baf32c2b65d98177b5b3a2 = "";

        // The fields page (dlgItemNew.designer.cs' version): whether the group was changed, whether the user
        // has an access row in the group access panel, the sale points, prices and price-change flag as they
        // were read, and the template fields' values as they were read.
        private bool groupChanged = false;
        private bool gridAccess = false;
        private bool checkPriceChange = false;
        private string origS1 = "";
        private string origS2 = "";
        private decimal dblItemPrice = decimal.MinValue;
        private decimal dblPOSItemPrice = decimal.MinValue;
        private decimal dblRetailPriceForm = decimal.MinValue;
        private DataSet myUCItemTemplateFields = null;
        private ImageHolder imageHolder = new ImageHolder();

        /// <summary>
        /// The item's default picture (none is kept here).
        /// </summary>
        private class ImageHolder
        {
            public PictureBox defaultPicture = new PictureBox();
        }

        /// <summary>
        /// The suppliers (snID, namesnSK) of the supplier and linked-name combos.
        /// </summary>
        private const string SuppliersQuery = "SELECT snID, namesnSKMCC AS namesnSK FROM suppliers ORDER BY namesnSKMCC";

        /// <summary>
        /// The item's row with its name in the user's language ({0}), by its ID ({1}): what Setup shows and what the
        /// item's history compares before and after a save.
        /// </summary>
        private const string ItemRowQuery =
            "SELECT i.*, IFNULL(l.Name, i.Name) AS LangName FROM items i LEFT JOIN items_lang l ON l.ItemID = i.ID AND l.LanguageID = {0} WHERE i.ID = {1}";

        /// <summary>
        /// The item's row as its history compares it (before and after a save).
        /// </summary>
        private string DataSetSelectRecord()
        {
            return string.Format(ItemRowQuery, GV.gv.UserData.LanguageID, recID);
        }

        /// <summary>
        /// The item's template field values as their history compares them.
        /// </summary>
        private string GetFieldDictionary()
        {
            return string.Format("SELECT FieldID, Value FROM extraItemField WHERE ItemID = {0} ORDER BY FieldID", recID);
        }

        /// <summary>
        /// True when none of the item groups is open to the current user (no access row for the user).
        /// </summary>
        private bool NoAllowedGroups()
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT COUNT(*) AS Cnt FROM UserHiddenGroupIDs WHERE UserID = ?user",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("?user", GV.gv.UserData.ID) });
            if (ds.BasePackage.Result != 0) return true;
            TDataSetStruct dsGroups = DBUtils.GetDataSet("SELECT COUNT(*) AS Cnt FROM itemgroups WHERE DELETED = 0");
            if (dsGroups.BasePackage.Result != 0) return true;
            return FinFunc.GetObjValInt(dsGroups.dataSet.Tables[0].Rows[0]["Cnt"], 0) > 0
                && FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["Cnt"], 0) >= FinFunc.GetObjValInt(dsGroups.dataSet.Tables[0].Rows[0]["Cnt"], 0);
        }

        /// <summary>
        /// Shows the given page of the item's fields (a field that can't be saved is on it).
        /// </summary>
        private void pageTabFields_SelectionChanged(object sender, EventArgs e)
        {
            if (sender is TabPage)
            {
                tabItem.SelectedTab = (TabPage)sender;
                MeFinalProduct_MouseDown(lblFields, null);
            }
        }

        /// <summary>
        /// Shows the item's row in the general page's controls and builds the fields of its template.
        /// </summary>
        private void PrepareCombosTableSources(DataRow row)
        {
            c8e0c29b6500b69e773babf00cb3785f5.Text = row["LangName"].ToString();
            if (row.Table.Columns.Contains("GroupID"))
            {
                selectedGroupID = FinFunc.GetObjValInt(row["GroupID"], -1);
                TDataSetStruct dsGroup = DBUtils.GetDataSet("SELECT Name FROM itemgroups WHERE ID = ?id",
                    new MySqlParameter[] { DBUtils.GetDBParamInt32("?id", selectedGroupID) });
                if (dsGroup.BasePackage.Result == 0 && dsGroup.dataSet.Tables[0].Rows.Count > 0)
                    c34d2fae8172c9c10be16e2ade7f81cea.Text = dsGroup.dataSet.Tables[0].Rows[0]["Name"].ToString();
            }
            if (selectedGroupID == -1 && groupID != -1)
            {
                selectedGroupID = groupID;
                c34d2fae8172c9c10be16e2ade7f81cea.Text = groupName;
            }
            if (templateID == -1 && row.Table.Columns.Contains("ItemTemplateID"))
                templateID = FinFunc.GetObjValInt(row["ItemTemplateID"], -1);
            GetTechDescriptor();
        }

        /// <summary>
        /// The item's prices, one row per partner (ItemPartnerPrices, as dlgItemPartnerPrice writes them; its
        /// key is the partner, which the edit button hands to dlgItemPartnerPrice), the partner LocateID is selected.
        /// </summary>
        private void RefreshPartnerPricing(int LocateID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format(
                "SELECT p.PartnerID, pa.prt_Name AS PartnerName, MAX(CASE WHEN p.PricingRule = 9 THEN p.Price END) AS SalePrice, " +
                "MAX(CASE WHEN p.PricingRule = 4 THEN p.Price END) AS ReferencePrice, MAX(CASE WHEN p.PricingRule = 11 THEN p.fixedPriceSale END) AS FixedPriceSale, " +
                "MAX(p.CurrencyID) AS CurrencyID, IFNULL(MAX(c.abbr), '') AS CurrencyCode " +
                "FROM ItemPartnerPrices p LEFT JOIN partners pa ON pa.prt_PartnerID = p.PartnerID LEFT JOIN currencies c ON c.id = p.CurrencyID " +
                "WHERE p.ItemID = {0} GROUP BY p.PartnerID, pa.prt_Name ORDER BY pa.prt_Name", recID));
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(A.c_MsgGetConnection + ds.BasePackage.LogMessage);
                return;
            }
            c562af13c4d3ae1169d60df1d1bc2ca3f.Setup(ds.dataSet, "PartnerID", GV.gv.UserData.HeadersMultiline);
            if (LocateID != -1) c562af13c4d3ae1169d60df1d1bc2ca3f.Locate("PartnerID", LocateID);
            btnNewPartnerPricing.Enabled = GV.gv.pageRight.canInsert;
            btnModifyPartnerPricing.Enabled = GV.gv.pageRight.canEdit && c562af13c4d3ae1169d60df1d1bc2ca3f.Rows.Count > 0;
        }

        /// <summary>
        /// The item's fixed prices per partner (xvi_item_fixed_prices, as dlgItemFixedPrices edits them), the row
        /// LocateID is selected.
        /// </summary>
        private void RefreshPartnerCatalogo(int LocateID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format("SELECT * FROM xvi_item_fixed_prices WHERE ItemID = {0}", recID));
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(A.c_MsgGetConnection + ds.BasePackage.LogMessage);
                return;
            }
            c10477cdb3a5534b376dd469833a22afb.Setup(ds.dataSet, "xvi_item_fixed_prices", GV.gv.UserData.HeadersMultiline);
            if (LocateID != -1) c10477cdb3a5534b376dd469833a22afb.Locate("xvi_item_fixed_prices", LocateID);
        }

        private void GetPartnerCatalogData()
        {
            RefreshPartnerPricing(-1);
            RefreshPartnerCatalogo(-1);
        }

        /// <summary>
        /// The extra prices of the item's units are the rows of its extra units (the same grid).
        /// </summary>
        private void tabExtraPriceLinks_GetData(int LocateID)
        {
            GetExtraUnitOfMeasures(LocateID);
        }

        private void CreateMyControls()
        {
            this.components = new System.ComponentModel.Container();
            this.tabItem = new pTabControl();
            this.tabPageGeneral = new TabPage();
            this.tabPageFiles = new TabPage();
            this.tabPagePhotos = new TabPage();
            this.tabPageIndividualPrices = new TabPage();
            this.tabPageDetails = new TabPage();
            this.ucFiles = new ucUploadedFiles();
            this.ucPhotos = new ucUploadedPhotos();
            this.ucBarCodeItem = new ucBarCode();
            this.lblFormulation = new pLabel();
            this.lblFiles = new pLabel();
            this.lblPhotos = new pLabel();
            this.lblPrices = new pLabel();
            this.lblGroup = new pLabel();
            this.panelDetails = new pPanel();
            this.dgvIndividualPricesP = new pDBGridViewSpecial_Ima2();
            this.dgvStoragePlacesQuantyP = new pDBGridViewSpecial_Ima2();
            this.dgvPhaseOutP = new pDBGridViewSpecial_Ima2();
            this.toolBarIndividualPrice = new pToolStrip();
            this.toolBarNew = new pToolStrip();
            this.toolFormulation = new pToolStrip();
            this.toolTestSize = new pToolStrip();
            this.UFormulaP = new pDBGridViewSpecial_Ima2();
            this.UContaminantsP = new pDBGridViewSpecial_Ima2();
            this.UQuarantineP = new pDBGridViewSpecial_Ima2();
            this.btnStandardInfo = new pPanel();
            this.btnLabelStdInfo = new pLabel();
            this.lblSpecificGravity = new pLabel();
            this.tbSpecificGravity = new pTextBox();
            this.chRefrigerant = new pCheckBox();
            this.c8e0c29b6500b69e773babf00cb3785f5 = new pTextBox();
            this.c6a54a92e5d151c11ea95bf00980f7a1a = new pTextBox();
            this.cad502747bad6b62ad505998635d1a2c8 = new pPanel();
            this.c966dd782a73b957506288c6199e04681 = new pCheckBox();
            this.c34d2fae8172c9c10be16e2ade7f81cea = new pLabel();
            this.lnkItemGroup = new pLinkLabel();
            this.cbd5b878272464912d1dafff7e0e9671b = new pComboBox();
            this.cf4e71d386d6be02acdaf986df569f5f9 = new pComboBox();
            this.cda16ea862eee06ac08d78abcac7d661f = new pComboBox();
            this.c5d017016b13c5bfc1c89e004b4c659c6 = new pComboBox();
            this.cbdb1b5141b99fd47d967e9d07c07c50c = new pMultiColumnCombo();
            this.cmbSupplier = new pComboBox();
            this.cd7ab7fcda3958ed1553df9b02a659a02 = new pMultiColumnCombo();
            this.cc816fbda9b4448bc4120b1d95ad47115 = new pMultiColumnCombo();
            this.tbExchangeRate = new pTextBox();
            this.c68ca394996304bda8e62c316486eb310 = new pTextBox();
            this.btnTemplate = new pButton();
            this.cmsHistory = new pContextMenuStrip();
            this.mnuHistory = new ToolStripMenuItem();
            this.grdPartnerLinks = new pDBGridViewSpecial_Ima2();
            this.c02762bc347c943986fd973c4092036c0 = new ToolStripButton();
            this.btnDeleteRow = new ToolStripButton();
            this.grdRawMaterials = new pDBGridViewSpecial_Ima2();
            this.btnRawMaterialNew = new ToolStripButton();
            this.btnRawMaterialEdit = new ToolStripButton();
            this.btnRawMaterialDelete = new ToolStripButton();
            this.c562af13c4d3ae1169d60df1d1bc2ca3f = new pDBGridViewSpecial_Ima2();
            this.btnNewPartnerPricing = new ToolStripButton();
            this.btnModifyPartnerPricing = new ToolStripButton();
            this.c6f6c0a80c17512d8a9ee05cbaf93eb7b = new pDBGridViewSpecial_Ima2();
            this.btnExtraUnitNew = new ToolStripButton();
            this.btnExtraUnitEdit = new ToolStripButton();
            this.btnExtraUnitDelete = new ToolStripButton();
            this.tabPageToolsAndOperations = new TabPage();
            this.c10477cdb3a5534b376dd469833a22afb = new pDBGridViewSpecial_Ima2();
            this.grdPartnerPricingGr = new pDBGridViewSpecial_Ima2();
            this.btnNewPartnerPricingGr = new ToolStripButton();
            this.btnModifyPartnerPricingGr = new ToolStripButton();
            this.ucFields = new pPanel();
            this.lblItemName = new pLabel();
            this.lblLinkedName = new pLabel();
            this.lblWarranty = new pLabel();
            this.lblPlace = new pLabel();
            this.lblShelf = new pLabel();
            this.lblShelf2 = new pLabel();
            this.lblItemCurrency = new pLabel();
            this.lblItemSupplier = new pLabel();
            this.lblPartnerLink = new pLabel();
            this.lblExchangeRate = new pLabel();
            this.lblPartnerLinks = new pLabel();
            this.lblRawMaterials = new pLabel();
            this.lblExtraUnits = new pLabel();
            this.lblTools = new pLabel();
            this.lblDetails = new pLabel();
            this.lblFields = new pLabel();
            this.tabPagePartnerLinks = new TabPage();
            this.tabPageRawMaterials = new TabPage();
            this.tabPageExtraUnits = new TabPage();
            this.page0fields = new TabPage();
            this.toolPartnerLinks = new pToolStrip();
            this.btnPartnerLinkNew = new ToolStripButton();
            this.btnPartnerLinkGridProperties = new ToolStripButton();
            this.toolRawMaterials = new pToolStrip();
            this.btnRawMaterialRefresh = new ToolStripButton();
            this.toolPartnerPricing = new pToolStrip();
            this.btnDelPartnerPricing = new ToolStripButton();
            this.btnEditPartnerPricing = new ToolStripButton();
            this.btnPricingForm = new ToolStripButton();
            this.btnPartnerCatalogo_Pricing = new ToolStripButton();
            this.toolExtraUnits = new pToolStrip();
            this.toolPartnerPricingGr = new pToolStrip();
            this.btnDelPartnerPricingGr = new ToolStripButton();
            this.btnEditPartnerPricingGr = new ToolStripButton();
            this.flowFields = new FlowLayoutPanel();
            this.cheFinished = new pCheckBox();
            this.ItemPic = new PictureBox();
            this.txtItemName = new pTextBox();
            this.txtItemNameFull = new pTextBox();
            this.txtItemTag = new pTextBox();
            this.txtItemTagAll = new pTextBox();
            this.txtHasTransientCost = new pTextBox();
            this.txtSalesAccount = new pTextBox();
            this.txtCostAccount = new pTextBox();
            this.txtNontrackablePriceComponent = new pTextBox();
            this.txtOEPCPriceChange = new pTextBox();
            this.txtInclusivePriceItem = new pTextBox();
            this.txtInclusivePrice = new pTextBox();
            this.txtCheckTaxable = new pTextBox();
            this.txtS1 = new pTextBox();
            this.txtS2 = new pTextBox();
            this.txtItemPrice = new pTextBox();
            this.txtPOSItemPrice = new pTextBox();
            this.cmbGroups = new pComboBox();
            this.cmbCountries = new pComboBox();
            this.cmbMenuMod = new pComboBox();
            this.cmbMemberGroup = new pComboBox();
            this.cmbUM = new pComboBox();
            this.cmbTaxpackage = new pComboBox();
            this.cmbPriceSchemeID = new pComboBox();
            this.cmbShortNames = new pComboBox();
            this.cmbCategory = new pComboBox();
            this.cmbAccount = new pComboBox();
            this.cheNontracknablePriceComponent = new pCheckBox();
            this.cheIsPriceItem = new pCheckBox();
            this.cheCorrectTax = new pCheckBox();
            this.cheNODiscount = new pCheckBox();
            this.cheSlideShow = new pCheckBox();
            this.cheHideItemOption = new pCheckBox();
            this.cbPriceChange = new pCheckBox();
            this.tabItem.SuspendLayout();
            this.SuspendLayout();
            //
            // tabItem
            //
            this.tabItem.Controls.Add(this.tabPageGeneral);
            this.tabItem.Controls.Add(this.tabPageFiles);
            this.tabItem.Controls.Add(this.tabPagePhotos);
            this.tabItem.Controls.Add(this.tabPagePartnerLinks);
            this.tabItem.Controls.Add(this.tabPageRawMaterials);
            this.tabItem.Controls.Add(this.tabPageIndividualPrices);
            this.tabItem.Controls.Add(this.tabPageExtraUnits);
            this.tabItem.Controls.Add(this.tabPageToolsAndOperations);
            this.tabItem.Controls.Add(this.tabPageDetails);
            this.tabItem.Controls.Add(this.page0fields);
            this.tabItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabItem.Name = "tabItem";
            this.tabItem.TabIndex = 0;
            this.tabItem.SelectedIndexChanged += new System.EventHandler(this.TabControl_SelectedIndexChanged);
            //
            // lblFormulation
            //
            this.lblFormulation.Location = new System.Drawing.Point(10, 10);
            this.lblFormulation.Name = "lblFormulation";
            this.lblFormulation.Size = new System.Drawing.Size(140, 20);
            this.lblFormulation.Tag = 0;
            this.lblFormulation.Text = "General";
            this.lblFormulation.MouseEnter += new System.EventHandler(this.MeFinalProduct_MouseEnter);
            this.lblFormulation.MouseLeave += new System.EventHandler(this.MeFinalProduct_MouseLeave);
            this.lblFormulation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MeFinalProduct_MouseDown);
            //
            // lblFiles
            //
            this.lblFiles.Location = new System.Drawing.Point(10, 34);
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Size = new System.Drawing.Size(140, 20);
            this.lblFiles.Tag = 1;
            this.lblFiles.Text = "Files";
            this.lblFiles.MouseEnter += new System.EventHandler(this.MeFinalProduct_MouseEnter);
            this.lblFiles.MouseLeave += new System.EventHandler(this.MeFinalProduct_MouseLeave);
            this.lblFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MeFinalProduct_MouseDown);
            //
            // lblPhotos
            //
            this.lblPhotos.Location = new System.Drawing.Point(10, 58);
            this.lblPhotos.Name = "lblPhotos";
            this.lblPhotos.Size = new System.Drawing.Size(140, 20);
            this.lblPhotos.Tag = 2;
            this.lblPhotos.Text = "Photos";
            this.lblPhotos.MouseEnter += new System.EventHandler(this.MeFinalProduct_MouseEnter);
            this.lblPhotos.MouseLeave += new System.EventHandler(this.MeFinalProduct_MouseLeave);
            this.lblPhotos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MeFinalProduct_MouseDown);
            //
            // lblPartnerLinks
            //
            this.lblPartnerLinks.Location = new System.Drawing.Point(10, 82);
            this.lblPartnerLinks.Name = "lblPartnerLinks";
            this.lblPartnerLinks.Size = new System.Drawing.Size(140, 20);
            this.lblPartnerLinks.Tag = 3;
            this.lblPartnerLinks.Text = "Partner links";
            this.lblPartnerLinks.MouseEnter += new System.EventHandler(this.MeFinalProduct_MouseEnter);
            this.lblPartnerLinks.MouseLeave += new System.EventHandler(this.MeFinalProduct_MouseLeave);
            this.lblPartnerLinks.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MeFinalProduct_MouseDown);
            //
            // lblRawMaterials
            //
            this.lblRawMaterials.Location = new System.Drawing.Point(10, 106);
            this.lblRawMaterials.Name = "lblRawMaterials";
            this.lblRawMaterials.Size = new System.Drawing.Size(140, 20);
            this.lblRawMaterials.Tag = 4;
            this.lblRawMaterials.Text = "Raw materials";
            this.lblRawMaterials.MouseEnter += new System.EventHandler(this.MeFinalProduct_MouseEnter);
            this.lblRawMaterials.MouseLeave += new System.EventHandler(this.MeFinalProduct_MouseLeave);
            this.lblRawMaterials.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MeFinalProduct_MouseDown);
            //
            // lblPrices
            //
            this.lblPrices.Location = new System.Drawing.Point(10, 130);
            this.lblPrices.Name = "lblPrices";
            this.lblPrices.Size = new System.Drawing.Size(140, 20);
            this.lblPrices.Tag = 5;
            this.lblPrices.Text = "Partner prices";
            this.lblPrices.MouseEnter += new System.EventHandler(this.MeFinalProduct_MouseEnter);
            this.lblPrices.MouseLeave += new System.EventHandler(this.MeFinalProduct_MouseLeave);
            this.lblPrices.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MeFinalProduct_MouseDown);
            //
            // lblExtraUnits
            //
            this.lblExtraUnits.Location = new System.Drawing.Point(10, 154);
            this.lblExtraUnits.Name = "lblExtraUnits";
            this.lblExtraUnits.Size = new System.Drawing.Size(140, 20);
            this.lblExtraUnits.Tag = 6;
            this.lblExtraUnits.Text = "Extra units";
            this.lblExtraUnits.MouseEnter += new System.EventHandler(this.MeFinalProduct_MouseEnter);
            this.lblExtraUnits.MouseLeave += new System.EventHandler(this.MeFinalProduct_MouseLeave);
            this.lblExtraUnits.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MeFinalProduct_MouseDown);
            //
            // lblTools
            //
            this.lblTools.Location = new System.Drawing.Point(10, 178);
            this.lblTools.Name = "lblTools";
            this.lblTools.Size = new System.Drawing.Size(140, 20);
            this.lblTools.Tag = 7;
            this.lblTools.Text = "Tools and operations";
            this.lblTools.MouseEnter += new System.EventHandler(this.MeFinalProduct_MouseEnter);
            this.lblTools.MouseLeave += new System.EventHandler(this.MeFinalProduct_MouseLeave);
            this.lblTools.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MeFinalProduct_MouseDown);
            //
            // lblDetails
            //
            this.lblDetails.Location = new System.Drawing.Point(10, 202);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(140, 20);
            this.lblDetails.Tag = 8;
            this.lblDetails.Text = "Details";
            this.lblDetails.MouseEnter += new System.EventHandler(this.MeFinalProduct_MouseEnter);
            this.lblDetails.MouseLeave += new System.EventHandler(this.MeFinalProduct_MouseLeave);
            this.lblDetails.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MeFinalProduct_MouseDown);
            //
            // lblFields
            //
            this.lblFields.Location = new System.Drawing.Point(10, 226);
            this.lblFields.Name = "lblFields";
            this.lblFields.Size = new System.Drawing.Size(140, 20);
            this.lblFields.Tag = 9;
            this.lblFields.Text = "Fields";
            this.lblFields.MouseEnter += new System.EventHandler(this.MeFinalProduct_MouseEnter);
            this.lblFields.MouseLeave += new System.EventHandler(this.MeFinalProduct_MouseLeave);
            this.lblFields.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MeFinalProduct_MouseDown);
            //
            // tabPageGeneral
            //
            this.tabPageGeneral.Controls.Add(this.c8e0c29b6500b69e773babf00cb3785f5);
            this.tabPageGeneral.Controls.Add(this.lblItemName);
            this.tabPageGeneral.Controls.Add(this.lblGroup);
            this.tabPageGeneral.Controls.Add(this.c34d2fae8172c9c10be16e2ade7f81cea);
            this.tabPageGeneral.Controls.Add(this.lnkItemGroup);
            this.tabPageGeneral.Controls.Add(this.lblLinkedName);
            this.tabPageGeneral.Controls.Add(this.c68ca394996304bda8e62c316486eb310);
            this.tabPageGeneral.Controls.Add(this.c6a54a92e5d151c11ea95bf00980f7a1a);
            this.tabPageGeneral.Controls.Add(this.c966dd782a73b957506288c6199e04681);
            this.tabPageGeneral.Controls.Add(this.cad502747bad6b62ad505998635d1a2c8);
            this.tabPageGeneral.Controls.Add(this.ucBarCodeItem);
            this.tabPageGeneral.Controls.Add(this.btnTemplate);
            this.tabPageGeneral.Controls.Add(this.ucFields);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Text = "General";
            //
            // lblItemName
            //
            this.lblItemName.Location = new System.Drawing.Point(10, 12);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(110, 18);
            this.lblItemName.Text = "Name";
            //
            // c8e0c29b6500b69e773babf00cb3785f5
            //
            this.c8e0c29b6500b69e773babf00cb3785f5.Location = new System.Drawing.Point(125, 10);
            this.c8e0c29b6500b69e773babf00cb3785f5.Name = "c8e0c29b6500b69e773babf00cb3785f5";
            this.c8e0c29b6500b69e773babf00cb3785f5.Size = new System.Drawing.Size(300, 22);
            this.c8e0c29b6500b69e773babf00cb3785f5.Tag = "Name";
            this.c8e0c29b6500b69e773babf00cb3785f5.ContextMenuStrip = this.cmsHistory;
            //
            // lblGroup
            //
            this.lblGroup.Location = new System.Drawing.Point(10, 40);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(110, 18);
            this.lblGroup.Text = "Group";
            //
            // c34d2fae8172c9c10be16e2ade7f81cea
            //
            this.c34d2fae8172c9c10be16e2ade7f81cea.Location = new System.Drawing.Point(125, 40);
            this.c34d2fae8172c9c10be16e2ade7f81cea.Name = "c34d2fae8172c9c10be16e2ade7f81cea";
            this.c34d2fae8172c9c10be16e2ade7f81cea.Size = new System.Drawing.Size(200, 18);
            this.c34d2fae8172c9c10be16e2ade7f81cea.Text = "";
            //
            // lnkItemGroup
            //
            this.lnkItemGroup.Location = new System.Drawing.Point(330, 40);
            this.lnkItemGroup.Name = "c7756547e4264f17437ffda0e53cb41d3";
            this.lnkItemGroup.Size = new System.Drawing.Size(95, 18);
            this.lnkItemGroup.Text = "Select group";
            this.lnkItemGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkItemGroup_LinkClicked);
            //
            // lblLinkedName
            //
            this.lblLinkedName.Location = new System.Drawing.Point(10, 68);
            this.lblLinkedName.Name = "lblLinkedName";
            this.lblLinkedName.Size = new System.Drawing.Size(110, 18);
            this.lblLinkedName.Text = "Linked name";
            //
            // c68ca394996304bda8e62c316486eb310
            //
            this.c68ca394996304bda8e62c316486eb310.Location = new System.Drawing.Point(125, 66);
            this.c68ca394996304bda8e62c316486eb310.Name = "c68ca394996304bda8e62c316486eb310";
            this.c68ca394996304bda8e62c316486eb310.Size = new System.Drawing.Size(300, 22);
            //
            // c6a54a92e5d151c11ea95bf00980f7a1a
            //
            this.c6a54a92e5d151c11ea95bf00980f7a1a.Location = new System.Drawing.Point(125, 94);
            this.c6a54a92e5d151c11ea95bf00980f7a1a.Name = "c6a54a92e5d151c11ea95bf00980f7a1a";
            this.c6a54a92e5d151c11ea95bf00980f7a1a.Size = new System.Drawing.Size(300, 22);
            //
            // c966dd782a73b957506288c6199e04681
            //
            this.c966dd782a73b957506288c6199e04681.Location = new System.Drawing.Point(125, 122);
            this.c966dd782a73b957506288c6199e04681.Name = "c966dd782a73b957506288c6199e04681";
            this.c966dd782a73b957506288c6199e04681.Size = new System.Drawing.Size(300, 20);
            this.c966dd782a73b957506288c6199e04681.Text = "Same unit for all items";
            this.c966dd782a73b957506288c6199e04681.CheckedChanged += new System.EventHandler(this.UpAllItems_CheckedChanged);
            //
            // cad502747bad6b62ad505998635d1a2c8
            //
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.lblWarranty);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.cbd5b878272464912d1dafff7e0e9671b);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.lblPlace);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.cf4e71d386d6be02acdaf986df569f5f9);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.lblShelf);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.cda16ea862eee06ac08d78abcac7d661f);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.lblShelf2);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.c5d017016b13c5bfc1c89e004b4c659c6);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.lblItemCurrency);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.cbdb1b5141b99fd47d967e9d07c07c50c);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.lblItemSupplier);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.cmbSupplier);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.lblPartnerLink);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.cd7ab7fcda3958ed1553df9b02a659a02);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.cc816fbda9b4448bc4120b1d95ad47115);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.lblExchangeRate);
            this.cad502747bad6b62ad505998635d1a2c8.Controls.Add(this.tbExchangeRate);
            this.cad502747bad6b62ad505998635d1a2c8.Location = new System.Drawing.Point(0, 148);
            this.cad502747bad6b62ad505998635d1a2c8.Name = "cad502747bad6b62ad505998635d1a2c8";
            this.cad502747bad6b62ad505998635d1a2c8.Size = new System.Drawing.Size(440, 260);
            //
            // lblWarranty
            //
            this.lblWarranty.Location = new System.Drawing.Point(10, 4);
            this.lblWarranty.Name = "lblWarranty";
            this.lblWarranty.Size = new System.Drawing.Size(110, 18);
            this.lblWarranty.Text = "Warranty";
            //
            // cbd5b878272464912d1dafff7e0e9671b
            //
            this.cbd5b878272464912d1dafff7e0e9671b.Location = new System.Drawing.Point(125, 2);
            this.cbd5b878272464912d1dafff7e0e9671b.Name = "cbd5b878272464912d1dafff7e0e9671b";
            this.cbd5b878272464912d1dafff7e0e9671b.Size = new System.Drawing.Size(300, 22);
            //
            // lblPlace
            //
            this.lblPlace.Location = new System.Drawing.Point(10, 32);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Size = new System.Drawing.Size(110, 18);
            this.lblPlace.Text = "Place";
            //
            // cf4e71d386d6be02acdaf986df569f5f9
            //
            this.cf4e71d386d6be02acdaf986df569f5f9.Location = new System.Drawing.Point(125, 30);
            this.cf4e71d386d6be02acdaf986df569f5f9.Name = "cf4e71d386d6be02acdaf986df569f5f9";
            this.cf4e71d386d6be02acdaf986df569f5f9.Size = new System.Drawing.Size(300, 22);
            //
            // lblShelf
            //
            this.lblShelf.Location = new System.Drawing.Point(10, 60);
            this.lblShelf.Name = "lblShelf";
            this.lblShelf.Size = new System.Drawing.Size(110, 18);
            this.lblShelf.Text = "Shelf";
            //
            // cda16ea862eee06ac08d78abcac7d661f
            //
            this.cda16ea862eee06ac08d78abcac7d661f.Location = new System.Drawing.Point(125, 58);
            this.cda16ea862eee06ac08d78abcac7d661f.Name = "cda16ea862eee06ac08d78abcac7d661f";
            this.cda16ea862eee06ac08d78abcac7d661f.Size = new System.Drawing.Size(300, 22);
            //
            // lblShelf2
            //
            this.lblShelf2.Location = new System.Drawing.Point(10, 88);
            this.lblShelf2.Name = "lblShelf2";
            this.lblShelf2.Size = new System.Drawing.Size(110, 18);
            this.lblShelf2.Text = "Shelf 2";
            //
            // c5d017016b13c5bfc1c89e004b4c659c6
            //
            this.c5d017016b13c5bfc1c89e004b4c659c6.Location = new System.Drawing.Point(125, 86);
            this.c5d017016b13c5bfc1c89e004b4c659c6.Name = "c5d017016b13c5bfc1c89e004b4c659c6";
            this.c5d017016b13c5bfc1c89e004b4c659c6.Size = new System.Drawing.Size(300, 22);
            //
            // lblItemCurrency
            //
            this.lblItemCurrency.Location = new System.Drawing.Point(10, 116);
            this.lblItemCurrency.Name = "lblItemCurrency";
            this.lblItemCurrency.Size = new System.Drawing.Size(110, 18);
            this.lblItemCurrency.Text = "Currency";
            //
            // cbdb1b5141b99fd47d967e9d07c07c50c
            //
            this.cbdb1b5141b99fd47d967e9d07c07c50c.Location = new System.Drawing.Point(125, 114);
            this.cbdb1b5141b99fd47d967e9d07c07c50c.Name = "cbdb1b5141b99fd47d967e9d07c07c50c";
            this.cbdb1b5141b99fd47d967e9d07c07c50c.Size = new System.Drawing.Size(300, 22);
            //
            // lblItemSupplier
            //
            this.lblItemSupplier.Location = new System.Drawing.Point(10, 144);
            this.lblItemSupplier.Name = "lblItemSupplier";
            this.lblItemSupplier.Size = new System.Drawing.Size(110, 18);
            this.lblItemSupplier.Text = "Supplier";
            //
            // cmbSupplier
            //
            this.cmbSupplier.Location = new System.Drawing.Point(125, 142);
            this.cmbSupplier.Name = "ccb063d4db279729ca2f9340ec6171a63";
            this.cmbSupplier.Size = new System.Drawing.Size(300, 22);
            //
            // lblPartnerLink
            //
            this.lblPartnerLink.Location = new System.Drawing.Point(10, 172);
            this.lblPartnerLink.Name = "lblPartnerLink";
            this.lblPartnerLink.Size = new System.Drawing.Size(110, 18);
            this.lblPartnerLink.Text = "Partner link";
            //
            // cd7ab7fcda3958ed1553df9b02a659a02
            //
            this.cd7ab7fcda3958ed1553df9b02a659a02.Location = new System.Drawing.Point(125, 170);
            this.cd7ab7fcda3958ed1553df9b02a659a02.Name = "cd7ab7fcda3958ed1553df9b02a659a02";
            this.cd7ab7fcda3958ed1553df9b02a659a02.Size = new System.Drawing.Size(300, 22);
            //
            // cc816fbda9b4448bc4120b1d95ad47115
            //
            this.cc816fbda9b4448bc4120b1d95ad47115.Location = new System.Drawing.Point(125, 198);
            this.cc816fbda9b4448bc4120b1d95ad47115.Name = "cc816fbda9b4448bc4120b1d95ad47115";
            this.cc816fbda9b4448bc4120b1d95ad47115.Size = new System.Drawing.Size(300, 22);
            //
            // lblExchangeRate
            //
            this.lblExchangeRate.Location = new System.Drawing.Point(10, 228);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Size = new System.Drawing.Size(110, 18);
            this.lblExchangeRate.Text = "Exchange rate";
            //
            // tbExchangeRate
            //
            this.tbExchangeRate.Location = new System.Drawing.Point(125, 226);
            this.tbExchangeRate.Name = "c531bd86e286b41c3e34c8b303057414a";
            this.tbExchangeRate.Size = new System.Drawing.Size(300, 22);
            this.cda16ea862eee06ac08d78abcac7d661f.SelectedIndexChanged += new System.EventHandler(this.cmbExtraUnitMeasure_SelectedIndexChanged);
            this.cd7ab7fcda3958ed1553df9b02a659a02.SelectedValueChanged += new System.EventHandler(this.cmbPartnerLink_SelectedValueChanged);
            this.cc816fbda9b4448bc4120b1d95ad47115.SelectedIndexChanged += new System.EventHandler(this.cmbLinkedName_SelectedIndexChanged);
            //
            // ucBarCodeItem
            //
            this.ucBarCodeItem.Location = new System.Drawing.Point(450, 10);
            this.ucBarCodeItem.Name = "ucBarCodeItem";
            this.ucBarCodeItem.Size = new System.Drawing.Size(200, 60);
            //
            // btnTemplate
            //
            this.btnTemplate.Location = new System.Drawing.Point(450, 80);
            this.btnTemplate.Name = "c7bd972ed3dc0c1df2615e9afd7d5a230";
            this.btnTemplate.Size = new System.Drawing.Size(120, 26);
            this.btnTemplate.Text = "Template";
            //
            // ucFields
            //
            this.ucFields.Location = new System.Drawing.Point(450, 116);
            this.ucFields.Name = "ucFields";
            this.ucFields.Size = new System.Drawing.Size(300, 290);
            this.ucFields.AutoScroll = true;
            //
            // cmsHistory
            //
            this.cmsHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuHistory });
            this.cmsHistory.Name = "c4aa5bd747e00a233f37b9b22c89a0e65";
            this.mnuHistory.Name = "c4648e37073b4094f066da519e596f71b";
            this.mnuHistory.Text = "History";
            this.mnuHistory.Click += new System.EventHandler(this.mnuHistory_Click);
            //
            // tabPageFiles
            //
            this.tabPageFiles.Controls.Add(this.ucFiles);
            this.tabPageFiles.Name = "tabPageFiles";
            this.tabPageFiles.Text = "Files";
            this.ucFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            //
            // tabPagePhotos
            //
            this.tabPagePhotos.Controls.Add(this.ucPhotos);
            this.tabPagePhotos.Name = "tabPagePhotos";
            this.tabPagePhotos.Text = "Photos";
            this.ucPhotos.Dock = System.Windows.Forms.DockStyle.Fill;
            //
            // tabPagePartnerLinks
            //
            this.tabPagePartnerLinks.Controls.Add(this.grdPartnerLinks);
            this.tabPagePartnerLinks.Controls.Add(this.toolPartnerLinks);
            this.tabPagePartnerLinks.Name = "tabPagePartnerLinks";
            this.tabPagePartnerLinks.Text = "Partner links";
            //
            // toolPartnerLinks
            //
            this.toolPartnerLinks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnPartnerLinkNew, this.c02762bc347c943986fd973c4092036c0, this.btnDeleteRow, this.btnPartnerLinkGridProperties });
            this.toolPartnerLinks.Name = "toolPartnerLinks";
            this.btnPartnerLinkNew.Name = "btnPartnerLinkNew";
            this.btnPartnerLinkNew.Text = "New";
            this.btnPartnerLinkNew.Click += new System.EventHandler(this.PartnerLinkEdit_Click);
            this.c02762bc347c943986fd973c4092036c0.Name = "c02762bc347c943986fd973c4092036c0";
            this.c02762bc347c943986fd973c4092036c0.Text = "Edit";
            this.c02762bc347c943986fd973c4092036c0.Click += new System.EventHandler(this.PartnerLinkEdit_Click);
            this.btnDeleteRow.Name = "cc91c151eca7a44782e6830cbdccb1e2c";
            this.btnDeleteRow.Text = "Delete";
            this.btnDeleteRow.Click += new System.EventHandler(this.PartnerLinkDelete_Click);
            this.btnPartnerLinkGridProperties.Name = "btnPartnerLinkGridProperties";
            this.btnPartnerLinkGridProperties.Text = "Grid properties";
            this.btnPartnerLinkGridProperties.Click += new System.EventHandler(this.PartnerLinkGridProperties_Click);
            //
            // grdPartnerLinks
            //
            this.grdPartnerLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPartnerLinks.Name = "c4bdf660ff2053b2df3fe8ab78fb03d7b";
            this.grdPartnerLinks.GridSettings = this.grs;
            this.grdPartnerLinks.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PartnerLinkGrid_CellDoubleClick);
            //
            // tabPageRawMaterials
            //
            this.tabPageRawMaterials.Controls.Add(this.grdRawMaterials);
            this.tabPageRawMaterials.Controls.Add(this.toolRawMaterials);
            this.tabPageRawMaterials.Name = "tabPageRawMaterials";
            this.tabPageRawMaterials.Text = "Raw materials";
            //
            // toolRawMaterials
            //
            this.toolRawMaterials.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnRawMaterialNew, this.btnRawMaterialEdit, this.btnRawMaterialDelete, this.btnRawMaterialRefresh });
            this.toolRawMaterials.Name = "toolRawMaterials";
            this.btnRawMaterialNew.Name = "ce034b02ed169d25efc3e80eff9e7bcff";
            this.btnRawMaterialNew.Text = "New";
            this.btnRawMaterialNew.Click += new System.EventHandler(this.RawMaterialEdit_Click);
            this.btnRawMaterialEdit.Name = "cb19e2034b75f4f095f199c8366556a07";
            this.btnRawMaterialEdit.Text = "Edit";
            this.btnRawMaterialEdit.Click += new System.EventHandler(this.RawMaterialEdit_Click);
            this.btnRawMaterialDelete.Name = "cedc55818d32d5236246f25924b99c2dc";
            this.btnRawMaterialDelete.Text = "Delete";
            this.btnRawMaterialDelete.Click += new System.EventHandler(this.RawMaterialDelete_Click);
            this.btnRawMaterialRefresh.Name = "btnRawMaterialRefresh";
            this.btnRawMaterialRefresh.Text = "Refresh";
            this.btnRawMaterialRefresh.Click += new System.EventHandler(this.RawMaterialRefresh_Click);
            //
            // grdRawMaterials
            //
            this.grdRawMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRawMaterials.Name = "c2128121f62cb2c54cd61845da6e56584";
            this.grdRawMaterials.GridSettings = this.grs;
            //
            // tabPageIndividualPrices
            //
            this.tabPageIndividualPrices.Controls.Add(this.c562af13c4d3ae1169d60df1d1bc2ca3f);
            this.tabPageIndividualPrices.Controls.Add(this.toolPartnerPricing);
            this.tabPageIndividualPrices.Name = "tabPageIndividualPrices";
            this.tabPageIndividualPrices.Text = "Partner prices";
            //
            // toolPartnerPricing
            //
            this.toolPartnerPricing.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnNewPartnerPricing, this.btnModifyPartnerPricing, this.btnDelPartnerPricing, this.btnEditPartnerPricing, this.btnPricingForm, this.btnPartnerCatalogo_Pricing });
            this.toolPartnerPricing.Name = "toolPartnerPricing";
            this.btnNewPartnerPricing.Name = "c560fe32d0ef20a151bc3c2a13968878e";
            this.btnNewPartnerPricing.Text = "New";
            this.btnNewPartnerPricing.Click += new System.EventHandler(this.btnNewPartnerPricing_Click);
            this.btnModifyPartnerPricing.Name = "c6c71b987d8e0b6b26596bb8feba918df";
            this.btnModifyPartnerPricing.Text = "Edit";
            this.btnModifyPartnerPricing.Click += new System.EventHandler(this.btnNewPartnerPricing_Click);
            this.btnDelPartnerPricing.Name = "btnDelPartnerPricing";
            this.btnDelPartnerPricing.Text = "Delete";
            this.btnDelPartnerPricing.Click += new System.EventHandler(this.btnDelPartnerPricing_Click);
            this.btnEditPartnerPricing.Name = "btnEditPartnerPricing";
            this.btnEditPartnerPricing.Text = "Refresh";
            this.btnEditPartnerPricing.Click += new System.EventHandler(this.btnEditPartnerPricing_Click);
            this.btnPricingForm.Name = "btnPricingForm";
            this.btnPricingForm.Text = "Pricing";
            this.btnPricingForm.Click += new System.EventHandler(this.btnPricingForm_Click);
            this.btnPartnerCatalogo_Pricing.Name = "btnPartnerCatalogo_Pricing";
            this.btnPartnerCatalogo_Pricing.Text = "Fixed prices";
            this.btnPartnerCatalogo_Pricing.Click += new System.EventHandler(this.btnPartnerCatalogo_Pricing_Click);
            //
            // c562af13c4d3ae1169d60df1d1bc2ca3f
            //
            this.c562af13c4d3ae1169d60df1d1bc2ca3f.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c562af13c4d3ae1169d60df1d1bc2ca3f.Name = "c562af13c4d3ae1169d60df1d1bc2ca3f";
            this.c562af13c4d3ae1169d60df1d1bc2ca3f.GridSettings = this.grs;
            //
            // tabPageExtraUnits
            //
            this.tabPageExtraUnits.Controls.Add(this.c6f6c0a80c17512d8a9ee05cbaf93eb7b);
            this.tabPageExtraUnits.Controls.Add(this.toolExtraUnits);
            this.tabPageExtraUnits.Name = "tabPageExtraUnits";
            this.tabPageExtraUnits.Text = "Extra units";
            //
            // toolExtraUnits
            //
            this.toolExtraUnits.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnExtraUnitNew, this.btnExtraUnitEdit, this.btnExtraUnitDelete });
            this.toolExtraUnits.Name = "toolExtraUnits";
            this.btnExtraUnitNew.Name = "ce8bac44fa89b1479f3b5d57efa1d6825";
            this.btnExtraUnitNew.Text = "New";
            this.btnExtraUnitNew.Click += new System.EventHandler(this.ExtraUnitOfMeasuresEdit_Click);
            this.btnExtraUnitEdit.Name = "c47275b300badb03a47b41fec622feb88";
            this.btnExtraUnitEdit.Text = "Edit";
            this.btnExtraUnitEdit.Click += new System.EventHandler(this.ExtraUnitOfMeasuresEdit_Click);
            this.btnExtraUnitDelete.Name = "ce78dc93c4dfc589d25fa9fd2b30d4aa3";
            this.btnExtraUnitDelete.Text = "Delete";
            this.btnExtraUnitDelete.Click += new System.EventHandler(this.btnDelExtraPrice_Click);
            //
            // c6f6c0a80c17512d8a9ee05cbaf93eb7b
            //
            this.c6f6c0a80c17512d8a9ee05cbaf93eb7b.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c6f6c0a80c17512d8a9ee05cbaf93eb7b.Name = "c6f6c0a80c17512d8a9ee05cbaf93eb7b";
            this.c6f6c0a80c17512d8a9ee05cbaf93eb7b.GridSettings = this.grs;
            //
            // tabPageToolsAndOperations
            //
            this.tabPageToolsAndOperations.Controls.Add(this.grdPartnerPricingGr);
            this.tabPageToolsAndOperations.Controls.Add(this.toolPartnerPricingGr);
            this.tabPageToolsAndOperations.Controls.Add(this.c10477cdb3a5534b376dd469833a22afb);
            this.tabPageToolsAndOperations.Name = "c2d5191f34248d4494d123df71d804199";
            this.tabPageToolsAndOperations.Text = "Tools and operations";
            //
            // c10477cdb3a5534b376dd469833a22afb
            //
            this.c10477cdb3a5534b376dd469833a22afb.Dock = System.Windows.Forms.DockStyle.Top;
            this.c10477cdb3a5534b376dd469833a22afb.Size = new System.Drawing.Size(500, 180);
            this.c10477cdb3a5534b376dd469833a22afb.Name = "c10477cdb3a5534b376dd469833a22afb";
            this.c10477cdb3a5534b376dd469833a22afb.GridSettings = this.grs;
            //
            // toolPartnerPricingGr
            //
            this.toolPartnerPricingGr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnNewPartnerPricingGr, this.btnModifyPartnerPricingGr, this.btnDelPartnerPricingGr, this.btnEditPartnerPricingGr });
            this.toolPartnerPricingGr.Name = "toolPartnerPricingGr";
            this.btnNewPartnerPricingGr.Name = "c0936736cf4b0e7373f3a7f4eec62a34d";
            this.btnNewPartnerPricingGr.Text = "New";
            this.btnNewPartnerPricingGr.Click += new System.EventHandler(this.btnNewPartnerPricingGr_Click);
            this.btnModifyPartnerPricingGr.Name = "c69b5a4e98d181f4a3d168211e651dcd8";
            this.btnModifyPartnerPricingGr.Text = "Edit";
            this.btnModifyPartnerPricingGr.Click += new System.EventHandler(this.btnNewPartnerPricingGr_Click);
            this.btnDelPartnerPricingGr.Name = "btnDelPartnerPricingGr";
            this.btnDelPartnerPricingGr.Text = "Delete";
            this.btnDelPartnerPricingGr.Click += new System.EventHandler(this.btnDelPartnerPricingGr_Click);
            this.btnEditPartnerPricingGr.Name = "btnEditPartnerPricingGr";
            this.btnEditPartnerPricingGr.Text = "Refresh";
            this.btnEditPartnerPricingGr.Click += new System.EventHandler(this.btnEditPartnerPricingGr_Click);
            //
            // grdPartnerPricingGr
            //
            this.grdPartnerPricingGr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPartnerPricingGr.Name = "c52949306991072f8600a145771d22e23";
            this.grdPartnerPricingGr.GridSettings = this.grs;
            //
            // tabPageDetails
            //
            this.tabPageDetails.Controls.Add(this.panelDetails);
            this.tabPageDetails.Name = "tabPageDetails";
            this.tabPageDetails.Text = "Details";
            //
            // panelDetails
            //
            this.panelDetails.Controls.Add(this.UQuarantineP);
            this.panelDetails.Controls.Add(this.UContaminantsP);
            this.panelDetails.Controls.Add(this.toolTestSize);
            this.panelDetails.Controls.Add(this.UFormulaP);
            this.panelDetails.Controls.Add(this.toolFormulation);
            this.panelDetails.Controls.Add(this.dgvPhaseOutP);
            this.panelDetails.Controls.Add(this.toolBarIndividualPrice);
            this.panelDetails.Controls.Add(this.dgvStoragePlacesQuantyP);
            this.panelDetails.Controls.Add(this.toolBarNew);
            this.panelDetails.Controls.Add(this.dgvIndividualPricesP);
            this.panelDetails.Controls.Add(this.btnStandardInfo);
            this.panelDetails.AutoScroll = true;
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetails.Name = "panelDetails";
            //
            // UQuarantineP
            //
            this.UQuarantineP.Dock = System.Windows.Forms.DockStyle.Top;
            this.UQuarantineP.Size = new System.Drawing.Size(500, 120);
            this.UQuarantineP.Name = "UQuarantineP";
            this.UQuarantineP.GridSettings = this.grs;
            //
            // UContaminantsP
            //
            this.UContaminantsP.Dock = System.Windows.Forms.DockStyle.Top;
            this.UContaminantsP.Size = new System.Drawing.Size(500, 120);
            this.UContaminantsP.Name = "UContaminantsP";
            this.UContaminantsP.GridSettings = this.grs;
            //
            // toolTestSize
            //
            this.toolTestSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolTestSize.Name = "toolTestSize";
            //
            // UFormulaP
            //
            this.UFormulaP.Dock = System.Windows.Forms.DockStyle.Top;
            this.UFormulaP.Size = new System.Drawing.Size(500, 120);
            this.UFormulaP.Name = "UFormulaP";
            this.UFormulaP.GridSettings = this.grs;
            //
            // toolFormulation
            //
            this.toolFormulation.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolFormulation.Name = "toolFormulation";
            //
            // dgvPhaseOutP
            //
            this.dgvPhaseOutP.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvPhaseOutP.Size = new System.Drawing.Size(500, 120);
            this.dgvPhaseOutP.Name = "dgvPhaseOutP";
            this.dgvPhaseOutP.GridSettings = this.grs;
            //
            // toolBarIndividualPrice
            //
            this.toolBarIndividualPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBarIndividualPrice.Name = "toolBarIndividualPrice";
            //
            // dgvStoragePlacesQuantyP
            //
            this.dgvStoragePlacesQuantyP.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvStoragePlacesQuantyP.Size = new System.Drawing.Size(500, 120);
            this.dgvStoragePlacesQuantyP.Name = "dgvStoragePlacesQuantyP";
            this.dgvStoragePlacesQuantyP.GridSettings = this.grs;
            //
            // toolBarNew
            //
            this.toolBarNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBarNew.Name = "toolBarNew";
            //
            // dgvIndividualPricesP
            //
            this.dgvIndividualPricesP.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvIndividualPricesP.Size = new System.Drawing.Size(500, 120);
            this.dgvIndividualPricesP.Name = "dgvIndividualPricesP";
            this.dgvIndividualPricesP.GridSettings = this.grs;
            //
            // btnStandardInfo
            //
            this.btnStandardInfo.Controls.Add(this.btnLabelStdInfo);
            this.btnStandardInfo.Controls.Add(this.lblSpecificGravity);
            this.btnStandardInfo.Controls.Add(this.tbSpecificGravity);
            this.btnStandardInfo.Controls.Add(this.chRefrigerant);
            this.btnStandardInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnStandardInfo.Name = "btnStandardInfo";
            this.btnStandardInfo.Size = new System.Drawing.Size(500, 60);
            //
            // btnLabelStdInfo
            //
            this.btnLabelStdInfo.Location = new System.Drawing.Point(10, 6);
            this.btnLabelStdInfo.Name = "btnLabelStdInfo";
            this.btnLabelStdInfo.Size = new System.Drawing.Size(300, 18);
            this.btnLabelStdInfo.Text = "Standard";
            //
            // lblSpecificGravity
            //
            this.lblSpecificGravity.Location = new System.Drawing.Point(10, 32);
            this.lblSpecificGravity.Name = "lblSpecificGravity";
            this.lblSpecificGravity.Size = new System.Drawing.Size(110, 18);
            this.lblSpecificGravity.Text = "Specific gravity";
            //
            // tbSpecificGravity
            //
            this.tbSpecificGravity.Location = new System.Drawing.Point(125, 30);
            this.tbSpecificGravity.Name = "tbSpecificGravity";
            this.tbSpecificGravity.Size = new System.Drawing.Size(100, 22);
            //
            // chRefrigerant
            //
            this.chRefrigerant.Location = new System.Drawing.Point(240, 32);
            this.chRefrigerant.Name = "chRefrigerant";
            this.chRefrigerant.Size = new System.Drawing.Size(150, 20);
            this.chRefrigerant.Text = "Refrigerant";
            //
            // page0fields
            //
            this.page0fields.Controls.Add(this.flowFields);
            this.page0fields.Name = "page0fields";
            this.page0fields.Text = "Fields";
            //
            // flowFields
            //
            this.flowFields.Controls.Add(this.txtItemName);
            this.flowFields.Controls.Add(this.txtItemNameFull);
            this.flowFields.Controls.Add(this.txtItemTag);
            this.flowFields.Controls.Add(this.txtItemTagAll);
            this.flowFields.Controls.Add(this.txtHasTransientCost);
            this.flowFields.Controls.Add(this.txtSalesAccount);
            this.flowFields.Controls.Add(this.txtCostAccount);
            this.flowFields.Controls.Add(this.txtNontrackablePriceComponent);
            this.flowFields.Controls.Add(this.txtOEPCPriceChange);
            this.flowFields.Controls.Add(this.txtInclusivePriceItem);
            this.flowFields.Controls.Add(this.txtInclusivePrice);
            this.flowFields.Controls.Add(this.txtCheckTaxable);
            this.flowFields.Controls.Add(this.txtS1);
            this.flowFields.Controls.Add(this.txtS2);
            this.flowFields.Controls.Add(this.txtItemPrice);
            this.flowFields.Controls.Add(this.txtPOSItemPrice);
            this.flowFields.Controls.Add(this.cmbGroups);
            this.flowFields.Controls.Add(this.cmbCountries);
            this.flowFields.Controls.Add(this.cmbMenuMod);
            this.flowFields.Controls.Add(this.cmbMemberGroup);
            this.flowFields.Controls.Add(this.cmbUM);
            this.flowFields.Controls.Add(this.cmbTaxpackage);
            this.flowFields.Controls.Add(this.cmbPriceSchemeID);
            this.flowFields.Controls.Add(this.cmbShortNames);
            this.flowFields.Controls.Add(this.cmbCategory);
            this.flowFields.Controls.Add(this.cmbAccount);
            this.flowFields.Controls.Add(this.cheNontracknablePriceComponent);
            this.flowFields.Controls.Add(this.cheIsPriceItem);
            this.flowFields.Controls.Add(this.cheCorrectTax);
            this.flowFields.Controls.Add(this.cheNODiscount);
            this.flowFields.Controls.Add(this.cheSlideShow);
            this.flowFields.Controls.Add(this.cheHideItemOption);
            this.flowFields.Controls.Add(this.cbPriceChange);
            this.flowFields.Controls.Add(this.cheFinished);
            this.flowFields.Controls.Add(this.ItemPic);
            this.flowFields.AutoScroll = true;
            this.flowFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowFields.Name = "flowFields";
            //
            // txtItemName
            //
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(200, 22);
            //
            // txtItemNameFull
            //
            this.txtItemNameFull.Name = "txtItemNameFull";
            this.txtItemNameFull.Size = new System.Drawing.Size(200, 22);
            //
            // txtItemTag
            //
            this.txtItemTag.Name = "txtItemTag";
            this.txtItemTag.Size = new System.Drawing.Size(200, 22);
            //
            // txtItemTagAll
            //
            this.txtItemTagAll.Name = "txtItemTagAll";
            this.txtItemTagAll.Size = new System.Drawing.Size(200, 22);
            //
            // txtHasTransientCost
            //
            this.txtHasTransientCost.Name = "txtHasTransientCost";
            this.txtHasTransientCost.Size = new System.Drawing.Size(200, 22);
            //
            // txtSalesAccount
            //
            this.txtSalesAccount.Name = "txtSalesAccount";
            this.txtSalesAccount.Size = new System.Drawing.Size(200, 22);
            //
            // txtCostAccount
            //
            this.txtCostAccount.Name = "txtCostAccount";
            this.txtCostAccount.Size = new System.Drawing.Size(200, 22);
            //
            // txtNontrackablePriceComponent
            //
            this.txtNontrackablePriceComponent.Name = "txtNontrackablePriceComponent";
            this.txtNontrackablePriceComponent.Size = new System.Drawing.Size(200, 22);
            //
            // txtOEPCPriceChange
            //
            this.txtOEPCPriceChange.Name = "txtOEPCPriceChange";
            this.txtOEPCPriceChange.Size = new System.Drawing.Size(200, 22);
            //
            // txtInclusivePriceItem
            //
            this.txtInclusivePriceItem.Name = "txtInclusivePriceItem";
            this.txtInclusivePriceItem.Size = new System.Drawing.Size(200, 22);
            //
            // txtInclusivePrice
            //
            this.txtInclusivePrice.Name = "txtInclusivePrice";
            this.txtInclusivePrice.Size = new System.Drawing.Size(200, 22);
            //
            // txtCheckTaxable
            //
            this.txtCheckTaxable.Name = "txtCheckTaxable";
            this.txtCheckTaxable.Size = new System.Drawing.Size(200, 22);
            //
            // txtS1
            //
            this.txtS1.Name = "txtS1";
            this.txtS1.Size = new System.Drawing.Size(200, 22);
            //
            // txtS2
            //
            this.txtS2.Name = "txtS2";
            this.txtS2.Size = new System.Drawing.Size(200, 22);
            //
            // txtItemPrice
            //
            this.txtItemPrice.Name = "txtItemPrice";
            this.txtItemPrice.Size = new System.Drawing.Size(200, 22);
            //
            // txtPOSItemPrice
            //
            this.txtPOSItemPrice.Name = "txtPOSItemPrice";
            this.txtPOSItemPrice.Size = new System.Drawing.Size(200, 22);
            //
            // cmbGroups
            //
            this.cmbGroups.Name = "cmbGroups";
            this.cmbGroups.Size = new System.Drawing.Size(200, 22);
            //
            // cmbCountries
            //
            this.cmbCountries.Name = "cmbCountries";
            this.cmbCountries.Size = new System.Drawing.Size(200, 22);
            //
            // cmbMenuMod
            //
            this.cmbMenuMod.Name = "cmbMenuMod";
            this.cmbMenuMod.Size = new System.Drawing.Size(200, 22);
            //
            // cmbMemberGroup
            //
            this.cmbMemberGroup.Name = "cmbMemberGroup";
            this.cmbMemberGroup.Size = new System.Drawing.Size(200, 22);
            //
            // cmbUM
            //
            this.cmbUM.Name = "cmbUM";
            this.cmbUM.Size = new System.Drawing.Size(200, 22);
            //
            // cmbTaxpackage
            //
            this.cmbTaxpackage.Name = "cmbTaxpackage";
            this.cmbTaxpackage.Size = new System.Drawing.Size(200, 22);
            //
            // cmbPriceSchemeID
            //
            this.cmbPriceSchemeID.Name = "cmbPriceSchemeID";
            this.cmbPriceSchemeID.Size = new System.Drawing.Size(200, 22);
            //
            // cmbShortNames
            //
            this.cmbShortNames.Name = "cmbShortNames";
            this.cmbShortNames.Size = new System.Drawing.Size(200, 22);
            //
            // cmbCategory
            //
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(200, 22);
            //
            // cmbAccount
            //
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(200, 22);
            //
            // cheNontracknablePriceComponent
            //
            this.cheNontracknablePriceComponent.Name = "cheNontracknablePriceComponent";
            this.cheNontracknablePriceComponent.Size = new System.Drawing.Size(200, 20);
            this.cheNontracknablePriceComponent.Text = "NontracknablePriceComponent";
            //
            // cheIsPriceItem
            //
            this.cheIsPriceItem.Name = "cheIsPriceItem";
            this.cheIsPriceItem.Size = new System.Drawing.Size(200, 20);
            this.cheIsPriceItem.Text = "IsPriceItem";
            //
            // cheCorrectTax
            //
            this.cheCorrectTax.Name = "cheCorrectTax";
            this.cheCorrectTax.Size = new System.Drawing.Size(200, 20);
            this.cheCorrectTax.Text = "CorrectTax";
            //
            // cheNODiscount
            //
            this.cheNODiscount.Name = "cheNODiscount";
            this.cheNODiscount.Size = new System.Drawing.Size(200, 20);
            this.cheNODiscount.Text = "NODiscount";
            //
            // cheSlideShow
            //
            this.cheSlideShow.Name = "cheSlideShow";
            this.cheSlideShow.Size = new System.Drawing.Size(200, 20);
            this.cheSlideShow.Text = "SlideShow";
            //
            // cheHideItemOption
            //
            this.cheHideItemOption.Name = "cheHideItemOption";
            this.cheHideItemOption.Size = new System.Drawing.Size(200, 20);
            this.cheHideItemOption.Text = "HideItemOption";
            //
            // cbPriceChange
            //
            this.cbPriceChange.Name = "cbPriceChange";
            this.cbPriceChange.Size = new System.Drawing.Size(200, 20);
            this.cbPriceChange.Text = "PriceChange";
            //
            // cheFinished
            //
            this.cheFinished.Name = "cheFinished";
            this.cheFinished.Size = new System.Drawing.Size(200, 20);
            this.cheFinished.Text = "Finished";
            this.cheFinished.CheckedChanged += new System.EventHandler(this.cheFinished_CheckedChanged);
            //
            // ItemPic
            //
            this.ItemPic.Name = "ItemPic";
            this.ItemPic.Size = new System.Drawing.Size(100, 100);
            this.ItemPic.TabStop = false;
            //
            // dlgItemNew
            //
            this.pnlCenter.Controls.Add(this.tabItem);
            this.pnlLeftMenu.Controls.Add(this.lblFormulation);
            this.pnlLeftMenu.Controls.Add(this.lblFiles);
            this.pnlLeftMenu.Controls.Add(this.lblPhotos);
            this.pnlLeftMenu.Controls.Add(this.lblPartnerLinks);
            this.pnlLeftMenu.Controls.Add(this.lblRawMaterials);
            this.pnlLeftMenu.Controls.Add(this.lblPrices);
            this.pnlLeftMenu.Controls.Add(this.lblExtraUnits);
            this.pnlLeftMenu.Controls.Add(this.lblTools);
            this.pnlLeftMenu.Controls.Add(this.lblDetails);
            this.pnlLeftMenu.Controls.Add(this.lblFields);
            this.ClientSize = new System.Drawing.Size(960, 560);
            this.Name = "dlgItemNew";
            this.Text = "Item";
            this.Load += new System.EventHandler(this.dlgItemNew_Load);
            this.Shown += new System.EventHandler(this.MeFormulation_Enter);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ItemNewForm_MouseDown);
            this.tabItem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
