using System;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using ima.Properties;

namespace ima
{
    public partial class dlgOrderStockSalesLineEdit
    {
        /// <summary>The texts and column names the line dialog reads: its combos' columns and its messages' keys.</summary>
        static class Message
        {
            public static class MultiString
            {
                /// <summary>The VAT key's caption (vatkeys.caption), the VAT combo's text.</summary>
                public const string CodePlusVATPercentValueOnly = "caption";
                /// <summary>The spend place's key and its code and name, as DMSDataSets.SpendPlaces gives them.</summary>
                public const string SpendPlace = "SpendPlace";
                public const string CodePlusNameNCD = "CodePlusNameNCD";
                /// <summary>The unit's name (W_MeasureUnits.UM_Desc), the unit combo's text.</summary>
                public const string CodePlusName = "UM_Desc";
                public const string ItemWasAlreadyInDLH = "lngWarningItemAddedInAlreadyDuplicated";
                public const string QuantityBigger999999999 = "lngTooBigCount";
                public const string SavingImportPriceListLinesError = "lngErrorAtInsertForm";
                public const string InsertNewItemError = "lngErrorAtInsertForm";
            }
        }

        /// <summary>The lists the line dialog's combos offer.</summary>
        static class DMSDataSets
        {
            /// <summary>The spend types (spend_types), as Resources.x_SpendType_Select reads them.</summary>
            public static TDataSetStruct SpendTypes
            {
                get { return DBUtils.GetDataSet(Resources.x_SpendType_Select); }
            }

            /// <summary>The spend places (spend_places): SpendPlace the key, CodePlusNameNCD its code and name.</summary>
            public static TDataSetStruct SpendPlaces
            {
                get { return DBUtils.GetDataSet("SELECT ID AS SpendPlace, CONCAT_WS(' - ', SPENDLOCATION_NO, Description) AS CodePlusNameNCD FROM spend_places WHERE DELETED = 0 ORDER BY SPENDLOCATION_NO"); }
            }

            /// <summary>Every unit of measure, as Functions.GetUnitOfMeasureDS gives them.</summary>
            public static TDataSetStruct UnitsOfMeasure
            {
                get { return Functions.GetUnitOfMeasureDS(); }
            }
        }

        static class Stock
        {
            /// <summary>
            /// The item's stock (warehousebalance) in the warehouse, in every warehouse with -1, as the text of
            /// the line dialog's stock label.
            /// </summary>
            public static string ItemAvailabeStockText(int itemID, int warehouseID)
            {
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT IFNULL(SUM(Quantity), 0) FROM warehousebalance WHERE ItemID = @itemID AND (@warehouseID = -1 OR WarehouseID = @warehouseID)",
                    new MySqlParameter[] { DBUtils.GetDBParamInt32("@itemID", itemID), DBUtils.GetDBParamInt32("@warehouseID", warehouseID) });
                if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                    return "";
                return pLanguageClass.lngMain.TranslateOneValue("lngAvailableStock") + " " + Functions.MakeDouble(ds.dataSet.Tables[0].Rows[0][0], 4);
            }
        }

        static class NewRecordDialogs
        {
            /// <summary>A new spend type (spend_types): its name is asked for in the text dialog; the new ID, or -1.</summary>
            public static int NewSpendType()
            {
                return NewNamedRecord("INSERT INTO spend_types (Name) VALUES (@name)", "spend_types", "lngNewSpendType");
            }

            /// <summary>A new cost item (spend_items) in the user's language: its name is asked for in the text dialog; the new ID, or -1.</summary>
            public static int NewSpendItem()
            {
                return NewNamedRecord("INSERT INTO spend_items (Name, Code, Status, LanguageID) VALUES (@name, '', 1, " + GV.gv.UserData.LanguageID + ")", "spend_items", "lngNewSpendItem");
            }

            static int NewNamedRecord(string insertSql, string table, string header)
            {
                dlgTextFieldGlobal dialog = new dlgTextFieldGlobal();
                try
                {
                    if (dialog.Setup(table, "Name", "ID", -1, pLanguageClass.lngMain.TranslateOneValue(header), true) != 0)
                    {
                        Functions.ShowInsertError();
                        return -1;
                    }
                    if (dialog.ShowDialog() != DialogResult.OK || dialog.reText.rtbDoc.Text.Trim() == "")
                        return -1;
                    DbCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = insertSql;
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@name", dialog.reText.rtbDoc.Text.Trim()));
                    cmd.ExecuteNonQuery();
                    return DBUtils.ReturnPK(table, "ID");
                }
                catch (Exception ex)
                {
                    gf.pMessage("lngErrorAtInsertForm", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA("NewRecordDialogs: " + ex.Message);
                    return -1;
                }
                finally
                {
                    dialog.Dispose();
                }
            }
        }
    }
}
