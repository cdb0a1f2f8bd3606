/*
 * Builds a stock-inventory report from two database queries and shows it in the preview inherited
 * from the base dialog. Setup stores the inventory ID that the first query filters on. Call it
 * before the form is shown, because Load builds the report at once; otherwise invID stays -1.
 * OnReport runs both queries and stops with a log entry and a message if either fails. It then
 * registers the data and the checkbox flags with the FastReport template. Finally it either opens
 * the template designer behind a password or shows the report.
 */
using FastReport;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// report "Stock inventory""
    /// </summary>
    public class dlgRepStockInventory : Repository.dlgRepPreview {
        private pRadioButton chbNormalPrint;
        private pRadioButton chbBlankPrint;
        private pButton btnGenerujReport;
        private pCheckBox chbPriemernaCena;
        private pCheckBox chbCenaNakupu;
        /// <summary>
        /// Inventory filtered by GetDataSet1; -1 until Setup assigns it.
        /// </summary>
        public int invID = -1;
        private pCheckBox chbPriemernaCenaBezko;
        private IContainer components = null;

        /// <summary>
        /// constructor
        /// </summary>
        public dlgRepStockInventory ()
        {
            InitializeComponent ();
        }

        /// <summary>
        /// Only stores the ID; nothing is reloaded until Load or the button runs OnReport.
        /// </summary>
        public void Setup (int InvenntoryID)
        {
            invID = InvenntoryID;
        }

	    private TDataSetStruct GetDataSet1 () {
		    // The derived table base sums stock_quantity per stock_ID over type-0 items whose
		    // expiry has not passed. The inner join drops inventory items with no such stock, and
		    // the language filter keeps one product row per user language.
		    var SQL = string.Format ("SELECT *, base.stock_quantities FROM stock_inventories INNER JOIN stock_inventory_items USING (stock_inventory_ID) INNER JOIN stock_items USING (stock_ID) INNER JOIN (SELECT stock_ID, SUM(stock.stock_items.stock_quantity) AS stock_quantities FROM stock.stock_items WHERE stock_items_type = 0 AND stock_items_date_expire >= NOW() GROUP BY stock_ID) AS base USING (stock_ID) INNER JOIN products USING (product_ID) WHERE stock_inventories.stock_inventory_ID = {0} AND (products.language_ID = {1});", invID, GV.gv.UserData.LanguageID);
		    var DS = DBUtils.GetDataSet (SQL);
		    if (DS.BasePackage.Result == 0)
		    {
			    foreach (DataRow Row in DS.dataSet.Tables [0].Rows)
			    {
				    // Writes each row's cost without VAT into "cena" as a "real"-formatted string
				    // for the template.
				    Row ["cena"] = Functions.FormatMoney("real", Convert.ToInt32(Row["stock_item_cost_wo_vat"]));
			    }

		    }
		    else
		    {
			    // The failed result is still returned, so callers must check BasePackage.Result
			    // themselves.
			    FileUtils.WriteInLogIMA("[dlgRepSkladPrehodnotenie.dataSetForReport] " + DS.BasePackage.LogMessage);
		    }
		    return DS;
	    }

        private TDataSetStruct GetDataSet2()
        {
            // Rows are grouped by product_name, and HAVING keeps only central-store groups with
            // positive quantity. newcena averages the price with VAT over the joined stock items.
            var SQL = string.Format("SELECT stock_quantities,  stock.current_orders.stock_ID, product_name, product_group_name, product_salepoint_name, product_salepoint_is_central_store, product_code, stock_inventory_item_code_text, currency_code_text, VAT_rate_value, product_vat_rate_ID, AVG(stock.stock_items.stock_item_price_with_vat) as newcena FROM stock.current_orders INNER JOIN stock.products USING (stock_ID) INNER JOIN stock.product_salepoints USING (product_salepoint_ID) INNER JOIN stock.stock_items USING (stock_ID)  INNER JOIN stock.product_groups USING (product_group_ID) INNER JOIN stock.currencies USING (currency_ID) INNER JOIN stock.VAT_rates USING (product_vat_rate_ID) GROUP BY product_name HAVING stock_quantities > 0 AND product_salepoint_is_central_store = 1; ", invID);
            var DS = DBUtils.GetDataSet(SQL);
            if (DS.BasePackage.Result == 0)
            {
                // The column must exist before the loop assigns to it.
                DS.dataSet.Tables[0].Columns.Add("cena_s_dph", typeof(string));
                foreach (DataRow Row in DS.dataSet.Tables[0].Rows)
                {
                    // AVG yields NULL for a group without priced items; those rows leave
                    // "cena_s_dph" empty.
                    if (Row["newcena"] != DBNull.Value)
                    {
                        Row["cena_s_dph"] = Functions.FormatMoney("money", Convert.ToInt32(Row["newcena"]));
                    }
                }
            }

            return DS;
        }
        private void OnReport (object sender, EventArgs e)
        {
	        // Wait window covering both queries; it is closed before the report or designer opens.
	        var FormWait = new dlgLoadDataMsg ();
			 try
            {
                FormWait.Show();
                FormWait.Refresh();

                var DS1 = GetDataSet1();
                // Both datasets must load before the template is touched.
                if (DS1.BasePackage.Result != 0)
                {
	                FileUtils.WriteInLogIMA(@"[dlgRepInventoryList.OnReport]: " + DS1.BasePackage.LogMessage);
	                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var DS2 = GetDataSet2();
                if (DS2.BasePackage.Result != 0)
                {
	                FileUtils.WriteInLogIMA(@"[dlgRepInventoryList.OnReport]: " + DS2.BasePackage.LogMessage);
                    
	                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

	            // Binding Preview to reppreview makes Show render inside the dialog's embedded
	            // preview instead of a separate window.
	            var TempReport = new Report
	            {
		            Preview = reppreview
	            };
	            TempReport.Load($"{Functions.ReportPath()}Repository\\repStockInventory.frx");

		        // "SKLAD" and "SKLAD2" are the data source names the template refers to.
		        TempReport.RegisterData(DS1.dataSet, "SKLAD");
		        TempReport.RegisterData(DS2.dataSet, "SKLAD2");
		        // Checkbox states are passed as booleans under the parameter names the template
		        // reads.
		        TempReport.SetParameterValue("Prom_N", chbPriemernaCenaBezko.Checked);
		        TempReport.SetParameterValue("SK_NA_C", chbCenaNakupu.Checked);
		        TempReport.SetParameterValue("Pcost", chbPriemernaCena.Checked);
		        TempReport.SetParameterValue("showPrintedAtInRepository", chbShowPrintedAtFromRepository.Checked);

		        FormWait.Close();
		        // ModifierKeys must equal Control alone, so Ctrl+Shift fails the test and the
		        // report is simply shown.
		        if (ModifierKeys == Keys.Control)
		        {
			        var drp_IamAdmin = new dlgReportPassword();
			        drp_IamAdmin.ShowDialog();
			        // The designer opens only when the password dialog returns OK; otherwise
			        // nothing is displayed.
			        if (drp_IamAdmin.DialogResult == DialogResult.OK)
			        {
				        var resultReport = TempReport.Design();
			        }
		        }
		        else
		        {
			        TempReport.Show();
		        }
            }
            catch (Exception exception)
	        {
		        // Any exception from the queries, template loading or display is logged and
		        // answered with the generic error message.
		        FileUtils.WriteInLogIMA(@"[dlgRepInventoryList.OnReport]: " + exception.Message);
		        gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
	        }
        }

        private void dlgRepStockInventory_Load(object sender, EventArgs e)
        {
            // Builds the report as soon as the form loads; the button rebuilds it after checkbox
            // changes.
            OnReport(null, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///     if true, release managed and unmanaged resources;
        ///     otherwise, release only unmanaged ones.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer added no container-owned components.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// initialize components for form
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepStockInventory));
            this.chbNormalPrint = new pComponents.pRadioButton();
            this.chbBlankPrint = new pComponents.pRadioButton();
            this.btnGenerujReport = new pComponents.pButton();
            this.chbPriemernaCena = new pComponents.pCheckBox();
            this.chbCenaNakupu = new pComponents.pCheckBox();
            this.chbPriemernaCenaBezko = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(256, 0);
            this.reppreview.Size = new System.Drawing.Size(599, 492);
            // 
            // pCollapseSplitter1
            // 
            this.pCollapseSplitter1.Location = new System.Drawing.Point(248, 0);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chbPriemernaCenaBezko);
            this.pnlLeftMenu.Controls.Add(this.chbCenaNakupu);
            this.pnlLeftMenu.Controls.Add(this.chbPriemernaCena);
            this.pnlLeftMenu.Controls.Add(this.btnGenerujReport);
            this.pnlLeftMenu.Controls.Add(this.chbNormalPrint);
            this.pnlLeftMenu.Controls.Add(this.chbBlankPrint);
            this.pnlLeftMenu.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlLeftMenu.Size = new System.Drawing.Size(248, 492);
            this.pnlLeftMenu.TabIndex = 0;
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbBlankPrint, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbNormalPrint, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnGenerujReport, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbPriemernaCena, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbCenaNakupu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbPriemernaCenaBezko, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 327);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(248, 165);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(878, 492);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(855, 0);
            this.as1.Size = new System.Drawing.Size(23, 492);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(15, 93);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 492);
            this.pPanel1.Size = new System.Drawing.Size(878, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(252, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "approve.png");
            this.imlGridMenu.Images.SetKeyName(1, "forward_check.png");
            this.imlGridMenu.Images.SetKeyName(2, "buy.png");
            this.imlGridMenu.Images.SetKeyName(3, "reply.png");
            this.imlGridMenu.Images.SetKeyName(4, "van.png");
            // 
            // chbNormalPrint
            // 
            this.chbNormalPrint.AutoSize = true;
            this.chbNormalPrint.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbNormalPrint.Location = new System.Drawing.Point(12, 240);
            this.chbNormalPrint.Name = "chbNormalPrint";
            this.chbNormalPrint.Size = new System.Drawing.Size(124, 18);
            this.chbNormalPrint.TabIndex = 4;
            this.chbNormalPrint.TabStop = true;
            this.chbNormalPrint.Text = "chbNormalPrint";
            this.chbNormalPrint.UseVisualStyleBackColor = true;
            this.chbNormalPrint.Visible = false;
            // 
            // chbBlankPrint
            // 
            this.chbBlankPrint.AutoSize = true;
            this.chbBlankPrint.Checked = true;
            this.chbBlankPrint.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbBlankPrint.Location = new System.Drawing.Point(12, 210);
            this.chbBlankPrint.Name = "chbBlankPrint";
            this.chbBlankPrint.Size = new System.Drawing.Size(98, 18);
            this.chbBlankPrint.TabIndex = 3;
            this.chbBlankPrint.TabStop = true;
            this.chbBlankPrint.Text = "Prázdna tlač";
            this.chbBlankPrint.UseVisualStyleBackColor = true;
            this.chbBlankPrint.Visible = false;
            // 
            // btnGenerujReport
            // 
            this.btnGenerujReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerujReport.ForeColor = System.Drawing.Color.DimGray;
            this.btnGenerujReport.Location = new System.Drawing.Point(142, 125);
            this.btnGenerujReport.Name = "btnGenerujReport";
            this.btnGenerujReport.Size = new System.Drawing.Size(100, 27);
            this.btnGenerujReport.TabIndex = 5;
            this.btnGenerujReport.Text = "Generuj report";
            this.btnGenerujReport.UseVisualStyleBackColor = true;
            this.btnGenerujReport.Click += new System.EventHandler(this.OnReport);
            // 
            // chbPriemernaCena
            // 
            this.chbPriemernaCena.AutoSize = true;
            this.chbPriemernaCena.Checked = true;
            this.chbPriemernaCena.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbPriemernaCena.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbPriemernaCena.Location = new System.Drawing.Point(15, 21);
            this.chbPriemernaCena.Name = "chbPriemernaCena";
            this.chbPriemernaCena.Size = new System.Drawing.Size(92, 18);
            this.chbPriemernaCena.TabIndex = 0;
            this.chbPriemernaCena.Text = "Priem. cena";
            this.chbPriemernaCena.UseVisualStyleBackColor = true;
            // 
            // chbCenaNakupu
            // 
            this.chbCenaNakupu.AutoSize = true;
            this.chbCenaNakupu.Checked = true;
            this.chbCenaNakupu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCenaNakupu.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbCenaNakupu.Location = new System.Drawing.Point(15, 45);
            this.chbCenaNakupu.Name = "chbCenaNakupu";
            this.chbCenaNakupu.Size = new System.Drawing.Size(106, 18);
            this.chbCenaNakupu.TabIndex = 1;
            this.chbCenaNakupu.Text = "Cena nákupu";
            this.chbCenaNakupu.UseVisualStyleBackColor = true;
            // 
            // chbPriemernaCenaBezko
            // 
            this.chbPriemernaCenaBezko.AutoSize = true;
            this.chbPriemernaCenaBezko.Checked = true;
            this.chbPriemernaCenaBezko.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbPriemernaCenaBezko.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbPriemernaCenaBezko.Location = new System.Drawing.Point(15, 69);
            this.chbPriemernaCenaBezko.Name = "chbPriemernaCenaBezko";
            this.chbPriemernaCenaBezko.Size = new System.Drawing.Size(129, 18);
            this.chbPriemernaCenaBezko.TabIndex = 2;
            this.chbPriemernaCenaBezko.Text = "Prem. cena bez ko.";
            this.chbPriemernaCenaBezko.UseVisualStyleBackColor = true;
            // 
            // dlgRepStockInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 528);
            this.Name = "dlgRepStockInventory";
            this.Text = "Report - Stock inventory";
            this.Load += new System.EventHandler(this.dlgRepStockInventory_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
