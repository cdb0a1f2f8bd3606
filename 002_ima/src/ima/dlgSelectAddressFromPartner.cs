/*
 * Shows partner address documents in the left grid and, for whichever row the user enters, that
 * document's record in the right grid, then passes the selected right-hand rows to AddClicked
 * subscribers. Load fills the left grid through GetDocument. Each RowEnter there reruns
 * GetAddress, which queries by the left grid's CurrentID, so the right grid follows the left one.
 * The search box filters the left grid by PartnerName. simpleMode is read at load, where it makes
 * the right grid single-select and relabels the buttons, and again on Add, where it closes the
 * dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;

namespace ima
{
    public partial class dlgSelectAddressFromPartner : Repository.dlgBase
    {
        /// <summary>
        /// The two lists are filled together, one entry per selected address row, so index i in
        /// Addresses pairs with index i in IDs.
        /// </summary>
        public delegate void AddClickedEventHandler(List<string> Addresses, List<int> IDs, string PartnerName);

        public event AddClickedEventHandler AddClicked;
        protected virtual void OnAddClicked(List<string> Addresses, List<int> IDs, string PartnerName)
        {
            // With no subscribers the Add click produces no effect beyond the simpleMode close.
            if (AddClicked != null)
            {
                AddClicked(Addresses, IDs, PartnerName);
            }
        }

        /// <summary>
        /// Must be set before the form loads for the single-select and button changes to apply.
        /// </summary>
        public bool simpleMode = false;

        public dlgSelectAddressFromPartner()
        {
            InitializeComponent();

            grdDocument.Language = pLanguageClass.lngMain;
            grdAddress.Language  = pLanguageClass.lngMain;
        }

        private void GetDocument(int LocateID)
        {
            // Only documents in state 'Z' are listed, sorted by partner and then start date.
            global::Utils.Definitions.TDataSetStruct lDataSetStruct = DBUtils.GetDataSet("ObjectDB select ID, PartnerName, Description, StartDate,  ConfirmStr, DocStatus From V_AdrDocument where State='Z' order by PartnerName, StartDate");
            if (lDataSetStruct.BasePackage.Result == 0)
            {
                // Saved layout is restored before Setup so that the stored column settings apply
                // to the fresh data.
                GridFunctions.GetGridProperties(grdDocument, this.Name);
                grdDocument.Setup(lDataSetStruct.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                grdDocument.Columns["PartnerName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Re-applies whatever text is already in the filter box to the reloaded rows.
                txtDocFilter_TextChanged(null, null);

                // -1 means keep the grid's default position rather than locating a document.
                if (LocateID != -1)
                    grdDocument.Locate("ID", LocateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error while reading data in Repository.Partner.GetDocument " + lDataSetStruct.BasePackage.LogMessage);
            }
            grdDocument.Focus();
        }

        private void dlgSelectAdr_Load(object sender, EventArgs e)
        {
            // Loading the left grid can raise RowEnter, which fills the right grid before the
            // simpleMode changes below run.
            GetDocument(-1);
            if (simpleMode)
            {
                grdAddress.MultiSelect = false;
                btnOK.Text = pLanguageClass.lngMain.TranslateOneValue("Ok");
                btnCancel.Text = pLanguageClass.lngMain.TranslateOneValue("Mégsem");
                btnOK.Image = Properties.Resources.check2;
                btnCancel.Image = Properties.Resources.delete2;
            }
        }

        public void GetAddress(int LocateID)
        {
            // The key is the left grid's CurrentID concatenated into the SQL, so the result holds
            // the row for that single document.
            global::Utils.Definitions.TDataSetStruct lDataSetStruct = DBUtils.GetDataSet(@"
select AdrDocument.ID, AdrDocument.LogicalCode, AdrDocument.State, 
AdrDocument.Description, CodeTable.Description as [Status], UserByID.Description as [UserDenomination], 
UserByID.[Group] as [UserGroup], AdrDocument.LastModified, 
AdrDocument.ModifyUserID, SoftProperty.Description AS SoftPropDescription from AdrDocument  
LEFT OUTER JOIN CodeTable ON AdrDocument.ModifyStateID = CodeTable.ID  
left join Users UserByID on AdrDocument.ModifyUserID=UserByID.ID
LEFT OUTER JOIN SoftProperty ON AdrDocument.SoftPropID = SoftProperty.ID  
where AdrDocument.ID=" + grdDocument.CurrentID);

            if (lDataSetStruct.BasePackage.Result == 0)
            {
                foreach (DataRow lRow in lDataSetStruct.dataSet.Tables[0].Rows)
                {
                    // UserGroup from the join is overwritten on each row with a translated label
                    // chosen from SoftPropDescription.
                    if (lRow["SoftPropDescription"].ToString() == "E")
                        lRow["UserGroup"] = pLanguageClass.lngMain.TranslateOneValue("BM");
                    else if (lRow["SoftPropDescription"].ToString() == "E")
                        lRow["UserGroup"] = pLanguageClass.lngMain.TranslateOneValue("WebBM");
                    else
                        lRow["UserGroup"] = pLanguageClass.lngMain.TranslateOneValue("BUONLINE");
                }

                GridFunctions.GetGridProperties(grdAddress, this.Name);
                grdAddress.Setup(lDataSetStruct.dataSet, "LogicalCode", GV.gv.UserData.HeadersMultiline);
                // Any failure while hiding the ID column, such as a missing column, is ignored so
                // the grid still shows.
                try
                {
                    grdAddress.Columns["ID"].Visible = false;
                }
                catch { }

                if (LocateID != -1)
                    grdAddress.Locate("LogicalCode", LocateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error while reading data in Repository.Partner.GetAddress " + lDataSetStruct.BasePackage.LogMessage);
            }
        }

        public void Setup()
        {

        }

        private void txtDocFilter_TextChanged(object sender, EventArgs e)
        {
            // Passing true with the built filter string narrows the left grid to partners matching
            // the typed name.
            grdDocument.SetFilter(GridFunctions.SetGridFilterString("PartnerName", txtDocFilter.Text), true);
        }

        private void dialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the left grid's layout under the form name, the same key GetDocument reads it
            // back with.
            GridFunctions.SaveGridProperties(grdDocument, this.Name);
        }

        private void grdDocument_OnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdDocument, this.Name);
        }

        private void grdDocument_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            GetAddress(-1);
        }

        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Expands the collapsed search panel so the filter box is visible before it takes
            // focus.
            gbSearch.Collapsed = false;
            txtDocFilter.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> Addresses = new List<string>();
            List<int> IDs = new List<int>();
            string PartnerName = "";

            foreach (DataGridViewRow dr in grdAddress.SelectedRows)
            {
                // Fields are joined with ", ", so a Zipcode Z and Settlement S with empty Street,
                // HRNumber and AddressNote give "Z, S, , , ".
                string Address = dr.Cells["Zipcode"].Value.ToString() + ", " + (dr.Cells["Settlement"].Value.ToString()) + ", " + (dr.Cells["Street"].Value.ToString()) + ", " + (dr.Cells["HRNumber"].Value.ToString()) + ", " + (dr.Cells["AddressNote"].Value.ToString());
                PartnerName = dr.Cells["PartnerName"].Value.ToString();
                // Collapses a run of three empty middle fields: "Z, S, , , " becomes "Z, S, ";
                // with any of those fields filled the text stays as built.
                Addresses.Add(Address.Replace(", , , ", ", "));
                // Each address gets the left grid's current document ID, keeping IDs the same
                // length as Addresses.
                IDs.Add(grdDocument.CurrentID);
            }

            OnAddClicked(Addresses, IDs, PartnerName);
            // Outside simpleMode the dialog stays open so more addresses can be added.
            if (simpleMode)
                this.DialogResult = DialogResult.OK;
        }
    }
}
