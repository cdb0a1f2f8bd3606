/*
 * Lists appliance templates in a read-only grid, with an optional tree of groups beside it.
 * GetTemplates builds a group restriction from a group ID, queries the templates table, binds the
 * grid and sets the toolbar buttons from page rights. The tree events, refresh, delete and the
 * insert/edit dialog all go back through it. The search box takes a separate path: GetDataSet
 * stores an unfiltered result in the ds field, and GetDataSetAndFilterGrid filters that result in
 * memory by the typed text. ProcessTVAfterSelect gates reloads on tree selection, and
 * fInitializing gates reloads on tree clicks.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using pComponents;
using Utils;
using pCommon;
using DatabaseUtils;

using Utils.Definitions;

namespace ima.UserControls
{
    public partial class ucApplianceTemplate : UserControl
    {
        /// <summary>
        /// Set by Setup. It decides whether the tree panel is visible and is passed on to the
        /// insert/edit dialog.
        /// </summary>
        bool ShowGroups = false;
        /// <summary>
        /// While false, selection-changed events from the tree are ignored. GetDataSet clears it
        /// around its tree rebuild so that rebuild does not trigger GetTemplates.
        /// </summary>
        public bool ProcessTVAfterSelect = true;
        /// <summary>
        /// Holds the last unfiltered GetDataSet result. Only the filter path reads it, and
        /// GetTemplates uses a local of the same name instead.
        /// </summary>
        private DataSet ds;

        /// <summary>
        /// Set to true at the end of GetTemplates and not reset anywhere here. Once it is set, tree
        /// clicks no longer reload the grid.
        /// </summary>
        bool fInitializing = false;

        public ucApplianceTemplate()
        {
            InitializeComponent();

            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip1);
            grd.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Shows or hides the tree panel and configures the tree for appliance-template groups.
        /// </summary>
        public void Setup(bool ShowGroups)
        {
            this.ShowGroups = ShowGroups;
            pnlTreeStructureGroup.Visible = this.ShowGroups;
            ucTreeStructureGroup.Setup(SysEnums.seTreeStructureGroupType.tsg_appliancetemplate);
        }

        /// <summary>
        /// GroupID -2 means no restriction, and -3 matches idGroup 0 or -3. Any other value matches
        /// that group only, so 7 gives " and q.idGroup = 7". A LocateID of -1 means no row is
        /// selected after loading.
        /// </summary>
        public void GetTemplates(int LocateID, int GroupID)
        {
            string sGroupRestriction = " and q.idGroup = " + GroupID.ToString();
            if (GroupID == -2)
                sGroupRestriction = "";
            if (GroupID == -3)
                sGroupRestriction = " and (q.idGroup = 0 or q.idGroup = -3)";
            // Overrides every group rule above when the user has template groups turned off.
            if (!GV.gv.UserData.UseItemTemplateGroups)
                sGroupRestriction = "";


            // The numeric codes are turned into display text. "where 1 = 1" lets the restriction
            // start with "and" and still gives valid SQL when it is empty.
            TDataSetStruct ds = DBUtils.GetDataSet(String.Format(@"
                    select q.Idapptemplate,  
                        case q.AppType when 5 then N'Všeobecné' when 4 then N'Úhrada' when 3 then N'Pohyby majetku' when 2 then N'Výměr' when 1 then N'Sklad' when 0 then N'Poklad' end atype,
                        q.Appname, 
                        case q.isDebit when 0 then N'MD' else N'DAL' end Stranovost,
                        case q.IsTax when 1 then N'ANO' else N'NE' end Tax, 
                        case q.CreateInvoice when 1 then N'ANO' else N'NE' end CI,
                        case q.IsIntrastat when 1 then N'ANO' else N'NE' end INTRA,
                        case q.IsOnline when 1 then N'ANO' else N'NE' end SEK,
                        case q.IsReduced when 1 then N'ANO' else N'NE' end Reduction
                    from cmnPortal.dbo.tbUArtAppliancesTemplates q 
                    where 1 = 1 
                        {0}
                    order by q.appname", sGroupRestriction));
            // A Result of 0 means success. On any other value, only the log message is written and
            // the grid is left untouched.
            if (ds.BasePackage.Result == 0)
            {
                // Saved column layout for this control's Name is applied before the grid is bound.
                GridFunctions.GetGridProperties(grd, this.Name);

                // Idapptemplate is the key column that Locate and CurrentID work on.
                grd.Setup(ds.dataSet, "Idapptemplate", GV.gv.UserData.HeadersMultiline);
                grd.Columns["Appname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grd.Columns["atype"].Width = 250;

                if (LocateID != -1)
                    grd.Locate("Idapptemplate", LocateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("ucArtAppliancesTemplates: " + ds.BasePackage.LogMessage);
            }

            // This runs whether or not the query succeeded. Edit and delete also need at least one
            // row in the grid.
            toolStripInsert.Enabled = GV.gv.pageRight.canInsert;
            toolStripEdit.Enabled = GV.gv.pageRight.canEdit && (grd.Rows.Count > 0);
            toolStripDelete.Enabled = GV.gv.pageRight.canDelete && (grd.Rows.Count > 0);

            fInitializing = true;
            grd.Focus();
        }

        private void toolStripSettings_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grd, this.Name);

        }

        private void toolStripDelete_Click(object sender, EventArgs e)
        {
            // Checks run in order: records used elsewhere are blocked unless the user is support,
            // then locked records are blocked, then the user must confirm. The delete marks the
            // row as deleted with the user ID rather than removing it, and the grid reloads for
            // the current tree group.
            if (Functions.IsUsedElseWhere("tbUArtAppliancesTemplates", grd.CurrentID) && !GV.gv.UserData.isSupport)
            {
                gf.pMessage("Tento záznam se již používá a není možné jej smazat.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (Locking.IsRecordLocked("tbUArtAppliancesTemplates", grd.CurrentID))
                    gf.ShowLockedMsg();
                else
                {
                    if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int ID = DBUtils.SetRecordAsDeleted("tbUArtAppliancesTemplates", "Idapptemplate", "isDeleted", "DateDeleted", GV.gv.UserData.ID.ToString(), grd.CurrentID);

                        GetTemplates(-1, getTreeSelectedID());
                    }
                }
            }
        }

        /// <summary>
        /// Reloads for the current tree group and, if the user's setting asks for it, collapses the
        /// filter panel.
        /// </summary>
        private void toolStripRefresh_Click(object sender, EventArgs e)
        {
            GetTemplates(-1, getTreeSelectedID());

            if (GV.gv.UserData.CloseFilterPanelAfterRefresh)
                pCollapsePanel1.Collapsed = true;
        }

        public int getTreeSelectedID()
        {
            return ucTreeStructureGroup.currentID();
        }

        public void GetGroups(int locateID)
        {
            // Set before GetGroups so the tree is built with ungrouped items shown.
            ucTreeStructureGroup.DisplayUngroupedItems = true;
            ucTreeStructureGroup.GetGroups(locateID);
        }

        private void ucTreeStructureGroup_pSelectedGroupChanged(int NewGroupID)
        {
            if (!ProcessTVAfterSelect)
                return;

            GetTemplates(-1, NewGroupID);
        }

        private void ucTreeStructureGroup_pTreeClicked(int NewGroupID)
        {
            if (!fInitializing)
                GetTemplates(-1, NewGroupID);
        }

        private void txtFilterOkenko_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData is compared exactly, so Return with any modifier key held does not trigger
            // the search.
            if (e.KeyData == Keys.Return)
            {
                GetDataSetAndFilterGrid();
            }
        }

        private void toolStripRefresh_Click_1(object sender, EventArgs e)
        {
            GetDataSetAndFilterGrid();
        }

        private void GetDataSetAndFilterGrid()
        {
            GetDataSet();
            // Uses DataView filter syntax with '*' wildcards on both sides, matching the type text
            // or the name.
            string sFilter = String.Format("((atype like '*{0}*') or (appname like '*{0}*'))", EscapeLikeValue(txtFilterOkenko.Text));
            // Only current rows pass. ToTable copies the matches into a new table owned by
            // filteredDS.
            DataView dv = new DataView(ds.Tables[0], sFilter, "", DataViewRowState.CurrentRows);
            DataSet filteredDS = new DataSet();
            filteredDS.Tables.Add(dv.ToTable());

            grd.Setup(filteredDS, "Idapptemplate", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Wraps *, % and brackets in brackets so they match literally, and doubles single quotes
        /// to keep the literal closed. For example, a'b* becomes a''b[*], and null is treated as
        /// empty.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value ?? "")
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// With "all groups" unchecked, it applies the same -2/-3 rules as GetTemplates to the
        /// current tree group but ignores UseItemTemplateGroups. With it checked, there is no
        /// restriction and the tree is rebuilt with nothing located.
        /// </summary>
        public void GetDataSet()
        {
            string sGroupRestriction = "";
            int GroupID;
            if(!chkShowAllGroups.Checked)
            {
                GroupID = ucTreeStructureGroup.currentID();

                sGroupRestriction = " and q.idGroup = " + GroupID.ToString();
                if (GroupID == -2)
                    sGroupRestriction = "";
                if (GroupID == -3)
                    sGroupRestriction = " and (q.idGroup = 0 or q.idGroup = -3)";
            }
            else
            {
                ProcessTVAfterSelect = false;
                ucTreeStructureGroup.DisplayUngroupedItems = true;
                ucTreeStructureGroup.GetGroups(-1);
                ProcessTVAfterSelect = true;
            }

            string strSQL = String.Format(@"
                    select q.Idapptemplate,  
                        case q.AppType when 5 then N'Všeobecné' when 4 then N'Úhrada' when 3 then N'Pohyby majetku' when 2 then N'Výměr' when 1 then N'Sklad' when 0 then N'Poklad' end atype,
                        q.Appname, 
                        case q.isDebit when 0 then N'MD' else N'DAL' end Stranovost,
                        case q.IsTax when 1 then N'ANO' else N'NE' end Tax, 
                        case q.CreateInvoice when 1 then N'ANO' else N'NE' end CI,
                        case q.IsIntrastat when 1 then N'ANO' else N'NE' end INTRA,
                        case q.IsOnline when 1 then N'ANO' else N'NE' end SEK,
                        case q.IsReduced when 1 then N'ANO' else N'NE' end Reduction
                    from cmnPortal.dbo.tbUArtAppliancesTemplates q 
                    where 1 = 1 
                        {0}
                    order by q.appname", sGroupRestriction);

            // The result is stored without checking BasePackage.Result.
            TDataSetStruct ds = DBUtils.GetDataSet(strSQL);
            this.ds = ds.dataSet;
        }

        /// <summary>
        /// Handles both the insert button and the edit button. A recID of -1 asks the dialog for a
        /// new record.
        /// </summary>
        private void toolStripInsert_Click(object sender, EventArgs e)
        {            
            string modulename = "tbUArtAppliancesTemplates";
            dlgApplianceTemplateNew dlg = new dlgApplianceTemplateNew();
            
            int recID = -1;

            try
            {

                // On edit, if the record is already locked the method returns without a message.
                // Otherwise it locks the record before the dialog opens.
                if (sender == toolStripEdit)
                {
                    if (Locking.IsRecordLocked(modulename, grd.CurrentID))
                        return;

                    Locking.LockRecord(modulename, grd.CurrentID);
                    recID = grd.CurrentID;
                }

                // A return of 0 from Setup means the dialog is ready. After OK, the dialog's recID
                // is located in the reloaded grid.
                if (dlg.Setup(recID, ShowGroups, getTreeSelectedID()) == 0)
                {
                    dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        GetTemplates(dlg.recID, getTreeSelectedID());
                    }
                }
                else
                    Functions.ShowInsertError();
                
            }
            catch (Exception ex)
            {
                // The user sees a generic message, and only the exception text is logged.
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Error: " + ex.Message);
            }
            finally
            {
                // Runs on every exit path, including the early return for a locked record and the
                // insert path, releasing the record that was locked for editing, if any.
                bool UnlockResult = recID != -1 && Locking.UnlockOwnRecord(modulename, recID);
                dlg.Dispose();
            }
        }


    }
}
