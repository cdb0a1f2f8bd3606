/*
 * Shows, in a read-only grid, the rows that SQL script 1094 returns for one column name and value.
 * Setup stores both in fields and then loads the grid, so it must run before the grid holds any
 * data. A failed query is logged and leaves the grid unchanged.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pComponents;
using Utils;

namespace ima.Workflow.ServiceDocs
{
    public partial class dlgDuplicateServiceDocs : Repository.dlgBase
    {
        #region //Переменные


        string ColumnName;
        string ColumnValue;


        #endregion

        #region //Конструктор

        public dlgDuplicateServiceDocs()
        {
            InitializeComponent();
            dataDGV.Language = Utils.pLanguageClass.lngMain;
        }

        public void Setup(string ColName, string ColValue)
        {
            ColumnName = ColName;
            ColumnValue = ColValue;
            FillActiveGrid(-1);
        }


        #region //Актив грид

        private void FillActiveGrid(int SelectRow)
        {
            // The column name goes into the SQL as an identifier, where string escaping does not
            // apply, so only letters, digits, underscores and dots pass. For example, "d.DOC_NO"
            // passes, while "DOC_NO; x" is logged and nothing is loaded.
            if (ColumnName == null || !Regex.IsMatch(ColumnName, @"^[\w.]+$"))
            {
                FileUtils.WriteInLogIMA("dlgDuplicateServiceDocsFillActiveGrid: invalid column name");
                return;
            }
            // A null value stays null, and string.Format then inserts it as empty text.
            string safeValue = ColumnValue == null ? null : MySqlHelper.EscapeString(ColumnValue);
            string queryGetList = string.Format(Functions.GetScriptForSQL(1094), ColumnName, safeValue);

            Utils.Definitions.TDataSetStruct answer = DBUtils.GetDataSet(queryGetList);
            if (answer.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgDuplicateServiceDocsFillActiveGrid: " + answer.BasePackage.LogMessage);
                return;
            };
            GridFunctions.GetGridProperties(dataDGV, this.Name);
            dataDGV.Setup(answer.dataSet, "", GV.gv.UserData.HeadersMultiline);
            // Setup passes -1, which skips locating a row.
            if (SelectRow != -1)
                dataDGV.Locate("CITZ_ISTK_ID", SelectRow);
        }


        #endregion

        #endregion
    }
}
