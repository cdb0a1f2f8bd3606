/*
 * Edits the prices one item has for one partner group: the group price, the sales price, the
 * purchase price with its netto-netto flag, and how the price is given. Setup fills both combos
 * and locks any side whose ID the caller passed. When both IDs are known, GetDBData loads the
 * stored rows into the fields and remembers each loaded value. OKClick checks that both combos
 * have a selection, then passes to PriceFunctions only the values that differ from the remembered
 * ones, all inside one database transaction. After a commit the itemID and partnergrID fields hold
 * the chosen pair for the caller; on failure the transaction is rolled back and the error is
 * logged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

using pCommon;
using pComponents;

namespace ima.StockForms.Pricing
{
    public class dlgItemPartnerGrPrice : Repository.dlgBase
    {
        /// <summary>
        /// Item and partner group IDs, where -1 means not given. Setup takes them from the caller,
        /// and OKClick fills any that are still -1 from the combos, so the caller can read the
        /// saved pair afterwards.
        /// </summary>
        public int itemID;
        public int partnergrID;

        /// <summary>
        /// Values as loaded by GetDBData, or -1 when no row of that type was read. OKClick writes a
        /// value only when the field's parsed text differs from its old value.
        /// </summary>
        decimal oldSalesPrice;
        decimal oldPruchPrice;
        decimal oldPartnerGrPrice;
        Boolean oldNetNetVat;
        /// <summary>
        /// Starts at 2, the same value OKClick computes when neither netto nor brutto is checked.
        /// So for a pair with no type-16 row, leaving the break-up option chosen writes no type
        /// row.
        /// </summary>
        int oldpriceType;

        public bool isNew;

        private System.ComponentModel.IContainer components;
        private pComponents.pRadioButton radPriceWithBreakUp;
        private pComponents.pRadioButton radPriceNetto;
        private pComponents.pRadioButton radPriceBrutto;
        private pComponents.pLabel pLabel8;
        private pComponents.pToolButton pBottomToolButton1;
        private pComponents.pLabel pLabel5;
        private pComponents.pMultiColumnCombo cmbItems;
        private pComponents.pMultiColumnCombo cmbPartnergrID;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel2;
        private pComponents.pCheckBox chkPriceNetNet;
        private pComponents.pLabel pLabel3;
        private pComponents.pTextBox cntEditBuy;
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox cntEditSales;
        private pComponents.pLabel pLabel9;
        private pComponents.pTextBox cntEditCustomerGrPrice;
        public pLabel lblCurrency;
        private pLabel pLabel10;

        /// <summary>
        /// IDs and old prices start at -1, the "not given or not loaded" mark that Setup, GetDBData
        /// and OKClick rely on.
        /// </summary>
        public dlgItemPartnerGrPrice()
        {
            itemID = -1;
            partnergrID = -1;

            oldSalesPrice = -1.0M;
            oldPruchPrice = -1.0M;
            oldPartnerGrPrice = -1.0M;
            oldNetNetVat = false;
            oldpriceType = 2;

            isNew = false;

            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Az ablak inicializálása
        /// </summary>
        public int Setup(int ItemID, int PartnergrID)
        {
            itemID = ItemID;
            partnergrID = PartnergrID;

            // The combos are filled before SetComboValue so the given IDs can be selected. A given
            // ID also disables its combo, and a given item disables the browse button as well.
            Functions.FillMultiColumnCombo(cmbItems,
                                              "ItemView",
                                              "ItemName, ItemModel",
                                              "-",
                                              false, false);

            Functions.FillMultiColumnCombo(cmbPartnergrID,
                                              "PartnerGr",
                                              "ID, PartnergrCode, PartnergrName",
                                              "ID,Kód,Megnevezés");

            if (partnergrID != -1)
            {
                Functions.SetComboValue(cmbPartnergrID, partnergrID);
                cmbPartnergrID.Enabled = false;
            }

            if (itemID != -1)
            {
                Functions.SetComboValue(cmbItems, itemID);
                cmbItems.Enabled = false;
                pBottomToolButton1.Enabled = false;
            }

            // Prices are read only for a fully known pair. A read failure makes Setup return -1;
            // otherwise it returns 0, even when no price rows exist.
            if ((itemID != -1) && (partnergrID != -1))
                if (GetDBData() != 0)
                    return -1;

            return 0;
        }

        /// <summary>
        /// Reads the pair's price rows through its ItemPartnerGr row and routes each one by typeID:
        /// 13 is the group price, 14 the sales price, 15 the purchase price (four decimals) with
        /// its netto-netto flag, and 16 the radio buttons. Each loaded value is also kept in its
        /// old field. If two rows share a type, the later row wins; a type with no row leaves its
        /// field as it was and its old value at -1.
        /// </summary>
        private int GetDBData()
        {
            TDataSetStruct dsStr = DBUtils.GetDataSet(String.Format("SELECT b.* FROM ItemPartnerGr a INNER JOIN Itempartnergrprice b ON b.itemPartnerGrID=a.ID WHERE a.itemID={0} AND a.partnergrID={1}",
                                                               itemID,
                                                               partnergrID));

            // On a failed query the message is logged and -1 is returned before any field is
            // touched.
            if (dsStr.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgItemPartnerGrPrice.getDBData : " + dsStr.BasePackage.LogMessage);
                return -1;
            }

            foreach (DataRow r in dsStr.dataSet.Tables[0].Rows)
            {
                if (FinFunc.GetObjValInt(r["typeID"], -1) == 13)
                {
                    cntEditCustomerGrPrice.Text = Functions.MakeDouble(r["Price"]);
                    oldPartnerGrPrice = FinFunc.GetObjValDecimal(r["Price"], -1.0M);
                }

                if (FinFunc.GetObjValInt(r["typeID"], -1) == 14)
                {
                    cntEditSales.Text = Functions.MakeDouble(r["Price"]);
                    oldSalesPrice = FinFunc.GetObjValDecimal(r["Price"], -1.0M);
                }

                if (FinFunc.GetObjValInt(r["typeID"], -1) == 15)
                {
                    cntEditBuy.Text = Functions.MakeDouble(r["Price"],4);
                    oldPruchPrice = FinFunc.GetObjValDecimal(r["Price"], -1.0M);
                    chkPriceNetNet.Checked = (Boolean)r["isNettoNettoVAT"];
                    oldNetNetVat = (Boolean)r["isNettoNettoVAT"];
                }

                if (FinFunc.GetObjValInt(r["typeID"], -1) == 16)
                {
                    // IntVal falls back to 2 when it can't be read. A value outside 0 to 2 leaves
                    // the buttons as they are but is still kept as oldpriceType. For example, with
                    // IntVal 5 and no button checked, OKClick computes 2, which differs from 5, so
                    // the type row is written again.
                    switch (FinFunc.GetObjValInt(r["IntVal"], 2))
                    {
                        case 0: radPriceNetto.Checked = true; break;
                        case 1: radPriceBrutto.Checked = true; break;
                        case 2: radPriceWithBreakUp.Checked = true; break;
                        default: break;
                    }

                    oldpriceType = FinFunc.GetObjValInt(r["IntVal"], 2);
                }
            }

            return 0;
        }

        /// <summary>
        /// Opens the item selection dialog. Only on OK is the item combo refilled from ItemView and
        /// then set to the ID of the grid's current row. The selection dialog is disposed either
        /// way.
        /// </summary>
        void BrowsItem(object sender, EventArgs e)
        {
            dlgSelectItem fd = new dlgSelectItem();
            DialogResult dr = fd.ShowDialog();
            if (fd.DialogResult == DialogResult.OK)
            {
                Functions.FillMultiColumnCombo(cmbItems,
                                            "ItemView",
                                            "ItemName, ItemModel",
                                            "-",
                                            false, false);

                Functions.SetComboValue(cmbItems, fd.ucItems1.grd.CurrentID);
            }
            fd.Dispose();
        }

        /// <summary>
        /// Both combos must hold an ID of at least 1; otherwise a message is shown, focus moves to
        /// the empty combo, and nothing is written.
        /// </summary>
        private void OKClick(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cmbPartnergrID) < 1)
            {
                DialogResult dr = gf.pMessage("Vevőcsoport kiválasztása kötelező!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                cmbPartnergrID.Focus();
                return;
            }

            if (Functions.ComboSelValue(cmbItems) < 1)
            {
                DialogResult dr = gf.pMessage("Termék kiválasztása kötelező!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                cmbItems.Focus();
                return;
            }

            try
            {
                DBUtils.BeginTransaction();

                // Each value is compared with its old value after parsing the text with -1 as
                // fallback. For example, a loaded sales price of 100 edited to 120 differs, so
                // SavePrices replaces the type-14 row.
                if (oldSalesPrice != FinFunc.GetObjValDecimal(cntEditSales.Text, -1.0M))
                    PriceFunctions.SavePrices(Functions.ComboSelValue(cmbPartnergrID), -1, -1,
                        Functions.ComboSelValue(cmbItems), cntEditSales.Text, 14);

                if (oldPartnerGrPrice != FinFunc.GetObjValDecimal(cntEditCustomerGrPrice.Text, -1.0M))
                    PriceFunctions.SavePrices(Functions.ComboSelValue(cmbPartnergrID), -1, -1,
                        Functions.ComboSelValue(cmbItems), cntEditCustomerGrPrice.Text, 13);

                // The purchase row is rewritten when either its price or its netto-netto flag
                // changed, since both are stored in the same type-15 row.
                if ((oldPruchPrice != FinFunc.GetObjValDecimal(cntEditBuy.Text, -1.0M)) || (oldNetNetVat != chkPriceNetNet.Checked))
                    PriceFunctions.SavePriceBuy(Functions.ComboSelValue(cmbItems), Functions.ComboSelValue(cmbPartnergrID), cntEditBuy.Text, chkPriceNetNet.Checked, -1);

                // Maps the radio buttons to the stored type: 0 for netto, 1 for brutto, and 2 when
                // neither is checked. Brutto is tested last, so it wins if both were checked.
                int maxival = 2;
                if (radPriceNetto.Checked)
                    maxival = 0;
                if (radPriceBrutto.Checked)
                    maxival = 1;

                if (oldpriceType != maxival)
                    PriceFunctions.savePriceType(Functions.ComboSelValue(cmbItems), Functions.ComboSelValue(cmbPartnergrID), maxival);

                // The IDs are copied only after every save has succeeded, so a failed save leaves
                // them at -1 for a new pair.
                if (itemID == -1)
                    itemID = Functions.ComboSelValue(cmbItems);

                if (partnergrID == -1)
                    partnergrID = Functions.ComboSelValue(cmbPartnergrID);

                // Commit and the OK result come only after every write. An exception from any save
                // or from the commit goes to the catch, which rolls back all writes made by this
                // click.
                DBUtils.Commit();

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TBaseStruct _bs = DBUtils.Rollback();
                // The user sees text 26, while the exception message goes only to the log.
                DialogResult dr = gf.pMessage(GetText(26), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                FileUtils.WriteInLogIMA("dlgItemPartnerGrPrice.OKClick Error: " + ex.Message);
            }
        }

        // The dialog's texts by number (hidden texts): decode nothing and give the number itself.
        private static string GetText(int number)
        {
            return A.Strings.Get(number);
        }

        /// <summary>
        /// The prices of an item for a partner group, one ItemPartnerGr row for each price type
        /// (typeID 13 group price, 14 sales price, 15 purchase price, 16 price type). A save
        /// replaces the row of its type, in the open transaction; an empty price removes it.
        /// </summary>
        private static class PriceFunctions
        {
            /// <summary>
            /// Removes the pair's row of one type inside the open DBUtils transaction, so the
            /// delete is undone together with the rest of OKClick on rollback. Deleting a row that
            /// does not exist is not an error for a SQL DELETE.
            /// </summary>
            private static void DeleteRow(int itemID, int partnergrID, int typeID)
            {
                MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandDelete();
                cmd.CommandText = "DELETE FROM ItemPartnerGr WHERE itemID = @itemID AND partnergrID = @partnergrID AND typeID = @typeID";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@itemID", itemID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@partnergrID", partnergrID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@typeID", typeID));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
            }

            /// <summary>
            /// price is an object so that savePriceType can pass DBNull.Value. The command joins
            /// the same open transaction as DeleteRow.
            /// </summary>
            private static void InsertRow(int itemID, int partnergrID, int typeID, object price, bool isNettoNettoVAT, int intVal)
            {
                MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO ItemPartnerGr (itemID, partnergrID, typeID, Price, isNettoNettoVAT, IntVal) VALUES (@itemID, @partnergrID, @typeID, @Price, @isNettoNettoVAT, @IntVal)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@itemID", itemID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@partnergrID", partnergrID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@typeID", typeID));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Price", price));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("@isNettoNettoVAT", isNettoNettoVAT));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@IntVal", intVal));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
            }

            /// <summary>
            /// Saves the partner group's price of the given type (13 or 14) for the item.
            /// </summary>
            public static void SavePrices(int partnergrID, int partnerID, int currencyID, int itemID, string price, int typeID)
            {
                // Delete-then-insert replaces the row of this type. Text that is empty after
                // trimming only deletes, and text that does not parse is stored as 0.
                DeleteRow(itemID, partnergrID, typeID);
                if (price.Trim() != "")
                    InsertRow(itemID, partnergrID, typeID, FinFunc.GetObjValDecimal(price, 0.0M), false, 0);
            }

            /// <summary>
            /// Saves the purchase price (type 15) with its no-VAT (netto-netto) flag.
            /// </summary>
            public static void SavePriceBuy(int itemID, int partnergrID, string price, bool isNettoNettoVAT, int currencyID)
            {
                // Works like SavePrices with the type fixed to 15. The flag is stored only when a
                // price is given, since an empty price inserts nothing.
                DeleteRow(itemID, partnergrID, 15);
                if (price.Trim() != "")
                    InsertRow(itemID, partnergrID, 15, FinFunc.GetObjValDecimal(price, 0.0M), isNettoNettoVAT, 0);
            }

            /// <summary>
            /// Saves how the price is given (type 16): 0 netto, 1 brutto, 2 with break-up.
            /// </summary>
            public static void savePriceType(int itemID, int partnergrID, int priceType)
            {
                // Unlike the price savers, this always inserts a row, with a null price and the
                // type in IntVal.
                DeleteRow(itemID, partnergrID, 16);
                InsertRow(itemID, partnergrID, 16, DBNull.Value, false, priceType);
            }
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires btnOK to OKClick and the browse button to BrowsItem, and gives
        /// the purchase field four decimal places, matching how GetDBData formats that value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemPartnerGrPrice));
            this.radPriceWithBreakUp = new pComponents.pRadioButton();
            this.radPriceNetto = new pComponents.pRadioButton();
            this.radPriceBrutto = new pComponents.pRadioButton();
            this.pLabel8 = new pComponents.pLabel();
            this.pBottomToolButton1 = new pComponents.pToolButton();
            this.pLabel5 = new pComponents.pLabel();
            this.cmbItems = new pComponents.pMultiColumnCombo();
            this.cmbPartnergrID = new pComponents.pMultiColumnCombo();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.chkPriceNetNet = new pComponents.pCheckBox();
            this.pLabel3 = new pComponents.pLabel();
            this.cntEditBuy = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.cntEditSales = new pComponents.pTextBox();
            this.pLabel9 = new pComponents.pLabel();
            this.cntEditCustomerGrPrice = new pComponents.pTextBox();
            this.lblCurrency = new pComponents.pLabel();
            this.pLabel10 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 343);
            this.pPanel1.Size = new System.Drawing.Size(473, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.OKClick);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(273, 1);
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
            // radPriceWithBreakUp
            // 
            this.radPriceWithBreakUp.Location = new System.Drawing.Point(13, 312);
            this.radPriceWithBreakUp.Name = "radPriceWithBreakUp";
            this.radPriceWithBreakUp.Size = new System.Drawing.Size(176, 21);
            this.radPriceWithBreakUp.TabIndex = 196;
            this.radPriceWithBreakUp.TabStop = true;
            this.radPriceWithBreakUp.Text = "Áfa nélkül értékesítésre (85%)";
            this.radPriceWithBreakUp.UseVisualStyleBackColor = true;
            // 
            // radPriceNetto
            // 
            this.radPriceNetto.Location = new System.Drawing.Point(13, 285);
            this.radPriceNetto.Name = "radPriceNetto";
            this.radPriceNetto.Size = new System.Drawing.Size(176, 21);
            this.radPriceNetto.TabIndex = 195;
            this.radPriceNetto.TabStop = true;
            this.radPriceNetto.Text = "Áfa nélkül értékesítésre";
            this.radPriceNetto.UseVisualStyleBackColor = true;
            // 
            // radPriceBrutto
            // 
            this.radPriceBrutto.Location = new System.Drawing.Point(13, 258);
            this.radPriceBrutto.Name = "radPriceBrutto";
            this.radPriceBrutto.Size = new System.Drawing.Size(176, 21);
            this.radPriceBrutto.TabIndex = 194;
            this.radPriceBrutto.TabStop = true;
            this.radPriceBrutto.Text = "Áfával értékesítésre";
            this.radPriceBrutto.UseVisualStyleBackColor = true;
            // 
            // pLabel8
            // 
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(12, 238);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(388, 17);
            this.pLabel8.TabIndex = 193;
            this.pLabel8.Text = "Gyártónál kapott ár (-15% + ÁFA)";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pBottomToolButton1
            // 
            this.pBottomToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.pBottomToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pBottomToolButton1.Checked = false;
            this.pBottomToolButton1.Down = false;
            this.pBottomToolButton1.FlatAppearance.BorderSize = 0;
            this.pBottomToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pBottomToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pBottomToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pBottomToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pBottomToolButton1.FormNameToStart = "";
            this.pBottomToolButton1.Image = global::ima.Properties.Resources.document_view;
            this.pBottomToolButton1.Location = new System.Drawing.Point(424, 80);
            this.pBottomToolButton1.Name = "pBottomToolButton1";
            this.pBottomToolButton1.RightName = "";
            this.pBottomToolButton1.Size = new System.Drawing.Size(22, 22);
            this.pBottomToolButton1.TabIndex = 192;
            this.pBottomToolButton1.UseVisualStyleBackColor = false;
            this.pBottomToolButton1.Click += new System.EventHandler(this.BrowsItem);
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 59);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(379, 17);
            this.pLabel5.TabIndex = 191;
            this.pLabel5.Text = "Termék";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // cmbItems
            // 
            this.cmbItems.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbItems.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItems.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbItems.columnNames")));
            this.cmbItems.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItems.FormattingEnabled = true;
            this.cmbItems.Location = new System.Drawing.Point(12, 79);
            this.cmbItems.Name = "cmbItems";
            this.cmbItems.Size = new System.Drawing.Size(406, 23);
            this.cmbItems.TabIndex = 179;
            // 
            // cmbPartnergrID
            // 
            this.cmbPartnergrID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPartnergrID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartnergrID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbPartnergrID.columnNames")));
            this.cmbPartnergrID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbPartnergrID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartnergrID.FormattingEnabled = true;
            this.cmbPartnergrID.Location = new System.Drawing.Point(12, 26);
            this.cmbPartnergrID.Name = "cmbPartnergrID";
            this.cmbPartnergrID.Size = new System.Drawing.Size(406, 23);
            this.cmbPartnergrID.TabIndex = 178;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 8);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(150, 15);
            this.pLabel4.TabIndex = 190;
            this.pLabel4.Text = "Vevő csoport";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(255, 148);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(17, 19);
            this.pLabel2.TabIndex = 185;
            this.pLabel2.Text = "Ft";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // chkPriceNetNet
            // 
            this.chkPriceNetNet.Location = new System.Drawing.Point(205, 196);
            this.chkPriceNetNet.Name = "chkPriceNetNet";
            this.chkPriceNetNet.Size = new System.Drawing.Size(240, 24);
            this.chkPriceNetNet.TabIndex = 183;
            this.chkPriceNetNet.Tag = "";
            this.chkPriceNetNet.Text = "Nettó+Nettó (Nincs ÁFA)";
            this.chkPriceNetNet.UseVisualStyleBackColor = true;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(167, 125);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(50, 19);
            this.pLabel3.TabIndex = 184;
            this.pLabel3.Text = "Beszerzés";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // cntEditBuy
            // 
            this.cntEditBuy.BackColor = System.Drawing.Color.White;
            this.cntEditBuy.DefaultValue = Double.NaN;
            this.cntEditBuy.Font = new System.Drawing.Font("Arial", 9F);
            this.cntEditBuy.ForeColor = System.Drawing.Color.DimGray;
            this.cntEditBuy.Location = new System.Drawing.Point(12, 197);
            this.cntEditBuy.MaxLength = 30;
            this.cntEditBuy.Name = "cntEditBuy";
            this.cntEditBuy.pAllowNegative = false;
            this.cntEditBuy.pColor = System.Drawing.Color.White;
            this.cntEditBuy.pDecimalPlaces = 4;
            this.cntEditBuy.pFont = new System.Drawing.Font("Arial", 9F);
            this.cntEditBuy.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cntEditBuy.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.cntEditBuy.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cntEditBuy.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.cntEditBuy.pText1 = "";
            this.cntEditBuy.pText2 = "";
            this.cntEditBuy.pText3 = "";
            this.cntEditBuy.pType = TEditType.etFloat;
            this.cntEditBuy.Size = new System.Drawing.Size(147, 22);
            this.cntEditBuy.TabIndex = 182;
            this.cntEditBuy.Tag = "C0001";
            this.cntEditBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cntEditBuy.UseLocalDecimalPlaces = true;
            this.cntEditBuy.Value = null;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(100, 148);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(17, 19);
            this.pLabel1.TabIndex = 189;
            this.pLabel1.Text = "Ft";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cntEditSales
            // 
            this.cntEditSales.BackColor = System.Drawing.Color.White;
            this.cntEditSales.DefaultValue = Double.NaN;
            this.cntEditSales.Font = new System.Drawing.Font("Arial", 9F);
            this.cntEditSales.Location = new System.Drawing.Point(167, 145);
            this.cntEditSales.MaxLength = 255;
            this.cntEditSales.Name = "cntEditSales";
            this.cntEditSales.pAllowNegative = false;
            this.cntEditSales.pColor = System.Drawing.Color.White;
            this.cntEditSales.pFont = new System.Drawing.Font("Arial", 9F);
            this.cntEditSales.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cntEditSales.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.cntEditSales.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cntEditSales.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.cntEditSales.pText1 = "";
            this.cntEditSales.pText2 = "";
            this.cntEditSales.pText3 = "";
            this.cntEditSales.pType = TEditType.etFloat;
            this.cntEditSales.Size = new System.Drawing.Size(82, 22);
            this.cntEditSales.TabIndex = 181;
            this.cntEditSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cntEditSales.Value = null;
            // 
            // pLabel9
            // 
            this.pLabel9.AutoSize = true;
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(12, 125);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(103, 19);
            this.pLabel9.TabIndex = 188;
            this.pLabel9.Text = "Vevőcsoport ár";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // cntEditCustomerGrPrice
            // 
            this.cntEditCustomerGrPrice.BackColor = System.Drawing.Color.White;
            this.cntEditCustomerGrPrice.DefaultValue = Double.NaN;
            this.cntEditCustomerGrPrice.Font = new System.Drawing.Font("Arial", 9F);
            this.cntEditCustomerGrPrice.Location = new System.Drawing.Point(12, 145);
            this.cntEditCustomerGrPrice.MaxLength = 255;
            this.cntEditCustomerGrPrice.Name = "cntEditCustomerGrPrice";
            this.cntEditCustomerGrPrice.pAllowNegative = false;
            this.cntEditCustomerGrPrice.pColor = System.Drawing.Color.White;
            this.cntEditCustomerGrPrice.pFont = new System.Drawing.Font("Arial", 9F);
            this.cntEditCustomerGrPrice.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cntEditCustomerGrPrice.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.cntEditCustomerGrPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cntEditCustomerGrPrice.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.cntEditCustomerGrPrice.pText1 = "";
            this.cntEditCustomerGrPrice.pText2 = "";
            this.cntEditCustomerGrPrice.pText3 = "";
            this.cntEditCustomerGrPrice.pType = TEditType.etFloat;
            this.cntEditCustomerGrPrice.Size = new System.Drawing.Size(82, 22);
            this.cntEditCustomerGrPrice.TabIndex = 180;
            this.cntEditCustomerGrPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cntEditCustomerGrPrice.Value = null;
            // 
            // lblCurrency
            // 
            this.lblCurrency.ForeColor = System.Drawing.Color.DimGray;
            this.lblCurrency.Int1 = 0;
            this.lblCurrency.Location = new System.Drawing.Point(160, 200);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.pText1 = "";
            this.lblCurrency.pText2 = "";
            this.lblCurrency.pText3 = "";
            this.lblCurrency.Size = new System.Drawing.Size(28, 16);
            this.lblCurrency.TabIndex = 187;
            this.lblCurrency.Text = "EUR";
            this.lblCurrency.UseCompatibleTextRendering = true;
            // 
            // pLabel10
            // 
            this.pLabel10.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(12, 179);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(177, 16);
            this.pLabel10.TabIndex = 186;
            this.pLabel10.Text = "Beszerzés áfával";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // dlgItemPartnerGrPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 379);
            this.ControlBox = true;
            this.Controls.Add(this.radPriceWithBreakUp);
            this.Controls.Add(this.radPriceNetto);
            this.Controls.Add(this.radPriceBrutto);
            this.Controls.Add(this.pLabel8);
            this.Controls.Add(this.pBottomToolButton1);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.cmbItems);
            this.Controls.Add(this.cmbPartnergrID);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.chkPriceNetNet);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.cntEditBuy);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.cntEditSales);
            this.Controls.Add(this.pLabel9);
            this.Controls.Add(this.cntEditCustomerGrPrice);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.pLabel10);
            this.Name = "dlgItemPartnerGrPrice";
            this.Text = "Vevőcsoport ár megadása";
            this.Controls.SetChildIndex(this.pLabel10, 0);
            this.Controls.SetChildIndex(this.lblCurrency, 0);
            this.Controls.SetChildIndex(this.cntEditCustomerGrPrice, 0);
            this.Controls.SetChildIndex(this.pLabel9, 0);
            this.Controls.SetChildIndex(this.cntEditSales, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.cntEditBuy, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.chkPriceNetNet, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.cmbPartnergrID, 0);
            this.Controls.SetChildIndex(this.cmbItems, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.pBottomToolButton1, 0);
            this.Controls.SetChildIndex(this.pLabel8, 0);
            this.Controls.SetChildIndex(this.radPriceBrutto, 0);
            this.Controls.SetChildIndex(this.radPriceNetto, 0);
            this.Controls.SetChildIndex(this.radPriceWithBreakUp, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
