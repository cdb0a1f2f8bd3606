/*
 * Shows the event history of one delivery line, or of every delivery line linked to one stock
 * level, in a read-only grid. The constructor builds the grid and gives it the main language, and
 * Setup must then be called to fill it. Setup picks one of two SQL queries by its first argument
 * and loads the result through DBUtils. If the query fails, it writes a log line and leaves the
 * grid empty. Otherwise it rewrites the Apack cell of each row as text, binds the data set to the
 * grid and sets widths and alignment by column name.
 */
using System.Windows.Forms;
using Utils;
using System.Data;
using DatabaseUtils;
namespace ima
{
    public partial class dlgDeliveryLineStockLink_History : Repository.dlgBase
    {
        #region " Constructor / Destructor... "
        ///<summary>
        ///<para>Function:  Constructor</para>
        ///<para>Parameters:    </para>
        ///<para>ReturnValues:  </para>
        ///<para>Exceptions: no</para>
        ///</summary>

        public dlgDeliveryLineStockLink_History()
        {
            InitializeComponent();
            // This runs after InitializeComponent because the designer code sets the grid's
            // Language to null.
            qGridLIBA.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// A DLLID of -1 selects the stock-level query filtered by SL_ID; any other value filters
        /// by that delivery line, and SL_ID is then unused.
        /// </summary>
        public void Setup(int DLLID, int SL_ID )
        {
            // Any exception from the query, the row rewrite or the column setup is caught, and
            // Setup returns without a message.
            try
            {
                string sql="";

                // The two queries differ only in the WHERE filter, DL.DLLID here against DLSL.SLID
                // below. Both keep only rows with the current user's LanguageID and TABLE_NAME
                // 'Creationaction', newest CREATEDWHEN first.
                if (DLLID != -1)
                    sql = string.Format("SELECT DL.ARTICLENO, DL.PRODUCT AS Produkt , DL.VALUENAME as Beteckning, SURNAME ,DLIL.CREATEDWHEN ,  log.Description 'Lageransvarig', ACTIONTXT as 'Händelse', U023 as 'Etikett', l.Namn as 'Lokal', INBULKTONS / QUANTITYPCSPACKAGE  as 'Apack', DLIL.INBULKTONS as 'Anteckningar' FROM ima3.DELIVERYLINE as DL Left Join ima3.DELIVERYLINEINNERLINE as DLIL on DL.DLLID = DLIL.DLLID Left join ima3.DELIVERYLINESTOCKLINK as DLSL on DL.DLLID = DLSL.DLLID Left Join ima3.STOCKLEVEL as SL ON DLSL.SLID = SL.ID Left Join ima3.LOCATION as l on SL.LOCATIONID = l.ID Left Join ima3.ENTERPRISEDELIVERY as DH on DH.EDID = DL.EDID left join ima3.LOG as log on (DLIL.DLILID = log.OBJECTID and DLIL.DLLID = log.OBJECTID2) left join ima3.creationaction on log.ACTIONID = Value where DL.DLLID={0} AND LANGUAGEID = {1} AND TABLE_NAME = 'Creationaction' Order by DLIL.CREATEDWHEN DESC", DLLID, GV.gv.UserData.LanguageID);
                else
                    sql = string.Format("SELECT DL.ARTICLENO, DL.PRODUCT AS Produkt , DL.VALUENAME as Beteckning, SURNAME ,DLIL.CREATEDWHEN ,  log.Description 'Lageransvarig', ACTIONTXT as 'Händelse', U023 as 'Etikett', l.Namn as 'Lokal', INBULKTONS / QUANTITYPCSPACKAGE  as 'Apack', DLIL.INBULKTONS as 'Anteckningar' FROM ima3.DELIVERYLINE as DL Left Join ima3.DELIVERYLINEINNERLINE as DLIL on DL.DLLID = DLIL.DLLID Left join ima3.DELIVERYLINESTOCKLINK as DLSL on DL.DLLID = DLSL.DLLID Left Join ima3.STOCKLEVEL as SL ON DLSL.SLID = SL.ID Left Join ima3.LOCATION as l on SL.LOCATIONID = l.ID Left Join ima3.ENTERPRISEDELIVERY as DH on DH.EDID = DL.EDID left join ima3.LOG as log on (DLIL.DLILID = log.OBJECTID and DLIL.DLLID = log.OBJECTID2) left join ima3.creationaction on log.ACTIONID = Value where DLSL.SLID={0} AND LANGUAGEID = {1} AND TABLE_NAME = 'Creationaction' Order by DLIL.CREATEDWHEN DESC", SL_ID, GV.gv.UserData.LanguageID);
                
                Definitions.TDataSetStruct dtStruct = DBUtils.GetDataSet(sql);

                // A non-zero Result marks a failed query, so the grid is never set up.
                if (dtStruct.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("SearchStock Db Error: " + dtStruct.BasePackage.LogMessage);
                    return;
                }
                // Apack is rewritten as text: Anteckningar divided by the queried Apack, rounded
                // to 4 places, then spaces, then the note. A null or zero Apack counts as 1 and a null
                // note as 0. For example, a note of 12 and an Apack of 4 give "3       12".
                foreach (DataRow r in dtStruct.dataSet.Tables[0].Rows)
                {
                    decimal apack = FinFunc.GetObjValDecimal(r["Apack"], 1, false);
                    if (apack == 0)
                        apack = 1;
                    r["Apack"] = Functions.MakeDouble( FinFunc.GetObjValDecimal(r["Anteckningar"], 0, false) / apack,4) + "       " + r["Anteckningar"].ToString();   
                }

                // Header wrapping follows the user's HeadersMultiline setting.
                qGridLIBA.WrapTitle = GV.gv.UserData.HeadersMultiline;
                qGridLIBA.Setup(dtStruct.dataSet, "");

                // Columns are looked up by the aliases in the SQL above, so renaming an alias
                // there needs the same change here.
                qGridLIBA.Columns["ARTICLENO"].Width = 150;
                qGridLIBA.Columns["PRODUKT"].Width = 150;
                qGridLIBA.Columns["Beteckning"].Width = 150;
                qGridLIBA.Columns["Apack"].Width = 150;
                // Apack now holds text, so it is right-aligned explicitly.
                qGridLIBA.Columns["Apack"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                qGridLIBA.Columns["Note"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            }
            catch
            {

            }
        }
        #endregion

    }
}
