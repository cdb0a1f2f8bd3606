/*
 * Builds and shows a stock list report for the warehouses offered by a stock filter. Setup must
 * run before the form loads: it copies the caller's filter settings and gathers the warehouse IDs,
 * and the Load handler builds the report straight away. On each run, StockListDataSet turns the
 * filter controls into SQL fragments and queries the database. btnRun_Click then hands the result
 * and the filter state to a FastReport template, shown in the inherited preview control. Holding
 * Control while running opens the report designer instead, once a password dialog is confirmed.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;
using Utils.Definitions;
using FastReport;
using MySql.Data.MySqlClient;

namespace ima
{
	public class dlgRepStockList : Repository.dlgRepPreview
    {
        private pComponents.pButton btnRun;
        private ucRepStockFilter ucRepStockFilter;
        /// <summary>
        /// Comma-joined warehouse IDs filled by Setup; StockListDataSet uses it as the IN list when
        /// every warehouse is selected, and treats it being empty as no data.
        /// </summary>
        private string strWarehouses = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>The fixed entries of the stock filter's lists (M999999999_ID: "all warehouses").</summary>
        private enum StaticOptions
        {
            M999999999_ID = 999999999
        }

		public dlgRepStockList()
		{
            InitializeComponent();
		}
        /// <summary>
        /// Collects every warehouse value except the "all warehouses" entry, e.g. items 3,
        /// 999999999, 7 build "3,7," and the trailing separator is trimmed to "3,7". Values are
        /// appended to the existing field.
        /// </summary>
        public void Setup(ucStockFilter stockFilterUserControl)
        {
            ucRepStockFilter.Setup();
            ucRepStockFilter.CopySettings(stockFilterUserControl);
            foreach (var item in ucRepStockFilter.cbxWarehouse.Items)
            {
                string strValue = ((DataRowView)item)[ucRepStockFilter.cbxWarehouse.ValueMember].ToString();
                if (strValue != ((int)StaticOptions.M999999999_ID).ToString())
                {
                    strWarehouses += strValue + ",";
                }
            }
            strWarehouses = strWarehouses.TrimEnd(gc.CommaChar);
        }

        /// <summary>
        /// Returns null, after showing a message, when there are no warehouses; it also returns
        /// null, after logging, when the query fails.
        /// </summary>
        private DataSet StockListDataSet()
        {
            string strWarehouse = "";
            if (this.strWarehouses.Trim() == "")
            {
                DialogResult dr = gf.pMessage(hn.Message.NoAvailableData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return null;
            }
            // A selection value of -1 filters on the whole list from Setup; any other value
            // filters on that one warehouse.
            if (Functions.ComboSelValue(ucRepStockFilter.cbxWarehouse) == -1)
                strWarehouse = " AND wh_ID In (" + this.strWarehouses + ")";
            else
                strWarehouse = " AND wh_ID = " + Functions.ComboSelValue(ucRepStockFilter.cbxWarehouse);
            // By default only rows with no stock index are listed; checking "display closed items"
            // drops this condition.
            string strDisplayClosedItems = " AND ssc_stockIndex is null";
            if (ucRepStockFilter.chbDisplayClosedItems.Checked)
                strDisplayClosedItems = "";
            string strStockType = "";
            // Index 0 adds no stock type condition, index 1 keeps additional stock (ssc_Additional
            // = 1), and any later index keeps the rest.
            if (ucRepStockFilter.cbxStockType.SelectedIndex > 0)
            {
                if (ucRepStockFilter.cbxStockType.SelectedIndex == 1)
                    strStockType = " AND ssc_Additional = 1";
                else 
                    strStockType = " AND ssc_Additional = 0";
            }
            string strPartner = "";
            if (Functions.ComboSelValue(ucRepStockFilter.cbxPartner) > 0)
                strPartner = " AND par_ID = " + Functions.ComboSelValue(ucRepStockFilter.cbxPartner);

            string strfilter = "";
            // The text is escaped and prefix-matched against many columns, including the date as
            // "dd. mm. yyyy" and the heat number joined to the melt index padded to two digits,
            // e.g. heat "A12" with index 3 gives "A12/03".
            if (ucRepStockFilter.tbFilter.Text != "")
            {
                strfilter = string.Format(@" AND ((SELECT DATE_FORMAT(head_Date,'%d. %m. %Y') ) like '{0}%' 
                or head_RequestID like '{0}%' or ssc_accessories like '{0}%' OR ss_Subject like '{0}%' 
                OR ifnull(wl_Grade,'-1')  like '{0}%' OR `ssc_Additional` like '{0}%' 
                OR `ssc_totalWeigh` like '{0}%' OR `ssc_diameter` like '{0}%' OR `ssc_density` like '{0}%' 
                OR `ssc_fixPrice` like '{0}%' OR ssc_relatedStockDate like '{0}%' 
                OR `ssc_grade` like '{0}%' OR `ssc_supplierHeatNum` like '{0}%' OR YEAR(`smlt_Melt_Date`) like '{0}%'
                OR mlt_HeatNumber  like '{0}%'
                OR (CONCAT(mlt_HeatNumber, '/', (SELECT LPAD(CAST(smlt_meltIndex as CHAR(2)), 2, '0')))) like '{0}%')", MySqlHelper.EscapeString(ucRepStockFilter.tbFilter.Text));
            }

            // The derived table keeps headers that are not closed, plus closed ones whose DateDP
            // is within the last 60 days. Each fragment {1} to {5} starts with " AND" or is empty,
            // so it only narrows the fixed conditions inside the parentheses. Rows also need a
            // start quantity above zero and at least one footer code row.
            string strsql = string.Format(
@"SELECT head_ID, head_Date as datum, head_RequestID, head_Date, ssc_ID, wh_ID, par_Name1, ssc_stockIndex, ssc_totalWeigh, ssc_diameter, ssc_density, ssc_grade, 
	ssc_Additional, ssc_fixPrice, ssc_relatedStockDate, wl_Grade, par_ID, wh_ShortName, wh_Name, ssc_supplierHeatNum,
	smlt_Melt_Date, YEAR(`smlt_Melt_Date`) as ssc_productionProcessYear,
	 (CONCAT(mlt_HeatNumber, '/', (SELECT LPAD(CAST(smlt_meltIndex as CHAR(2)), 2, '0')))) as ssc_heatNumberProcessIndex, 
	ssc_isDefectiveLumpOfFullMelt, ssc_isRecycledForm, smlt_meltIndex,
	pr.`ss_Subject`, pr.`ss_Subject_2`, pr.`ss_Subject_3`, pr.`ss_Subject_4`

	,head_DocNumPrefix, head_DocNum, wt_ShortName, head_CreatedOn, head_CreatedByUser, head_ChangedOn, head_ChangedByUser
FROM(
    SELECT head_ID, head_Date, head_RequestID, head_DocNumPrefix, head_DocNum, wt_ShortName, head_CreatedOn, head_CreatedByUser, head_ChangedOn, head_ChangedByUser
    FROM
			tbx_workorder_header, tb_worktype
		WHERE
            head_DocNum IS NOT NULL AND head_DocNumPrefix IS NOT NULL AND wt_ID = head_worktype
            AND head_isCancel = 0
		AND head_imaIsClosed = 0
    UNION ALL
    SELECT head_ID, head_DateDP as head_Date, head_RequestID, head_DocNumPrefix, head_DocNum, wt_ShortName, head_CreatedOn, head_CreatedByUser, head_ChangedOn, head_ChangedByUser
    FROM
            tbx_workorder_header, tb_worktype
		WHERE
            head_DocNum IS NOT NULL AND head_DocNumPrefix IS NOT NULL AND wt_ID = head_worktype
            AND head_isCancel = 0
            AND head_DateDP IS NOT NULL AND DATEDIFF(now(), head_DateDP) <= 60 
            AND head_imaIsClosed = 1
) AS head
JOIN `tb_partner` ON `head_RequestID` = `par_ID`
JOIN `tbx_workorder_stockheader`
JOIN `tb_warehouse`
LEFT JOIN `tb_warehouselocation` ON `wl_Warehouse` = `wh_ID`
LEFT JOIN `tbx_workorder_stockmeltinsp` ON `ssc_melt` = `smlt_melt_id` AND smlt_worktype in (14, 15)
LEFT JOIN `tb_melt` ON `mlt_ID` = `smlt_Melt_ID` 
JOIN `tbx_rela_stocktocode` ON `stc_Stockheader` =`ssc_ID`
LEFT JOIN `tbx_subject` pr ON `pr`.`ss_ID` = `ssc_accessories`
WHERE
(
    `wh_ID` = `wl_Warehouse`
    AND `head_ID` = `ssc_headerID`
    AND `ssc_ID` = `stc_Stockheader`
    {1}{2}{3}{4}{5}
)
		AND ssc_StartQuantity > 0 	
	AND EXISTS (SELECT 1 FROM tbx_workorder_footercode WHERE footc_HeaderID = head_ID LIMIT 1)
				",
                                   GV.gv.UserData.LanguageID, //0
                                   strWarehouse, //1
                                   strDisplayClosedItems, //2
                                   strStockType, //3
                                   strPartner, //4
                                   strfilter //5
                                   );


            TDataSetStruct dsStruct = DatabaseUtils.DBUtils.GetDataSet(strsql, 30);
            if (dsStruct.BasePackage.Result != (int)pCommon.Enums.Rslt.Ok)
            {
                FileUtils.WriteInLogIMA(hn.Error.FunctionExitedWithError_ + dsStruct.BasePackage.LogMessage);
                return null;
            }

            DataSet dsData = new DataSet();
            // The query's first table is copied into a new DataSet by one of two routes, chosen by
            // the zero-quantity checkbox.
            if (ucRepStockFilter.chbDisplayZeroQuant.Checked == false)
            {
                DataView dvStockList = new DataView(dsStruct.dataSet.Tables[0], "", "", DataViewRowState.CurrentRows);
                dsData.Tables.Add(dvStockList.ToTable());
            }
            else
                dsData.Tables.Add(dsStruct.dataSet.Tables[0].Copy());

            return dsData;
        }

        private void btnRun_Click(object sender, System.EventArgs e)
        {
            // The wait dialog is shown and repainted before the query runs, because the query
            // blocks the UI thread; finally disposes it on every path, including the early return.
            dlgLoadDataMsg fLoad = new dlgLoadDataMsg();
            try
            {
				fLoad.Show();
				fLoad.Refresh();

                DataSet dsData = StockListDataSet();
                if (dsData == null)
                {
                    DialogResult dr = gf.pMessage(hn.Message.NoAvailableData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
                Report fRep = new Report();
                // Assigning the preview control makes Show render into this form rather than into
                // a separate window.
                fRep.Preview = reppreview;
                fRep.Load(Functions.ReportPath() + "SkladovaZasobaZoznam.frx");
                // The report template reads its data under the name "StockList", and reads the
                // filter state through the parameters set below.
                fRep.RegisterData(dsData, "StockList");
                fRep.SetParameterValue("ShowAmounts", ucRepStockFilter.chbShowAmounts.Checked);
                fRep.SetParameterValue("pShowFillableColumn", ucRepStockFilter.chbShowFillableColumn.Checked);
                fRep.SetParameterValue("cbxWarehousePDP", Functions.ComboSelValueItem(ucRepStockFilter.cbxWarehouse));
                fRep.SetParameterValue("cbxPartnerPDP", Functions.ComboSelValueItem(ucRepStockFilter.cbxPartner));
                fRep.SetParameterValue("cbxStockTypePDP", Functions.ComboSelText(ucRepStockFilter.cbxStockType));
                fRep.SetParameterValue("chbDisplayZeroQuantPDP", ucRepStockFilter.chbDisplayZeroQuant.Checked);
                fRep.SetParameterValue("chbDisplayClosedItemsPDP", ucRepStockFilter.chbDisplayClosedItems.Checked);
                fRep.SetParameterValue("chbShowPrintedAtPDP", ucRepStockFilter.chbShowPrintedAtFromUcFilter.Checked);
                // The wait dialog is closed before the report or the designer appears, so it does
                // not stay in front of them.
                fLoad.Close();
                // With Control held, the designer opens only when the password dialog returns OK;
                // otherwise nothing is shown.
                if (ModifierKeys == Keys.Control)
                {
                    dlgReportPassword fPassword = new dlgReportPassword();
                    DialogResult res = fPassword.ShowDialog();
                    if (fPassword.DialogResult == DialogResult.OK)
                        fRep.Design();
                }
                else
                {
                    fRep.Show();
                }
            }
			finally
			{
				fLoad.Dispose();
			}
        }

        /// <summary>
        /// Runs the report as soon as the form loads, so Setup must already have filled the
        /// warehouse list. The amounts checkbox is disabled first.
        /// </summary>
        private void dlgRepScrap_Load(object sender, System.EventArgs e)
        {
            ucRepStockFilter.chbShowAmounts.Enabled = false;
            btnRun_Click(null, null);
        }

        private void ucRepStockFilter_pFilterChanged(object sender, System.EventArgs e)
        {
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Puts the filter control and the run button into the inherited left panel, and wires the
		/// button's Click, the filter's change event and the form's Load to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepStockList));
            this.btnRun = new pComponents.pButton();
            this.ucRepStockFilter = new ima.ucRepStockFilter();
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
            this.reppreview.Size = new System.Drawing.Size(710, 649);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.ucRepStockFilter);
            this.pnlLeftMenu.Controls.Add(this.btnRun);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 649);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnRun, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.ucRepStockFilter, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 421);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1046, 649);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1023, 0);
            this.as1.Size = new System.Drawing.Size(23, 649);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Visible = false;
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 649);
            this.pPanel1.Size = new System.Drawing.Size(1046, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(420, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "newspaper_Portrait.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Letter_File.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Database.ico");
            this.imlGridMenu.Images.SetKeyName(3, "HTML.ico");
            this.imlGridMenu.Images.SetKeyName(4, "HTML3.ico");
            // 
            // btnRun
            // 
            this.btnRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRun.Location = new System.Drawing.Point(202, 347);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(100, 27);
            this.btnRun.TabIndex = 4;
            this.btnRun.Text = "PDP_BTN";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // ucRepStockFilter
            // 
            this.ucRepStockFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucRepStockFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.ucRepStockFilter.ForeColor = System.Drawing.Color.Gainsboro;
            this.ucRepStockFilter.Location = new System.Drawing.Point(0, 12);
            this.ucRepStockFilter.MinimumSize = new System.Drawing.Size(212, 301);
            this.ucRepStockFilter.Name = "ucRepStockFilter";
            this.ucRepStockFilter.Size = new System.Drawing.Size(307, 329);
            this.ucRepStockFilter.TabIndex = 6;
            this.ucRepStockFilter.pFilterChanged += new ima.ucRepStockFilter.FilterChanged(this.ucRepStockFilter_pFilterChanged);
            // 
            // dlgRepStockList
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 685);
            this.Name = "dlgRepStockList";
            this.Text = "dlgRepStockList";
            this.Load += new System.EventHandler(this.dlgRepScrap_Load);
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
