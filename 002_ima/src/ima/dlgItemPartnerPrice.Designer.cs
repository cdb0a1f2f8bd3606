using System;
using System.Data;
using System.Windows.Forms;
using pComponents;
using pCommon;
using System.Collections.Specialized;
using DatabaseUtils;
using Utils.Definitions;
using System.Linq;

using global::Utils;

namespace ima
{
    public class dlgItemPartnerPrice : Repository.dlgBase
    {
        public dlgItemPartnerPrice()
            : base()
        {
            itemID = -1;
            partnerID = -1;
            curSalePrice = (decimal)-1.0;
            curReferPrice = (decimal)-1.0;
            curPurchasePrice = (decimal)-1.0;
            curFixedEmptyPriceSale = false;
            curPricingRule = 2;
            isNew = false;

            currencyID = -1;

            isLoading = false;

            InitializeComponent();
        }

        public int itemID;
        public int partnerID;
        public bool isNew;
        public int currencyID;

        decimal curPurchasePrice;
        decimal curSalePrice;
        decimal curReferPrice;
        bool curFixedEmptyPriceSale;
        int curPricingRule;

        private bool isLoading;

        public int Setup(int ItemID, int PartnerID)
        {
            isLoading = true;

            itemID = ItemID;
            partnerID = PartnerID;
            Functions.FillMultiColumnCombo(cbItems, "itemNumber,itemName", "itemName", "itemNumber_itemName_500", false, false);
            Functions.FillMultiColumnCombo(cbPartner, "KeyCode,Name1", "Name1", "Name1_200", false, true);

            if (partnerID != -1)
            {
                Functions.SetComboValue(cbPartner, partnerID);
                cbPartner.Enabled = false;
            }

            if (itemID != -1)
            {
                Functions.SetComboValue(cbItems, itemID);
                cbItems.Enabled = false;
                btnItemMore.Enabled = false;
            }

            if ((itemID != -1) && (partnerID != -1))
            {
                if (FillPrices() != 0)
                    return -1;
            }

            isLoading = false;

            return 0;
        }

        int FillPrices()
        {
            string sWhere = "";
            if (currencyID > 0)
                sWhere = " and src.ItemID in (select ic.ItemID from ItemCurrency as ic where ic.CurrencyID = " + currencyID.ToString() + " and (ic.ItemID = src.ItemID)) ";

            TDataSetStruct df = DBUtils.GetDataSet(
                String.Format("select Price, PricingRule, Value, fixedPriceSale, FixedPriceSaleEmpty from ItemPartnerPrices as src where src.ItemID = {0} and src.PartnerID = {1} {2} ",
                itemID, partnerID, sWhere));

            if (df.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgItemPartnerPrice.FillPrices: " + df.BasePackage.LogMessage);
                return -1;
            }

            foreach(DataRow dr in df.dataSet.Tables[0].Rows)
            {
                if(FinFunc.GetObjValInt(dr[FinFunc.fnAPPARTNERITEMPRICES_PRICINGRULE], -1) == 9)
                {
                    edSalePrice.Text = Functions.MakeDouble(dr[FinFunc.fnMDEDITEM_PRICE]);
                    curSalePrice = FinFunc.GetObjValDecimal(dr[FinFunc.fnMDEDITEM_PRICE], (decimal)-1.0, false);
                }

                if(FinFunc.GetObjValInt(dr[FinFunc.fnAPPARTNERITEMPRICES_PRICINGRULE], -1) == 4)
                {
                    edReferPrice.Text = Functions.MakeDouble(dr[FinFunc.fnMDEDITEM_PRICE]);
                    curReferPrice = FinFunc.GetObjValDecimal(dr[FinFunc.fnMDEDITEM_PRICE], (decimal)-1.0, false);
                }

                if (FinFunc.GetObjValInt(dr[FinFunc.fnAPPARTNERITEMPRICES_PRICINGRULE], -1) == 11)
                {
                    edFixedPriceSale.Text = Functions.MakeDouble(dr["fixedPriceSale"], 4);
                    curPurchasePrice = FinFunc.GetObjValDecimal(dr["fixedPriceSale"], (decimal)-1.0, false);

                    cbFixedEmptyPriceSale.Checked = (bool)dr[FinFunc.fnAPPARTNERITEMPRICES_FIXEDPRICESAILEEMPTY];
                    curFixedEmptyPriceSale = (bool)dr[FinFunc.fnAPPARTNERITEMPRICES_FIXEDPRICESAILEEMPTY];
                }

                if (FinFunc.GetObjValInt(dr[FinFunc.fnAPPARTNERITEMPRICES_PRICINGRULE], -1) == 12)
                {
                    switch (FinFunc.GetObjValInt(dr[FinFunc.fnAPPARTNERITEMPRICES_VALUE], 2))
                    {
                        case 1:
                            {
                                rbPriceRule1.Checked = true;
                                break;
                            }
                        case 0:
                            {
                                rbPriceRule2.Checked = true;
                                break;
                            }
                        case 2:
                            {
                                rbPriceRule3.Checked = true;
                                break;
                            }
                    }

                    curPricingRule = FinFunc.GetObjValInt(dr[FinFunc.fnAPPARTNERITEMPRICES_VALUE], 2);
                }
            }

            return 0;
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cbPartner) < 1)
            {
                gf.pMessage(strings.getSupplier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbPartner.Focus();
                return;
            }

            if (Functions.ComboSelValue(cbItems) < 1)
            {
                gf.pMessage(strings.getItem, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbItems.Focus();
                return;
            }

            try
            {
                DBUtils.BeginTransaction();

                if (curSalePrice != (FinFunc.GetObjValDecimal(edSalePrice.Text, (decimal)-1.0, false)))
                    ItemPriceFunc.FnInsertAPPartnerItemPrices(-1, Functions.ComboSelValue(cbPartner), -1, Functions.ComboSelValue(cbItems), edSalePrice.Text, 9);

                if (curReferPrice != (FinFunc.GetObjValDecimal(edReferPrice.Text, (decimal)-1.0, false)))
                    ItemPriceFunc.FnInsertAPPartnerItemPrices(-1, Functions.ComboSelValue(cbPartner), -1, Functions.ComboSelValue(cbItems), edReferPrice.Text, 4);

                if ((curPurchasePrice != (FinFunc.GetObjValDecimal(edFixedPriceSale.Text, (decimal)-1.0, false))) || (curFixedEmptyPriceSale != cbFixedEmptyPriceSale.Checked))
                    ItemPriceFunc.FnInsertAPPartnerFixedPrice(Functions.ComboSelValue(cbItems), Functions.ComboSelValue(cbPartner), edFixedPriceSale.Text, cbFixedEmptyPriceSale.Checked, currencyID);


                int newV = 2;

                if (rbPriceRule1.Checked)
                    newV = 1;

                if (rbPriceRule2.Checked)
                    newV = 0;

                if (curPricingRule != newV)
                    ItemPriceFunc.FnInsertAPPartnerPricingRule(Functions.ComboSelValue(cbItems), Functions.ComboSelValue(cbPartner), newV);

                if (itemID == -1)
                    itemID = Functions.ComboSelValue(cbItems);

                if (partnerID == -1)
                    partnerID = Functions.ComboSelValue(cbPartner);

                TBaseStruct bs = DBUtils.Commit();

                this.DialogResult = DialogResult.OK;
            }
            catch(Exception ex)
            {
                DBUtils.Rollback();
                gf.pMessage(strings.cErrorSavingForm, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FileUtils.WriteInLogIMA("dlgItemPartnerPrice.btnOk_Click: " + ex.Message);
            }
        }

        void btnMore_Click(object sender, EventArgs e)
        {
            dlgSelectItem f = new dlgSelectItem();
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                Functions.FillMultiColumnCombo(cbItems, "itemNumber,itemName", "itemName", "itemNumber_itemName_500", false, false);
                Functions.SetComboValue(cbItems, f.ucItems1.grd.CurrentID);
            }
            f.Dispose();
        }

        void btnPrices_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cbItems) < 1)
            {
                gf.pMessage(strings.getItem, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbItems.Focus();
                return;
            }

            if (Functions.ComboSelValue(cbPartner) < 1)
            {
                gf.pMessage(strings.getSupplier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbPartner.Focus();
                return;
            }

            StockForms.dlgItemPartnerFixedPrices f = new StockForms.dlgItemPartnerFixedPrices();
            try
            {
                if (f.Setup(Functions.ComboSelValue(cbItems), Functions.ComboSelValue(cbPartner)) == 0)
                {
                    f.ShowDialog();

                    if (f.DialogResult == DialogResult.OK)
                    {
                        string sWhere = "";
                        if (currencyID > 0)
                            sWhere = " and src.ItemID in (select ic.ItemID from ItemCurrency as ic where ic.CurrencyID = " + currencyID.ToString() + " and (ic.ItemID = src.ItemID)) ";

                        TDataSetStruct df = DBUtils.GetDataSet(
                            String.Format("select Price, PricingRule, fixedPriceSale, FixedPriceSaleEmpty from ItemPartnerPrices as src where src.ItemID = {0} and src.PartnerID = {1} {2} ",
                            Functions.ComboSelValue(cbItems), partnerID, sWhere));

                        foreach(DataRow dr in df.dataSet.Tables[0].Rows)
                        {
                            if (FinFunc.GetObjValInt(dr[FinFunc.fnAPPARTNERITEMPRICES_PRICINGRULE], -1) == 11)
                            {
                                edFixedPriceSale.Text = Functions.MakeDouble(dr["fixedPriceSale"], 4);
                                curPurchasePrice = FinFunc.GetObjValDecimal(dr["fixedPriceSale"], (decimal)-1.0, false);

                                cbFixedEmptyPriceSale.Checked = (bool)dr[FinFunc.fnAPPARTNERITEMPRICES_FIXEDPRICESAILEEMPTY];
                                curFixedEmptyPriceSale = (bool)dr[FinFunc.fnAPPARTNERITEMPRICES_FIXEDPRICESAILEEMPTY];
                            }
                        }
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(strings.cErrorSavingForm, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("dlgItemPartnerPrice.btnPrices_Click() " + ex.Message);
            }
            finally
            {
                f.Dispose();
            }
        }

        void FillSup(object sender, EventArgs e)
        {
            if (isLoading == true)
                return;

            TDataSetStruct df = DBUtils.GetDataSet("i,tedarikci where i.KeyCode = tedarikci.SupplierID and i.KeyCode = " + Functions.ComboSelValue(cbPartner));
            if (df.dataSet.Tables[0].Rows.Count > 0)
            {
                currencyID = FinFunc.GetObjValInt(df.dataSet.Tables[0].Rows[0][FinFunc.fn__TEDARIKCI_CURRENCYID], -1);

                lblCurrency.Text = df.dataSet.Tables[0].Rows[0]["Abbreviation"].ToString();

                if (lblCurrency.Text == "")
                    lblCurrency.Text = GV.gv.MainCurrency;

                int x = FillPrices();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemPartnerPrice));
            pLabel1 = new pComponents.pLabel();
            cbFixedEmptyPriceSale = new pComponents.pCheckBox();
            pLabel2 = new pComponents.pLabel();
            edSalePrice = new pComponents.pTextBox();
            edFixedPriceSale = new pComponents.pTextBox();
            pLabel3 = new pComponents.pLabel();
            lblCurrency = new pComponents.pLabel();
            pLabel4 = new pComponents.pLabel();
            pLabel5 = new pComponents.pLabel();
            edReferPrice = new pComponents.pTextBox();
            pLabel6 = new pComponents.pLabel();
            pLabel7 = new pComponents.pLabel();
            cbItems = new pComponents.pMultiColumnCombo();
            btnItemMore = new pComponents.pToolButton();
            pLabel8 = new pComponents.pLabel();
            rbPriceRule1 = new pComponents.pRadioButton();
            rbPriceRule2 = new pComponents.pRadioButton();
            rbPriceRule3 = new pComponents.pRadioButton();
            btnPrices = new pComponents.pButton();
            cbPartner = new pComponents.pMultiColumnCombo();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pPanel1.Location = new System.Drawing.Point(0, 366);
            pPanel1.Size = new System.Drawing.Size(537, 36);
            pPanel1.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(btnOk_Click);
            // 
            // pPanel3
            // 
            pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pPanel3.Location = new System.Drawing.Point(337, 1);
            pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            imlGridMenu.Images.SetKeyName(0, "");
            imlGridMenu.Images.SetKeyName(1, "");
            imlGridMenu.Images.SetKeyName(2, "");
            imlGridMenu.Images.SetKeyName(3, "");
            imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pLabel1
            // 
            pLabel1.AutoSize = true;
            pLabel1.Int1 = 0;
            pLabel1.Location = new System.Drawing.Point(255, 146);
            pLabel1.Name = "pLabel1";
            pLabel1.pText1 = "";
            pLabel1.pText2 = "";
            pLabel1.pText3 = "";
            pLabel1.Size = new System.Drawing.Size(17, 19);
            pLabel1.TabIndex = 163;
            pLabel1.Text = "/";
            pLabel1.UseCompatibleTextRendering = true;
            // 
            // cbFixedEmptyPriceSale
            // 
            cbFixedEmptyPriceSale.Location = new System.Drawing.Point(205, 194);
            cbFixedEmptyPriceSale.Name = "cbFixedEmptyPriceSale";
            cbFixedEmptyPriceSale.Size = new System.Drawing.Size(240, 24);
            cbFixedEmptyPriceSale.TabIndex = 5;
            cbFixedEmptyPriceSale.Tag = "";
            cbFixedEmptyPriceSale.Text = "stockCheckFixedPriceSaleEmpty";
            cbFixedEmptyPriceSale.UseVisualStyleBackColor = true;
            // 
            // pLabel2
            // 
            pLabel2.AutoSize = true;
            pLabel2.Int1 = 0;
            pLabel2.Location = new System.Drawing.Point(167, 123);
            pLabel2.Name = "pLabel2";
            pLabel2.pText1 = "";
            pLabel2.pText2 = "";
            pLabel2.pText3 = "";
            pLabel2.Size = new System.Drawing.Size(50, 19);
            pLabel2.TabIndex = 162;
            pLabel2.Text = "referPrice";
            pLabel2.UseCompatibleTextRendering = true;
            // 
            // edSalePrice
            // 
            this.edSalePrice.BackColor = System.Drawing.Color.White;
            this.edSalePrice.DefaultValue = double.NaN;
            this.edSalePrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            edSalePrice.Location = new System.Drawing.Point(167, 143);
            edSalePrice.MaxLength = 255;
            edSalePrice.Name = "edSalePrice";
            edSalePrice.pAllowNegative = false;
            edSalePrice.pColor = System.Drawing.Color.White;
            edSalePrice.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            edSalePrice.pNegativeColor = System.Drawing.Color.MistyRose;
            edSalePrice.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            edSalePrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            edSalePrice.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            edSalePrice.pText1 = "";
            edSalePrice.pText2 = "";
            edSalePrice.pText3 = "";
            edSalePrice.pType = TEditType.etFloat;
            edSalePrice.Size = new System.Drawing.Size(82, 22);
            edSalePrice.TabIndex = 3;
            edSalePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            edSalePrice.Value = null;
            // 
            // edFixedPriceSale
            // 
            this.edFixedPriceSale.BackColor = System.Drawing.Color.White;
            this.edFixedPriceSale.DefaultValue = double.NaN;
            this.edFixedPriceSale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edFixedPriceSale.ForeColor = System.Drawing.Color.DimGray;
            edFixedPriceSale.Location = new System.Drawing.Point(12, 195);
            edFixedPriceSale.MaxLength = 30;
            edFixedPriceSale.Name = "edFixedPriceSale";
            edFixedPriceSale.pAllowNegative = false;
            edFixedPriceSale.pColor = System.Drawing.Color.White;
            edFixedPriceSale.pDecimalPlaces = 4;
            edFixedPriceSale.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            edFixedPriceSale.pNegativeColor = System.Drawing.Color.MistyRose;
            edFixedPriceSale.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            edFixedPriceSale.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            edFixedPriceSale.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            edFixedPriceSale.pText1 = "";
            edFixedPriceSale.pText2 = "";
            edFixedPriceSale.pText3 = "";
            edFixedPriceSale.pType = TEditType.etFloat;
            edFixedPriceSale.Size = new System.Drawing.Size(147, 22);
            edFixedPriceSale.TabIndex = 4;
            edFixedPriceSale.Tag = "noArchive";
            edFixedPriceSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            edFixedPriceSale.UseLocalDecimalPlaces = true;
            edFixedPriceSale.Value = null;
            // 
            // pLabel3
            // 
            pLabel3.ForeColor = System.Drawing.Color.DimGray;
            pLabel3.Int1 = 0;
            pLabel3.Location = new System.Drawing.Point(12, 177);
            pLabel3.Name = "pLabel3";
            pLabel3.pText1 = "";
            pLabel3.pText2 = "";
            pLabel3.pText3 = "";
            pLabel3.Size = new System.Drawing.Size(177, 16);
            pLabel3.TabIndex = 164;
            pLabel3.Text = "fixedPriceSale";
            pLabel3.UseCompatibleTextRendering = true;
            // 
            // lblCurrency
            // 
            lblCurrency.ForeColor = System.Drawing.Color.DimGray;
            lblCurrency.Int1 = 0;
            lblCurrency.Location = new System.Drawing.Point(160, 198);
            lblCurrency.Name = "lblCurrency";
            lblCurrency.pText1 = "";
            lblCurrency.pText2 = "";
            lblCurrency.pText3 = "";
            lblCurrency.Size = new System.Drawing.Size(28, 16);
            lblCurrency.TabIndex = 165;
            lblCurrency.Text = "TL";
            lblCurrency.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            pLabel4.AutoSize = true;
            pLabel4.Int1 = 0;
            pLabel4.Location = new System.Drawing.Point(100, 146);
            pLabel4.Name = "pLabel4";
            pLabel4.pText1 = "";
            pLabel4.pText2 = "";
            pLabel4.pText3 = "";
            pLabel4.Size = new System.Drawing.Size(17, 19);
            pLabel4.TabIndex = 167;
            pLabel4.Text = "/";
            pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            pLabel5.AutoSize = true;
            pLabel5.Int1 = 0;
            pLabel5.Location = new System.Drawing.Point(12, 123);
            pLabel5.Name = "pLabel5";
            pLabel5.pText1 = "";
            pLabel5.pText2 = "";
            pLabel5.pText3 = "";
            pLabel5.Size = new System.Drawing.Size(103, 19);
            pLabel5.TabIndex = 166;
            pLabel5.Text = "salePrice";
            pLabel5.UseCompatibleTextRendering = true;
            // 
            // edReferPrice
            // 
            this.edReferPrice.BackColor = System.Drawing.Color.White;
            this.edReferPrice.DefaultValue = double.NaN;
            this.edReferPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            edReferPrice.Location = new System.Drawing.Point(12, 143);
            edReferPrice.MaxLength = 255;
            edReferPrice.Name = "edReferPrice";
            edReferPrice.pAllowNegative = false;
            edReferPrice.pColor = System.Drawing.Color.White;
            edReferPrice.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            edReferPrice.pNegativeColor = System.Drawing.Color.MistyRose;
            edReferPrice.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            edReferPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            edReferPrice.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            edReferPrice.pText1 = "";
            edReferPrice.pText2 = "";
            edReferPrice.pText3 = "";
            edReferPrice.pType = TEditType.etFloat;
            edReferPrice.Size = new System.Drawing.Size(82, 22);
            edReferPrice.TabIndex = 2;
            edReferPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            edReferPrice.Value = null;
            // 
            // pLabel6
            // 
            pLabel6.Int1 = 0;
            pLabel6.Location = new System.Drawing.Point(12, 6);
            pLabel6.Name = "pLabel6";
            pLabel6.pText1 = "";
            pLabel6.pText2 = "";
            pLabel6.pText3 = "";
            pLabel6.Size = new System.Drawing.Size(150, 15);
            pLabel6.TabIndex = 169;
            pLabel6.Text = "supplier";
            pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            pLabel7.Int1 = 0;
            pLabel7.Location = new System.Drawing.Point(12, 57);
            pLabel7.Name = "pLabel7";
            pLabel7.pText1 = "";
            pLabel7.pText2 = "";
            pLabel7.pText3 = "";
            pLabel7.Size = new System.Drawing.Size(379, 17);
            pLabel7.TabIndex = 171;
            pLabel7.Text = "stockItemName";
            pLabel7.UseCompatibleTextRendering = true;
            // 
            // cbItems
            // 
            cbItems.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbItems.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbItems.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbItems.columnNames")));
            cbItems.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbItems.FormattingEnabled = true;
            cbItems.Location = new System.Drawing.Point(12, 77);
            cbItems.Name = "cbItems";
            cbItems.Size = new System.Drawing.Size(406, 23);
            cbItems.TabIndex = 1;
            // 
            // btnItemMore
            // 
            btnItemMore.BackColor = System.Drawing.Color.Transparent;
            btnItemMore.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            btnItemMore.Checked = false;
            btnItemMore.Down = false;
            btnItemMore.FlatAppearance.BorderSize = 0;
            btnItemMore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            btnItemMore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            btnItemMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnItemMore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            btnItemMore.FormNameToStart = "";
            btnItemMore.Image = global::ima.Properties.Resources.document_view;
            btnItemMore.Location = new System.Drawing.Point(424, 78);
            btnItemMore.Name = "btnItemMore";
            btnItemMore.RightName = "";
            btnItemMore.Size = new System.Drawing.Size(22, 22);
            btnItemMore.TabIndex = 172;
            btnItemMore.UseVisualStyleBackColor = false;
            btnItemMore.Click += new System.EventHandler(btnMore_Click);
            // 
            // pLabel8
            // 
            pLabel8.Int1 = 0;
            pLabel8.Location = new System.Drawing.Point(12, 261);
            pLabel8.Name = "pLabel8";
            pLabel8.pText1 = "";
            pLabel8.pText2 = "";
            pLabel8.pText3 = "";
            pLabel8.Size = new System.Drawing.Size(388, 17);
            pLabel8.TabIndex = 173;
            pLabel8.Text = "stockReferPriceBasedOnPartnerPriceRule";
            pLabel8.UseCompatibleTextRendering = true;
            // 
            // rbPriceRule1
            // 
            rbPriceRule1.Location = new System.Drawing.Point(13, 281);
            rbPriceRule1.Name = "rbPriceRule1";
            rbPriceRule1.Size = new System.Drawing.Size(176, 21);
            rbPriceRule1.TabIndex = 174;
            rbPriceRule1.TabStop = true;
            rbPriceRule1.Text = "stockPricingRuleP";
            rbPriceRule1.UseVisualStyleBackColor = true;
            // 
            // rbPriceRule2
            // 
            rbPriceRule2.Location = new System.Drawing.Point(13, 308);
            rbPriceRule2.Name = "rbPriceRule2";
            rbPriceRule2.Size = new System.Drawing.Size(176, 21);
            rbPriceRule2.TabIndex = 175;
            rbPriceRule2.TabStop = true;
            rbPriceRule2.Text = "stockPricingRuleD";
            rbPriceRule2.UseVisualStyleBackColor = true;
            // 
            // rbPriceRule3
            // 
            rbPriceRule3.Location = new System.Drawing.Point(13, 335);
            rbPriceRule3.Name = "rbPriceRule3";
            rbPriceRule3.Size = new System.Drawing.Size(176, 21);
            rbPriceRule3.TabIndex = 177;
            rbPriceRule3.TabStop = true;
            rbPriceRule3.Text = "stockPricingRuleR";
            rbPriceRule3.UseVisualStyleBackColor = true;
            // 
            // btnPrices
            // 
            btnPrices.Location = new System.Drawing.Point(12, 223);
            btnPrices.Name = "btnPrices";
            btnPrices.Size = new System.Drawing.Size(170, 27);
            btnPrices.TabIndex = 178;
            btnPrices.Text = "btnMore";
            btnPrices.UseVisualStyleBackColor = true;
            btnPrices.Click += new System.EventHandler(btnPrices_Click);
            // 
            // cbPartner
            // 
            cbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbPartner.columnNames")));
            cbPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbPartner.FormattingEnabled = true;
            cbPartner.Location = new System.Drawing.Point(12, 24);
            cbPartner.Name = "cbPartner";
            cbPartner.Size = new System.Drawing.Size(406, 23);
            cbPartner.TabIndex = 0;
            cbPartner.SelectedValueChanged += new System.EventHandler(FillSup);
            // 
            // dlgItemPartnerPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 402);
            ControlBox = true;
            this.Controls.Add(btnPrices);
            this.Controls.Add(rbPriceRule3);
            this.Controls.Add(rbPriceRule2);
            this.Controls.Add(rbPriceRule1);
            this.Controls.Add(pLabel8);
            this.Controls.Add(btnItemMore);
            this.Controls.Add(pLabel7);
            this.Controls.Add(cbItems);
            this.Controls.Add(cbPartner);
            this.Controls.Add(pLabel6);
            this.Controls.Add(pLabel1);
            this.Controls.Add(cbFixedEmptyPriceSale);
            this.Controls.Add(pLabel2);
            this.Controls.Add(edFixedPriceSale);
            this.Controls.Add(pLabel4);
            this.Controls.Add(edSalePrice);
            this.Controls.Add(pLabel5);
            this.Controls.Add(edReferPrice);
            this.Controls.Add(lblCurrency);
            this.Controls.Add(pLabel3);
            this.Name = "dlgItemPartnerPrice";
            this.Text = "priceForm";
            this.Controls.SetChildIndex(pLabel3, 0);
            this.Controls.SetChildIndex(lblCurrency, 0);
            this.Controls.SetChildIndex(edReferPrice, 0);
            this.Controls.SetChildIndex(pLabel5, 0);
            this.Controls.SetChildIndex(edSalePrice, 0);
            this.Controls.SetChildIndex(pLabel4, 0);
            this.Controls.SetChildIndex(edFixedPriceSale, 0);
            this.Controls.SetChildIndex(pLabel2, 0);
            this.Controls.SetChildIndex(cbFixedEmptyPriceSale, 0);
            this.Controls.SetChildIndex(pLabel1, 0);
            this.Controls.SetChildIndex(pLabel6, 0);
            this.Controls.SetChildIndex(cbPartner, 0);
            this.Controls.SetChildIndex(cbItems, 0);
            this.Controls.SetChildIndex(pLabel7, 0);
            this.Controls.SetChildIndex(btnItemMore, 0);
            this.Controls.SetChildIndex(pLabel8, 0);
            this.Controls.SetChildIndex(rbPriceRule1, 0);
            this.Controls.SetChildIndex(rbPriceRule2, 0);
            this.Controls.SetChildIndex(rbPriceRule3, 0);
            this.Controls.SetChildIndex(btnPrices, 0);
            this.Controls.SetChildIndex(pPanel1, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        #endregion

        private pComponents.pLabel pLabel1;
        private pComponents.pCheckBox cbFixedEmptyPriceSale;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox edSalePrice;
        private pComponents.pTextBox edFixedPriceSale;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel5;
        private pComponents.pTextBox edReferPrice;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel7;
        private pComponents.pMultiColumnCombo cbItems;
        private pToolButton btnItemMore;
        private pLabel pLabel8;
        public pLabel lblCurrency;
        private pRadioButton rbPriceRule1;
        private pRadioButton rbPriceRule2;
        private pRadioButton rbPriceRule3;
        private pButton btnPrices;
        private pMultiColumnCombo cbPartner;

        // The dialog's messages.
        private static class strings
        {
            public const string getSupplier = "Select the supplier.";
            public const string getItem = "Select the item.";
            public const string cErrorSavingForm = "The prices could not be saved.";
        }
    }
}
