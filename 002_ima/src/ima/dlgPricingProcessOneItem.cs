/*
 * Shows the price rows that a stored procedure returns for one item and the partner picked in the
 * combo, and adds computed net, gross and sales prices to each row before binding the rows to a
 * read-only grid. The load handler fills the partner combo first. GetItems must then be called
 * with an item id, and it keeps that id so the Refresh button can rerun the same query with
 * whatever partner is selected at that moment. Grid column settings are loaded under the form's
 * Name before the dataset is bound, and two column widths are set afterwards.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using pCommon;
using Repository;
using Utils;
using Utils.Definitions;

#endregion

namespace ima
{
    /// <summary> 
    /// Summary description for dlgPricingProcessOneItem.
    /// </summary>
    public class dlgPricingProcessOneItem : dlgBase
    {
        #region Varables

        private pPanel pPanel2;
        private pPanel pnlContainer;
        private pDBGridViewSpecial_Ima2 gridPrices;
        private pCollapsePanel cpLegend;
        private pTableLayoutPanel tlpLegend;
        private pLabel lblTerm1;
        private pLabel lblTerm2;
        private pLabel lblTerm3;
        private pLabel lblDescription1;
        private pLabel lblDescription2;
        private pLabel lblDescription3;
        private pLabel lblTerm4;
        private pLabel lblDescription4;
        private pLabel lblTerm5;
        private pLabel lblTerm6;
        private pLabel lblTerm7;
        private pLabel lblTerm8;
        private pLabel lblTerm9;
        private pLabel lblTerm10;
        private pLabel lblTerm11;
        private pLabel lblTerm12;
        private pLabel lblTerm13;
        private pLabel lblDescription5;
        private pLabel lblDescription6;
        private pLabel lblDescription7;
        private pLabel lblDescription8;
        private pLabel lblDescription9;
        private pLabel lblDescription10;
        private pLabel lblDescription11;
        private pLabel lblDescription12;
        private pLabel lblDescription13;
        private pPanel pnlSpacer;
        private pCollapsePanel cpFilter;
        private pMultiColumnCombo cmbPartner;
        private pLabel lblPartner;
        private pButton btnRefresh;
        /// <summary>
        /// Holds the item last passed to GetItems and starts at -1; btnRefresh_Click reuses it, so
        /// a refresh before any GetItems call queries with -1.
        /// </summary>
        private int _itemID = -1;
        private IContainer components = null;

        #endregion

        public dlgPricingProcessOneItem()
        {
            InitializeComponent();
            gridPrices.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Returns false after logging when the procedure reports a non-zero Result, and true once
        /// the grid is bound; the wait dialog shown first is disposed on every exit path.
        /// </summary>
        public bool GetItems(int itemID)
        {
            _itemID = itemID;

            dlgLoadDataMsg loadMsg = new dlgLoadDataMsg();
            loadMsg.Show();
            loadMsg.Refresh();
            try
            {
                // Values go into the command text in the order partner, language, item; the
                // partner is the combo's selected value, filled by the Load handler.
                string txt = string.Format("EXEC spPricingProcessOneItem {0}, {1}, {2}",
                                           Functions.ComboSelValue(cmbPartner),
                                           GV.gv.UserData.LanguageID,
                                           itemID);

                TDataSetStruct dataset = DBUtils.GetDataSet(txt);

                if (dataset.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("dlgPricingProcessOneItem.GetItems: " + dataset.BasePackage.LogMessage);
                    return false;
                }

                // Each row takes its price from the first source present: partner price, then
                // group price, then base price.
                foreach (DataRow r in dataset.dataSet.Tables[0].Rows)
                {
                    if (r["partnerPrice"] != DBNull.Value)
                    {
                        // A flag whose text is "True" means the stored price already includes VAT,
                        // so net is derived by dividing it out; for example a partner price of 122
                        // at vatRate 22 gives net 122 / 1.22 = 100.
                        if (r["partnerPriceWithVat"].ToString() == "True")
                        {
                            r["grossPrice"] = r["partnerPrice"];
                            r["netPrice"] = FinFunc.GetObjValDecimal(r["partnerPrice"], 0m, false) /
                                            (FinFunc.GetObjValDecimal(r["vatRate"], 1m, false) / 100m + 1);
                        }
                        else
                        {
                            // Price without VAT is used as net, and gross adds VAT: net 100 at
                            // vatRate 22 gives gross 100 × 1.22 = 122.
                            r["netPrice"] = r["partnerPrice"];
                            r["grossPrice"] = FinFunc.GetObjValDecimal(r["partnerPrice"], 0m, false) *
                                              (FinFunc.GetObjValDecimal(r["vatRate"], 1m, false) / 100m + 1);
                        }
                    }
                    else if (r["groupPrice"] != DBNull.Value)
                    {
                        if (r["groupPriceWithVat"].ToString() == "True")
                        {
                            r["grossPrice"] = r["groupPrice"];
                            r["netPrice"] = FinFunc.GetObjValDecimal(r["groupPrice"], 0m, false) /
                                            (FinFunc.GetObjValDecimal(r["vatRate"], 0m, false) / 100m + 1);
                        }
                        else
                        {
                            r["netPrice"] = r["groupPrice"];
                            r["grossPrice"] = FinFunc.GetObjValDecimal(r["groupPrice"], 0m, false) *
                                              (FinFunc.GetObjValDecimal(r["vatRate"], 0m, false) / 100m + 1);
                        }
                    }
                    else
                    {
                        // With no partner or group price, the base price is always treated as net.
                        r["netPrice"] = r["basePrice"];
                        r["grossPrice"] = FinFunc.GetObjValDecimal(r["basePrice"], 0m, false) *
                                          (FinFunc.GetObjValDecimal(r["vatRate"], 0m, false) / 100m + 1);
                    }

                    // The sales prices are computed separately from the net and gross values
                    // above, using every pricing input in the row; decimal.MinValue is the
                    // fallback for the optional decimal fields, and 2 is the fallback for price
                    // decimals and rounding mode.
                    StockPrice.SalesPriceStruct price = StockPrice.BuildSalesPriceWithoutDatabase(
                        FinFunc.GetObjValDecimal(r["basePrice"], decimal.MinValue, false),
                        FinFunc.GetObjValDecimal(r["marginPercent"], decimal.MinValue, false),
                        FinFunc.GetObjValDecimal(r["vatRate"], 0m, false),
                        FinFunc.GetObjValDecimal(r["groupPrice"], decimal.MinValue, false),
                        FinFunc.GetObjValDecimal(r["partnerPrice"], decimal.MinValue, false),
                        r["groupPriceWithVat"].ToString() == "True",
                        r["partnerPriceWithVat"].ToString() == "True",
                        FinFunc.GetObjValDecimal(r["discount1"], decimal.MinValue, false),
                        FinFunc.GetObjValDecimal(r["discount2"], decimal.MinValue, false),
                        FinFunc.GetObjValDecimal(r["discount3"], decimal.MinValue, false),
                        FinFunc.GetObjValDecimal(r["discount4"], decimal.MinValue, false),
                        FinFunc.GetObjValDecimal(r["discount5"], decimal.MinValue, false),
                        FinFunc.GetObjValInt(r["priceDecimals"], 2),
                        FinFunc.GetObjValDecimal(r["minPrice"], decimal.MinValue, false),
                        FinFunc.GetObjValDecimal(r["maxPrice"], decimal.MinValue, false),
                        gf.GetBoolVal(r["validTo"]),
                        FinFunc.GetObjValDecimal(r["roundingStep"], decimal.MinValue, false),
                        FinFunc.GetObjValInt(r["roundingMode"], 2));

                    // The table must already have these result columns, because the DataRow
                    // indexer throws on a column name it doesn't know.
                    r["salesNetPrice"] = price.net;
                    r["salesGrossPrice"] = price.gross;
                }
                // Saved grid properties are applied before Setup; the widths set after Setup
                // override them for these two columns.
                GridFunctions.GetGridProperties(gridPrices, Name);
                gridPrices.Setup(dataset.dataSet, "PricingProcessOneItem", GV.gv.UserData.HeadersMultiline);

                gridPrices.Columns["firmID1"].Width = 250;
                gridPrices.Columns["remarks"].Width = 40;

                gridPrices.Focus();

                return true;
            }
            finally
            {
                loadMsg.Dispose();
            }
        }

        private void PricingProcessOneItem_Load(object sender, EventArgs e)
        {
            // The combo shows partner names and uses the id column as its value, and that value
            // becomes the first query parameter.
            TDataSetStruct partners = Functions.GetPartnerListWithNumber(true, true, false);
            Functions.FillMultiColumnCombo(cmbPartner, "name", "id", partners.dataSet, false, true);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reruns the query for the stored item with the partner now selected.
            GetItems(_itemID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the filter panel and a spacer at the top, the grid in the fill area and the
        /// collapsed legend at the bottom, and hides btnOK; layout is suspended while controls are
        /// added so it runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgPricingProcessOneItem));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            pPanel2 = new pPanel();
            pnlContainer = new pPanel();
            gridPrices = new pDBGridViewSpecial_Ima2();
            cpLegend = new pCollapsePanel();
            tlpLegend = new pTableLayoutPanel();
            lblTerm1 = new pLabel();
            lblTerm2 = new pLabel();
            lblTerm3 = new pLabel();
            lblDescription1 = new pLabel();
            lblDescription2 = new pLabel();
            lblDescription3 = new pLabel();
            lblTerm4 = new pLabel();
            lblDescription4 = new pLabel();
            lblTerm5 = new pLabel();
            lblTerm6 = new pLabel();
            lblTerm7 = new pLabel();
            lblTerm8 = new pLabel();
            lblTerm9 = new pLabel();
            lblTerm10 = new pLabel();
            lblTerm11 = new pLabel();
            lblTerm12 = new pLabel();
            lblTerm13 = new pLabel();
            lblDescription5 = new pLabel();
            lblDescription6 = new pLabel();
            lblDescription7 = new pLabel();
            lblDescription8 = new pLabel();
            lblDescription9 = new pLabel();
            lblDescription10 = new pLabel();
            lblDescription11 = new pLabel();
            lblDescription12 = new pLabel();
            lblDescription13 = new pLabel();
            pnlSpacer = new pPanel();
            cpFilter = new pCollapsePanel();
            btnRefresh = new pButton();
            cmbPartner = new pMultiColumnCombo();
            lblPartner = new pLabel();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            pPanel2.SuspendLayout();
            pnlContainer.SuspendLayout();
            ((ISupportInitialize)gridPrices).BeginInit();
            cpLegend.SuspendLayout();
            tlpLegend.SuspendLayout();
            cpFilter.SuspendLayout();
            SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.GradientDirection = TGradientDirection.gdVerticalHalf;
            pPanel1.Location = new Point(0, 615);
            pPanel1.Size = new Size(949, 36);
            // 
            // btnOK
            // 
            btnOK.Visible = false;
            // 
            // pPanel3
            // 
            pPanel3.GradientDirection = TGradientDirection.gdVerticalHalf;
            pPanel3.Location = new Point(749, 1);
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            imlGridMenu.Images.SetKeyName(0, "Image0");
            imlGridMenu.Images.SetKeyName(1, "Image1");
            imlGridMenu.Images.SetKeyName(2, "Image2");
            imlGridMenu.Images.SetKeyName(3, "Image3");
            imlGridMenu.Images.SetKeyName(4, "Image4");
            // 
            // pPanel2
            // 
            pPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pPanel2.Controls.Add(pnlContainer);
            pPanel2.GradientEndColor = Color.FromArgb(176, 201, 255);
            pPanel2.GradientStartColor = Color.FromArgb(210, 230, 255);
            pPanel2.Location = new Point(0, 0);
            pPanel2.Name = "pPanel2";
            pPanel2.Size = new Size(949, 615);
            pPanel2.TabIndex = 1;
            // 
            // pnlContainer
            // 
            pnlContainer.Controls.Add(gridPrices);
            pnlContainer.Controls.Add(cpLegend);
            pnlContainer.Controls.Add(pnlSpacer);
            pnlContainer.Controls.Add(cpFilter);
            pnlContainer.Dock = DockStyle.Fill;
            pnlContainer.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlContainer.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlContainer.Location = new Point(0, 0);
            pnlContainer.Name = "pnlContainer";
            pnlContainer.Padding = new Padding(5);
            pnlContainer.Size = new Size(949, 615);
            pnlContainer.TabIndex = 27;
            // 
            // gridPrices
            // 
            gridPrices.AllowUserToAddRows = false;
            gridPrices.AllowUserToDeleteRows = false;
            gridPrices.BackgroundColor = Color.Silver;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9f);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            gridPrices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            gridPrices.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8f);
            dataGridViewCellStyle2.ForeColor = Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            gridPrices.DefaultCellStyle = dataGridViewCellStyle2;
            gridPrices.DisplayBlobRectangle = true;
            gridPrices.Dock = DockStyle.Fill;
            gridPrices.GridSettings = grs;
            gridPrices.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject("gridPrices.HiddenFields");
            gridPrices.HideFieldsSetAsHidden = true;
            gridPrices.Language = null;
            gridPrices.Location = new Point(5, 89);
            gridPrices.MenuImageList = null;
            gridPrices.MultiSelect = false;
            gridPrices.Name = "gridPrices";
            gridPrices.NoOrderFields = null;
            gridPrices.OrderingColumnDiffColor = true;
            gridPrices.ReadOnly = true;
            gridPrices.RowTemplate.Height = 17;
            gridPrices.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridPrices.ShowChecks = false;
            gridPrices.ShowColProp = true;
            gridPrices.ShowExport = true;
            gridPrices.ShowZeros = false;
            gridPrices.Size = new Size(939, 497);
            gridPrices.StandardTab = true;
            gridPrices.TabIndex = 6;
            gridPrices.WrapTitle = false;
            // 
            // cpLegend
            // 
            cpLegend.Collapsed = true;
            cpLegend.ColorArrow = Color.FromArgb(0, 128, 192);
            cpLegend.ColorInnerLine = Color.FromArgb(238, 243, 250);
            cpLegend.ColorOuterLine = Color.FromArgb(196, 209, 222);
            cpLegend.Controls.Add(tlpLegend);
            cpLegend.Dock = DockStyle.Bottom;
            cpLegend.FullHeight = 267;
            cpLegend.FullWidth = 200;
            cpLegend.Int1 = 0;
            cpLegend.Int2 = 0;
            cpLegend.Int3 = 0;
            cpLegend.Int4 = 0;
            cpLegend.Location = new Point(5, 586);
            cpLegend.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            cpLegend.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            cpLegend.Name = "cpLegend";
            cpLegend.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            cpLegend.Size = new Size(939, 24);
            cpLegend.Str1 = null;
            cpLegend.Str2 = null;
            cpLegend.Str3 = null;
            cpLegend.Str4 = null;
            cpLegend.TabIndex = 12;
            cpLegend.Title = "Legend";
            cpLegend.TitleAntiAlias = false;
            cpLegend.TitleFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cpLegend.TitleFontColor = Color.SteelBlue;
            cpLegend.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            cpLegend.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // tlpLegend
            // 
            tlpLegend.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tlpLegend.AutoScroll = true;
            tlpLegend.ColumnCount = 2;
            tlpLegend.ColumnStyles.Add(new ColumnStyle());
            tlpLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpLegend.Controls.Add(lblTerm1, 0, 0);
            tlpLegend.Controls.Add(lblTerm2, 0, 1);
            tlpLegend.Controls.Add(lblTerm3, 0, 2);
            tlpLegend.Controls.Add(lblDescription1, 1, 0);
            tlpLegend.Controls.Add(lblDescription2, 1, 1);
            tlpLegend.Controls.Add(lblDescription3, 1, 2);
            tlpLegend.Controls.Add(lblTerm4, 0, 3);
            tlpLegend.Controls.Add(lblDescription4, 1, 3);
            tlpLegend.Controls.Add(lblTerm5, 0, 4);
            tlpLegend.Controls.Add(lblTerm6, 0, 5);
            tlpLegend.Controls.Add(lblTerm7, 0, 6);
            tlpLegend.Controls.Add(lblTerm8, 0, 7);
            tlpLegend.Controls.Add(lblTerm9, 0, 8);
            tlpLegend.Controls.Add(lblTerm10, 0, 9);
            tlpLegend.Controls.Add(lblTerm11, 0, 10);
            tlpLegend.Controls.Add(lblTerm12, 0, 11);
            tlpLegend.Controls.Add(lblTerm13, 0, 12);
            tlpLegend.Controls.Add(lblDescription5, 1, 4);
            tlpLegend.Controls.Add(lblDescription6, 1, 5);
            tlpLegend.Controls.Add(lblDescription7, 1, 6);
            tlpLegend.Controls.Add(lblDescription8, 1, 7);
            tlpLegend.Controls.Add(lblDescription9, 1, 8);
            tlpLegend.Controls.Add(lblDescription10, 1, 9);
            tlpLegend.Controls.Add(lblDescription11, 1, 10);
            tlpLegend.Controls.Add(lblDescription12, 1, 11);
            tlpLegend.Controls.Add(lblDescription13, 1, 12);
            tlpLegend.Location = new Point(10, 27);
            tlpLegend.Name = "tlpLegend";
            tlpLegend.RowCount = 14;
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle());
            tlpLegend.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tlpLegend.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tlpLegend.Size = new Size(922, 237);
            tlpLegend.TabIndex = 24;
            // 
            // lblTerm1
            // 
            lblTerm1.AutoSize = true;
            lblTerm1.Dock = DockStyle.Fill;
            lblTerm1.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm1.ForeColor = Color.Gray;
            lblTerm1.Int1 = 0;
            lblTerm1.Location = new Point(3, 0);
            lblTerm1.Name = "lblTerm1";
            lblTerm1.pText1 = "";
            lblTerm1.pText2 = "";
            lblTerm1.pText3 = "";
            lblTerm1.Size = new Size(186, 19);
            lblTerm1.TabIndex = 0;
            lblTerm1.Text = "lblTerm1";
            lblTerm1.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm1.UseCompatibleTextRendering = true;
            // 
            // lblTerm2
            // 
            lblTerm2.AutoSize = true;
            lblTerm2.Dock = DockStyle.Fill;
            lblTerm2.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm2.ForeColor = Color.Gray;
            lblTerm2.Int1 = 0;
            lblTerm2.Location = new Point(3, 19);
            lblTerm2.Name = "lblTerm2";
            lblTerm2.pText1 = "";
            lblTerm2.pText2 = "";
            lblTerm2.pText3 = "";
            lblTerm2.Size = new Size(186, 19);
            lblTerm2.TabIndex = 1;
            lblTerm2.Text = "lblTerm2";
            lblTerm2.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm2.UseCompatibleTextRendering = true;
            // 
            // lblTerm3
            // 
            lblTerm3.AutoSize = true;
            lblTerm3.Dock = DockStyle.Fill;
            lblTerm3.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm3.ForeColor = Color.Gray;
            lblTerm3.Int1 = 0;
            lblTerm3.Location = new Point(3, 38);
            lblTerm3.Name = "lblTerm3";
            lblTerm3.pText1 = "";
            lblTerm3.pText2 = "";
            lblTerm3.pText3 = "";
            lblTerm3.Size = new Size(186, 19);
            lblTerm3.TabIndex = 2;
            lblTerm3.Text = "lblTerm3";
            lblTerm3.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm3.UseCompatibleTextRendering = true;
            // 
            // lblDescription1
            // 
            lblDescription1.AutoSize = true;
            lblDescription1.Dock = DockStyle.Fill;
            lblDescription1.ForeColor = Color.Gray;
            lblDescription1.Int1 = 0;
            lblDescription1.Location = new Point(195, 0);
            lblDescription1.Name = "lblDescription1";
            lblDescription1.pText1 = "";
            lblDescription1.pText2 = "";
            lblDescription1.pText3 = "";
            lblDescription1.Size = new Size(724, 19);
            lblDescription1.TabIndex = 4;
            lblDescription1.Text = "lblDescription1";
            lblDescription1.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription1.UseCompatibleTextRendering = true;
            // 
            // lblDescription2
            // 
            lblDescription2.AutoSize = true;
            lblDescription2.Dock = DockStyle.Fill;
            lblDescription2.ForeColor = Color.Gray;
            lblDescription2.Int1 = 0;
            lblDescription2.Location = new Point(195, 19);
            lblDescription2.Name = "lblDescription2";
            lblDescription2.pText1 = "";
            lblDescription2.pText2 = "";
            lblDescription2.pText3 = "";
            lblDescription2.Size = new Size(724, 19);
            lblDescription2.TabIndex = 5;
            lblDescription2.Text = "lblDescription2";
            lblDescription2.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription2.UseCompatibleTextRendering = true;
            // 
            // lblDescription3
            // 
            lblDescription3.AutoSize = true;
            lblDescription3.Dock = DockStyle.Fill;
            lblDescription3.ForeColor = Color.Gray;
            lblDescription3.Int1 = 0;
            lblDescription3.Location = new Point(195, 38);
            lblDescription3.Name = "lblDescription3";
            lblDescription3.pText1 = "";
            lblDescription3.pText2 = "";
            lblDescription3.pText3 = "";
            lblDescription3.Size = new Size(724, 19);
            lblDescription3.TabIndex = 6;
            lblDescription3.Text = "lblDescription3";
            lblDescription3.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription3.UseCompatibleTextRendering = true;
            // 
            // lblTerm4
            // 
            lblTerm4.AutoSize = true;
            lblTerm4.Dock = DockStyle.Fill;
            lblTerm4.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm4.Int1 = 0;
            lblTerm4.Location = new Point(3, 57);
            lblTerm4.Name = "lblTerm4";
            lblTerm4.pText1 = "";
            lblTerm4.pText2 = "";
            lblTerm4.pText3 = "";
            lblTerm4.Size = new Size(186, 19);
            lblTerm4.TabIndex = 10;
            lblTerm4.Text = "lblTerm4";
            lblTerm4.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm4.UseCompatibleTextRendering = true;
            // 
            // lblDescription4
            // 
            lblDescription4.AutoSize = true;
            lblDescription4.Dock = DockStyle.Fill;
            lblDescription4.Int1 = 0;
            lblDescription4.Location = new Point(195, 57);
            lblDescription4.Name = "lblDescription4";
            lblDescription4.pText1 = "";
            lblDescription4.pText2 = "";
            lblDescription4.pText3 = "";
            lblDescription4.Size = new Size(724, 19);
            lblDescription4.TabIndex = 11;
            lblDescription4.Text = "lblDescription4";
            lblDescription4.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription4.UseCompatibleTextRendering = true;
            // 
            // lblTerm5
            // 
            lblTerm5.AutoSize = true;
            lblTerm5.Dock = DockStyle.Fill;
            lblTerm5.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm5.Int1 = 0;
            lblTerm5.Location = new Point(3, 76);
            lblTerm5.Name = "lblTerm5";
            lblTerm5.pText1 = "";
            lblTerm5.pText2 = "";
            lblTerm5.pText3 = "";
            lblTerm5.Size = new Size(186, 19);
            lblTerm5.TabIndex = 12;
            lblTerm5.Text = "lblTerm5";
            lblTerm5.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm5.UseCompatibleTextRendering = true;
            // 
            // lblTerm6
            // 
            lblTerm6.AutoSize = true;
            lblTerm6.Dock = DockStyle.Fill;
            lblTerm6.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm6.Int1 = 0;
            lblTerm6.Location = new Point(3, 95);
            lblTerm6.Name = "lblTerm6";
            lblTerm6.pText1 = "";
            lblTerm6.pText2 = "";
            lblTerm6.pText3 = "";
            lblTerm6.Size = new Size(186, 19);
            lblTerm6.TabIndex = 13;
            lblTerm6.Text = "lblTerm6";
            lblTerm6.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm6.UseCompatibleTextRendering = true;
            // 
            // lblTerm7
            // 
            lblTerm7.AutoSize = true;
            lblTerm7.Dock = DockStyle.Fill;
            lblTerm7.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm7.Int1 = 0;
            lblTerm7.Location = new Point(3, 114);
            lblTerm7.Name = "lblTerm7";
            lblTerm7.pText1 = "";
            lblTerm7.pText2 = "";
            lblTerm7.pText3 = "";
            lblTerm7.Size = new Size(186, 19);
            lblTerm7.TabIndex = 14;
            lblTerm7.Text = "lblTerm7";
            lblTerm7.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm7.UseCompatibleTextRendering = true;
            // 
            // lblTerm8
            // 
            lblTerm8.AutoSize = true;
            lblTerm8.Dock = DockStyle.Fill;
            lblTerm8.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm8.Int1 = 0;
            lblTerm8.Location = new Point(3, 133);
            lblTerm8.Name = "lblTerm8";
            lblTerm8.pText1 = "";
            lblTerm8.pText2 = "";
            lblTerm8.pText3 = "";
            lblTerm8.Size = new Size(186, 19);
            lblTerm8.TabIndex = 15;
            lblTerm8.Text = "lblTerm8";
            lblTerm8.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm8.UseCompatibleTextRendering = true;
            // 
            // lblTerm9
            // 
            lblTerm9.AutoSize = true;
            lblTerm9.Dock = DockStyle.Fill;
            lblTerm9.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm9.Int1 = 0;
            lblTerm9.Location = new Point(3, 152);
            lblTerm9.Name = "lblTerm9";
            lblTerm9.pText1 = "";
            lblTerm9.pText2 = "";
            lblTerm9.pText3 = "";
            lblTerm9.Size = new Size(186, 19);
            lblTerm9.TabIndex = 16;
            lblTerm9.Text = "lblTerm9";
            lblTerm9.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm9.UseCompatibleTextRendering = true;
            // 
            // lblTerm10
            // 
            lblTerm10.AutoSize = true;
            lblTerm10.Dock = DockStyle.Fill;
            lblTerm10.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm10.Int1 = 0;
            lblTerm10.Location = new Point(3, 171);
            lblTerm10.Name = "lblTerm10";
            lblTerm10.pText1 = "";
            lblTerm10.pText2 = "";
            lblTerm10.pText3 = "";
            lblTerm10.Size = new Size(186, 19);
            lblTerm10.TabIndex = 17;
            lblTerm10.Text = "lblTerm10";
            lblTerm10.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm10.UseCompatibleTextRendering = true;
            // 
            // lblTerm11
            // 
            lblTerm11.AutoSize = true;
            lblTerm11.Dock = DockStyle.Fill;
            lblTerm11.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm11.Int1 = 0;
            lblTerm11.Location = new Point(3, 190);
            lblTerm11.Name = "lblTerm11";
            lblTerm11.pText1 = "";
            lblTerm11.pText2 = "";
            lblTerm11.pText3 = "";
            lblTerm11.Size = new Size(186, 19);
            lblTerm11.TabIndex = 18;
            lblTerm11.Text = "lblTerm11";
            lblTerm11.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm11.UseCompatibleTextRendering = true;
            // 
            // lblTerm12
            // 
            lblTerm12.AutoSize = true;
            lblTerm12.Dock = DockStyle.Fill;
            lblTerm12.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm12.Int1 = 0;
            lblTerm12.Location = new Point(3, 209);
            lblTerm12.Name = "lblTerm12";
            lblTerm12.pText1 = "";
            lblTerm12.pText2 = "";
            lblTerm12.pText3 = "";
            lblTerm12.Size = new Size(186, 19);
            lblTerm12.TabIndex = 19;
            lblTerm12.Text = "lblTerm12";
            lblTerm12.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm12.UseCompatibleTextRendering = true;
            // 
            // lblTerm13
            // 
            lblTerm13.AutoSize = true;
            lblTerm13.Dock = DockStyle.Fill;
            lblTerm13.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTerm13.Int1 = 0;
            lblTerm13.Location = new Point(3, 228);
            lblTerm13.Name = "lblTerm13";
            lblTerm13.pText1 = "";
            lblTerm13.pText2 = "";
            lblTerm13.pText3 = "";
            lblTerm13.Size = new Size(186, 19);
            lblTerm13.TabIndex = 20;
            lblTerm13.Text = "lblTerm13";
            lblTerm13.TextAlign = ContentAlignment.MiddleLeft;
            lblTerm13.UseCompatibleTextRendering = true;
            // 
            // lblDescription5
            // 
            lblDescription5.AutoSize = true;
            lblDescription5.Dock = DockStyle.Fill;
            lblDescription5.Int1 = 0;
            lblDescription5.Location = new Point(195, 76);
            lblDescription5.Name = "lblDescription5";
            lblDescription5.pText1 = "";
            lblDescription5.pText2 = "";
            lblDescription5.pText3 = "";
            lblDescription5.Size = new Size(724, 19);
            lblDescription5.TabIndex = 21;
            lblDescription5.Text = "lblDescription5";
            lblDescription5.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription5.UseCompatibleTextRendering = true;
            // 
            // lblDescription6
            // 
            lblDescription6.AutoSize = true;
            lblDescription6.Dock = DockStyle.Fill;
            lblDescription6.Int1 = 0;
            lblDescription6.Location = new Point(195, 95);
            lblDescription6.Name = "lblDescription6";
            lblDescription6.pText1 = "";
            lblDescription6.pText2 = "";
            lblDescription6.pText3 = "";
            lblDescription6.Size = new Size(724, 19);
            lblDescription6.TabIndex = 22;
            lblDescription6.Text = "lblDescription6";
            lblDescription6.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription6.UseCompatibleTextRendering = true;
            // 
            // lblDescription7
            // 
            lblDescription7.AutoSize = true;
            lblDescription7.Dock = DockStyle.Fill;
            lblDescription7.Int1 = 0;
            lblDescription7.Location = new Point(195, 114);
            lblDescription7.Name = "lblDescription7";
            lblDescription7.pText1 = "";
            lblDescription7.pText2 = "";
            lblDescription7.pText3 = "";
            lblDescription7.Size = new Size(724, 19);
            lblDescription7.TabIndex = 23;
            lblDescription7.Text = "lblDescription7";
            lblDescription7.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription7.UseCompatibleTextRendering = true;
            // 
            // lblDescription8
            // 
            lblDescription8.AutoSize = true;
            lblDescription8.Dock = DockStyle.Fill;
            lblDescription8.Int1 = 0;
            lblDescription8.Location = new Point(195, 133);
            lblDescription8.Name = "lblDescription8";
            lblDescription8.pText1 = "";
            lblDescription8.pText2 = "";
            lblDescription8.pText3 = "";
            lblDescription8.Size = new Size(724, 19);
            lblDescription8.TabIndex = 24;
            lblDescription8.Text = "lblDescription8";
            lblDescription8.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription8.UseCompatibleTextRendering = true;
            // 
            // lblDescription9
            // 
            lblDescription9.AutoSize = true;
            lblDescription9.Dock = DockStyle.Fill;
            lblDescription9.Int1 = 0;
            lblDescription9.Location = new Point(195, 152);
            lblDescription9.Name = "lblDescription9";
            lblDescription9.pText1 = "";
            lblDescription9.pText2 = "";
            lblDescription9.pText3 = "";
            lblDescription9.Size = new Size(724, 19);
            lblDescription9.TabIndex = 25;
            lblDescription9.Text = "lblDescription9";
            lblDescription9.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription9.UseCompatibleTextRendering = true;
            // 
            // lblDescription10
            // 
            lblDescription10.AutoSize = true;
            lblDescription10.Dock = DockStyle.Fill;
            lblDescription10.Int1 = 0;
            lblDescription10.Location = new Point(195, 171);
            lblDescription10.Name = "lblDescription10";
            lblDescription10.pText1 = "";
            lblDescription10.pText2 = "";
            lblDescription10.pText3 = "";
            lblDescription10.Size = new Size(724, 19);
            lblDescription10.TabIndex = 26;
            lblDescription10.Text = "lblDescription10";
            lblDescription10.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription10.UseCompatibleTextRendering = true;
            // 
            // lblDescription11
            // 
            lblDescription11.AutoSize = true;
            lblDescription11.Dock = DockStyle.Fill;
            lblDescription11.Int1 = 0;
            lblDescription11.Location = new Point(195, 190);
            lblDescription11.Name = "lblDescription11";
            lblDescription11.pText1 = "";
            lblDescription11.pText2 = "";
            lblDescription11.pText3 = "";
            lblDescription11.Size = new Size(724, 19);
            lblDescription11.TabIndex = 27;
            lblDescription11.Text = "lblDescription11";
            lblDescription11.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription11.UseCompatibleTextRendering = true;
            // 
            // lblDescription12
            // 
            lblDescription12.AutoSize = true;
            lblDescription12.Dock = DockStyle.Fill;
            lblDescription12.Int1 = 0;
            lblDescription12.Location = new Point(195, 209);
            lblDescription12.Name = "lblDescription12";
            lblDescription12.pText1 = "";
            lblDescription12.pText2 = "";
            lblDescription12.pText3 = "";
            lblDescription12.Size = new Size(724, 19);
            lblDescription12.TabIndex = 28;
            lblDescription12.Text = "lblDescription12";
            lblDescription12.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription12.UseCompatibleTextRendering = true;
            // 
            // lblDescription13
            // 
            lblDescription13.AutoSize = true;
            lblDescription13.Dock = DockStyle.Fill;
            lblDescription13.Int1 = 0;
            lblDescription13.Location = new Point(195, 228);
            lblDescription13.Name = "lblDescription13";
            lblDescription13.pText1 = "";
            lblDescription13.pText2 = "";
            lblDescription13.pText3 = "";
            lblDescription13.Size = new Size(724, 19);
            lblDescription13.TabIndex = 29;
            lblDescription13.Text = "lblDescription13";
            lblDescription13.TextAlign = ContentAlignment.MiddleLeft;
            lblDescription13.UseCompatibleTextRendering = true;
            // 
            // pnlSpacer
            // 
            pnlSpacer.Dock = DockStyle.Top;
            pnlSpacer.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlSpacer.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlSpacer.Location = new Point(5, 84);
            pnlSpacer.Name = "pnlSpacer";
            pnlSpacer.Size = new Size(939, 5);
            pnlSpacer.TabIndex = 5;
            // 
            // cpFilter
            // 
            cpFilter.ColorArrow = Color.FromArgb(0, 128, 192);
            cpFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
            cpFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
            cpFilter.Controls.Add(btnRefresh);
            cpFilter.Controls.Add(cmbPartner);
            cpFilter.Controls.Add(lblPartner);
            cpFilter.Dock = DockStyle.Top;
            cpFilter.FullHeight = 79;
            cpFilter.FullWidth = 200;
            cpFilter.Int1 = 0;
            cpFilter.Int2 = 0;
            cpFilter.Int3 = 0;
            cpFilter.Int4 = 0;
            cpFilter.Location = new Point(5, 5);
            cpFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            cpFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            cpFilter.Name = "cpFilter";
            cpFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            cpFilter.Size = new Size(939, 79);
            cpFilter.Str1 = null;
            cpFilter.Str2 = null;
            cpFilter.Str3 = null;
            cpFilter.Str4 = null;
            cpFilter.TabIndex = 2;
            cpFilter.Title = "Filter";
            cpFilter.TitleAntiAlias = false;
            cpFilter.TitleFont = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cpFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
            cpFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            cpFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // btnRefresh
            // 
            btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            btnRefresh.Location = new Point(338, 51);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(129, 23);
            btnRefresh.TabIndex = 133;
            btnRefresh.Text = "btnRefresh";
            btnRefresh.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            // 
            // cmbPartner
            // 
            cmbPartner.AutoCompleteMode = AutoCompleteMode.Append;
            cmbPartner.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbPartner.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cmbPartner.columnNames");
            cmbPartner.DrawMode = DrawMode.OwnerDrawVariable;
            cmbPartner.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPartner.FormattingEnabled = true;
            cmbPartner.Location = new Point(7, 51);
            cmbPartner.Name = "cmbPartner";
            cmbPartner.Size = new Size(325, 23);
            cmbPartner.TabIndex = 131;
            // 
            // lblPartner
            // 
            lblPartner.Int1 = 0;
            lblPartner.Location = new Point(7, 33);
            lblPartner.Name = "lblPartner";
            lblPartner.pText1 = "";
            lblPartner.pText2 = "";
            lblPartner.pText3 = "";
            lblPartner.Size = new Size(232, 15);
            lblPartner.TabIndex = 132;
            lblPartner.Text = "Partner";
            lblPartner.UseCompatibleTextRendering = true;
            // 
            // dlgPricingProcessOneItem
            // 
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(949, 651);
            ControlBox = true;
            Controls.Add(pPanel2);
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = true;
            Name = "dlgPricingProcessOneItem";
            SaveSettings = true;
            Text = "Pricing process - one item";
            Load += new EventHandler(PricingProcessOneItem_Load);
            Controls.SetChildIndex(pPanel2, 0);
            Controls.SetChildIndex(pPanel1, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            pPanel2.ResumeLayout(false);
            pnlContainer.ResumeLayout(false);
            ((ISupportInitialize)gridPrices).EndInit();
            cpLegend.ResumeLayout(false);
            tlpLegend.ResumeLayout(false);
            tlpLegend.PerformLayout();
            cpFilter.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
