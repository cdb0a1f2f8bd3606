/*
 * Builds and shows a goods-to-deliver FastReport for one hotel event inside the inherited report
 * preview dialog. Setup stores the event id, and the create button's click handler then runs every
 * query with that id: the event header, the item rows, the same items in a second sort order, and
 * the company's nominal texts. It fills placeholder tokens in those texts and registers all result
 * sets under the names the .frx template binds to. It then previews the report, or opens the
 * designer when Ctrl is held and a password dialog succeeds.
 */
using pCommon;
using Utils;
using Utils.Definitions;
using FastReport;
using System.Windows.Forms;
using System.Data;
using pComponents;

namespace ima.HotelEvents
{
    public class dlgRepGoodsToDeliver : Repository.dlgRepPreview
    {
        pLabel pLabel1;
        pRadioButton rbAllItems;
        pRadioButton rbCommissionPl;
        pButton bOk;

        /// <summary>
        /// Event id used in every query; stays -1 until Setup is called.
        /// </summary>
        private int m_HotEvID = -1;
        /// <summary>
        /// Set to the report built by the last click that got past the data checks.
        /// </summary>
        private Report m_CurrentReport = null;
        private System.ComponentModel.IContainer components = null;

        public dlgRepGoodsToDeliver()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Only stores the id and loads nothing, so it must be called before the create button is
        /// clicked.
        /// </summary>
        public void Setup(int hotevID)
        {
            m_HotEvID = hotevID;
        }

        private void bOk_Click(object sender, System.EventArgs e)
        {
            // The progress form is closed before the report appears and is disposed in the finally
            // block, so it also goes away on an early return or an exception.
            dlgLoadDataMsg frmLDMsg = new dlgLoadDataMsg();
            frmLDMsg.prb.Visible = true;
            try
            {
                frmLDMsg.Show();
                frmLDMsg.Refresh();
                string sql = "";
                // Uses the custom event name when it is non-empty. TotalPriceC sums real persons ×
                // main-currency price × (1 + VAT/100) over non-deleted dates, e.g. 10 × 20 × 1.08
                // = 216, and is 0 when there are none. {1} is the reservation employee name
                // expression.
                sql = string.Format("SELECT HotEvNr,(CASE WHEN HotEvName_Custom <> '' THEN HotEvName_Custom ELSE HotEvName END) AS HotEvName, " +
                    "(CusName1 + ' ' + CusName2) as NameHotelS," +
                    "HotEvReportDate,HotEvReportDateTo,HotEvReportNr," +
                    "{1},HotEvCateringNote,HotEvReportNote, " +
                    "(SELECT COALESCE(Sum(HotEvedPersonReal * HotEvedPrice" + GV.gv.MainCurrency + " * (HotEvedVAT/100.0+1)),0) FROM HotelEventDates WHERE HotEvedHotEvID = HotEvID AND HotEvedDeleted = 0) as TotalPriceC " +
                    "FROM HotelEvent " +
                    "LEFT JOIN CustomerContact C1 on C1.CusCID = HotEvCompanyCusCID " +
                    "LEFT JOIN CustomerContact C2 on C2.CusCID = HotEvContactCusCID " +
                    "WHERE HotEvID = {0}", m_HotEvID.ToString(), Functions.EmployeeNameSQL("HotEvEmpIDR", "", "EmpReserv"));

                TDataSetStruct hotelsDS = DatabaseUtils.DBUtils.GetDataSet(sql);
                // A nonzero result means the query failed: it is logged and a warning is shown,
                // and no report is built.
                if (hotelsDS.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("dlgRepGoodsToDeliver 1 :" + hotelsDS.BasePackage.LogMessage);
                    DialogResult drMes = gf.pMessage("IDS_ERRORTOGETDATA", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
                // With no event row, the dialog returns silently.
                if (hotelsDS.dataSet.Tables[0].Rows.Count == 0)
                    return;

                // The report note holds an address id that is replaced by formatted address text.
                // Any failure, such as a non-numeric value, is swallowed and leaves the original
                // value.
                try
                {
                    DataRow row = hotelsDS.dataSet.Tables[0].Rows[0];
                    if (row["HotEvReportNote"] != System.DBNull.Value)
                        row["HotEvReportNote"] = System.Convert.ToString(Contact.FormatAddressWithSpaces(Contact.GetAddress(System.Convert.ToInt32(row["HotEvReportNote"])), false, false));
                }
                catch
                {
                }

                // Both variants keep only BIGORDER_XX1 = 0 and BIGORDER_PM = 1 rows with a
                // constant 1.0 quantity column; the commission option also requires XX1_20 = 1.
                if (rbCommissionPl.Checked)
                    sql = "SELECT *,1.0 As Report_QuantityToDeliver FROM HotelEvent_View WHERE HotEvID = " + m_HotEvID + " AND BIGORDER_XX1 = 0 AND BIGORDER_PM = 1  " +
                       "AND XX1_20 = 1 ORDER BY OrdOrderBy2, OrdGroupShow";
                else
                    sql = "SELECT *,1.0 As Report_QuantityToDeliver FROM HotelEvent_View WHERE HotEvID = " + m_HotEvID + " AND BIGORDER_XX1 = 0 AND BIGORDER_PM = 1  " +
                       " ORDER BY OrdOrderBy2, OrdGroupShow";
                TDataSetStruct goodsToDeliver = DatabaseUtils.DBUtils.GetDataSet(sql);

                // The second item set is never narrowed by XX1_20 and is sorted by the column the
                // selected option names.
                string filterText = rbCommissionPl.Checked ? "COM_ORD_GTD_CATPLITEMS" : "COM_ORD_GTD_ALLITEMS";
                TDataSetStruct goodsToDeliver2 = DatabaseUtils.DBUtils.GetDataSet("SELECT *,1.0 As Report_QuantityToDeliver FROM HotelEvent_View WHERE HotEvID = " + m_HotEvID + " AND BIGORDER_XX1 = 0 AND BIGORDER_PM = 1 " +
                         "ORDER BY " + filterText);
                
                decimal vTotalPrice = 0;

                // Translates ampersands in group names and totals OrdToBePaid, with 0 as the
                // fallback for each row. The single & is replaced first, so the && pass sees only
                // what that translation leaves.
                foreach (DataRow rw in goodsToDeliver2.dataSet.Tables[0].Rows)
                {
                    rw["GroupName"] = rw["GroupName"].ToString().Replace("&", pLanguageClass.lngReps.TranslateOneValue("&"));
                    rw["GroupName"] = rw["GroupName"].ToString().Replace("&&", pLanguageClass.lngReps.TranslateOneValue("&&"));
                    vTotalPrice += FinFunc.GetObjValDecimal(rw["OrdToBePaid"], 0, false);
                }

                // Nominal texts for the hotel's company, or company id -1 when HotelCID is
                // missing. The all-items variant adds a false GoodsToDeliverFlg bit column.
                if (rbCommissionPl.Checked)
                    sql = "SELECT * FROM " + GV.gv.IMA_MainDBName + ".dbo.GoodsToDeliverCompanyNominal WHERE CompanyID = " + FinFunc.GetObjValInt(hotelsDS.dataSet.Tables[0].Rows[0]["HotelCID"], -1);
                else
                    sql = "SELECT * ,CAST('0' as bit) As GoodsToDeliverFlg FROM " + GV.gv.IMA_MainDBName + ".dbo.GoodsToDeliverCompanyNominal WHERE CompanyID = " + FinFunc.GetObjValInt(hotelsDS.dataSet.Tables[0].Rows[0]["HotelCID"], -1);

                TDataSetStruct customerInfo = DatabaseUtils.DBUtils.GetDataSet(sql);

                // The hotel name replacement runs first and fills every <<CompanyName>> token. The
                // AddressFull tokens receive the commission amount, total × HotelCommissionPercent
                // / 100, then a space and the country. For example, a total of 1200 at 5 percent
                // gives 60.
                foreach (DataRow rw in customerInfo.dataSet.Tables[0].Rows)
                {
                    rw["ClientInfo"] = rw["ClientInfo"].ToString().Replace("<<CompanyName>>", hotelsDS.dataSet.Tables[0].Rows[0]["HotelName"].ToString());
                    rw["ClientInfo"] = rw["ClientInfo"].ToString().Replace("<<CompanyName>>", GV.gv.Company.Name);
                    rw["ClientInfo"] = rw["ClientInfo"].ToString().Replace("<<CustAddress>>", hotelsDS.dataSet.Tables[0].Rows[0]["HotelAddress"].ToString());
                    rw["ClientInfo"] = rw["ClientInfo"].ToString().Replace("<<CustAddressFull>>", Functions.MakeDouble(vTotalPrice * FinFunc.GetObjValDecimal(hotelsDS.dataSet.Tables[0].Rows[0]["HotelCommissionPercent"], 0, false) / 100) + " " + hotelsDS.dataSet.Tables[0].Rows[0]["HotelCountry"].ToString());
                    rw["ClientInfo"] = rw["ClientInfo"].ToString().Replace("<<CustCity>>", hotelsDS.dataSet.Tables[0].Rows[0]["HotelCity"].ToString());
                    rw["ClientInfo"] = rw["ClientInfo"].ToString().Replace("<<CustCountry>>", hotelsDS.dataSet.Tables[0].Rows[0]["HotelCountry"].ToString());

                    rw["FromInfo"] = rw["FromInfo"].ToString().Replace("<<CompanyName>>", hotelsDS.dataSet.Tables[0].Rows[0]["HotelName"].ToString());
                    rw["FromInfo"] = rw["FromInfo"].ToString().Replace("<<CompanyName>>", GV.gv.Company.Name);
                    rw["FromInfo"] = rw["FromInfo"].ToString().Replace("<<CompAddress>>", hotelsDS.dataSet.Tables[0].Rows[0]["HotelAddress"].ToString());
                    rw["FromInfo"] = rw["FromInfo"].ToString().Replace("<<CompAddressFull>>", Functions.MakeDouble(vTotalPrice * FinFunc.GetObjValDecimal(hotelsDS.dataSet.Tables[0].Rows[0]["HotelCommissionPercent"], 0, false) / 100) + " " + hotelsDS.dataSet.Tables[0].Rows[0]["HotelCountry"].ToString());
                    rw["FromInfo"] = rw["FromInfo"].ToString().Replace("<<CompCity>>", hotelsDS.dataSet.Tables[0].Rows[0]["HotelCity"].ToString());
                    rw["FromInfo"] = rw["FromInfo"].ToString().Replace("<<CompCountry>>", hotelsDS.dataSet.Tables[0].Rows[0]["HotelCountry"].ToString());
                }


                // The registration names must match the data sources inside repGoodsToDeliver.frx,
                // and output goes to the embedded reppreview control.
                Report rep = new Report();
                rep.Preview = this.reppreview;
                rep.Load(Functions.ReportPath() + "repGoodsToDeliver.frx");
                rep.RegisterData(CompanyData.Current.dataSet, "repHotelEventHeader");
                rep.RegisterData(hotelsDS.dataSet, "repHotelEvents");
                rep.RegisterData(goodsToDeliver.dataSet, "repGoodsToDeliver");
                rep.RegisterData(goodsToDeliver2.dataSet, "repGoodsToDeliverItems");
                rep.RegisterData(customerInfo.dataSet, "repCustomerInfo");

                // The parameter receives a title key string that the template resolves, not
                // display text.
                if (rbCommissionPl.Checked)
                    rep.SetParameterValue("GoodsToDeliverTitle", "GoodsToDeliverCommissionTitle");
                else
                    rep.SetParameterValue("GoodsToDeliverTitle", "GoodsToDeliverNormalTitle");

                frmLDMsg.Close();
                m_CurrentReport = rep;
                // Holding Ctrl while clicking opens the designer, but only after the password
                // dialog returns OK; otherwise the report is shown in the preview.
                if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword f = new dlgReportPassword();
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                        rep.Design();
                }
                else
                    rep.Show();
            }
            finally
            {
                frmLDMsg.Dispose();
            }
        }

        /// <summary>
        /// Frees designer components before the base dialog releases its own resources.
        /// </summary>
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
        /// rbAllItems starts checked, so all-items mode is the default, and bOk's Click is wired to
        /// bOk_Click here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepGoodsToDeliver));
            this.pLabel1 = new pComponents.pLabel();
            this.rbAllItems = new pComponents.pRadioButton();
            this.rbCommissionPl = new pComponents.pRadioButton();
            this.bOk = new pComponents.pButton();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(597, 594);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.bOk);
            this.pnlLeftMenu.Controls.Add(this.rbAllItems);
            this.pnlLeftMenu.Controls.Add(this.rbCommissionPl);
            this.pnlLeftMenu.Controls.Add(this.pLabel1);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.rbCommissionPl, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.rbAllItems, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.bOk, 0);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.as1.Size = new System.Drawing.Size(23, 594);
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(22, 12);
            this.chbShowPrintedAtFromRepository.Visible = false;
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "AddressEdit_16x16.png");
            this.imlGridMenu.Images.SetKeyName(1, "Address_16x16.png");
            this.imlGridMenu.Images.SetKeyName(2, "Comment_16x16.png");
            this.imlGridMenu.Images.SetKeyName(3, "Markers_16x16.png");
            this.imlGridMenu.Images.SetKeyName(4, "Refresh_16x16.png");
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(22, 62);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(253, 17);
            this.pLabel1.TabIndex = 28;
            this.pLabel1.Text = "IDS_GOODSTODELIVERTITTLE";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // rbAllItems
            // 
            this.rbAllItems.Checked = true;
            this.rbAllItems.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.rbAllItems.Location = new System.Drawing.Point(44, 82);
            this.rbAllItems.Name = "rbAllItems";
            this.rbAllItems.Size = new System.Drawing.Size(213, 24);
            this.rbAllItems.TabIndex = 31;
            this.rbAllItems.TabStop = true;
            this.rbAllItems.Text = "IDS_GOODSTODELIVERALLITEMS";
            this.rbAllItems.UseVisualStyleBackColor = true;
            // 
            // rbCommissionPl
            // 
            this.rbCommissionPl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.rbCommissionPl.Location = new System.Drawing.Point(44, 112);
            this.rbCommissionPl.Name = "rbCommissionPl";
            this.rbCommissionPl.Size = new System.Drawing.Size(213, 24);
            this.rbCommissionPl.TabIndex = 30;
            this.rbCommissionPl.Text = "IDS_GOODSTODELIVERCOMMISSIONPL";
            this.rbCommissionPl.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.Location = new System.Drawing.Point(189, 153);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(100, 27);
            this.bOk.TabIndex = 32;
            this.bOk.Text = "IDS_CREATE";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // dlgRepGoodsToDeliver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 630);
            this.Name = "dlgRepGoodsToDeliver";
            this.Text = "IDS_GOODSTODELIVERTITLE";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
