/*
 * Lists companies in a read-only grid and filters them by the text typed over the company name
 * column. Setup must be called with the dataset before the dialog is shown, because it binds the
 * grid and sizes the C_NAZWA column. Choosing a company by OK, double-click or Enter writes the
 * current row's catalog file, name, ID and flags into the shared GV.gv state and closes with OK.
 * The registration button copies a chosen file into the app data folder and restarts the
 * application.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Repository;
using pCommon;
using Utils;
using System.IO;

using ima.Properties;
namespace ima
{
    public partial class dlgSelectCompany : dlgBase
    {
        public dlgSelectCompany()
        {
            InitializeComponent();
            // Set after InitializeComponent, which assigns null to the grid's Language.
            grdCompanies.Language = pLanguageClass.lngMain;
        }

        public void Setup(Utils.Definitions.TDataSetStruct dsCompanies)
        {
            grdCompanies.Setup(dsCompanies.dataSet, -1, TOrderType.none, TRecordCheckMode.cmAll, false);

            // The dataset must contain a C_NAZWA column, or the indexer returns null here.
            grdCompanies.Columns["C_NAZWA"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        }        

        private void btnOK_Click(object sender, EventArgs e)
        {
            #region "Zmiana wartości dla zmiennych globalnych użytywanych w procesie włączania/zmiany wybranych firm"

            // Every value comes from the grid's current row, so a row must be selected and these
            // columns must exist in the dataset given to Setup.
            GV.gv.DataCatalog_Current = grdCompanies.MyCurrentRow.Cells["cDataCatalogFile"].Value.ToString();
            GV.gv.SelectedCompanyName = grdCompanies.MyCurrentRow.Cells["C_NAZWA"].Value.ToString();
            GV.gv.DataCatalogID_Current = Convert.ToInt32(grdCompanies.MyCurrentRow.Cells["DataCatalog_ID"].Value);
            GV.gv.IsCompanyForCopy = gf.GetBoolVal(grdCompanies.MyCurrentRow.Cells["IsCompanyForCopy"].Value);
            GV.gv.IsOwnCompany = gf.GetBoolVal(grdCompanies.MyCurrentRow.Cells["IsOwnCompany"].Value);
            GV.gv.IsTestCompany = gf.GetBoolVal(grdCompanies.MyCurrentRow.Cells["IsTestCompany"].Value);

            // Support users keep their rights; the shared rights table is changed in place, so any
            // later reader sees the zeroed values.
            if ((!GV.gv.UserData.isSupport) && (GV.gv.IsCompanyForCopy))
            {
                // #A1692 -> Blokada wszelkich operacji dla firm typu "testowa, dla kopiowania"
                //          dla zwykłych zalogowanych userów.
                foreach (DataRow userDataRow in GV.gv.dtUserRights.Rows)
                {                    
                    userDataRow["AddProp"] = 0;//AddProp
                    userDataRow["AddRegister"] = 0;//AddRegister
                    userDataRow["DeleteProp"] = 0;//DeleteProp                    
                }
            }
            #endregion



            DialogResult = DialogResult.OK;
        }

        private void grdCompanies_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses the OK path; the handler never reads its arguments.
            btnOK_Click(null, null);
        }

        private void dlgSelectCompany_Load(object sender, EventArgs e)
        {
            // Puts the caret in the filter box so typing filters at once.
            bool t = txtFilter.Focus();
        }

        private void grdCompanies_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnOK_Click(null, null);
        }

        private void dlgSelectCompany_Enter(object sender, EventArgs e)
        {
            // Clears the TopMost set at design time once the dialog receives focus.
            this.TopMost = false;
        }



        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // The column title is translated and then mapped back to its database column name
            // before the filter string is built.
            grdCompanies.SetFilter(GridFunctions.SetGridFilterString(
                GridFunctions.ReturnColumnDBName(this.grdCompanies, pLanguageClass.lngMain.TranslateOneValue("C_NAZWA")),
                                          this.txtFilter.Text), true);
        }

        private void btnOpenRegistration_Click(object sender, EventArgs e)
        {
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {                
                // File.Copy without overwrite fails on an existing target, so a same-named file is
                // deleted first; e.g. picking D:\x\data.mdb yields AppDataFolder + "data.mdb".
                if (File.Exists(GV.gv.AppDataFolder + Path.GetFileName(dlgOpenFile.FileName)))
                {
                    File.Delete(GV.gv.AppDataFolder + Path.GetFileName(dlgOpenFile.FileName));
                }
                File.Copy(dlgOpenFile.FileName, GV.gv.AppDataFolder + Path.GetFileName(dlgOpenFile.FileName));

                // Restarts so the program starts again with the copied file in place.
                Application.Restart();
            }
        }

        private void dlgOpenFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

    }
}
