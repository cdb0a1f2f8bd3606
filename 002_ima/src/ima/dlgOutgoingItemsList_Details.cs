/*
 * Shows the items sent under one incoming-items header that have documents linked to one sales
 * line. The caller sets Dll_ID and SL_ID, then calls Setup. Setup builds the SQL, loads a dataset
 * and binds it to the grid. If the query fails, Setup logs the error and leaves the grid unbound.
 * The linked-documents button opens a second dialog for the selected grid row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using pComponents;

namespace ima
{
    public partial class dlgOutgoingItemsList_Details : Repository.dlgBase
    {
        /// <summary>
        /// Setup formats these two values straight into the WHERE clause, so set them before
        /// calling it; left at -1, the query filters on -1.
        /// </summary>
        public int Dll_ID = -1;
        public int SL_ID = -1;
        public dlgOutgoingItemsList_Details()
            :
            base()
        {
            InitializeComponent();
            // This has to come after InitializeComponent, which creates grdMain and sets its
            // Language to null.
            grdMain.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);
        }

        public void Setup()
        {
            // Braces are doubled so string.Format emits literal "${Title...}" column aliases; a
            // single brace would throw FormatException. documentslinked is joined through the WHERE's
            // sl_ID, so each item line takes the documents linked to that sales line. GROUP BY IN_ID,
            // itemId gives one row per sent item, with its linked document numbers joined as "12, 15".
            string _select = string.Format("SELECT \n  workplaces.Name as `${{TitleBranch}}`, \n  tdLineNumber as `${{TitleNrInDix}}`,   \n  IN_ID as `${{TitlePartSent}}`, \n  INDateTime as `${{TitleDate}}`,\n  taxpayeremployees.FullName as `${{TitleEmployeeSending}}`, \n   partners.Name as `${{TitlePartReceiving}}`, \n   \n   GROUP_CONCAT(documentslinked.tdNumber SEPARATOR ', ') as `${{TitleLinkedDocs}}` , \n   partrepresentatives.Name as `${{TitlePartRepresentative}}` ,\n   ItemName as `${{TitleInvDoc}}`\n   \nFROM \n  incomingitemslines inner join incomingitemsheader ON incomingitemslines.IN_ID = incomingitemsheader.ID \n  and incomingitemslines.PR_ID = incomingitemsheader.PR_ID\n\n  left outer join taxpayeremployees on incomingitemslines.EM_ID_Sent = taxpayeremployees.ID \n  left outer join workplaces ON incomingitemsheader.PL_ID_Parking = workplaces.ID\n  \n  inner join itemslist on incomingitemslines.itemId = itemslist.ITEMID and incomingitemslines.PR_ID = itemslist.PR_ID \n  left outer join partners on itemslist.PAIDCUSTOMER_Code = partners.Code and incomingitemslines.PR_ID = partners.PR_ID \n    left outer join partrepresentatives on incomingitemsheader.PR_ID = partrepresentatives.PR_ID \n    and incomingitemsheader.AP_ID = partrepresentatives.ID \n    cross join documentslinked \n    \nWHERE incomingitemslines.IH_ID = {0} and documentslinked.sl_ID = {1} \n\n GROUP BY incomingitemslines.IN_ID, incomingitemslines.itemId ", Dll_ID, SL_ID
                );

            // For example, Dll_ID 5 and SL_ID 9 give "WHERE incomingitemslines.IH_ID = 5 and
            // documentslinked.sl_ID = 9". A Result of 0 takes the success branch.
            Utils.Definitions.TDataSetStruct rs = DatabaseUtils.DBUtils.GetDataSet(_select);
            if (rs.BasePackage.Result == 0)
            {
                grdMain.Setup(rs.dataSet, "InvLList_details", GV.gv.UserData.HeadersMultiline);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error at dlgOutgoingList_details.Setup():" + rs.BasePackage.LogMessage);
            }
        }

        private void btnLinkedDocs_Click(object sender, EventArgs e)
        {
            dlgOutgoingItemsLinkedDocs dlg = new dlgOutgoingItemsLinkedDocs();
            // The PR_ID, IN_ID and ITEMID cells of the current row each go through GetObjValInt
            // with -1 as its second argument, and the fourth argument is a fixed -1.
            dlg.GetData(FinFunc.GetObjValInt(grdMain.MyCurrentRow.Cells["PR_ID"].Value, -1),
               FinFunc.GetObjValInt(grdMain.MyCurrentRow.Cells["IN_ID"].Value, -1),
               FinFunc.GetObjValInt(grdMain.MyCurrentRow.Cells["ITEMID"].Value, -1),
              -1);

            // ShowDialog blocks until the user closes the dialog. A modal form is not disposed
            // when it closes, so it is disposed explicitly afterwards.
            dlg.ShowDialog();
            dlg.Dispose();
        }

    }
}
