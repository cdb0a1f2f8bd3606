/*
 * A resizable read-only dialog that shows cash-flow rows in a grid, hides the inherited OK button
 * and relabels Cancel as the close button. The caller constructs it and then calls GetData, which
 * builds one SQL query from the label IDs, date bounds and two switches, loads the result through
 * DBUtils and hands the rows to the grid. A failed query is only logged, so the grid then keeps
 * whatever it showed before.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Utils;
using DatabaseUtils;



namespace ima
    {
    public class dlgCashFlow : Repository.dlgBase
        {
        #region vars
        /// <summary>
        /// The only data control, filled by GetData and docked to fill the area above pPanel1.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 curGrid;
        private System.ComponentModel.IContainer components = null;
        #endregion vars





        #region "constructors"

        /// <summary>
        /// The language is set after InitializeComponent because the designer code sets
        /// curGrid.Language to null, which would overwrite an earlier assignment.
        /// </summary>
        public dlgCashFlow()
            {
            InitializeComponent();

            curGrid.Language = pLanguageClass.lngMain;
            }

        #endregion

        #region "Windows Form Designer generated code"



        /// <summary>
        /// Disposes the designer container, if one was created, before the base dialog releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && components != null)
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }
        /// <summary>
        /// Both ints are inserted as plain numbers into the SQL, so they must be in the same format
        /// as the chosen date column. The two switches only change SQL fragments.
        /// </summary>
        public void GetData(string LabelTreeIDs, int dBegin, int dEnd, bool showBruttoAmount, bool takeAfterPostingDate)
            {
            string CF_BudgetLabelNameQuery = "labelname";
            string CF_SourceDataTable = "CashFlowData_1";
            //CashFlowQueries
            string PA_DateFilter = "pa.paDate";
            string JR_DateQuery = "YEAR(pa.paDate)";

            // Gross mode prefixes each label name inside SQL, so a label "X" is shown as "BR_X".
            if (showBruttoAmount)
                {
                CF_BudgetLabelNameQuery = "CONCAT('BR_', labelname) ";
                CF_SourceDataTable = "CashFlowBruttoData_1";
                }
            // Filters by the posting-cost date instead of the payment date, and derives the year
            // from that same column.
            if (takeAfterPostingDate)
                {
                PA_DateFilter = "pa.paDate_cost";
                JR_DateQuery = "YEAR(pa.paDate_cost)";
                }

            // Keeps only digits and commas because the IDs are pasted straight into the IN (...)
            // list. For example, "12, 7;x" becomes "12,7", and null becomes an empty list.
            string safeLabelTreeIDs = Regex.Replace(LabelTreeIDs ?? String.Empty, @"[^0-9,]", String.Empty);

            // Placeholders {0} and {1} bound the filter column inclusively, {5} restricts
            // provision rows to that year, {3} supplies the label column, and {6} limits the
            // budget labels. The result is capped at 99999 rows.
            string dataQuery = String.Format(@"
        SELECT
        IF(bgr.rebID=18, 
        (select CONCAT(consultant.vorname ,' ',consultant.name) from client AS consultant WHERE bgr.pa1 = consultant.id ),
        IF(bgr.rebID=19,
        (select CONCAT(consultant.vorname ,' ',consultant.name) from client AS consultant WHERE bgr.pa1 = consultant.id ),
        (select CONCAT(client.vorname ,' ',client.name) from client WHERE bgr.pa1 = client.id ))
        ) AS pa1Name,
        (select CONCAT(client.vorname ,' ',client.name) from client WHERE bgr.pa4 = client.id ) AS pa4Name,
        {3} AS LabelName,
        IF(bgr.rebID=18, 
            (select factor FROM provInvest where provInvest.tktsaleID = bgr.tid and left(provInvest.paDate,4) = {5}),
            (select provision.AnzahlMonate from provision where provision.jrID = {5} and provision.tktsaleID = bgr.tid and provision.BudgetBereichID=bgr.rebID AND provision.ebzID = bgr.ebzID)
        ) AS AnzahlMonate,
        (select SUM(AnzahlMonate) from provision where provision.tktsaleID = bgr.tid and provision.jrID = {5}) AS sumAnzMonate,              
        (select sum(e.total) from (select (paMoney.output*paMoney.kursOutput) as total from paMoney where paMoney.paID = pa.paid AND paMoney.vzkID = 2) as e ) AS einzahlung,
        (select sum(k.total) from (select (paMoney.input*paMoney.kursInput) as total from paMoney where paMoney.paID = pa.paid AND paMoney.vzkID = 2) as k ) AS kasse,
        (select sum(u.total) from (select (paMoney.UeberwInput*paMoney.kursInput) as total from paMoney where paMoney.paID = pa.paid AND paMoney.vzkID = 2) as u ) AS ueberWeisung,
        (select sum(c.total) from (select (paMoney.consumer*paMoney.kursInput) as total from paMoney where paMoney.paID = pa.paid AND paMoney.vzkID = 2) as c ) AS verbraucher,
        (select sum(d.total) from (select (paMoney.debit*paMoney.kursOutput) as total from paMoney where paMoney.paID = pa.paid AND paMoney.vzkID = 2) as d ) AS lastschrift,
        (select sum(r.total) from (select (paMoney.rechnung*paMoney.kursInput) as total from paMoney where paMoney.paID = pa.paid AND paMoney.vzkID = 2) as r ) AS rechnung,
        bgr.mehrwertsteuer AS mwst,
        bgr.provisionssatz AS rate,
        bgr.buchungstext AS buchungstext,
        bgr.rebid AS budgetID,
        budgetref.text AS budgetText,
        jr.käuferpreis AS kuerzel,
        jr.Kundentext AS Kundentext,
        {3},
        right(bgr.buchungstext,1) AS mwstcode 

        FROM
        (SELECT provision.tid, provision.paDate AS provisionsFreigabe,provision.provisionsfreigabe AS true_or_false FROM provision WHERE {4} <= {1} AND {4} >= {0} AND left(provision.paDate,4) = {5}) AS A
        INNER JOIN provision AS bgr ON A.tid=bgr.tid  AND left(bgr.paDate,4) = {5}
        INNER JOIN budgetref ON bgr.rebID=budgetref.id
        INNER JOIN (SELECT * FROM (SELECT DISTINCT defbudget.name AS labelname,budgetref.defbudgetid FROM budgetref LEFT JOIN defbudget   ON budgetref.defbudgetid=defbudget.id)  as label WHERE label.defbudgetid IN ({6})) as d ON budgetref.defbudgetid=d.defbudgetid
        INNER JOIN paymentassignment AS pa ON bgr.ebzID =pa.paid  
        INNER JOIN tktsaletyp AS jr ON pa.jrID=jr.jrID
        LIMIT 99999; ",
        dBegin,
        dEnd,
        CF_SourceDataTable,
        CF_BudgetLabelNameQuery,
        PA_DateFilter,
        JR_DateQuery,
        safeLabelTreeIDs
        );

            Definitions.TDataSetStruct dataContainer = DBUtils.GetDataSet(dataQuery);

            // Result 0 means the query succeeded; any other value only writes LogMessage to the
            // log.
            if (dataContainer.BasePackage.Result == 0)
                {
                // Fills consultantName from consultant when that value is present; otherwise it
                // computes a commission as kasse times rate divided by 100. For example, kasse 200
                // and rate 5 give 10.
                foreach (DataRow currRow in dataContainer.dataSet.Tables[0].Rows)
                        {
                        if (currRow["consultant"] != DBNull.Value)
                            currRow["consultantName"] = currRow["consultant"];
                        else
                           currRow["consultantName"] = FinFunc.GetObjValDecimal(currRow["kasse"], 0,false) * FinFunc.GetObjValDecimal(currRow["rate"], 100,false) / 100;
                        }
                // Grid properties are looked up by this form's name before Setup binds the new
                // data set.
                GridFunctions.GetGridProperties(curGrid, this.Name);

                curGrid.Setup(dataContainer.dataSet, "csf", GV.gv.UserData.HeadersMultiline);
                // Lets the name column take the remaining width.
                curGrid.Columns["consultantName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            else
                FileUtils.WriteInLogIMA("clsDBQueries.Tranches(), Error: " + dataContainer.BasePackage.LogMessage);

            // Runs on both success and failure, so the grid always receives focus.
            curGrid.Focus();
            }

        #endregion

        #region "Event Handlers"





        /// <summary>
        /// Designer layout: the grid fills the form above the 36-pixel button panel, and
        /// SetChildIndex keeps the docking order consistent.
        /// </summary>
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof (dlgCashFlow));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.curGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.curGrid)).BeginInit();
            this.SuspendLayout();
            //
            // pPanel1
            //
            this.pPanel1.Location = new System.Drawing.Point(0, 552);
            this.pPanel1.Size = new System.Drawing.Size(855, 36);
            //
            // btnOK
            //
            this.btnOK.Visible = false;
            //
            // btnCancel
            //
            this.btnCancel.Text = "Schließen";
            //
            // pPanel3
            //
            this.pPanel3.Location = new System.Drawing.Point(655, 1);
            //
            // imlGridMenu
            //
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            //
            // curGrid
            //
            this.curGrid.AllowUserToAddRows = false;
            this.curGrid.AllowUserToDeleteRows = false;
            this.curGrid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.curGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.curGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.curGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.curGrid.DisplayBlobRectangle = true;
            this.curGrid.Dock = DockStyle.Fill;
            this.curGrid.GridSettings = grs;
            this.curGrid.HiddenFields = ((System.Collections.Specialized.StringCollection) (resources.GetObject("curGrid.HiddenFields")));
            this.curGrid.HideFieldsSetAsHidden = true;
            this.curGrid.Language = null;
            this.curGrid.Location = new System.Drawing.Point(0, 0);
            this.curGrid.MenuImageList = null;
            this.curGrid.MultiSelect = false;
            this.curGrid.Name = "curGrid";
            this.curGrid.NoOrderFields = null;
            this.curGrid.OrderingColumnDiffColor = true;
            this.curGrid.ReadOnly = true;
            this.curGrid.RowTemplate.Height = 17;
            this.curGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.curGrid.ShowChecks = false;
            this.curGrid.ShowColProp = true;
            this.curGrid.ShowExport = true;
            this.curGrid.ShowZeros = true;
            this.curGrid.Size = new System.Drawing.Size(855, 552);
            this.curGrid.TabIndex = 7;
            this.curGrid.WrapTitle = false;
            //
            // dlgCashFlow
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 588);
            this.ControlBox = true;
            this.Controls.Add(this.curGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgCashFlow";
            this.SaveSettings = true;
            this.Text = "Cashflow";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.curGrid, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.curGrid)).EndInit();
            this.ResumeLayout(false);
            }


        #endregion
        }






    }
