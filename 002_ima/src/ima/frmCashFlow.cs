/*
 * Builds a cash-flow report as a tree grid for one chosen label-list branch, over a date range and
 * in the modes picked by two pairs of radio buttons. The view button calls CreateTree, and
 * CreateTree calls SelectNodes, which calls FillLabelList. FillLabelList loads every label-list
 * row, builds an in-memory TreeNode hierarchy under the chosen root, queries cash-flow records for
 * that subtree and flattens per-node totals into _dtCashFlow. The grid is then filled from
 * _dtCashFlow through id/pid links and fully expanded. CURR_LABEL_LIST_ID, _rootNode, dsLabelData,
 * dsCashFlowData and _dtCashFlow are shared fields written by FillLabelList, and the print and
 * details handlers read whatever the last rebuild left.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using ima;
using Utils;
using pCommon;
using pComponents;

using FastReport;
using FastReport.Data;
using FastReport.Utils;
using FastReport.Export.Pdf;

using DatabaseUtils;

namespace ima
{
    public class frmCashFlow : Repository.frmChildBase
    {
        #region Local variables...

        private pToolStrip tsbCashFlow;
        private pMenuStrip msnCashFlow;

        private ToolStripMenuItem mnuEdit;
        private ToolStripMenuItem mnuCash;
        private ToolStripMenuItem mnuHelp;

        private pPanel pPanel2;
        private pPanel pnlGridArea;
        private pCollapsePanel pCollapsePanel1;

        public pSpecialDateTimePicker dtpBegin;
        public pSpecialDateTimePicker dtpEnd;

        private pLabel pLabel1;
        private pLabel pLabel2;

        protected AdvancedDataGridView.TreeGridView grdTree;
        private AdvancedDataGridView.TreeGridColumn PathName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Based;
        private System.Windows.Forms.DataGridViewTextBoxColumn Calculated;
        private System.Windows.Forms.DataGridViewTextBoxColumn Balance;

        private pButton cmdLabelFilter;

        private Utils.Definitions.TDataSetStruct dsCashFlowData;
        private Utils.Definitions.TDataSetStruct dsLabelData;

        /// <summary>
        /// Label-list row id picked in the filter dialog; it is -1 until a pick is made, and
        /// FillLabelList does nothing while it is below 1.
        /// </summary>
        private int CURR_LABEL_LIST_ID = -1;

        /// <summary>
        /// Flat table of computed totals with one row per tree node that has cash-flow records,
        /// linked by id/pid; it stays null until the first rebuild, which cmdPrint_Click checks
        /// for.
        /// </summary>
        DataTable _dtCashFlow;
        /// <summary>
        /// Root of the in-memory hierarchy whose Tags hold label-list DataRows; it is used only to
        /// compute totals and is never shown directly.
        /// </summary>
        private TreeNode _rootNode;
        private pLabel label1;
        private pRadioButton rbtnNoInput;
        private pRadioButton rbtnInputForBalance;
        private pBevel bvlStatus;
        private pRadioButton rbtnAccruals;
        private pRadioButton rbtnCashFlow;
        private pLabel lblAccruals;
        private pBevel bvlType;
        private ToolStripButton cmdView;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton cmdPrint;
        private ToolStripButton cmdDetails;

        private System.ComponentModel.IContainer components = null;

        #endregion Local variables...

        /// <summary>
        /// Field-level list of ids that CreateQuery and RecursiveData fill; CreateQuery empties it
        /// on every call.
        /// </summary>
        private DataTable dtLabelList;

        public frmCashFlow()
            : base()
        {
            #region Инициализация компонентов...

            InitializeComponent();
            #endregion

            #region Translate fields...

            Functions.TranslateTreeGridColumns(grdTree);

            pLanguageClass.lngMain.TranslateOneToolStrip(tsbCashFlow);
            #endregion Translate fields...

            #region Инициализация вкладки-ОТЧЕТ...

            // The default period is the whole year of the server date; the pickers hold dates as
            // the ints gf.DateToInt produces, and those ints go straight into the query as range
            // bounds.
            dtpBegin.Value = gf.DateToInt(DateCalculations.GetFirstDayOfYear(GV.gv.ServerDate.date));
            dtpEnd.Value = gf.DateToInt(DateCalculations.GetLastDayOfYear(GV.gv.ServerDate.date));
            #endregion Инициализация вкладки-ОТЧЕТ...

            dtLabelList = new DataTable("LabelList");
            // A single untyped id column, enough to collect ids before they are joined into an IN
            // list.
            DataColumn dtcLabId = dtLabelList.Columns.Add("id");

        }//frmCashFlow...

        /// <summary>
        /// Rebuilds the grid from scratch. The root always comes from CURR_LABEL_LIST_ID; the
        /// argument is only the id to reselect once the rebuild ends.
        /// </summary>
        private void CreateTree(int CurrLabListID)
        {
            try
            {
                grdTree.SuspendLayout();
                grdTree.Nodes.Clear();

                // The true flag makes SelectNodes call FillLabelList first, so this line reloads
                // data and recomputes _dtCashFlow; -2 asks for the root row itself.
                DataRow[] arRa = this.SelectNodes(true, -2);
                foreach (var row in arRa)
                {
                    // Only the chosen root becomes a top-level node. If the root had no records,
                    // CalculateRow gave it no row, and the grid stays empty.
                    if (Convert.ToInt32(row["id"]) == CURR_LABEL_LIST_ID)
                    {
                        var node = grdTree.Nodes.Add(new object[] { row["PathName"], Functions.MakeDoubleForGrid(row["Based"]), Functions.MakeDoubleForGrid(row["Calculated"]), Functions.MakeDoubleForGrid(row["Balance"])});
                        node.Tag = row["id"];

                        PopulateSubNodes(node, Convert.ToInt32(row["id"]));
                    }
                }

                // Every level is expanded so the whole subtree is visible after a rebuild.
                foreach (var node in grdTree.Nodes)
                    ExpandAndAddSubs((AdvancedDataGridView.TreeGridNode)node);

                // The selection is cleared first so that only the label restored by SelectLabel
                // ends up selected.
                grdTree.ClearSelection();

                SelectLabel(CurrLabListID);
            }
            catch (Exception err)
            {
                // On any error the tree may be left partly built; the error is only logged, and
                // the finally block still resumes layout.
                FileUtils.WriteInLogIMA("ims.Finance.frmCashFlow.CreateTree > " + err.Message);
            }
            finally
            {
                grdTree.ResumeLayout();
            }
        }

        /// <summary>
        /// Adds the _dtCashFlow rows whose pid equals the parent's id, depth first. A label with no
        /// records has no row, so its descendants are not shown under it either.
        /// </summary>
        private void PopulateSubNodes(AdvancedDataGridView.TreeGridNode node, int CurrLabListID)
        {
            DataRow[] arRa = this.SelectNodes(false, CurrLabListID);
            foreach (DataRow row in arRa)
            {
                var child = node.Nodes.Add(new object[] { row["PathName"], Functions.MakeDoubleForGrid(row["Based"]), Functions.MakeDoubleForGrid(row["Calculated"]), Functions.MakeDoubleForGrid(row["Balance"])});
                child.Tag = row["id"];

                PopulateSubNodes(child, Convert.ToInt32(row["id"]));
            }
        }

        /// <summary>
        /// -2 is a sentinel for the root row; any other ID is treated as a parent id. For example,
        /// ID 7 returns the rows with pid = 7.
        /// </summary>
        private DataRow[] SelectNodes(bool FirstLevel, int ID)
        {
            if (FirstLevel)
                FillLabelList();

            if (ID == -2)
                return _dtCashFlow.Select(string.Format("id = {0}", CURR_LABEL_LIST_ID));

            return _dtCashFlow.Select(string.Format("pid = {0}", ID));
        }

        /// <summary>
        /// Expands the node, then recurses so every descendant is opened too.
        /// </summary>
        private void ExpandAndAddSubs(AdvancedDataGridView.TreeGridNode node)
        {
            node.Expand();

            foreach (var child in node.Nodes)
                ExpandAndAddSubs((AdvancedDataGridView.TreeGridNode)child);
        }

        /// <summary>
        /// Compares only top-level nodes, by the string form of their Tag; -1, which
        /// GetSelectedLabel returns when nothing is selected, skips the search.
        /// </summary>
        private void SelectLabel(int labelId)
        {
            if (labelId == -1) return;

            foreach (var node in grdTree.Nodes)
            {
                if (node.Tag.ToString() == labelId.ToString())
                {
                    node.Selected = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Reloads label data, builds the hierarchy, queries records and rebuilds _dtCashFlow. Any
        /// early return leaves the fields from the previous run unchanged.
        /// </summary>
        private void FillLabelList()
        {
            if (CURR_LABEL_LIST_ID < 1) return;

            #region Read Label list...

            // Loads all non-deleted label-list rows, ordered by parent and pNumber, so
            // GetChildLabels meets siblings in that order.
            dsLabelData = DBUtils.GetDataSet("SELECT lcmLabelLists.pId AS id, " +
                                             " lcmLabelLists.pPaternId AS pid, " +
                                             " lcmLabelLists.pLabelId AS pLabelId, " +
                                             " lcmLabelLists.pCode AS pCode, " +
                                             " lcmLabelLists.pName AS PathName, " +
                                             " lcmLabelLists.pNote AS pNote " +
                                             " FROM lcmLabelLists " +
                                             " WHERE lcmLabelLists.pDeleted = 0 " +
                                             " ORDER BY lcmLabelLists.pPaternId, lcmLabelLists.pNumber");

            // On a failed read it logs and stops before any rebuild, so the old _dtCashFlow is
            // still what the grid reads.
            if (dsLabelData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("frmCashFlow.FillLabelList() > dsLabelData " + dsLabelData.BasePackage.LogMessage);
                return;
            }

            #endregion Read Label list...

            // Picks the chosen root row and grows the in-memory tree beneath it from the cached
            // dsLabelData.
            DataRow[] rootRows = dsLabelData.dataSet.Tables[0].Select("id = " + CURR_LABEL_LIST_ID);
            _rootNode = CreateNode(rootRows[0]);
            PopulateSubNodes(_rootNode);

            #region Read Label List Contents...

            // By default the amounts include the Rest columns, the kind is the БДДС literal, and
            // the range filters pPayDate.
            string outcomeField = "pOutcome + pOutcomeRest";
            string incomeField = "pIncome + pIncomeRest";
            string operationKind = "БДДС";
            string dateField = "pPayDate";

            // The movements-only mode drops the Rest terms and uses the bare income and outcome
            // columns.
            if (rbtnNoInput.Checked)
            {
                outcomeField = "pOutcome";
                incomeField = "pIncome";
            }

            // Accrual mode switches both the kind literal and the date column, so both filters
            // change together.
            if (rbtnAccruals.Checked)
            {
                operationKind = "АЛ, начисление";
                dateField = "pAccrualDate";
            }

            // {0} and {1} are inclusive date bounds, {2} and {3} are amount expressions, {4} is
            // the date column, {5} is the kind, and {6} is the comma list of subtree ids from
            // CreateQuery. For example, root 5 with children 7 and 9 gives "5,7,9".
            string query = string.Format(
                " SELECT " +
                        " lcmLabelLists.pLabelId AS pLabelId, " +
                        " lmCashFlow.pType AS pType, " +
                        " lmCashFlow.pValue AS pValue, " +
                        " lmCashFlow.pPercent AS pPercent, " +
                        " lmCashFlow.pIsIncome AS pIsIncome, " +
                        " lmCashFlow.pBudget AS pBudget, " +
                        " lmCashFlow.pTransfer AS pTransfer, " +
                        " lmCashFlow.pOther AS pOther, " +
                        " {2} AS pIncome, " +
                        " {3} AS pOutcome " +
                        " FROM lmCashFlow INNER JOIN lcmLabelLists ON lcmLabelLists.pLabelId = lmCashFlow.pLabelId " +
                        " WHERE lmCashFlow.pDeleted = 0 " +
                        " AND lmCashFlow.{4} >= {0} AND lmCashFlow.{4} <= {1} " +
                        " AND lmCashFlow.pKind = '{5}' " +
                        " AND lcmLabelLists.pId IN ({6})",
                dtpBegin.Value,
                dtpEnd.Value,
                incomeField,
                outcomeField,
                dateField,
                operationKind,
                CreateQuery(CURR_LABEL_LIST_ID));

            dsCashFlowData = DBUtils.GetDataSet(query);

            // A failed read is logged, but the rebuild still goes on using dsCashFlowData as
            // returned.
            if (dsCashFlowData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("frmCashFlow.FillLabelList() > dsCashFlowData " + dsCashFlowData.BasePackage.LogMessage);
            }

            #endregion Read Label List Contents...

            // Based, Calculated and Balance are string columns, so the doubles set by CalculateRow
            // are stored as text. PrintName is not bound to the grid; it travels with the table to
            // the print dialog.
            _dtCashFlow = new DataTable();
            DataColumn dcId = _dtCashFlow.Columns.Add("id", typeof(Int32));
            DataColumn dcPId = _dtCashFlow.Columns.Add("pid", typeof(Int32));
            DataColumn dcName = _dtCashFlow.Columns.Add("PathName", typeof(string));
            DataColumn dcMainBase = _dtCashFlow.Columns.Add("Based", typeof(string));
            DataColumn dcMainCalc = _dtCashFlow.Columns.Add("Calculated", typeof(string));
            DataColumn dcMainMinus = _dtCashFlow.Columns.Add("Balance", typeof(string));
            DataColumn dcPrintName = _dtCashFlow.Columns.Add("PrintName", typeof(string));

            #region Инициализация строк...

            // The walk is preorder, so a parent's row is added before its children's rows.
            FillCashFlowTable(_rootNode);

            #endregion Инициализация строк...
        }

        /// <summary>
        /// Follows every child found at each level, so the result holds every descendant.
        /// </summary>
        private void RecursiveData(DataSet ds, int DataId)
        {
            // Uses the pParentId alias from CreateQuery's query and appends ids depth first, so
            // each id is followed by its own descendants.
            DataRow[] rows = ds.Tables[0].Select("pParentId = " + DataId);

            foreach (DataRow row in rows)
            {
                dtLabelList.Rows.Add(row["id"]);
                RecursiveData(ds, FinFunc.GetObjValInt(row["id"], -1));
            }
        }

        /// <summary>
        /// Reads every label-list id and parent again, collects the given id plus all its
        /// descendants, and joins them with commas. It returns an empty string when the id is not
        /// found.
        /// </summary>
        private String CreateQuery(int CurrLabListID)
        {
            var dsLabels = DBUtils.GetDataSet("SELECT lcmLabelLists.pId AS id, lcmLabelLists.pPaternId AS pParentId " +
                                              " FROM lcmLabelLists " +
                                              " WHERE lcmLabelLists.pDeleted = 0");

            // The list is a field shared across calls, so it must be emptied before collecting
            // again.
            dtLabelList.Clear();

            DataRow[] rows = dsLabels.dataSet.Tables[0].Select("id = " + CurrLabListID);

            String q = "";

            if (rows.Length > 0)
            {
                dtLabelList.Rows.Add(rows[0]["id"]);

                RecursiveData(dsLabels.dataSet, CurrLabListID);

                foreach (DataRow item in dtLabelList.Rows)
                {
                    if (q == "")
                        q = item["id"].ToString();
                    else
                        q = q + "," + item["id"].ToString();
                }
            }
            return q;
        }

        private void FillCashFlowTable(TreeNode node)
        {
            // Pending UI messages are processed at each node while the recursive walk runs.
            Application.DoEvents();

            DataRow row = CalculateRow(node);
            if (row != null)
                _dtCashFlow.Rows.Add(row);

            foreach (TreeNode child in node.Nodes)
                FillCashFlowTable(child);
        }

        /// <summary>
        /// Totals cover the node and its whole subtree, because GetFullPath gathers the pLabelId of
        /// every descendant; a parent's figures therefore include its children's.
        /// </summary>
        private DataRow CalculateRow(TreeNode node)
        {
            DataRow newRow = _dtCashFlow.NewRow();
            DataRow labelRow = (DataRow)node.Tag;

            string labelIds = GetFullPath(node).TrimEnd(',');

            // Matches on pLabelId, the label reference, not on the label-list row id.
            DataRow[] rows = dsCashFlowData.dataSet.Tables[0].Select("pLabelId IN (" + labelIds + ")");

            double based = 0d;
            double outcome = 0d;
            double income = 0d;
            double transfer = 0d;
            double other = 0d;

            // A null return means no record touches this subtree, and FillCashFlowTable then adds
            // no row.
            if (rows.Length == 0) return null;

            foreach (DataRow row in rows)
            {
                // pPercent is in percent. For example, pValue 100, pIncome 2000 and pPercent 5 add
                // 100 + 2000 × 0.05 = 200 to income.
                double percent = Convert.ToDouble(row["pPercent"]) * 0.01;
                double value = Convert.ToDouble(row["pValue"]);

                // Type 0 adds to income and type 1 is added negated into outcome. Type 2 adds to
                // based, signed by pIsIncome; type 3 adds to transfer and type 4 to other. Any
                // other type is ignored.
                switch (Convert.ToInt32(row["pType"]))
                {
                    case 0:
                        income += value + FinFunc.GetObjValDouble(row["pIncome"], 0d) * percent;
                        break;
                    case 1:
                        outcome += -value - FinFunc.GetObjValDouble(row["pOutcome"], 0d) * percent;
                        break;
                    case 2:
                        if (gf.GetBoolVal(row["pIsIncome"]))
                            based += value + FinFunc.GetObjValDouble(row["pBudget"], 0d) * percent;
                        else
                            based += -value - FinFunc.GetObjValDouble(row["pBudget"], 0d) * percent;
                        break;
                    case 3:
                        transfer += value + FinFunc.GetObjValDouble(row["pTransfer"], 0d) * percent;
                        break;
                    case 4:
                        other += value + FinFunc.GetObjValDouble(row["pOther"], 0d) * percent;
                        break;
                }
            }

            newRow["id"] = labelRow["id"];
            newRow["pid"] = labelRow["pid"];
            newRow["PathName"] = labelRow["PathName"];
            newRow["Based"] = based;
            // For example, income 200, outcome -50 and based 100 give Calculated 150 and Balance
            // 150 - 100 = 50.
            newRow["Calculated"] = income + outcome + transfer + other;
            newRow["Balance"] = income + outcome + transfer + other - based;

            // Four spaces per level, with the root at level 0, so PrintName shows the tree depth
            // as indentation in plain text.
            string indent = "";
            int level = GetNodeLevel(node);
            for (int n = 0; n < level; n++)
                indent = "    " + indent;

            newRow["PrintName"] = indent + labelRow["PathName"].ToString();

            return newRow;
        }

        /// <summary>
        /// Counts how many ancestors lie above the node.
        /// </summary>
        private int GetNodeLevel(TreeNode node)
        {
            int level = 0;
            for (TreeNode current = node; current.Parent != null; current = current.Parent)
                level++;

            return level;
        }

        /// <summary>
        /// Returns the node's pLabelId followed by every descendant's, comma separated, in
        /// preorder.
        /// </summary>
        private string GetFullPath(TreeNode node)
        {
            string path = ((DataRow)node.Tag)["pLabelId"].ToString();

            foreach (TreeNode child in node.Nodes)
                path = path + "," + GetFullPath(child);

            return path;
        }

        /// <summary>
        /// This grid overload reads Tag, which holds the label-list row id rather than pLabelId, so
        /// its list differs from the TreeNode overload's.
        /// </summary>
        private string GetFullPath(AdvancedDataGridView.TreeGridNode node)
        {
            string path = node.Tag.ToString();

            foreach (var child in node.Nodes)
                path = path + "," + GetFullPath(child);

            return path;
        }

        /// <summary>
        /// Builds children from the cached label rows; each child's subtree is finished before the
        /// child is attached.
        /// </summary>
        private void PopulateSubNodes(TreeNode node)
        {
            var dsChildren = GetChildLabels(((DataRow)node.Tag)["id"].ToString());

            // On failure the node is left without children and the error is logged.
            if (dsChildren.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("frmCashFlow.PopulateSubNodes > " + dsChildren.BasePackage.LogMessage);
                return;
            }

            foreach (DataRow row in dsChildren.dataSet.Tables[0].Rows)
            {
                var child = CreateNode(row);
                PopulateSubNodes(child);
                node.Nodes.Add(child);
            }
        }

        /// <summary>
        /// Filters the cached dsLabelData rows by comparing pid as a string, so building the tree
        /// makes no further database calls.
        /// </summary>
        private Utils.Definitions.TDataSetStruct GetChildLabels(string parentId)
        {
            var result = default(Utils.Definitions.TDataSetStruct);

            try
            {
                var table = new DataTable();
                table.Columns.Add("id", typeof(int));
                table.Columns.Add("pid", typeof(int));
                table.Columns.Add("pLabelId", typeof(int));
                table.Columns.Add("pCode", typeof(string));
                table.Columns.Add("PathName", typeof(string));
                table.Columns.Add("pNote", typeof(string));

                foreach (DataRow row in dsLabelData.dataSet.Tables[0].Rows)
                {
                    if (row["pid"].ToString() != parentId) continue;

                    var newRow = table.NewRow();
                    newRow["id"] = row["id"];
                    newRow["pid"] = row["pid"];
                    newRow["pLabelId"] = row["pLabelId"];
                    newRow["pCode"] = row["pCode"];

                    // Top-level rows (pid -1) keep their own code; deeper rows get PathName in
                    // pCode.
                    if (row["pid"].ToString() == "-1")
                        newRow["pCode"] = row["pCode"];
                    else
                        newRow["pCode"] = row["PathName"];

                    newRow["PathName"] = row["PathName"];
                    newRow["pNote"] = row["pNote"];

                    table.Rows.Add(newRow);
                }

                result.BasePackage.Result = 0;
                result.dataSet = new DataSet();
                result.dataSet.Tables.Add(table);
            }
            catch (Exception err)
            {
                // The error is reported through the result struct, which PopulateSubNodes checks
                // and logs.
                result.BasePackage.Result = -1;
                result.BasePackage.LogMessage = err.Message;
            }

            return result;
        }

        /// <summary>
        /// The DataRow is kept in Tag; every later lookup of id, pid, pLabelId and PathName reads
        /// from there.
        /// </summary>
        private static TreeNode CreateNode(DataRow row)
        {
            var node = new TreeNode();
            node.Tag = row;
            return node;
        }

        /// <summary>
        /// Wired to the cmdView (Просмотр) button; it rebuilds and tries to reselect the current
        /// top-level label.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e)
        {
            CreateTree(GetSelectedLabel());
        }

        /// <summary>
        /// Returns -1 when no row is selected, since indexing an empty SelectedRows throws and the
        /// catch handles it.
        /// </summary>
        private int GetSelectedLabel()
        {
            try
            {
                return Convert.ToInt32(grdTree.SelectedRows[0].Tag);
            }
            catch
            {
                return -1;
            }
        }

        private void frmCashFlow_Load(object sender, EventArgs e)
        {
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Nothing is printed until a rebuild has created the table.
            if (_dtCashFlow == null) return;

            var printout = new dlgRepLabelList();

            // Passes the current totals table, the date range, the root id and the modifier keys
            // held at the moment of the click.
            printout.Setup(_dtCashFlow, dtpBegin.Value, dtpEnd.Value, CURR_LABEL_LIST_ID, Control.ModifierKeys);

            printout.ShowDialog();
            printout.Dispose();
        }

        private void cmdLabelFilter_Click(object sender, EventArgs e)
        {
            var dlg = new dlgSelectLabel();

            dlg.Setup();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The newly picked root replaces the old one, and the rebuild has nothing to
                // reselect.
                CURR_LABEL_LIST_ID = dlg.SelectedID;
                CreateTree(-1);
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Wired to the cmdDetails button, not cmdView. It passes the comma list of label-list ids
        /// under the current grid node, the dates and both mode flags to the detail dialog.
        /// </summary>
        private void cmdView_Click(object sender, EventArgs e)
        {
            try
            {
                dlgCashFlow dlg = new dlgCashFlow();
                dlg.GetData(GetFullPath(grdTree.CurrentNode),
                    dtpBegin.Value,
                    dtpEnd.Value,
                    rbtnNoInput.Checked, rbtnAccruals.Checked);
                dlg.ShowDialog();
                dlg.Dispose();
            }
            catch { }
        }// cmdView_Click...

        #region Dispose

        /// <summary>
        /// Disposes the designer container only when called from Dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Dispose

        #region  Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCashFlow));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsbCashFlow = new pComponents.pToolStrip();
            this.cmdView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdPrint = new System.Windows.Forms.ToolStripButton();
            this.msnCashFlow = new pComponents.pMenuStrip();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCash = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanel2 = new pComponents.pPanel();
            this.grdTree = new AdvancedDataGridView.TreeGridView();
            this.PathName = new AdvancedDataGridView.TreeGridColumn();
            this.Based = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Calculated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlGridArea = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.bvlType = new pComponents.pBevel();
            this.rbtnAccruals = new pComponents.pRadioButton();
            this.rbtnCashFlow = new pComponents.pRadioButton();
            this.lblAccruals = new pComponents.pLabel();
            this.cmdLabelFilter = new pComponents.pButton();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.bvlStatus = new pComponents.pBevel();
            this.rbtnNoInput = new pComponents.pRadioButton();
            this.rbtnInputForBalance = new pComponents.pRadioButton();
            this.label1 = new pComponents.pLabel();
            this.cmdDetails = new System.Windows.Forms.ToolStripButton();
            this.tsbCashFlow.SuspendLayout();
            this.msnCashFlow.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTree)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.bvlType.SuspendLayout();
            this.bvlStatus.SuspendLayout();
            this.SuspendLayout();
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
            // tsbCashFlow
            // 
            this.tsbCashFlow.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsbCashFlow.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsbCashFlow.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsbCashFlow.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsbCashFlow.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsbCashFlow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdDetails,
            this.cmdView,
            this.toolStripSeparator1,
            this.cmdPrint});
            this.tsbCashFlow.Location = new System.Drawing.Point(0, 0);
            this.tsbCashFlow.Name = "tsbCashFlow";
            this.tsbCashFlow.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsbCashFlow.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsbCashFlow.Size = new System.Drawing.Size(1083, 31);
            this.tsbCashFlow.TabIndex = 0;
            this.tsbCashFlow.Text = "pToolStrip";
            // 
            // cmdView
            // 
            this.cmdView.Image = global::ima.Properties.Resources.Refresh;
            this.cmdView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdView.Name = "cmdView";
            this.cmdView.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdView.Size = new System.Drawing.Size(86, 20);
            this.cmdView.Text = "Просмотр";
            this.cmdView.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Image = global::ima.Properties.Resources.Printer;
            this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdPrint.Size = new System.Drawing.Size(72, 20);
            this.cmdPrint.Text = "Печать";
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // msnCashFlow
            // 
            this.msnCashFlow.AllowMerge = false;
            this.msnCashFlow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEdit,
            this.mnuCash,
            this.mnuHelp});
            this.msnCashFlow.Location = new System.Drawing.Point(0, 0);
            this.msnCashFlow.Name = "msnCashFlow";
            this.msnCashFlow.Size = new System.Drawing.Size(950, 24);
            this.msnCashFlow.TabIndex = 28;
            this.msnCashFlow.Text = "msnCashFlow";
            this.msnCashFlow.Visible = false;
            // 
            // mnuEdit
            // 
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuEdit.Size = new System.Drawing.Size(79, 20);
            this.mnuEdit.Text = "Правка";
            // 
            // mnuCash
            // 
            this.mnuCash.Name = "mnuCash";
            this.mnuCash.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuCash.Size = new System.Drawing.Size(75, 20);
            this.mnuCash.Text = "Операции";
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.ShortcutKeyDisplayString = "Ctrl+F3";
            this.mnuHelp.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuHelp.Size = new System.Drawing.Size(88, 20);
            this.mnuHelp.Text = "Справка";
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.grdTree);
            this.pPanel2.Controls.Add(this.pnlGridArea);
            this.pPanel2.Controls.Add(this.pCollapsePanel1);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 31);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel2.Size = new System.Drawing.Size(1083, 629);
            this.pPanel2.TabIndex = 1;
            // 
            // grdTree
            // 
            this.grdTree.AllowUserToAddRows = false;
            this.grdTree.AllowUserToDeleteRows = false;
            this.grdTree.AllowUserToResizeRows = false;
            this.grdTree.BackgroundColor = System.Drawing.Color.White;
            this.grdTree.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PathName,
            this.Based,
            this.Calculated,
            this.Balance});
            this.grdTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTree.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdTree.GridColor = System.Drawing.Color.LightGray;
            this.grdTree.ImageList = null;
            this.grdTree.Location = new System.Drawing.Point(5, 89);
            this.grdTree.MultiSelect = false;
            this.grdTree.Name = "grdTree";
            this.grdTree.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTree.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdTree.RowHeadersVisible = false;
            this.grdTree.RowHeadersWidth = 25;
            this.grdTree.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTree.ShowLines = false;
            this.grdTree.Size = new System.Drawing.Size(1073, 535);
            this.grdTree.TabIndex = 10;
            // 
            // PathName
            // 
            this.PathName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PathName.DefaultCellStyle = dataGridViewCellStyle2;
            this.PathName.DefaultNodeImage = null;
            this.PathName.HeaderText = "PathName";
            this.PathName.Name = "PathName";
            this.PathName.ReadOnly = true;
            this.PathName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Based
            // 
            this.Based.HeaderText = "Based";
            this.Based.Name = "Based";
            this.Based.ReadOnly = true;
            this.Based.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Based.Width = 150;
            // 
            // Calculated
            // 
            this.Calculated.HeaderText = "Calculated";
            this.Calculated.Name = "Calculated";
            this.Calculated.ReadOnly = true;
            this.Calculated.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Calculated.Width = 150;
            // 
            // Balance
            // 
            this.Balance.HeaderText = "Balance";
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
            this.Balance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Balance.Width = 150;
            // 
            // pnlGridArea
            // 
            this.pnlGridArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridArea.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGridArea.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGridArea.Location = new System.Drawing.Point(5, 84);
            this.pnlGridArea.Name = "pnlGridArea";
            this.pnlGridArea.Size = new System.Drawing.Size(1073, 5);
            this.pnlGridArea.TabIndex = 5;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.bvlType);
            this.pCollapsePanel1.Controls.Add(this.cmdLabelFilter);
            this.pCollapsePanel1.Controls.Add(this.dtpBegin);
            this.pCollapsePanel1.Controls.Add(this.dtpEnd);
            this.pCollapsePanel1.Controls.Add(this.pLabel1);
            this.pCollapsePanel1.Controls.Add(this.pLabel2);
            this.pCollapsePanel1.Controls.Add(this.bvlStatus);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 79;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(5, 5);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(1073, 79);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 0;
            this.pCollapsePanel1.Title = "Фильтр";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // bvlType
            // 
            this.bvlType.BorderColor = System.Drawing.Color.Silver;
            this.bvlType.Controls.Add(this.rbtnAccruals);
            this.bvlType.Controls.Add(this.rbtnCashFlow);
            this.bvlType.Controls.Add(this.lblAccruals);
            this.bvlType.Location = new System.Drawing.Point(649, 26);
            this.bvlType.Name = "bvlType";
            this.bvlType.Padding = new System.Windows.Forms.Padding(1);
            this.bvlType.Size = new System.Drawing.Size(308, 45);
            this.bvlType.TabIndex = 16;
            // 
            // rbtnAccruals
            // 
            this.rbtnAccruals.Location = new System.Drawing.Point(132, 21);
            this.rbtnAccruals.Name = "rbtnAccruals";
            this.rbtnAccruals.Size = new System.Drawing.Size(172, 20);
            this.rbtnAccruals.TabIndex = 14;
            this.rbtnAccruals.TabStop = true;
            this.rbtnAccruals.Text = "АЛ, начисление";
            this.rbtnAccruals.UseVisualStyleBackColor = true;
            // 
            // rbtnCashFlow
            // 
            this.rbtnCashFlow.Checked = true;
            this.rbtnCashFlow.Location = new System.Drawing.Point(4, 21);
            this.rbtnCashFlow.Name = "rbtnCashFlow";
            this.rbtnCashFlow.Size = new System.Drawing.Size(122, 20);
            this.rbtnCashFlow.TabIndex = 13;
            this.rbtnCashFlow.TabStop = true;
            this.rbtnCashFlow.Text = "БДДС";
            this.rbtnCashFlow.UseVisualStyleBackColor = true;
            // 
            // lblAccruals
            // 
            this.lblAccruals.ForeColor = System.Drawing.Color.DimGray;
            this.lblAccruals.Int1 = 0;
            this.lblAccruals.Location = new System.Drawing.Point(4, 3);
            this.lblAccruals.Name = "lblAccruals";
            this.lblAccruals.pText1 = "";
            this.lblAccruals.pText2 = "";
            this.lblAccruals.pText3 = "";
            this.lblAccruals.Size = new System.Drawing.Size(122, 17);
            this.lblAccruals.TabIndex = 12;
            this.lblAccruals.Text = "Вид операции";
            this.lblAccruals.UseCompatibleTextRendering = true;
            // 
            // cmdLabelFilter
            // 
            this.cmdLabelFilter.Location = new System.Drawing.Point(243, 45);
            this.cmdLabelFilter.Name = "cmdLabelFilter";
            this.cmdLabelFilter.Size = new System.Drawing.Size(133, 25);
            this.cmdLabelFilter.TabIndex = 11;
            this.cmdLabelFilter.Text = "Фильтр статей...";
            this.cmdLabelFilter.UseVisualStyleBackColor = true;
            this.cmdLabelFilter.Click += new System.EventHandler(this.cmdLabelFilter_Click);
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(7, 47);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(102, 26);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(135, 47);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(102, 28);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(7, 27);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(122, 17);
            this.pLabel1.TabIndex = 7;
            this.pLabel1.Text = "Период с:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(139, 27);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(122, 17);
            this.pLabel2.TabIndex = 10;
            this.pLabel2.Text = "по:";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // bvlStatus
            // 
            this.bvlStatus.BorderColor = System.Drawing.Color.Silver;
            this.bvlStatus.Controls.Add(this.rbtnNoInput);
            this.bvlStatus.Controls.Add(this.rbtnInputForBalance);
            this.bvlStatus.Controls.Add(this.label1);
            this.bvlStatus.Location = new System.Drawing.Point(382, 26);
            this.bvlStatus.Name = "bvlStatus";
            this.bvlStatus.Padding = new System.Windows.Forms.Padding(1);
            this.bvlStatus.Size = new System.Drawing.Size(261, 45);
            this.bvlStatus.TabIndex = 15;
            // 
            // rbtnNoInput
            // 
            this.rbtnNoInput.Location = new System.Drawing.Point(132, 21);
            this.rbtnNoInput.Name = "rbtnNoInput";
            this.rbtnNoInput.Size = new System.Drawing.Size(122, 20);
            this.rbtnNoInput.TabIndex = 14;
            this.rbtnNoInput.TabStop = true;
            this.rbtnNoInput.Text = "движения";
            this.rbtnNoInput.UseVisualStyleBackColor = true;
            // 
            // rbtnInputForBalance
            // 
            this.rbtnInputForBalance.Checked = true;
            this.rbtnInputForBalance.Location = new System.Drawing.Point(4, 21);
            this.rbtnInputForBalance.Name = "rbtnInputForBalance";
            this.rbtnInputForBalance.Size = new System.Drawing.Size(122, 20);
            this.rbtnInputForBalance.TabIndex = 13;
            this.rbtnInputForBalance.TabStop = true;
            this.rbtnInputForBalance.Text = "факт + входящий остаток";
            this.rbtnInputForBalance.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Int1 = 0;
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.pText1 = "";
            this.label1.pText2 = "";
            this.label1.pText3 = "";
            this.label1.Size = new System.Drawing.Size(122, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "Отчет по";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // cmdDetails
            // 
            this.cmdDetails.Image = global::ima.Properties.Resources.Table_Field_Insert;
            this.cmdDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdDetails.Name = "cmdDetails";
            this.cmdDetails.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdDetails.Size = new System.Drawing.Size(82, 20);
            this.cmdDetails.Text = "Детализация";
            this.cmdDetails.Click += new System.EventHandler(this.cmdView_Click);
            // 
            // frmCashFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1083, 660);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.tsbCashFlow);
            this.Controls.Add(this.msnCashFlow);
            this.Name = "frmCashFlow";
            this.Text = "ДДС";
            this.Load += new System.EventHandler(this.frmCashFlow_Load);
            this.tsbCashFlow.ResumeLayout(false);
            this.tsbCashFlow.PerformLayout();
            this.msnCashFlow.ResumeLayout(false);
            this.msnCashFlow.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTree)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.bvlType.ResumeLayout(false);
            this.bvlStatus.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }//Designer generated code

        #endregion Windows Form Designer generated code
    } // frmCashFlow...
}  //namespace  ima...
