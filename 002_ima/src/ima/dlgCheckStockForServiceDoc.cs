/*
 * Lets the user pick an item from a combo and see the grid that SQL script 1083 produces for it.
 * Setup fills the combo from script 3, selects the given item and loads the grid. The refresh
 * button reloads the grid for whichever item the combo holds at that time.
 */
using System;
using System.Windows.Forms;
using pComponents;
using Utils;
using DatabaseUtils;

namespace ima
{
    public partial class dlgCheckStockForServiceDoc : Repository.dlgBase
    {
        					#region //Конструктор

        public dlgCheckStockForServiceDoc()
        {
            InitializeComponent();
            dgResult.Language = Utils.pLanguageClass.lngMain;
        }

        public void Setup(int ItemID)
        {
            Functions.FillMultiColumnCombo(cbxItem, "S_ITEMS", "S_ITEMS_ID", Scripts.GetScriptByID(3).dataSet, false, false);
            Functions.SetComboValue(cbxItem, ItemID);

            FillGridResults(ItemID);
        }


        							#region //Актив грид
        
                    			private void FillGridResults(int PECategoryId)
        			{
        			// Script 1083 takes the user's language ID first and the item ID second. If
        			// the query fails, the error is logged and the grid keeps its previous rows.
        			string QueryString = string.Format(Functions.GetScriptForSQL(1083), GV.gv.UserData.LanguageID, PECategoryId);

            Utils.Definitions.TDataSetStruct objResult = DBUtils.GetDataSet(QueryString);
            if (objResult.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgCheckStockForServiceDoc.FillGridResults: " + objResult.BasePackage.LogMessage);
                return;
            }

            this.dgResult.Setup(objResult.dataSet, "CITZ_ISTK_ITF", GV.gv.UserData.HeadersMultiline);

            // Both columns must be in the result set, because the column indexer yields null for
            // an unknown name and setting Width would then throw.
            this.dgResult.Columns["Условия"].Width = 150;
            this.dgResult.Columns["Наименование"].Width = 250;
        }
            
            																#endregion


        #endregion

        #region //Обработчики событий

        #region //Событий элементов управления

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGridResults(Functions.ComboSelValue(cbxItem));
        }

        #endregion

        #endregion
    }
}
