using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using pComponents;
using Utils;
using ima.UserControls;

namespace ima
{
    /// <summary>
    /// The units of measure (tlbUnitofmeasure) with their name in the user's language, and, when
    /// the user works with unit groups, the tree of the unit-of-measure groups beside them; New and
    /// Edit open dlgUnitOfMeasure for the selected group.
    /// </summary>
    public class ucUnitOfMeasure : UserControl
    {
        private bool useGroups = false;
        private ucTreeStructureGroup ucGroups;
        private Splitter splitter;
        private pToolStrip tsMain;
        private ToolStripButton btnNew;
        private ToolStripButton btnEdit;
        private ToolStripButton btnRefresh;
        private pDBGridViewSpecial_Ima2 grd;
        private pDBGridSettings grs;

        public ucUnitOfMeasure()
        {
            ucGroups = new ucTreeStructureGroup();
            splitter = new Splitter();
            tsMain = new pToolStrip();
            grd = new pDBGridViewSpecial_Ima2();
            grs = new pDBGridSettings();
            btnNew = new ToolStripButton(pLanguageClass.lngMain.TranslateOneValue("New"), Properties.Resources.document_add, Edit_Click);
            btnEdit = new ToolStripButton(pLanguageClass.lngMain.TranslateOneValue("Edit"), Properties.Resources.Edit_new, Edit_Click);
            btnRefresh = new ToolStripButton(pLanguageClass.lngMain.TranslateOneValue("Refresh"), Properties.Resources.Refresh, delegate { GetUM(grd.CurrentID, ucGroups.currentID()); });
            tsMain.Items.AddRange(new ToolStripItem[] { btnNew, btnEdit, btnRefresh });
            ucGroups.Dock = DockStyle.Left;
            ucGroups.Width = 220;
            splitter.Dock = DockStyle.Left;
            grd.Dock = DockStyle.Fill;
            grd.GridSettings = grs;
            grd.Language = pLanguageClass.lngMain;
            grd.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex > -1 && btnEdit.Enabled) Edit_Click(btnEdit, null); };
            ucGroups.pSelectedGroupChanged += delegate (int groupID) { GetUM(-1, groupID); };
            Controls.Add(grd);
            Controls.Add(splitter);
            Controls.Add(ucGroups);
            Controls.Add(tsMain);
        }

        /// <summary>Shows the group tree only when the user works with unit groups.</summary>
        public void Setup(bool UseGroups)
        {
            useGroups = UseGroups;
            ucGroups.Visible = useGroups;
            splitter.Visible = useGroups;
            ucGroups.Setup(SysEnums.seTreeStructureGroupType.tsg_unitofmeasure);
        }

        public void GetGroups(int locateID)
        {
            if (!useGroups) return;
            ucGroups.DisplayUngroupedItems = true;
            ucGroups.GetGroups(locateID);
        }

        /// <summary>
        /// Loads the units of groupID (-2 or below 1: every unit, -3: the units of no group; without
        /// unit groups every unit) and puts the cursor on locateID.
        /// </summary>
        public void GetUM(int locateID, int groupID)
        {
            string where = "";
            if (useGroups && groupID == -3) where = " WHERE u.nGroupID IS NULL";
            else if (useGroups && groupID > 0) where = " WHERE u.nGroupID = @GroupID";

            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT u.nUMID, u.sUMName, u.sFaktor, l.sName " +
                "FROM tlbUnitofmeasure u LEFT OUTER JOIN tlbLanguageData l ON (u.nUMID=l.nID1 AND l.nLangID=@LangID " +
                "AND l.nLangID2=0 AND l.tableName='tlbUnitofmeasure')" + where + " ORDER BY u.sUMName",
                new MySqlParameter[] { new MySqlParameter("@LangID", GV.gv.UserData.LanguageID), new MySqlParameter("@GroupID", groupID) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ucUnitOfMeasure.GetUM: " + ds.BasePackage.LogMessage);
                return;
            }
            grd.Setup(ds.dataSet, "nUMID", GV.gv.UserData.HeadersMultiline);
            if (locateID != -1) grd.Locate("nUMID", locateID);

            btnNew.Enabled = GV.gv.pageRight.canInsert;
            btnEdit.Enabled = GV.gv.pageRight.canEdit && grd.Rows.Count > 0;
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            int groupID = useGroups ? ucGroups.currentID() : -1;
            using (dlgUnitOfMeasure dlg = new dlgUnitOfMeasure())
            {
                if (dlg.Setup(sender == btnEdit ? grd.CurrentID : -1, useGroups, groupID) != 0)
                {
                    Functions.ShowInsertError();
                    return;
                }
                if (dlg.ShowDialog() == DialogResult.OK)
                    GetUM(dlg.recID, groupID);
            }
        }
    }
}
