/*
 * Shows a partner's open rows from the fch table in a read-only grid, for the user to pick one and
 * confirm with OK. On Load, GetSelect builds the SQL from PartnerID and currency_id, so callers
 * must set both fields before the form is shown. loadAdvancies runs that query and rewrites each
 * row's currency code and two text columns. It then binds the DataSet to grd with id as the key,
 * or only logs the failure message.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;
using System.Drawing;


using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Utils;
using ImaRemoteObjects;
using Repository;
using pComponents;
using DatabaseUtils;
using System.Data.SqlClient;
using FastReport;

namespace ima
{
    public class dlgAdvanceInvoices : dlgBase
    {

        /// <summary>
        /// Read-only grid with single, full-row selection, so at most one row is chosen when OK is
        /// pressed.
        /// </summary>
        public pDBGridViewSpecial_Ima2 grd;

        /// <summary>
        /// Placed in both {1} slots of the query: as the partner_id output column and as the WHERE
        /// filter; the default -1 is used as-is if never set.
        /// </summary>
        public int PartnerID=-1;
        /// <summary>
        /// When above 0, every row reports this value as currency_id and takes its code from the
        /// CURRENCY join instead of the c1 slice.
        /// </summary>
        public int currency_id = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgAdvanceInvoices()
        {
            InitializeComponent();

            // Assigned here because InitializeComponent sets Language to null.
            grd.Language = pLanguageClass.lngMain;

        }

        private void dlgAdvanceInvoices_Load(object sender, EventArgs e)
        {
            loadAdvancies(-1);

           
        }

        /// <summary>
        /// Only when Result is 0 are the rows rewritten and the grid set up; on any other Result
        /// only the log entry is written.
        /// </summary>
        private void loadAdvancies(int col)
        {
            Utils.Definitions.TDataSetStruct dsStruct = DatabaseUtils.DBUtils.GetDataSet(GetSelect());

            if (dsStruct.BasePackage.Result == 0)
            {

                double sum = 0;

                foreach (DataRow row in dsStruct.dataSet.Tables[0].Rows)
                {
                    sum += FinFunc.GetObjValDouble(row["fchD2C"], 0.0);

                    // The translated code is written back first, so org_balance and
                    // org_balance_usd2 below carry the translated text.
                    row["curr_sh_code"] = pLanguageClass.lngMain.TranslateOneValue(row["curr_sh_code"].ToString());
                    

                    // With real_rate 1.5 and code C this gives the grid-formatted number, a space,
                    // then C; a DBNull rate keeps the '' from the query.
                    if (row["real_rate"] != DBNull.Value)
                    {
                        if (row["curr_sh_code"].ToString() == "")
                            row["org_balance"] = "";
                        else
                            row["org_balance"] = Functions.MakeDoubleForGrid(Convert.ToDouble(row["real_rate"])) + " " + row["curr_sh_code"].ToString();
                    }

                    if (row["org_balance_usd"] != DBNull.Value)
                    {
                        if (row["curr_sh_code"].ToString() == "")
                            row["org_balance_usd2"] = "";
                        else
                            row["org_balance_usd2"] = Functions.MakeDoubleForGrid(Convert.ToDouble(row["org_balance_usd"])) + " " + row["curr_sh_code"].ToString();
                    }

                }

                GridFunctions.GetGridProperties(grd, this.Name);
              
                grd.Setup(dsStruct.dataSet, "id", GV.gv.UserData.HeadersMultiline);

                // Set after Setup because the columns exist only once the DataSet is bound.
                grd.Columns["org_balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                grd.Columns["org_balance_usd2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                // A value of -1 means no row is selected; any other value is passed to Locate on
                // the id column.
                if (col != -1)
                    grd.Locate("id", col);
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgAdvanceInvoices->loadAdvancies " + dsStruct.BasePackage.LogMessage);
            }

            grd.Focus();
        }

        private string GetSelect()
        {
            // Reads three characters starting at CURRCY_ID*3-2, so id 1 gives characters 1 to 3
            // and id 2 gives characters 4 to 6.
            string currSql = "select substr('bgneurusdrubkzt', c1.CURRCY_ID * 3 - 2, 3) as curr_sh_code, c1.curr_id";
            if (currency_id > 0)
                currSql = "select curr.code as curr_sh_code, " + currency_id;

            // The '' placeholders give the loop writable string columns for the formatted
            // balances; rows with an absolute fchd2c of .01 or less are left out.
            string sql = string.Format(@"
            {0} as currency_id, fch.id, fch.NUMDOC, fch.fromdate, '' as org_balance,
            fch.fchd2c, fch.dfrom, fch.dto, fch.tbank, fch.real_rate, fch.rate_id, fch.org_balance_usd, '' as org_balance_usd2,
            fch.nmemo, null as mark, {1} as partner_id
FROM fch
LEFT JOIN currency c1 ON fch.curr_id = c1.curr_id
LEFT OUTER JOIN CURRENCY curr ON fch.curr_id = curr.curr_id
WHERE (ABS(fch.fchd2c) > .01) AND (fch.fchclass = 0
            AND fch.partner_id = {1})
            ORDER BY fromdate ASC", currSql, PartnerID);
            return sql;
        }



        /// <summary>
        /// Setting DialogResult on a modal form closes it; the caller reads the selection from grd.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAdvanceInvoices));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(0, 0);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = false;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 55;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(668, 447);
            this.grd.TabIndex = 7;
            this.grd.WrapTitle = false;
            // 
            // dlgAdvanceInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.grd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgAdvanceInvoices";
            this.SaveSettings = true;
            this.Text = "Advance Invoices";
            this.Load += new System.EventHandler(this.dlgAdvanceInvoices_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
