/*
 * Turns raw database values into invoice decimals and into display strings for grid cells,
 * integers and dd.MM.yyyy dates; each converter swallows conversion failures and returns a
 * fallback instead of throwing. It also has error message-box helpers, a postcode-to-place lookup,
 * and GetUserData. GetUserData replaces the global GV.gv.UserData with either one user row's
 * settings or a fixed admin/support grant set, then loads main and report translations for that
 * user. The rounding and formatting helpers read shared settings:
 * SettingsFromDB.InvoiceRoundingMethode and pCommon.cv.DecimalPlaces.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;
using ima;
using Utils;
using DatabaseUtils;

namespace ima
{
    public partial class Functions
    {
        /// <summary>
        /// Converts the value, applies the exchange rate, optionally rounds per line, and always
        /// rounds to the configured decimal places. For example, value "12.345" with exchangeRate 2
        /// gives 24.690 before rounding. Anything Convert.ToDecimal rejects, such as DBNull or
        /// non-numeric text, yields 0. The initial -1 is overwritten or bypassed on every path, so
        /// it is never returned.
        /// </summary>
        public static decimal MakeDecimalForInvoices(object value, bool MakeRounding, decimal exchangeRate = 1)
        {
            decimal ret = -1;
            try
            {
                ret = Convert.ToDecimal(value);
            }
            catch
            {
                return 0;
            }
            // Scaling happens before any rounding, so rounding works on the converted amount
            // rather than the source amount.
            ret = ret * exchangeRate;
            if (MakeRounding == true)
            {
                // Line rounding is applied only when the configured method is per line or per line
                // and total; any other setting skips the extra MyRound call.
                if (SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmline.ToString() ||
                    SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmlineandtot.ToString())
                    ret = MyRound(ret);
            }
            // This final rounding runs even when MakeRounding is false, so results never carry
            // more than pCommon.cv.DecimalPlaces digits.
            return MyRound(ret, pCommon.cv.DecimalPlaces);
        }

        /// <summary>
        /// Uses the globally configured number of decimal places.
        /// </summary>
        public static object MakeDoubleForGrid(object value)
        {
            return MakeDoubleForGrid(value, pCommon.cv.DecimalPlaces);
        }
        /// <summary>
        /// Returns an object so a grid cell can receive DBNull, a formatted string, or the
        /// untouched input. For example, 1234.5 with 2 places formats as "{0:N2}", which gives
        /// 1234.50 with the current culture's group and decimal separators.
        /// </summary>
        public static object MakeDoubleForGrid(object value, int DecimalPaces)
        {
            if (value == DBNull.Value) return value;
            try
            {
                // double.MinValue acts as an "empty" marker that displays as "". It is checked in
                // double before the decimal conversion because double.MinValue is outside
                // decimal's range, and Convert.ToDecimal would throw on it.
                if (Convert.ToDouble(value) != double.MinValue)
                    return string.Format("{0:N" + DecimalPaces.ToString() + "}", Convert.ToDecimal(value));
                else
                    return "";
            }
            catch
            {
                // Values that cannot be converted, such as non-numeric text, are passed back
                // unchanged so the cell still shows something.
                return value;
            }
        }
        /// <summary>
        /// Same pattern as MakeDoubleForGrid for whole numbers. DBNull passes through, int.MinValue
        /// becomes "", and unconvertible input comes back unchanged. Convert.ToInt32 rounds
        /// fractional doubles to the nearest integer, with ties to even, so 3.6 shows as 4. The
        /// string "3.6" throws instead and is returned as is.
        /// </summary>
        public static object MakeIntForGrid(object value)
        {
            if (value == DBNull.Value) return value;
            try
            {
                if (Convert.ToInt32(value) != int.MinValue)
                    return string.Format("{0:0}", Convert.ToInt32(value));
                else
                    return "";
            }
            catch
            {
                return value;
            }

        }

        /// <summary>
        /// Always returns a string. DBNull and any conversion failure give retval, which defaults
        /// to "0". int.MinValue gives "" regardless of retval.
        /// </summary>
        public static string MakeInt(object value, string retval = "0")
        {
            if (value == DBNull.Value) return retval;
            try
            {
                if (Convert.ToInt32(value) != int.MinValue)
                    return string.Format("{0:0}", Convert.ToInt32(value));
                else
                    return "";
            }
            catch
            {
                return retval;
            }

        }

        /// <summary>
        /// Parses the value's text as an integer date and lets Utils.gf.IntToDate turn it into a
        /// DateTime. A null value, non-integer text, or a result equal to DateTime.MinValue all
        /// produce "".
        /// </summary>
        public static string MakeDate(object value)
        {
            try
            {
                int dt = Convert.ToInt32(value.ToString());
                if (Utils.gf.IntToDate(dt) == DateTime.MinValue)

                {
                    return "";
                }
                else
                {
                    // In a custom .NET format the dots are literal characters, so the output
                    // always uses dots regardless of culture.
                    return Utils.gf.IntToDate(dt).ToString("dd.MM.yyyy");
                }
            }
            catch
            {
                return "";
            }
        }
        public static void InsertLogRecord(string FormName)
        {
        }

        /// <summary>
        /// Shows an error message box with only an OK button, reporting a failed insert into the
        /// database.
        /// </summary>
        public static void ShowInsertError()
        {
            Utils.gf.pMessage("Вмъкването в базата данни не беше успешно!", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error, "");
        }
        /// <summary>
        /// Shows an error message box reporting that data failed to load. The DialogResult is
        /// captured but not read.
        /// </summary>
        public static void ShowGetDataError()
        {
            DialogResult Rezult = Utils.gf.pMessage("Данните не се заредиха успешно! Ако константната грешка продължи работната програма ще бъде уволнена!", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, "");
        }
        /// <summary>
        /// Error box for one specific insert failure. It is internal, unlike the general
        /// ShowInsertError.
        /// </summary>
        internal static void ShowInsertError1()
        {
            Utils.gf.pMessage("Вмъкването на Договор с Независим контрагент в базата данни не беше успешно!", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error, "");
        }

        /// <summary>
        /// Looks up a postcode row in the main database's PostCodes table and returns its placeBG
        /// column as text. Any failure returns "", including a missing row, a query error, or a
        /// DBNull value.
        /// </summary>
        public static string GetCityFromPostcode(object PostCode_ID)
        {
            try
            {
                // An unboxing cast: it succeeds only when the argument is a boxed int. A long,
                // short, string or DBNull throws and the method returns "". Because id is an int,
                // the concatenated WHERE clause contains only digits.
                int id = (int)PostCode_ID;
                Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM " + GV.gv.IMA_MainDBName + ".PostCodes WHERE ID=" + id);
                // Only the first matching row is read; an empty result throws on Rows[0] and falls
                // through to the catch.
                return ds.dataSet.Tables[0].Rows[0]["placeBG"].ToString();
            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// Builds the session's user profile from the row, then loads translations for it, so the
        /// language fields must be set before the LoadTranslations calls at the end. isAdmin takes
        /// precedence over isSupport when both are true. A new TUserData is created on every call,
        /// so fields a branch does not assign keep the type's defaults rather than values from a
        /// previous login.
        /// </summary>
        public static void GetUserData(DataRow dr, bool isAdmin, bool isSupport)
        {
            GV.gv.UserData = new Defs.LocalDef.TUserData();
            // Regular users get each setting from the row. Some flags are compared as text against
            // GV.gv.TrueText, while others go through gf.GetBoolVal.
            if (isAdmin == false && isSupport == false)
            {
                GV.gv.UserData.Name = dr["Login"].ToString();
                GV.gv.UserData.UName = dr["Username"].ToString();
                GV.gv.UserData.Language = dr["sLanguage"].ToString();
                GV.gv.UserData.LanguageReps = dr["sLanguageReps"].ToString();
                GV.gv.UserData.isSupport = false;
                GV.gv.UserData.isAdmin = false;
                GV.gv.UserData.ID = Convert.ToInt32(dr["ID"]);
                GV.gv.UserData.HeadersMultiline = dr["HeadersMultiline"].ToString() == GV.gv.TrueText;
                GV.gv.UserData.isDefaultTranslation = dr["isDefaultTranslation"].ToString() == GV.gv.TrueText;
                GV.gv.UserData.CollapsePanels = dr["CollapsePanels"].ToString() == GV.gv.TrueText;
                GV.gv.UserData.WindowLineVisible = dr["WindowLineVisible"].ToString() == GV.gv.TrueText;
                string def = DBNull.Value.ToString();
                GV.gv.UserData.LeftMenuDialogImage = dr["LeftMenuDialogImage"].ToString();
                // A null RightGroupID becomes -1. The direct unboxing cast requires the column to
                // hold an int when it is not null.
                if (dr["RightGroupID"] != DBNull.Value)
                    GV.gv.UserData.RightGroupID = (int)dr["RightGroupID"];
                else
                    GV.gv.UserData.RightGroupID = -1;
                GV.gv.UserData.IsAccountant = dr["IsAccountant"].ToString() == GV.gv.TrueText;
                GV.gv.UserData.IsPayrollMaker = dr["IsPayrollMaker"].ToString() == GV.gv.TrueText;
                GV.gv.UserData.CanAckAnyInvoice = dr["CanAckAnyInvoice"].ToString() == GV.gv.TrueText;
                GV.gv.UserData.IsWarehouseManager = dr["IsWarehouseManager"].ToString() == GV.gv.TrueText;
                GV.gv.UserData.isCarParkManager = dr["isCarParkManager"].ToString() == GV.gv.TrueText; 
                // A missing language ID falls back to 1, the same ID the support branch always
                // uses.
                if (dr["LanguageID"] != DBNull.Value)
                    GV.gv.UserData.LanguageID = Convert.ToInt32(dr["LanguageID"]);
                else
                    GV.gv.UserData.LanguageID = 1;
                // Convert.ToInt32 throws on DBNull, so ScreenSaverMinutes, StartPageID,
                // StartButtonID and NotifyOnIDCardExpire must be non-null in the row, or the whole
                // load fails.
                GV.gv.UserData.ScreenSaverMinutes = Convert.ToInt32(dr["ScreenSaverMinutes"]);
                GV.gv.UserData.CanChangeCompanyData = dr["CanChangeCompanyData"].ToString() == GV.gv.TrueText;
                GV.gv.UserData.RaportEmailAddress = dr["RaportEmailAddress"].ToString();
                GV.gv.UserData.RaportEmailLogin = dr["RaportEmailLogin"].ToString();
                // The stored report-mail password is decrypted here with GV.gv.EncodePwd before it
                // is kept in memory.
                GV.gv.UserData.RaportEmailPassw = EncodeDecode.DecryptNew(dr["RaportEmailPassw"].ToString(), GV.gv.EncodePwd);
                GV.gv.UserData.UseItemGroups = gf.GetBoolVal(dr["UseItemGroups"]);
                GV.gv.UserData.CanSeeAllStock = gf.GetBoolVal(dr["CanSeeAllStock"]);
                GV.gv.UserData.UseUMGroups = gf.GetBoolVal(dr["UseUMGroups"]);
                GV.gv.UserData.UseItemTemplateGroups = gf.GetBoolVal(dr["UseItemtemplateGroups"]);
                GV.gv.UserData.CanSeeStockPrices = gf.GetBoolVal(dr["CanSeeStockPrices"]);
                GV.gv.UserData.CanEditUsedItems = gf.GetBoolVal(dr["CanEditUsedItems"]);
                GV.gv.UserData.StartPageID = Convert.ToInt32(dr["StartPageID"]);
                GV.gv.UserData.StartButtonID = Convert.ToInt32(dr["StartButtonID"]);
                GV.gv.UserData.ShowItemListByDefault = gf.GetBoolVal(dr["ShowItemListByDefault"]);
                GV.gv.UserData.ShowItemTemplateListByDefault = gf.GetBoolVal(dr["ShowItemTemplateListByDefault"]);
                GV.gv.UserData.CanPutProceOnDeliveryLetterIn = gf.GetBoolVal(dr["CanPutProceOnDeliveryLetterIn"]);
                GV.gv.UserData.CanPutProceOnDeliveryLetterOut = gf.GetBoolVal(dr["CanPutProceOnDeliveryLetterOut"]);
                GV.gv.UserData.CloseFilterPanelAfterRefresh = gf.GetBoolVal(dr["CloseFilterPanelAfterRefresh"]);
                GV.gv.UserData.NotifyOnIDCardExpire = Convert.ToInt32(dr["NotifyOnIDCardExpire"]);
                GV.gv.UserData.ClearItemSearchTextBox = gf.GetBoolVal(dr["ClearItemSearchTextBox"]);
                GV.gv.UserData.CanModifDBRights = gf.GetBoolVal(dr["CanModifDBRights"]);
                GV.gv.UserData.CanSetItemListUnitCost = gf.GetBoolVal(dr["CanSetItemListUnitCost"]);
                GV.gv.UserData.CanModifyMainSettings = gf.GetBoolVal(dr["CanModifyMainSettings"]);
                GV.gv.UserData.CanModifySupportSettings = gf.GetBoolVal(dr["CanModifySupportSettings"]);
                GV.gv.UserData.CanReorderCashDocs = gf.GetBoolVal(dr["CanReorderCashDocs"]);
                GV.gv.UserData.User_ShowExpiredContractWarning =gf.GetBoolVal( dr["User_ShowExpiredContractWarning"]);
                GV.gv.UserData.User_CanDeleteCompany = gf.GetBoolVal(dr["User_CanDeleteCompany"]);
                GV.gv.UserData.User_CanSeeHomepageAdminPass=gf.GetBoolVal(dr["User_CanSeeHomepageAdminPass"]);
                GV.gv.UserData.User_CanSeeSpecialWorkflowDescription = gf.GetBoolVal(dr["User_CanSeeSpecialWorkflowDescription"]);
                GV.gv.UserData.User_CanSeeEmptyStock = gf.GetBoolVal(dr["User_CanSeeEmptyStock"]);
                GV.gv.UserData.User_UseOutlookSpecificFunctions = gf.GetBoolVal(dr["User_UseOutlookSpecificFunctions"]);
                GV.gv.UserData.User_CanSeeLoginHistory = gf.GetBoolVal(dr["User_CanSeeLoginHistory"]);
                GV.gv.UserData.User_CanReopenCloseJournal = gf.GetBoolVal(dr["User_CanReopenCloseJournal"]);
                GV.gv.UserData.User_CanSeeServiceDocHoursForOtherUsers = gf.GetBoolVal(dr["User_CanSeeServiceDocHoursForOtherUsers"]);
                GV.gv.UserData.User_CanSeeServiceDocProfitForOtherUsers = gf.GetBoolVal(dr["User_CanSeeServiceDocProfitForOtherUsers"]);
                // Uses FinFunc.GetObjValInt with 1 as the fallback, unlike the admin/support
                // branch, which sets 0.
                GV.gv.UserData.User_InvoiceDisplayDefault = FinFunc.GetObjValInt(dr["User_InvoiceDisplayDefault"],1);
                GV.gv.UserData.User_HaveRightsForAllDB = gf.GetBoolVal(dr["User_HaveRightsForAllDB"]);
                GV.gv.UserData.User_CanEditSpecialRights = gf.GetBoolVal(dr["User_CanEditSpecialRights"]);
                GV.gv.UserData.User_CanCreateCompany = gf.GetBoolVal(dr["User_CanCreateCompany"]);
                GV.gv.UserData.User_CanMergePartners = gf.GetBoolVal(dr["User_CanMergePartners"]);
                GV.gv.UserData.User_CanDeleteEqualization = gf.GetBoolVal(dr["User_CanDeleteEqualization"]);
                GV.gv.UserData.User_CanVerifyDocs = gf.GetBoolVal(dr["User_CanVerifyDocs"]);
                GV.gv.UserData.User_ShowBookedLinesDefaultChecked = gf.GetBoolVal(dr["User_ShowBookedLinesDefaultChecked"]);
                GV.gv.UserData.User_CanChangeGLAOnClosedInvoice = gf.GetBoolVal(dr["User_CanChangeGLAOnClosedInvoice"]);
                GV.gv.UserData.User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport = gf.GetBoolVal(dr["User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport"]);
                GV.gv.UserData.User_CanSeeAllInspectionLists = gf.GetBoolVal(dr["User_CanSeeAllInspectionLists"]);
                GV.gv.UserData.User_CanSetTestCopyCompany = gf.GetBoolVal(dr["User_CanSetTestCopyCompany"]);
                GV.gv.UserData.User_UseTitleCodeForSearch = gf.GetBoolVal(dr["User_UseTitleCodeForSearch"]);
                GV.gv.UserData.User_HideGLA = gf.GetBoolVal(dr["User_HideGLA"]);
                GV.gv.UserData.User_ContinousSalesInvoiceLine =gf.GetBoolVal( dr["User_ContinousSalesInvoiceLine"]);
                GV.gv.UserData.User_SalesInvoiceStartWithPartnerFind = gf.GetBoolVal(dr["User_SalesInvoiceStartWithPartnerFind"]);
                GV.gv.UserData.User_SalesInvoiceIsMultilang = gf.GetBoolVal(dr["User_SalesInvoiceIsMultilang"]);
                GV.gv.UserData.User_canreopenorderstocksales = gf.GetBoolVal(dr["User_CanReopenOrderStockSales"]);
                GV.gv.UserData.user_displayitemgrouponfrmstock = gf.GetBoolVal(dr["User_displayitemgrouponfrmstock"]);
                // A fresh 10-character random session identifier is generated on every login, in
                // both branches.
                GV.gv.UserData.SessionID = A.NavApiUtils.RandomString(10);                
                GV.gv.UserData.user_caneditequipmentitemtemplate = gf.GetBoolVal(dr["User_caneditequipmentitemtemplate"]);//18.01.2021
                GV.gv.UserData.user_canuse_auth = gf.GetBoolVal(dr["user_canuse_auth"]);//18.01.2021
                GV.gv.UserData.user_can_modify_folders = gf.GetBoolVal(dr["user_can_modify_folders"]);//23.04.2021

            }
            else
            {
                if (isAdmin == true)
                {
                    // The admin identity is fixed: name "ADMIN", ID -1, and both the admin and
                    // support flags set. Only the language values come from the row.
                    GV.gv.UserData.Name = "ADMIN";
                    GV.gv.UserData.Language = dr["sLanguage"].ToString();
                    GV.gv.UserData.LanguageReps = dr["sLanguageReps"].ToString();
                    GV.gv.UserData.isSupport = true;
                    GV.gv.UserData.isAdmin = true;
                    GV.gv.UserData.ID = -1;
                    GV.gv.UserData.isDefaultTranslation = dr["isDefaultTranslation"].ToString() == GV.gv.TrueText;
                    if (dr["LanguageID"] != DBNull.Value)
                        GV.gv.UserData.LanguageID = Convert.ToInt32(dr["LanguageID"]);
                    else
                        GV.gv.UserData.LanguageID = 1;


                }
                else
                {
                    // Support users keep their login name and ID from the row, but language is
                    // forced to "BG", with LanguageID 1 and default translations.
                    GV.gv.UserData.Name = dr["Login"].ToString();
                    GV.gv.UserData.isSupport = true;
                    GV.gv.UserData.isAdmin = false;
                    GV.gv.UserData.Language = "BG";
                    GV.gv.UserData.LanguageReps = "BG";
                    GV.gv.UserData.ID = Convert.ToInt32(dr["ID"]);
                    GV.gv.UserData.isDefaultTranslation = true;
                    GV.gv.UserData.LanguageID = 1;
                }
                // From here on the same grant set applies to admin and support. Nearly every
                // permission is true, start page and start button are -1, report mail settings are
                // empty, and a few display options are switched off.
                GV.gv.UserData.SpendPlaceID = -1;
                GV.gv.UserData.HeadersMultiline = true;
                GV.gv.UserData.RightGroupID = -1;
                GV.gv.UserData.CollapsePanels = true;
                GV.gv.UserData.WindowLineVisible = true;
                GV.gv.UserData.IsAccountant = true;
                GV.gv.UserData.IsPayrollMaker = true;
                GV.gv.UserData.IsWarehouseManager = true;
                GV.gv.UserData.isCarParkManager = true; 
                GV.gv.UserData.ScreenSaverMinutes = 0;
                GV.gv.UserData.CanChangeCompanyData = true;
                GV.gv.UserData.RaportEmailAddress = "";
                GV.gv.UserData.RaportEmailLogin = "";
                GV.gv.UserData.RaportEmailPassw = "";
                GV.gv.UserData.UseItemGroups = true;
                GV.gv.UserData.CanSeeAllStock = true;
                GV.gv.UserData.UseUMGroups = true;
                GV.gv.UserData.UseItemTemplateGroups = true;
                GV.gv.UserData.CanSeeStockPrices = true;
                GV.gv.UserData.CanEditUsedItems = true;
                GV.gv.UserData.StartPageID = -1;
                GV.gv.UserData.StartButtonID = -1;
                GV.gv.UserData.ShowItemListByDefault = false;
                GV.gv.UserData.ShowItemTemplateListByDefault = false;
                GV.gv.UserData.CloseFilterPanelAfterRefresh = false;
                GV.gv.UserData.NotifyOnIDCardExpire = 0;
                GV.gv.UserData.ClearItemSearchTextBox = false;
                GV.gv.UserData.CanPutProceOnDeliveryLetterIn = true;
                GV.gv.UserData.CanPutProceOnDeliveryLetterOut = true;
                GV.gv.UserData.CanModifDBRights = true;
                GV.gv.UserData.CanSetItemListUnitCost = true;
                GV.gv.UserData.CanModifyMainSettings = true;
                GV.gv.UserData.CanModifySupportSettings = true;
                GV.gv.UserData.CanReorderCashDocs = true;
                GV.gv.UserData.User_ShowExpiredContractWarning = true;
                GV.gv.UserData.User_CanDeleteCompany = true;
                GV.gv.UserData.User_CanSeeHomepageAdminPass = true;
                GV.gv.UserData.User_CanSeeSpecialWorkflowDescription = true;
                GV.gv.UserData.User_CanSeeEmptyStock = true;
                GV.gv.UserData.User_UseOutlookSpecificFunctions = true;
                GV.gv.UserData.User_CanSeeLoginHistory = true;
                GV.gv.UserData.User_CanReopenCloseJournal = true;
                GV.gv.UserData.User_CanSeeServiceDocHoursForOtherUsers = true;
                GV.gv.UserData.User_CanSeeServiceDocProfitForOtherUsers = true;
                GV.gv.UserData.User_InvoiceDisplayDefault = 0;
                GV.gv.UserData.User_HaveRightsForAllDB = true;
                GV.gv.UserData.User_CanEditSpecialRights = true;
                GV.gv.UserData.User_CanCreateCompany = true;
                GV.gv.UserData.User_CanMergePartners = true;
                GV.gv.UserData.User_CanDeleteEqualization = true;
                GV.gv.UserData.User_CanVerifyDocs = true;
                GV.gv.UserData.User_ShowBookedLinesDefaultChecked = true;
                GV.gv.UserData.User_CanChangeGLAOnClosedInvoice = true;
                GV.gv.UserData.User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport = false;
                GV.gv.UserData.User_CanSeeAllInspectionLists = true;
                GV.gv.UserData.User_CanSetTestCopyCompany = true;
                GV.gv.UserData.User_UseTitleCodeForSearch = false;
                GV.gv.UserData.User_HideGLA = false;
                GV.gv.UserData.User_ContinousSalesInvoiceLine = false;//27.09.2017
                GV.gv.UserData.User_SalesInvoiceStartWithPartnerFind = false;
                GV.gv.UserData.User_SalesInvoiceIsMultilang = false;
                GV.gv.UserData.user_displayitemgrouponfrmstock = true;
                GV.gv.UserData.SessionID = A.NavApiUtils.RandomString(10);//14.08.2018
                GV.gv.UserData.user_caneditequipmentitemtemplate = true;//18.01.2021
                GV.gv.UserData.user_canuse_auth = true;//18.01.2021
                GV.gv.UserData.user_can_modify_folders = true;//23.04.2021
            }

            // Main UI texts and report texts are loaded separately, each with its own language
            // code and the user's ID. For admin that ID is -1.
            LoadTranslations(GV.gv.UserData.Language, Utils.pLanguageClass.lngMain, GV.gv.UserData.ID);
            LoadTranslations(GV.gv.UserData.LanguageReps, Utils.pLanguageClass.lngReps, GV.gv.UserData.ID);
        }
    }
}
